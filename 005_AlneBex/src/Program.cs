/*
 * Starts the Windows Forms application by enabling visual styles and GDI-based text rendering,
 * then runs the message loop until the MainFrame window closes.
 */
using System;
using System.Windows.Forms;

namespace AlneBex
{
    /// <summary>
    /// アプリケーションのメインクラス。
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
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
