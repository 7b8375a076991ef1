/*
 * Appends text lines to one file whose path is kept in static state. Initialize splits the path
 * into folder and name, and OpenFile makes sure the folder and file exist. Each Write opens the
 * file, appends a UTF-8 line and closes it again. Because Write closes its writer before
 * returning, CloseFile normally finds nothing open.
 */
using AlneBex.UserMessages;
using System;
using System.IO;
using System.Text;

namespace AlneBex.Files
{
    public class TextFile
    {
        private static String m_strFilePath = String.Empty;
        private static String m_strPath = String.Empty;
        private static String m_strName = String.Empty;

        private static FileStream fs = null;

        private static StreamWriter sw = null;

        private static MainFrame m_MainFrame = null;

        /// <summary>
        /// localization ok
        /// exception ok
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="mainFrame"></param>
        public static void Initialize(String filePath, MainFrame mainFrame)
        {
            m_strFilePath = filePath;
            // The folder part keeps its trailing backslash, so "C:\logs\out.txt" gives "C:\logs\"
            // and "out.txt"; only backslashes count as separators.
            m_strPath = filePath.Substring(0, filePath.LastIndexOf("\\") + 1);
            m_strName = filePath.Substring(filePath.LastIndexOf("\\") + 1);

            m_MainFrame = mainFrame;
        }

        /// <summary>
        /// localization ok
        /// exception ok
        /// log ok
        /// </summary>
        public static void OpenFile()
        {
            fs = null;
            sw = null;

            try
            {
                if (!Directory.Exists(m_strPath))
                {
                    Directory.CreateDirectory(m_strPath);
                }

                // An existing file is left as it is, so its earlier contents stay and later writes
                // go after them; a new file is created empty and its handle is closed at once so
                // Write can open it.
                if (!File.Exists(m_strFilePath))
                {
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
        /// localization ok
        /// exception ok
        /// log ok
        /// </summary>
        public static void CloseFile()
        {
            // Any error while closing is swallowed, so this method does not throw.
            try
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }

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
        /// localization ok
        /// exception ok
        /// log ok
        /// </summary>
        /// <param name="data"></param>
        public static void Write(String data)
        {
            try
            {
                // The writer is opened anew on each call in append mode, so the file is not held
                // open between writes and each line goes to the end of the file.
                sw = new StreamWriter(m_strFilePath, true, Encoding.UTF8);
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
