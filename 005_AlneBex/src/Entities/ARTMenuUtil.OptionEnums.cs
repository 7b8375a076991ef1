/*
 * Declares the numbered option lists used by the device menus, as enums nested in the partial
 * class ARTMenuUtil and grouped under comment headings. In every enum the values start at zero and
 * rise by one in declaration order. All values are set explicitly except the second member of
 * TID_TimeFormat and of TID_StableMode, which takes the implicit value 1. Choices are kept
 * elsewhere as plain uint numbers; for example, MenuTemplateVO casts TID_Field members to uint.
 * The number, not the member name, is what gets stored. Names repeat across enums with different
 * numbers, so a stored number only has meaning together with its enum.
 */
namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        //Setup
        public enum TID_Assignment
        {
            /// <summary>
            /// Eight choices numbered 0 to 7. Inserting a member anywhere but the end shifts every
            /// later number, so a previously stored value would then select a different choice.
            /// </summary>
            TID_Demand = 0,
            TID_AutoOnStable = 1,
            TID_AutoOnAccept = 2,
            TID_Interval = 3,
            TID_MTContinuous = 4,
            TID_OHContinuous = 5,
            TID_SICS = 6,
            TID_RefBalance = 7,
        }

        public enum TID_PrintSelect
        {
            TID_PC = 0,
            TID_Printer = 1,
        }
         
        /// <summary>
        /// Shared names carry different numbers in TID_PowerOnUnit. TID_Gram is 0 here but 3 there,
        /// and TID_Pound is 3 here but 2 there, so a value cannot be carried from one enum to the
        /// other by its number.
        /// </summary>
        public enum TID_CapUnit
        {
            TID_Gram = 0,
            TID_Kilogram = 1,
            TID_Tonne  = 2,
            TID_Pound  = 3,
            TID_Ton = 4,
        }

        /// <summary>
        /// Thirty-two members whose values equal the number in their names, 0 to 31.
        /// </summary>
        public enum TID_GEO
        {
            TID_GEO_0 = 0,
            TID_GEO_1 = 1,
            TID_GEO_2 = 2,
            TID_GEO_3 = 3,
            TID_GEO_4 = 4,
            TID_GEO_5 = 5,
            TID_GEO_6 = 6,
            TID_GEO_7 = 7,
            TID_GEO_8 = 8,
            TID_GEO_9 = 9,
            TID_GEO_10 = 10,
            TID_GEO_11 = 11,
            TID_GEO_12 = 12,
            TID_GEO_13 = 13,
            TID_GEO_14 = 14,
            TID_GEO_15 = 15,
            TID_GEO_16 = 16,
            TID_GEO_17 = 17,
            TID_GEO_18 = 18,
            TID_GEO_19 = 19,
            TID_GEO_20 = 20,
            TID_GEO_21 = 21,
            TID_GEO_22 = 22,
            TID_GEO_23 = 23,
            TID_GEO_24 = 24,
            TID_GEO_25 = 25,
            TID_GEO_26 = 26,
            TID_GEO_27 = 27,
            TID_GEO_28 = 28,
            TID_GEO_29 = 29,
            TID_GEO_30 = 30,
            TID_GEO_31 = 31,
        }

        /// <summary>
        /// Forty-five members, 0 to 44, whose name suffixes step through 1, 2 and 5 in each decade.
        /// The value is therefore not the number in the name: TID_GRAD_1 is 15 and TID_GRAD_10 is
        /// 18. Adding a step at the small end would renumber every member.
        /// </summary>
        public enum TID_Grad
        {
            TID_GRAD_000001 = 0,
            TID_GRAD_000002 = 1,
            TID_GRAD_000005 = 2,
            TID_GRAD_00001 = 3,
            TID_GRAD_00002 = 4,
            TID_GRAD_00005 = 5,
            TID_GRAD_0001 = 6,
            TID_GRAD_0002 = 7,
            TID_GRAD_0005 = 8,
            TID_GRAD_001 = 9,
            TID_GRAD_002 = 10,
            TID_GRAD_005 = 11,
            TID_GRAD_01 = 12,
            TID_GRAD_02 = 13,
            TID_GRAD_05 = 14,
            TID_GRAD_1 = 15,
            TID_GRAD_2 = 16,
            TID_GRAD_5 = 17,
            TID_GRAD_10 = 18,
            TID_GRAD_20 = 19,
            TID_GRAD_50 = 20,
            TID_GRAD_100 = 21,
            TID_GRAD_200 = 22,
            TID_GRAD_500 = 23,
            TID_GRAD_1000 = 24,
            TID_GRAD_2000 = 25,
            TID_GRAD_5000 = 26,
            TID_GRAD_10000 = 27,
            TID_GRAD_20000 = 28,
            TID_GRAD_50000 = 29,
            TID_GRAD_100000 = 30,
            TID_GRAD_200000 = 31,
            TID_GRAD_500000 = 32,
            TID_GRAD_1000000 = 33,
            TID_GRAD_2000000 = 34,
            TID_GRAD_5000000 = 35,
            TID_GRAD_10000000  = 36,
            TID_GRAD_20000000 = 37,
            TID_GRAD_50000000 = 38,
            TID_GRAD_100000000 = 39,
            TID_GRAD_200000000 = 40,
            TID_GRAD_500000000 = 41,
            TID_GRAD_1000000000 = 42,
            TID_GRAD_2000000000 = 43,
            TID_GRAD_5000000000 = 44,
        }

        public enum TID_BeepVolume
        {
            TID_Beep_LOW = 0,
            TID_Beep_HIGH = 1,
        }

        /// <summary>
        /// Identical in names and numbers to TID_ScreenSaver. TID_Backlight reuses TID_TIME_Off and
        /// TID_TIME_5min, but with TID_TIME_5min at 3 instead of 1.
        /// </summary>
        public enum TID_AutoOff
        {
            TID_TIME_Off = 0,
            TID_TIME_5min = 1,
            TID_TIME_10min = 2,
            TID_TIME_30min = 3,
        }

        public enum TID_DateFormat
        {
            TID_DATEFMT_MDY = 0,
            TID_DATEFMT_DMY = 1,
            TID_DATEFMT_YMD = 2,
        }

        public enum TID_Language
        {
            TID_ENGLISH = 0,
            TID_SPANISH = 1,
            TID_GERMAN = 2,
            TID_FRENCH = 3,
            TID_ITALIAN = 4,
            TID_CHINESE = 5,
            TID_KOREAN = 6,
            TID_POLISH = 7,
            TID_PORTUGUESE = 8,
            TID_JAPANESE = 9,
        }

        public enum TID_OutputType
        {
            TID_4_20mA = 0,
            TID_0_10V = 1,
        }

        /// <summary>
        /// TID_Print_DisplayedWt and TID_Gross share their names with TID_Field members, but they
        /// are 0 and 2 here against 4 and 6 there.
        /// </summary>
        public enum TID_Source
        {
            TID_Print_DisplayedWt = 0,
            TID_ABS_DisplayedWeight = 1,
            TID_Gross = 2,
        }

        /// <summary>
        /// TID_SELECT_OFF is 0 here and in every other enum that declares it. A zero-initialized
        /// uint therefore reads as off through any of them.
        /// </summary>
        public enum TID_PasswordNotification
        {
            TID_SELECT_OFF = 0,
            TID_30_Days = 1,
            TID_45_Days = 2,
            TID_90_Days = 3,
        }

        /// <summary>
        /// Member names repeat those of TID_GEO but the numbers do not: TID_MinLength.TID_GEO_4 is
        /// 0 while TID_GEO.TID_GEO_4 is 4. Always qualify the enum, and never convert between the
        /// two by number.
        /// </summary>
        public enum TID_MinLength
        {
            TID_GEO_4 = 0,
            TID_GEO_6 = 1,
            TID_GEO_8 = 2,
            TID_GEO_10 = 3,
        }

        public enum TID_Complexity
        {
            TID_Numeric = 0,
            TID_AlphaNumeric = 1,
            TID_MatchCase = 2,
        }


        //Com Menu
        public enum TID_LinkTo
        {
            /// <summary>
            /// Six links, 0 to 5. This order differs from the field order of the per-link records
            /// in ARTMenuVO, where USB comes third.
            /// </summary>
            TID_RS232 = 0,
            TID_Option_RS232 = 1,
            TID_RS485 = 2,
            TID_Ethernet = 3,
            TID_Wifi = 4,
            TID_USB = 5,
        }

        public enum TID_RS232BaudRate
        {
            TID_BAUD300 = 0,
            TID_BAUD600 = 1,
            TID_BAUD1200 = 2,
            TID_BAUD2400 = 3,
            TID_BAUD4800 = 4,
            TID_BAUD9600 = 5,
            TID_BAUD19200 = 6,
        }

        /// <summary>
        /// Covers only the top three rates of TID_RS232BaudRate with its own numbering.
        /// TID_BAUD9600 is 5 in the RS232 list but 1 here.
        /// </summary>
        public enum TID_USBBaudRate
        {
            TID_BAUD4800 = 0,
            TID_BAUD9600 = 1,
            TID_BAUD19200 = 2,
        }

        /// <summary>
        /// Each member combines a bit count and a parity in a single number.
        /// </summary>
        public enum TID_Parity
        {
            TID_7EVEN = 0,
            TID_7ODD = 1,
            TID_7NONE = 2,
            TID_8NONE = 3,
        }

        public enum TID_Stopbits
        {
            TID_1BIT = 0,
            TID_2BIT = 1,
        }

        public enum TID_Handshake
        {
            TID_HS_NONE = 0,
            TID_HS_ONOFF = 1,
            TID_HS_HARD = 2,
        }


        //PVO
        public enum TID_AutoPrint
        {
            TID_AP_OFF = 0,
            TID_AP_ONSTABLE = 1,
            TID_AP_INTERVAL = 2,
            TID_CheckWeighAccept = 3,
            TID_AP_CONTINUOUS = 4,
        }

        public enum TID_PrintCount
        {
            TID_SELECT_OFF = 0,
            TID_PrintSingle = 1,
            TID_PrintContinuous = 2,
        }
        
        public enum TID_PrintTemplate
        {
            TID_Simple = 0,
            TID_Customer1 = 1,
            TID_Customer2 = 2,
            TID_Customer3 = 3,
            TID_Customer4 = 4,
            TID_Customer5 = 5,
        }

        public enum TID_LineFeed
        {
            TID_FEED_1LINE = 0,
            TID_FEED_4LINE = 1,
        }

        /// <summary>
        /// Thirty-seven codes, 0 to 36, stored as uint in MenuTemplateVO's Field slots, where
        /// TID_Print_AlibiNo (20) is the starting value of every new slot. TID_Print_String1 to
        /// TID_Print_String10 take 21 to 30, matching in count MenuTemplateVO's String1 to
        /// String10.
        /// </summary>
        public enum TID_Field
        {
            TID_Print_3spaces = 0,
            TID_Print_10spaces = 1,
            TID_Print_15spaces = 2,
            TID_Result = 3,
            TID_Print_DisplayedWt = 4,
            TID_Print_DisplayedDigit = 5,
            TID_Gross = 6,
            TID_Net = 7,
            TID_Tare = 8,
            TID_Print_NewLine = 9,
            TID_Print_End = 10,
            TID_Print_Date = 11,
            TID_Print_Time = 12,
            TID_UserId = 13,
            TID_ProjectId = 14,
            TID_ScaleId = 15,
            TID_ID = 16,
            TID_TransactionID = 17,
            TID_LibName = 18,
            TID_PN = 19,
            TID_Print_AlibiNo = 20,
            TID_Print_String1 = 21,
            TID_Print_String2 = 22,
            TID_Print_String3 = 23,
            TID_Print_String4 = 24,
            TID_Print_String5 = 25,
            TID_Print_String6 = 26,
            TID_Print_String7 = 27,
            TID_Print_String8 = 28,
            TID_Print_String9 = 29,
            TID_Print_String10 = 30,
            TID_Print_InputStatus = 31,
            TID_Print_OutputStatus = 32,
            TID_Accu = 33,
            TID_Mode = 34,
            TID_Print_SN = 35,

            /// <summary>
            /// Highest code. Appending a new one after it gives 37 and leaves all existing numbers
            /// unchanged.
            /// </summary>
            TID_Infor = 36,

        }

        //Readout Menu
        public enum TID_Stability
        {
            TID_STBLRNG_05D = 0,
            TID_STBLRNG_1D = 1,
            TID_STBLRNG_2D = 2,
            TID_STBLRNG_5D = 3,
        }

        public enum TID_ZeroRange
        {
            TID_ZERORANGE_2 = 0,
            TID_ZERORANGE_100 = 1,
        }

        public enum TID_FilterLevel
        {
            TID_AVGLEV_LOW = 0,
            TID_AVGLEV_MED = 1,
            TID_AVGLEV_HIGH = 2,
        }

        public enum TID_AZT
        {
            TID_AZT_OFF = 0,
            TID_AZT_05D = 1,
            TID_AZT_1D = 2,
            TID_AZT_3D = 3,
        }

        public enum TID_Backlight
        {
            TID_TIME_Off = 0,
            TID_TIME_1min = 1,
            TID_TIME_2min = 2,
            TID_TIME_5min = 3,
            TID_TIME_10min = 4,
            TID_TIME_AlwaysOn = 5,
        }

        public enum TID_Brightness
        {
            TID_BackLightLow = 0,
            TID_BackLightMedium = 1,
            TID_BackLightHigh = 2,
        }

        public enum TID_ScreenSaver
        {
            TID_TIME_Off = 0,
            TID_TIME_5min = 1,
            TID_TIME_10min = 2,
            TID_TIME_30min = 3,
        }

        public enum TID_AdjustContrast
        {
            TID_CONTRAST_1 = 0,
            TID_CONTRAST_2 = 1,
            TID_CONTRAST_3 = 2,
            TID_CONTRAST_4 = 3,
            TID_CONTRAST_5 = 4,
        }

        //Mode
        public enum TID_Memory
        {
            TID_SELECT_OFF = 0,
            TID_Alibi = 1,
            TID_Editable = 2,
        }

        public enum TID_Continous
        {
            TID_SELECT_OFF = 0,
            TID_OH = 1,
            TID_MT = 2,
        }

        public enum TID_Exponent
        {
            TID_EXP_M3 =0,
            TID_EXP_M2 =1,
            TID_EXP_M1 =2,
            TID_EXP_0 =3,
            TID_EXP_1 = 4,
            TID_EXP_2 = 5,
            TID_EXP_3 = 6,
        }

        public enum TID_LSD
        {
            TID_LSD_HALF = 0,
            TID_LSD_1 = 1,
            TID_LSD_2 = 2,
            TID_LSD_5 = 3,
            TID_LSD_10 = 4,
            TID_LSD_100 = 5,
        }

        public enum TID_Accumulate
        {
            TID_SELECT_OFF = 0,
            TID_AccResult = 1,
            TID_AccAll = 2,
        }

        public enum TID_Enable
        {
            TID_SELECT_OFF = 0,
            TID_SELECT_ON = 1,
        }

        public enum TID_ExtIn_General
        {
            TID_SELECT_OFF = 0,
            TID_Zero = 1,
            TID_Tare = 2,
            TID_ClearTare = 3,
            TID_Print = 4,
            TID_Unit = 5,
            TID_Accumulate = 6,
        }

        /// <summary>
        /// Same members and numbers as TID_ExtIn_General. TID_ExtIn_Dynamic shares 0 to 4 but puts
        /// TID_Begin and TID_Reset at 5 and 6, where these two enums have TID_Unit and
        /// TID_Accumulate.
        /// </summary>
        public enum TID_ExtIn_Counting
        {
            TID_SELECT_OFF = 0,
            TID_Zero = 1,
            TID_Tare = 2,
            TID_ClearTare = 3,
            TID_Print = 4,
            TID_Unit = 5,
            TID_Accumulate = 6,
        }

        public enum TID_ExtIn_Dynamic
        {
            TID_SELECT_OFF = 0,
            TID_Zero = 1,
            TID_Tare = 2,
            TID_ClearTare = 3,
            TID_Print = 4,
            TID_Begin = 5,
            TID_Reset = 6,
        }

        public enum TID_ExtOut_General
        {
            TID_SELECT_OFF = 0,
            TID_Overload = 1,
            TID_Underload = 2,
        }

        /// <summary>
        /// Identical to TID_ExtOut_General. TID_ExtOut_Check instead has five values, with
        /// TID_Under at 1 and TID_Over at 2, the reverse of the TID_Overload/TID_Underload order
        /// here.
        /// </summary>
        public enum TID_ExtOut_Counting
        {
            TID_SELECT_OFF = 0,
            TID_Overload = 1,
            TID_Underload = 2,
        }

        public enum TID_ExtOut_Check
        {
            TID_SELECT_OFF = 0,
            TID_Under = 1,
            TID_Over = 2,
            TID_Accept = 3,
            TID_UnderOver = 4,
        }

        //GMP
        public enum TID_TimeFormat
        {
            TID_TIMEFMT_12HR =0,
            /// <summary>
            /// No explicit value, so this member takes 1 from its position. A member inserted
            /// before it would change that number.
            /// </summary>
            TID_TIMEFMT_24HR,
        }

        //lockKeypad
        public enum TID_Platform
        {
            TID_Platform_1 = 0,
            TID_Platform_2 = 1,
            TID_Platform_All = 2,
        }

        /// <summary>
        /// TID_POWERUNIT_AUTO is 0, so a zero-initialized field read through this enum selects it.
        /// </summary>
        public enum TID_PowerOnUnit
        {
            TID_POWERUNIT_AUTO = 0,
            TID_Kilogram = 1,
            TID_Pound = 2,
            TID_Gram = 3,
            TID_Ounce = 4,
            TID_Lboz = 5,
            TID_Custom1=6,
        }

        public enum TID_StableMode
        {
            TID_WS_LOAD = 0,
            /// <summary>
            /// Implicitly 1, as the member after TID_WS_LOAD.
            /// </summary>
            TID_WS_LOADZERO,
        }

        public enum TID_Range
        {
            TID_Single = 0,
            TID_Dual = 1,
        }

    }
}
