/*
 * Keeps the serial port settings as static strings shared by the whole process, supplies a choice
 * list for each setting and moves the settings to and from IniFile. InitializeUsbPort loads them
 * and turns the stored parity and handshake enum names into UserMessage display texts. The
 * properties then read and change those texts, and ConfigUsbPort converts them back and saves
 * them. ConfigUsbPort needs InitializeUsbPort or the PortValue setter to have run first, because
 * it calls Replace on the port string.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using T52Mate.Files;
using T52Mate.UserMessages;
using AlneBex.Files;

namespace T52Mate.Entities
{
    public class UsbPort
    {
        private static string m_strPort;

        private static string m_strBaudRate;

        private static string m_strDataBits;

        /// <summary>
        /// Holds a UserMessage display text, not a Parity enum name; ConfigUsbPort maps it back
        /// through GetParityValue.
        /// </summary>
        private static string m_strParity;

        private static string m_strStopBits;

        /// <summary>
        /// Holds a UserMessage display text, not a Handshake name; ConfigUsbPort maps it back
        /// through GetFlowControlValue.
        /// </summary>
        private static string m_strFlowControl;

        public static string PortValue
        {
            get { return m_strPort; }
            set { m_strPort = value; }
        }

        public static string BaudRateValue
        {
            get { return m_strBaudRate; }
            set { m_strBaudRate = value; }
        }

        public static string DataBitsValue
        {
            get { return m_strDataBits; }
            set { m_strDataBits = value; }
        }

        public static string ParityValue
        {
            get { return m_strParity; }
            set { m_strParity = value; }
        }

        public static string StopBitsValue
        {
            get { return m_strStopBits; }
            set { m_strStopBits = value; }
        }

        public static string FlowControlValue
        {
            get { return m_strFlowControl; }
            set { m_strFlowControl = value; }
        }

        /// <summary>
        /// Lists the serial port names the system reports at the time of the call, so a device
        /// plugged in later appears on the next call; each call returns a new list the caller may
        /// change.
        /// </summary>
        public static List<string> GetInitialUsbPortList()
        {
            var list = new List<string>();
            list.AddRange(SerialPort.GetPortNames());
            return list;
        }

        /// <summary>
        /// Copies DDLItems.USBBaudRateList, so changes to the returned list do not reach the shared
        /// items; the other list getters below follow the same pattern.
        /// </summary>
        public static List<string> GetInitialBaudRateList()
        {
            var list = new List<string>();
            list.AddRange(DDLItems.USBBaudRateList);
            return list;
        }

        public static List<string> GetInitialDataBitsList()
        {
            var list = new List<string>();
            list.AddRange(DDLItems.DataBitsList);
            return list;
        }

        public static List<string> GetInitialParityList()
        {
            var list = new List<string>();
            list.AddRange(DDLItems.ParityList);
            return list;
        }

        public static List<string> GetInitialStopBitsList()
        {
            var list = new List<string>();
            list.AddRange(DDLItems.StopBitsList);
            return list;
        }

        public static List<string> GetInitialFlowControlList()
        {
            var list = new List<string>();
            list.AddRange(DDLItems.HandshakeList);
            return list;
        }

        /// <summary>
        /// Settings store the port number without its prefix. "COM" is added here, so a stored "3"
        /// becomes "COM3"; a Linux device path ("/dev/ttyUSB0") is kept whole.
        /// </summary>
        public static void InitializeUsbPort()
        {
            var usbPort = IniFile.GetUsbPort();
            var usbBaudRate = IniFile.GetUsbBaudRate();
            var usbDataBits = IniFile.GetUsbDataBits();
            var usbParity = IniFile.GetUsbParity();
            var usbStopBits = IniFile.GetUsbStopBits();
            var usbFlowControl = IniFile.GetUsbFlowControl();
            m_strPort = usbPort.StartsWith("/") ? usbPort : "COM" + usbPort;
            m_strBaudRate = usbBaudRate;
            m_strDataBits = usbDataBits;
            m_strParity = GetParityName(usbParity);
            m_strStopBits = usbStopBits;
            m_strFlowControl = GetFlowControlName(usbFlowControl);
        }

        public static void ConfigUsbPort()
        {
            // Replace removes every "COM" in the string, so "COM3" is saved as "3" and
            // InitializeUsbPort reads it back as "COM3"; "/dev/ttyUSB0" has no "COM" and is saved
            // unchanged.
            var usbPort = m_strPort.Replace("COM", "");
            var strBaudRate = m_strBaudRate;
            var strDataBits = m_strDataBits;
            // A display text that matches none of the three parity texts becomes an empty string,
            // and that empty string is what gets saved.
            var parityValue = GetParityValue(m_strParity);
            var strStopBits = m_strStopBits;
            var flowControlValue = GetFlowControlValue(m_strFlowControl);
            IniFile.SetUsbPort(usbPort);
            IniFile.SetUsbBaudRate(strBaudRate);
            IniFile.SetUsbDataBits(strDataBits);
            IniFile.SetUsbParity(parityValue);
            IniFile.SetUsbStopBits(strStopBits);
            IniFile.SetUsbFlowControl(flowControlValue);
        }

        /// <summary>
        /// Compares the value with the enum names "None", "Odd" and "Even" (Enum.GetName returns
        /// the member name) and returns the matching display text; any other value, such as "Mark",
        /// "Space" or null, gives an empty string.
        /// </summary>
        public static string GetParityName(string parity)
        {
            var str = string.Empty;
            if (Enum.GetName(typeof (Parity), Parity.None).Equals(parity))
            {
                str = UserMessage.G24001;
            }
            if (Enum.GetName(typeof (Parity), Parity.Odd).Equals(parity))
            {
                str = UserMessage.G24002;
            }
            if (Enum.GetName(typeof (Parity), Parity.Even).Equals(parity))
            {
                str = UserMessage.G24003;
            }
            return str;
        }

        /// <summary>
        /// Maps a display text back to its enum name, and unknown text gives an empty string, so a
        /// round trip keeps only None, Odd and Even.
        /// </summary>
        public static string GetParityValue(string parityName)
        {
            var result = string.Empty;
            if (UserMessage.G24001.Equals(parityName))
            {
                result = Enum.GetName(typeof (Parity), Parity.None);
            }
            if (UserMessage.G24002.Equals(parityName))
            {
                result = Enum.GetName(typeof (Parity), Parity.Odd);
            }
            if (UserMessage.G24003.Equals(parityName))
            {
                result = Enum.GetName(typeof (Parity), Parity.Even);
            }
            return result;
        }

        /// <summary>
        /// Only None, XOnXOff and RequestToSend have display texts; RequestToSendXOnXOff and any
        /// unknown value give an empty string.
        /// </summary>
        public static string GetFlowControlName(string flowControl)
        {
            var str = string.Empty;
            if (Enum.GetName(typeof (Handshake), Handshake.None).Equals(flowControl))
            {
                str = UserMessage.G22001;
            }
            if (Enum.GetName(typeof (Handshake), Handshake.XOnXOff).Equals(flowControl))
            {
                str = UserMessage.G22002;
            }
            if (Enum.GetName(typeof (Handshake), Handshake.RequestToSend).Equals(flowControl))
            {
                str = UserMessage.G22003;
            }
            return str;
        }

        /// <summary>
        /// Returns the Handshake member name that IniFile stores, e.g. the G22002 text gives
        /// "XOnXOff"; unknown text gives an empty string.
        /// </summary>
        public static string GetFlowControlValue(string flowControlName)
        {
            var result = string.Empty;
            if (UserMessage.G22001.Equals(flowControlName))
            {
                result = Enum.GetName(typeof (Handshake), Handshake.None);
            }
            if (UserMessage.G22002.Equals(flowControlName))
            {
                result = Enum.GetName(typeof (Handshake), Handshake.XOnXOff);
            }
            if (UserMessage.G22003.Equals(flowControlName))
            {
                result = Enum.GetName(typeof (Handshake), Handshake.RequestToSend);
            }
            return result;
        }
    }
}
