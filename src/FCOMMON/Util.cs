/*
 * Shared helpers: a name-keyed record of which forms are open, and message boxes with fixed
 * captions for information and for errors.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FCOMMON
{
    public static class Util
    {
        /// <summary>
        /// Whether each form is open, by its name.
        /// </summary>
        public static Dictionary<string, bool> FormStatus = new Dictionary<string, bool>();

        public static void SetFormStatus(ref Form frm, string name, bool open)
        {
            // The indexer adds or overwrites, so the last call for a name wins; a name that was
            // never set is absent, and reading it with the indexer throws.
            FormStatus[name] = open;
        }

        public static void MsgI(string msg)
        {
            MessageBox.Show(msg, "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgE(string msg)
        {
            MessageBox.Show(msg, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
