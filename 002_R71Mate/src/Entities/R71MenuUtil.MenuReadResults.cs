/*
 * Fills an R71MenuVO, including its nested mode, COM and print objects, from a flat table of text
 * settings, one field per statement. Most keys come from GetMIDName for a MID value; two keys,
 * "C1FACTOR" and "DATETIME", are literal. Each value is handled in one of three ways: kept as
 * text, converted straight to a number, or converted to an unsigned number, passed to GetTIDName,
 * and then resolved by GetEnumValue against the enum type named at that call. The date/time entry
 * becomes DateTime values using patterns picked from the two format settings read just before it.
 * opState chooses whether the COM3VO/Print3VO group, the COM4VO/Print4VO group, or neither is
 * read.
 */
using System;
using System.Collections.Generic;

namespace R71Mate.Entities
{
    public partial class R71MenuUtil
    {
        /// <summary>
        /// Statements run in a fixed order and nothing is rolled back, so an exception partway
        /// leaves the earlier fields already written. The caller must pass a non-null dictionary
        /// holding every key read for the given opState, and a menu whose nested VO objects already
        /// exist. A missing key throws KeyNotFoundException. Text that is not an integer throws
        /// FormatException. A negative value, or one too large for the target type, throws
        /// OverflowException. Only the two date parses catch their own errors.
        /// </summary>
        public static void SetResultList2R71MenuVO(System.Collections.Generic.Dictionary<string, string> resultDictionary, R71MenuVO menu, int opState)
        {
            // Enum pattern used throughout: for example, the text "1" becomes 1u, GetTIDName maps
            // that number to a name, and GetEnumValue looks up that name in TID_GEO.
            // Convert.ToUInt32 accepts surrounding whitespace and a leading "+", but "-1" throws
            // OverflowException rather than wrapping.
            menu.Cal_GeoAdjust = GetEnumValue(typeof(TID_GEO), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_GEOAdj)])));
            menu.Cal_AutoCal = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AutoCal)])));
            // This value is not mapped through an enum and uses a signed conversion, so negative
            // adjustments are kept: "-3" is stored as -3. Text outside the Int32 range throws.
            menu.Cal_AutoCalAdjust = Convert.ToInt32(resultDictionary[GetMIDName(MID.MID_CalAdjust)]);

            // TID_Enable serves as the shared on/off enum for most switch-like settings here and
            // in the sections below.
            menu.Setup_AuxiliaryDisplay = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AuxiliaryDisplay)])));
            menu.Setup_Language = GetEnumValue(typeof(TID_Language), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Language)])));
            menu.Setup_PowerOnUnit = GetEnumValue(typeof(TID_PowerOnUnit), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PowerOnUnit)])));
            menu.Setup_PowerOnZero = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PowerOnZero)])));
            menu.Setup_KeepBeep = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_KeyBeep)])));
            menu.Setup_ExpandDisplay = GetEnumValue(typeof(TID_ExpandDisplay), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_ExpandDisplay)])));
            menu.Setup_Match1 = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Match1)])));
            menu.Setup_Match2 = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Match2)])));
            // The match rules are copied as text. Convert.ToString on a string returns the same
            // string, so a null entry stays null.
            menu.Setup_Match1Rule = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Match1Rule)]);
            menu.Setup_Match2Rule = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Match2Rule)]);
            menu.Setup_IOType = GetEnumValue(typeof(TID_IOType), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_IoType)])));

            // Readout choices with fixed option lists go through their own enums. Brightness, dim
            // and sleep, below, do not.
            menu.Readout_Stability = GetEnumValue(typeof(TID_Stability), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_StableRange)])));
            menu.Readout_ZeroRange = GetEnumValue(typeof(TID_ZeroRange), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_ZeroRange)])));
            menu.Readout_FilterLevel = GetEnumValue(typeof(TID_FilterLevel), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Filter)])));
            menu.Readout_AZT = GetEnumValue(typeof(TID_AZT), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AutoZero)])));
            // These three are stored as plain unsigned numbers with no range check here. For
            // example, "80" becomes 80u, and "-1" throws OverflowException.
            menu.Readout_Brightness = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LCDBrightness)]);
            menu.Readout_AutoDim = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AutoDim)]);
            menu.Readout_AutoSleep = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AutoSleep)]);

            // Each unit has its own enable flag. Several can be on at once, since nothing here
            // checks them against each other.
            menu.Unit_Kilogram = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Kilogram)])));
            menu.Unit_Pound = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Pound)])));
            menu.Unit_Gram = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Gram)])));
            menu.Unit_Ounce = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ounce)])));
            menu.Unit_PoundOunce = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Lboz)])));
            menu.Unit_CustomUnit = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Custom1Enable)])));
            // The custom unit's name and its factor are kept as text.
            menu.Unit_UnitName = Convert.ToString(resultDictionary[GetMIDName(MID.MID_C1Text)]);
            // This is a literal key rather than a GetMIDName result, so it must match the
            // dictionary key exactly. The factor is not parsed as a number, which leaves its
            // decimal format to whoever reads Unit_Factor.
            menu.Unit_Factor = Convert.ToString(resultDictionary["C1FACTOR"]);
            // Unlike the factor, the exponent and the last-digit setting are restricted to their
            // enum values.
            menu.Unit_Exponent = GetEnumValue(typeof(TID_Exponent), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_C1Exponent)])));
            menu.Unit_LSD = GetEnumValue(typeof(TID_LSD), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_C1LSD)])));

            // Every full mode block reads an Enable flag, two inputs and four outputs. What
            // differs between modes is the enum used to decode the slots. Weighing and Counting
            // use the general input and output enums.
            menu.ModeVO_Weighing.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingEnabled)])));
            menu.ModeVO_Weighing.ExtIn1 = GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExInput1)])));
            menu.ModeVO_Weighing.ExtIn2 = GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExInput2)])));
            menu.ModeVO_Weighing.ExtOut1 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput1)])));
            menu.ModeVO_Weighing.ExtOut2 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput2)])));
            menu.ModeVO_Weighing.ExtOut3 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput3)])));
            menu.ModeVO_Weighing.ExtOut4 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput4)])));

            menu.ModeVO_Counting.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingEnabled)])));
            menu.ModeVO_Counting.ExtIn1 = GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExInput1)])));
            menu.ModeVO_Counting.ExtIn2 = GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExInput2)])));
            menu.ModeVO_Counting.ExtOut1 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput1)])));
            menu.ModeVO_Counting.ExtOut2 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput2)])));
            menu.ModeVO_Counting.ExtOut3 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput3)])));
            menu.ModeVO_Counting.ExtOut4 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput4)])));

            // Check weighing decodes its outputs with TID_ExtOut_Check. The same number can
            // therefore resolve to a different choice than in the general modes.
            menu.ModeVO_CheckWeigh.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckEnabled)])));
            menu.ModeVO_CheckWeigh.ExtIn1 = GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExInput1)])));
            menu.ModeVO_CheckWeigh.ExtIn2 = GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExInput2)])));
            menu.ModeVO_CheckWeigh.ExtOut1 = GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput1)])));
            menu.ModeVO_CheckWeigh.ExtOut2 = GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput2)])));
            menu.ModeVO_CheckWeigh.ExtOut3 = GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput3)])));
            menu.ModeVO_CheckWeigh.ExtOut4 = GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput4)])));

            menu.ModeVO_Formulation.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FrmltnEnabled)])));
            // Formulation has its own input enum but uses the general output enum.
            menu.ModeVO_Formulation.ExtIn1 = GetEnumValue(typeof(TID_ExtIn_Formulation), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FrmltnExInput1)])));
            menu.ModeVO_Formulation.ExtIn2 = GetEnumValue(typeof(TID_ExtIn_Formulation), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FrmltnExInput2)])));
            menu.ModeVO_Formulation.ExtOut1 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FrmltnExOutput1)])));
            menu.ModeVO_Formulation.ExtOut2 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FrmltnExOutput2)])));
            menu.ModeVO_Formulation.ExtOut3 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FrmltnExOutput3)])));
            menu.ModeVO_Formulation.ExtOut4 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FrmltnExOutput4)])));

            // Filling is the only mode here with both its own input enum and its own output enum.
            menu.ModeVO_Filling.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FillingEnabled)])));
            menu.ModeVO_Filling.ExtIn1 = GetEnumValue(typeof(TID_ExtIn_Filling), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FillingExInput1)])));
            menu.ModeVO_Filling.ExtIn2 = GetEnumValue(typeof(TID_ExtIn_Filling), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FillingExInput2)])));
            menu.ModeVO_Filling.ExtOut1 = GetEnumValue(typeof(TID_ExtOut_Filling), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FillingExOutput1)])));
            menu.ModeVO_Filling.ExtOut2 = GetEnumValue(typeof(TID_ExtOut_Filling), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FillingExOutput2)])));
            menu.ModeVO_Filling.ExtOut3 = GetEnumValue(typeof(TID_ExtOut_Filling), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FillingExOutput3)])));
            menu.ModeVO_Filling.ExtOut4 = GetEnumValue(typeof(TID_ExtOut_Filling), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FillingExOutput4)])));

            menu.ModeVO_Dynamic.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicEnabled)])));
            // Dynamic decodes its inputs with TID_ExtIn_Dynamic and its outputs with the general
            // enum.
            menu.ModeVO_Dynamic.ExtIn1 = GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExInput1)])));
            menu.ModeVO_Dynamic.ExtIn2 = GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExInput2)])));
            menu.ModeVO_Dynamic.ExtOut1 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput1)])));
            menu.ModeVO_Dynamic.ExtOut2 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput2)])));
            menu.ModeVO_Dynamic.ExtOut3 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput3)])));
            menu.ModeVO_Dynamic.ExtOut4 = GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput4)])));

            // These four modes read only their Enable flag. Any other fields on their VO objects
            // are left as they were.
            menu.ModeVO_Percent.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PercentEnabled)])));
            menu.ModeVO_Density.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DensityEnabled)])));
            menu.ModeVO_Differential.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DiffEnabled)])));
            menu.ModeVO_Sieve.Enable = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_SieveEnabled)])));

            // These two must be assigned before the switches below, which choose the parse
            // patterns from them.
            menu.GMP_DateFormat = GetEnumValue(typeof(TID_DateFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DateFormat)])));
            menu.GMP_TimeFormat = GetEnumValue(typeof(TID_TimeFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_TimeFormat)])));

            // The indexer runs outside the try blocks, so a missing "DATETIME" key still throws.
            // Only a failed parse is caught.
            string sDateTime = Convert.ToString(resultDictionary["DATETIME"]);
            // These defaults remain in effect when a format value is not one of the listed cases.
            string sDateFormat = "MM/dd/yyyy";
            string sTimeFormat = "HH:mm:ss";
            // For example, a date format of 2 selects "yyyy/MM/dd", and a value of 7 keeps
            // "MM/dd/yyyy".
            switch (menu.GMP_DateFormat)
            {
                case 0: sDateFormat = "MM/dd/yyyy"; break;
                case 1: sDateFormat = "dd/MM/yyyy"; break;
                case 2: sDateFormat = "yyyy/MM/dd"; break;
            }
            // The parts are joined with one space. A date format of 1 with a time format of 0
            // gives "dd/MM/yyyy hh:mm:ss tt". A date format of 9 with a time format of 1 gives
            // "MM/dd/yyyy HH:mm:ss".
            switch (menu.GMP_TimeFormat)
            {
                case 0: sTimeFormat = "hh:mm:ss tt"; break;
                case 1: sTimeFormat = "HH:mm:ss"; break;
            }
            // The bare catch also covers a null entry, which ParseExact rejects with
            // ArgumentNullException, as well as text that does not match the pattern.
            try
            {
                // ParseExact uses the invariant culture. The "/" in the pattern is therefore a
                // plain slash, and "tt" must match the invariant AM/PM designators. The text must
                // match the whole pattern exactly, including the single space between the date
                // and the time.
                menu.GMP_Date_DT = DateTime.ParseExact(sDateTime, sDateFormat + " " + sTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // On failure the field takes the current local time. The result alone does not
                // show whether the device value was used.
                menu.GMP_Date_DT = DateTime.Now;
            }
            // This parses the same string with the same pattern, so GMP_Time_DT receives the full
            // date and time, not just the time part. It has its own fallback.
            try
            {
                menu.GMP_Time_DT = DateTime.ParseExact(sDateTime, sDateFormat + " " + sTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // This fallback is a separate DateTime.Now read from the one above.
                menu.GMP_Time_DT = DateTime.Now;
            }
            // The project and scale identifiers are copied as text with no length or character
            // checks here.
            menu.GMP_ProjectID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ProjectID)]);
            menu.GMP_ScaleID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ScaleID)]);

            // COM1 decodes its baud rate with TID_RS232BaudRate. It is the only COM group here
            // that also reads Ref_Bal.
            menu.COM1VO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Baud)])));
            menu.COM1VO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Parity)])));
            menu.COM1VO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_StopBit)])));
            menu.COM1VO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_HandSh)])));
            // The alternate print, tare and zero commands are kept as text, so a multi-character
            // or empty value passes through unchanged.
            menu.COM1VO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltPrint)]);
            menu.COM1VO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltTare)]);
            menu.COM1VO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltZero)]);
            menu.COM1VO.Ref_Bal = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_RefBalance)])));

            // The print groups share one layout: stability, SICS, auto print with its trigger,
            // interval, continuous, checksum, template, data transfer, platform and calibration
            // printing.
            menu.Print1VO.StableOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_StableOnly)])));
            menu.Print1VO.Sics = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_SICS)])));
            // PrintOptions is read only for Print1VO and Print3VO. Print2VO and Print4VO keep
            // whatever PrintOptions they already had.
            menu.Print1VO.PrintOptions = GetEnumValue(typeof(TID_PrintOptions), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_PrintOptions)])));
            menu.Print1VO.AutoPrint = GetEnumValue(typeof(TID_AutoPrint), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_AutoPrintSelection)])));
            menu.Print1VO.WhenStbl = GetEnumValue(typeof(TID_WhenStbl), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_WhenStbl)])));
            // Interval and Checksum are stored as raw unsigned numbers rather than enum values.
            menu.Print1VO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_Interval)]);
            menu.Print1VO.Continuous = GetEnumValue(typeof(TID_Continous), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_Continuous)])));
            menu.Print1VO.Checksum = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_Checksum)]);
            menu.Print1VO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_PrinterTemp)])));
            menu.Print1VO.DataTransfer = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_DataTransfer)])));
            // The platform keys use the MID_Platform_n names rather than the Print_n prefix.
            menu.Print1VO.Platform = GetEnumValue(typeof(TID_Platform), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Platform_1)])));
            menu.Print1VO.PrintCal = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_1_PrintCalData)])));

            // COM2 reads its baud rate from the RS232_2 key but decodes it with TID_USBBaudRate.
            // The same number can therefore mean a different rate than it does for COM1 or COM3.
            menu.COM2VO.Baud = GetEnumValue(typeof(TID_USBBaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_Baud)])));
            menu.COM2VO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_Parity)])));
            menu.COM2VO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_StopBit)])));
            menu.COM2VO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_2_HandSh)])));
            // COM2 has no Ref_Bal read, unlike COM1.
            menu.COM2VO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_2_AltPrint)]);
            menu.COM2VO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_2_AltTare)]);
            menu.COM2VO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_2_AltZero)]);

            menu.Print2VO.StableOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_StableOnly)])));
            menu.Print2VO.Sics = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_SICS)])));
            // There is no PrintOptions read in this group.
            menu.Print2VO.AutoPrint = GetEnumValue(typeof(TID_AutoPrint), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_AutoPrintSelection)])));
            menu.Print2VO.WhenStbl = GetEnumValue(typeof(TID_WhenStbl), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_WhenStbl)])));
            menu.Print2VO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_Interval)]);
            menu.Print2VO.Continuous = GetEnumValue(typeof(TID_Continous), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_Continuous)])));
            menu.Print2VO.Checksum = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_Checksum)]);
            menu.Print2VO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_PrinterTemp)])));
            menu.Print2VO.DataTransfer = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_DataTransfer)])));
            menu.Print2VO.Platform = GetEnumValue(typeof(TID_Platform), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Platform_2)])));
            menu.Print2VO.PrintCal = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_2_PrintCalData)])));
            // The third COM and print group is read only when opState is 1. Its keys need to be
            // present only in that case; otherwise COM3VO and Print3VO keep their previous
            // contents.
            if (opState == 1)
            {
                // This uses the same RS232 baud enum as COM1, not the USB one used by COM2.
                menu.COM3VO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Baud)])));
                menu.COM3VO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Parity)])));
                menu.COM3VO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_StopBit)])));
                menu.COM3VO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_HandSh)])));
                menu.COM3VO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltPrint)]);
                menu.COM3VO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltTare)]);
                menu.COM3VO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltZero)]);

                // This is the same field set as Print1VO, including PrintOptions.
                menu.Print3VO.StableOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_StableOnly)])));
                menu.Print3VO.Sics = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_SICS)])));
                menu.Print3VO.PrintOptions = GetEnumValue(typeof(TID_PrintOptions), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_PrintOptions)])));
                menu.Print3VO.AutoPrint = GetEnumValue(typeof(TID_AutoPrint), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_AutoPrintSelection)])));
                menu.Print3VO.WhenStbl = GetEnumValue(typeof(TID_WhenStbl), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_WhenStbl)])));
                menu.Print3VO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_Interval)]);
                menu.Print3VO.Continuous = GetEnumValue(typeof(TID_Continous), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_Continuous)])));
                menu.Print3VO.Checksum = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_Checksum)]);
                menu.Print3VO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_PrinterTemp)])));
                menu.Print3VO.DataTransfer = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_DataTransfer)])));
                menu.Print3VO.Platform = GetEnumValue(typeof(TID_Platform), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Platform_3)])));
                menu.Print3VO.PrintCal = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_3_PrintCalData)])));
            }
            // This is a separate if rather than an else, but opState holds one value, so at most
            // one of the two groups is read. A value of 0, or anything other than 1 or 2, reads
            // neither.
            if (opState == 2)
            {
                // The network fields are copied as text. Nothing here checks the address, mask or
                // DNS formats.
                menu.COM4VO.HostName = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_HostName)]);
                // DHCP goes through the shared on/off enum, and the address fields above and below
                // are read whatever its value is.
                menu.COM4VO.DHCP = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ethernet_DHCP)])));
                menu.COM4VO.IPAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Ip)]);
                menu.COM4VO.Gateway = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Gateway)]);
                menu.COM4VO.SubnetMask = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_SubnetMask)]);
                menu.COM4VO.PrimaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_PrimaryDNS)]);
                menu.COM4VO.SecondaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_SecondaryDNS)]);
                // The alternate commands for this group come from the RS232_4 keys, even though
                // the rest of COM4VO holds network settings.
                menu.COM4VO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_4_AltPrint)]);
                menu.COM4VO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_4_AltTare)]);
                menu.COM4VO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_4_AltZero)]);

                // Print4VO omits PrintOptions, as Print2VO does.
                menu.Print4VO.StableOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_StableOnly)])));
                menu.Print4VO.Sics = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_SICS)])));
                menu.Print4VO.AutoPrint = GetEnumValue(typeof(TID_AutoPrint), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_AutoPrintSelection)])));
                menu.Print4VO.WhenStbl = GetEnumValue(typeof(TID_WhenStbl), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_WhenStbl)])));
                menu.Print4VO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_Interval)]);
                menu.Print4VO.Continuous = GetEnumValue(typeof(TID_Continous), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_Continuous)])));
                menu.Print4VO.Checksum = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_Checksum)]);
                menu.Print4VO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_PrinterTemp)])));
                menu.Print4VO.DataTransfer = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_DataTransfer)])));
                menu.Print4VO.Platform = GetEnumValue(typeof(TID_Platform), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Platform_4)])));
                menu.Print4VO.PrintCal = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Print_4_PrintCalData)])));
            }

            // From here on, everything is read for every opState, so these keys must always be
            // present.
            menu.User_SA_Calibration = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CalibrationAuthority)])));
            menu.User_SA_DateTime = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DateAndTimeauthority)])));
            menu.User_SA_Setup = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_SetupAuthority)])));
            menu.User_SA_Communicatino = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CommunicationAuthority)])));
            menu.User_SA_Memory = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MemoryAuthority)])));
            menu.User_SA_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LibraryAuthority)])));
            menu.User_SA_Maintenance = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MaintenanceAuthority)])));

            // The minimum length is decoded through TID_MinLength rather than stored as a raw
            // count.
            menu.User_PR_PasswordNotification = GetEnumValue(typeof(TID_PasswordNotification), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PasswordNotification)])));
            menu.User_PR_MinLength = GetEnumValue(typeof(TID_MinLength), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MinLength)])));
            menu.User_PR_Complexity = GetEnumValue(typeof(TID_Complexity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Complexity)])));

            // LockKey_All is stored alongside the individual key flags. Nothing here combines it
            // with them or overrides them.
            menu.LockKey_All = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockAllKey)])));
            menu.LockKey_Zero = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockZeroKey)])));
            menu.LockKey_Print = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockPrintKey)])));
            menu.LockKey_Unit = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockUnitKey)])));
            menu.LockKey_Soft = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockSoftKey)])));
            menu.LockKey_Mode = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockModeKey)])));
            menu.LockKey_Tare = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockTareKey)])));
            menu.LockKey_Menu = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockMenuKey)])));
            menu.LockKey_Lib = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockLibKey)])));

            // This is the last read. Reaching it means every lookup and conversion above
            // succeeded.
            menu.Memory_Save2USB = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_SaveToUsb)])));
        }
    }
}
