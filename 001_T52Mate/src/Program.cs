/*
 * Starts the Windows Forms application with visual styles on and GDI text rendering as the
 * default, then runs MainFrame as the main form until it is closed.
 */
using System;
using System.Windows.Forms;

namespace T52Mate
{
    /// <summary>
    /// T52 菜单软件 Program
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口。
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
