namespace T52Mate.Constants
{
    /// <summary>
    /// config.ini section and key names, library sizes and the codes that the screens pass to
    /// Balance and TcpBalance. The codes are const because the screens use them as case labels.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// Connection.ConnectType codes (config.ini CONNECTION/TYPE): 1 serial, 2 USB, 3 TCP/IP.
        /// </summary>
        public const int CONNECT_COM = 1;
        public const int CONNECT_USB = 2;
        public const int CONNECT_TCP = 3;

        /// <summary>
        /// Balance.ReadType codes handled when a read list ends: 5 alibi memory, 8 editable memory
        /// index.
        /// </summary>
        public const int READTYPE_ALIBI = 5;
        public const int READTYPE_LIBRARY = 8;

        /// <summary>
        /// Indexes of ddl_P1_PrintTemplate, in the order of T52MenuUtil.TID_PrintTemplate.
        /// </summary>
        public const int PrintTemplate_Simple = 0;
        public const int PrintTemplate_Custom1 = 1;
        public const int PrintTemplate_Custom2 = 2;
        public const int PrintTemplate_Custom3 = 3;
        public const int PrintTemplate_Custom4 = 4;
        public const int PrintTemplate_Custom5 = 5;

        /// <summary>
        /// Print field codes of the ten user strings (T52MenuUtil.TID_Field).
        /// </summary>
        public const uint PrintTemplate_Variable_Edit1 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String1;
        public const uint PrintTemplate_Variable_Edit2 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String2;
        public const uint PrintTemplate_Variable_Edit3 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String3;
        public const uint PrintTemplate_Variable_Edit4 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String4;
        public const uint PrintTemplate_Variable_Edit5 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String5;
        public const uint PrintTemplate_Variable_Edit6 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String6;
        public const uint PrintTemplate_Variable_Edit7 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String7;
        public const uint PrintTemplate_Variable_Edit8 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String8;
        public const uint PrintTemplate_Variable_Edit9 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String9;
        public const uint PrintTemplate_Variable_Edit10 = (uint)Entities.T52MenuUtil.TID_Field.TID_Print_String10;

        /// <summary>
        /// The connection codes above, as the library screens name them.
        /// </summary>
        public static class Connect
        {
            public const int ConnectSerial = CONNECT_COM;
            public const int ConnectUSB = CONNECT_USB;
            public const int ConnectTcp = CONNECT_TCP;
        }

        public static class ConnectType
        {
            public const int BalanceRS232 = CONNECT_COM;
            public const int BalanceUSB = CONNECT_USB;
            public const int BalanceTCP = CONNECT_TCP;
            public const int Com = CONNECT_COM;
            public const int Usb = CONNECT_USB;
            public const int TCP = CONNECT_TCP;
        }

        public static class ReadType
        {
            // Print template read (Balance case 7).
            public const int PrintRead = 7;
        }

        /// <summary>
        /// Write types passed to Admin_Check_OP: 1 is the menu write.
        /// </summary>
        public static class OperationType
        {
            public const int Library3 = 3;
        }

        public static class SectionKey
        {
            public static readonly string Connection = "CONNECTION";
            public static readonly string File = "T52FILE";
        }

        public static class ConnectionKey
        {
            public static readonly string Type = "TYPE";
        }

        /// <summary>
        /// Last folders used for each kind of file.
        /// </summary>
        public static class FileKey
        {
            public static readonly string MenuFile = "MENU_FILE";
            public static readonly string PrintFile = "PRINT_FILE";
            public static readonly string WEIGHINGLIB_FILE = "WEIGHINGLIB_FILE";
            public static readonly string COUNTINGLIB_FILE = "COUNTINGLIB_FILE";
            public static readonly string CHECKLIB_FILE = "CHECKLIB_FILE";
            public static readonly string USERIB_FILE = "USERLIB_FILE";
            public static readonly string ALIBIMEM_FILE = "ALIBIMEM_FILE";
            public static readonly string EDTMEM_FILE = "EDTMEM_FILE";
        }

        /// <summary>
        /// Library slots: every library except the user library holds WeighingNum records.
        /// </summary>
        public static class LibraryNum
        {
            public static readonly int WeighingNum = 2000;
            public static readonly int MaxLibNum = 2000;
            public static readonly int MaxUserNum = 50;
        }
    }
}
