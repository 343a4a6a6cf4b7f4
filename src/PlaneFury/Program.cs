using System;
using System.Windows.Forms;

namespace PlaneFury
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its dialogs and clipboard.
        /// </summary>
        [STAThread]
        static void Main() //The program starts here and runs the main window until it closes.
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
