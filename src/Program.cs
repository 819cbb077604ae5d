/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread, with frmMain as the
 * main window.
 */
using System;
using System.Windows.Forms;

namespace V1._1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
