using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;

using MateTools.Constants;
using MateTools.Utils;
using MateTools.Files;
using MateTools.UserMessages;

namespace MateTools.Entities
{
    /// <summary>
    /// Entity of ComPort
    /// </summary>
    public class ComPort
    {
        /// <summary>
        /// Static and shared across the whole application, with one serial setting set per process.
        /// Null until InitializeComPort runs.
        /// </summary>
        private static string m_strPort;
        private static string m_strBaudRate;
        private static string m_strDataBits;
        private static string m_strParity;
        private static string m_strStopBits;
        private static string m_strFlowControl;

        #region Property Setting
        /// <summary>
        /// Get and Set Com Port Value
        /// </summary>
        public static string PortValue
        {
            // Holds the port with its "COM" prefix, such as "COM3", as shown in the dropdown.
            get { return m_strPort; }
            set { m_strPort = value; }
        }

        /// <summary>
        /// Get and Set Com Baud Rate Value
        /// </summary>
        public static string BaudRateValue
        {
            get { return m_strBaudRate; }
            set { m_strBaudRate = value; }
        }

        /// <summary>
        /// Get and Set Com Data Bits Value
        /// </summary>
        public static string DataBitsValue
        {
            get { return m_strDataBits; }
            set { m_strDataBits = value; }
        }

        /// <summary>
        /// Get and Set Com Parity Value
        /// </summary>
        public static string ParityValue
        {
            // Holds the localized display text, not the Parity enum name stored in the file.
            get { return m_strParity; }
            set { m_strParity = value; }
        }

        /// <summary>
        /// Get and Set Com Stop Bits Value
        /// </summary>
        public static string StopBitsValue
        {
            get { return m_strStopBits; }
            set { m_strStopBits = value; }
        }

        /// <summary>
        /// Get or Set Com Flow Control Value
        /// </summary>
        public static string FlowControlValue
        {
            // Holds the display text mapped from the stored Handshake enum name.
            get { return m_strFlowControl; }
            set { m_strFlowControl = value; }
        }
        #endregion

        #region UI Initialization
        /// <summary>
        /// Items for the Installed Port Number Dropdown list
        /// </summary>
        /// <returns>Installed Port Number Dropdown List</returns>
        public static List<string> GetInitialComPortList()
        {
            List<string> _ddlItemList = new List<string>();
            // The list reflects ports present at call time, in no guaranteed order, and may be
            // empty.
            _ddlItemList.AddRange(SerialPort.GetPortNames());
            return _ddlItemList;
        }

        /// <summary>
        /// Items for the BaudRate Dropdown list
        /// </summary>
        /// <returns>BaudRate Dropdown list</returns>
        public static List<string> GetInitialBaudRateList()
        {
            List<string> _ddlItemList = new List<string>();
            // Copied into a new list so callers can change it without touching DDLItems.
            _ddlItemList.AddRange(DDLItems.RS232BaudRateList);
            return _ddlItemList;
        }

        /// <summary>
        /// Items for the Data Bits Dropdown list
        /// </summary>
        /// <returns>Data Bits Dropdown list</returns>
        public static List<string> GetInitialDataBitsList()
        {
            List<string> _ddlItemList = new List<string>();
            _ddlItemList.AddRange(DDLItems.DataBitsList);
            return _ddlItemList;
        }

        /// <summary>
        /// Items for the Parity Dropdown list
        /// </summary>
        /// <returns>Parity Dropdown list</returns>
        public static List<string> GetInitialParityList()
        {
            List<string> _ddlItemList = new List<string>();
            _ddlItemList.AddRange(DDLItems.ParityList);
            return _ddlItemList;
        }

        /// <summary>
        /// Items for the Stop Bits Dropdown list
        /// </summary>
        /// <returns>Stop Bits Dropdown list</returns>
        public static List<string> GetInitialStopBitsList()
        {
            List<string> _ddlItemList = new List<string>();
            _ddlItemList.AddRange(DDLItems.StopBitsList);
            return _ddlItemList;
        }

        /// <summary>
        /// Items for the FlowControl Dropdown list
        /// </summary>
        /// <returns>FlowControl Dropdown list</returns>
        public static List<string> GetInitialFlowControlList()
        {
            List<string> _ddlItemList = new List<string>();
            _ddlItemList.AddRange(DDLItems.HandshakeList);
            return _ddlItemList;
        }
        #endregion

