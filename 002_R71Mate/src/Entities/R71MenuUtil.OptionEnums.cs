/*
 * Nested enums in the partial R71MenuUtil class name the choices for each menu option, grouped by
 * menu area. Every enum starts explicitly at zero and counts up by one, so a member's value is its
 * position. The comments on R71MenuVO's Readout and password fields list values in these same
 * orders. Reordering or inserting members changes what every stored number means. Several enums
 * reuse member names such as TID_SELECT_OFF, TID_Zero or TID_Kilogram with different values, so a
 * number must be read against one specific enum.
 */
namespace R71Mate.Entities
{
    public partial class R71MenuUtil
    {
        #region Setup
        /// <summary>
        /// TID_CheckWeighAccept sits between the interval and continuous members, which makes
        /// TID_AP_CONTINUOUS 4 rather than 3.
        /// </summary>
        public enum TID_AutoPrint
        {
            TID_AP_OFF = 0,
            TID_AP_ONSTABLE,
            TID_AP_INTERVAL,
            TID_CheckWeighAccept,
            TID_AP_CONTINUOUS,
        }
        public enum TID_WhenStbl
        {
            TID_WS_LOAD = 0,
            TID_WS_LOADZERO,
        }
        public enum TID_PrintOptions
        {
            TID_PC = 0,
            TID_SF40A,
            TID_ZEBRA,
        }
        /// <summary>
        /// There are six members, one for each MenuTemplateVO that MenuPrintVO holds.
        /// </summary>
        public enum TID_PrintTemplate
        {
            TID_Simple = 0,
            TID_Customer1,
            TID_Customer2,
            TID_Customer3,
            TID_Customer4,
            TID_Customer5,
        }
        /// <summary>
        /// There are forty-six members, valued 0 to 45, and TID_Print_String1 to TID_Print_String20
        /// take 20 to 39.
        /// </summary>
        public enum TID_Field
        {
            TID_Print_3spaces = 0,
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
            TID_LibId,
            TID_LibName,

            TID_PN,
            TID_Print_AlibiNo,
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

            TID_Print_String11,
            TID_Print_String12,
            TID_Print_String13,
            TID_Print_String14,
            TID_Print_String15,
            TID_Print_String16,

            TID_Print_String17,
            TID_Print_String18,
            TID_Print_String19,
            TID_Print_String20,
            TID_Print_InputStatus,
            TID_Print_OutputStatus,

            TID_Accu,
            TID_Mode,
            TID_Print_SN,
            TID_Infor,
        }
        public enum TID_LineFeed
        {
            TID_FEED_1LINE=0,
            TID_FEED_4LINE
        }
        /// <summary>
        /// TID_Continous, TID_PrintCount, TID_Accumulate and TID_Enable all put TID_SELECT_OFF at
        /// 0, so a zero-initialised field reads as that member under any of them.
        /// </summary>
        public enum TID_Continous
        {
            TID_SELECT_OFF = 0,
            TID_OH,
            TID_MT,
        }
        public enum TID_PrintCount
        {
            TID_SELECT_OFF = 0,
            TID_PrintSingle,
            TID_PrintContinuous,
        }
        public enum TID_Accumulate
        {
            TID_SELECT_OFF = 0,
            TID_AccResult,
            TID_AccAll,
        }
        public enum TID_Enable
        {
            TID_SELECT_OFF = 0,
            TID_SELECT_ON,
        }
        /// <summary>
        /// Its order matches the Readout_AZT comment in R71MenuVO, so that field's default of 0 is
        /// TID_AZT_OFF.
        /// </summary>
        public enum TID_AZT
        {
            TID_AZT_OFF = 0,
            TID_AZT_05D,
            TID_AZT_1D,
            TID_AZT_3D,
        }
        /// <summary>
        /// Data bits and parity share one index, so eight bits with no parity is 3.
        /// </summary>
        public enum TID_Parity
        {
            TID_7EVEN = 0,
            TID_7ODD,
            TID_7NONE,
            TID_8NONE,
        }
        public enum TID_Stopbits
        {
            TID_1BIT = 0,
            TID_2BIT,
        }
        public enum TID_Handshake
        {
            TID_HS_NONE = 0,
            TID_HS_ONOFF,
            TID_HS_HARD,
        }
        public enum TID_TimeFormat
        {
            TID_TIMEFMT_12HR = 0,
            TID_TIMEFMT_24HR,
        }
        public enum TID_DateFormat
        {
            TID_DATEFMT_MDY = 0,
            TID_DATEFMT_DMY,
            TID_DATEFMT_YMD,
        }
        /// <summary>
        /// This order and the one in TID_Complexity match the lists in the User_PR comments of
        /// R71MenuVO.
        /// </summary>
        public enum TID_PasswordNotification
        {
            TID_SELECT_OFF=0,
            TID_30_Days,
            TID_45_Days,
            TID_90_Days,
        }
        /// <summary>
        /// Despite the TID_GEO_ prefix these are separate from TID_GEO: here TID_GEO_4 is 0, while
        /// in TID_GEO it is 4.
        /// </summary>
        public enum TID_MinLength
        {
            TID_GEO_4 = 0,
            TID_GEO_6,
            TID_GEO_8,
            TID_GEO_10,
        }
        public enum TID_Complexity
        {
            TID_Numeric = 0,
            TID_AlphaNumeric,
            TID_MatchCase,
        }
        #endregion

