namespace R71Mate.Entities
{
    /// <summary>
    /// Values of Connection.ConnectType: 1 RS-232 and 2 USB (both through Balance), 3 TCP/IP (TcpBalance).
    /// </summary>
    public static class ConnectType
    {
        public const int ConnectOnlySerialPort = 1;
        public const int ConnectSerialPort = 2;
        public const int ConnectTcp = 3;
    }

    /// <summary>
    /// Read types of the library pages: Balance's ReadType 5 to 11 for L1 to L7.
    /// </summary>
    public static class OtherButton
    {
        public enum PageType
        {
            LIB_P1 = 5,
            LIB_P2,
            LIB_P3,
            LIB_P4,
            LIB_P5,
            LIB_P6,
            LIB_P7
        }
    }
}
