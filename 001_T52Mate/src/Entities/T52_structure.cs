/*
 * Fixed binary layouts for records, settings and library entries, exchanged with unmanaged memory
 * or byte buffers through .NET interop marshalling. Some structs nest others: APP_ALIBI_tData
 * holds an RB_CLOCK_tClock and an ALIBI_tData, the clock holds a date and a time,
 * Menu_Printing_tParams holds a PrinterTemplate, and USERLIB_tParam holds a date. Text fields are
 * plain byte arrays, so callers encode and decode the characters themselves. CharSet=Ansi changes
 * nothing here, because no field is a string or char.
 */
namespace T52Mate.Entities
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack=4 caps field alignment at 4 bytes. Every ByValArray field is marshalled as exactly
    /// SizeConst elements inline, so a managed array shorter than SizeConst makes
    /// Marshal.StructureToPtr throw. ALIBI_tData is 40 bytes: pNetWeight at 0 and pTare at 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct ALIBI_tData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] pNetWeight;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public byte[] pTare;
    }
    /// <summary>
    /// The layout is id at 0, then timestamp (8 bytes) at 4, then wt (40 bytes) at 12, for 52 bytes
    /// in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct APP_ALIBI_tData
    {
        public uint id;
        public RB_CLOCK_tClock timestamp;
        public ALIBI_tData wt;
    }
    /// <summary>
    /// The layout is versionBuf at 0–7, firstWrittenId at 8, lastWrittenId at 12 and wrapAround at
    /// 16. The 18 bytes are padded to 20 because the largest alignment is 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct APP_ALIBI_tInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public byte[] versionBuf;
        public uint firstWrittenId;
        public uint lastWrittenId;
        public short wrapAround;
    }
    /// <summary>
    /// Pack=4 puts the doubles on 4-byte boundaries, not 8. fUnderLimit therefore lands at 68,
    /// straight after refSize at 64, where natural alignment would put it at 72. The total size is
    /// 64 + 4 + 4×8 = 100 bytes. Raising Pack would move every double and break the exchanged
    /// layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct CHECKLIB_tParam
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] PN;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] Name;
        public int refSize;
        public double fUnderLimit;
        public double fOverLimit;
        public double fAPW;
        public double tareWt;
    }
    /// <summary>
    /// Same packing as CHECKLIB_tParam, but without the two limit fields. refSize is at 64, fAPW at
    /// 68 and tareWt at 76, for 84 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct COUNTINGLIB_tParam
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] PN;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] Name;
        public int refSize;
        public double fAPW;
        public double tareWt;
    }
    /// <summary>
    /// filename takes bytes 0–15 and length starts at 16, for 20 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct File_tParams
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
        public byte[] filename;
        public uint length;
    }
    /// <summary>
    /// Pack=1 removes all padding. totalNum sits at offset 11, straight after mode at 10, and the
    /// struct is 13 bytes. With Pack=4, totalNum would move to 12 and the size would grow to 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct LIBRARY_tIndexInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
        public byte[] Version;
        public byte mode;
        public ushort totalNum;
    }
    /// <summary>
    /// Ten consecutive ushorts, 20 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct MENU_READOUT_tParams
    {
        public ushort stability;
        public ushort zeroRange;
        public ushort filterLevel;
        public ushort AZT;
        public ushort backLight;
        public ushort brightness;
        public ushort screenSaver;
        public ushort autoOff;
        public ushort adjustContrast;
        public ushort lft;
    }
    /// <summary>
    /// Offsets are eight ushorts at 0–15, nextTrans at 16–23, password at 24, setpassword at 26–32
    /// and confirmpassword at 33–39. That makes 40 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct MENU_SETUP_tParams
    {
        public ushort calUnit;
        public ushort range;
        public ushort language;
        public ushort pwrOnZero;
        public ushort pwrOnUnit;
        public ushort keyBeep;
        public ushort beepVolume;
        public ushort TransCounter;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public byte[] nextTrans;
        public ushort password;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
        public byte[] setpassword;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
        public byte[] confirmpassword;
    }
    /// <summary>
    /// The floats follow the two ushorts directly, at offsets 4 and 8, for 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Analog_tParams
    {
        public ushort source;
        public ushort outputType;
        public float zeroValue;
        public float fullScaleValue;
    }
    /// <summary>
    /// Seven ushorts fill 0–13, and the two redundancy bytes sit at 14 and 15, for 16 bytes. The
    /// Counting, Dynamic and Weighing structs share this exact layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Check_tParams
    {
        public ushort enabled;
        public ushort externalInput1;
        public ushort externalInput2;
        public ushort externalOutput1;
        public ushort externalOutput2;
        public ushort externalOutput3;
        public ushort externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Counting_tParams
    {
        public ushort enabled;
        public ushort externalInput1;
        public ushort externalInput2;
        public ushort externalOutput1;
        public ushort externalOutput2;
        public ushort externalOutput3;
        public ushort externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Dynamic_tParams
    {
        public ushort enabled;
        public ushort externalInput1;
        public ushort externalInput2;
        public ushort externalOutput1;
        public ushort externalOutput2;
        public ushort externalOutput3;
        public ushort externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }
    /// <summary>
    /// Each 42-byte text buffer follows a 2-byte field or buffer. date is at 2, timeFmt at 44, time
    /// at 46, projectId at 88 and scaleId at 130. The redundancy bytes sit at 172 and 173, for 174
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_GMP_tParams
    {
        public ushort dateFmt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x2a)]
        public byte[] date;
        public ushort timeFmt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x2a)]
        public byte[] time;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x2a)]
        public byte[] projectId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x2a)]
        public byte[] scaleId;
        public byte redundancy1;
        public byte redundancy2;
    }
    /// <summary>
    /// Nine ushorts, 18 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_LockKey_tParams
    {
        public ushort lockAllButtons;
        public ushort lockOffButton;
        public ushort lockZeroButton;
        public ushort lockPrintButton;
        public ushort lockUnitButton;
        public ushort lockFunctionButton;
        public ushort lockModeButton;
        public ushort lockTareButton;
        public ushort lockMenuButton;
    }
    /// <summary>
    /// A ushort followed by two bytes, 4 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Percent_tParams
    {
        public ushort enabled;
        public byte redundancy1;
        public byte redundancy2;
    }
    /// <summary>
    /// The embedded PrinterTemplate starts at offset 10, after the five ushorts, and fills 1022
    /// bytes. redundancy1 is therefore at 1032 and redundancy2 at 1033, for 1034 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Printing_tParams
    {
        public ushort assignment;
        public ushort stableOnly;
        public ushort automode;
        public ushort interval;
        public ushort printOptions;
        /// <summary>
        /// Marshalled inline, with its own fixed arrays, not as a reference.
        /// </summary>
        public PrinterTemplate printerTemplate;
        public byte redundancy1;
        public byte redundancy2;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_RS232_tParams
    {
        public ushort address;
        public ushort baudrate;
        public ushort parity;
        public ushort stopbit;
        public ushort handshake;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public byte[] altPrint;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public byte[] altTare;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public byte[] altZero;
        public byte redundancy1;
        public byte redundancy2;
    }
    /// <summary>
    /// Thirteen ushorts, 26 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_SDCARD_tParams
    {
        public ushort libraryEnable;
        public ushort memoryEnable;
        public ushort linkto;
        public ushort calibrationauthority;
        public ushort dateandtimeauthority;
        public ushort setupauthority;
        public ushort communicationauthority;
        public ushort memoryauthority;
        public ushort libraryauthority;
        public ushort maintenanceauthority;
        public ushort passwordnotification;
        public ushort minlength;
        public ushort complexity;
    }
    /// <summary>
    /// reserve sits at 20, after name (16–19), so factor starts on a 4-byte boundary at 24.
    /// exponent is at 32, lsd at 34 and the redundancy bytes at 36 and 37. The 38 bytes are padded
    /// to 40.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Units_tParams
    {
        public ushort kilogram;
        public ushort pound;
        public ushort gram;
        public ushort ounce;
        public ushort poundounce;
        public ushort tonne;
        public ushort ton;
        public ushort customunit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
        public byte[] name;
        public uint reserve;
        public double factor;
        public ushort exponent;
        public ushort lsd;
        public byte redundancy1;
        public byte redundancy2;
    }
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct Menu_Weighing_tParams
    {
        public ushort enabled;
        public ushort externalInput1;
        public ushort externalInput2;
        public ushort externalOutput1;
        public ushort externalOutput2;
        public ushort externalOutput3;
        public ushort externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }
    /// <summary>
    /// field holds 300 ushorts (600 bytes) at offset 0, followed by 420 bytes of editstring, for
    /// 1020 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct PrintTemplate
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=300)]
        public ushort[] field;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=420)]
        public byte[] editstring;
    }
    /// <summary>
    /// PrintTemplate's layout with a leading option ushort. This shifts field to offset 2 and
    /// editstring to 602, for 1022 bytes, so the two structs are not interchangeable in a buffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct PrinterTemplate
    {
        public ushort option;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=300)]
        public ushort[] field;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=420)]
        public byte[] editstring;
    }
    /// <summary>
    /// date fills bytes 0–3 and time fills 4–7, 8 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct RB_CLOCK_tClock
    {
        public RB_DATE_tDate date;
        public RB_TIME_tTime time;
    }
    /// <summary>
    /// year falls on offset 2, already 2-byte aligned after the two single bytes, so no padding is
    /// needed and the size is 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct RB_DATE_tDate
    {
        public byte day;
        public byte month;
        public ushort year;
    }
    /// <summary>
    /// Four single bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct RB_TIME_tTime
    {
        public byte hour;
        public byte minute;
        public byte second;
        public byte hundredth;
    }
    /// <summary>
    /// Three 32-byte arrays fill 0–95, iRole sits at 96 and modifyDate at 100–103, for 104 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct USERLIB_tParam
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] ID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] Name;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] Password;
        public uint iRole;
        public RB_DATE_tDate modifyDate;
    }
    /// <summary>
    /// tareWt sits at offset 64, right after the two 32-byte arrays, for 72 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=4)]
    public struct WEIGHINGLIB_tParam
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] PN;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] Name;
        public double tareWt;
    }
}
