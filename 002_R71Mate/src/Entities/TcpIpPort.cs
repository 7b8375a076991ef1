/*
 * Keeps the TCP/IP address and port as process-wide static strings and moves them to and from the
 * ini file. InitializeTcpIpPort loads them, callers change them through the properties, and
 * ConfigTcpIpPort writes the current values back. Both values stay null until InitializeTcpIpPort
 * or a setter runs.
 */
using AlneBex.Files;
using R71Mate.Files;
using R71Mate.UserMessages;


namespace R71Mate.Entities
{
    public class TcpIpPort
    {
        private static string m_strIpAddress;
        private static string m_strPort;

        public static string IpAddress
        {
            get { return TcpIpPort.m_strIpAddress; }
            set { TcpIpPort.m_strIpAddress = value; }
        }
        public static string Port
        {
            get { return TcpIpPort.m_strPort; }
            set { TcpIpPort.m_strPort = value; }
        }

        public static void InitializeTcpIpPort()
        {
            string strComputer = string.Empty;
            string strIpAddress = IniFile.GetTcpIpAddress();
            strComputer = IniFile.GetTcpIpPort();

            m_strIpAddress = strIpAddress;
            m_strPort = strComputer;
        }

        /// <summary>
        /// Configure New TCPIP Port
        /// </summary>
        public static void ConfigTcpIpPort()
        {
            string strComputer = string.Empty;
            string strIpAddress = TcpIpPort.m_strIpAddress;
            strComputer = TcpIpPort.m_strPort;


            // The address is written before the port, and both are written exactly as they are
            // held.
            IniFile.SetTcpIpAddress(strIpAddress);
            IniFile.SetTcpIpPort(strComputer);
        }
    }
}
