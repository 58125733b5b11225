using System;
using System.Windows.Forms;

namespace FPJ0000
{
    static class Program
    {
        /// <summary>
        /// FPJ0000.exe [project idx] [user no]: opens the PartList window of that project as that user.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            FCOMMON.info.Login.no = args[1];
            Application.Run(new fPartList(int.Parse(args[0])));
        }
    }
}
