using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security;
using System.Security.Permissions;
using System.Collections.Generic;

using System.Windows.Forms;
using MateTools.Constants;
using System.IO;
using System.ComponentModel;

namespace MateTools.Files
{
    /// <summary>
    /// All state is static. Initialize must run before any read or write, because until then
    /// m_strPath is null and every profile call gets no file name.
    /// </summary>
    public class IniFile
    {
        private static string m_strPath;
        /// <summary>
        /// The file sits beside the executable, so settings follow the install folder rather than
        /// the user profile.
        /// </summary>
        private static readonly string m_strIniFilePath = Application.StartupPath + "\\config.ini";

        /// <summary>
        /// Size of every read buffer. A value or list longer than this comes back cut short, and
        /// nothing reports it.
        /// </summary>
        private const int MaxSectionSize = 32767; // 32KB

        /// <summary>
        /// Initialize IniFile setting
        /// </summary>
        public static void Initialize()
        {
            // An absolute path is needed because the profile functions look in the Windows
            // directory when given a relative name.
            m_strPath = Path.GetFullPath(m_strIniFilePath);

            // An existing file is never recreated, so saved settings survive restarts.
            if (!IsExist())
            {
                CreateFile();
            }
        }

        /// <summary>
        /// Check whether Ini file is existed or not
        /// </summary>
        /// <returns>boolean for existing or not</returns>
        public static Boolean IsExist()
        {
            return File.Exists(m_strPath);
        }

        /// <summary>
        /// Create Ini file if the file is not existed
        /// </summary>
        private static void CreateFile()
        {
            // Any error while creating the file, such as a read-only folder, is swallowed here. It
            // shows up only when a later WriteValue throws Win32Exception.
            FileStream fs = null;
            try
            {
                // Checked again so the method does nothing when called on an existing file.
                if (!File.Exists(m_strPath))
                {
                    fs = File.Create(m_strPath);
                    // Closed at once so no open handle keeps the file locked against the profile
                    // functions. The new file is empty.
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
            catch
            { }
            finally
            {
                // Runs only if Create succeeded but Close or Dispose threw before fs was cleared.
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
        }

        #region Language
        /// <summary>
        /// Get Language from Ini file
        /// </summary>
        /// <returns>Selected Language</returns>
        public static string GetLanguage()
        {
            // The empty default means a caller must treat "" as no language saved yet.
            return GetString
                (Constant.SectionKey.Language, Constant.LanguageKey.Language, string.Empty);
        }

        /// <summary>
        /// Set Language to Ini file
        /// </summary>
        /// <param name="language">Selected Language</param>
        public static void SetLanguage(string language)
        {
            // Throws ArgumentNullException for null. Pass DeleteKey's route instead to remove the
            // entry.
            WriteValue(Constant.SectionKey.Language, Constant.LanguageKey.Language, language);
        }
        #endregion

        #region CommunicationSetting
        #region Com Port Setting
        /// <summary>
        /// Get COM Port from Ini file
        /// </summary>
        /// <returns>Selected COM Port</returns>
        public static string GetComPort()
        {
            // Stores only the number, such as "3". ComPort adds and strips the "COM" prefix, so
            // the default "1" means COM1.
            return GetString
                (Constant.SectionKey.SerialPort, Constant.SerialPortKey.Port, "1");
        }

        /// <summary>
        /// Set COM Port to Ini file
        /// </summary>
        /// <param name="comPort">Selected COM Port</param>
        public static void SetComPort(string comPort)
        {
            // Expects the bare number. Writing "COM3" here would read back as "COMCOM3" in
            // ComPort.
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Port, comPort);
        }

        /// <summary>
        /// Get Baud Rate from Ini file
        /// </summary>
        /// <returns>Selected Baud Rate</returns>
        public static string GetBaudRate()
        {
            // Read back as text. Callers convert it, so a hand-edited non-numeric value reaches
            // them unchanged.
            return GetString
                (Constant.SectionKey.SerialPort, Constant.SerialPortKey.BaudRate, "9600");
        }

        /// <summary>
        /// Set Baud Rate to Ini file
        /// </summary>
        /// <param name="baudRate">Selected Baud Rate</param>
        public static void SetBaudRate(string baudRate)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.BaudRate, baudRate);
        }

