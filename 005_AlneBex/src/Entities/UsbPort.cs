/*
 * Keeps one set of serial settings for the USB connection in static fields shared by the whole
 * program, and reads and writes them through IniFile. InitializeUsbPort loads the raw INI values,
 * turning the port number into a port name and the parity and handshake enum names into the
 * display texts used by the drop-downs. The properties let the screen change these values, and
 * ConfigUsbPort turns them back and saves them. InitializeUsbPort has to run before ConfigUsbPort,
 * because ConfigUsbPort calls Replace on the port field, which is null until then. The GetInitial
 * methods hand out fresh copies of the option lists.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using AlneBex.Files;
using AlneBex.UserMessages;
using System.Windows.Forms;

namespace AlneBex.Entities
{
    public class UsbPort
    {
        #region Private Field
        /// <summary>
        /// Holds the port name, such as "COM3". The other fields hold baud rate, data bits and stop
        /// bits as read from the INI file, and parity and flow control as display texts rather than
        /// enum names.
        /// </summary>
        private static string m_strPort;
        private static string m_strBaudRate;
        private static string m_strDataBits;
        private static string m_strParity;
        private static string m_strStopBits;
        private static string m_strFlowControl;
        #endregion

        #region Public Field
        public static string PortValue
        {
            get
            {
                return UsbPort.m_strPort;
            }
            set
            {
                UsbPort.m_strPort = value;
            }
        }
        public static string BaudRateValue
        {
            get
            {
                return UsbPort.m_strBaudRate;
            }
            set
            {
                UsbPort.m_strBaudRate = value;
            }
        }
        public static string DataBitsValue
        {
            get
            {
                return UsbPort.m_strDataBits;
            }
            set
            {
                UsbPort.m_strDataBits = value;
            }
        }
        /// <summary>
        /// The setter stores any string unchecked, and a text that is not one of the three parity
        /// display texts is saved as an empty string by ConfigUsbPort.
        /// </summary>
        public static string ParityValue
        {
            get
            {
                return UsbPort.m_strParity;
            }
            set
            {
                UsbPort.m_strParity = value;
            }
        }
        public static string StopBitsValue
        {
            get
            {
                return UsbPort.m_strStopBits;
            }
            set
            {
                UsbPort.m_strStopBits = value;
            }
        }
        public static string FlowControlValue
        {
            get
            {
                return UsbPort.m_strFlowControl;
            }
            set
            {
                UsbPort.m_strFlowControl = value;
            }
        }
        #endregion
        
        #region Get Initial Value
        public static List<string> GetInitialUsbPortList()
        {
            List<string> usb =  new List<string>();
            // GetPortNames is queried on every call, so each new list shows the ports present at
            // that moment, and the caller may change the returned list.
            usb.AddRange( SerialPort.GetPortNames());
            return usb;
        }
        
        public static List<string> GetInitialBaudRateList()
        {
            // Copies DDLItems.USBBaudRateList, which stays empty until DDLItems.Initialize has
            // run, and the same holds for the lists copied below. Each call returns a new list, so
            // edits by the caller never reach the shared list.
            List<string> usb =  new List<string>();
            usb.AddRange(DDLItems.USBBaudRateList);
            return usb;
        }

        public static List<string> GetInitialDataBitsList()
        {
            List<string> usb =  new List<string>();
            usb.AddRange(DDLItems.DataBitsList);
            return usb;
        }

        public static List<string> GetInitialParityList()
        {
            List<string> usb =  new List<string>();
            usb.AddRange(DDLItems.ParityList);
            return usb;
        }
        
        public static List<string> GetInitialStopBitsList()
        {
            List<string> usb =  new List<string>();
            usb.AddRange(DDLItems.StopBitsList);
            return usb;
        }
        
        public static List<string> GetInitialFlowControlList()
        {
            List<string> usb =  new List<string>();
            usb.AddRange(DDLItems.HandshakeList);
            return usb;
        }
        #endregion
        
        #region Initialize USB Port
        public static void InitializeUsbPort()
        {
            string port = IniFile.GetUsbPort();
            string baudRate = IniFile.GetUsbBaudRate();
            string dataBits = IniFile.GetUsbDataBits();
            string parity = IniFile.GetUsbParity();
            string stopBits = IniFile.GetUsbStopBits();
            string flowControl = IniFile.GetUsbFlowControl();


            // An INI value of "3" becomes "COM3", and an empty value becomes just "COM"; a device
            // path such as /dev/ttyUSB0 is kept whole.
            m_strPort = port.StartsWith("/") ? port : "COM" + port;
            // Baud rate, data bits and stop bits are kept as the raw INI strings, with no check
            // against the drop-down lists.
            m_strBaudRate = baudRate;
            m_strDataBits = dataBits;
            // An INI value that is not one of the three enum names handled by these conversions
            // leaves the field empty.
            m_strParity = GetParityName(parity);
            m_strStopBits = stopBits;
            m_strFlowControl = GetFlowControlName(flowControl);
        }
        #endregion
        
        #region Config USB Port
        public static void ConfigUsbPort()
        {
            // Replace strips every "COM" in the name, so "COM3" is saved as "3", the form
            // InitializeUsbPort reads back. A "/" path has no "COM" and is saved whole.
            string port = m_strPort.Replace("COM", "");
            string baudRate = m_strBaudRate;
            string dataBits = m_strDataBits;
            string parity = GetParityValue(m_strParity);
            string stopBits = m_strStopBits;
            string flowControl = GetFlowControlValue(m_strFlowControl);

            IniFile.SetUsbPort(port);
            IniFile.SetUsbBaudRate(baudRate);
            IniFile.SetUsbDataBits(dataBits);
            IniFile.SetUsbParity(parity);
            IniFile.SetUsbStopBits(stopBits);
            IniFile.SetUsbFlowControl(flowControl);
        }
        #endregion

        #region Name & Value
        /// <summary>
        /// Maps a Parity enum name read from the INI file to its display text: "None", "Odd" and
        /// "Even" give G24001, G24002 and G24003, the three entries of DDLItems.ParityList. The
        /// comparison is case-sensitive, so "odd" or "Mark" give an empty string.
        /// </summary>
        public static string GetParityName(string parity)
        {
            string parityName = string.Empty;
            
            if (Enum.GetName(typeof(System.IO.Ports.Parity), System.IO.Ports.Parity.None).Equals(parity))
            {
                parityName = UserMessage.G24001;
            }
            if (Enum.GetName(typeof(System.IO.Ports.Parity), System.IO.Ports.Parity.Odd).Equals(parity))
            {
                parityName = UserMessage.G24002;
            }
            if (Enum.GetName(typeof(System.IO.Ports.Parity), System.IO.Ports.Parity.Even).Equals(parity))
            {
                parityName = UserMessage.G24003;
            }

            return parityName;
        }

        /// <summary>
        /// Reverses GetParityName: a display text becomes the enum name written to the INI file,
        /// and a text matching none of the three gives an empty string.
        /// </summary>
        public static string GetParityValue(string parityName)
        {
            string parity = string.Empty;

            if (UserMessage.G24001.Equals(parityName))
            {
                parity = Enum.GetName(typeof(System.IO.Ports.Parity), System.IO.Ports.Parity.None);
            }
            if (UserMessage.G24002.Equals(parityName))
            {
                parity = Enum.GetName(typeof(System.IO.Ports.Parity), System.IO.Ports.Parity.Odd);
            }
            if (UserMessage.G24003.Equals(parityName))
            {
                parity = Enum.GetName(typeof(System.IO.Ports.Parity), System.IO.Ports.Parity.Even);
            }

            return parity;
        }

        /// <summary>
        /// Does the same mapping for Handshake: "None", "XOnXOff" and "RequestToSend" give G22001,
        /// G22002 and G22003, the entries of DDLItems.HandshakeList. "RequestToSendXOnXOff" and any
        /// other text give an empty string.
        /// </summary>
        public static string GetFlowControlName(string flowControl)
        {
            string flowControlName = string.Empty;

            if (Enum.GetName(typeof(System.IO.Ports.Handshake), System.IO.Ports.Handshake.None).Equals(flowControl))
            {
                flowControlName = UserMessage.G22001;
            }
            if (Enum.GetName(typeof(System.IO.Ports.Handshake), System.IO.Ports.Handshake.XOnXOff).Equals(flowControl))
            {
                flowControlName = UserMessage.G22002;
            }
            if (Enum.GetName(typeof(System.IO.Ports.Handshake), System.IO.Ports.Handshake.RequestToSend).Equals(flowControl))
            {
                flowControlName = UserMessage.G22003;
            }

            return flowControlName;
        }

        /// <summary>
        /// Turns a flow-control display text back into the Handshake enum name for the INI file. A
        /// value loaded by InitializeUsbPort and saved unchanged comes back as the same name, and
        /// unknown text is saved as an empty string.
        /// </summary>
        public static string GetFlowControlValue(string flowControlName)
        {
            string flowControl = string.Empty;

            if (UserMessage.G22001.Equals(flowControlName))
            {
                flowControl = Enum.GetName(typeof(System.IO.Ports.Handshake), System.IO.Ports.Handshake.None);
            }
            if (UserMessage.G22002.Equals(flowControlName))
            {
                flowControl = Enum.GetName(typeof(System.IO.Ports.Handshake), System.IO.Ports.Handshake.XOnXOff);
            }
            if (UserMessage.G22003.Equals(flowControlName))
            {
                flowControl = Enum.GetName(typeof(System.IO.Ports.Handshake), System.IO.Ports.Handshake.RequestToSend);
            }

            return flowControl;
        }
        #endregion 
    }
}
