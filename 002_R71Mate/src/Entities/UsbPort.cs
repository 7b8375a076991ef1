/*
 * Keeps serial port settings as process-wide static strings, loads them from the ini file and
 * saves them back, and supplies the option lists for selection controls. InitializeUsbPort
 * converts stored values to display form: a bare port number gets a COM prefix, and the parity and
 * flow control enum names become message texts. ConfigUsbPort reverses each conversion before
 * writing. The name/value helpers handle three parity values and three handshake values, and
 * return an empty string for anything else.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using AlneBex.Files;
using R71Mate.Files;
using R71Mate.UserMessages;

namespace R71Mate.Entities
{
    public class UsbPort
    {
        private static string m_strPort;
        private static string m_strBaudRate;
        private static string m_strDataBits;
        private static string m_strParity;
        private static string m_strStopBits;
        private static string m_strFlowControl;


        /// <summary>
        /// Holds the display form, such as COM3 or a path starting with /.
        /// </summary>
        public static string PortValue
        {
            get { return UsbPort.m_strPort; }
            set { UsbPort.m_strPort = value; }
        }
        public static string BaudRateValue
        {
            get { return UsbPort.m_strBaudRate; }
            set { UsbPort.m_strBaudRate = value; }
        }
        public static string DataBitsValue
        {
            get { return UsbPort.m_strDataBits; }
            set { UsbPort.m_strDataBits = value; }
        }
        public static string ParityValue
        {
            get { return UsbPort.m_strParity; }
            set { UsbPort.m_strParity = value; }
        }
        public static string StopBitsValue
        {
            get { return UsbPort.m_strStopBits; }
            set { UsbPort.m_strStopBits = value; }
        }
        public static string FlowControlValue
        {
            get { return UsbPort.m_strFlowControl; }
            set { UsbPort.m_strFlowControl = value; }
        }

        /// <summary>
        /// Each list getter returns a new list, so callers can change it without touching the
        /// source; port names are read from the system on every call.
        /// </summary>
        public static List<string> GetInitialUsbPortList()
        {
            List<string> lstPortList = new List<string>();
            // get a list of serial port names.

            lstPortList.AddRange(SerialPort.GetPortNames());
            return lstPortList;
        }
        public static List<string> GetInitialBaudRateList()
        {
            List<string> lstBaudList = new List<string>();
            lstBaudList.AddRange(DDLItems.USBBaudRateList);
            return lstBaudList;
        }
        public static List<string> GetInitialDataBitsList()
        {
            List<string> lstBaudList = new List<string>();
            lstBaudList.AddRange(DDLItems.DataBitsList);
            return lstBaudList;
        }
        public static List<string> GetInitialParityList()
        {
            List<string> lstBaudList = new List<string>();
            lstBaudList.AddRange(DDLItems.ParityList);
            return lstBaudList;
        }
        public static List<string> GetInitialStopBitsList()
        {
            List<string> lstBaudList = new List<string>();
            lstBaudList.AddRange(DDLItems.StopBitsList);
            return lstBaudList;
        }
        public static List<string> GetInitialFlowControlList()
        {
            List<string> lstBaudList = new List<string>();
            lstBaudList.AddRange(DDLItems.HandshakeList);
            return lstBaudList;
        }

        /// <summary>
        /// Must run before the properties are read; until then they are null.
        /// </summary>
        public static void InitializeUsbPort()
        {
            string strPort = IniFile.GetUsbPort();
            string strBaudRate = IniFile.GetUsbBaudRate();
            string strDataBits = IniFile.GetUsbDataBits();
            string strParity = IniFile.GetUsbParity();
            string strStopBits = IniFile.GetUsbStopBits();
            string strFlowControl = IniFile.GetUsbFlowControl();
            // A stored value that starts with / is kept as a device path; any other value gets COM
            // in front, so "3" becomes "COM3".
            m_strPort = strPort.StartsWith("/") ? strPort : "COM" + strPort;
            m_strBaudRate = strBaudRate;
            m_strDataBits = strDataBits;
            // Parity and flow control are held as display texts; an unrecognised stored name
            // becomes an empty string.
            m_strParity = GetParityName(strParity);
            m_strStopBits = strStopBits;
            m_strFlowControl = GetFlowControlName(strFlowControl);
            
        }

        /// <summary>
        /// Expects the port value to have been set by InitializeUsbPort or the property; calling
        /// Replace on a null value would throw.
        /// </summary>
        public static void ConfigUsbPort()
        {
            // Removes every occurrence of COM, so "COM3" is saved as "3"; a path without COM is
            // saved unchanged.
            string strPort = UsbPort.m_strPort.Replace("COM", "");
            string strBaudRate = UsbPort.m_strBaudRate;
            string strDataBits = UsbPort.m_strDataBits;
            // An empty or unknown display text is saved as an empty string.
            string strParity = GetParityValue(UsbPort.m_strParity);
            string strStopBits = UsbPort.m_strStopBits;
            string strFlowControl = GetFlowControlValue(UsbPort.m_strFlowControl);


            IniFile.SetUsbPort(strPort);
            IniFile.SetUsbBaudRate(strBaudRate);
            IniFile.SetUsbDataBits(strDataBits);
            IniFile.SetUsbParity(strParity);
            IniFile.SetUsbStopBits(strStopBits);
            IniFile.SetUsbFlowControl(strFlowControl);
        }


        /// <summary>
        /// Maps the Parity enum names None, Odd and Even to their message texts; Mark, Space, null
        /// or any other text give an empty string.
        /// </summary>
        public static string GetParityName(string parity)
        {
            string result = string.Empty;
            if (Enum.GetName(typeof(Parity), Parity.None).Equals(parity))
            {
                result = UserMessage.G24001;
            }
            if (Enum.GetName(typeof(Parity), Parity.Odd).Equals(parity))
            {
                result = UserMessage.G24002;
            }
            if (Enum.GetName(typeof(Parity), Parity.Even).Equals(parity))
            {
                result = UserMessage.G24003;
            }
            return result;
        }
        /// <summary>
        /// Inverse of GetParityName. The checks run as separate ifs, so if two message texts were
        /// identical the later mapping would win; unmatched text returns an empty string.
        /// </summary>
        public static string GetParityValue(string parityName)
        {
            string result = string.Empty;
            if (UserMessage.G24001.Equals(parityName))
            {
                result = Enum.GetName(typeof(Parity),Parity.None);
            }
            if (UserMessage.G24002.Equals(parityName))
            {
                result = Enum.GetName(typeof(Parity), Parity.Odd);
            }
            if (UserMessage.G24003.Equals(parityName))
            {
                result = Enum.GetName(typeof(Parity), Parity.Even);
            }
            return result;
        }
        /// <summary>
        /// Maps the Handshake names None, XOnXOff and RequestToSend to message texts;
        /// RequestToSendXOnXOff and any other text give an empty string.
        /// </summary>
        public static string GetFlowControlName(string flowControl)
        {
            string result = string.Empty;
            if (Enum.GetName(typeof(Handshake), Handshake.None).Equals(flowControl))
            {
                result = UserMessage.G22001;
            }
            if (Enum.GetName(typeof(Handshake), Handshake.XOnXOff).Equals(flowControl))
            {
                result = UserMessage.G22002;
            }
            if (Enum.GetName(typeof(Handshake), Handshake.RequestToSend).Equals(flowControl))
            {
                result = UserMessage.G22003;
            }
            return result;
        }
        /// <summary>
        /// Inverse of GetFlowControlName, with the same empty-string result for unmatched text.
        /// </summary>
        public static string GetFlowControlValue(string flowControlName)
        {
            string result = string.Empty;
            if (UserMessage.G22001.Equals(flowControlName))
            {
                result = Enum.GetName(typeof(Handshake), Handshake.None);
            }
            if (UserMessage.G22002.Equals(flowControlName))
            {
                result = Enum.GetName(typeof(Handshake), Handshake.XOnXOff);
            }
            if (UserMessage.G22003.Equals(flowControlName))
            {
                result = Enum.GetName(typeof(Handshake), Handshake.RequestToSend);
            }
            return result;
        }
    }
}
