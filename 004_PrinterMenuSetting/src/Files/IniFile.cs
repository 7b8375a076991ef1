/*
 * Keeps the program's INI file, named after the executing assembly and placed in the current
 * working directory. Initialize creates the file with an empty log-path entry when it is missing.
 * GetLogFilePath reads that entry back through Inf.Ini.
 */
using System;
using System.IO;
using System.Reflection;

namespace PrinterMenuSetting.Files
{
    /// <summary>
    /// INI File
    /// </summary>
    public static partial class IniFile
    {
        #region Public Function

        public static void Initialize()
        {
            string path = GetPath();
            FileInfo fileInfo = new FileInfo(path);
            if (!fileInfo.Exists)
            {
                GenerateFile(path);
            }
        }

        public static string GetLogFilePath()
        {
            // Returns whatever Inf.Ini yields for the key; MainFrame treats a null or empty result
            // as a request to use its default Log folder.
            return Inf.Ini.GetKeyValue(SECTION_NAME, KEY_LOGFILE_PATH.Trim());
        }

        public static bool IsExist()
        {
            string path = GetPath();
            FileInfo fileInfo = new FileInfo(path);
            return fileInfo.Exists;
        }

        #endregion

        #region Private Function

        private static string GetPath()
        {
            // The path is built from CurrentDirectory, not the executable's folder, so it follows
            // the working directory at the time of the call.
            string path =
                System.Environment.CurrentDirectory + "\\" +
                Assembly.GetExecutingAssembly().GetName().Name + ".ini";

            return path;
        }

        private static void GenerateFile(string path)
        {
            FileStream fs = System.IO.File.Create(path);
            fs.Close();

            // GENERAL
            Inf.Ini.SetKeyValue(SECTION_NAME, KEY_LOGFILE_PATH, string.Empty);
        }

        #endregion

    }
}