        #region FunctionKeys
        /// <summary>
        /// The function-key enums share their low values but diverge above them. Input 5 is
        /// TID_Unit for general, TID_StartStop for filling, TID_Next_Item for formulation and
        /// TID_Begin for dynamic. Input 4 is TID_Print everywhere except formulation, where it is
        /// TID_Quit. The same stored ExtIn number therefore names a different action depending on
        /// the enum used to read it.
        /// </summary>
        public enum TID_ExtIn_General
        {
            TID_SELECT_OFF=0,
            TID_Zero,
            TID_Tare,
            TID_ClearTare,
            TID_Print,
            TID_Unit,
            TID_Accumulate,
        }
        public enum TID_ExtOut_General
        {
            TID_SELECT_OFF=0,
            TID_Overload,
            TID_Underload,
        }
        public enum TID_ExtIn_Filling
        {
            TID_SELECT_OFF = 0,
            TID_Zero,
            TID_Tare,
            TID_ClearTare,
            TID_Print,
            TID_StartStop,
            TID_PauseContinue,
        }
        public enum TID_ExtOut_Filling
        {
            TID_SELECT_OFF = 0,
            TID_SP1,
            TID_SP2,
            TID_Target,
            TID_Alarm,
        }
        public enum TID_ExtIn_Formulation
        {
            TID_SELECT_OFF = 0,
            TID_Zero,
            TID_Tare,
            TID_ClearTare,
            TID_Quit,
            TID_Next_Item,
            TID_Last_Formula,
        }
        public enum TID_ExtIn_Dynamic
        {
            TID_SELECT_OFF = 0,
            TID_Zero,
            TID_Tare,
            TID_ClearTare,
            TID_Print,
            TID_Begin,
            TID_Reset,
        }
        /// <summary>
        /// Output 1 is TID_Overload in general, TID_SP1 in filling and TID_Under here, and 4 is
        /// TID_Alarm in filling but TID_UnderOver here.
        /// </summary>
        public enum TID_ExtOut_Check
        {
            TID_SELECT_OFF = 0,
            TID_Under,
            TID_Over,
            TID_Accept,
            TID_UnderOver,
        }
        #endregion

        /// <summary>
        /// TID_Platform_All is 2, after both single platforms.
        /// </summary>
        public enum TID_Platform
        {
            TID_Platform_1 = 0,
            TID_Platform_2,
            TID_Platform_All,
        }

        #region Calibration
        /// <summary>
        /// There are thirty-two members, and TID_GEO_n equals n for 0 through 31.
        /// </summary>
        public enum TID_GEO
        {
            TID_GEO_0 = 0,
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
            TID_GEO_31,
        }
        #endregion

        #region ReadOut
        /// <summary>
        /// TID_Stability, TID_ZeroRange and TID_FilterLevel follow the value lists in the comments
        /// on R71MenuVO's Readout_Stability, Readout_ZeroRange and Readout_FilterLevel.
        /// </summary>
        public enum TID_Stability
        {
            TID_STBLRNG_05D = 0,
            TID_STBLRNG_1D,
            TID_STBLRNG_2D,
            TID_STBLRNG_5D,
        }
        public enum TID_ZeroRange
        {
            TID_ZERORANGE_2 = 0,
            TID_ZERORANGE_10,
        }
        public enum TID_FilterLevel
        {
            TID_AVGLEV_LOW = 0,
            TID_AVGLEV_MED,
            TID_AVGLEV_HIGH,
        }
        #endregion

