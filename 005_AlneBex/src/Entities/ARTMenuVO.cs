/*
 * Holds the device's menu settings as plain serializable data with no behaviour beyond default
 * values. ARTMenuVO is the root. It keeps setup, readout, unit, date/time, analog, keypad, storage
 * and access choices as uint, string, float and DateTime fields. It also owns one MenuModeVO per
 * mode and one MenuComVO and one MenuPrintVO per link, and each print record owns six
 * MenuTemplateVO layouts. Initializers and constructors create every nested record and set every
 * string, so a new ARTMenuVO has no null member at any depth. T52MenuStruct and Connection are not
 * referenced by ARTMenuVO.
 */
using System;

namespace AlneBex.Entities
{
    /// <summary>
    /// Groups one parameter record per menu section, including six communication and six printing
    /// records named after the same links as ARTMenuVO's per-link fields, plus a single
    /// PrintTemplate. It has no constructor or initializers, so members start at their types'
    /// defaults. Unlike the other classes here, it carries no [Serializable] attribute.
    /// </summary>
    public class T52MenuStruct
    {
        public MENU_SETUP_tParams Setup;
        public MENU_READOUT_tParams Readout;
        public Menu_Weighing_tParams Weighing;
        public Menu_Counting_tParams Counting;
        public Menu_Check_tParams Check;
        public Menu_Percent_tParams Percent;
        public Menu_Dynamic_tParams Dynamic;
        public Menu_Units_tParams Units;
        public Menu_GMP_tParams GMP;
        public Menu_RS232_tParams RS232MVO;
        public Menu_RS232_tParams OptionRS232MVO;
        public Menu_RS232_tParams USBMVO;
        public Menu_RS232_tParams RS485MVO;
        public Menu_RS232_tParams EthernetMVO;
        public Menu_RS232_tParams WIFIMVO;

        public Menu_Printing_tParams RS232PVO;
        public Menu_Printing_tParams OptionRS232PVO;
        public Menu_Printing_tParams USBPVO;
        public Menu_Printing_tParams RS485PVO;
        public Menu_Printing_tParams EthernetPVO;
        public Menu_Printing_tParams WIFIPVO;

        public Menu_Analog_tParams Analog;
        public Menu_LockKey_tParams LockKey;
        public Menu_SDCARD_tParams SDCard;

        public PrintTemplate Print;

    }

    /// <summary>
    /// This class and each class it holds (MenuModeVO, MenuComVO, MenuPrintVO and, through
    /// MenuPrintVO, MenuTemplateVO) are marked [Serializable]. Formatter-based serialization needs
    /// every field type in the object graph to be serializable, so adding a field of a type without
    /// the attribute would make serializing an ARTMenuVO throw.
    /// </summary>
    [Serializable]
    public class ARTMenuVO
    {
        #region Setup

        /// <summary>
        /// Starts at 0, which is TID_GEO_0 in TID_GEO numbering.
        /// </summary>
        public uint Cal_GeoAdjust;

        public uint Setup_CalUnit;
        /// <summary>
        /// Single-range defaults; Setup_Grad's 8 is TID_GRAD_0005 in TID_Grad numbering. The _2
        /// pair starts with the same 6 and 8, while the _1 pair starts lower at 3 and 7. Nothing
        /// here keeps these pairs consistent with each other or with Setup_Range.
        /// </summary>
        public double Setup_Cap = 6d;
        public uint Setup_Grad = 8;
        /// <summary>
        /// Starts at 0, which is TID_Single in TID_Range numbering.
        /// </summary>
        public uint Setup_Range;
        public double Setup_Cap_1 = 3d;
        public uint Setup_Grad_1 = 7;
        public double Setup_Cap_2 = 6d;
        public uint Setup_Grad_2 = 8;
        public uint Setup_Language;
        public uint Setup_PowerOnZero;
        public uint Setup_PowerOnUnit;
        public uint Setup_KeepBeep;
        public uint Setup_BeepVolume;
        public uint Setup_TransCounter;
        /// <summary>
        /// Held as text beside the uint Setup_TransCounter. The two are independent, and nothing
        /// here converts between them.
        /// </summary>
        public string Setup_NextTrans = string.Empty;
        public uint Setup_Password;
        /// <summary>
        /// Both password strings start empty, and this class never compares them.
        /// </summary>
        public string Setup_SetPassword = string.Empty;
        public string Setup_ConfirmPassword = string.Empty;
        #endregion

