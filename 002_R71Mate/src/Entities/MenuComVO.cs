/*
 * Holds one communication port's settings as a serializable set of public fields. Numeric options
 * are UInt32 values that default to zero, and names and addresses are strings that default to
 * empty.
 */
using System;

namespace R71Mate.Entities
{
    [Serializable()]
    public class MenuComVO
    {
        public MenuComVO() { }


        public UInt32 Baud = 0;
        public UInt32 Parity = 0;
        public UInt32 Stop = 0;
        public UInt32 HandSh = 0;
        public UInt32 Ref_Bal = 0;
        public UInt32 DHCP = 0;

        /// <summary>
        /// Strings are kept exactly as assigned, and nothing here checks their format.
        /// </summary>
        public String AC_Print = string.Empty;
        public String AC_Tare = string.Empty ;
        public String AC_Zero = string.Empty;
        public String HostName = string.Empty;
        public String IPAddress = string.Empty;
        public String Gateway = string.Empty;
        public String SubnetMask = string.Empty;
        public String PrimaryDNS = string.Empty;
        public String SecondaryDNS = string.Empty;
    }
}
