/*
 * Turns on visual styles and GDI text rendering, then runs the message loop with MainFrame as the
 * main window.
 */
using System;
using System.Windows.Forms;

namespace PrinterMenuSetting
{
    static class Program
    {
        /// <summary>        
        /// 應用程式的主要進入點。        
        /// </summary>        
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }
    }
}