        #region Readout
        public uint Readout_Stability;
        public uint Readout_ZeroRange;
        public uint Readout_FilterLevel;
        public uint Readout_AZT;
        public uint Readout_Backlight;
        public uint Readout_Brightness;
        public uint Readout_ScreenSaver;
        public uint Readout_AutoOff;
        public uint Readout_AdjustContrast;
        #endregion

        #region Mode

        /// <summary>
        /// Each mode gets its own MenuModeVO instance, so changing one mode's settings leaves the
        /// others untouched.
        /// </summary>
        public MenuModeVO ModeVO_Weighing = new MenuModeVO();

        public MenuModeVO ModeVO_Counting = new MenuModeVO();

        public MenuModeVO ModeVO_Check = new MenuModeVO();

        public MenuModeVO ModeVO_Dynamic = new MenuModeVO();
        public MenuModeVO ModeVO_Percent = new MenuModeVO();

        #endregion

        #region Units

        public string Unit_UnitName = string.Empty;
        /// <summary>
        /// Stored as a string, so any arithmetic with the factor needs parsing that this class does
        /// not do.
        /// </summary>
        public string Unit_Factor = string.Empty;

        /// <summary>
        /// Unit menu item 1
        /// </summary>
        public uint Unit_Kilogram;
        /// <summary>
        /// Unit menu item 2
        /// </summary>
        public uint Unit_Pound;
        /// <summary>
        /// Unit menu item 3
        /// </summary>
        public uint Unit_Gram;
        /// <summary>
        /// Unit menu item 4
        /// </summary>
        public uint Unit_Ounce;
        /// <summary>
        /// Unit menu item 5
        /// </summary>
        public uint Unit_PoundOunce;
        /// <summary>
        /// Unit menu item 6
        /// </summary>
        public uint Unit_Tonne;
        /// <summary>
        /// Unit menu item 7
        /// </summary>
        public uint Unit_Ton;
        /// <summary>
        /// Unit menu item 8
        /// </summary>
        public uint Unit_CustomUnit;


        /// <summary>
        /// Both start at 0. That is TID_EXP_M3, the lowest step, in TID_Exponent, not TID_EXP_0
        /// (which is 3). It is TID_LSD_HALF in TID_LSD.
        /// </summary>
        public uint Unit_Exponent;
        public uint Unit_LSD;

        #endregion

        #region GMP

        public string GMP_Date = string.Empty;

        /// <summary>
        /// DateTime counterpart of the GMP_Date string. It starts at a fixed date rather than
        /// DateTime.MinValue, and the two fields are not synchronized here, so changing one leaves
        /// the other as it was.
        /// </summary>
        public DateTime GMP_Date_DT = new DateTime(2013, 1, 1);
        public uint GMP_DateFormat;

        public string GMP_Time = string.Empty;
        /// <summary>
        /// A new instance holds the same value as GMP_Date_DT, because all the time components
        /// given are zero.
        /// </summary>
        public DateTime GMP_Time_DT = new DateTime(2013, 1, 1, 0, 0, 0);
        public uint GMP_TimeFormat;
        public string GMP_ProjectID = string.Empty;
        public string GMP_ScaleID = string.Empty;

        #endregion

        #region Com

        /// <summary>
        /// Six link records, matching by name the six members of TID_LinkTo. Each is a distinct
        /// instance carrying MenuComVO's constructor defaults.
        /// </summary>
        public MenuComVO RS232MVO = new MenuComVO();

        public MenuComVO OptionRS232MVO = new MenuComVO();

        public MenuComVO USBMVO = new MenuComVO();

        public MenuComVO RS485MVO = new MenuComVO();

        public MenuComVO EthernetMVO = new MenuComVO();

        public MenuComVO WIFIMVO = new MenuComVO();

        #endregion

        #region Print

        /// <summary>
        /// Print settings per link, parallel to the Com records above. Each MenuPrintVO creates its
        /// own six templates, so a new ARTMenuVO holds 6 × 6 = 36 MenuTemplateVO objects.
        /// </summary>
        public MenuPrintVO RS232PVO = new MenuPrintVO();

        public MenuPrintVO OptionRS232PVO = new MenuPrintVO();

        public MenuPrintVO USBPVO = new MenuPrintVO();

        public MenuPrintVO RS485PVO = new MenuPrintVO();

        public MenuPrintVO EthernetPVO = new MenuPrintVO();

        public MenuPrintVO WIFIPVO = new MenuPrintVO();

        #endregion

        #region Analog

        public uint Analog_Source;
        public uint Analog_OutputType;

        /// <summary>
        /// Both analog endpoints start at 0, giving a zero-width range until one of them is set.
        /// </summary>
        public float Analog_ZeroValue;
        public float Analog_FullScaleValue;

