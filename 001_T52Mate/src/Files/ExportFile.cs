/*
 * Routes export requests by a file-type name to a matching file handler, keeping all state in
 * static fields shared by every caller. Initialize stores the path and type and sets up TextFile
 * for "Text" or ExcelFile for "Excel". OpenFile, Write and CloseFile then switch on the stored
 * type and forward to that same handler. Initialize therefore has to run first, and for "Word",
 * "Access" or any other name those calls do nothing. IsExist and IsMatch check the stored path on
 * disk without touching either handler.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace T52Mate.Files
{
    /// <summary>
    /// 导出文件类
    /// </summary>
    public class ExportFile
    {
        #region Variables

        /// <summary>
        /// 文件名类别列表
        /// </summary>
        private static List<string> m_lstFileTypeList = new List<string>();

        /// <summary>
        /// 文本文件名
        /// </summary>
        private static string m_strFilePath = string.Empty;

        /// <summary>
        /// 选择的文件类别
        /// </summary>
        private static string m_strFileType = string.Empty;

        private static string m_strPath = string.Empty;

        private static string m_strName = string.Empty;

        private static MainFrame m_MainFrame = null;

        #endregion Variables

        /// <summary>
        /// 读取文本文件名
        /// </summary>
        public static string FilePath
        {
            get
            {
                return m_strFilePath;
            }
        }

        /// <summary>
        /// 读取选择的文件类别
        /// </summary>
        public static string FileType
        {
            get
            {
                return m_strFileType;
            }
        }

        /// <summary>
        /// 添加文件类型至列表
        /// </summary>
        /// <returns>文件类型列表</returns>
        public static List<string> GetFileTypeList()
        {
            // The same shared list is cleared and refilled on every call, so repeated calls never
            // pile up duplicates, and a list a caller got earlier is rebuilt in place.
            m_lstFileTypeList.Clear();

            // These names must match the case labels in Initialize, Write, OpenFile, CloseFile and
            // IsMatch exactly, because the switches compare strings case-sensitively.
            m_lstFileTypeList.Add("Text");
            m_lstFileTypeList.Add("Word");
            m_lstFileTypeList.Add("Excel");
            m_lstFileTypeList.Add("Access");

            return m_lstFileTypeList;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="filePath">文件路径名</param>
        /// <param name="fileType">文件格式</param>
        public static void Initialize(string filePath, string fileType, MainFrame  mainFrame)
        {
            m_strFilePath   = filePath;
            m_strFileType   = fileType;

            // Everything up to and including the last backslash is the folder and the rest is the
            // name. For "C:\out\log.txt" the last backslash is at index 6, so the folder is
            // "C:\out\" and the name is "log.txt". With no backslash the index is -1, so the
            // folder gets no characters and the name is the whole path.
            m_strPath = filePath.Substring(0, filePath.LastIndexOf("\\") + 1);
            m_strName = filePath.Substring(filePath.LastIndexOf("\\") + 1);

            m_MainFrame = mainFrame;

            // Only "Text" and "Excel" set up a handler, and that handler receives the full path
            // rather than the split parts.
            switch (m_strFileType)
            {
                case "Text":
                    TextFile.Initialize(m_strFilePath, mainFrame);
                    break;

                case "Word":
                    break;

                case "Excel":
                    ExcelFile.Initialize(m_strFilePath, mainFrame);
                    break;

                case "Access":
                    break;

                default:
                    break;
            }


        }

        /// <summary>
        /// 文件写入
        /// </summary>
        /// <param name="data">写入内容</param>
        public static void Write(string data)
        {
            switch (m_strFileType)
            {
                case "Text":
                    TextFile.Write(data);
                    break;

                case "Word":
                    break;

                case "Excel":
                    ExcelFile.Write(data);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 文件打开
        /// </summary>
        public static void OpenFile()
        {
            switch (m_strFileType)
            {
                case "Text":
                    TextFile.OpenFile();
                    break;

                case "Word":
                    break;

                case "Excel":
                    ExcelFile.OpenFile();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 文件关闭
        /// </summary>
        public static void CloseFile()
        {
            switch (m_strFileType)
            {
                case "Text":
                    TextFile.CloseFile();
                    break;

                case "Word":
                    break;

                case "Excel":
                    ExcelFile.CloseFile();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 文件是否存在
        /// </summary>
        public static bool IsExist()
        {
            return File.Exists(m_strFilePath);
        }

        /// <summary>
        /// 文件扩展名是否匹配
        /// </summary>
        public static bool IsMatch()
        {
            FileInfo info = null;
            bool blnIsExist = false;
            string strExtension = string.Empty;

            // A missing file counts as no match, so the extension is only checked for files that
            // exist.
            blnIsExist = IsExist();

            if (blnIsExist == false)
            {
                return false;
            }

            info = new FileInfo(m_strFilePath);

            // The leading dot is trimmed and case is folded, so "Report.XLSX" gives "xlsx" and
            // matches "Excel".
            strExtension = info.Extension.TrimStart('.').ToLower();

            switch (m_strFileType)
            {
                case "Text":
                    return "txt".Equals(strExtension);

                // Word has no accepted extension here, so it falls through to the final false.
                case "Word":
                    break;

                case "Excel":
                    return "xlsx".Equals(strExtension) || "xls".Equals(strExtension) || "xlsm".Equals(strExtension);

                default:
                    break;
            }

            return false;
        }
    }
}
