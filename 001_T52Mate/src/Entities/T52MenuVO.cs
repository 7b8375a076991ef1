/*
 * Holds a full scale configuration as serializable objects whose fields start at factory defaults.
 * Option fields are uint casts of the T52MenuUtil enums, so most start at 0, while capacities,
 * addresses and identifiers are numbers or strings. T52MenuVO nests five MenuModeVO, six MenuComVO
 * and six MenuPrintVO instances, and each MenuPrintVO nests six MenuTemplateVO instances. Field
 * initializers create all of them, so a new object has no null children and no null strings. Every
 * class in the graph carries [Serializable], which runtime serialization needs for each type it
 * writes.
 */
using System;

namespace T52Mate.Entities
{
    /// <summary>
    /// Top-level settings object. Each nested VO field gets its own instance per mode and channel,
    /// so editing one leaves the others unchanged.
    /// </summary>
    [Serializable]
    public class T52MenuVO
    {
        /// <summary>
        /// Stored as a TID_GEO number, where 0 is TID_GEO_0; values run from 0 to 31.
        /// </summary>
        public uint Cal_GeoAdjust = (uint)T52MenuUtil.TID_GEO.TID_GEO_0;

        /// <summary>
        /// A uint from TID_CapUnit where 0 means TID_Gram; read through TID_PowerOnUnit, the same 0
        /// would mean TID_POWERUNIT_AUTO.
        /// </summary>
        public uint Setup_CalUnit = (uint)T52MenuUtil.TID_CapUnit.TID_Gram;
        public uint Setup_Range = (uint)T52MenuUtil.TID_Range.TID_Single;
        public uint Setup_Language = (uint)T52MenuUtil.TID_Language.TID_ENGLISH;
        public uint Setup_PowerOnZero = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        /// <summary>
        /// Uses TID_PowerOnUnit numbering, where 0 is TID_POWERUNIT_AUTO rather than gram as in
        /// TID_CapUnit.
        /// </summary>
        public uint Setup_PowerOnUnit = (uint)T52MenuUtil.TID_PowerOnUnit.TID_POWERUNIT_AUTO;
        public uint Setup_KeepBeep = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Setup_BeepVolume = (uint)T52MenuUtil.TID_BeepVolume.TID_Beep_LOW;
        public uint Setup_TransCounter = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        /// <summary>
        /// Kept as text, not a number, and starts empty rather than null.
        /// </summary>
        public string Setup_NextTrans = string.Empty;
        public uint Setup_Password = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        /// <summary>
        /// Both password strings start empty rather than null.
        /// </summary>
        public string Setup_SetPassword = string.Empty;
        public string Setup_ConfirmPassword = string.Empty;
        /// <summary>
        /// Single-range capacity 6, paired with grad index 8 (TID_GRAD_0005).
        /// </summary>
        public double Setup_Cap = 6;
        public uint Setup_Grad = (uint)T52MenuUtil.TID_Grad.TID_GRAD_0005;
        /// <summary>
        /// Dual-range pairs. The first range defaults to capacity 3 with index 7 (TID_GRAD_0002);
        /// the second to capacity 6 with index 8, the same as the single-range pair.
        /// </summary>
        public double Setup_Cap_1 = 3;
        public uint Setup_Grad_1 = (uint)T52MenuUtil.TID_Grad.TID_GRAD_0002;
        public double Setup_Cap_2 = 6;
        public uint Setup_Grad_2 = (uint)T52MenuUtil.TID_Grad.TID_GRAD_0005;

        /// <summary>
        /// Each readout option defaults to the first member of its enum, so each starts at 0.
        /// </summary>
        public uint Readout_Stability = (uint)T52MenuUtil.TID_Stability.TID_STBLRNG_05D;
        public uint Readout_ZeroRange = (uint)T52MenuUtil.TID_ZeroRange.TID_ZERORANGE_2;
        public uint Readout_FilterLevel = (uint)T52MenuUtil.TID_FilterLevel.TID_AVGLEV_LOW;
        public uint Readout_AZT = (uint)T52MenuUtil.TID_AZT.TID_AZT_OFF;
        public uint Readout_Backlight = (uint)T52MenuUtil.TID_Backlight.TID_TIME_Off;
        public uint Readout_Brightness = (uint)T52MenuUtil.TID_Brightness.TID_BackLightLow;
        public uint Readout_ScreenSaver = (uint)T52MenuUtil.TID_ScreenSaver.TID_TIME_Off;
        public uint Readout_AutoOff = (uint)T52MenuUtil.TID_AutoOff.TID_TIME_Off;
        /// <summary>
        /// TID_CONTRAST_1 is stored as 0.
        /// </summary>
        public uint Readout_AdjustContrast = (uint)T52MenuUtil.TID_AdjustContrast.TID_CONTRAST_1;