        #endregion

        #region LockKey

        /// <summary>
        /// Hardkey ALL
        /// </summary>
        public uint LockKey_All;

        /// <summary>
        /// Hardkey Off
        /// </summary>
        public uint LockKey_Off;

        /// <summary>
        /// Hardkey ZERO
        /// </summary>
        public uint LockKey_Zero;

        /// <summary>
        /// Hardkey Print
        /// </summary>
        public uint LockKey_Print;

        /// <summary>
        /// Hardkey Unit
        /// </summary>
        public uint LockKey_Unit;

        /// <summary>
        /// Softkey
        /// </summary>
        public uint LockKey_Soft;

        /// <summary>
        /// Hardkey Mode
        /// </summary>
        public uint LockKey_Mode;

        /// <summary>
        /// hardkey Tare
        /// </summary>
        public uint LockKey_Tare;

        /// <summary>
        /// hardkey Menu
        /// </summary>
        public uint LockKey_Menu;

        #endregion

        #region SDCard

        public uint SDCard_Library;
        public uint SDCard_Memory;
        public uint SDCard_LinkTo;

        #endregion

        #region UserAccess

        public uint User_SA_Calibration;
        public uint User_SA_DateTime;
        public uint User_SA_Setup;
        public uint User_SA_Communicatino;
        public uint User_SA_Memory;
        public uint User_SA_Library;
        public uint User_SA_Maintenance;

        /// <summary>
        /// All three start at 0, which reads as TID_SELECT_OFF, TID_GEO_4 and TID_Numeric in
        /// TID_PasswordNotification, TID_MinLength and TID_Complexity respectively.
        /// </summary>
        public uint User_PR_PasswordNotification;
        public uint User_PR_MinLength;
        public uint User_PR_Complexity;
      
        
        #endregion
        /// <summary>
        /// MenuPrintVO has its own SerialNumber and ModelNumber fields. These are separate, and
        /// nothing here copies values between them.
        /// </summary>
        public string SerialNumber = string.Empty;
        public string ModelNumber = string.Empty;
    }

    /// <summary>
    /// Settings for one communication link. The constructor gives every string field a non-null
    /// value and sets Port to 9761, while Address, Baud, Parity, Stop, HandSh and DHCP stay 0.
    /// </summary>
    [Serializable]
    public class MenuComVO
    {
        public ushort Address;
        /// <summary>
        /// A stored 0 is TID_BAUD300 in TID_RS232BaudRate but TID_BAUD4800 in TID_USBBaudRate, so
        /// the same number means a different rate depending on which enum reads it.
        /// </summary>
        public uint Baud;
        public uint Parity;
        public uint Stop;
        public uint HandSh;
        public uint DHCP;
        public string AC_Print;
        public string AC_Tare;
        public string AC_Zero;
        public string HostName;
        public string MacAddress;
        public uint Port;
        
        public string Version;
        public string IPAddress;
        public string Gateway;
        public string SubnetMask;
        public string PrimaryDNS;
        public string SecondaryDNS;


        public MenuComVO()
        {
            AC_Print = "P";
            AC_Tare = "T";
            AC_Zero = "Z";
            HostName = string.Empty;
            MacAddress = string.Empty;
            Port = 9761;
            Version = string.Empty;
            IPAddress = string.Empty;
            Gateway = string.Empty;
            SubnetMask = string.Empty;
            PrimaryDNS =string.Empty ;
            SecondaryDNS = string.Empty;
     
        }
    }

    /// <summary>
    /// Print settings for one link, owning six layouts, which equals the count of TID_PrintTemplate
    /// choices. PrintTemplate starts at 0, which is TID_Simple in that enum.
    /// </summary>
    [Serializable]
    public class MenuPrintVO
    {

        public MenuTemplateVO TemplateVO_Simple;

        public MenuTemplateVO TemplateVO_Custom1;

        public MenuTemplateVO TemplateVO_Custom2;

        public MenuTemplateVO TemplateVO_Custom3;

        public MenuTemplateVO TemplateVO_Custom4;

        public MenuTemplateVO TemplateVO_Custom5;


        public uint Assignment;
        public uint StableWeightOnly;
        public uint AutoMode;
        public uint PrintOptions;
        public uint PrintTemplate;
        public uint DateFormat;
        public uint TimeFormat;


        /// <summary>
        /// Set to 1 in the constructor, while every other uint in this class starts at 0.
        /// </summary>
        public uint Interval;
        public string UserID;
        public string ProjectID;
        public string ScaleID;
        public string Date;
        public DateTime Date_DT;
        public string Time;
        public DateTime Time_DT;
        public string SerialNumber;
        public string ModelNumber;


