/*
 * Declares fixed-layout value types that Marshal can copy to or from a flat block of unmanaged
 * memory. Fields keep their declaration order, and no field is aligned beyond 4 bytes. Most
 * settings are UInt16. Multi-byte items are fixed-length byte or UInt16 arrays sized by SizeConst,
 * and PrinterTemplate sits inline inside Menu_Printing_tParams. No methods are defined, so field
 * order, field types and array lengths are the whole contract: reordering a field or changing a
 * SizeConst shifts every later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace AlneBex.Entities
{
    /// <summary>
    /// Ten UInt16 fields and nothing else, so the marshaled size is 20 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MENU_READOUT_tParams
    {
        public UInt16 stability;
        public UInt16 zeroRange;
        public UInt16 filterLevel;
        public UInt16 AZT;
        public UInt16 backLight;
        public UInt16 brightness;
        public UInt16 screenSaver;
        public UInt16 autoOff;
        public UInt16 adjustContrast;
        public UInt16 lft;
    }

    /// <summary>
    /// Eight UInt16 fields fill offsets 0 to 15 and nextTrans fills 16 to 23. Password sits at 24,
    /// and the two 7-byte arrays follow at 26 and 33, so the struct is 40 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MENU_SETUP_tParams
    {
        public UInt16 calUnit;
        public UInt16 range;
        public UInt16 language;
        public UInt16 pwrOnZero;
        public UInt16 pwrOnUnit;
        public UInt16 keyBeep;
        public UInt16 beepVolume;
        public UInt16 TransCounter;
        /// <summary>
        /// A ByValArray field must hold exactly SizeConst elements when the struct is marshaled to
        /// unmanaged memory, or the marshaler throws. Allocate these arrays at their declared
        /// length before writing the struct out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] nextTrans;
        public UInt16 password;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] setpassword;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] confirmpassword;
    }

    /// <summary>
    /// The two UInt16 fields fill 4 bytes, so zeroValue lands at offset 4 and fullScaleValue at 8,
    /// for 12 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Analog_tParams
    {
        public UInt16 source;
        public UInt16 outputType;
        public float zeroValue;
        public float fullScaleValue;
    }

    /// <summary>
    /// Counting, Dynamic and Weighing below use this exact layout: seven UInt16 fields (14 bytes),
    /// then two single bytes, 16 bytes in total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Check_tParams
    {
        public UInt16 enabled;
        public UInt16 externalInput1;
        public UInt16 externalInput2;
        public UInt16 externalOutput1;
        public UInt16 externalOutput2;
        public UInt16 externalOutput3;
        public UInt16 externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Counting_tParams
    {
        public UInt16 enabled;
        public UInt16 externalInput1;
        public UInt16 externalInput2;
        public UInt16 externalOutput1;
        public UInt16 externalOutput2;
        public UInt16 externalOutput3;
        public UInt16 externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Dynamic_tParams
    {
        public UInt16 enabled;
        public UInt16 externalInput1;
        public UInt16 externalInput2;
        public UInt16 externalOutput1;
        public UInt16 externalOutput2;
        public UInt16 externalOutput3;
        public UInt16 externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }

    /// <summary>
    /// The offsets trace as dateFmt 0, date 2 to 43, timeFmt 44, time 46 to 87, projectId 88 to
    /// 129, scaleId 130 to 171, then the two bytes at 172 and 173. That gives 174 bytes, and no
    /// field needs more than 2-byte alignment, so no padding is inserted.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_GMP_tParams
    {
        public UInt16 dateFmt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 42)]
        public byte[] date;
        public UInt16 timeFmt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 42)]
        public byte[] time;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 42)]
        public byte[] projectId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 42)]
        public byte[] scaleId;
        public byte redundancy1;
        public byte redundancy2;
    }

    /// <summary>
    /// Nine UInt16 fields, 18 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_LockKey_tParams
    {
        public UInt16 lockAllButtons;
        public UInt16 lockOffButton;
        public UInt16 lockZeroButton;
        public UInt16 lockPrintButton;
        public UInt16 lockUnitButton;
        public UInt16 lockFunctionButton;
        public UInt16 lockModeButton;
        public UInt16 lockTareButton;
        public UInt16 lockMenuButton;
    }

    /// <summary>
    /// One UInt16 and two bytes, 4 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Percent_tParams
    {
        public UInt16 enabled;
        public byte redundancy1;
        public byte redundancy2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Printing_tParams
    {
        public UInt16 assignment;
        public UInt16 stableOnly;
        public UInt16 automode;
        public UInt16 interval;
        public UInt16 printOptions;
        /// <summary>
        /// The template is embedded by value, not by reference, so its 1022 marshaled bytes start
        /// at offset 10, right after the five UInt16 fields. The two trailing bytes then end the
        /// struct at 1034 bytes.
        /// </summary>
        public PrinterTemplate printerTemplate;
        public byte redundancy1;
        public byte redundancy2;
    }

    /// <summary>
    /// Five UInt16 fields take 10 bytes, the three 2-byte arrays sit at 10, 12 and 14, and the two
    /// single bytes close it at 18 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_RS232_tParams
    {
        public UInt16 address;
        public UInt16 baudrate;
        public UInt16 parity;
        public UInt16 stopbit;
        public UInt16 handshake;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] altPrint;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] altTare;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] altZero;
        public byte redundancy1;
        public byte redundancy2;
    }

    /// <summary>
    /// Thirteen UInt16 fields, 26 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_SDCARD_tParams
    {
        public UInt16 libraryEnable;
        public UInt16 memoryEnable;
        public UInt16 linkto;
        public UInt16 calibrationauthority;
        public UInt16 dateandtimeauthority;
        public UInt16 setupauthority;
        public UInt16 communicationauthority;
        public UInt16 memoryauthority;
        public UInt16 libraryauthority;
        public UInt16 maintenanceauthority;
        public UInt16 passwordnotification;
        public UInt16 minlength;
        public UInt16 complexity;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Units_tParams
    {
        public UInt16 kilogram;
        public UInt16 pound;
        public UInt16 gram;
        public UInt16 ounce;
        public UInt16 poundounce;
        public UInt16 tonne;
        public UInt16 ton;
        public UInt16 customunit;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] name;
        /// <summary>
        /// Tracing the layout: eight UInt16 fields fill 0 to 15, name 16 to 19, and reserve 20 to
        /// 23. factor therefore starts at 24, a boundary that satisfies both the double and Pack =
        /// 4.
        /// </summary>
        public UInt32 reserve;
        public double factor;
        public UInt16 exponent;
        public UInt16 lsd;
        /// <summary>
        /// exponent and lsd take 32 and 34, these bytes take 36 and 37, and the total is padded to
        /// 40, a multiple of 4.
        /// </summary>
        public byte redundancy1;
        public byte redundancy2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct Menu_Weighing_tParams
    {
        public UInt16 enabled;
        public UInt16 externalInput1;
        public UInt16 externalInput2;
        public UInt16 externalOutput1;
        public UInt16 externalOutput2;
        public UInt16 externalOutput3;
        public UInt16 externalOutput4;
        public byte redundancy1;
        public byte redundancy2;
    }

    /// <summary>
    /// 300 UInt16 values (600 bytes) followed by 420 bytes, 1020 bytes in total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PrintTemplate
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 300)]
        public UInt16[] field;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 420)]
        public byte[] editstring;
    }
    /// <summary>
    /// Holds the same two arrays as PrintTemplate behind a leading UInt16. field therefore starts
    /// at offset 2 and the struct is 1022 bytes, so the two types cannot stand in for each other in
    /// memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PrinterTemplate
    {
        public UInt16 option;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 300)]
        public UInt16[] field;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 420)]
        public byte[] editstring;
    }
}