        #region Config Ini File
        /// <summary>
        /// Get comport setting value from config ini file
        /// </summary>
        public static void InitializeComPort()
        {
            // IniFile.Initialize must have run first, or these reads get no file path.
            string strPort = IniFile.GetComPort();
            string strBaudRate = IniFile.GetBaudRate();
            string strDataBits = IniFile.GetDataBits();
            string strParity = IniFile.GetParity();
            string strStopBits = IniFile.GetStopBits();
            string strFlowControl = IniFile.GetFlowControl();

            // The file stores only the number, so "3" becomes "COM3". A device name that does not start
            // with COM (Linux /dev/tty...) is stored whole and kept as it is.
            m_strPort = strPort.StartsWith("/") ? strPort : "COM" + strPort;
            m_strBaudRate = strBaudRate;
            m_strDataBits = strDataBits;
            // A stored value matching none of the three names yields "" as the display text.
            m_strParity = GetParityName(strParity);
            m_strStopBits = strStopBits;
            m_strFlowControl = GetFlowControlName(strFlowControl);
        }

        /// <summary>
        /// Configure comport setting into config ini file
        /// </summary>
        public static void ConfigComPort()
        {
            // Removes every "COM" occurrence, so "COM3" is stored as "3".
            string strPort = m_strPort.Replace("COM","");
            string strBaudRate = m_strBaudRate;
            string strDataBits = m_strDataBits;
            // Turns display text back into the enum name. Text that no longer matches the current
            // resources, such as after a language change, is saved as "".
            string strParity = GetParityValue(m_strParity);
            string strStopBits = m_strStopBits;
            string strFlowControl = GetFlowControlValue(m_strFlowControl);

            // Each setter throws if its value is null, so properties left unset by
            // InitializeComPort stop the save partway through.
            IniFile.SetComPort(strPort);
            IniFile.SetBaudRate(strBaudRate);
            IniFile.SetDataBits(strDataBits);
            IniFile.SetParity(strParity);
            IniFile.SetStopBits(strStopBits);
            IniFile.SetFlowControl(strFlowControl);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Maps a stored Parity enum name to display text. The checks are independent, so the last
        /// matching one wins. Unknown input gives "".
        /// </summary>
        public static string GetParityName(string parity)
        {
            string strParity = string.Empty;

            if (Enum.GetName(typeof(Parity), Parity.None).Equals(parity))
            {
                strParity = UserMessage.G24001;
            }
            if (Enum.GetName(typeof(Parity), Parity.Odd).Equals(parity))
            {
                strParity = UserMessage.G24002;
            }
            if (Enum.GetName(typeof(Parity), Parity.Even).Equals(parity))
            {
                strParity = UserMessage.G24003;
            }

            return strParity;
        }

        /// <summary>
        /// Reverse of GetParityName. It must use the same resources for a round trip to hold.
        /// </summary>
        public static string GetParityValue(string parityName)
        {
            string strParity = string.Empty;

            if (UserMessage.G24001.Equals(parityName))
            {
                strParity = Enum.GetName(typeof(Parity), Parity.None);
            }
            if (UserMessage.G24002.Equals(parityName))
            {
                strParity = Enum.GetName(typeof(Parity), Parity.Odd);
            }
            if (UserMessage.G24003.Equals(parityName))
            {
                strParity = Enum.GetName(typeof(Parity), Parity.Even);
            }

            return strParity;
        }

        /// <summary>
        /// Maps Handshake None, XOnXOff and RequestToSend to resources G22001, G22002 and G22003.
        /// Unknown input gives "".
        /// </summary>
        public static string GetFlowControlName(string flowControl)
        {
            string strFlowControl = string.Empty;

            if (Enum.GetName(typeof(Handshake), Handshake.None).Equals(flowControl))
            {
                strFlowControl = UserMessage.G22001;
            }
            if (Enum.GetName(typeof(Handshake), Handshake.XOnXOff).Equals(flowControl))
            {
                strFlowControl = UserMessage.G22002;
            }
            if (Enum.GetName(typeof(Handshake), Handshake.RequestToSend).Equals(flowControl))
            {
                strFlowControl = UserMessage.G22003;
            }

            return strFlowControl;
        }

        /// <summary>
        /// Reverse of GetFlowControlName over the same three resources. Unmatched text gives "".
        /// </summary>
        public static string GetFlowControlValue(string flowControlName)
        {
            string strFlowControl = string.Empty;

            if (UserMessage.G22001.Equals(flowControlName))
            {
                strFlowControl = Enum.GetName(typeof(Handshake), Handshake.None);
            }
            if (UserMessage.G22002.Equals(flowControlName))
            {
                strFlowControl = Enum.GetName(typeof(Handshake), Handshake.XOnXOff);
            }
            if (UserMessage.G22003.Equals(flowControlName))
            {
                strFlowControl = Enum.GetName(typeof(Handshake), Handshake.RequestToSend);
            }

            return strFlowControl;
        }
        #endregion
    }
}