        /// <summary>
        /// One MenuModeVO per mode, each a separate instance, so changing one mode's inputs and
        /// outputs leaves the others as they were.
        /// </summary>
        public MenuModeVO ModeVO_Weighing = new MenuModeVO();
        public MenuModeVO ModeVO_Counting = new MenuModeVO();
        public MenuModeVO ModeVO_Check = new MenuModeVO();
        public MenuModeVO ModeVO_Dynamic = new MenuModeVO();
        public MenuModeVO ModeVO_Percent = new MenuModeVO();

        /// <summary>
        /// Every unit flag starts at TID_SELECT_OFF, which is 0.
        /// </summary>
        public uint Unit_Kilogram = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Unit_Pound = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Unit_Gram = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Unit_Ounce = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Unit_PoundOunce = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Unit_Tonne = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Unit_Ton = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint Unit_CustomUnit = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;

        public string Unit_UnitName = string.Empty;
        /// <summary>
        /// The custom unit factor is kept as text; this class does no numeric conversion.
        /// </summary>
        public string Unit_Factor = string.Empty;
        /// <summary>
        /// Defaults to index 0, which is TID_EXP_M3, and the next field to TID_LSD_HALF, also 0.
        /// </summary>
        public uint Unit_Exponent = (uint)T52MenuUtil.TID_Exponent.TID_EXP_M3;
        public uint Unit_LSD = (uint)T52MenuUtil.TID_LSD.TID_LSD_HALF;

        public uint GMP_DateFormat = (uint)T52MenuUtil.TID_DateFormat.TID_DATEFMT_MDY;
        public string GMP_Date = string.Empty;
        /// <summary>
        /// A fixed DateTime rather than the current time, so a new object's value does not depend
        /// on the clock. The GMP_Date string beside it starts empty and is not derived from it
        /// here.
        /// </summary>
        public DateTime GMP_Date_DT = new DateTime(2013, 1, 1);

        public uint GMP_TimeFormat = (uint)T52MenuUtil.TID_TimeFormat.TID_TIMEFMT_12HR;
        public string GMP_Time = string.Empty;
        /// <summary>
        /// Midnight on the same fixed day as GMP_Date_DT.
        /// </summary>
        public DateTime GMP_Time_DT = new DateTime(2013, 1, 1, 0, 0, 0);

        public string GMP_ProjectID = string.Empty;
        public string GMP_ScaleID = string.Empty;

        /// <summary>
        /// Six MenuComVO instances, one for each communication channel field in T52MenuStruct.
        /// </summary>
        public MenuComVO RS232MVO = new MenuComVO();
        public MenuComVO OptionRS232MVO = new MenuComVO();
        public MenuComVO USBMVO = new MenuComVO();
        public MenuComVO RS485MVO = new MenuComVO();
        public MenuComVO EthernetMVO = new MenuComVO();
        public MenuComVO WIFIMVO = new MenuComVO();

        /// <summary>
        /// Six MenuPrintVO instances for the same six channels. Each creates its own six templates,
        /// so one new T52MenuVO creates 36 MenuTemplateVO objects.
        /// </summary>
        public MenuPrintVO RS232PVO = new MenuPrintVO();
        public MenuPrintVO OptionRS232PVO = new MenuPrintVO();
        public MenuPrintVO USBPVO = new MenuPrintVO();
        public MenuPrintVO RS485PVO = new MenuPrintVO();
        public MenuPrintVO EthernetPVO = new MenuPrintVO();
        public MenuPrintVO WIFIPVO = new MenuPrintVO();

        /// <summary>
        /// Source 0 is TID_Print_DisplayedWt and output type 0 is TID_4_20mA. Both scale end values
        /// start at 0, so zero and full scale are equal by default.
        /// </summary>
        public uint Analog_Source = (uint)T52MenuUtil.TID_Source.TID_Print_DisplayedWt;
        public uint Analog_OutputType = (uint)T52MenuUtil.TID_OutputType.TID_4_20mA;
        public float Analog_ZeroValue = 0;
        public float Analog_FullScaleValue = 0;

