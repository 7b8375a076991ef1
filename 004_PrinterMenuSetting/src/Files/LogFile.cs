/*
 * Appends timestamped, level-tagged entries to a daily log file in the directory set by
 * Initialize. Initialize must run first: it stores the directory in _path and writes an INFO line
 * with the assembly version at once. Each write rebuilds the file name from today's date, creates
 * the directory if needed, then opens, appends to and closes the file. As a result, entries
 * written after midnight go to the next day's file. Levels are picked from the Log array by index,
 * from DEBUG at 0 to FATAL at 4.
 */
using System;
using System.IO;
using System.Reflection;

namespace PrinterMenuSetting.Files
{
    public static class LogFile
    {
        /// <summary>
        /// 日志文件路径
        /// </summary>
        private static string _path;

        /// <summary>
        /// 报错级别数组列表
        /// </summary>
        private static readonly string[] Log = { "DEBUG", "INFO", "WARN", "ERROR", "FATAL" };

        /// <summary>
        /// 单次向文本文件写入日志
        /// </summary>
        private static void Write(DateTime dt, string desInfo)
        {
            using (StreamWriter sw = new StreamWriter(GetTrueName(), true))
            {
                // The timestamp uses the current culture's default DateTime format. WriteLine adds
                // its own line break after the explicit "\r\n", so each entry is followed by a
                // blank line.
                sw.WriteLine("[" + dt + "] " + desInfo + "\r\n");
            }
        }
        
        /// <summary>
        /// 向文本文件写入日志(ERROR级别报错)
        /// </summary>
        public static void WriteErrorLog(string desInfo)
        {
            Write(DateTime.Now, Log[3] + " " + desInfo);
        }

        /// <summary>
        /// 输出日志(DEBUG级别报错)
        /// </summary>
        public static void WriteDebugLog(string desInfo)
        {
            Write(DateTime.Now, Log[0] + " " + desInfo);
        }

        /// <summary>
        /// 输出日志(自定义报错级别)
        /// </summary>
        public static void Write(string desInfo, int logNo)
        {
            // logNo indexes the Log array, so 1 gives "INFO" and any value outside 0 to 4 throws
            // IndexOutOfRangeException.
            Write(DateTime.Now, Log[logNo] + " " + desInfo);
        }

        /// <summary>
        /// 初始化日志输出位置
        /// </summary>
        public static void Initialize(string directoryPath)
        {
            // GetTrueName appends the file name straight onto this string, so it must end with a
            // path separator; without one the date becomes part of the last folder's name.
            _path = directoryPath;
            WriteInitialLog();
        }

        /// <summary>
        /// 输出初始化日志
        /// </summary>
        private static void WriteInitialLog()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string strVersion = version.ToString();
            Write(DateTime.Now, Log[1] + " PrinterMenuSetting　version: " + strVersion);
        }

        /// <summary>
        /// 获取经过DateTime替换后的日志文件目录
        /// </summary>
        private static String GetTrueName()
        {
            // The check runs on every write, so a log folder removed while the program runs is
            // created again.
            if (!Directory.Exists(_path))
            {
                Directory.CreateDirectory(_path);
            }
            DateTime time = DateTime.Now;
            // Month and day are zero-padded to two digits, so month 3, day 9 gives "0309" after
            // the four-digit year, followed by ".log".
            return _path +
                time.Year.ToString().PadLeft(4, '0') +
                time.Month.ToString().PadLeft(2, '0') +
                time.Day.ToString().PadLeft(2, '0') +
                ".log";
        }
    }
}
