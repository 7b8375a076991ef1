/*
 * Holds the serial port settings as static strings that Balance reads when it configures the port.
 * InitializeComPort loads them from the ini file, turning the stored port number into a port name
 * and the stored Parity and Handshake member names into display strings from UserMessage.
 * ConfigComPort reverses both conversions and writes the values back. The paired Get…Name and
 * Get…Value methods do these conversions, and the GetInitial…List methods copy the choices offered
 * for each setting.
 */
#region

using System;
using System.Collections.Generic;
using System.IO.Ports;
using AlneBex.UserMessages;

#endregion

namespace AlneBex.Entities
{
    public class ComPort
    {
        private static string m_strPort;
        private static string m_strBaudRate;
        private static string m_strDataBits;
        /// <summary>
        /// Parity and flow control are held as display names, not enum names; the other settings
        /// are held as stored.
        /// </summary>
        private static string m_strParity;
        private static string m_strStopBits;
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
        /// To get initialize com list.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetInitialComPortList()
        {
            List<string> serialPortList = new List<string>();
            // Lists the port names present when called.
            serialPortList.AddRange(SerialPort.GetPortNames());

            return serialPortList;
        }

        /// <summary>
        /// To get initialize baud rate.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetInitialBaudRateList()
        {
            List<string> baudRateList = new List<string>();
            // Each call builds a new list, so callers can change it without touching the DDLItems
            // source.
            baudRateList.AddRange(DDLItems.RS232BaudRateList);

            return baudRateList;
        }

        /// <summary>
        /// To get initialize data bits.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetInitialDataBitsList()
        {
            List<string> dataBitsList = new List<string>();
            dataBitsList.AddRange(DDLItems.DataBitsList);

            return dataBitsList;
        }

        /// <summary>
        /// To get initialize parity.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetInitialParityList()
        {
            List<string> parityList = new List<string>();
            parityList.AddRange(DDLItems.ParityList);

            return parityList;
        }

        /// <summary>
        /// To get initialize stop bits.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetInitialStopBitsList()
        {
            List<string> stopBitsList = new List<string>();
            stopBitsList.AddRange(DDLItems.StopBitsList);

            return stopBitsList;
        }

        /// <summary>
        /// To get initialize flow control.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetInitialFlowControlList()
        {
            List<string> handshakeList = new List<string>();
            handshakeList.AddRange(DDLItems.HandshakeList);

            return handshakeList;
        }

        /// <summary>
        /// Initialize config of COM port.
        /// </summary>
        public static void InitializeComPort()
        {
            string comPort = AlneBex.Files.IniFile.GetComPort();
            string baudRate = AlneBex.Files.IniFile.GetBaudRate();
            string dataBits = AlneBex.Files.IniFile.GetDataBits();
            string parity = AlneBex.Files.IniFile.GetParity();
            string stopBits = AlneBex.Files.IniFile.GetStopBits();
            string flowControl = AlneBex.Files.IniFile.GetFlowControl();

            // The ini file stores only the port number. For example, 3 becomes "COM3"; a device path
            // such as /dev/ttyUSB0 is kept whole.
            m_strPort = comPort.StartsWith("/") ? comPort : "COM" + comPort;
            m_strBaudRate = baudRate;
            m_strDataBits = dataBits;
            m_strParity = GetParityName(parity);
            m_strStopBits = stopBits;
            m_strFlowControl = GetFlowControlName(flowControl);
        }

        /// <summary>
        /// Save config to the ini file.
        /// </summary>
        public static void ConfigComPort()
        {
            // Removes "COM" so the ini holds only the number again: "COM3" is stored as "3", the
            // reverse of InitializeComPort.
            string port = m_strPort.Replace("COM", "");
            string baudRate = m_strBaudRate;
            string dataBits = m_strDataBits;
            // Display names are turned back into enum names before saving; a name that matches no
            // choice is saved as an empty string.
            string parity = GetParityValue(m_strParity);
            string stopBits = m_strStopBits;
            string flowControl = GetFlowControlValue(m_strFlowControl);

            AlneBex.Files.IniFile.SetComPort(port);
            AlneBex.Files.IniFile.SetBaudRate(baudRate);
            AlneBex.Files.IniFile.SetDataBits(dataBits);
            AlneBex.Files.IniFile.SetParity(parity);
            AlneBex.Files.IniFile.SetStopBits(stopBits);
            AlneBex.Files.IniFile.SetFlowControl(flowControl);
        }

        /// <summary>
        /// To get parity name.
        /// </summary>
        /// <param name="parity"></param>
        /// <returns></returns>
        public static string GetParityName(string parity)
        {
            string parityName = string.Empty;


            // The checks are independent; any value other than the None, Odd or Even names (Mark
            // or Space, for example) gives an empty string.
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
        /// Reverse of GetParityName. An unmatched name gives an empty string, which Enum.Parse in
        /// Balance.InitializeSerialPort rejects.
        /// </summary>
        public static string GetParityValue(string parityName)
        {
            string parity = string.Empty;

            if (UserMessage.G24001.Equals(parityName))
            {
                parity = Enum.GetName(typeof(Parity), Parity.None);
            }

            if (UserMessage.G24002.Equals(parityName))
            {
                parity = Enum.GetName(typeof(Parity), Parity.Odd);
            }

            if (UserMessage.G24003.Equals(parityName))
            {
                parity = Enum.GetName(typeof(Parity), Parity.Even);
            }

            return parity;
        }

        /// <summary>
        /// To get flow control name.
        /// </summary>
        /// <param name="flowControl"></param>
        /// <returns></returns>
        public static string GetFlowControlName(string flowControl)
        {
            string flowControlName = string.Empty;

            // Covers None, XOnXOff and RequestToSend only; RequestToSendXOnXOff or any other value
            // gives an empty string.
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
        /// Reverse of GetFlowControlName. An unmatched display name gives an empty string, which
        /// Enum.Parse in Balance.InitializeSerialPort rejects.
        /// </summary>
        public static string GetFlowControlValue(string flowControlName)
        {
            string flowControl = string.Empty;

            if (UserMessage.G22001.Equals(flowControlName))
            {
                flowControl = Enum.GetName(typeof(Handshake), Handshake.None);
            }
            if (UserMessage.G22002.Equals(flowControlName))
            {
                flowControl = Enum.GetName(typeof(Handshake), Handshake.XOnXOff);
            }
            if (UserMessage.G22003.Equals(flowControlName))
            {
                flowControl = Enum.GetName(typeof(Handshake), Handshake.RequestToSend);
            }

            return flowControl;
        }
    }
}