        /// <summary>
        /// Get Data Bits from Ini file
        /// </summary>
        /// <returns>Selected Data Bits</returns>
        public static string GetDataBits()
        {
            return GetString
                (Constant.SectionKey.SerialPort, Constant.SerialPortKey.DataBits, "8");
        }

        /// <summary>
        /// Set Data Bits to Ini file
        /// </summary>
        /// <param name="dataBits">Selected Data Bits</param>
        public static void SetDataBits(string dataBits)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.DataBits, dataBits);
        }

        /// <summary>
        /// Get Parity from Ini file
        /// </summary>
        /// <returns>Selected Parity</returns>
        public static string GetParity()
        {
            // Stores the Parity enum name, such as "Odd", never the localized display text.
            // ComPort converts between the two.
            return GetString
                (Constant.SectionKey.SerialPort, Constant.SerialPortKey.Parity, "None");
        }

        /// <summary>
        /// Set Parity to Ini file
        /// </summary>
        /// <param name="parity">Selected Parity</param>
        public static void SetParity(string parity)
        {
            // A display name that ComPort could not map arrives as "" and is written as an empty
            // value.
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.Parity, parity);
        }

        /// <summary>
        /// Get Stop Bits from Ini file
        /// </summary>
        /// <returns>Selected Stop Bits</returns>
        public static string GetStopBits()
        {
            return GetString
                (Constant.SectionKey.SerialPort, Constant.SerialPortKey.StopBits, "1");
        }

        /// <summary>
        /// Set Stop Bits to Ini file
        /// </summary>
        /// <param name="stopBits">Selected Stop Bits</param>
        public static void SetStopBits(string stopBits)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.StopBits, stopBits);
        }

        /// <summary>
        /// Get Flow Control from Ini file
        /// </summary>
        /// <returns>Selected Flow Control</returns>
        public static string GetFlowControl()
        {
            // Stores the Handshake enum name, such as "XOnXOff".
            return GetString
                (Constant.SectionKey.SerialPort, Constant.SerialPortKey.FlowControl, "None");
        }

        /// <summary>
        /// Set Flow Control to Ini file
        /// </summary>
        /// <param name="flowControl">Selected Flow Control</param>
        public static void SetFlowControl(string flowControl)
        {
            WriteValue(Constant.SectionKey.SerialPort, Constant.SerialPortKey.FlowControl, flowControl);
        }
        #endregion

        #region USB Port Setting
        /// <summary>
        /// Get USB Port from Ini file
        /// </summary>
        /// <returns>Selected USB Port</returns>
        public static string GetUsbPort()
        {
            // The USB section keeps its own copy of every serial field, with the same defaults as
            // the COM section.
            return GetString
                (Constant.SectionKey.Usb, Constant.UsbKey.Port, "1");
        }

        /// <summary>
        /// Set USB Port to Ini file
        /// </summary>
        /// <param name="usbPort">Selected USB Port</param>
        public static void SetUsbPort(string usbPort)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.Port, usbPort);
        }

        /// <summary>
        /// Get USB Baud Rate from Ini file
        /// </summary>
        /// <returns>Selected USB Baud Rate</returns>
        public static string GetUsbBaudRate()
        {
            return GetString
                (Constant.SectionKey.Usb, Constant.UsbKey.BaudRate, "9600");
        }

        /// <summary>
        /// Set USB Baud Rate to Ini file
        /// </summary>
        /// <param name="baudRate">Selected USB Baud Rate</param>
        public static void SetUsbBaudRate(string baudRate)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.BaudRate, baudRate);
        }

        /// <summary>
        /// Get USB Data Bits from Ini file
        /// </summary>
        /// <returns>Selected USB Data Bits</returns>
        public static string GetUsbDataBits()
        {
            return GetString
                (Constant.SectionKey.Usb, Constant.UsbKey.DataBits, "8");
        }

        /// <summary>
        /// Set USB Data Bits to Ini file
        /// </summary>
        /// <param name="dataBits">Selected USB Data Bits</param>
        public static void SetUsbDataBits(string dataBits)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.DataBits, dataBits);
        }

        /// <summary>
        /// Get USB Parity from Ini file
        /// </summary>
        /// <returns>Selected USB Parity</returns>
        public static string GetUsbParity()
        {
            // Same enum-name convention as the COM parity entry.
            return GetString
                (Constant.SectionKey.Usb, Constant.UsbKey.Parity, "None");
        }

        /// <summary>
        /// Set Parity to Ini file
        /// </summary>
        /// <param name="parity">Selected USB Parity</param>
        public static void SetUsbParity(string parity)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.Parity, parity);
        }

        /// <summary>
        /// Get USB Stop Bits from Ini file
        /// </summary>
        /// <returns>Selected USB Stop Bits</returns>
        public static string GetUsbStopBits()
        {
            return GetString
                (Constant.SectionKey.Usb, Constant.UsbKey.StopBits, "1");
        }

        /// <summary>
        /// Set USB Stop Bits to Ini file
        /// </summary>
        /// <param name="stopBits">Selected USB Stop Bits</param>
        public static void SetUsbStopBits(string stopBits)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.StopBits, stopBits);
        }

        /// <summary>
        /// Get USB Flow Control from Ini file
        /// </summary>
        /// <returns>Selected USB Flow Control</returns>
        public static string GetUsbFlowControl()
        {
            // Same enum-name convention as the COM flow control entry.
            return GetString
                (Constant.SectionKey.Usb, Constant.UsbKey.FlowControl, "None");
        }

        /// <summary>
        /// Set USB Flow Control to Ini file
        /// </summary>
        /// <param name="flowControl">Selected USB Flow Control</param>
        public static void SetUsbFlowControl(string flowControl)
        {
            WriteValue(Constant.SectionKey.Usb, Constant.UsbKey.FlowControl, flowControl);
        }
        #endregion

        #region TCP / IP Port Setting
        /// <summary>
        /// Get TCP / IP Address from Ini file
        /// </summary>
        /// <returns>Input Address</returns>
        public static string GetTcpIpAddress()
        {
            // The default is returned as is when the key is missing. No address check is made
            // here.
            return GetString
                (Constant.SectionKey.TcpIp, Constant.TcpIpKey.Ip, "0.0.0.0");
        }

        /// <summary>
        /// Set TCP / IP Address to Ini file
        /// </summary>
        /// <param name="ip">Input Address</param>
        public static void SetTcpIpAddress(string ip)
        {
            // The text is written without validation.
            WriteValue(Constant.SectionKey.TcpIp, Constant.TcpIpKey.Ip, ip);
        }

        /// <summary>
        /// Get TCP / IP Port from Ini file
        /// </summary>
        /// <returns>Input Port</returns>
        public static string GetTcpIpPort()
        {
            // The port comes back as text, and callers parse it.
            return GetString
                (Constant.SectionKey.TcpIp, Constant.TcpIpKey.Port, "9761");
        }

        /// <summary>
        /// Set TCP / IP Port to Ini file
        /// </summary>
        /// <param name="tcpIpPort">Input Port</param>
        public static void SetTcpIpPort(string tcpIpPort)
        {
            WriteValue(Constant.SectionKey.TcpIp, Constant.TcpIpKey.Port, tcpIpPort);
        }
        #endregion
        #endregion

        #region INIFile Operation Methods
        /// <summary>
        /// Returns the String associated with a key in a certain section within
        /// the ini file.  Or a given default value if the key is not found.
        /// </summary>
        /// <param name="sectionName">The name of the section to retrieve
        /// the key value for.</param>
        /// <param name="keyName">The key name to retrieve the value for.</param>
        /// <param name="defaultValue">The value to use if the key name
        /// could not be found.  This cannot be null.</param>
        /// <exception cref="System.ArgumentNullException">
        /// sectionName or keyName is null.</exception>
        /// <returns>The String associated with a key in a certain section within
        /// the ini file.  Or the defaultValue if the key is not found.</returns>
        public static string GetString(string sectionName, string keyName, string defaultValue)
        {
            // Checked here because the native call treats a null section or key as a request to
            // list names, not an error.
            if (sectionName == null)
                throw new ArgumentNullException("sectionName");
            if (keyName == null)
                throw new ArgumentNullException("keyName");

            // The capacity matches the nSize passed below, so the native call never writes past
            // the builder.
            StringBuilder temp = new StringBuilder(MaxSectionSize);
            // The return count is ignored. A missing key yields defaultValue, and an overlong
            // value is quietly truncated.
            NativeMethods.GetPrivateProfileString(sectionName, keyName, defaultValue, temp, MaxSectionSize, m_strPath);
            return temp.ToString();
        }

        /// <summary>
        /// Retrieves the values for the section specified from the ini file as a list of KeyValuePairs.
        /// </summary>
        /// <param name="sectionName">The ini file section to read values for.</param>
        /// <exception cref="System.ArgumentNullException">sectionName is null.</exception>
        /// <returns>A list of KeyValuePairs containing all of the data in the given section.</returns>
        public static List<KeyValuePair<string, string>> GetSectionValuesAsList(string sectionName)
        {
            // A null section would make the native call read nothing useful, so it is rejected
            // early.
            if (sectionName == null)
                throw new ArgumentNullException("sectionName");

            // Allocate a buffer to hold the section data.
            IntPtr buffer = Marshal.AllocCoTaskMem(MaxSectionSize * Marshal.SystemDefaultCharSize);
            string[] nameValues;
            try
            {
                // The buffer receives "key=value" entries, each null-terminated, with an extra
                // null at the end. valLength excludes that final null.
                int valLength = NativeMethods.GetPrivateProfileSection(sectionName, buffer, MaxSectionSize, m_strPath);

                // Convert the null seperated list of name/value pairs into their string array equivalent.
                nameValues = ConvertNullSeperatedStringToStringArray(buffer, valLength);
            }
            finally
            {
                // Freed in finally so the unmanaged buffer is released even if the conversion
                // throws.
                Marshal.FreeCoTaskMem(buffer);
            }

            // Split the name/value pairs into a dictionary.
            List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>(nameValues.Length);
            for (int i = 0; i < nameValues.Length; i++)
            {
                // Splits at the first '=', so a value may itself contain '='.
                int idx = nameValues[i].IndexOf('=');
                string name = nameValues[i].Substring(0, idx);
                // For "Port=3", idx is 4, so the name is "Port" and the value length is 6 - 4 - 1
                // = 1, giving "3".
                string value = nameValues[i].Substring(idx + 1, nameValues[i].Length - idx - 1);
                keyValuePairs.Add(new KeyValuePair<string, string>(name, value));
            }

            return keyValuePairs;
        }

        /// <summary>
        /// Retrieves the values for the section specified from the ini file as a dictionary.
        /// </summary>
        /// <param name="sectionName">The ini file section to read values for.</param>
        /// <exception cref="System.ArgumentNullException">sectionName is null.</exception>
        /// <returns>A dictionary containing all of the data in the given section.</returns>
        public Dictionary<string, string> GetSectionValues(string sectionName)
        {
            // Builds on the list form, so its ordering and buffer limit apply here too.
            List<KeyValuePair<string, string>> nameValues = GetSectionValuesAsList(sectionName);

            // Split the name/value pairs into a dictionary.
            Dictionary<string, string> keyValuePairs = new Dictionary<string, string>(nameValues.Count);
            foreach (KeyValuePair<string, string> kvp in nameValues)
            {
                // With duplicate keys the first occurrence wins, unlike Add, which would throw.
                if (!keyValuePairs.ContainsKey(kvp.Key))
                {
                    keyValuePairs.Add(kvp.Key, kvp.Value);
                }
            }

            return keyValuePairs;
        }

        /// <summary>
        /// Retrieves all the keys in a section.
        /// </summary>
        /// <param name="sectionName">Section to get keys from.</param>
        /// <exception cref="System.ArgumentNullException">sectionName is null.</exception>
        /// <returns>A string array of all key names in the specified section.</returns>
        public static string[] GetKeyNames(string sectionName)
        {
            // Must be non-null because a null section with a null key would list section names
            // instead of keys.
            if (sectionName == null)
                throw new ArgumentNullException("sectionName");

            // Allocate a buffer to hold the section data.
            IntPtr buffer = Marshal.AllocCoTaskMem(MaxSectionSize * Marshal.SystemDefaultCharSize);
            try
            {
                // A null key and null default ask the native call for every key name in the
                // section, null-separated.
                int valLength = NativeMethods.GetPrivateProfileString(sectionName, null, null, buffer, MaxSectionSize, m_strPath);

                // Convert the null seperated list of name/value pairs into their string array equivalent.
                return ConvertNullSeperatedStringToStringArray(buffer, valLength);
            }
            finally
            {
                // Released in finally even when the return statement above runs.
                Marshal.FreeCoTaskMem(buffer);
            }
        }

        /// <summary>
        /// Retrieves the section names from the ini file.
        /// </summary>
        /// <returns>A string array of all section names in the ini file.</returns>
        public static string[] GetSectionNames()
        {
            // Allocate a buffer to hold the section names.
            IntPtr buffer = Marshal.AllocCoTaskMem(MaxSectionSize * Marshal.SystemDefaultCharSize);
            string[] sectionNames;
            try
            {
                // Lists every section in the file, using the same double-null list format.
                int valLength = NativeMethods.GetPrivateProfileSectionNames(buffer, MaxSectionSize, m_strPath);

                // Convert the null seperated list section names into their string array equivalent.
                sectionNames = ConvertNullSeperatedStringToStringArray(buffer, valLength);
            }
            finally
            {
                Marshal.FreeCoTaskMem(buffer);
            }

            return sectionNames;
        }

        /// <summary>
        /// Converts a buffer pointer that points to a null seperated list of null terminated
        /// strings that are terminated by a double null value to a string array.
        /// </summary>
        /// <param name="ptr">The pointer to the buffer to convert.</param>
        /// <param name="valLength">The length of the buffer data.</param>
        /// <returns>A string array representation of the pointer buffer.</returns>
        private static string[] ConvertNullSeperatedStringToStringArray(IntPtr ptr, int valLength)
        {
            string[] items;

            // Check for the special case where there are no values returned.
            if (valLength == 0)
            {
                // Handled apart because splitting an empty string would return one empty name
                // instead of none.
                items = new string[0];
            }
            else
            {
                // Extract all the values into a string array.
                string vals = Marshal.PtrToStringAuto(ptr, valLength - 1);
                // One character is dropped to leave out the last entry's null. "a\0b\0" gives
                // valLength 4, reads "a\0b", and splits into {"a","b"}.
                items = vals.Split('\0');
            }

            return items;
        }

        /// <summary>
        /// Writes a value to an ini file.
        /// </summary>
        /// <param name="sectionName">Section name to write value to.</param>
        /// <param name="keyName">Key in the section to write value to.</param>
        /// <param name="value">Value to set for the key in the section.  
        /// Setting this value to null removes the key from the section.</param>
        /// <exception cref="Win32Exception">There was an error writing the ini file value.</exception>
        private static void WriteValueInternal(string sectionName, string keyName, string value)
        {
            // A null keyName deletes the whole section, and a null value deletes just the key.
            bool retVal = NativeMethods.WritePrivateProfileString(sectionName, keyName, value, m_strPath);
            // The message always says access denied. Because SetLastError is set, NativeErrorCode
            // still carries the real last Win32 error.
            if (!retVal)
                throw new Win32Exception("Access is denied" + "\n\n" + m_strPath);
        }

        /// <summary>
        /// Writes a value to an ini file.
        /// </summary>
        /// <param name="sectionName">Section name to write value to.</param>
        /// <param name="keyName">Key in the section to write value to.</param>
        /// <param name="value">Value to set for the key in the section.  
        /// Setting this value to null removes the key from the section.</param>
        /// <exception cref="Win32Exception">There was an error writing the ini file value.</exception>
        /// <exception cref="System.ArgumentNullException">sectionName, keyName or value is null.</exception>
        public static void WriteValue(string sectionName, string keyName, string value)
        {
            if (sectionName == null)
                throw new ArgumentNullException("sectionName");
            if (keyName == null)
                throw new ArgumentNullException("keyName");
            // Null is rejected so deletion happens only through DeleteKey or DeleteSection.
            if (value == null)
                throw new ArgumentNullException("value");

            WriteValueInternal(sectionName, keyName, value);
        }

        /// <summary>
        /// Deletes the key for the name value pair in the given section in an ini file.
        /// </summary>
        /// <param name="sectionName">The section to delete the key from.</param>
        /// <param name="keyName">The key name to delete.</param>
        /// <exception cref="Win32Exception">There was an error deleting the key in the ini file.</exception>
        /// <exception cref="System.ArgumentNullException">sectionName or keyName is null.</exception>
        public static void DeleteKey(string sectionName, string keyName)
        {
            if (sectionName == null)
                throw new ArgumentNullException("sectionName");
            if (keyName == null)
                throw new ArgumentNullException("keyName");

            // Null as the value tells the native call to remove this key.
            WriteValueInternal(sectionName, keyName, null);
        }

        /// <summary>
        /// Removes all traces of a section from an ini file.
        /// </summary>
        /// <param name="sectionName">The section name to remove from the ini file.</param>
        /// <exception cref="Win32Exception">There was an error deleting the section in the ini file.</exception>
        /// <exception cref="System.ArgumentNullException">sectionName is null.</exception>
        public static void DeleteSection(string sectionName)
        {
            if (sectionName == null)
                throw new ArgumentNullException("sectionName");

            // Null key and value tell the native call to drop the section and all its entries.
            WriteValueInternal(sectionName, null, null);
        }
        #endregion

        /// <summary>
        /// Skips the runtime permission check for unmanaged code on every call to these imports.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        private static class NativeMethods
        {
            /// <summary>
            /// The GetPrivateProfileSectionNames function retrieves the names of all sections in an
            /// initialization file. 
            /// </summary>
            /// <param name="lpszReturnBuffer">A pointer to a buffer that receives the section names
            /// associated with the named file. The buffer is filled with one or more null-terminated
            /// strings; the last string is followed by a second null character.</param>
            /// <param name="nSize">The size of the buffer pointed to by the lpszReturnBuffer parameter,
            /// in TCHARs.</param>
            /// <param name="lpFileName">Pointer to a null-terminated string that specifies the name
            /// of the initialization file. If this parameter does not contain a full path to the file, 
            /// the system searches for the file in the Windows directory.</param>
            /// <returns>The return value specifies the number of characters copied to the specified
            /// buffer, not including the terminating null character.</returns>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, uint nSize, string lpFileName);

            /// <summary>
            /// The GetPrivateProfileString function retrieves a string from the specified section in an initialization
            /// file.
            /// </summary>
            /// <param name="sectionName">Pointer to a null-terminated string that specifies the section containing
            /// the key name. If this parameter is NULL, the GetPrivateProfileString function copies all section names
            /// in the file to the supplied buffer.</param>
            /// <param name="keyName">Pointer to a null-terminated string that specifies the key name whose associated
            /// string is to be retrieved. If this parameter is NULL, all key names in the section specified by the
            /// sectionName parameter are copied to the buffer specified by the lpReturnedString parameter.</param>
            /// <param name="defaultValue">A default string. If the keyName key cannot be found in the initialization
            /// file, GetPrivateProfileString copies the default string to the lpReturnedString buffer. This
            /// parameter cannot be NULL. Avoid specifying a default string with trailing blank characters. The
            /// function inserts a null character in the lpReturnedString buffer to strip any trailing blanks.</param>
            /// <param name="returnedString">A pointer to the buffer that receives the retrieved string.</param>
            /// <param name="nSize">The size of the buffer pointed to by the lpReturnedString parameter, in characters.</param>
            /// <param name="fileName">Pointer to a null-terminated string that specifies the name of the
            /// initialization file. If this parameter does not contain a full path to the file, Windows
            /// searches for the file in the Windows directory.</param>
            /// <returns>The return value is the number of characters copied to the buffer, not including the
            /// terminating null character.</returns>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern uint GetPrivateProfileString(
                string sectionName,
                string keyName,
                string defaultValue,
                StringBuilder returnedString,
                int nSize,
                string fileName);

            /// <summary>
            /// The GetPrivateProfileString function retrieves a string from the specified section in an initialization
            /// file.
            /// </summary>
            /// <param name="sectionName">Pointer to a null-terminated string that specifies the section containing
            /// the key name. If this parameter is NULL, the GetPrivateProfileString function copies all section names
            /// in the file to the supplied buffer.</param>
            /// <param name="keyName">Pointer to a null-terminated string that specifies the key name whose associated
            /// string is to be retrieved. If this parameter is NULL, all key names in the section specified by the
            /// sectionName parameter are copied to the buffer specified by the lpReturnedString parameter.</param>
            /// <param name="defaultValue">A default string. If the keyName key cannot be found in the initialization
            /// file, GetPrivateProfileString copies the default string to the lpReturnedString buffer. This
            /// parameter cannot be NULL. Avoid specifying a default string with trailing blank characters. The
            /// function inserts a null character in the lpReturnedString buffer to strip any trailing blanks.</param>
            /// <param name="returnedString">A pointer to the buffer that receives the retrieved string.</param>
            /// <param name="nSize">The size of the buffer pointed to by the lpReturnedString parameter, in characters.</param>
            /// <param name="fileName">Pointer to a null-terminated string that specifies the name of the
            /// initialization file. If this parameter does not contain a full path to the file, Windows
            /// searches for the file in the Windows directory.</param>
            /// <returns>The return value is the number of characters copied to the buffer, not including the
            /// terminating null character.</returns>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern uint GetPrivateProfileString(
                string sectionName,
                string keyName,
                string defaultValue,
                [In, Out] char[] returnedString,
                int nSize,
                string fileName);

            /// <summary>
            /// The GetPrivateProfileString function retrieves a string from the specified section in an initialization
            /// file.
            /// </summary>
            /// <param name="sectionName">Pointer to a null-terminated string that specifies the section containing
            /// the key name. If this parameter is NULL, the GetPrivateProfileString function copies all section names
            /// in the file to the supplied buffer.</param>
            /// <param name="keyName">Pointer to a null-terminated string that specifies the key name whose associated
            /// string is to be retrieved. If this parameter is NULL, all key names in the section specified by the
            /// sectionName parameter are copied to the buffer specified by the lpReturnedString parameter.</param>
            /// <param name="defaultValue">A default string. If the keyName key cannot be found in the initialization
            /// file, GetPrivateProfileString copies the default string to the lpReturnedString buffer. This
            /// parameter cannot be NULL. Avoid specifying a default string with trailing blank characters. The
            /// function inserts a null character in the lpReturnedString buffer to strip any trailing blanks.</param>
            /// <param name="returnedString">A pointer to the buffer that receives the retrieved string.</param>
            /// <param name="size">The size of the buffer pointed to by the lpReturnedString parameter, in characters.</param>
            /// <param name="filePath">Pointer to a null-terminated string that specifies the name of the
            /// initialization file. If this parameter does not contain a full path to the file, Windows
            /// searches for the file in the Windows directory.</param>
            /// <returns>The return value is the number of characters copied to the buffer, not including the
            /// terminating null character.</returns>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileString(
                string sectionName,
                string keyName,
                string defaultValue,
                IntPtr returnedString,
                uint size,
                string filePath);

            /// <summary>
            /// The GetPrivateProfileInt function retrieves an integer associated with a key in the specified section of an
            /// initialization file.
            /// </summary>
            /// <param name="sectionName">Pointer to a null-terminated string specifying the section
            /// containing the key name.</param>
            /// <param name="keyName">Pointer to the null-terminated string specifying the key name whose
            /// value is to be retrieved.</param>
            /// <param name="defaultValue">The default value to return if the key name cannot be found in
            /// the initialization file.</param>
            /// <param name="fileName">Pointer to a null-terminated string that names the initialization 
            /// file. If this parameter does not contain a full path to the file, Windows searches for the
            /// file in the Windows directory.</param>
            /// <returns>The return value is the integer equivalent of the string following the specified key name
            /// in the specified initialization file. If the key is not found, the return value is the specified
            /// default value.</returns>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileInt(
                string sectionName,
                string keyName,
                int defaultValue,
                string fileName);

            /// <summary>
            /// The GetPrivateProfileSection function retrieves all of the keys and values for the specified
            /// section from an initialization file.
            /// </summary>
            /// <param name="sectionName">Pointer to a null-terminated string specifying the section in
            /// the initialization file.</param>
            /// <param name="returnedString">Pointer to a buffer that receives the key name and value pairs
            /// associated with the named section. The buffer is filled with one or more null-terminated
            /// strings; the last string is followed by a second null character.</param>
            /// <param name="size">The size of the buffer pointed to by the lpReturnedString parameter,
            /// in characters.</param>
            /// <param name="fileName">Pointer to a null-terminated string that specifies the name of the
            /// initialization file. If this parameter does not contain a full path to the file, Windows
            /// searches for the file in the Windows directory.</param>
            /// <returns>The return value specifies the number of characters copied to the buffer, not
            /// including the terminating null character.</returns>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public static extern int GetPrivateProfileSection(
              string sectionName,
              IntPtr returnedString,
              uint size,
              string fileName);

            /// <summary>
            /// The WritePrivateProfileString function copies a string into the specified section of an
            /// initialization file.
            /// </summary>
            /// <param name="sectionName">Pointer to a null-terminated string specifying the name of the
            /// section to which the string will be copied. If the section does not exist, it is created.
            /// The name of the section is case-independent; the string can be any combination of uppercase
            /// and lowercase letters.</param>
            /// <param name="keyName">Pointer to the null-terminated string specifying the name of the key to
            /// be associated with a string. If the key does not exist in the specified section, it is created.
            /// If this parameter is NULL, the entire section, including all entries within the section, is
            /// deleted.</param>
            /// <param name="lpString">Pointer to a null-terminated string to be written to the file. If this
            /// parameter is NULL, the key pointed to by the lpKeyName parameter is deleted.</param>
            /// <param name="fileName">Pointer to a null-terminated string that specifies the name of the
            /// initialization file.</param>
            /// <returns>If the function successfully copies the string to the initialization file, the
            /// return value is nonzero.
            /// If the function fails, or if it flushes the cached version of the most recently accessed
            /// initialization file, the return value is zero.  To get extended error information, call
            /// GetLastError.  A return value of zero indicates CreateFile failed due to ERROR_ACCESS_DENIED.</returns>
            [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
            public static extern bool WritePrivateProfileString(
                string sectionName,
                string keyName,
                string lpString,
                string fileName);
        }
    }  
}
