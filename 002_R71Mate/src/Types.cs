namespace R71Mate
{
    /// <summary>
    /// Levels for LogFile.Write, which keeps levels up to 2.
    /// </summary>
    public static class LogLevel
    {
        public const int Error = 1;
        public const int Debug = 2;
        public const int Debug2 = 2;
    }

    /// <summary>
    /// Values of Connection.ConnectType: 1 RS-232 (balance), 2 USB (computer), 3 TCP/IP.
    /// </summary>
    public enum DeviceType
    {
        Balance = 1,
        Computer,
        TCP
    }

    /// <summary>
    /// LibraryVO.UserRole of a user library entry.
    /// </summary>
    public enum UserRole
    {
        Guest,
        User,
        Admin
    }

    /// <summary>
    /// Index of ddl_P1_PrintTemplate (R71MenuUtil.TID_PrintTemplate).
    /// </summary>
    public enum PrintTemplateList
    {
        Simple,
        Custom1,
        Custom2,
        Custom3,
        Custom4,
        Custom5
    }

    /// <summary>
    /// Print field codes of the edit strings (R71MenuUtil.TID_Field.TID_Print_String1 to String20).
    /// </summary>
    public enum PrintFormatList
    {
        String1 = (int)Entities.R71MenuUtil.TID_Field.TID_Print_String1,
        String2,
        String3,
        String4,
        String5,
        String6,
        String7,
        String8,
        String9,
        String10,
        String11,
        String12,
        String13,
        String14,
        String15,
        String16,
        String17,
        String18,
        String19,
        String20
    }
}
