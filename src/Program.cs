using System;
using System.Windows.Forms;

namespace WELSATRA
{
    static class Program
    {
        /// <summary>
        /// The program starts at the login window; a right login opens MainForm.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
