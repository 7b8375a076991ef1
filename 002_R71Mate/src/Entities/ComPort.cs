/*
 * Keeps the serial port settings in static fields shared by the whole program, and moves them
 * between the settings file and their display form. InitializeComPort reads the stored values
 * through IniFile, turning a bare port number into a COM name and the parity and handshake enum
 * names into localized text. ConfigComPort does the reverse and writes the values back. The
 * properties let a form read and change the fields between those two calls, and the GetInitial
 * methods fill the form's choice lists.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

using AlneBex.Files;
using R71Mate.UserMessages;
using R71Mate.Files;


namespace R71Mate.Entities
{
    public class ComPort
    {
        #region Private Data
        /// <summary>
        /// These fields are held in display form: the port as a name such as "COM3", and parity and
        /// flow control as localized texts rather than the stored enum names.
        /// </summary>
        private static string m_strPort;
        private static string m_strBaudRate;
        private static string m_strDataBits;
        private static string m_strParity;
        private static string m_strStopBits;
        private static string m_strFlowControl;
        #endregion

        #region Public Properties
        public static string PortValue
        {
            set
            { 
                m_strPort = value;
            }
            get
            {
                return m_strPort; 
            }
        }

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
        /// Returns a new list of the port names the system reports at the time of the call, so a
        /// port plugged in later shows up only on a later call.
        /// </summary>
        public static List<string> GetInitialComPortList()
        {
            List<string> lstPortName = new List<string>();
            
            lstPortName.AddRange(SerialPort.GetPortNames());

            return lstPortName;
        }

        public static List<string> GetInitialBaudRateList()
        {
            // Each GetInitial method copies its source into a new list, so a caller can add or
            // remove items without changing DDLItems.
            List<string> lstBaudRate = new List<string>();

            lstBaudRate.AddRange(DDLItems.RS232BaudRateList);

            return lstBaudRate;
        }

        public static List<string> GetInitialDataBitsList()
        {
            List<string> lstDataBits = new List<string>();

            lstDataBits.AddRange(DDLItems.DataBitsList);

            return lstDataBits;
        }

        public static List<string> GetInitialParityList()
        {
            List<string> lstParity = new List<string>();

            lstParity.AddRange(DDLItems.ParityList);

            return lstParity;
        }

        public static List<string> GetInitialStopBitsList()
        {
            List<string> lstStopBits = new List<string>();

            lstStopBits.AddRange(DDLItems.StopBitsList);

            return lstStopBits;
        }

        public static List<string> GetInitialFlowControlList()
        {
            List<string> lstFlowControl = new List<string>();

            lstFlowControl.AddRange(DDLItems.HandshakeList);

            return lstFlowControl;
        }

        public static void InitializeComPort()
        {
            string strPort = IniFile.GetComPort();
            string strBaudRate = IniFile.GetBaudRate();
            string strDataBits = IniFile.GetDataBits();
            string strParity = IniFile.GetParity();
            string strStopBits = IniFile.GetStopBits();
            string strFlowControl = IniFile.GetFlowControl();

            // A value starting with "/" is used unchanged as a device path. Any other stored value
            // gets the COM prefix, so "3" becomes "COM3".
            m_strPort = strPort.StartsWith("/") ? strPort : "COM" + strPort;
            m_strBaudRate = strBaudRate;
            m_strDataBits = strDataBits;
            // Parity and flow control are stored as enum names but shown as message texts. A
            // stored name with no mapping becomes an empty string here.
            m_strParity = GetParityName(strParity);
            m_strStopBits = strStopBits;
            m_strFlowControl = GetFlowControlName(strFlowControl);
        }

        public static void ConfigComPort()
        {
            // InitializeComPort or the PortValue setter must run first, because Replace on a null
            // field throws. Replace removes every "COM" in the name, so "COM3" is stored as "3"
            // and a path without "COM" is stored unchanged.
            string strPort = m_strPort.Replace("COM","");
            string strBaudRate = m_strBaudRate;
            string strDataBits = m_strDataBits;
            // Converts the display texts back to enum names. A text matching none of the three
            // known entries is written as an empty string.
            string strParity = GetParityValue(m_strParity);
            string strStopBits = m_strStopBits;
            string strFlowControl = GetFlowControlValue(m_strFlowControl);

            IniFile.SetComPort(strPort);
            IniFile.SetBaudRate(strBaudRate);
            IniFile.SetDataBits(strDataBits);
            IniFile.SetParity(strParity);
            IniFile.SetStopBits(strStopBits);
            IniFile.SetFlowControl(strFlowControl);
        }

        public static string GetParityName(string parity)
        {
            string name = string.Empty;

            // Only None, Odd and Even are mapped; Mark, Space or any other input, null included,
            // leaves the result empty. The checks are not chained with else, but the enum names
            // differ, so at most one of them can match.
            if( Enum.GetName(typeof(Parity),Parity.None).Equals(parity))
            {
                name = UserMessage.G24001;
            }

            if (Enum.GetName(typeof(Parity), Parity.Odd).Equals(parity))
            {
                name = UserMessage.G24002;
            }

            if (Enum.GetName(typeof(Parity), Parity.Even).Equals(parity))
            {
                name = UserMessage.G24003;
            }
            
            return name;
        }

        public static string GetParityValue(string parityName)
        {
            string value = string.Empty;

            // Works as the reverse of GetParityName by matching against the localized texts. If
            // two of those texts were equal, the later check would win.
            if( UserMessage.G24001.Equals(parityName))
            {
                value = Enum.GetName(typeof(Parity), Parity.None);
            }

            if (UserMessage.G24002.Equals(parityName))
            {
                value = Enum.GetName(typeof(Parity), Parity.Odd);
            }

            if (UserMessage.G24003.Equals(parityName))
            {
                value = Enum.GetName(typeof(Parity), Parity.Even);
            }
            
            return value;
        }

        public static string GetFlowControlName(string flowControl)
        {
            string name = string.Empty;

            // Only None, XOnXOff and RequestToSend are mapped. RequestToSendXOnXOff or any unknown
            // input gives an empty string.
            if( Enum.GetName(typeof(Handshake),Handshake.None).Equals(flowControl))
            {
                name = UserMessage.G22001;
            }

            if (Enum.GetName(typeof(Handshake), Handshake.XOnXOff).Equals(flowControl))
            {
                name = UserMessage.G22002;
            }

            if (Enum.GetName(typeof(Handshake), Handshake.RequestToSend).Equals(flowControl))
            {
                name = UserMessage.G22003;
            }

            return name;
        }

        public static string GetFlowControlValue(string flowControlName)
        {
            string value = string.Empty;

            // Works as the reverse of GetFlowControlName, matching the localized texts back to
            // Handshake names.
            if( UserMessage.G22001.Equals(flowControlName))
            {
                value = Enum.GetName(typeof(Handshake), Handshake.None);
            }

            if (UserMessage.G22002.Equals(flowControlName))
            {
                value = Enum.GetName(typeof(Handshake), Handshake.XOnXOff);
            }

            if (UserMessage.G22003.Equals(flowControlName))
            {
                value = Enum.GetName(typeof(Handshake), Handshake.RequestToSend);
            }

            return value;
        }
        #endregion
    }
}
