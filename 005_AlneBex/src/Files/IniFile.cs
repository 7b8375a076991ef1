/*
 * Reads and writes INI settings through the Win32 private-profile functions, against the one file
 * path that Initialize resolves to config.ini in the startup folder. Initialize stores that path
 * in m_strPath and creates an empty file if none exists. Every later call passes m_strPath to
 * kernel32, so Initialize must run before any getter or setter. The typed getters and setters pair
 * a section and key from Constant with a default and go through GetString or WriteValue. The
 * listing methods fill an unmanaged buffer and then split its NUL-separated contents into strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Security;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using AlneBex.Constants;

namespace AlneBex.Files
{
    /// <summary>
    /// Every member except GetSectionValues is static. The class keeps no per-instance state, so an
    /// instance is needed only to call that one method.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Full path of config.ini, null until Initialize assigns it, and shared by every read and
        /// write.
        /// </summary>
        private static string m_strPath;
        /// <summary>
        /// Built from Application.StartupPath, so the file follows the executable's folder rather
        /// than the current working directory.
        /// </summary>
        private static readonly string m_strIniFilePath = Application.StartupPath + "\\config.ini";



        #region MaxContstants

        /// <summary>
        /// Buffer size in characters for every read. GetString passes it as a character count. The
        /// section, key and section-name reads allocate this many characters, sized by the system
        /// character width.
        /// </summary>
        private const int MaxSectionSize = 32767;

        #endregion

        #region WinAPI Functions (Private)

        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on each call into
        /// these imports. CharSet.Auto selects the wide-character entry points on NT-based Windows,
        /// which is why buffer allocations below multiply by Marshal.SystemDefaultCharSize.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        static class NativeMethods
        {
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, uint nSize, string lpFileName);

            /// <summary>
            /// StringBuilder overload used by GetString; the builder's capacity must be at least
            /// nSize characters.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, [In, Out] char[] lpReturnedString, int nSize, string lpFileName);

            /// <summary>
            /// IntPtr overload used by GetKeyNames, where a null key name asks for every key name
            /// in the section as NUL-separated strings.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, IntPtr lpReturnedString, uint nSize, string lpFileName);

            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int lpDefault, string lpFileName);


            /// <summary>
            /// Fills the caller's buffer with the section's key=value lines as NUL-separated
            /// strings and returns a character count; GetSectionValuesAsList uses it.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);

            /// <summary>
            /// Returns false on failure. A null key removes the whole section and a null value
            /// removes the key, which DeleteSection and DeleteKey rely on.
            /// </summary>
            [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
            public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Must run once before any other member, because this is the only place m_strPath is
        /// assigned.
        /// </summary>
        public static void Initialize()
        {
            // INIファイルのフルパスを作る
            m_strPath = Path.GetFullPath(m_strIniFilePath);
            // With the file in place, later reads find an existing empty file and fall back to
            // their defaults.
            if (!IsExist())
            {
                CreateFile();
            }
        }

        /// <summary>
        /// Reads m_strPath directly; before Initialize the path is null, and File.Exists then
        /// returns false.
        /// </summary>
        public static bool IsExist()
        {
            if (!File.Exists(m_strPath))
            {
                return false;
            }
            else
            {
                return true;
            }

        }


        /// <summary>
        /// Creates an empty config.ini and closes the handle at once so kernel32 can open the file
        /// later. Any exception, such as a folder without write access, is swallowed, and
        /// Initialize returns normally.
        /// </summary>
        private static void CreateFile()
        {
            FileStream fs = null;

            try
            {
                // Checked again here because the file may have appeared since IsExist ran.
                if (!File.Exists(m_strPath))
                {
                    fs = File.Create(m_strPath);
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
            catch
            {
            }
            finally
            {
                // Non-null only if File.Create succeeded but the close inside try did not finish,
                // because the try nulls fs after a normal close.
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }

        #region PublicGetMethod

        /// <summary>
        /// ログファイルパス取得
        /// </summary>
        /// <returns></returns>
        public static string GetLogFilePath()
        {
            // The empty-string default means a missing LOG_FILE key yields an empty path;
            // LogFile.Initialize, given an empty directory, turns recording off.
            return GetString(Constant.SectionKey.Log, Constant.LogKey.LogFile, string.Empty);
        }

        /// <summary>
        /// ログファイル出力レベルを取得
        /// </summary>
        /// <returns></returns>
        public static string GetLogLevel()
        {
            // Returned as text, "0" when LOG_LEVEL is absent; LogFile.Initialize fixes its own
            // level at 2 and does not read this value.
            return GetString(Constant.SectionKey.Log, Constant.LogKey.LogLevel, "0");
        }

        /// <summary>
        /// 言語を取得
        /// </summary>
        /// <returns></returns>
        public static string GetLanguage()
        {
            // Falls back to "en" when the LANGUAGE section or key is missing, as on a first run
            // against the empty file made by CreateFile.
            return GetString(Constant.SectionKey.Language, Constant.LanguageKey.Language, "en");
        }

        /// <summary>
        /// 言語を登録
        /// </summary>
        /// <param name="language">言語</param>
        public static void SetLanguage(string language)
        {
            WriteValue(Constant.SectionKey.Language, Constant.LanguageKey.Language, language);
        }

        /// <summary>
        /// COMポートを取得
        /// </summary>
        /// <returns></returns>
        public static string GetComPort()
        {
            // The serial getters all read the COM section. Each falls back to a fixed default when
            // its key is absent: port "1", baud "9600", data bits "8", parity "None", stop bits
            // "1", flow control "None".
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Port, "1");
        }

        /// <summary>
        /// COMポートを登録
        /// </summary>
        /// <param name="comPort">COMポート</param>
        public static void SetComPort(string comPort)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Port, comPort);
        }

        /// <summary>
        /// ボーレートを取得
        /// </summary>
        /// <returns></returns>
        public static string GetBaudRate()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.BaudRate, "9600");
        }

        /// <summary>
        /// ボーレートを登録
        /// </summary>
        /// <param name="baudRate">ボーレート</param>
        public static void SetBaudRate(string baudRate)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.BaudRate, baudRate);
        }

        /// <summary>
        /// データビットを取得
        /// </summary>
        /// <returns></returns>
        public static string GetDataBits()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.DataBits, "8");
        }

        /// <summary>
        /// データビットを登録
        /// </summary>
        /// <param name="dataBits">データビット</param>
        public static void SetDataBits(string dataBits)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.DataBits, dataBits);
        }

        /// <summary>
        /// パリティを取得
        /// </summary>
        /// <returns></returns>
        public static string GetParity()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Parity, "None");
        }

        /// <summary>
        /// パリティを登録
        /// </summary>
        /// <param name="parity">パリティ</param>
        public static void SetParity(string parity)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Parity, parity);
        }

        /// <summary>
        /// ストップビットを取得
        /// </summary>
        /// <returns></returns>
        public static string GetStopBits()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.StopBits, "1");
        }

        /// <summary>
        /// ストップビットを登録
        /// </summary>
        /// <param name="stopBits">ストップビット</param>
        public static void SetStopBits(string stopBits)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.StopBits, stopBits);
        }

        /// <summary>
        /// フロー制御を取得
        /// </summary>
        /// <returns></returns>
        public static string GetFlowControl()
        {
            return GetString(Constant.SectionKey.SerialPort, Constant.SerialPortKey.FlowControl, "None");
        }

        /// <summary>
        /// フロー制御を登録
        /// </summary>
        /// <param name="flowControl">フロー制御</param>
        public static void SetFlowControl(string flowControl)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.FlowControl, flowControl);
        }

        /// <summary>
        /// USBポートを取得
        /// </summary>
        /// <returns></returns>
        public static string GetUsbPort()
        {
            // The USB getters and setters use the same key names as the COM ones but a separate
            // USB section, so the two sets of settings never overwrite each other.
            return GetString(Constant.SectionKey.Usb, Constant.UsbKey.Port, "1");
        }

        /// <summary>
        /// USBポートを登録
        /// </summary>
        /// <param name="usbPort">USBポート</param>
        public static void SetUsbPort(string usbPort)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.Port, usbPort);
        }

        /// <summary>
        /// USBボーレートを取得
        /// </summary>
        /// <returns></returns>
        public static string GetUsbBaudRate()
        {
            return GetString(Constant.SectionKey.Usb, Constant.UsbKey.BaudRate, "9600");
        }

        /// <summary>
        /// USBボーレートを登録
        /// </summary>
        /// <param name="baudRate">USBボーレート</param>
        public static void SetUsbBaudRate(string baudRate)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.BaudRate, baudRate);
        }

        /// <summary>
        /// USBデータビットを取得
        /// </summary>
        /// <returns></returns>
        public static string GetUsbDataBits()
        {
            return GetString(Constant.SectionKey.Usb, Constant.UsbKey.DataBits, "8");
        }

        /// <summary>
        /// USBデータビットを登録
        /// </summary>
        /// <param name="dataBits">USBデータビット</param>
        public static void SetUsbDataBits(string dataBits)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.DataBits, dataBits);
        }

        /// <summary>
        /// USBパリティを取得
        /// </summary>
        /// <returns></returns>
        public static string GetUsbParity()
        {
            return GetString(Constant.SectionKey.Usb, Constant.UsbKey.Parity, "None");
        }

        /// <summary>
        /// USBパリティを登録
        /// </summary>
        /// <param name="parity">USBパリティ</param>
        public static void SetUsbParity(string parity)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.Parity, parity);
        }

        /// <summary>
        /// USBストップビットを取得
        /// </summary>
        /// <returns></returns>
        public static string GetUsbStopBits()
        {
            return GetString(Constant.SectionKey.Usb, Constant.UsbKey.StopBits, "1");
        }

        /// <summary>
        /// USBストップビットを登録
        /// </summary>
        /// <param name="stopBits">USBストップビット</param>
        public static void SetUsbStopBits(string stopBits)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.StopBits, stopBits);
        }

        /// <summary>
        /// USBフロー制御を取得
        /// </summary>
        /// <returns></returns>
        public static string GetUsbFlowControl()
        {
            return GetString(Constant.SectionKey.Usb, Constant.UsbKey.FlowControl, "None");
        }

        /// <summary>
        /// USBフロー制御を登録
        /// </summary>
        /// <param name="flowControl">USBフロー制御</param>
        public static void SetUsbFlowControl(string flowControl)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.FlowControl, flowControl);
        }

        /// <summary>
        /// IPアドレスを取得
        /// </summary>
        /// <returns></returns>
        public static string GetTcpIpAddress()
        {
            return GetString(Constant.SectionKey.TcpIp, Constant.TcpIpKey.Ip, "0.0.0.0");
        }

        /// <summary>
        /// IPアドレスを登録
        /// </summary>
        /// <param name="ip">IPアドレス</param>
        public static void SetTcpIpAddress(string ip)
        {
            WriteValue(Constant.SectionKey.TcpIp, Constant.TcpIpKey.Ip, ip);
        }

        /// <summary>
        /// TCP/IP Portを取得
        /// </summary>
        /// <returns></returns>
        public static string GetTcpIpPort()
        {
            return GetString(Constant.SectionKey.TcpIp, Constant.TcpIpKey.Port, "9761");
        }

        /// <summary>
        /// TCP/IP Portを登録
        /// </summary>
        /// <param name="tcpIpPort">TCP/IP Port</param>
        public static void SetTcpIpPort(string tcpIpPort)
        {
            WriteValue(Constant.SectionKey.TcpIp, Constant.TcpIpKey.Port, tcpIpPort);
        }


        /// <summary>
        /// 文字列を取得する
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <param name="defaultValue">デフォルト文字列</param>
        /// <returns>文字列</returns>
        public static string GetString(string sectionName, string keyName, string defaultValue)
        {
            // Only the section and key are checked. A null defaultValue is passed through, and
            // kernel32 then uses an empty string as the default.
            if (sectionName == null)
            {
                throw new ArgumentNullException("sectionName");
            }

            if (keyName == null)
            {
                throw new ArgumentNullException("keyName");
            }

            // The capacity is MaxSectionSize characters; a longer stored value is truncated to fit
            // rather than reported as an error.
            StringBuilder sbReturn = new StringBuilder(MaxSectionSize);
            // The character count returned is ignored; the builder ends up holding either the
            // stored value or defaultValue.
            NativeMethods.GetPrivateProfileString(sectionName, keyName, defaultValue, sbReturn, MaxSectionSize, m_strPath);
            return sbReturn.ToString();
        }

        /// <summary>
        /// 指定したセクションの全てのキー名と値リストのリストで返します。
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <returns></returns>
        public static List<KeyValuePair<string, string>> GetSectionValuesAsList(string sectionName)
        {
            if (String.ReferenceEquals(sectionName, null))
            {
                throw new ArgumentNullException("sectionName");
            }

            List<KeyValuePair<string, string>> dictReturn;

            string[] mapContents;
            string key, value;
            int equalIndex;

            // Allocate a buffer for the returned section values.
            IntPtr pReturnedString = Marshal.AllocCoTaskMem(MaxSectionSize * Marshal.SystemDefaultCharSize);
            // The buffer is allocated before try and released in finally, so it is freed even if
            // the native call or the conversion throws.
            try
            {
                // Get the section values.
                int bytesReturned = NativeMethods.GetPrivateProfileSection(sectionName, pReturnedString, MaxSectionSize, m_strPath);
                // Convert the buffer to a array of strings.
                mapContents = ConvertNullSeperatedStringToStringArray(pReturnedString, bytesReturned);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pReturnedString);
            }

            // Pre-sized to the number of lines returned; an empty or missing section gives a
            // zero-length list.
            dictReturn = new List<KeyValuePair<string, string>>(mapContents.Length);

            for (int i = 0; i < mapContents.Length; i++)
            {
                // Each line is split at its first '=', so "a=b=c" gives key "a" and value "b=c",
                // and "a=" gives key "a" with an empty value.
                equalIndex = mapContents[i].IndexOf('=');

                key = mapContents[i].Substring(0, equalIndex);
                value = mapContents[i].Substring(equalIndex + 1, mapContents[i].Length - equalIndex - 1);

                // Order and repeated keys are kept exactly as kernel32 returned them; duplicates
                // are removed only in GetSectionValues.
                dictReturn.Add(new KeyValuePair<string, string>(key, value));

            }

            return dictReturn;
        }

        /// <summary>
        /// 指定したセクションの全てのキー名と値のディクショナリで返します。
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <returns></returns>
        public Dictionary<string, string> GetSectionValues(string sectionName)
        {
            // Called on an instance, unlike the other members, though it reads no instance state.
            List<KeyValuePair<string, string>> retVal = GetSectionValuesAsList(sectionName);

            Dictionary<string, string> dictReturn = new Dictionary<string, string>(retVal.Count);

            foreach (KeyValuePair<string, string> item in retVal)
            {
                // When a key appears more than once, the first occurrence wins and later ones are
                // skipped, so Add never throws on a duplicate.
                if (!dictReturn.ContainsKey(item.Key))
                {
                    dictReturn.Add(item.Key, item.Value);
                }
            }

            return dictReturn;
        }

        /// <summary>
        /// 指定したセクションの全てのキー名を配列で返します
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        public static string[] GetKeyNames(string sectionName)
        {
            if (String.ReferenceEquals(sectionName, null))
            {
                throw new ArgumentNullException("sectionName");
            }

            string[] keyNames;
            int length;

            // Allocate a buffer for the returned key names.
            IntPtr pReturnBuffer = Marshal.AllocCoTaskMem(MaxSectionSize * Marshal.SystemDefaultCharSize);
            // Uses the same allocate, call and free pattern as GetSectionValuesAsList. The
            // returned length is in characters, which is what the conversion below expects.
            try
            {
                // Get the key names.
                length = NativeMethods.GetPrivateProfileString(sectionName, null, null, pReturnBuffer, MaxSectionSize, m_strPath);

                // Convert the buffer to an array of key names.
                keyNames = ConvertNullSeperatedStringToStringArray(pReturnBuffer, length);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pReturnBuffer);
            }

            return keyNames;
        }

        /// <summary>
        /// INIファイル中の全てのセクション名を配列で返します。
        /// </summary>
        /// <returns></returns>
        public static string[] GetSectionNames()
        {
            string[] sectionNames;
            int length;

            // Allocate a buffer for the returned section names.
            IntPtr pReturnBuffer = Marshal.AllocCoTaskMem(MaxSectionSize * Marshal.SystemDefaultCharSize);
            // No section argument is needed; the names of every section in the file come back
            // NUL-separated.
            try
            {
                // Get the section names.
                length = NativeMethods.GetPrivateProfileSectionNames(pReturnBuffer, MaxSectionSize, m_strPath);

                // Convert the buffer to an array of section names.
                sectionNames = ConvertNullSeperatedStringToStringArray(pReturnBuffer, length);
            }
            finally
            {
                Marshal.FreeCoTaskMem(pReturnBuffer);
            }

            return sectionNames;
        }

        /// <summary>
        /// Converts a buffer of NUL-separated strings into an array. valLength is a character
        /// count, and reading valLength - 1 characters drops the final NUL so that Split produces
        /// no trailing empty entry. For example, with valLength 4 over the characters a, NUL, b,
        /// NUL, the first three characters are read and Split returns {"a", "b"}.
        /// </summary>
        private static string[] ConvertNullSeperatedStringToStringArray(IntPtr ptr, int valLength)
        {
            string[] ReturnValue;

            // When there are no items, marshal the pointer to a 0 length array.
            if (valLength == 0)
            {
                // A zero count, as for an empty or missing section, yields an empty array rather
                // than null, so callers can loop over it without a null check.
                ReturnValue = new string[] { };
            }
            // Otherwise convert to a integer to a string, then a string array.
            else
            {
                // The last item in the buffer will have 2 null terminating chars, so
                // don't copy it into the final string.
                ReturnValue = Marshal.PtrToStringAuto(ptr, valLength - 1).Split('\0');
            }

            return ReturnValue;
        }

        #endregion PublicGetMethod

        #region PublicWriteMethod

        /// <summary>
        /// Shared by WriteValue, DeleteKey and DeleteSection; which nulls are passed decides
        /// whether a value is set, a key is removed or a section is removed.
        /// </summary>
        private static void WriteValueInternal(string sectionName, string keyName, string value)
        {
            // When setting a value, kernel32 adds the section and key lines if they are not
            // already present.
            bool fSuccess = NativeMethods.WritePrivateProfileString(sectionName, keyName, value, m_strPath);

            // Any false return becomes a Win32Exception whose message includes the file path, so a
            // failed write never passes silently.
            if (!fSuccess)
            {
                throw (new Win32Exception("Access is denied" + "\n\n" + m_strPath));
            }
        }

        /// <summary>
        /// 値を登録する
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <param name="value">値</param>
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

            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // A null value is rejected above because passing it on would delete the key; DeleteKey
            // is the route for that.
            WriteValueInternal(sectionName, keyName, value);
        }

        /// <summary>
        /// キーを削除する
        /// </summary>
        /// <param name="sectionName">セクション名を指定</param>
        /// <param name="keyName">削除するキー名を指定</param>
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

            // The null value makes WritePrivateProfileString remove this key's line and leave the
            // rest of the section untouched.
            WriteValueInternal(sectionName, keyName, null);
        }

        /// <summary>
        /// セクションを削除する
        /// </summary>
        /// <param name="sectionName">セクション名を指定</param>
        public static void DeleteSection(string sectionName)
        {
            if (sectionName == null)
            {
                throw new ArgumentNullException("sectionName");
            }
            // A null key and null value make WritePrivateProfileString remove the whole section
            // along with all its keys.
            WriteValueInternal(sectionName, null, null);
        }
        #endregion PublicWriteMethod

        #endregion
    }
}
