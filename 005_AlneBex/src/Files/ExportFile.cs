using System;
using System.IO;
using System.Data;
using System.Collections.Generic;

namespace AlneBex.Files
{
    public class ExportFile
    {
        private static List<String> m_lstFileTypeList = new List<String>();
        private static String m_strFilePath = String.Empty;
        private static String m_strFileType = String.Empty;
        private static String m_strPath = String.Empty;
        private static String m_strName = String.Empty;

        private static MainFrame m_MainFrame = null;

        public static String FilePath
        {
            get
            {
                return m_strFilePath;
            }
        }

        public static String FileType
        {
            get
            {
                return m_strFileType;
            }
        }

        /// <summary>
        /// localization ok
        /// </summary>
        public static List<String> GetFileTypeList()
        {
            // The list is rebuilt on every call, so callers that hold the returned list see it
            // cleared and refilled.
            m_lstFileTypeList.Clear();
            m_lstFileTypeList.Add("Excel");

            return m_lstFileTypeList;
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileType"></param>
        /// <param name="mainFrame"></param>
        public static void Initialize(string filePath, String fileType, MainFrame mainFrame)
        {
            m_strFilePath = filePath;
            m_strFileType = fileType;
            m_strPath = Path.GetDirectoryName(filePath);
            m_strName = Path.GetFileName(filePath);

            m_MainFrame = mainFrame;

            // Only "Excel" is handled; any other file type leaves ExcelFile uninitialized, and
            // Write, OpenFile and CloseFile then do nothing.
            switch (m_strFileType)
            {
                case "Excel":
                    ExcelFile.Initialize(ExportFile.m_strFilePath, mainFrame);
                    break;
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="data"></param>
        public static void Write(String data)
        {
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="dt"></param>
        public static void Write(DataTable dt, String sheet, int startX, int startY)
        {
            switch (m_strFileType)
            {
                case "Excel":
                    // AddSheet returns null when the sheet already exists, so a second table with
                    // the same sheet name is written into that existing sheet.
                    ExcelFile.AddSheet(sheet);
                    ExcelFile.AddTable(dt, sheet, startX, startY);
                    break;
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        public static void OpenFile()
        {
            switch (m_strFileType)
            {
                case "Excel":
                    ExcelFile.OpenFile();
                    break;
            }
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        public static void CloseFile(List<String> sheets)
        {
            switch (m_strFileType)
            {
                case "Excel":
                    ExcelFile.CloseFile(sheets);
                    break;
            }
        }

        /// <summary>
        /// localization ok
        /// file existed check.
        /// </summary>
        /// <returns></returns>
        public static bool IsExist()
        {
            return File.Exists(m_strFilePath);
        }

        /// <summary>
        /// localization ok
        /// file format check.
        /// </summary>
        /// <returns></returns>
        public static bool IsMatch()
        {
            bool bolRetVal = false;

            if (IsExist())
            {
                FileInfo fi = new FileInfo(m_strFilePath);
                // The extension comparison is case-insensitive; a file with no extension gives
                // an empty extension, which matches no file type.
                String strExtension = fi.Extension.TrimStart('.').ToLower();

                switch (m_strFileType)
                {
                    case "Excel":
                        // Only .xlsx counts as a match, so .xls or other Excel formats are
                        // refused.
                        bolRetVal = ("xlsx".Equals(strExtension) ? true : false);
                        break;
                }
            }

            return bolRetVal;
        }
    }
}
