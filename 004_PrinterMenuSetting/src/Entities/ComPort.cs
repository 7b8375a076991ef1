/*
 * Holds the six serial settings as shared strings that InitializeSerialPort reads.
 * InitializeComPort loads them from the ini file, turning parity and flow-control enum names into
 * UserMessage display text. ConfigComPort turns that text back into enum names and writes the
 * settings to the ini file. The Get...List methods supply the choices for each setting, and the
 * four Name and Value methods convert between the two forms in both directions.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using PrinterMenuSetting.Files;
using PrinterMenuSetting.UserMessages;

namespace PrinterMenuSetting.Entities
{
    public class ComPort
    {
        /// <summary>
        /// Either "COM" plus the stored number, or a full path starting with "/".
        /// </summary>
        private static String m_strPort;
        private static String m_strBaudRate;
        private static String m_strDataBits;
        /// <summary>
        /// Holds display text, not the enum name; GetParityValue converts it back, and
        /// m_strFlowControl works the same way.
        /// </summary>
        private static String m_strParity;
        private static String m_strStopBits;
        private static String m_strFlowControl;

        #region Propeties
        public static String PortValue
        {
            get
            {
                return m_strPort;
            }
            set
            {
                m_strPort = value;
            }
        }

        public static String BaudRateValue
        {
            get
            {
                return m_strBaudRate;
            }
            set
            {
                m_strBaudRate = value;
            }
        }

        public static String DataBitsValue
        {
            get
            {
                return m_strDataBits;
            }
            set
            {
                m_strDataBits = value;
            }
        }

        public static String ParityValue
        {
            get
            {
                return m_strParity;
            }
            set
            {
                m_strParity = value;
            }
        }

        public static String StopBitsValue
        {
            get
            {
                return m_strStopBits;
            }
            set
            {
                m_strStopBits = value;
            }
        }

        public static String FlowControlValue
        {
            get
            {
                return m_strFlowControl;
            }
            set
            {
                m_strFlowControl = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Lists the ports the system reports at the time of the call, so the result can differ
        /// between calls.
        /// </summary>
        public static List<String> GetInitialComPortList()
        {
            List<String> comPortList = new List<string>();

            comPortList.AddRange(SerialPort.GetPortNames());

            return comPortList;
        }

        /// <summary>
        /// Baud rates offered as text; InitializeSerialPort converts the chosen one with
        /// Convert.ToInt32.
        /// </summary>
        public static List<String> GetInitialBaudRateList()
        {
            List<String> baudRateList = new List<String>();

            baudRateList.Add("600");
            baudRateList.Add("1200");
            baudRateList.Add("2400");
            baudRateList.Add("4800");
            baudRateList.Add("9600");
            baudRateList.Add("19200");
            baudRateList.Add("38400");

            return baudRateList;
        }

        public static List<String> GetInitialDataBitsList()
        {
            List<String> dataBitsList = new List<String>();

            dataBitsList.Add("7");
            dataBitsList.Add("8");

            return dataBitsList;
        }

        /// <summary>
        /// Entries are the same strings GetParityName returns, in None, Odd, Even order, so a
        /// loaded value matches one of them.
        /// </summary>
        public static List<String> GetInitialParityList()
        {
            List<String> parityList = new List<String>();

            parityList.Add(UserMessage.I301);
            parityList.Add(UserMessage.I302);
            parityList.Add(UserMessage.I303);

            return parityList;
        }

        /// <summary>
        /// Only 1 and 2 are offered, although InitializeSerialPort also accepts "1.5".
        /// </summary>
        public static List<String> GetInitialStopBitsList()
        {
            List<String> stopBitsList = new List<String>();

            stopBitsList.Add("1");
            stopBitsList.Add("2");

            return stopBitsList;
        }

        /// <summary>
        /// Entries match GetFlowControlName's outputs for None, XOnXOff and RequestToSend.
        /// </summary>
        public static List<String> GetInitialFlowControlList()
        {
            List<String> flowControlList = new List<String>();

            flowControlList.Add(UserMessage.I304);
            flowControlList.Add(UserMessage.I305);
            flowControlList.Add(UserMessage.I306);

            return flowControlList;
        }

        /// <summary>
        /// A bare port number from the ini becomes "COMn", so "3" becomes "COM3". Parity and
        /// flow-control names the converters do not know become String.Empty.
        /// </summary>
        public static void InitializeComPort()
        {
            //Get Config Data From Ini.
            String strPortNumber = IniFile.GetComPort();
            String strBaudRate = IniFile.GetBaudRate();
            String strDataBits = IniFile.GetDataBits();
            String strParity = IniFile.GetParity();
            String strStopBits = IniFile.GetStopBits();
            String strFlowControl = IniFile.GetFlowControl();

            //Config Data To This Instance.
            // A Linux device path (/dev/tty...) is stored whole and kept whole.
            m_strPort = strPortNumber.StartsWith("/") ? strPortNumber : "COM" + strPortNumber;
            m_strBaudRate = strBaudRate;
            m_strDataBits = strDataBits;
            m_strParity = GetParityName(strParity);
            m_strStopBits = strStopBits;
            m_strFlowControl = GetFlowControlName(strFlowControl);
        }

        /// <summary>
        /// Reverses InitializeComPort: "COM3" is stored as "3", and a path without "COM" is stored
        /// whole. Parity and flow control go back to enum names, or to String.Empty if the display
        /// text no longer equals the current UserMessage strings.
        /// </summary>
        public static void ConfigComPort()
        {
            String strPortNumber = m_strPort.Replace("COM", "");
            String strBaudRate = m_strBaudRate;
            String strDataBits = m_strDataBits;
            String strParity = GetParityValue(m_strParity);
            String strStopBits = m_strStopBits;
            String strFlowControl = GetFlowControlValue(m_strFlowControl);

            IniFile.SetComPort(strPortNumber);
            IniFile.SetBaudRate(strBaudRate);
            IniFile.SetDataBits(strDataBits);
            IniFile.SetParity(strParity);
            IniFile.SetStopBits(strStopBits);
            IniFile.SetFlowControl(strFlowControl);
        }

        /// <summary>
        /// Maps None, Odd and Even to display strings; any other input, including Mark, Space or
        /// null, gives String.Empty.
        /// </summary>
        public static String GetParityName(String parity)
        {
            String strPairtyName = String.Empty;

            if ((Enum.GetName(typeof(Parity), Parity.None)).Equals(parity))
            {
                strPairtyName = UserMessage.I301;
            }
            if ((Enum.GetName(typeof(Parity), Parity.Odd)).Equals(parity))
            {
                strPairtyName = UserMessage.I302;
            }
            if ((Enum.GetName(typeof(Parity), Parity.Even)).Equals(parity))
            {
                strPairtyName = UserMessage.I303;
            }

            return strPairtyName;
        }

        /// <summary>
        /// Inverse of GetParityName with exact comparison; text that differs from the current
        /// UserMessage strings yields String.Empty, which Enum.Parse in InitializeSerialPort
        /// rejects.
        /// </summary>
        public static String GetParityValue(String parityName)
        {
            String strPairtyValue = String.Empty;

            if (UserMessage.I301.Equals(parityName))
            {
                strPairtyValue = Enum.GetName(typeof(Parity), Parity.None);
            }
            if (UserMessage.I302.Equals(parityName))
            {
                strPairtyValue = Enum.GetName(typeof(Parity), Parity.Odd);
            }
            if (UserMessage.I303.Equals(parityName))
            {
                strPairtyValue = Enum.GetName(typeof(Parity), Parity.Even);
            }

            return strPairtyValue;
        }

        /// <summary>
        /// Maps None, XOnXOff and RequestToSend to display strings; RequestToSendXOnXOff and
        /// unknown names give String.Empty.
        /// </summary>
        public static String GetFlowControlName(String flowControl)
        {
            String strFlowControlName = String.Empty;

            if ((Enum.GetName(typeof(Handshake), Handshake.None)).Equals(flowControl))
            {
                strFlowControlName = UserMessage.I304;
            }
            if ((Enum.GetName(typeof(Handshake), Handshake.XOnXOff)).Equals(flowControl))
            {
                strFlowControlName = UserMessage.I305;
            }
            if ((Enum.GetName(typeof(Handshake), Handshake.RequestToSend)).Equals(flowControl))
            {
                strFlowControlName = UserMessage.I306;
            }

            return strFlowControlName;
        }

        /// <summary>
        /// Inverse of GetFlowControlName, with the same exact-match rule and String.Empty fallback.
        /// </summary>
        public static String GetFlowControlValue(String flowControlName)
        {
            String strFlowControlValue = String.Empty;

            if (UserMessage.I304.Equals(flowControlName))
            {
                strFlowControlValue = Enum.GetName(typeof(Handshake), Handshake.None);
            }
            if (UserMessage.I305.Equals(flowControlName))
            {
                strFlowControlValue = Enum.GetName(typeof(Handshake), Handshake.XOnXOff);
            }
            if (UserMessage.I306.Equals(flowControlName))
            {
                strFlowControlValue = Enum.GetName(typeof(Handshake), Handshake.RequestToSend);
            }

            return strFlowControlValue;
        }
        #endregion
    }
}