        public MenuPrintVO()
        {
            // The three identifiers get non-empty defaults, while Date, Time, SerialNumber and
            // ModelNumber start empty.
            UserID = "User0001";
            ProjectID = "Project001";
            ScaleID = "Scale001";
            Date = string.Empty;
            Date_DT = new DateTime(2013, 1, 1);
            Time = string.Empty;
            Time_DT = new DateTime(2013, 1, 1,0,0,0);
            SerialNumber = string.Empty;
            ModelNumber = string.Empty;
            // Each template is created separately, so the six layouts share no state.
            TemplateVO_Simple = new MenuTemplateVO();
            TemplateVO_Custom1 = new MenuTemplateVO();
            TemplateVO_Custom2 = new MenuTemplateVO();
            TemplateVO_Custom3 = new MenuTemplateVO();
            TemplateVO_Custom4 = new MenuTemplateVO();
            TemplateVO_Custom5 = new MenuTemplateVO();

            Interval = 1;
           
        }
    }

    /// <summary>
    /// One print layout: fifty slots holding TID_Field codes as uint, plus ten free-text strings.
    /// Because the slots are plain uint, nothing here stops a value above 36, the highest TID_Field
    /// number.
    /// </summary>
    [Serializable]
    public class MenuTemplateVO
    {
        public uint Field1;
        public uint Field2;
        public uint Field3;
        public uint Field4;
        public uint Field5;
        public uint Field6;
        public uint Field7;
        public uint Field8;
        public uint Field9;
        public uint Field10;
        public uint Field11;
        public uint Field12;
        public uint Field13;
        public uint Field14;
        public uint Field15;
        public uint Field16;
        public uint Field17;
        public uint Field18;
        public uint Field19;
        public uint Field20;
        public uint Field21;
        public uint Field22;
        public uint Field23;
        public uint Field24;
        public uint Field25;
        public uint Field26;
        public uint Field27;
        public uint Field28;
        public uint Field29;
        public uint Field30;
        public uint Field31;
        public uint Field32;
        public uint Field33;
        public uint Field34;
        public uint Field35;
        public uint Field36;
        public uint Field37;
        public uint Field38;
        public uint Field39;
        public uint Field40;
        public uint Field41;
        public uint Field42;
        public uint Field43;
        public uint Field44;
        public uint Field45;
        public uint Field46;
        public uint Field47;
        public uint Field48;
        public uint Field49;
        public uint Field50;

        public string String1;
        public string String2;
        public string String3;
        public string String4;
        public string String5;
        public string String6;
        public string String7;
        public string String8;
        public string String9;
        public string String10;


        public MenuTemplateVO()
        {
            // Every slot starts at (uint)TID_Field.TID_Print_AlibiNo, which evaluates to 20.
            // Changing that default means editing all fifty assignments.
            Field1 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field2 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field3 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field4 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field5 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field6 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field7 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field8 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field9 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field10 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field11 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field12 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field13 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field14 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field15 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field16 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field17 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field18 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field19 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field20 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field21 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field22 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field23 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field24 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field25 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field26 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field27 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field28 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field29 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field30 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field31 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field32 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field33 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field34 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field35 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field36 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field37 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field38 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field39 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field40 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field41 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field42 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field43 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field44 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field45 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field46 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field47 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field48 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field49 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;
            Field50 = (uint)ARTMenuUtil.TID_Field.TID_Print_AlibiNo;

            String1 = string.Empty;
            String2 = string.Empty;
            String3 = string.Empty;
            String4 = string.Empty;
            String5 = string.Empty;
            String6 = string.Empty;
            String7 = string.Empty;
            String8 = string.Empty;
            String9 = string.Empty;
            String10 = string.Empty;
        }


    }

    /// <summary>
    /// Per-mode enable flag and external input/output assignments. With no constructor, every
    /// member is 0, which is TID_SELECT_OFF in TID_Enable and in every TID_ExtIn_ and TID_ExtOut_
    /// enum.
    /// </summary>
    [Serializable]
    public class MenuModeVO
    {
        public uint Enable;
        public uint ExtIn1;
        public uint ExtIn2;
        public uint ExtOut1;
        public uint ExtOut2;
        public uint ExtOut3;
        public uint ExtOut4;
    }

    /// <summary>
    /// ConnectType is static, so one value is shared across the whole process rather than held per
    /// settings object. It starts at 0 and is not part of any serialized ARTMenuVO.
    /// </summary>
    public class Connection
    {
        public static int ConnectType;
    }
}
