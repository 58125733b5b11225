namespace FCOMMON
{
    public static class info
    {
        /// <summary>
        /// The signed-in user; the start sets it.
        /// </summary>
        public static class Login
        {
            public static string no = "";
        }
    }
}
