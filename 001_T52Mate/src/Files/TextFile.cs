/*
 * Appends lines of text to one file, with the path and streams held in static fields shared by all
 * callers. Initialize stores the path, and OpenFile makes sure the folder and the file exist. Each
 * Write then opens the file, appends one UTF-8 line and closes it again. CloseFile releases
 * whatever stream is still held.
 */
using System;
using System.Text;
using System.IO;

namespace T52Mate.Files
{
    /// <summary>
    /// TEXT文件类
    /// </summary>
    public class TextFile
    {
        #region Variables

        /// <summary>
        /// 文本文件名
        /// </summary>
        private static string m_strFilePath = string.Empty;

        private static string m_strPath = string.Empty;

        private static string m_strName = string.Empty;

        /// <summary>
        /// 写文件
        /// </summary>
        private static FileStream fs = null;

        private static StreamWriter sw = null;

        private static MainFrame m_MainFrame = null;

        #endregion Variables

        /// <summary>
        /// 初始化文件类
        /// </summary>
        /// <param name="filePath">文件全路径</param>
        public static void Initialize(string filePath, MainFrame mainFrame)
        {
            m_strFilePath = filePath;

            // The folder part goes straight to Directory.Exists and CreateDirectory in OpenFile.
            m_strPath = Path.GetDirectoryName(filePath);
            m_strName = Path.GetFileName(filePath);

            m_MainFrame = mainFrame;
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        public static void OpenFile()
        {
            // OpenFile holds no stream once it returns, because the one it may open is closed
            // right away.
            fs = null;
            sw = null;

            try
            {
                // confirm if path exists
                if (Directory.Exists(m_strPath) == false)
                {
                    // For a bare file name, GetDirectoryName gives a folder with no characters,
                    // and CreateDirectory then throws ArgumentException.
                    Directory.CreateDirectory(m_strPath);
                }

                // check if file exists.
                if (File.Exists(m_strFilePath) == false)
                {
                    // The empty file is created so that it exists after OpenFile even if nothing
                    // is ever written.
                    fs = File.Create(m_strFilePath);
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关闭文件
        /// </summary>
        public static void CloseFile()
        {
            try
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }

                // If WriteLine in Write throws, sw keeps that open writer, and this is where it
                // gets released. Any error while closing is ignored.
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                    sw = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="data">写入内容</param>
        public static void Write(string data)
        {
            try
            {
                // Append mode adds to the end of the file and creates it if needed, so Write("a")
                // then Write("b") leaves "a", a newline, "b", a newline. At the start of an empty
                // file, the writer first emits the UTF-8 byte order mark.
                sw = new StreamWriter(m_strFilePath, true, System.Text.Encoding.UTF8);
                sw.WriteLine(data);

                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                    sw = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
