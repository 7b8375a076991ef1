using System;
using System.Windows.Forms;

using MateTools.Entities;
using MateTools.Files;

namespace MateTools
{
    /// <summary>
    /// The suite's start: the launcher (MainFrame) opens each part.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Initialize();
            Application.Run(new MainFrame());
        }

        /// <summary>
        /// Settings file, language and list items, in the order the classes need them.
        /// </summary>
        public static void Initialize()
        {
            IniFile.Initialize();
            Language.GetInitialLanguageList();
            Language.GetInitialLanguage();
            Language.RecordCurrentCulture();
            Language.ChangeUILanguage();
            DDLItems.Initialize();
        }
    }
}