        /// <summary>
        /// All nine key locks start off (0).
        /// </summary>
        public uint LockKey_All = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Off = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Zero = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Print = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Unit = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Soft = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Mode = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Tare = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint LockKey_Menu = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;

        /// <summary>
        /// Both default to 0. For SDCard_Memory that is TID_SELECT_OFF whether it is read through
        /// TID_Enable or through TID_Memory.
        /// </summary>
        public uint SDCard_Library = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint SDCard_Memory = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        /// <summary>
        /// TID_RS232 is 0 in TID_LinkTo.
        /// </summary>
        public uint SDCard_LinkTo = (uint)T52MenuUtil.TID_LinkTo.TID_RS232;
        /// <summary>
        /// Each MenuPrintVO has its own separate SerialNumber and ModelNumber strings.
        /// </summary>
        public string SerialNumber = string.Empty;
        public string ModelNumber = string.Empty;

        /// <summary>
        /// Seven User_SA flags, all starting at 0.
        /// </summary>
        public uint User_SA_Calibration = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint User_SA_DateTime = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint User_SA_Setup = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint User_SA_Communicatino = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint User_SA_Memory = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint User_SA_Library = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint User_SA_Maintenance = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;

        /// <summary>
        /// Password rules default to notification off (0), TID_MinLength 0 (its member named
        /// TID_GEO_4) and TID_Numeric complexity (0).
        /// </summary>
        public uint User_PR_PasswordNotification = (uint)T52MenuUtil.TID_PasswordNotification.TID_SELECT_OFF;
        public uint User_PR_MinLength = (uint)T52MenuUtil.TID_MinLength.TID_GEO_4;
        public uint User_PR_Complexity = (uint)T52MenuUtil.TID_Complexity.TID_Numeric;
    }

    #region Sub-class
    /// <summary>
    /// Inputs and outputs for one mode. The defaults are cast from the General enums, but 0 is
    /// TID_SELECT_OFF in every ExtIn and ExtOut enum, so the same starting values fit the Counting,
    /// Dynamic and Check numbering.
    /// </summary>
    [Serializable]
    public class MenuModeVO
    {
        /// <summary>
        /// Mode switch, off (0) by default.
        /// </summary>
        public uint Enable = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint ExtIn1 = (uint)T52MenuUtil.TID_ExtIn_General.TID_SELECT_OFF;
        public uint ExtIn2 = (uint)T52MenuUtil.TID_ExtIn_General.TID_SELECT_OFF;
        public uint ExtOut1 = (uint)T52MenuUtil.TID_ExtOut_General.TID_SELECT_OFF;
        public uint ExtOut2 = (uint)T52MenuUtil.TID_ExtOut_General.TID_SELECT_OFF;
        public uint ExtOut3 = (uint)T52MenuUtil.TID_ExtOut_General.TID_SELECT_OFF;
        public uint ExtOut4 = (uint)T52MenuUtil.TID_ExtOut_General.TID_SELECT_OFF;
    }
    /// <summary>
    /// Settings for one communication channel, with serial, network and command-letter fields kept
    /// together in one class.
    /// </summary>
    [Serializable]
    public class MenuComVO
    {
        /// <summary>
        /// 0 is TID_Wifi in TID_Wireless.
        /// </summary>
        public uint Wireless = (uint)T52MenuUtil.TID_Wireless.TID_Wifi;
        /// <summary>
        /// A ushort, so the address ranges from 0 to 65535.
        /// </summary>
        public ushort Address = 0;
        /// <summary>
        /// TID_RS232BaudRate index 0 (TID_BAUD300); read through TID_USBBaudRate, the same 0 would
        /// be TID_BAUD4800.
        /// </summary>
        public uint Baud = (uint)T52MenuUtil.TID_RS232BaudRate.TID_BAUD300;
        /// <summary>
        /// TID_7EVEN, one stop bit and no handshake are all 0.
        /// </summary>
        public uint Parity = (uint)T52MenuUtil.TID_Parity.TID_7EVEN;
        public uint Stop = (uint)T52MenuUtil.TID_Stopbits.TID_1BIT;
        public uint HandSh = (uint)T52MenuUtil.TID_Handshake.TID_HS_NONE;
        public uint DHCP = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        /// <summary>
        /// The command letters default to one character each: P, T and Z.
        /// </summary>
        public string AC_Print = "P";
        public string AC_Tare = "T";
        public string AC_Zero = "Z";
        /// <summary>
        /// All network text fields start empty, not null.
        /// </summary>
        public string HostName = string.Empty;
        public string MacAddress = string.Empty;
        /// <summary>
        /// The only non-zero numeric default in this class.
        /// </summary>
        public uint Port = 9761;
        public string Version = string.Empty;
        public string IPAddress = string.Empty;
        public string Gateway = string.Empty;
        public string SubnetMask = string.Empty;
        public string PrimaryDNS = string.Empty;
        public string SecondaryDNS = string.Empty;
        public string DeviceName = string.Empty;
    }
    /// <summary>
    /// Print settings for one channel, with six independent templates.
    /// </summary>
    [Serializable]
    public class MenuPrintVO
    {

