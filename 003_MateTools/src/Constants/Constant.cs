using System;

namespace MateTools.Constants
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 区域
        /// </summary>
        public static class SectionKey
        {
            /// <summary>
            /// 语言
            /// </summary>
            public static readonly string Language = "LANGUAGE";

            /// <summary>
            /// 连接
            /// </summary>
            public static readonly string Connection = "CONNECTION";

            /// <summary>
            /// 串口
            /// </summary>
            public static readonly string SerialPort = "COM";

            /// <summary>
            /// USB
            /// </summary>
            public static readonly string Usb = "USB";

            /// <summary>
            /// TCP/IP
            /// </summary>
            public static readonly string TcpIp = "TCPIP";
        }

        /// <summary>
        /// 区域中的键值
        /// </summary>
        public static class LanguageKey
        {
            /// <summary>
            /// 语言
            /// </summary>
            public static readonly string Language = "LANGUAGE";
        }

        /// <summary>
        /// 区域中的键值
        /// </summary>
        public static class ConnectionKey
        {
            /// <summary>
            /// 类型
            /// </summary>
            public static readonly string Type = "TYPE";
        }

        /// <summary>
        /// 区域中的键值
        /// </summary>
        public static class SerialPortKey
        {
            /// <summary>
            /// Port
            /// </summary>
            public static readonly string Port = "PORT";

            /// <summary>
            /// Baud Rate
            /// </summary>
            public static readonly string BaudRate = "BAUDRATE";

            /// <summary>
            /// Data Bits
            /// </summary>
            public static readonly string DataBits = "DATABITS";

            /// <summary>
            /// Parity
            /// </summary>
            public static readonly string Parity = "PARITY";

            /// <summary>
            /// Stop Bits
            /// </summary>
            public static readonly string StopBits = "STOPBITS";

            /// <summary>
            /// Flow Control
            /// </summary>
            public static readonly string FlowControl = "FLOWCONTROL";
        }

        /// <summary>
        /// 区域中的键值
        /// </summary>
        public static class UsbKey
        {
            /// <summary>
            /// Port
            /// </summary>
            public static readonly string Port = "PORT";

            /// <summary>
            /// Baud Rate
            /// </summary>
            public static readonly string BaudRate = "BAUDRATE";

            /// <summary>
            /// Data Bits
            /// </summary>
            public static readonly string DataBits = "DATABITS";

            /// <summary>
            /// Parity
            /// </summary>
            public static readonly string Parity = "PARITY";

            /// <summary>
            /// Stop Bits
            /// </summary>
            public static readonly string StopBits = "STOPBITS";

            /// <summary>
            /// Flow Control
            /// </summary>
            public static readonly string FlowControl = "FLOWCONTROL";
        }

        /// <summary>
        /// 区域中的键值
        /// </summary>
        public static class TcpIpKey
        {
            /// <summary>
            /// IP Address
            /// </summary>
            public static readonly string Ip = "IP_ADDRESS";

            /// <summary>
            /// Port
            /// </summary>
            public static readonly string Port = "PORT";
        }
    }
}
