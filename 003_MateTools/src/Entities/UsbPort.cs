/*
 * Holds one set of USB serial-port settings as static strings shared across the program.
 * InitializeUsbPort reads them from the ini file and ConfigUsbPort writes them back. On load, the
 * port gains a "COM" prefix and parity and flow control turn from enum names into display texts;
 * on save, both steps are undone. The GetInitial*List methods supply the choices for each setting,
 * copied from DDLItems or read from the system's serial port names.
 */
using System;
using System.Collections.Generic;
using MateTools.Files;
using System.IO.Ports;
using MateTools.UserMessages;

namespace MateTools.Entities
{
    /// <summary>
    /// USB键值对
    /// </summary>
    public class UsbPort
    {
        #region Fields

        /// <summary>
        /// port
        /// </summary>
        private static string m_strPort = null;

        /// <summary>
        /// baudrate
        /// </summary>
        private static string m_strBaudRate = null;

        /// <summary>
        /// databits
        /// </summary>
        private static string m_strDataBits = null;

        /// <summary>
        /// parity
        /// </summary>
        private static string m_strParity = null;

        /// <summary>
        /// stopbits
        /// </summary>
        private static string m_strStopBits = null;

        /// <summary>
        /// flowControl
        /// </summary>
        private static string m_strFlowControl = null;

        #endregion

        #region Properties

        /// <summary>
        /// port
        /// </summary>
        public static string PortValue
        {
            // Setting a property only changes the in-memory value; the ini file changes only in
            // ConfigUsbPort. Port values are kept in display form such as "COM3", since
            // ConfigUsbPort strips "COM" when saving.
            set
            {
                m_strPort = value;
            }
            get
            {
                return m_strPort;
            }
        }

        /// <summary>
        /// BaudRate
        /// </summary>
        public static string BaudRateValue
        {
            set
            {
                m_strBaudRate = value;
            }
            get
            {
                return m_strBaudRate;
            }
        }

        /// <summary>
        /// DataBits
        /// </summary>
        public static string DataBitsValue
        {
            set
            {
                m_strDataBits = value;
            }
            get
            {
                return m_strDataBits;
            }
        }

        /// <summary>
        /// Parity
        /// </summary>
        public static string ParityValue
        {
            set
            {
                m_strParity = value;
            }
            get
            {
                return m_strParity;
            }
        }

        /// <summary>
        /// StopBits
        /// </summary>
        public static string StopBitsValue
        {
            set
            {
                m_strStopBits = value;
            }
            get
            {
                return m_strStopBits;
            }
        }

