/*
 * Copies a device's menu settings, delivered as a dictionary of string read results, into the
 * properties of a T52MenuVO. Most entries are found by the key GetMIDName gives for a MID, parsed
 * as an unsigned integer, turned into a name by GetTIDName, and resolved by GetEnumValue against
 * the enum type that matches that setting. Free text stays a string, and a few numbers are parsed
 * directly. The opStates bytes decide which optional communication blocks are read. Only the
 * capacity group and the date/time parse have fallbacks, so any other missing key or bad number
 * ends the method with an exception and leaves menu partly updated.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        /// <summary>
        /// Fills menu in place; it returns nothing and creates no new objects. resultDictionary
        /// must hold every key this method reads outside a try block, because the Dictionary
        /// indexer throws KeyNotFoundException on a missing key. opStates must have at least three
        /// entries: index 0 picks one optional port block, index 1 picks Ethernet or wireless, and
        /// index 2 limits which Ethernet fields are read. Properties in blocks that are not
        /// selected are left unchanged, so they keep whatever values menu already held.
        /// </summary>
        public static void SetResultList2T52MenuVO(T52MenuStruct menuStruct, Dictionary<string, string> resultDictionary, T52MenuVO menu, byte[] opStates)
        {
            #region Geo
            // Stored as the raw unsigned number with no enum mapping. Convert.ToUInt32 throws
            // FormatException on non-digit text and OverflowException on values above
            // uint.MaxValue.
            menu.Cal_GeoAdjust = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_GEO)]);
            #endregion

            #region Setup
            // Enum settings use a four-step chain: the MID key finds the string, Convert.ToUInt32
            // turns it into a number, GetTIDName turns that number into a name, and GetEnumValue
            // looks the name up in the given enum type. The enum type passed here must be the one
            // whose member names match the TID names the device sends for that setting.
            menu.Setup_CalUnit = GetEnumValue(typeof(TID_CapUnit), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CalUnit)])));
            menu.Setup_Range = GetEnumValue(typeof(TID_Range), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Range)])));
            menu.Setup_Language = GetEnumValue(typeof(TID_Language), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Language)])));
            menu.Setup_PowerOnZero = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PwrOnZero)])));
            menu.Setup_PowerOnUnit = GetEnumValue(typeof(TID_PowerOnUnit), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PwrOnUnit)])));
            menu.Setup_KeepBeep = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_KeyBeep)])));
            menu.Setup_TransCounter = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_TransCounter)])));
            // Text settings are copied through Convert.ToString, which returns the same string, so
            // the device text is stored as received with no parsing or trimming.
            menu.Setup_NextTrans = Convert.ToString(resultDictionary[GetMIDName(MID.MID_NextTransa)]);
            menu.Setup_Password = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Password)])));
            menu.Setup_SetPassword = Convert.ToString(resultDictionary[GetMIDName(MID.MID_SetPassword)]);
            // The confirmation field is filled from the value just read, so the two password
            // fields match right after a read.
            menu.Setup_ConfirmPassword = menu.Setup_SetPassword;
            // These six reads share one try block, so if any of them fails, all six are replaced
            // by the defaults below. This includes values that were already parsed. For example,
            // if MID_Cap parses to 12.5 but the MID_Grad key is missing, Setup_Cap still ends up
            // as 6.0. Capacities are parsed with the invariant culture, so the device must send a
            // '.' decimal point.
            try
            {
                menu.Setup_Cap = Convert.ToDouble(resultDictionary[GetMIDName(MID.MID_Cap)], CultureInfo.InvariantCulture);
                menu.Setup_Grad = GetEnumValue(typeof(TID_Grad), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Grad)])));
                menu.Setup_Cap_1 = Convert.ToDouble(resultDictionary[GetMIDName(MID.MID_Cap_1)], CultureInfo.InvariantCulture);
                menu.Setup_Grad_1 = GetEnumValue(typeof(TID_Grad), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Grad_1)])));
                menu.Setup_Cap_2 = Convert.ToDouble(resultDictionary[GetMIDName(MID.MID_Cap_2)], CultureInfo.InvariantCulture);
                menu.Setup_Grad_2 = GetEnumValue(typeof(TID_Grad), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Grad_2)])));
            }
            catch
            {
                // Fallback set used as a whole group: capacity 6.0 with grad 1, Cap_1 3.0 with
                // grad 1, and Cap_2 6.0 with grad 2.
                menu.Setup_Cap = 6.0;
                menu.Setup_Grad = 1;
                menu.Setup_Cap_1 = 3.0;
                menu.Setup_Grad_1 = 1;
                menu.Setup_Cap_2 = 6.0;
                menu.Setup_Grad_2 = 2;
            }
            #endregion

            #region Readout
            // Readout settings use the same chain as Setup, each with its own enum type. Any
            // missing key or non-numeric value here throws and stops the method, with no fallback.
            menu.Readout_Stability = GetEnumValue(typeof(TID_Stability), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Stability)])));
            menu.Readout_ZeroRange = GetEnumValue(typeof(TID_ZeroRange), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_ZeroRange)])));
            menu.Readout_FilterLevel = GetEnumValue(typeof(TID_FilterLevel), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FilterLevel)])));
            menu.Readout_AZT = GetEnumValue(typeof(TID_AZT), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AZT)])));
            menu.Readout_Backlight = GetEnumValue(typeof(TID_Backlight), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Backlight)])));
            menu.Readout_Brightness = GetEnumValue(typeof(TID_Brightness), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Brightness)])));
            menu.Readout_ScreenSaver = GetEnumValue(typeof(TID_ScreenSaver), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_ScreenSaver)])));
            menu.Readout_AutoOff = GetEnumValue(typeof(TID_AutoOff), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AutoOff)])));
            menu.Readout_AdjustContrast = GetEnumValue(typeof(TID_AdjustContrast), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AdjustContrast)])));
            #endregion

            #region Mode
            // Each mode sub-object gets an enable flag plus two external input and four external
            // output assignments. The GetEnumValue result is cast to ushort. Weighing uses the
            // general input and output enums.
            menu.ModeVO_Weighing.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingEnabled)])));
            menu.ModeVO_Weighing.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExInput1)])));
            menu.ModeVO_Weighing.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExInput2)])));
            menu.ModeVO_Weighing.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput1)])));
            menu.ModeVO_Weighing.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput2)])));
            menu.ModeVO_Weighing.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput3)])));
            menu.ModeVO_Weighing.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput4)])));

            // Counting has its own input and output enum types, so the same number from the device
            // can resolve to a different member than it does for Weighing.
            menu.ModeVO_Counting.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingEnabled)])));
            menu.ModeVO_Counting.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExInput1)])));
            menu.ModeVO_Counting.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExInput2)])));
            menu.ModeVO_Counting.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput1)])));
            menu.ModeVO_Counting.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput2)])));
            menu.ModeVO_Counting.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput3)])));
            menu.ModeVO_Counting.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput4)])));

            // Check uses the general input enum but a check-specific output enum.
            menu.ModeVO_Check.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckEnabled)])));
            menu.ModeVO_Check.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExInput1)])));
            menu.ModeVO_Check.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExInput2)])));
            menu.ModeVO_Check.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput1)])));
            menu.ModeVO_Check.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput2)])));
            menu.ModeVO_Check.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput3)])));
            menu.ModeVO_Check.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput4)])));

            // Dynamic uses a dynamic-specific input enum and the general output enum.
            menu.ModeVO_Dynamic.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicEnabled)])));
            menu.ModeVO_Dynamic.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExInput1)])));
            menu.ModeVO_Dynamic.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExInput2)])));
            menu.ModeVO_Dynamic.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput1)])));
            menu.ModeVO_Dynamic.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput2)])));
            menu.ModeVO_Dynamic.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput3)])));
            menu.ModeVO_Dynamic.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput4)])));

            // For the Percent mode, only the enable flag is read; no input or output fields are
            // set for it.
            menu.ModeVO_Percent.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PercentEnabled)])));
            #endregion

            #region Unit
            // Each unit's enabled state goes through the TID_Enable mapping and is cast to ushort.
            menu.Unit_Kilogram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Kilogram)])));
            menu.Unit_Pound = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Pound)])));
            menu.Unit_Gram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Gram)])));
            menu.Unit_Ounce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ounce)])));
            menu.Unit_PoundOunce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Lboz)])));
            menu.Unit_Tonne = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Tonne)])));
            menu.Unit_Ton = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ton)])));
            menu.Unit_CustomUnit = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Custom1Enable)])));
            // The custom unit name and factor are kept as strings. The factor is not parsed as a
            // number here, unlike Setup_Cap.
            menu.Unit_UnitName = Convert.ToString(resultDictionary[GetMIDName(MID.MID_C1Text)]);
            menu.Unit_Factor = Convert.ToString(resultDictionary[GetMIDName(MID.MID_C1Factor)]);
            // Exponent and LSD use their own enums and are stored as ushort, like the unit flags.
            menu.Unit_Exponent = (ushort)GetEnumValue(typeof(TID_Exponent), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_C1Exponent)])));
            menu.Unit_LSD = (ushort)GetEnumValue(typeof(TID_LSD), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_C1LSD)])));
            #endregion

            #region GMP
            // The date and time formats must be read before the DATETIME string is parsed, because
            // the switches below use them to build the parse pattern.
            menu.GMP_DateFormat = GetEnumValue(typeof(TID_DateFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DateFormat)])));
            menu.GMP_TimeFormat = GetEnumValue(typeof(TID_TimeFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_TimeFormat)])));
            // This is the only value looked up with a literal key instead of a GetMIDName result,
            // so it needs a "DATETIME" entry in the dictionary.
            string dtStr = Convert.ToString(resultDictionary["DATETIME"]);

            // These defaults give a month-first, 24-hour pattern and stay in use if GMP_DateFormat
            // or GMP_TimeFormat matches none of the cases below.
            string datePattern = "MM/dd/yyyy";
            string timePattern = "HH:mm:ss";
            // Each case casts the enum member to ushort for the comparison. For example, DMY
            // combined with 24HR gives the full pattern "dd/MM/yyyy HH:mm:ss".
            switch (menu.GMP_DateFormat)
            {
                case (ushort)TID_DateFormat.TID_DATEFMT_MDY:
                    datePattern = "MM/dd/yyyy";
                    break;
                case (ushort)TID_DateFormat.TID_DATEFMT_DMY:
                    datePattern = "dd/MM/yyyy";
                    break;
                case (ushort)TID_DateFormat.TID_DATEFMT_YMD:
                    datePattern = "yyyy/MM/dd";
                    break;
            }

            // With 12HR, the pattern uses "hh" together with "tt", so the hour must be 01 to 12
            // and must be followed by a space and the designator.
            switch (menu.GMP_TimeFormat)
            {
                case (ushort)TID_TimeFormat.TID_TIMEFMT_12HR:
                    timePattern = "hh:mm:ss tt";
                    break;
                case (ushort)TID_TimeFormat.TID_TIMEFMT_24HR:
                    timePattern = "HH:mm:ss";
                    break;
            }

            // ParseExact uses the invariant culture. '/' in the pattern stands for a plain slash,
            // and "tt" expects "AM" or "PM". A device string that uses other separators or
            // designators fails to parse.
            try
            {
                // The full date-and-time pattern is used, so the string must contain both parts,
                // separated by one space.
                menu.GMP_Date_DT = DateTime.ParseExact(dtStr, datePattern + " " + timePattern, CultureInfo.InvariantCulture);
            }
            catch
            {
                // If parsing fails for any reason, the current local time replaces the device
                // value without any signal to the caller.
                menu.GMP_Date_DT = DateTime.Now;
            }

            // This parses the same string with the same pattern as the date above, so GMP_Time_DT
            // holds the same full DateTime. It has its own try block, so each field gets its own
            // fallback, and two DateTime.Now calls can differ slightly.
            try
            {
                menu.GMP_Time_DT = DateTime.ParseExact(dtStr, datePattern + " " + timePattern, CultureInfo.InvariantCulture);
            }
            catch
            {
                menu.GMP_Time_DT = DateTime.Now;
            }
            // Project and scale IDs are copied as text after the date handling. A missing key here
            // still throws, even though the date parse before it has fallbacks.
            menu.GMP_ProjectID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ProjectID)]);
            menu.GMP_ScaleID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ScaleID)]);
            #endregion
            
            #region Comm
            // The main RS232 port block is always read, no matter what opStates holds.
            menu.RS232MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Baud)])));
            menu.RS232MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Parity)])));
            menu.RS232MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_StopBit)])));
            menu.RS232MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_HandSh)])));
            // The alternate print, tare and zero commands are stored as the raw strings the device
            // sends.
            menu.RS232MVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltPrint)]);
            menu.RS232MVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltTare)]);
            menu.RS232MVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltZero)]);

            // The print-side settings for the main port include PrintOptions, which the USB, RS485
            // and Ethernet blocks below do not read.
            menu.RS232PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Assignment)])));
            menu.RS232PVO.PrintOptions = GetEnumValue(typeof(TID_PrintSelect), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_PrintOptions)])));
            menu.RS232PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_StableOnly)])));
            menu.RS232PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Mode)])));
            // Interval is parsed straight to uint with no enum lookup, so it holds the device's
            // plain number.
            menu.RS232PVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Interval)]);
            menu.RS232PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_SelectTemp)])));

            // opStates[0] is one byte, so at most one of the blocks for values 2, 3, 4 and 7 runs
            // on a given call. For any other value, none of them runs and those sub-objects keep
            // their earlier contents.
            if (opStates[0] == 2)
            {
                // The optional second RS232 port reads the MID_RS232_2_* keys into the Option
                // objects, using the same fields and enums as the main port.
                menu.OptionRS232MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_Baud)])));
                menu.OptionRS232MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_Parity)])));
                menu.OptionRS232MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_StopBit)])));
                menu.OptionRS232MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_HandSh)])));
                menu.OptionRS232MVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_2_AltPrint)]);
                menu.OptionRS232MVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_2_AltTare)]);
                menu.OptionRS232MVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_2_AltZero)]);

                menu.OptionRS232PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_Assignment)])));
                menu.OptionRS232PVO.PrintOptions = GetEnumValue(typeof(TID_PrintSelect), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_PrintOptions)])));
                menu.OptionRS232PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_StableOnly)])));
                menu.OptionRS232PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_Mode)])));
                menu.OptionRS232PVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_Interval)]);
                menu.OptionRS232PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_SelectTemp)])));
            }

            // Value 3 fills the USB objects from the MID_RS232_3_* keys.
            if (opStates[0] == 3)
            {
                menu.USBMVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Baud)])));
                menu.USBMVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Parity)])));
                menu.USBMVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_StopBit)])));
                menu.USBMVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_HandSh)])));
                menu.USBMVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltPrint)]);
                menu.USBMVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltTare)]);
                menu.USBMVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltZero)]);

                // PrintOptions is not set for USBPVO, so that property keeps its earlier value.
                menu.USBPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Assignment)])));
                menu.USBPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_StableOnly)])));
                menu.USBPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Mode)])));
                menu.USBPVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Interval)]);
                menu.USBPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_SelectTemp)])));
            }
            
            // Value 4 fills the RS485 objects from the MID_RS232_4_* keys. As with USB,
            // PrintOptions is not read here.
            if (opStates[0] == 4)
            {
                menu.RS485MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_Baud)])));
                menu.RS485MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_Parity)])));
                menu.RS485MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_StopBit)])));
                menu.RS485MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_HandSh)])));
                menu.RS485MVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_4_AltPrint)]);
                menu.RS485MVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_4_AltTare)]);
                menu.RS485MVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_4_AltZero)]);

                menu.RS485PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_Assignment)])));
                menu.RS485PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_StableOnly)])));
                menu.RS485PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_Mode)])));
                menu.RS485PVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_Interval)]);
                menu.RS485PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_4_SelectTemp)])));
            }

            if (opStates[0] == 7)
            {
                // The analog output values are read only when opStates[0] is 7. Zero and
                // full-scale are parsed as float with the invariant culture.
                menu.Analog_Source = GetEnumValue(typeof(TID_Source), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Source)])));
                // The output type is resolved through its own enum before the two float values
                // below are parsed.
                menu.Analog_OutputType = GetEnumValue(typeof(TID_OutputType), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_OutputType)])));
                menu.Analog_ZeroValue = Convert.ToSingle(resultDictionary[GetMIDName(MID.MID_ZeroValue)], CultureInfo.InvariantCulture);
                menu.Analog_FullScaleValue = Convert.ToSingle(resultDictionary[GetMIDName(MID.MID_FullScaleValue)], CultureInfo.InvariantCulture);
            }

            //EthernetMVO
            if (opStates[1] == 5)
            {
                // Within the Ethernet block, the host, MAC, port, version, DHCP and address fields
                // are read only when opStates[2] is not 5. When it is 5, those keys are not needed
                // and the old values stay.
                if (opStates[2] != 5)
                {
                    menu.EthernetMVO.HostName = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_HostName)]);
                    menu.EthernetMVO.MacAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Mac)]);
                    // The port is parsed as uint and the addresses stay as strings, so no IP
                    // format check is done here.
                    menu.EthernetMVO.Port = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ethernet_Port)]);
                    menu.EthernetMVO.Version = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Ver)]);
                    menu.EthernetMVO.DHCP = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ethernet_DHCP)])));
                    menu.EthernetMVO.IPAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Ip)]);
                    menu.EthernetMVO.Gateway = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Gateway)]);
                    menu.EthernetMVO.SubnetMask = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_SubnetMask)]);
                    menu.EthernetMVO.PrimaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_PrimaryDNS)]);
                    menu.EthernetMVO.SecondaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_SecondaryDNS)]);
                }
               
                // The alternate commands and print settings for Ethernet come from the
                // MID_RS232_5_* keys and are read whenever opStates[1] is 5, whatever opStates[2]
                // holds.
                menu.EthernetMVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_5_AltPrint)]);
                menu.EthernetMVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_5_AltTare)]);
                menu.EthernetMVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_5_AltZero)]);

                // As with USB and RS485, this print block sets no PrintOptions.
                menu.EthernetPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_Assignment)])));
                menu.EthernetPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_StableOnly)])));
                menu.EthernetPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_Mode)])));
                menu.EthernetPVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_Interval)]);
                menu.EthernetPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_SelectTemp)])));
            }
            else if (opStates[1] == 6)
            {
                // The wireless block runs only when opStates[1] is 6, because of the else-if. It
                // reads the MID_WIFI_* and MID_RS232_6_* keys, and it has no secondary DNS or host
                // name field.
                menu.WIFIMVO.Wireless = GetEnumValue(typeof(TID_Wireless), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WIRELESS)])));
                menu.WIFIMVO.MacAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_Mac)]);
                menu.WIFIMVO.Port = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WIFI_Port)]);
                menu.WIFIMVO.DHCP = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WIFI_DHCP)])));
                menu.WIFIMVO.IPAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_Ip)]);
                menu.WIFIMVO.Gateway = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_Gateway)]);
                menu.WIFIMVO.PrimaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_PrimaryDNS)]);
                menu.WIFIMVO.SubnetMask = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_SubnetMask)]);
                menu.WIFIMVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_6_AltPrint)]);
                menu.WIFIMVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_6_AltTare)]);
                menu.WIFIMVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_6_AltZero)]);
                // DeviceName is filled from the MID_Bluetooth_NAME key, not from a WIFI key, so
                // that entry must be present whenever opStates[1] is 6.
                menu.WIFIMVO.DeviceName = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Bluetooth_NAME)]);

                menu.WIFIPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_Assignment)])));
                menu.WIFIPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_StableOnly)])));
                menu.WIFIPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_Mode)])));
                menu.WIFIPVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_Interval)]);
                menu.WIFIPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_SelectTemp)])));
            }
            #endregion

            #region LockKey
            // The lock-key flags are always read. Each one goes through TID_Enable and is stored
            // without the ushort cast used in the Mode and Unit sections.
            menu.LockKey_All = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockAllButtons)])));
            menu.LockKey_Off = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockOffButton)])));
            menu.LockKey_Zero = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockZeroButton)])));
            menu.LockKey_Print = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockPrintButton)])));
            menu.LockKey_Unit = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockUnitButton)])));
            menu.LockKey_Soft = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockFunctionButton)])));
            menu.LockKey_Mode = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockModeButton)])));
            menu.LockKey_Tare = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockTareButton)])));
            menu.LockKey_Menu = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockMenuButton)])));
            #endregion

            #region SD Card
            // The SD card library flag uses TID_Enable, while memory and link-to use their own
            // enums.
            menu.SDCard_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Library)])));
            menu.SDCard_Memory = GetEnumValue(typeof(TID_Memory), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MemoryEnable)])));
            menu.SDCard_LinkTo = GetEnumValue(typeof(TID_LinkTo), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Linkto)])));
            #endregion

            #region User
            // The per-area authority flags all use TID_Enable and are read unconditionally. Like
            // every other unguarded read, they throw if their key is missing.
            menu.User_SA_Calibration = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CalibrationAuthority)])));
            menu.User_SA_DateTime = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DateAndTimeauthority)])));
            menu.User_SA_Setup = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_SetupAuthority)])));
            menu.User_SA_Communicatino = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CommunicationAuthority)])));
            menu.User_SA_Memory = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MemoryAuthority)])));
            menu.User_SA_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LibraryAuthority)])));
            menu.User_SA_Maintenance = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MaintenanceAuthority)])));
            // The password rules use their own enums. These are the last reads, so a failure here
            // happens after every earlier property has already been overwritten.
            menu.User_PR_PasswordNotification = GetEnumValue(typeof(TID_PasswordNotification), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PasswordNotification)])));
            menu.User_PR_MinLength = GetEnumValue(typeof(TID_MinLength), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MinLength)])));
            menu.User_PR_Complexity = GetEnumValue(typeof(TID_Complexity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Complexity)])));
            #endregion
        }
    }
}
