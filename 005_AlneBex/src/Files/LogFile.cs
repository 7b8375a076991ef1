/*
 * Appends timestamped lines to hourly log files under a directory given at startup. Initialize
 * stores that directory and turns recording on only when it is non-empty. Each Write that passes
 * the level check rebuilds the path from the current time, creates the day folder and hour file if
 * needed, and appends one UTF-8 line. While Constant.IsLogEncrypt is set, each UTF-8 byte of the
 * line goes through Encryption.Encrypt and the results are joined before writing. All state is
 * static and shared by every caller.
 */
using System;
using System.IO;
using System.Text;
using AlneBex.Constants;
using AlneBex.Utils;

namespace AlneBex.Files
{
    public class LogFile
    {
        #region PublicFields

        /// <summary>
        /// Levels passed to Write. Initialize fixes the written level at 2, so DEBUG lines are kept.
        /// </summary>
        public static class LOG_LEVEL
        {
            public const int DEBUG = 2;
        }

        /// <summary>
        /// Levels as R71Mate passes them: LOG_SHOW for settings and errors, LOG_HIDE for sent and
        /// received data.
        /// </summary>
        public const int LOG_SHOW = 1;
        public const int LOG_HIDE = 2;

        private static string m_strDirectory = string.Empty;
        private static string m_strFullPath = string.Empty;
        /// <summary>
        /// Path, Name and FullPath stay empty until the first recorded Write, and afterwards
        /// describe the file targeted by the most recent one.
        /// </summary>
        private static string m_strPath = string.Empty;
        private static string m_strName = string.Empty;
        /// <summary>
        /// False until Initialize receives a non-empty directory; Write does nothing while it is
        /// false.
        /// </summary>
        private static bool m_bIsRecord = false;

        /// <summary>
        /// Zero until Initialize runs, then 2.
        /// </summary>
        private static int m_iLevel = 0;

        /// <summary>
        /// ログファイルフルパスを取得する
        /// </summary>
        public static string FullPath
        {
            get { return m_strFullPath; }
        }

        /// <summary>
        /// ログファイルパスを取得する
        /// </summary>
        public static string Path
        {
            get { return m_strPath; }
        }

        /// <summary>
        /// ログファイル名を取得する
        /// </summary>
        public static string Name
        {
            get { return m_strName; }
        }

        #endregion

        #region PublicMethods
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="logDirectory">ログ出力ディレクトリ</param>
        public static void Initialize(string logDirectory)
        {
            m_strDirectory = logDirectory;
            // Fixed at 2, so levels 0, 1 and 2 all pass the check in Write and any level above 2
            // is dropped.
            m_iLevel = 2;
            if (string.IsNullOrEmpty(m_strDirectory))
            {
                m_bIsRecord = false;
                return;
            }
            else
            {
                m_bIsRecord = true;
            }
        }

        /// <summary>
        /// ログを保存する
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="level">ログレベル</param>
        public static void Write(string message, int level)
        {
            // A message is kept when its level is at or below m_iLevel. With m_iLevel at 2,
            // LOG_HIDE (2) passes, while a level of 3 would not.
            if (m_bIsRecord && (m_iLevel >= level))
            {
                DateTime dtNow = DateTime.Now;
                StringBuilder sbPath = new StringBuilder();
                StringBuilder sbName = new StringBuilder();
                StringBuilder sbFullPath = new StringBuilder();
                StringBuilder sbMessage = new StringBuilder();

                // Each day gets its own folder, and within it each hour gets its own file, named
                // with the date and hour; a write at 14:05 goes to that day's file for hour 14.
                sbPath.Append(m_strDirectory);
                sbPath.Append("\\");
                sbPath.Append(dtNow.ToString("yyyy-MM-dd"));
                sbPath.Append("\\");
                m_strPath = sbPath.ToString();

                sbName.Append(dtNow.ToString("yyyyMMddHH"));
                sbName.Append(".log");
                m_strName = sbName.ToString();

                sbFullPath.Append(m_strPath);
                sbFullPath.Append(m_strName);
                m_strFullPath = sbFullPath.ToString();

                // Every line starts with a timestamp to six fractional digits of a second,
                // followed by a fixed separator.
                sbMessage.Append(dtNow.ToString("yyyy/MM/dd HH:mm:ss:ffffff"));
                sbMessage.Append(" >>>>>>>>>>>>>>> ");
                sbMessage.Append(message);
                message = sbMessage.ToString();

                FileStream fileStreamer = null;
                StreamWriter stWriter = null;
                try
                {
                    if (!Directory.Exists(m_strPath))
                    {
                        Directory.CreateDirectory(m_strPath);
                    }
                    // Creating and closing the file first means the StreamWriter below always
                    // opens a file that already exists.
                    if (!System.IO.File.Exists(m_strFullPath))
                    {
                        fileStreamer = File.Create(m_strFullPath);
                        fileStreamer.Close();
                        fileStreamer.Dispose();
                        fileStreamer = null;
                    }
                    // Opened in append mode; the UTF-8 byte-order mark is written only when the
                    // file is still empty, not on every line.
                    stWriter = new StreamWriter(m_strFullPath, true, Encoding.UTF8);
                    if (!Constant.IsLogEncrypt)
                    {
                        stWriter.WriteLine(message);
                    }
                    else
                    {
                        string longString = String.Empty;
                        // Each byte of the UTF-8 form is encrypted separately, not each character,
                        // so a multi-byte character contributes several pieces to the line.
                        foreach (byte b in Encoding.UTF8.GetBytes(message))
                        {
                            longString += Encryption.Encrypt(b);
                        }
                        stWriter.WriteLine(longString);
                    }
                }
                catch
                {

                }
                finally
                {
                    // Any exception in the try is swallowed, so a failed write drops the line
                    // without reaching the caller, while this block still closes whatever was
                    // opened.
                    if (fileStreamer != null)
                    {
                        fileStreamer.Close();
                        fileStreamer.Dispose();
                        fileStreamer = null;
                    }
                    if (stWriter != null)
                    {
                        stWriter.Close();
                        stWriter.Dispose();
                        stWriter = null;
                    }
                }
            }
        }

        /// <summary>
        /// Levels as T52Mate passes them; each value is the level given to Write(string, int).
        /// </summary>
        public enum LogType
        {
            Error = 0,
            Important = 1,
            NotImportant = 2
        }

        /// <summary>
        /// Passes the enum's numeric value as the level, so Error, Important and NotImportant
        /// become 0, 1 and 2, and all of them pass the fixed level.
        /// </summary>
        public static void Write(string message, LogType type)
        {
            Write(message, (int)type);
        }

        #endregion
    }
}
