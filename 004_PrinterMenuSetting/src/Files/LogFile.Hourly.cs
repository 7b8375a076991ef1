/*
 * Appends timestamped lines to one log file per hour, inside one folder per day. Initialize stores
 * the root folder, fixes the level at 2 and turns logging on only for a non-empty folder. Each
 * Write call first filters by level. It then rebuilds the path as root\yyyy-MM-dd\yyyyMMddHH.log,
 * stores the parts in the static fields that the FullPath, Path and Name properties return, and
 * creates the folder and file if needed. Finally it appends one UTF-8 line, either plain or passed
 * byte by byte through Encryption.Encrypt. Errors during writing are swallowed.
 */
using PrinterMenuSetting.Constants;
using PrinterMenuSetting.Utils;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrinterMenuSetting.Files
{
    /// <summary>
    /// 記錄檔Class
    /// </summary>
    public class LogFile
    {
        #region 欄位宣告
        /// <summary>
        /// 記錄檔根目錄
        /// </summary>
        private static string m_strDirectory = string.Empty;

        /// <summary>
        /// 記錄檔完整路徑
        /// </summary>
        private static string m_strFullPath = string.Empty;

        /// <summary>
        /// 記錄檔目錄路徑
        /// </summary>
        private static string m_strPath = string.Empty;

        /// <summary>
        /// 記錄檔檔名
        /// </summary>
        private static string m_strName = string.Empty;

        /// <summary>
        /// 是否記錄訊息
        /// </summary>
        private static bool m_bIsRecord = false;

        /// <summary>
        /// 紀錄訊息的等級
        /// </summary>
        private static int m_iLevel = 0;
        #endregion
        /// <summary>
        /// 記錄檔完整路徑
        /// </summary>
        public static string FullPath
        {
            get
            {
                return LogFile.m_strFullPath;
            }
        }

        /// <summary>
        /// 記錄檔目錄路徑
        /// </summary>
        public static string Path
        {
            get
            {
                return LogFile.m_strPath;
            }
        }

        /// <summary>
        /// 記錄檔檔名
        /// </summary>
        public static string Name
        {
            get
            {
                return LogFile.m_strName;
            }
        }

        /// <summary>
        /// 設定記錄檔目錄
        /// </summary>
        /// <param name="logDirectory"></param>
        public static void Initialize(string logDirectory)
        {
            LogFile.m_strDirectory = logDirectory;

            // With the level fixed at 2, Write records messages of level 0, 1 or 2 and drops level
            // 3 and above.
            LogFile.m_iLevel = 2;

            if (string.IsNullOrEmpty(LogFile.m_strDirectory))
            {
                // A null or empty folder turns logging off, so Write does nothing until Initialize
                // is called again with a folder.
                LogFile.m_bIsRecord = false;
            }
            else
            {
                LogFile.m_bIsRecord = true;
            }
        }

        /// <summary>
        /// 寫入記錄檔
        /// </summary>
        /// <param name="message"></param>
        /// <param name="level"></param>
        public static void Write(string message, int level)
        {
            StringBuilder builder;
            FileStream fileStream = null;
            StreamWriter writer = null;

            // 有記錄檔才寫入
            if (LogFile.m_bIsRecord && LogFile.m_iLevel >= level)
            {
                DateTime now = DateTime.Now;

                // 用以記錄資料夾路徑
                builder = new StringBuilder();

                // 用以記錄檔名
                StringBuilder builder2 = new StringBuilder();

                // 用以記錄檔案絕對路徑
                StringBuilder builder3 = new StringBuilder();

                // 用以記錄訊息
                StringBuilder builder4 = new StringBuilder();

                // 記錄訊息前加上時間
                // 2010/03/03 14:08:03:999999
                builder.Append(LogFile.m_strDirectory);
                builder.Append("\\");
                builder.Append(DateTime.Now.ToString("yyyy-MM-dd"));
                builder.Append("\\");
                // The path properties reflect only the last Write that passed the level filter.
                // Before that, they are empty.
                LogFile.m_strPath = builder.ToString();

                // The hour in the file name starts a new file each hour. A message at 14:xx goes
                // to the file whose name ends in "14.log".
                builder2.Append(now.ToString("yyyyMMddHH"));
                builder2.Append(".log");
                LogFile.m_strName = builder2.ToString();

                builder3.Append(LogFile.m_strPath);
                builder3.Append(LogFile.m_strName);
                LogFile.m_strFullPath = builder3.ToString();

                // "ffffff" writes six fractional-second digits, so the stamp looks like
                // HH:mm:ss:123456.
                builder4.Append(now.ToString("yyyy/MM/dd HH:mm:ss:ffffff"));
                builder4.Append(" >>>>>>>>>>>>>>> ");
                builder4.Append(message);
                message = builder4.ToString();

                try
                {
                    // 判斷有資料夾沒有資料夾,有沒有檔案
                    if (!Directory.Exists(LogFile.m_strPath))
                    {
                        Directory.CreateDirectory(LogFile.m_strPath);
                    }

                    if (!File.Exists(LogFile.m_strFullPath))
                    {
                        // The stream is closed at once, so the StreamWriter below can open the
                        // file without sharing conflicts.
                        fileStream = File.Create(LogFile.m_strFullPath);
                        fileStream.Close();
                        fileStream.Dispose();
                        fileStream = null;
                    }

                    // 寫記錄檔
                    writer = new StreamWriter(LogFile.m_strFullPath, true, Encoding.UTF8);

                    if (Constant.IsLogEncrypt == false)
                    {
                        // 不加密
                        writer.WriteLine(message);
                    }
                    else
                    {
                        // 加密
                        string eccMessage = string.Empty;
                        // Encoding.ASCII turns each non-ASCII char into '?' (63) before
                        // encryption. 'A' (65) then becomes '1' (49), and bytes below 32 become
                        // char 0.
                        foreach (byte b in Encoding.ASCII.GetBytes(message))
                        {
                            eccMessage += Encryption.Encrypt(b).ToString();
                        }

                        writer.WriteLine(eccMessage);
                    }
                }
                catch { }
                finally
                {
                    if (fileStream != null)
                    {
                        // 作業系統某些syscall有鎖檔
                        fileStream.Close();
                        fileStream.Dispose();
                        fileStream = null;
                    }

                    // The writer is closed whether or not writing succeeded, which flushes the
                    // line and releases the file for the next Write.
                    if (writer != null)
                    {
                        // 作業系統某些syscall有鎖檔
                        writer.Close();
                        writer.Dispose();
                        writer = null;
                    }
                }
            }
        }
    } 
}
