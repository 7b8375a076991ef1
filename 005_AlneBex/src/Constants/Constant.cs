namespace AlneBex.Constants
{
    /// <summary>
    /// Fixed settings and the section and key names used in config.ini.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// ログファイルを暗号化するか（true：する false：しない）
        /// </summary>
        public static readonly bool IsLogEncrypt = true;

        public static readonly bool IsTestMenu = false;

        /// <summary>
        /// Numbers used as connection types, tab numbers, read types and sheet positions. The
        /// upper-case strings are the connection types as config.ini stores them.
        /// </summary>
        public static class Number
        {
            public const int Zero = 0;
            public const int One = 1;
            public const int Two = 2;
            public const int Three = 3;
            public const int Four = 4;
            public const int Five = 5;

            public const string ONE = "1";
            public const string TWO = "2";
            public const string THREE = "3";
        }

        public static class SectionKey
        {
            // 言語
            public static readonly string Language = "LANGUAGE";

            // 通信
            public static readonly string Connection = "CONNECTION";

            // シリアルポート
            public static readonly string SerialPort = "COM";

            // USB
            public static readonly string Usb = "USB";

            // TCP/IP
            public static readonly string TcpIp = "TCPIP";

            // ログ
            public static readonly string Log = "LOG";

            // ファイル
            public static readonly string File = "ARTFILE";
        }
        /// <summary>
        /// 言語のキー
        /// </summary>
        public static class LanguageKey
        {
            // 言語
            public static readonly string Language = "LANGUAGE";
        }

        /// <summary>
        /// 通信のキー
        /// </summary>
        public static class ConnectionKey
        {
            // 通信種別
            public static readonly string Type = "TYPE";
        }

        /// <summary>
        /// シリアルポートのキー
        /// </summary>
        public static class SerialPortKey
        {
            // COMポート
            public static readonly string Port = "PORT";

            // ボーレート
            public static readonly string BaudRate = "BAUDRATE";

            // データビット
            public static readonly string DataBits = "DATABITS";

            // パリティ
            public static readonly string Parity = "PARITY";

            // ストップビット
            public static readonly string StopBits = "STOPBITS";

            // フロー制御
            public static readonly string FlowControl = "FLOWCONTROL";
        }

        /// <summary>
        /// USBのキー
        /// </summary>
        public static class UsbKey
        {
            // USBポート
            public static readonly string Port = "PORT";

            // ボーレート
            public static readonly string BaudRate = "BAUDRATE";

            // データビット
            public static readonly string DataBits = "DATABITS";

            // パリティ
            public static readonly string Parity = "PARITY";

            // ストップビット
            public static readonly string StopBits = "STOPBITS";

            // フロー制御
            public static readonly string FlowControl = "FLOWCONTROL";
        }

        /// <summary>
        /// TCP/IPのキー
        /// </summary>
        public static class TcpIpKey
        {
            // IPアドレス
            public static readonly string Ip = "IP_ADDRESS";

            // TCP/IP Port
            public static readonly string Port = "PORT";
        }
        /// <summary>
        /// ログのキー
        /// </summary>
        public static class LogKey
        {
            // ログファイル出力先
            public static readonly string LogFile = "LOG_FILE";

            // ログファイル出力レベル
            public static readonly string LogLevel = "LOG_LEVEL";
        }

        /// <summary>
        /// ファイルのキー
        /// </summary>
        public static class FileKey
        {
            // ARTファイル
            public static readonly string ART_FILE = "ART_FILE";
        }
    }
}
