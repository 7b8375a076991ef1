/*
 * Gives the partial class ARTMenuUtil a nested enumeration, TID, made only of several hundred
 * named integer constants, with no methods, fields or state. Only the first member carries an
 * explicit value, 26. Every later member takes the previous value plus one, so each value is fixed
 * by the member's position in the list. Code that stores, compares or computes with these numbers
 * therefore depends on the order staying exactly as written.
 */
namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        /// <summary>
        /// The underlying type is int because none is given, which is ample for these values. No
        /// member equals 0, so default(TID), an unassigned TID field or a zeroed array element
        /// holds a value that names no member. Enum.IsDefined reports false for that value, as it
        /// does for 1 through 25. An explicit cast such as (TID)someInt performs no range check, so
        /// an out-of-range integer yields a TID whose ToString is a bare number.
        /// </summary>
        public enum TID

        {
            /// <summary>
            /// Sets the base of the whole sequence. Changing 26 moves every member by the same
            /// amount. For example, at 26 the members TID_AUTO, TID_SEMI, TID_MANUAL and TID_CONFIG
            /// are 26, 27, 28 and 29; at 30 they would be 30 through 33.
            /// </summary>
            TID_AUTO = 26,
            /// <summary>
            /// Placing several members on one line is layout only, and the compiler still numbers
            /// them left to right, so TID_SEMI is 27 and TID_MANUAL is 28. Reordering names within
            /// a line swaps their values just as moving them across lines would.
            /// </summary>
            TID_SEMI, TID_MANUAL,
            TID_CONFIG, TID_Warning,
            TID_Error, TID_ConfirmClearStats,
            TID_ConfirmClearAccu,
            TID_StatsResult,
            TID_AccuResult,
            TID_Infor, TID_HELP,
            TID_PN, TID_FailedToSave,
            TID_FailedToDelete,
            TID_DeleteConfirm,
            TID_Number,
            TID_Name,
            TID_EditLibName,
            TID_NewLibName,
            TID_InvalidValue,
            /// <summary>
            /// Counting one per name from TID_AUTO = 26 gives TID_InvalidValue 46, TID_Period 47
            /// and TID_Space 48. Inserting a new name anywhere above this point would make
            /// TID_Period 48 instead, and the same shift would carry on to the end of the enum.
            /// </summary>
            TID_Period, TID_Space,
            TID_LibRecallFail,
            TID_PrsQuit2Lv,
            TID_Finish,
            TID_BacklightTest,
            TID_PrsNxt2Cnt,
            TID_Next,
            TID_KeyTest,
            TID_PrsFlw2Con,
            TID_BatteryLow,
            TID_BatteryCriticalLow,
            TID_BatteryErrorMessage,
            TID_NEW_DISPLAY_MSG_FOR_NON_LFT_MODEL,
            TID_NEW_DISPLAY_MSG_FOR_LFT_MODEL,
            TID_TstDone,
            TID_CalDone,
            TID_LinDone,
            TID_Abort, TID_Cancel,
            /// <summary>
            /// By the same count TID_Yes is 67 and TID_No is 68. Because they are adjacent, TID_No
            /// equals TID_Yes + 1 only as long as nothing is placed between them.
            /// </summary>
            TID_Yes, TID_No,
            TID_PnExist, TID_Search,
            TID_PnEmpty,
            TID_NoStableWeight,
            TID_LibDisable,
            TID_Printing,
            TID_CLEARPRETARE,
            TID_Weighing, TID_AutoTare,
            TID_ChainTare,
            TID_Accumulate, TID_Stats,
            TID_WeighingLib, TID_TareWt,
            TID_PlsEnterID, TID_Counting,
            TID_AutoOptim, TID_ApwAutoSave,
            TID_BeeperOptim, TID_Weight,
            TID_APW, TID_APWLow,
            TID_APWLarge, TID_APWSmall,
            TID_APWSaveFail,
            TID_Samples,
            TID_APWLowInfor,
            TID_RefWtLowInfor,
            TID_EnterAPW, TID_EnterPCS,
            TID_CountingLib, TID_CountingNotLFT,
            TID_SmartSampling, TID_DefaultRefSize,
            TID_RefSize_5, TID_RefSize_10,
            TID_RefSize_20, TID_RefSize_50,
            TID_IntCalc, TID_RefSize,
            TID_ExtWt,  TID_BalanceType,
            TID_CntRefSizeIcon,
            TID_ApwOpt,
            TID_CheckWeighing, TID_CheckWeighMode,
            TID_CheckWeighBeepSig, TID_BarType,
            TID_CheckWt, TID_CheckPCS,
            TID_CheckWeighUnder, TID_CheckWeighAccept,
            TID_CheckWeighOver, TID_CheckWeighUnderOver,
            TID_SELECT_Bar, TID_SELECT_Block,
            TID_OverLimit, TID_UnderLimit,
            TID_EditLimit, TID_NegTol,
            TID_PosTol, TID_PosTolWgt,
            TID_NegTolWgt,
            TID_CheckLib, TID_OnAccept,
            TID_Totalize_AutoSampleInfo,
            TID_OP_Err_AlarmInfo,
            TID_NumSamples, TID_Maximum,
            TID_Minimum, TID_Total,
            TID_Range, TID_Average,
            TID_Mean, TID_StandardDeviation,
            TID_RelativeDeviation,
            TID_NoAcc,
            TID_Std,
            TID_ERR_8_POINT_1,
            TID_ERR_8_POINT_2,
            TID_ERR_8_POINT_3,
            TID_ERR_8_POINT_4,
            TID_ERR_8_POINT_5,
            TID_IDNR_ERROR,
            TID_PlaceContainer,
            TID_Colon,
            TID_GLP_UserName,
            TID_OpError, TID_ClearPanPressOK,
            TID_AddWeight, TID_PLEASE_WAIT,
            TID_Timeout, TID_SUCCESSFUL,
            TID_Place, TID_ON_PAN,
            TID_INCORRECT_WEIGHT,
            TID_FAILED_TO_CAL,
            TID_OutOfTareRange,
            TID_UserCal, TID_WEIGHT_ID,
            TID_ClearPanBeforeCal,
            TID_MainMenu,
            /// <summary>
            /// TID_GEO_0 through TID_GEO_31 form 32 consecutive values in the order of their
            /// suffix, so (TID)((int)TID_GEO_0 + n) yields TID_GEO_n for n from 0 to 31. With n =
            /// 32 the result lands on TID_ENGLISH, the next member, rather than failing.
            /// </summary>
            TID_GEO_0,
            TID_GEO_1, TID_GEO_2,
            TID_GEO_3, TID_GEO_4,
            TID_GEO_5, TID_GEO_6,
            TID_GEO_7, TID_GEO_8,
            TID_GEO_9, TID_GEO_10,
            TID_GEO_11, TID_GEO_12,
            TID_GEO_13, TID_GEO_14,
            TID_GEO_15, TID_GEO_16,
            TID_GEO_17, TID_GEO_18,
            TID_GEO_19, TID_GEO_20,
            TID_GEO_21, TID_GEO_22,
            TID_GEO_23, TID_GEO_24,
            TID_GEO_25, TID_GEO_26,
            TID_GEO_27, TID_GEO_28,
            TID_GEO_29, TID_GEO_30,
            TID_GEO_31,
            /// <summary>
            /// The thirteen members from TID_ENGLISH to TID_KOREAN are consecutive, so their
            /// offsets from TID_ENGLISH run from 0 to 12. TID_KOREAN is TID_ENGLISH + 12, and
            /// TID_POWERUNIT_AUTO follows at + 13.
            /// </summary>
            TID_ENGLISH,
            TID_SPANISH, TID_GERMAN,
            TID_FRENCH, TID_ITALIAN,
            TID_RUSSIAN, TID_POLISH,
            TID_CZECH, TID_HUNGARIAN,
            TID_PORTUGUESE, TID_CHINESE,
            TID_JAPANESE, TID_KOREAN,
            TID_POWERUNIT_AUTO,
            TID_Kilogram, TID_Pound,
            TID_Gram,
            TID_Ounce, TID_Lboz,
            TID_Tonne,
            /// <summary>
            /// These are forty-five consecutive members, three to a line over fifteen lines. A
            /// member's offset from TID_GRAD_000001 is three times its line's position in the block
            /// plus its column. So TID_GRAD_1, first on the sixth line, is TID_GRAD_000001 + 15,
            /// and TID_GRAD_5000000000 is + 44. The digits belong to the identifier only: even that
            /// last member holds a small int, well inside Int32.
            /// </summary>
            TID_GRAD_000001, TID_GRAD_000002, TID_GRAD_000005,
            TID_GRAD_00001, TID_GRAD_00002, TID_GRAD_00005,
            TID_GRAD_0001, TID_GRAD_0002, TID_GRAD_0005,
            TID_GRAD_001, TID_GRAD_002, TID_GRAD_005,
            TID_GRAD_01, TID_GRAD_02, TID_GRAD_05,
            TID_GRAD_1, TID_GRAD_2, TID_GRAD_5,
            TID_GRAD_10, TID_GRAD_20, TID_GRAD_50,
            TID_GRAD_100, TID_GRAD_200, TID_GRAD_500,
            TID_GRAD_1000, TID_GRAD_2000, TID_GRAD_5000,
            TID_GRAD_10000, TID_GRAD_20000, TID_GRAD_50000,
            TID_GRAD_100000, TID_GRAD_200000, TID_GRAD_500000,
            TID_GRAD_1000000, TID_GRAD_2000000, TID_GRAD_5000000,
            TID_GRAD_10000000, TID_GRAD_20000000, TID_GRAD_50000000,
            TID_GRAD_100000000, TID_GRAD_200000000, TID_GRAD_500000000,
            TID_GRAD_1000000000, TID_GRAD_2000000000, TID_GRAD_5000000000,
            TID_STBLRNG_05D, TID_STBLRNG_1D, TID_STBLRNG_2D, TID_STBLRNG_5D,
            TID_ZERORANGE_2, TID_ZERORANGE_10, TID_ZERORANGE_100,
            TID_AVGLEV_LOW, TID_AVGLEV_MED, TID_AVGLEV_HIGH,
            TID_AZT_OFF, TID_AZT_05D, TID_AZT_1D, TID_AZT_3D,
            TID_Zero, TID_Tare, TID_Print,
            TID_Next_Item, TID_Last_Formula, TID_SP1, TID_SP2, TID_Target,
            TID_Alarm, TID_StartStop, TID_Start, TID_Stop,
            TID_Under, TID_Over, TID_UnderOver,
            TID_In_Tolerance, TID_Out_Tolerance,
            TID_Begin, TID_System_Error,
            TID_Sample, TID_Unit, TID_Overload,
            TID_Underload, TID_Accept, TID_Reset,
            /// <summary>
            /// The four date-format members are consecutive, and so are the two time-format members
            /// that follow. So TID_DATEFMT_YDM is TID_DATEFMT_MDY + 3, and TID_TIMEFMT_12HR comes
            /// right after it.
            /// </summary>
            TID_DATEFMT_MDY, TID_DATEFMT_DMY, TID_DATEFMT_YMD, TID_DATEFMT_YDM,
            TID_TIMEFMT_12HR, TID_TIMEFMT_24HR,
            TID_AP_OFF, TID_AP_ONSTABLE, TID_AP_INTERVAL, TID_AP_CONTINUOUS,
            TID_WS_LOAD, TID_WS_LOADZERO,
            TID_FEED_1LINE, TID_FEED_4LINE, TID_FEED_FORM,
            TID_Platform_1, TID_Platform_2, TID_Platform_All,
            TID_Simple,
            TID_Customer1, TID_Customer2, TID_Customer3,
            TID_Customer4, TID_Customer5,
            /// <summary>
            /// TID_BAUD300 to TID_BAUD115200 are ten consecutive members in ascending order of
            /// their suffix. TID_BAUD9600 is TID_BAUD300 + 5, and TID_BAUD115200 is + 9. As
            /// elsewhere, the number in the name is not the value: TID_BAUD115200 is an ordinary
            /// small int.
            /// </summary>
            TID_BAUD300, TID_BAUD600, TID_BAUD1200, TID_BAUD2400,
            TID_BAUD4800, TID_BAUD9600, TID_BAUD19200, TID_BAUD38400,
            TID_BAUD57600, TID_BAUD115200,
            TID_7EVEN, TID_7ODD, TID_7NONE, TID_8NONE,
            TID_1BIT, TID_2BIT,
            TID_HS_NONE, TID_HS_ONOFF, TID_HS_HARD,
            TID_Locked, TID_Unlocked,
            TID_InvalidDate, TID_InvalidTime,
            TID_MenuIsLocked, TID_ConfirmResetMenu,
            /// <summary>
            /// The exponent members run from TID_EXP_M3 to TID_EXP_3 without gaps, so TID_EXP_0 + n
            /// gives the member for n from -3 to 3, and TID_EXP_M3 is TID_EXP_0 - 3.
            /// </summary>
            TID_EXP_M3, TID_EXP_M2, TID_EXP_M1,
            TID_EXP_0, TID_EXP_1, TID_EXP_2, TID_EXP_3,
            TID_LSD_HALF, TID_LSD_1, TID_LSD_2, TID_LSD_5, TID_LSD_10, TID_LSD_100,
            /// <summary>
            /// These are eighteen consecutive members, TID_CAP_3 through TID_CAP_10000, in
            /// ascending order of suffix. TID_CAP_100 is the eighth, so it equals TID_CAP_3 + 7.
            /// </summary>
            TID_CAP_3, TID_CAP_6, TID_CAP_10, TID_CAP_15,
            TID_CAP_25, TID_CAP_30, TID_CAP_60, TID_CAP_100,
            TID_CAP_150, TID_CAP_250, TID_CAP_300, TID_CAP_600,
            TID_CAP_1000, TID_CAP_1500, TID_CAP_2000, TID_CAP_3000,
            TID_CAP_5000, TID_CAP_10000,
            TID_SELECT_OFF, TID_SELECT_ON, TID_GROSS_OFF,
            TID_STATS_OFF, TID_STATS_MANUAL, TID_STATS_AUTO,
            TID_Cal, TID_ZeroCal, TID_ZeroCal_2rd, TID_Span, TID_Span_2rd,
            TID_Lin, TID_Lin_2rd, TID_AUTOCAL_INTERNAL, TID_AutoCal, TID_GEO_Adj,
            TID_Setup, TID_AuxiliaryDisplay, TID_Language,
            TID_Capacity_2rd, TID_CapacityUnit_2rd, TID_Grad_2rd,
            TID_PowerOn_Unit, TID_KeyBeep, TID_X10Display, TID_BarcodeRule,
            TID_Match1, TID_Match1Rule, TID_Match12, TID_Match12Rule,
            TID_ReadOut, TID_StableRange, TID_ZeroRange, TID_Filter,
            TID_AutoZero, TID_LegalTrade, TID_LCDBrightness,
            TID_AutoDim, TID_AutoSleep,
            TID_Applications, TID_Enabled,
            TID_ExInput1, TID_ExInput2, TID_ExOutput1, TID_ExOutput2,
            TID_ExOutput3, TID_ExOutput4,
            TID_Formulation, TID_Percent, TID_DynamicWeighing,
            TID_Density, TID_Differential, TID_WeighingUnits,
            TID_GMP, TID_GLP_DateFormat, TID_GLP_Date,
            TID_GLP_TimeFormat, TID_GLP_Time, TID_GLP_ProjectID, TID_GLP_ScaleID,
            TID_DateTime,
            TID_Communication, TID_RS232, TID_Option_RS232,
            TID_Configuration, TID_Baud, TID_Parity, TID_StopBit, TID_HandSh,
            TID_AltCommand, TID_AltPrint, TID_AltTare, TID_AltZero,
            TID_StableOnly,
            TID_AutoPrint, TID_AutoPrintSelection, TID_WhenStbl, TID_Interval,
            TID_SelectTemplate, TID_EditTemp,
            TID_Header, TID_UserId, TID_ProjectId, TID_ScaleId,
            TID_Result, TID_Gross, TID_Net,
            TID_Mode, TID_Accu,
            TID_LibId, TID_LibName,
            TID_Footer, TID_LineFeed,
            TID_DataTransfer, TID_Platform,
            TID_Header1, TID_Header2, TID_Header3, TID_Header4, TID_Header5,
            TID_Footer1, TID_Footer2,
            TID_USB,
            TID_Ethernet, TID_Status,
            TID_Ethernet_Ip, TID_Ethernet_Port, TID_Ethernet_Mac, TID_Ethernet_Ver,
            TID_ZigbeeSetup, TID_UserProfile,
            TID_Alibi, TID_Alibi_ChkRec,
            TID_Maintenance, TID_Lib2USB, TID_UserProf2USB,
            TID_Lib4USB, TID_UserProf4USB,
            TID_EVT_CNT, TID_CAL_CNT, TID_CFG_CNT,
            TID_End, TID_ServiceMenu, TID_RAMP, TID_Expand,
            TID_Service_Lin, TID_Service_InWgtCal, TID_FirmwareUpdate,
            TID_Service_5PT_Linearization, TID_Service_3PT_Linearization,
            TID_Service_InternalWeightCalibration, TID_Service_Span,
            TID_Service_InternalCalibration, TID_FormatAlibi, TID_PrintSetup,
            TID_BackOutOfRange, TID_DimOutOfRange, TID_SleepOutOfRange,
            TID_CapKgOutOfRange, TID_CapLbOutOfRange, TID_AltOutOfRange,
            TID_Diagnosis, TID_IO, TID_LCD, TID_KEY, TID_ClearTare,
            TID_AccResult, TID_AccAll, TID_PrintSingle, TID_PrintContinuous,
            TID_Ethernet_DHCP, TID_Ethernet_Gateway, TID_Ethernet_SubnetMask,
            TID_Ethernet_PrimaryDNS, TID_Ethernet_SecondaryDNS, TID_Ethernet_HostName,
            TID_Custom1Enable, TID_CustomerUnitText,
            TID_Exponent, TID_LSD, TID_FactorOutOfRange, TID_C1TextOutOfRange,
            TID_ExpandDisplay, TID_x10, TID_x20, TID_Custom1,
            TID_FormatLib, TID_Print_3spaces, TID_Print_10spaces, TID_Print_15spaces,
            TID_Print_Date, TID_Print_DisplayedWt, TID_Print_End, TID_Print_NewLine, TID_Print_InputStatus,
            /// <summary>
            /// TID_Print_String1 through TID_Print_String20 are twenty consecutive members.
            /// TID_Print_StringN equals TID_Print_String1 + (N - 1) for N from 1 to 20, and
            /// TID_Print_Time follows immediately at + 20.
            /// </summary>
            TID_Print_String1, TID_Print_String2, TID_Print_String3,
            TID_Print_String4, TID_Print_String5, TID_Print_String6,
            TID_Print_String7, TID_Print_String8, TID_Print_String9,
            TID_Print_String10, TID_Print_String11, TID_Print_String12,
            TID_Print_String13, TID_Print_String14, TID_Print_String15,
            TID_Print_String16, TID_Print_String17, TID_Print_String18,
            TID_Print_String19, TID_Print_String20, TID_Print_Time,
            TID_Print_AlibiNo, TID_Print_OutputStatus, TID_SICS, TID_EditString, TID_OH, TID_MT, TID_RefBalance, TID_Save2USB,
            TID_BalModel,
            /// <summary>
            /// These are one hundred consecutive members, five per line over twenty lines.
            /// TID_Print_FieldN equals TID_Print_Field1 + (N - 1), so TID_Print_Field37 is + 36 and
            /// TID_Print_Field100 is + 99. TID_Standard sits at + 100, so arithmetic that steps
            /// past Field100 lands on it with no error.
            /// </summary>
            TID_Print_Field1, TID_Print_Field2, TID_Print_Field3, TID_Print_Field4, TID_Print_Field5,
            TID_Print_Field6, TID_Print_Field7, TID_Print_Field8, TID_Print_Field9, TID_Print_Field10,
            TID_Print_Field11, TID_Print_Field12, TID_Print_Field13, TID_Print_Field14, TID_Print_Field15,
            TID_Print_Field16, TID_Print_Field17, TID_Print_Field18, TID_Print_Field19, TID_Print_Field20,
            TID_Print_Field21, TID_Print_Field22, TID_Print_Field23, TID_Print_Field24, TID_Print_Field25,
            TID_Print_Field26, TID_Print_Field27, TID_Print_Field28, TID_Print_Field29, TID_Print_Field30,
            TID_Print_Field31, TID_Print_Field32, TID_Print_Field33, TID_Print_Field34, TID_Print_Field35,
            TID_Print_Field36, TID_Print_Field37, TID_Print_Field38, TID_Print_Field39, TID_Print_Field40,
            TID_Print_Field41, TID_Print_Field42, TID_Print_Field43, TID_Print_Field44, TID_Print_Field45,
            TID_Print_Field46, TID_Print_Field47, TID_Print_Field48, TID_Print_Field49, TID_Print_Field50,
            TID_Print_Field51, TID_Print_Field52, TID_Print_Field53, TID_Print_Field54, TID_Print_Field55,
            TID_Print_Field56, TID_Print_Field57, TID_Print_Field58, TID_Print_Field59, TID_Print_Field60,
            TID_Print_Field61, TID_Print_Field62, TID_Print_Field63, TID_Print_Field64, TID_Print_Field65,
            TID_Print_Field66, TID_Print_Field67, TID_Print_Field68, TID_Print_Field69, TID_Print_Field70,
            TID_Print_Field71, TID_Print_Field72, TID_Print_Field73, TID_Print_Field74, TID_Print_Field75,
            TID_Print_Field76, TID_Print_Field77, TID_Print_Field78, TID_Print_Field79, TID_Print_Field80,
            TID_Print_Field81, TID_Print_Field82, TID_Print_Field83, TID_Print_Field84, TID_Print_Field85,
            TID_Print_Field86, TID_Print_Field87, TID_Print_Field88, TID_Print_Field89, TID_Print_Field90,
            TID_Print_Field91, TID_Print_Field92, TID_Print_Field93, TID_Print_Field94, TID_Print_Field95,
            TID_Print_Field96, TID_Print_Field97, TID_Print_Field98, TID_Print_Field99, TID_Print_Field100,
            TID_Standard, TID_Print_SN,
            TID_PwrOnZero, TID_Memory, TID_UsbMemoryRec,
            TID_CalAdjust, TID_FACT_Now, TID_FACT_CAL_5min, TID_FACT_Information,
            TID_Deactivate, TID_AdjustOutOfRange, TID_UsbMemory, TID_Checksum,
            TID_PrintOptions, TID_Printer, TID_PC, TID_Print_DisplayedDigit, TID_IntervalOutOfRange,
            TID_CapacityUnit, TID_Cap_1, TID_Grad_1, TID_Cap_2, TID_Grad_2,
            TID_Single, TID_Dual, TID_BeepVolume, TID_TransaCounter,
            TID_Beep_LOW, TID_Beep_HIGH, TID_NextTransa,
            TID_Backlight, TID_ScreenSaver, TID_AutoOff, TID_AdjustContrast,
            /// <summary>
            /// TID_TIME_Off to TID_TIME_AlwaysOn are seven consecutive members, and TID_CONTRAST_1
            /// to TID_CONTRAST_5 are five more. TID_CONTRAST_N is TID_CONTRAST_1 + (N - 1), and
            /// TID_CONTRAST_1 directly follows TID_TIME_AlwaysOn.
            /// </summary>
            TID_TIME_Off, TID_TIME_1min, TID_TIME_2min, TID_TIME_5min,
            TID_TIME_10min, TID_TIME_30min, TID_TIME_AlwaysOn,
            TID_CONTRAST_1, TID_CONTRAST_2, TID_CONTRAST_3, TID_CONTRAST_4, TID_CONTRAST_5,
            TID_Assignment, TID_Demand, TID_AutoOnStable, TID_AutoOnAccept, TID_MTContinuous, TID_OHContinuous,
            TID_Address, TID_Modbus, TID_Wifi, TID_Bluetooth, TID_DeviceName, TID_SearchDevice, TID_BTBaseInfo,
            TID_LegalForTrade, TID_Battery,
            TID_Analog, TID_Source, TID_ABS_DisplayedWeight, TID_OutputType, TID_4_20mA, TID_0_10V, TID_ZeroValue,
            TID_FullScaleValue, TID_Desiredsourcevalue, TID_ScaleCapacity, TID_CalOutputZero, TID_CalOutputFull,
            TID_Ton,
            TID_RS485,
            /// <summary>
            /// TD_SDCARD is a member like the rest and takes the value TID_RS485 + 1. Code has to
            /// refer to it by exactly this spelling.
            /// </summary>
            TD_SDCARD,
            TID_Review,
            TID_GeoOutOfRange, TID_CapOutOfRange,
            TID_ExportMenu, TID_ImportMenu, TID_FormatSD, TID_FactoryReset, TID_BoardInfo, TID_SDCARDERROR,
            TID_Factor,
            TID_Library, TID_TransactionID, TID_Editable, TID_Linkto,
            TID_Setpassword, TID_Confirmpassword, TID_PasswordError,
            TID_Capacaity_Inc,
            TID_RAPID_MINUS, TID_NORMAL_MINUS, TID_RAPID_ADD, TID_NORMAL_ADD,
            TID_DisconnectNet, TID_Connect, TID_Disconnect, TID_Searching, TID_Network,
            TID_ConfirmExportMenu, TID_ConfirmImportMenu,
            TID_LockKey, TID_LockAllKeys, TID_LockOffKey, TID_LockZeroKey,
            TID_LockPrintKey, TID_LockUnitKey, TID_LockSoftKey, TID_LockModeKey,
            TID_LockTareKey, TID_LockMenuKey, TID_LockReset,
            TID_Role, TID_Admin, TID_Supervisor, TID_Operator,
            TID_SupervisorAuthority,
            TID_PasswordRule, TID_PasswordNotification, TID_MinLength, TID_Complexity,
            TID_30_Days, TID_45_Days, TID_90_Days,
            TID_Numeric, TID_AlphaNumeric, TID_MatchCase,
            TID_PercentMode,
            TID_CurrentWeight, TID_RefWt,
            TID_Edit, TID_InvalidEntry, TID_InvalidItemWeight,
            TID_Dynamic,
            TID_Dynamic_Auto_StartInfo,
            TID_SecondsAbbr, TID_Dynamic_InProcess,
            TID_Dynamic_Manual_StartInfo, TID_Dynamic_AverageTime,
            TID_ClearPan, TID_Dynamic_Auto_Finished, TID_Dynamic_Finished,
            TID_DynamicMode, TID_AccumulationMode, TID_Duration,
            TID_OperationType, TID_CountDown, TID_StartWt,
            TID_CONTINUOUS,
            TID_Login, TID_User, TID_Authority, TID_NoUser, TID_Password,
            TID_AlibiMemoryRecords, TID_ID, TID_Date_Time, TID_Scale,
            TID_PrintRange,TID_AlibiRecord,TID_SpaceNet, TID_MemoryEmpty, TID_ErrorAlibiNo, TID_AlibiPrinting,
            TID_StartID, TID_EndID,
            TID_AlibiError, TID_AlibiEmpty, 
            TID_Formatting, TID_FormatFail, TID_SDCardInfo, TID_AlibiInit, TID_AlibiInitFail,TID_NewUser,
            TID_Confirm, TID_EmptyUserName, TID_ErrorPswd, TID_ErrorSaveUser,
            TID_DelIt, TID_ErrorDelUser, TID_ErrorNewUser,
            TID_DelAll, TID_UserDisable, TID_UserExist, TID_InitZero,
            TID_LoginError, TID_PasswordInfo, TID_ChangePassword, TID_UserFull,TID_EditUser,
            TID_RightObjInUsb, TID_CurVersion, TID_NewVersion, TID_ImageFound, TID_ImageInvalid, TID_ImageMissing, TID_TFCardNotExist, TID_Exit,
            TID_Succeed, TID_Programming, TID_Failed, TID_UpgradeFailedContact, TID_UpgradeFinished, TID_EraseTerminal, TID_UpgradeTimeout, TID_TerImageNew, TID_TerImageOld,
            /// <summary>
            /// TID_BackLightHigh is the last member and therefore the largest. Appending new names
            /// after it is the only place where an addition leaves every existing value unchanged.
            /// An insertion anywhere earlier renumbers all members below the insertion point.
            /// </summary>
            TID_Updating, TID_CurKeyValue, TID_BackLightLow, TID_BackLightMedium, TID_BackLightHigh
        }
    }
}
