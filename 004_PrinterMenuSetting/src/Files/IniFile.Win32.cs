/*
 * Reads and writes settings in config.ini in the application's startup folder through the Win32
 * private-profile functions in kernel32. Initialize must run before anything else: it stores the
 * file's full path in m_strPath and creates an empty file if none exists, and every other method
 * passes m_strPath to the native calls. The typed getters and setters only choose a section and
 * key constant and then go through GetString or WriteValue. The list readers hand a
 * 32767-character unmanaged buffer to the API and split the null-separated result. All writes and
 * deletions pass through WriteValueInternal, which turns a failed native write into a
 * Win32Exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security; 
using System.Text;
using System.Windows.Forms;
using PrinterMenuSetting.Constants;

namespace PrinterMenuSetting.Files
{
    /// <summary>
    /// 檔案讀寫
    /// </summary>
    public class IniFile
    {
        #region 讀取Native(DLL)
        /// <summary>
        /// This attribute makes the runtime skip its security stack walk on each call into these
        /// native methods.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        static class NativeMethods
        {
            // Methods
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, uint nSize, string lpFileName);
            /// <summary>
            /// GetString uses this overload. CharSet.Auto binds to the Unicode (W) entry points on
            /// NT-based Windows, so one buffer slot holds one UTF-16 char.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, [In, Out] char[] lpReturnedString, int nSize, string lpFileName);
            /// <summary>
            /// With a null key and a null default, this overload writes every key name in the
            /// section into the buffer. Each name ends in '\0' and the list ends in an extra '\0'.
            /// The return value counts the chars copied, not counting that final terminator.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, IntPtr lpReturnedString, uint nSize, string lpFileName);
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int lpDefault, string lpFileName);
            /// <summary>
            /// This fills the buffer with the section's lines as "key=value" strings, separated by
            /// nulls in the same layout as the key-name list.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);
            /// <summary>
            /// SetLastError lets the Win32Exception thrown in WriteValueInternal pick up the native
            /// error code after a failed write.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        }
        #endregion
        #region 欄位宣告
        /// <summary>
        /// ini設定檔檔案路徑
        /// </summary>
        private static string m_strPath;
        /// <summary>
        /// This path is relative to the startup folder. Initialize expands it with Path.GetFullPath
        /// into m_strPath.
        /// </summary>
        private static readonly string m_strIniFilePath = Application.StartupPath + "\\config.ini";

        /// <summary>
        /// This is the buffer size in chars for every read. Unmanaged buffers get twice this many
        /// bytes. Longer values or lists come back truncated to fit.
        /// </summary>
        private const int MaxSectionSize = 32767;
        #endregion
        #region 初始化
        /// <summary>
        /// 設定檔初始化
        /// </summary>
        public static void Initialize()
        {
            // 紀錄ini檔的絕對路徑
            m_strPath = Path.GetFullPath(m_strIniFilePath);

            // The file is created only when missing, so calling Initialize again keeps existing
            // settings.
            if( !IsExist() )
            {
                // 沒有檔案就新增一個檔案
                CreateFile();
            }
        }        

        /// <summary>
        /// 檔案是否存在
        /// </summary>
        /// <returns></returns>
        public static bool IsExist()
        {
            // Before Initialize, m_strPath is null and File.Exists returns false.
            return File.Exists(m_strPath);
        }

        /// <summary>
        /// 新增設定檔
        /// </summary>
        private static void CreateFile()
        {

            // fileStream stays non-null only if an exception is thrown after File.Create succeeds.
            // The finally block then closes the stream so the file is not left open.
            FileStream fileStream = null;
            try
            {
                // This second existence check keeps File.Create from truncating a file that
                // appeared after IsExist was called.
                if( !File.Exists(m_strPath) )
                {
                    // File.Create makes a zero-length file, which the profile API treats as having
                    // no sections. The stream is closed at once so no handle stays open.
                    fileStream = File.Create(m_strPath);
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }
            }
            catch {}
            finally
            {
                if (fileStream != null)
                {
                    // 作業系統某些syscall有鎖檔
                    fileStream.Close();
                    fileStream.Dispose();
                    fileStream = null;
                }
            }
        }
        #endregion
        #region 畫面上的參數取得及設定
        /// <summary>
        /// 取得語系值
        /// </summary>
        /// <returns></returns>
        public static string GetLanguage()
        {
            // When the section or key is missing, the empty default comes back. Callers cannot
            // tell "not set" from "set to empty".
            return GetString(Constant.SectionKey.Language, Constant.LanguageKey.Language, string.Empty);
        }

        /// <summary>
        /// 設定語系值
        /// </summary>
        /// <param name="language"></param>
        public static void SetLanguage(string language)
        {
            WriteValue(Constant.SectionKey.Language, Constant.LanguageKey.Language, language);
        }

        /// <summary>
        /// 取得紀錄檔檔名
        /// </summary>
        /// <returns></returns>
        public static string GetLogFilePath()
        {
            return GetString(Constant.SectionKey.Log, Constant.LogKey.LogFile, string.Empty);
        }

        /// <summary>
        /// 取得com port
        /// </summary>
        /// <returns></returns>
        public static string GetComPort()
        {
            // All serial-port settings share one section and differ only by key. Values such as
            // baud rate and data bits are stored and returned as text, and parsing is left to the
            // caller.
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Port, string.Empty);
        }

        /// <summary>
        /// 設定com port
        /// </summary>
        /// <param name="comPort"></param>
        public static void SetComPort(string comPort)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Port, comPort);
        }

        /// <summary>
        /// 取得baud rate
        /// </summary>
        /// <returns></returns>
        public static string GetBaudRate()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.BaudRate, string.Empty);
        }

        /// <summary>
        /// 設定baud rate
        /// </summary>
        /// <param name="baudRate"></param>
        public static void SetBaudRate(string baudRate)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.BaudRate, baudRate);
        }

        /// <summary>
        /// 取得data bits
        /// </summary>
        /// <returns></returns>
        public static string GetDataBits()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.DataBits, string.Empty);
        }

        /// <summary>
        /// 設定data bits
        /// </summary>
        /// <param name="dataBits"></param>
        public static void SetDataBits(string dataBits)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.DataBits, dataBits);
        }

        /// <summary>
        /// 取得parity
        /// </summary>
        /// <returns></returns>
        public static string GetParity()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Parity, string.Empty);
        }

        /// <summary>
        /// 設定parity
        /// </summary>
        /// <param name="parity"></param>
        public static void SetParity(string parity)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Parity, parity);
        }

        /// <summary>
        /// 取得stop bits
        /// </summary>
        /// <returns></returns>
        public static string GetStopBits()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.StopBits, string.Empty);
        }

        /// <summary>
        /// 設定stop bits
        /// </summary>
        /// <param name="stopBits"></param>
        public static void SetStopBits(string stopBits)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.StopBits, stopBits);
        }

        /// <summary>
        /// 取得flow control
        /// </summary>
        /// <returns></returns>
        public static string GetFlowControl()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.FlowControl, string.Empty);
        }

        /// <summary>
        /// 設定flow control
        /// </summary>
        /// <param name="flowControl"></param>
        public static void SetFlowControl(string flowControl)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.FlowControl, flowControl);
        }
        #endregion
        #region public
        /// <summary>
        /// 取得字串
        /// </summary>
        /// <param name="sectionName"></param>
        /// <param name="keyName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static String GetString( string sectionName, string keyName, string defaultValue )
        {
            // Null section and key are rejected because the native call gives a null section or
            // key a different meaning: it lists names instead of returning a value.
            if (sectionName == null) 
            {
                throw new ArgumentNullException("sectionName");
            }

            if (keyName == null)
            {
                throw new ArgumentNullException("keyName");
            }


            // Capacity matches the size passed to the API, so a value of up to 32766 chars plus
            // its terminator fits.
            StringBuilder builder = new StringBuilder(MaxSectionSize);
            // The returned char count is ignored, because the builder already ends at the native
            // terminator.
            NativeMethods.GetPrivateProfileString(sectionName, keyName, defaultValue, builder, MaxSectionSize, m_strPath);

            return builder.ToString();
        }

        /// <summary>
        /// 取得section內容
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        public static List<KeyValuePair<string, string>> GetSectionValuesAsList( string sectionName )
        {
            IntPtr ptr;
            string[] fields;
            string key, value;
            int pos, fieldsCnt;
            List<KeyValuePair<string, string>> list;
	 
            if (sectionName == null)
            {
                throw new ArgumentNullException("sectionName");
            }

            // The buffer is in bytes: 32767 chars × 2 = 65534 bytes.
            ptr = Marshal.AllocCoTaskMem(MaxSectionSize * sizeof(char));
            try
            {
                // The count excludes the list's final extra '\0'. It is 0 for a missing or empty
                // section.
                fieldsCnt = NativeMethods.GetPrivateProfileSection(sectionName, ptr, MaxSectionSize, m_strPath);
                // The strings are copied into managed memory here, before the finally block frees
                // the buffer.
                fields = ConvertNullSeperatedStringToStringArray(ptr, fieldsCnt);
            }
            finally
            {
                Marshal.FreeCoTaskMem(ptr);
            }

            list = new List<KeyValuePair<string, string>>(fields.Length);

            // Each line is split at its first '='. "Port=COM3" gives key "Port" and value "COM3".
            // "a=b=c" gives key "a" and value "b=c".
            for (int i = 0; i < fields.Length; i++) 
            {
                pos = fields[i].IndexOf('=');
                key = fields[i].Substring(0, pos);
                value = fields[i].Substring(pos + 1, fields[i].Length - pos - 1);
                list.Add(new KeyValuePair<string, string>(key, value));
            }

            return list;
        }

        /// <summary>
        /// Unlike the other members, this is an instance method. It builds a lookup from the list
        /// result.
        /// </summary>
        public Dictionary<string, string> GetSectionValues(string sectionName)
        {
            List<KeyValuePair<string, string>> list;
            Dictionary<string, string> dict;
	 
            list = GetSectionValuesAsList(sectionName);
            dict = new Dictionary<string, string>(list.Count);

            foreach (KeyValuePair<string, string> pair in list) 
            {
                // When a key appears more than once, the first occurrence in file order wins and
                // later ones are dropped.
                if (!dict.ContainsKey(pair.Key)) 
                {
                    dict.Add(pair.Key, pair.Value);
                }
            }

            return dict;
        }


        /// <summary>
        /// 取得key name
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        public static String[] GetKeyNames(string sectionName)
        {
            IntPtr ptr;
            String[] result;
            int valLength;

            if (sectionName == null)
            {
                throw new ArgumentNullException("sectionName");
            }

            ptr = Marshal.AllocCoTaskMem(MaxSectionSize * sizeof(char));
            try
            {
                // Passing null for both key and default asks for every key name in the section.
                valLength = NativeMethods.GetPrivateProfileString(sectionName, null, null, ptr, MaxSectionSize, m_strPath);
                result = ConvertNullSeperatedStringToStringArray(ptr, valLength);
            }
            finally
            {
                Marshal.FreeCoTaskMem(ptr);
            }

            return result;
        }

        /// <summary>
        /// 取得section name
        /// </summary>
        /// <returns></returns>
        public static String[] GetSectionNames()
        {
            IntPtr ptr;
            String[] result;
            int valLength;

            ptr = Marshal.AllocCoTaskMem(MaxSectionSize * sizeof(char));
            try
            {
                // This fills the buffer with every section name in the file, in the same
                // null-separated layout.
                valLength = NativeMethods.GetPrivateProfileSectionNames(ptr, MaxSectionSize, m_strPath);
                result = ConvertNullSeperatedStringToStringArray(ptr, valLength);
            }
            finally
            {
                Marshal.FreeCoTaskMem(ptr);
            }

            return result;
        }

        /// <summary>
        /// The buffer holds names each ended by '\0', plus one extra '\0'. For "a\0b\0\0" the API
        /// returns 4. Reading 4 − 1 = 3 chars gives "a\0b", which splits into ["a","b"].
        /// </summary>
        private static string[] ConvertNullSeperatedStringToStringArray(IntPtr ptr, int valLength )
        {
            String[] result;
        
            // A zero count means nothing was found, and it yields an empty array. The non-zero
            // branch would read a negative length for 0.
            if (valLength == 0) 
            {
                result = new String[0];
            }
            else 
            {
                // The length-taking overload reads exactly that many chars, keeping the embedded
                // '\0' separators for Split.
                result = Marshal.PtrToStringAuto(ptr, valLength - 1).Split('\0');
            }

            return result;
        }

        private static void WriteValueInternal(string sectionName, string keyName, string value)
        {
            if (NativeMethods.WritePrivateProfileString(sectionName, keyName, value, m_strPath) == false) 
            {
                // The message text is fixed. NativeErrorCode comes from the last Win32 error that
                // the failed call recorded.
                throw new Win32Exception("Access is denied\n\n" + m_strPath); 
            }
        }

        /// <summary>
        /// 設定值
        /// </summary>
        /// <param name="sectionName"></param>
        /// <param name="keyName"></param>
        /// <param name="value"></param>
        public static void WriteValue(string sectionName, string keyName, string value)
        {
            if (sectionName == null) 
            {
                throw new ArgumentNullException("sectionName");
            }

            if (keyName == null) 
            {
                throw new ArgumentNullException("keyName");
            }

            // Null is rejected here because a null value passed to the native write deletes the
            // key. DeleteKey relies on that.
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            WriteValueInternal(sectionName, keyName, value);
        }

        /// <summary>
        /// 刪除key
        /// </summary>
        /// <param name="sectionName"></param>
        /// <param name="keyName"></param>
        public static void DeleteKey(string sectionName, string keyName)
        {
            if (sectionName == null)
            {
                throw new ArgumentNullException("sectionName");
            }

            if (keyName == null)
            {
                throw new ArgumentNullException("keyName");
            }

            // A null value tells WritePrivateProfileString to remove this key from the section.
            WriteValueInternal(sectionName, keyName, null);
        }

        /// <summary>
        /// 刪除section
        /// </summary>
        /// <param name="sectionName"></param>
        public static void DeleteSection(string sectionName)
        {
            if (sectionName == null)
            {
                throw new ArgumentNullException("sectionName");
            }

            // A null key tells WritePrivateProfileString to remove the whole section and all its
            // keys.
            WriteValueInternal(sectionName, null, null);
        }
        #endregion
    }
}