        /// <summary>
        /// Assignment TID_Demand, stable-only off, TID_AP_OFF, print options off, TID_Simple, MDY
        /// and 12-hour all default to 0.
        /// </summary>
        public uint Assignment = (uint)T52MenuUtil.TID_Assignment.TID_Demand;
        public uint StableWeightOnly = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint AutoMode = (uint)T52MenuUtil.TID_AutoPrint.TID_AP_OFF;
        public uint PrintOptions = (uint)T52MenuUtil.TID_Enable.TID_SELECT_OFF;
        public uint PrintTemplate = (uint)T52MenuUtil.TID_PrintTemplate.TID_Simple;
        public uint DateFormat = (uint)T52MenuUtil.TID_DateFormat.TID_DATEFMT_MDY;
        public uint TimeFormat = (uint)T52MenuUtil.TID_TimeFormat.TID_TIMEFMT_12HR;
        /// <summary>
        /// Starts at 1 rather than 0, unlike the enum-backed fields.
        /// </summary>
        public uint Interval = 1;

        /// <summary>
        /// Six MenuTemplateVO instances, matching the six TID_PrintTemplate members numbered 0 to
        /// 5.
        /// </summary>
        public MenuTemplateVO TemplateVO_Simple = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom1 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom2 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom3 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom4 = new MenuTemplateVO();
        public MenuTemplateVO TemplateVO_Custom5 = new MenuTemplateVO();

        /// <summary>
        /// The identifiers start with fixed sample text instead of empty strings.
        /// </summary>
        public string UserID = "User0001";
        public string ProjectID = "Project001";
        public string ScaleID = "Scale001";
        /// <summary>
        /// Each text date and time sits beside a DateTime with the same fixed defaults as the GMP
        /// fields in T52MenuVO.
        /// </summary>
        public string Date = string.Empty;
        public DateTime Date_DT = new DateTime(2013, 1, 1);
        public string Time = string.Empty;
        public DateTime Time_DT = new DateTime(2013, 1, 1, 0, 0, 0);

        /// <summary>
        /// Start empty and are separate from T52MenuVO.SerialNumber and ModelNumber.
        /// </summary>
        public string SerialNumber = string.Empty;
        public string ModelNumber = string.Empty;
    }
    /// <summary>
    /// One print template made of fifty field slots and ten free-text strings.
    /// </summary>
    [Serializable]
    public class MenuTemplateVO
    {
        /// <summary>
        /// Every slot starts at 20, which is TID_Print_AlibiNo in TID_Field, so a new template
        /// holds fifty identical entries.
        /// </summary>
        public uint Field1 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field2 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field3 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field4 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field5 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field6 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field7 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field8 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field9 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field10 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field11 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field12 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field13 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field14 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field15 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field16 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field17 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field18 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field19 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field20 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field21 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field22 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field23 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field24 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field25 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field26 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field27 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field28 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field29 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field30 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field31 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field32 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field33 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field34 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field35 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field36 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field37 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field38 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field39 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field40 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field41 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field42 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field43 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field44 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field45 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field46 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field47 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field48 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field49 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;
        public uint Field50 = (uint)T52MenuUtil.TID_Field.TID_Print_AlibiNo;

        /// <summary>
        /// Ten strings, all empty, as many as TID_Print_String1 to TID_Print_String10 in TID_Field.
        /// </summary>
        public string String1 = string.Empty;
        public string String2 = string.Empty;
        public string String3 = string.Empty;
        public string String4 = string.Empty;
        public string String5 = string.Empty;
        public string String6 = string.Empty;
        public string String7 = string.Empty;
        public string String8 = string.Empty;
        public string String9 = string.Empty;
        public string String10 = string.Empty;
    }
    #endregion
}
