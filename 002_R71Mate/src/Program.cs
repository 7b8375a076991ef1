/*
 * Runs MainFrame as the main form of a Windows Forms app on a single-threaded apartment thread
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace R71Mate
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrame());
        }
    }
}