        /// <summary>
        /// FlowControl
        /// </summary>
        public static string FlowControlValue
        {
            set
            {
                m_strFlowControl = value;
            }
            get
            {
                return m_strFlowControl;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// 获取初始化Usb端口
        /// </summary>
        /// <returns>初始化USB端口</returns>
        public static List<string> GetInitialUsbPortList()
        {
            // Names come from SerialPort.GetPortNames at call time, so the list reflects the ports
            // present now and is empty when there are none. The list is not sorted here.
            List<string> usbPort = new List<string>();

            // Port
            usbPort.AddRange(SerialPort.GetPortNames());
            return usbPort;
        }

        /// <summary>
        /// 获取初始化BaudRate
        /// </summary>
        /// <returns>初始化BaudRate</returns>
        public static List<string> GetInitialBaudRateList()
        {
            List<string> baudRate = new List<string>();
            // A new list is returned on each call, so callers can change it without touching
            // DDLItems. If DDLItems.Initialize has not run, the copy is empty. The same holds for
            // the other GetInitial*List methods below.
            baudRate.AddRange(DDLItems.USBBaudRateList);
            return baudRate;
        }

        /// <summary>
        /// 获取初始化DataBits
        /// </summary>
        /// <returns>初始化DataBits</returns>
        public static List<string> GetInitialDataBitsList()
        {
            List<string> dataBits = new List<string>();
            dataBits.AddRange(DDLItems.DataBitsList);
            return dataBits;
        }

        /// <summary>
        /// 获取初始化Parity
        /// </summary>
        /// <returns>初始化Parity</returns>
        public static List<string> GetInitialParityList()
        {
            List<string> parity = new List<string>();
            // Uses the three-entry ParityList, whose texts GetParityName and GetParityValue map,
            // not ParityDataList.
            parity.AddRange(DDLItems.ParityList);
            return parity;
        }

        /// <summary>
        /// 获取初始化StopBits
        /// </summary>
        /// <returns>初始化StopBits</returns>
        public static List<string> GetInitialStopBitsList()
        {
            List<string> stopBits = new List<string>();
            stopBits.AddRange(DDLItems.StopBitsList);
            return stopBits;
        }

        /// <summary>
        /// 获取初始化FlowControl
        /// </summary>
        /// <returns>初始化FlowControl</returns>
        public static List<string> GetInitialFlowControlList()
        {
            List<string> flowControl = new List<string>();
            // Flow-control choices come from DDLItems.HandshakeList, whose three texts
            // GetFlowControlName and GetFlowControlValue map.
            flowControl.AddRange(DDLItems.HandshakeList);
            return flowControl;
        }

        /// <summary>
        /// Initialize USB port
        /// </summary>
        public static void InitializeUsbPort()
        {
            string usbPort = IniFile.GetUsbPort();
            string usbBaudRate = IniFile.GetUsbBaudRate();
            string usbDataBits = IniFile.GetUsbDataBits();
            string usbParity = IniFile.GetUsbParity();
            string usbStopBits = IniFile.GetUsbStopBits();
            string usbFlowControl = IniFile.GetUsbFlowControl();

            // A stored "3" becomes "COM3". An empty stored port becomes just "COM". A device name that
            // does not start with COM (Linux /dev/tty...) is stored whole and kept as it is.
            m_strPort = usbPort.StartsWith("/") ? usbPort : "COM" + usbPort;
            m_strBaudRate = usbBaudRate;
            m_strDataBits = usbDataBits;
            // Parity and flow control are stored as enum member names such as "Odd" or "XOnXOff"
            // and held here as display texts. A stored name outside the mapped set leaves the
            // field empty.
            m_strParity = GetParityName(usbParity);
            m_strStopBits = usbStopBits;
            m_strFlowControl = GetFlowControlName(usbFlowControl);
        }

        /// <summary>
        /// Config USB port
        /// </summary>
        public static void ConfigUsbPort()
        {
            // Replace removes every "COM" in the string, so "COM3" is saved as "3" and
            // InitializeUsbPort adds the prefix back on the next load. A name without "COM", such
            // as one starting with "/", is saved unchanged.
            string usbPort = m_strPort.Replace("COM", "");
            string usbBaudRate = m_strBaudRate;
            string usbDataBits = m_strDataBits;
            // Display texts are turned back into enum names; a text that matches none is saved as
            // an empty string.
            string usbParity = GetParityValue(m_strParity);
            string usbStopBits = m_strStopBits;
            string usbFlowControl = GetFlowControlValue(m_strFlowControl);

            IniFile.SetUsbPort(usbPort);
            IniFile.SetUsbBaudRate(usbBaudRate);
            IniFile.SetUsbDataBits(usbDataBits);
            IniFile.SetUsbParity(usbParity);
            IniFile.SetUsbStopBits(usbStopBits);
            IniFile.SetUsbFlowControl(usbFlowControl);
        }

        /// <summary>
        /// 获取初始化Parity名
        /// </summary>
        /// <param name="parity">Parity</param>
        /// <returns>初始化Parity名</returns>
        public static string GetParityName(string parity)
        {
            string parityName = string.Empty;

            // The match is exact and case-sensitive against "None", "Odd" and "Even". "Mark",
            // "Space", "none" or null give an empty string.
            if (Enum.GetName(typeof(Parity), Parity.None).Equals(parity))
            {
                parityName = UserMessage.G24001;
            }

            if (Enum.GetName(typeof(Parity), Parity.Odd).Equals(parity))
            {
                parityName = UserMessage.G24002;
            }

            if (Enum.GetName(typeof(Parity), Parity.Even).Equals(parity))
            {
                parityName = UserMessage.G24003;
            }

            return parityName;
        }

        /// <summary>
        /// 获取初始化ParityValue
        /// </summary>
        /// <param name="parityName">Parity名</param>
        /// <returns>初始化ParityValue</returns>
        public static string GetParityValue(string parityName)
        {
            string parityValue = string.Empty;

            // This reverses GetParityName: G24002 returns "Odd", so a name passed through
            // GetParityName and then here comes back unchanged. An unmapped text gives an empty
            // string.
            if (UserMessage.G24001.Equals(parityName))
            {
                parityValue = Enum.GetName(typeof(Parity), Parity.None);
            }

            if (UserMessage.G24002.Equals(parityName))
            {
                parityValue = Enum.GetName(typeof(Parity), Parity.Odd);
            }

            if (UserMessage.G24003.Equals(parityName))
            {
                parityValue = Enum.GetName(typeof(Parity), Parity.Even);
            }

            return parityValue;
        }

        /// <summary>
        /// 获取初始化FlowControlName
        /// </summary>
        /// <param name="flowControl">FlowControl</param>
        /// <returns>初始化FlowControlName</returns>
        public static string GetFlowControlName(string flowControl)
        {
            string flowControlName = string.Empty;

            // Only None, XOnXOff and RequestToSend are mapped. A stored "RequestToSendXOnXOff" or
            // any other text yields an empty name.
            if (Enum.GetName(typeof(Handshake), Handshake.None).Equals(flowControl))
            {
                flowControlName = UserMessage.G22001;
            }

            if (Enum.GetName(typeof(Handshake), Handshake.XOnXOff).Equals(flowControl))
            {
                flowControlName = UserMessage.G22002;
            }

            if (Enum.GetName(typeof(Handshake), Handshake.RequestToSend).Equals(flowControl))
            {
                flowControlName = UserMessage.G22003;
            }

            return flowControlName;
        }

        /// <summary>
        /// 获取初始化FlowControlValue
        /// </summary>
        /// <param name="flowControlName">FlowControl名</param>
        /// <returns>初始化FlowControlValue</returns>
        public static string GetFlowControlValue(string flowControlName)
        {
            string flowControlValue = string.Empty;

            // This reverses GetFlowControlName: G22003 gives "RequestToSend". Unmatched texts,
            // including an empty field, give an empty string.
            if (UserMessage.G22001.Equals(flowControlName))
            {
                flowControlValue = Enum.GetName(typeof(Handshake), Handshake.None);
            }

            if (UserMessage.G22002.Equals(flowControlName))
            {
                flowControlValue = Enum.GetName(typeof(Handshake), Handshake.XOnXOff);
            }

            if (UserMessage.G22003.Equals(flowControlName))
            {
                flowControlValue = Enum.GetName(typeof(Handshake), Handshake.RequestToSend);
            }

            return flowControlValue;
        }
        #endregion
    }
}
