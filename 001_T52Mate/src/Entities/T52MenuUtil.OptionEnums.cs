/*
 * Lists the choices for each scale menu option as enums nested in T52MenuUtil. Only TID_Menu sets
 * explicit values, so in every other enum each member's value is its position counted from 0, and
 * T52MenuVO stores these as uint casts. Many names repeat across enums with different numbers:
 * TID_Gram is 0 in TID_CapUnit but 3 in TID_PowerOnUnit. A stored number therefore only means
 * something when read back through the enum it came from. Every enum that begins with
 * TID_SELECT_OFF gives it 0, which is why the all-off defaults are 0.
 */
namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        /// <summary>
        /// Four auto-zero choices numbered 0 to 3; T52MenuVO.Readout_AZT defaults to TID_AZT_OFF,
        /// which is 0.
        /// </summary>
        public enum TID_AZT
        {
            TID_AZT_OFF,
            TID_AZT_05D,
            TID_AZT_1D,
            TID_AZT_3D
        }
        /// <summary>
        /// Three values: off is 0, TID_AccResult is 1 and TID_AccAll is 2.
        /// </summary>
        public enum TID_Accumulate
        {
            TID_SELECT_OFF,
            TID_AccResult,
            TID_AccAll
        }
        /// <summary>
        /// Contrast levels run 0 to 4, one less than the digit in each name, so TID_CONTRAST_3 is
        /// stored as 2.
        /// </summary>
        public enum TID_AdjustContrast
        {
            TID_CONTRAST_1,
            TID_CONTRAST_2,
            TID_CONTRAST_3,
            TID_CONTRAST_4,
            TID_CONTRAST_5
        }
        /// <summary>
        /// Eight print triggers numbered 0 to 7; MenuPrintVO.Assignment defaults to TID_Demand (0),
        /// and TID_SICS is 6.
        /// </summary>
        public enum TID_Assignment
        {
            TID_Demand,
            TID_AutoOnStable,
            TID_AutoOnAccept,
            TID_Interval,
            TID_MTContinuous,
            TID_OHContinuous,
            TID_SICS,
            TID_RefBalance
        }
        /// <summary>
        /// TID_TIME_5min is 1 here and in TID_ScreenSaver but 3 in TID_Backlight, so the same name
        /// cannot be carried between these enums as a number.
        /// </summary>
        public enum TID_AutoOff
        {
            TID_TIME_Off,
            TID_TIME_5min,
            TID_TIME_10min,
            TID_TIME_30min
        }
        public enum TID_AutoPrint
        {
            TID_AP_OFF,
            TID_AP_ONSTABLE,
            TID_AP_INTERVAL,
            TID_CheckWeighAccept,
            /// <summary>
            /// The trailing comma is legal C# and adds no member; TID_AP_CONTINUOUS stays 4.
            /// </summary>
            TID_AP_CONTINUOUS,
        }
        /// <summary>
        /// Six values 0 to 5, with TID_TIME_AlwaysOn last at 5.
        /// </summary>
        public enum TID_Backlight
        {
            TID_TIME_Off,
            TID_TIME_1min,
            TID_TIME_2min,
            TID_TIME_5min,
            TID_TIME_10min,
            TID_TIME_AlwaysOn
        }
        public enum TID_BeepVolume
        {
            TID_Beep_LOW,
            TID_Beep_HIGH
        }
        public enum TID_Brightness
        {
            TID_BackLightLow,
            TID_BackLightMedium,
            TID_BackLightHigh
        }
        /// <summary>
        /// Calibration unit for T52MenuVO.Setup_CalUnit, whose default TID_Gram is 0; TID_Pound is
        /// 3, and TID_Tonne (2) and TID_Ton (4) are separate members.
        /// </summary>
        public enum TID_CapUnit
        {
            TID_Gram,
            TID_Kilogram,
            TID_Tonne,
            TID_Pound,
            TID_Ton
        }
        /// <summary>
        /// TID_MatchCase is 2; the trailing comma after it adds no member.
        /// </summary>
        public enum TID_Complexity
        {
            TID_Numeric,
            TID_AlphaNumeric,
            TID_MatchCase,
        }
        /// <summary>
        /// Off is 0, TID_OH is 1 and TID_MT is 2.
        /// </summary>
        public enum TID_Continous
        {
            TID_SELECT_OFF,
            TID_OH,
            TID_MT
        }
        /// <summary>
        /// Day, month and year orders: MDY is 0, DMY is 1 and YMD is 2. GMP_DateFormat and
        /// MenuPrintVO.DateFormat both use this enum and both default to 0.
        /// </summary>
        public enum TID_DateFormat
        {
            TID_DATEFMT_MDY,
            TID_DATEFMT_DMY,
            TID_DATEFMT_YMD
        }
        /// <summary>
        /// The generic off/on switch, with TID_SELECT_OFF as 0 and TID_SELECT_ON as 1, cast to uint
        /// for most flag fields in T52MenuVO.
        /// </summary>
        public enum TID_Enable
        {
            TID_SELECT_OFF,
            TID_SELECT_ON
        }
        /// <summary>
        /// Seven exponents stored with an offset of 3: TID_EXP_M3 is 0, TID_EXP_0 is 3 and
        /// TID_EXP_3 is 6.
        /// </summary>
        public enum TID_Exponent
        {
            TID_EXP_M3,
            TID_EXP_M2,
            TID_EXP_M1,
            TID_EXP_0,
            TID_EXP_1,
            TID_EXP_2,
            TID_EXP_3
        }
        /// <summary>
        /// Same members and numbers as TID_ExtIn_General, so a value written through either enum
        /// reads back the same through the other.
        /// </summary>
        public enum TID_ExtIn_Counting
        {
            TID_SELECT_OFF,
            TID_Zero,
            TID_Tare,
            TID_ClearTare,
            TID_Print,
            TID_Unit,
            TID_Accumulate
        }
        /// <summary>
        /// Shares values 0 to 4 with TID_ExtIn_General, but here 5 and 6 mean TID_Begin and
        /// TID_Reset instead of TID_Unit and TID_Accumulate.
        /// </summary>
        public enum TID_ExtIn_Dynamic
        {
            TID_SELECT_OFF,
            TID_Zero,
            TID_Tare,
            TID_ClearTare,
            TID_Print,
            TID_Begin,
            TID_Reset
        }
        public enum TID_ExtIn_General
        {
            TID_SELECT_OFF,
            TID_Zero,
            /// <summary>
            /// TID_Tare is 2 and TID_ClearTare is 3 even though both sit on one line.
            /// </summary>
            TID_Tare, TID_ClearTare,
            TID_Print,
            TID_Unit,
            TID_Accumulate
        }
        /// <summary>
        /// Five check outputs numbered 0 to 4. Values 1 and 2 are TID_Under and TID_Over here, but
        /// TID_Overload and TID_Underload in TID_ExtOut_General.
        /// </summary>
        public enum TID_ExtOut_Check
        {
            TID_SELECT_OFF,
            TID_Under,
            TID_Over,
            TID_Accept,
            TID_UnderOver
        }
        /// <summary>
        /// Identical to TID_ExtOut_General in members and numbers.
        /// </summary>
        public enum TID_ExtOut_Counting
        {
            TID_SELECT_OFF,
            TID_Overload,
            TID_Underload
        }
        public enum TID_ExtOut_General
        {
            TID_SELECT_OFF,
            TID_Overload,
            TID_Underload
        }
        /// <summary>
        /// Thirty-seven print template fields numbered 0 to 36; MenuTemplateVO starts every field
        /// at TID_Print_AlibiNo, which is 20.
        /// </summary>
        public enum TID_Field
        {
            TID_Print_3spaces,
            TID_Print_10spaces,
            TID_Print_15spaces,
            TID_Result,
            TID_Print_DisplayedWt,
            TID_Print_DisplayedDigit,
            TID_Gross,
            TID_Net,
            TID_Tare,
            TID_Print_NewLine,
            TID_Print_End,
            TID_Print_Date,
            TID_Print_Time,
            TID_UserId,
            TID_ProjectId,
            TID_ScaleId,
            TID_ID,
            TID_TransactionID,
            TID_LibName,
            TID_PN,
            TID_Print_AlibiNo,
            /// <summary>
            /// TID_Print_String1 to TID_Print_String10 take values 21 to 30, ten in all, the same
            /// count as the String fields of MenuTemplateVO.
            /// </summary>
            TID_Print_String1,
            TID_Print_String2,
            TID_Print_String3,
            TID_Print_String4,
            TID_Print_String5,
            TID_Print_String6,
            TID_Print_String7,
            TID_Print_String8,
            TID_Print_String9,
            TID_Print_String10,
            TID_Print_InputStatus,
            TID_Print_OutputStatus,
            /// <summary>
            /// TID_Accu is 33 and TID_Mode is 34; sharing a line does not change the count.
            /// </summary>
            TID_Accu, TID_Mode,
            TID_Print_SN,
            TID_Infor
        }
        /// <summary>
        /// Three filter levels numbered 0 to 2; the default TID_AVGLEV_LOW is 0.
        /// </summary>
        public enum TID_FilterLevel
        {
            TID_AVGLEV_LOW,
            TID_AVGLEV_MED,
            TID_AVGLEV_HIGH
        }
        public enum TID_GEO //  Geographical Adjustment
        {
            /// <summary>
            /// Thirty-two settings, each member's value equal to its suffix: TID_GEO_0 is 0 and
            /// TID_GEO_31 is 31.
            /// </summary>
            TID_GEO_0,
            TID_GEO_1,
            TID_GEO_2,
            TID_GEO_3,
            TID_GEO_4,
            TID_GEO_5,
            TID_GEO_6,
            TID_GEO_7,
            TID_GEO_8,
            TID_GEO_9,
            TID_GEO_10,
            TID_GEO_11,
            TID_GEO_12,
            TID_GEO_13,
            TID_GEO_14,
            TID_GEO_15,
            TID_GEO_16,
            TID_GEO_17,
            TID_GEO_18,
            TID_GEO_19,
            TID_GEO_20,
            TID_GEO_21,
            TID_GEO_22,
            TID_GEO_23,
            TID_GEO_24,
            TID_GEO_25,
            TID_GEO_26,
            TID_GEO_27,
            TID_GEO_28,
            TID_GEO_29,
            TID_GEO_30,
            TID_GEO_31
        }
        /// <summary>
        /// Forty-five increments numbered 0 to 44, in groups of three following a 1, 2, 5 pattern
        /// in the names. The defaults TID_GRAD_0002 and TID_GRAD_0005 are 7 and 8, and TID_GRAD_1
        /// is 15.
        /// </summary>
        public enum TID_Grad
        {
            TID_GRAD_000001,
            TID_GRAD_000002,
            TID_GRAD_000005,
            TID_GRAD_00001,
            TID_GRAD_00002,
            TID_GRAD_00005,
            TID_GRAD_0001,
            TID_GRAD_0002,
            TID_GRAD_0005,
            TID_GRAD_001,
            TID_GRAD_002,
            TID_GRAD_005,
            TID_GRAD_01,
            TID_GRAD_02,
            TID_GRAD_05,
            TID_GRAD_1,
            TID_GRAD_2,
            TID_GRAD_5,
            TID_GRAD_10,
            TID_GRAD_20,
            TID_GRAD_50,
            TID_GRAD_100,
            TID_GRAD_200,
            TID_GRAD_500,
            TID_GRAD_1000,
            TID_GRAD_2000,
            TID_GRAD_5000,
            TID_GRAD_10000,
            TID_GRAD_20000,
            TID_GRAD_50000,
            TID_GRAD_100000,
            TID_GRAD_200000,
            TID_GRAD_500000,
            TID_GRAD_1000000,
            TID_GRAD_2000000,
            TID_GRAD_5000000,
            TID_GRAD_10000000,
            TID_GRAD_20000000,
            TID_GRAD_50000000,
            TID_GRAD_100000000,
            TID_GRAD_200000000,
            TID_GRAD_500000000,
            TID_GRAD_1000000000,
            TID_GRAD_2000000000,
            TID_GRAD_5000000000
        }
        /// <summary>
        /// Three handshake modes numbered 0 to 2; the trailing comma adds no member.
        /// </summary>
        public enum TID_Handshake
        {
            TID_HS_NONE,
            TID_HS_ONOFF,
            TID_HS_HARD,
        }
        /// <summary>
        /// Six values 0 to 5; T52MenuVO.Unit_LSD defaults to TID_LSD_HALF, which is 0.
        /// </summary>
        public enum TID_LSD
        {
            TID_LSD_HALF,
            TID_LSD_1,
            TID_LSD_2,
            TID_LSD_5,
            TID_LSD_10,
            TID_LSD_100
        }
        /// <summary>
        /// Ten languages numbered 0 to 9, with the default TID_ENGLISH first.
        /// </summary>
        public enum TID_Language
        {
            TID_ENGLISH,
            TID_SPANISH,
            TID_GERMAN,
            TID_FRENCH,
            TID_ITALIAN,
            TID_CHINESE,
            TID_KOREAN,
            TID_POLISH,
            TID_PORTUGUESE,
            TID_JAPANESE
        }
        public enum TID_LineFeed
        {
            TID_FEED_1LINE,
            TID_FEED_4LINE
        }
        /// <summary>
        /// Six targets numbered 0 to 5, where TID_Ethernet is 3 and TID_Wifi is 4 despite sharing a
        /// line. T52MenuVO.SDCard_LinkTo defaults to TID_RS232, which is 0.
        /// </summary>
        public enum TID_LinkTo
        {
            TID_RS232,
            TID_Option_RS232,
            TID_RS485,
            TID_Ethernet, TID_Wifi,
            TID_USB
        }
        /// <summary>
        /// Off is 0, TID_Alibi is 1 and TID_Editable is 2; TID_SELECT_OFF has the same value 0 here
        /// as in TID_Enable.
        /// </summary>
        public enum TID_Memory
        {
            TID_SELECT_OFF,
            TID_Alibi,
            TID_Editable
        }
        /// <summary>
        /// Menu numbers sent with RDMenu; each selects the struct of the reply (23 is not used).
        /// </summary>
        public enum TID_Menu
        {
            /// <summary>
            /// Starting at 1 lets the later members count up implicitly. The six volume members get
            /// 10 to 15, the six print members 16 to 21, and TID_ANALOG_OUTPUT 22.
            /// </summary>
            TID_MENU_SETUP = 1,
            TID_MENU_READOUT,
            TID_MENU_WEIGHING,
            TID_MENU_COUNTING,
            TID_MENU_CHECK,
            TID_MENU_PERCENT,
            TID_MENU_DYNAMIC,
            TID_MENU_UNITS,
            TID_MENU_GMP,
            TID_MENU_RS232_VOLUME,
            TID_OPTION_RS232_VOLUME,
            TID_USB_VOLUME,
            TID_RS485_VOLUME,
            TID_ETHERNET_VOLUME,
            TID_WIFI_VOLUME,
            TID_PRINT_RS232,
            TID_OPTION_PRINT_RS232,
            TID_PRINT_USB,
            TID_PRINT_RS485,
            TID_PRINT_ETHERNET,
            TID_PRINT_WIFI,
            TID_ANALOG_OUTPUT,
            /// <summary>
            /// The explicit 24 restarts the count, so TID_PRINT becomes 25; no member is 0.
            /// </summary>
            TID_SDCARD = 24,
            TID_PRINT
        }
        /// <summary>
        /// These members reuse TID_GEO names but count from 0 here. TID_MinLength.TID_GEO_4 is 0
        /// and TID_GEO_10 is 3, whereas TID_GEO.TID_GEO_4 is 4.
        /// </summary>
        public enum TID_MinLength
        {
            TID_GEO_4,
            TID_GEO_6,
            TID_GEO_8,
            TID_GEO_10
        }
        /// <summary>
        /// Two analog output types: TID_4_20mA is 0 and TID_0_10V is 1.
        /// </summary>
        public enum TID_OutputType
        {
            TID_4_20mA,
            TID_0_10V
        }
        /// <summary>
        /// Data bits and parity combined in one value, from TID_7EVEN as 0 up to TID_8NONE as 3.
        /// </summary>
        public enum TID_Parity
        {
            TID_7EVEN,
            TID_7ODD,
            TID_7NONE,
            TID_8NONE
        }
        /// <summary>
        /// Off is 0, followed by three intervals numbered 1 to 3.
        /// </summary>
        public enum TID_PasswordNotification
        {
            TID_SELECT_OFF,
            TID_30_Days,
            TID_45_Days,
            TID_90_Days
        }
        /// <summary>
        /// TID_Platform_All is 2, after the two single platforms.
        /// </summary>
        public enum TID_Platform
        {
            TID_Platform_1,
            TID_Platform_2,
            TID_Platform_All
        }
        /// <summary>
        /// Numbered differently from TID_CapUnit. TID_Kilogram is 1 in both, but TID_Pound is 2
        /// here against 3 there, and TID_Gram is 3 against 0; value 0 is TID_POWERUNIT_AUTO.
        /// </summary>
        public enum TID_PowerOnUnit
        {
            TID_POWERUNIT_AUTO,
            TID_Kilogram,
            TID_Pound,
            TID_Gram,
            TID_Ounce,
            TID_Lboz,
            TID_Custom1
        }
        public enum TID_PrintCount
        {
            TID_SELECT_OFF,
            TID_PrintSingle,
            TID_PrintContinuous
        }
        public enum TID_PrintSelect
        {
            TID_PC,
            TID_Printer
        }
        /// <summary>
        /// Six templates: TID_Simple is 0 and TID_Customer1 to TID_Customer5 are 1 to 5, the same
        /// count as the six MenuTemplateVO fields in MenuPrintVO.
        /// </summary>
        public enum TID_PrintTemplate
        {
            TID_Simple,
            TID_Customer1,
            TID_Customer2,
            TID_Customer3,
            TID_Customer4,
            TID_Customer5
        }
        /// <summary>
        /// Seven serial rates numbered 0 to 6. TID_BAUD9600 is 5 here but 1 in TID_USBBaudRate,
        /// which begins at 4800.
        /// </summary>
        public enum TID_RS232BaudRate
        {
            TID_BAUD300,
            TID_BAUD600,
            TID_BAUD1200,
            TID_BAUD2400,
            TID_BAUD4800,
            TID_BAUD9600,
            TID_BAUD19200
        }
        public enum TID_Range
        {
            TID_Single,
            TID_Dual
        }
        public enum TID_ScreenSaver
        {
            TID_TIME_Off,
            TID_TIME_5min,
            TID_TIME_10min,
            TID_TIME_30min
        }
        /// <summary>
        /// TID_Print_DisplayedWt is 0 here but 4 in TID_Field, and TID_Gross is 2 here but 6 there.
        /// </summary>
        public enum TID_Source
        {
            TID_Print_DisplayedWt,
            TID_ABS_DisplayedWeight,
            TID_Gross
        }
        /// <summary>
        /// Four stability ranges numbered 0 to 3; the default TID_STBLRNG_05D is 0.
        /// </summary>
        public enum TID_Stability
        {
            TID_STBLRNG_05D,
            TID_STBLRNG_1D,
            TID_STBLRNG_2D,
            TID_STBLRNG_5D
        }
        public enum TID_StableMode
        {
            TID_WS_LOAD,
            TID_WS_LOADZERO
        }
        public enum TID_Stopbits
        {
            TID_1BIT,
            TID_2BIT
        }
        public enum TID_TimeFormat
        {
            TID_TIMEFMT_12HR,
            TID_TIMEFMT_24HR
        }
        /// <summary>
        /// Three USB rates numbered 0 to 2, reusing RS232 rate names with different numbers.
        /// </summary>
        public enum TID_USBBaudRate
        {
            TID_BAUD4800,
            TID_BAUD9600,
            TID_BAUD19200
        }
        /// <summary>
        /// TID_Wifi is 0 here but 4 in TID_LinkTo.
        /// </summary>
        public enum TID_Wireless
        {
            TID_Wifi,
            TID_Bluetooth
        }
        /// <summary>
        /// Two zero ranges: TID_ZERORANGE_2 is 0 and TID_ZERORANGE_100 is 1.
        /// </summary>
        public enum TID_ZeroRange
        {
            TID_ZERORANGE_2,
            TID_ZERORANGE_100
        }
    }
}