        #region Unit
        /// <summary>
        /// These values are positions, not step sizes: TID_LSD_10 is 4 and TID_LSD_100 is 5.
        /// </summary>
        public enum TID_LSD
        {
            TID_LSD_HALF = 0,
            TID_LSD_1,
            TID_LSD_2,
            TID_LSD_5,
            TID_LSD_10,
            TID_LSD_100,
        }
        /// <summary>
        /// TID_EXP_0 sits at 3, so the number in each name equals the value minus three: TID_EXP_M2
        /// is 1 and TID_EXP_2 is 5.
        /// </summary>
        public enum TID_Exponent
        {
            TID_EXP_M3 = 0,
            TID_EXP_M2,
            TID_EXP_M1,
            TID_EXP_0,
            TID_EXP_1,
            TID_EXP_2,
            TID_EXP_3,
        }
        /// <summary>
        /// There are seventeen steps, following a 1-2-5 pattern after the first; value 13 is
        /// TID_GRAD_1 and 16 is TID_GRAD_10.
        /// </summary>
        public enum TID_Graduation2
        {
            TID_GRAD_000005 = 0,//0.00005
            TID_GRAD_00001,//0.0001
            TID_GRAD_00002,//0.0002
            TID_GRAD_00005,//0.0005
            TID_GRAD_0001,//0.001
            TID_GRAD_0002,//0.002
            TID_GRAD_0005,//0.005
            TID_GRAD_001,//0.01
            TID_GRAD_002,//0.02
            TID_GRAD_005,//0.05
            TID_GRAD_01,//0.1
            TID_GRAD_02,//0.2
            TID_GRAD_05,//0.5
            TID_GRAD_1,//1.0
            TID_GRAD_2,//2.0
            TID_GRAD_5,//5.0
            TID_GRAD_10,//10
        }
        /// <summary>
        /// TID_Kilogram is 0 here but 1 in TID_PowerOnUnit, where TID_POWERUNIT_AUTO takes 0.
        /// </summary>
        public enum TID_Capacity2Unit
        {
            TID_Kilogram = 0,
            TID_Pound,
        }
        public enum TID_ExpandDisplay
        {
            TID_SELECT_OFF=0,
            TID_x10,
            TID_x20,
        }
        #endregion

        #region Interface
        /// <summary>
        /// TID_BAUD9600 is 5 here but 1 in TID_USBBaudRate, because the USB list starts at 4800.
        /// </summary>
        public enum TID_RS232BaudRate
        {
            TID_BAUD300 = 0,
            TID_BAUD600,
            TID_BAUD1200,
            TID_BAUD2400,
            TID_BAUD4800,
            TID_BAUD9600,
            TID_BAUD19200,

        }
        public enum TID_USBBaudRate
        {
            TID_BAUD4800 = 0,
            TID_BAUD9600,
            TID_BAUD19200,
        }
        #endregion

        #region Locking
        #endregion

        public enum TID_IOType
        {
            TID_Open = 0,
            TID_Closed,
        }

        /// <summary>
        /// There are ten languages, valued 0 to 9, with TID_ENGLISH at 0.
        /// </summary>
        public enum TID_Language
        {
            TID_ENGLISH = 0,
            TID_SPANISH,
            TID_GERMAN,
            TID_FRENCH,
            TID_ITALIAN,
            TID_CHINESE,
            TID_KOREAN,
            TID_POLISH,
            TID_PORTUGUESE,
            TID_JAPANESE,
        }

        /// <summary>
        /// TID_POWERUNIT_AUTO is 0, so a zeroed field reads as it rather than as a fixed unit.
        /// </summary>
        public enum TID_PowerOnUnit
        {
            TID_POWERUNIT_AUTO = 0,
            TID_Kilogram,
            TID_Pound,
            TID_Gram,
            TID_Ounce,
            TID_Lboz,
            TID_Custom1,
        }
    }
}
