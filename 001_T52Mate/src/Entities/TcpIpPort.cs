/*
 * Holds the TCP/IP address and port as static strings shared by the whole process;
 * InitializeTcpIpPort loads them from IniFile and ConfigTcpIpPort writes them back. Changes made
 * through the properties are not saved until ConfigTcpIpPort runs.
 */
using T52Mate.Files;
using AlneBex.Files;

namespace T52Mate.Entities
{
    public class TcpIpPort
    {
        private static string m_strIpAddress;

        private static string m_strPort;

        public static string IpAddress
        {
            get { return m_strIpAddress; }
            set { m_strIpAddress = value; }
        }

        public static string Port
        {
            get { return m_strPort; }
            set { m_strPort = value; }
        }

        public static void InitializeTcpIpPort()
        {
            var str2 = string.Empty;
            var str3 = IniFile.GetTcpIpAddress();
            str2 = IniFile.GetTcpIpPort();
            m_strIpAddress = str3;
            m_strPort = str2;
        }

        public static void ConfigTcpIpPort()
        {
            IniFile.SetTcpIpAddress(m_strIpAddress);
            IniFile.SetTcpIpPort(m_strPort);
        }
    }
}
