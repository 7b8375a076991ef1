/*
 * Holds the TCP/IP address and port as static strings. InitializeTcpIpPort loads them from the ini
 * file, the properties let callers read and change them, and ConfigTcpIpPort writes the current
 * values back. Changes made through the properties are not saved to the ini file unless
 * ConfigTcpIpPort runs.
 */
using MateTools.Files;

namespace MateTools.Entities
{
    /// <summary>
    /// TCP/IP键值对
    /// </summary>
    public class TcpIpPort
    {
        #region Fields

        /// <summary>
        /// IP地址
        /// </summary>
        private static string m_strIpAddress = null;

        /// <summary>
        /// 端口
        /// </summary>
        private static string m_strPort = null;

        #endregion

        #region Properties

        /// <summary>
        /// IP地址
        /// </summary>
        public static string IpAddress
        {
            set
            {
                m_strIpAddress = value;
            }
            get
            {
                return m_strIpAddress;
            }
        }

        /// <summary>
        /// 端口
        /// </summary>
        public static string Port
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

        #endregion

        #region Public Methods

        /// <summary>
        /// 初始化TCP/IP端口信息
        /// </summary>
        public static void InitializeTcpIpPort()
        {
            string ipAddress = string.Empty;
            string port = string.Empty;
            // Values are taken as stored, with no parsing or checks, so the address and port stay
            // text exactly as the ini file holds them.
            ipAddress = IniFile.GetTcpIpAddress();
            port = IniFile.GetTcpIpPort();
            m_strIpAddress = ipAddress;
            m_strPort = port;
        }

        /// <summary>
        /// 配置TCP/IP端口
        /// </summary>
        public static void ConfigTcpIpPort()
        {
            string ipAddress = m_strIpAddress;
            string port = m_strPort;
            // Writes whatever the fields hold at this moment, including values that were never
            // loaded.
            IniFile.SetTcpIpAddress(m_strIpAddress);
            IniFile.SetTcpIpPort(m_strPort);
        }

        #endregion
    }
}
