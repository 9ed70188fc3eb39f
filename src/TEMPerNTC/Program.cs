/*
 * Starts the Windows Forms message loop with a TEMPer form as the main window, after enabling
 * visual styles.
 */
using System;
using System.Windows.Forms;

namespace TEMPerNTC
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TEMPer());
        }
    }
}
