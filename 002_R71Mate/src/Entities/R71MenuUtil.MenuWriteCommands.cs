/*
 * Turns an R71MenuVO snapshot into an ordered list of text commands, one string per menu setting.
 * Most settings become "WRMID <id> <value>": GetMIDValue supplies the id from a MID member, and
 * the value is GetTIDValue applied to the name that GetEnumName returns for the stored index and
 * the enum type given. Free text goes out as "WRSTRING <id> <text>", and two lines use their own
 * keywords, C1FACTOR and DATETIME. The method sends nothing itself; it only builds and returns the
 * list, in the order of the Add calls. Which communication blocks are included depends on the
 * opState argument and, for the network block, on the static Connection.ConnectType read at call
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Globalization;


using R71Mate.Entities;
namespace R71Mate.Entities
{
    public partial class R71MenuUtil
    {
        #region WriteCommandsList
        /// <summary>
        /// Builds a fresh list on every call. opState 1 adds the third serial port and its print
        /// settings. opState 2 adds the fourth channel's print settings and, unless
        /// Connection.ConnectType is 3, its network and alternate-command strings. Any other value
        /// adds neither. Counting the Add calls gives 140 commands for other opState values and 159
        /// for opState 1. For opState 2 it gives 161, or 151 when ConnectType is 3. A null menu, or
        /// a null nested VO in a section that is reached, throws NullReferenceException at its
        /// first member access.
        /// </summary>
        public static List<string> GetWriteCommandList(R71MenuVO menu, int opState)
        {
            // Entries are only appended, never removed or reordered, so a setting's position in
            // the list follows the section order below.
            List<string> list = new List<string>();

            #region CAL
            // Enum-backed fields are cast to int and paired with the enum type that lists their
            // choices. GetEnumName turns the index into a member name, and GetTIDValue turns that
            // name into the token placed after the id. The typeof on each line decides how an
            // index is read, so changing a field's enum means changing the typeof here too.
            list.Add("WRMID " + GetMIDValue(MID.MID_GEOAdj) + " " + GetTIDValue(GetEnumName(typeof(TID_GEO), (int)menu.Cal_GeoAdjust)));
            list.Add("WRMID " + GetMIDValue(MID.MID_AutoCal) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Cal_AutoCal)));
            // Cal_AutoCalAdjust is appended as-is with no enum lookup, so the command carries
            // whatever string concatenation makes of it.
            list.Add("WRMID " + GetMIDValue(MID.MID_CalAdjust) + " " + menu.Cal_AutoCalAdjust);
            #endregion

            #region SET UP
            list.Add("WRMID " + GetMIDValue(MID.MID_AuxiliaryDisplay) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Setup_AuxiliaryDisplay)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Language) + " " + GetTIDValue(GetEnumName(typeof(TID_Language), (int)menu.Setup_Language)));
            list.Add("WRMID " + GetMIDValue(MID.MID_PowerOnUnit) + " " + GetTIDValue(GetEnumName(typeof(TID_PowerOnUnit), (int)menu.Setup_PowerOnUnit)));
            list.Add("WRMID " + GetMIDValue(MID.MID_PowerOnZero) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Setup_PowerOnZero)));
            list.Add("WRMID " + GetMIDValue(MID.MID_KeyBeep) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Setup_KeepBeep)));
            list.Add("WRMID " + GetMIDValue(MID.MID_ExpandDisplay) + " " + GetTIDValue(GetEnumName(typeof(TID_ExpandDisplay), (int)menu.Setup_ExpandDisplay)));
            // The Match1 and Match2 enable flags are written before their rule strings, so each
            // enable state and its rule text go out as separate commands.
            list.Add("WRMID " + GetMIDValue(MID.MID_Match1) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Setup_Match1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Match2) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Setup_Match2)));
            // WRSTRING lines append the raw text after one space. A null string concatenates as
            // empty, which leaves the line ending in the id and a trailing space. Text containing
            // spaces is added with no quoting or escaping.
            list.Add("WRSTRING " + GetMIDValue(MID.MID_Match1Rule) + " " + menu.Setup_Match1Rule);
            list.Add("WRSTRING " + GetMIDValue(MID.MID_Match2Rule) + " " + menu.Setup_Match2Rule);
            list.Add("WRMID " + GetMIDValue(MID.MID_IoType) + " " + GetTIDValue(GetEnumName(typeof(TID_IOType), (int)menu.Setup_IOType)));
            #endregion

            #region READOUT
            // Stability, zero range, filter level and AZT are enum indexes. The three settings
            // after them are written raw.
            list.Add("WRMID " + GetMIDValue(MID.MID_StableRange) + " " + GetTIDValue(GetEnumName(typeof(TID_Stability), (int)menu.Readout_Stability)));
            list.Add("WRMID " + GetMIDValue(MID.MID_ZeroRange) + " " + GetTIDValue(GetEnumName(typeof(TID_ZeroRange), (int)menu.Readout_ZeroRange)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Filter) + " " + GetTIDValue(GetEnumName(typeof(TID_FilterLevel), (int)menu.Readout_FilterLevel)));
            list.Add("WRMID " + GetMIDValue(MID.MID_AutoZero) + " " + GetTIDValue(GetEnumName(typeof(TID_AZT), (int)menu.Readout_AZT)));
            // Brightness, AutoDim and AutoSleep are joined by string concatenation rather than an
            // enum lookup, so whatever their string form is gets sent.
            list.Add("WRMID " + GetMIDValue(MID.MID_LCDBrightness) + " " + menu.Readout_Brightness);
            list.Add("WRMID " + GetMIDValue(MID.MID_AutoDim) + " " + menu.Readout_AutoDim);
            list.Add("WRMID " + GetMIDValue(MID.MID_AutoSleep) + " " + menu.Readout_AutoSleep);
            #endregion

            #region UNIT
            // Each standard unit has its own TID_Enable flag. The value sent for one unit does not
            // depend on the others.
            list.Add("WRMID " + GetMIDValue(MID.MID_Kilogram) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Unit_Kilogram)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Pound) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Unit_Pound)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Gram) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Unit_Gram)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Ounce) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Unit_Ounce)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Lboz) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Unit_PoundOunce)));
            // The custom unit's name, factor, exponent and LSD follow its enable flag and are
            // written whether or not the flag is set.
            list.Add("WRMID " + GetMIDValue(MID.MID_Custom1Enable) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Unit_CustomUnit)));
            list.Add("WRSTRING " + GetMIDValue(MID.MID_C1Text) + " " + menu.Unit_UnitName);
            // C1FACTOR carries the factor with no MID id, unlike the WRMID and WRSTRING lines
            // around it.
            list.Add("C1FACTOR " + menu.Unit_Factor);
            list.Add("WRMID " + GetMIDValue(MID.MID_C1Exponent) + " " + GetTIDValue(GetEnumName(typeof(TID_Exponent), (int)menu.Unit_Exponent)));
            list.Add("WRMID " + GetMIDValue(MID.MID_C1LSD) + " " + GetTIDValue(GetEnumName(typeof(TID_LSD), (int)menu.Unit_LSD)));
            #endregion
            #region P/S/I/O
            ///1 P
            list.Add("WRMID " + GetMIDValue(MID.MID_WeighingEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Weighing.Enable)));
            // After its enable flag, each of the six full modes sends two external inputs and then
            // four external outputs, always in the same order. That makes seven commands per mode.
            list.Add("WRMID " + GetMIDValue(MID.MID_WeighingExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), (int)menu.ModeVO_Weighing.ExtIn1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_WeighingExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), (int)menu.ModeVO_Weighing.ExtIn2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_WeighingExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Weighing.ExtOut1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_WeighingExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Weighing.ExtOut2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_WeighingExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Weighing.ExtOut3)));
            list.Add("WRMID " + GetMIDValue(MID.MID_WeighingExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Weighing.ExtOut4)));
            ///1 C
            list.Add("WRMID " + GetMIDValue(MID.MID_CountingEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Counting.Enable)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CountingExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), (int)menu.ModeVO_Counting.ExtIn1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CountingExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), (int)menu.ModeVO_Counting.ExtIn2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CountingExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Counting.ExtOut1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CountingExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Counting.ExtOut2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CountingExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Counting.ExtOut3)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CountingExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Counting.ExtOut4)));
            ///1 Checkweigh
            list.Add("WRMID " + GetMIDValue(MID.MID_CheckEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_CheckWeigh.Enable)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CheckExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), (int)menu.ModeVO_CheckWeigh.ExtIn1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CheckExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), (int)menu.ModeVO_CheckWeigh.ExtIn2)));
            // Checkweigh outputs are read against TID_ExtOut_Check instead of the general output
            // enum, so the same stored index can resolve to a different name here than in Weighing
            // or Counting.
            list.Add("WRMID " + GetMIDValue(MID.MID_CheckExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), (int)menu.ModeVO_CheckWeigh.ExtOut1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CheckExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), (int)menu.ModeVO_CheckWeigh.ExtOut2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CheckExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), (int)menu.ModeVO_CheckWeigh.ExtOut3)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CheckExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), (int)menu.ModeVO_CheckWeigh.ExtOut4)));
            ///1 Formulation
            list.Add("WRMID " + GetMIDValue(MID.MID_FrmltnEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Formulation.Enable)));
            // Formulation inputs use TID_ExtIn_Formulation, but its outputs go back to the general
            // output enum.
            list.Add("WRMID " + GetMIDValue(MID.MID_FrmltnExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Formulation), (int)menu.ModeVO_Formulation.ExtIn1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FrmltnExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Formulation), (int)menu.ModeVO_Formulation.ExtIn2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FrmltnExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Formulation.ExtOut1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FrmltnExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Formulation.ExtOut2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FrmltnExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Formulation.ExtOut3)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FrmltnExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Formulation.ExtOut4)));
            ///1 Filling
            list.Add("WRMID " + GetMIDValue(MID.MID_FillingEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Filling.Enable)));
            // Filling has its own enums for both inputs and outputs, so none of its indexes are
            // read against the general lists.
            list.Add("WRMID " + GetMIDValue(MID.MID_FillingExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Filling), (int)menu.ModeVO_Filling.ExtIn1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FillingExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Filling), (int)menu.ModeVO_Filling.ExtIn2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FillingExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Filling), (int)menu.ModeVO_Filling.ExtOut1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FillingExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Filling), (int)menu.ModeVO_Filling.ExtOut2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FillingExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Filling), (int)menu.ModeVO_Filling.ExtOut3)));
            list.Add("WRMID " + GetMIDValue(MID.MID_FillingExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Filling), (int)menu.ModeVO_Filling.ExtOut4)));
            ///1 Dynamic
            list.Add("WRMID " + GetMIDValue(MID.MID_DynamicEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Dynamic.Enable)));
            // Dynamic inputs use TID_ExtIn_Dynamic, while its outputs share the general output
            // enum. The four modes after Dynamic send only their enable flag.
            list.Add("WRMID " + GetMIDValue(MID.MID_DynamicExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Dynamic), (int)menu.ModeVO_Dynamic.ExtIn1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_DynamicExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Dynamic), (int)menu.ModeVO_Dynamic.ExtIn2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_DynamicExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Dynamic.ExtOut1)));
            list.Add("WRMID " + GetMIDValue(MID.MID_DynamicExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Dynamic.ExtOut2)));
            list.Add("WRMID " + GetMIDValue(MID.MID_DynamicExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Dynamic.ExtOut3)));
            list.Add("WRMID " + GetMIDValue(MID.MID_DynamicExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), (int)menu.ModeVO_Dynamic.ExtOut4)));
            ///1 Percent
            list.Add("WRMID " + GetMIDValue(MID.MID_PercentEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Percent.Enable)));
            ///1 Density
            list.Add("WRMID " + GetMIDValue(MID.MID_DensityEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Density.Enable)));
            ///1 Differential
            list.Add("WRMID " + GetMIDValue(MID.MID_DiffEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Differential.Enable)));
            ///1 Sieve
            list.Add("WRMID " + GetMIDValue(MID.MID_SieveEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.ModeVO_Sieve.Enable)));
            #endregion

            #region GMP
            // The same GMP_DateFormat and GMP_TimeFormat values also choose the patterns used for
            // the DATETIME text below.
            list.Add("WRMID " + GetMIDValue(MID.MID_DateFormat) + " " + GetTIDValue(GetEnumName(typeof(TID_DateFormat), (int)menu.GMP_DateFormat)));
            list.Add("WRMID " + GetMIDValue(MID.MID_TimeFormat) + " " + GetTIDValue(GetEnumName(typeof(TID_TimeFormat), (int)menu.GMP_TimeFormat)));
            // These defaults cover indexes the switches do not list. A date index other than 0, 1
            // or 2 keeps month/day/year, and a time index other than 0 or 1 keeps 24-hour HH:mm.
            string dtFormat = "MM/dd/yyyy";
            string tmFormat = "HH:mm";
            switch (menu.GMP_DateFormat)
            {
                // Index 0 gives month/day/year, 1 gives day/month/year and 2 gives year/month/day,
                // each with slash separators.
                case 0:
                    dtFormat = "MM/dd/yyyy";
                    break;
                case 1:
                    dtFormat = "dd/MM/yyyy";
                    break;
                case 2:
                    dtFormat = "yyyy/MM/dd";
                    break;
            }

            switch (menu.GMP_TimeFormat)
            {
                case 0:
                    // "tt" inserts the AM/PM designator and "/" the date separator of the
                    // invariant culture used below. The DATETIME text therefore does not depend on
                    // the regional settings of the PC running this tool.
                    tmFormat = "hh:mm tt";
                    break;
                case 1:
                    // Index 1 uses the 24-hour clock, so 14:05 is sent as 14:05. Under index 0 the
                    // same time becomes 02:05 PM.
                    tmFormat = "HH:mm";
                    break;
            }

            // Date and time come from two separate values. Only the date fields of GMP_Date_DT and
            // only the time fields of GMP_Time_DT reach the text, because each pattern holds just
            // those fields. They are joined with one space: with date index 2 and time index 1 the
            // text is year/month/day, a space, then HH:mm.
            string today = (menu.GMP_Date_DT).ToString(dtFormat, CultureInfo.InvariantCulture) + " " + (menu.GMP_Time_DT).ToString(tmFormat, CultureInfo.InvariantCulture);
            // DATETIME has no MID id, so the formatted text follows the keyword directly.
            list.Add("DATETIME " + today);
            // The project and scale identifiers go out as WRSTRING text, with the same null and
            // space handling as the other string commands.
            list.Add("WRSTRING " + GetMIDValue(MID.MID_ProjectID) + " " + menu.GMP_ProjectID);
            list.Add("WRSTRING " + GetMIDValue(MID.MID_ScaleID) + " " + menu.GMP_ScaleID);
            #endregion

            #region R232/Ethernet
            ///1 R232-1
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_1_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.COM1VO.Baud)));
            // Baud, parity, stop bits and handshake are passed without an int cast, so their
            // stored values go to GetEnumName as they are.
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_1_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.COM1VO.Parity)));
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_1_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.COM1VO.Stop)));
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_1_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.COM1VO.HandSh)));
            list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltPrint) + " " + menu.COM1VO.AC_Print);
            list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltTare) + " " + menu.COM1VO.AC_Tare);
            list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltZero) + " " + menu.COM1VO.AC_Zero);
            // Only the first port sends a RefBalance setting; no other port block has a matching
            // line.
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_1_RefBalance) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.COM1VO.Ref_Bal)));
            ///2 Print 1
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print1VO.StableOnly)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_SICS) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print1VO.Sics)));
            // PrintOptions is sent for channels 1 and 3 only. The Print 2 and Print 4 blocks skip
            // it, which is why those blocks hold 11 commands instead of 12.
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_PrintOptions) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintOptions), (int)menu.Print1VO.PrintOptions)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_AutoPrintSelection) + " " + GetTIDValue(GetEnumName(typeof(TID_AutoPrint), (int)menu.Print1VO.AutoPrint)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_WhenStbl) + " " + GetTIDValue(GetEnumName(typeof(TID_WhenStbl), (int)menu.Print1VO.WhenStbl)));
            // Interval and Checksum are written as raw values with no enum lookup, in every print
            // block.
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_Interval) + " " + (menu.Print1VO.Interval));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_Continuous) + " " + GetTIDValue(GetEnumName(typeof(TID_Continous), (int)menu.Print1VO.Continuous)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_Checksum) + " " + (menu.Print1VO.Checksum));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.Print1VO.PrintTemplate)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_DataTransfer) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print1VO.DataTransfer)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Platform_1) + " " + GetTIDValue(GetEnumName(typeof(TID_Platform), (int)menu.Print1VO.Platform)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_1_PrintCalData) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print1VO.PrintCal)));
            ///2 R232-2
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_2_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_USBBaudRate), menu.COM2VO.Baud)));
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_2_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.COM2VO.Parity)));
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_2_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.COM2VO.Stop)));
            list.Add("WRMID " + GetMIDValue(MID.MID_RS232_2_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.COM2VO.HandSh)));
            // Port 2's alternate print, tare and zero strings mirror port 1's, with no RefBalance
            // command after them.
            list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltPrint) + " " + menu.COM2VO.AC_Print);
            list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltTare) + " " + menu.COM2VO.AC_Tare);
            list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltZero) + " " + menu.COM2VO.AC_Zero);
            //////Print 2
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print2VO.StableOnly)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_SICS) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print2VO.Sics)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_AutoPrintSelection) + " " + GetTIDValue(GetEnumName(typeof(TID_AutoPrint), (int)menu.Print2VO.AutoPrint)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_WhenStbl) + " " + GetTIDValue(GetEnumName(typeof(TID_WhenStbl), (int)menu.Print2VO.WhenStbl)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_Interval) + " " + (menu.Print2VO.Interval));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_Continuous) + " " + GetTIDValue(GetEnumName(typeof(TID_Continous), (int)menu.Print2VO.Continuous)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_Checksum) + " " + (menu.Print2VO.Checksum));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.Print2VO.PrintTemplate)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_DataTransfer) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print2VO.DataTransfer)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Platform_2) + " " + GetTIDValue(GetEnumName(typeof(TID_Platform), (int)menu.Print2VO.Platform)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Print_2_PrintCalData) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print2VO.PrintCal)));
            // opState selects at most one extra block. 1 adds port 3 and Print 3, and 2 adds Print
            // 4 and possibly the network block. Any other value goes straight on to the User
            // section after Print 2.
            if (opState == 1)
            {
                ///2 R232-3
                list.Add("WRMID " + GetMIDValue(MID.MID_RS232_3_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.COM3VO.Baud)));
                list.Add("WRMID " + GetMIDValue(MID.MID_RS232_3_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.COM3VO.Parity)));
                list.Add("WRMID " + GetMIDValue(MID.MID_RS232_3_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.COM3VO.Stop)));
                list.Add("WRMID " + GetMIDValue(MID.MID_RS232_3_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.COM3VO.HandSh)));
                list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltPrint) + " " + menu.COM3VO.AC_Print);
                list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltTare) + " " + menu.COM3VO.AC_Tare);
                list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltZero) + " " + menu.COM3VO.AC_Zero);
                //////Print 3
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print3VO.StableOnly)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_SICS) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print3VO.Sics)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_PrintOptions) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintOptions), (int)menu.Print3VO.PrintOptions)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_AutoPrintSelection) + " " + GetTIDValue(GetEnumName(typeof(TID_AutoPrint), (int)menu.Print3VO.AutoPrint)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_WhenStbl) + " " + GetTIDValue(GetEnumName(typeof(TID_WhenStbl), (int)menu.Print3VO.WhenStbl)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_Interval) + " " + (menu.Print3VO.Interval));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_Continuous) + " " + GetTIDValue(GetEnumName(typeof(TID_Continous), (int)menu.Print3VO.Continuous)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_Checksum) + " " + (menu.Print3VO.Checksum));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.Print3VO.PrintTemplate)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_DataTransfer) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print3VO.DataTransfer)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Platform_3) + " " + GetTIDValue(GetEnumName(typeof(TID_Platform), (int)menu.Print3VO.Platform)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_3_PrintCalData) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print3VO.PrintCal)));
            }
            else if (opState == 2)
            {
                // When ConnectType is 3, the network settings and the fourth channel's alternate
                // command strings are left out, but the Print 4 settings below are still sent.
                if (Connection.ConnectType != 3)
                {
                    ///R232-4
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_Ethernet_HostName) + " " + (menu.COM4VO.HostName));
                    list.Add("WRMID " + GetMIDValue(MID.MID_Ethernet_DHCP) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.COM4VO.DHCP)));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Ip) + " " + (menu.COM4VO.IPAddress));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Gateway) + " " + (menu.COM4VO.Gateway));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_Ethernet_SubnetMask) + " " + (menu.COM4VO.SubnetMask));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_Ethernet_PrimaryDNS) + " " + (menu.COM4VO.PrimaryDNS));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_Ethernet_SecondaryDNS) + " " + (menu.COM4VO.SecondaryDNS));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltPrint) + " " + (menu.COM4VO.AC_Print));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltTare) + " " + (menu.COM4VO.AC_Tare));
                    list.Add("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltZero) + " " + (menu.COM4VO.AC_Zero));
                }
                //////Print 4
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print4VO.StableOnly)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_SICS) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print4VO.Sics)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_AutoPrintSelection) + " " + GetTIDValue(GetEnumName(typeof(TID_AutoPrint), (int)menu.Print4VO.AutoPrint)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_WhenStbl) + " " + GetTIDValue(GetEnumName(typeof(TID_WhenStbl), (int)menu.Print4VO.WhenStbl)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_Interval) + " " + (menu.Print4VO.Interval));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_Continuous) + " " + GetTIDValue(GetEnumName(typeof(TID_Continous), (int)menu.Print4VO.Continuous)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_Checksum) + " " + (menu.Print4VO.Checksum));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.Print4VO.PrintTemplate)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_DataTransfer) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print4VO.DataTransfer)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Platform_4) + " " + GetTIDValue(GetEnumName(typeof(TID_Platform), (int)menu.Print4VO.Platform)));
                list.Add("WRMID " + GetMIDValue(MID.MID_Print_4_PrintCalData) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Print4VO.PrintCal)));
            }
            #endregion

            #region User
            // The authority flags are passed without an int cast, while the password rules below
            // are cast. Each is paired with the enum that lists its choices.
            list.Add("WRMID " + GetMIDValue(MID.MID_CalibrationAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Calibration)));
            list.Add("WRMID " + GetMIDValue(MID.MID_DateAndTimeauthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_DateTime)));
            list.Add("WRMID " + GetMIDValue(MID.MID_SetupAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Setup)));
            list.Add("WRMID " + GetMIDValue(MID.MID_CommunicationAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Communicatino)));
            list.Add("WRMID " + GetMIDValue(MID.MID_MemoryAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Memory)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LibraryAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Library)));
            list.Add("WRMID " + GetMIDValue(MID.MID_MaintenanceAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Maintenance)));

            // Password notification, minimum length and complexity take their choices from their
            // own enums rather than TID_Enable.
            list.Add("WRMID " + GetMIDValue(MID.MID_PasswordNotification) + " " + GetTIDValue(GetEnumName(typeof(TID_PasswordNotification), (int)menu.User_PR_PasswordNotification)));
            list.Add("WRMID " + GetMIDValue(MID.MID_MinLength) + " " + GetTIDValue(GetEnumName(typeof(TID_MinLength), (int)menu.User_PR_MinLength)));
            list.Add("WRMID " + GetMIDValue(MID.MID_Complexity) + " " + GetTIDValue(GetEnumName(typeof(TID_Complexity), (int)menu.User_PR_Complexity)));
            #endregion

            #region LockKey
            // Each key lock is a separate TID_Enable flag. LockKey_All is written first, and the
            // individual key flags follow it whatever its value.
            list.Add("WRMID " + GetMIDValue(MID.MID_LockAllKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_All)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockZeroKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Zero)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockPrintKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Print)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockUnitKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Unit)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockSoftKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Soft)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockModeKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Mode)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockTareKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Tare)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockMenuKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Menu)));
            list.Add("WRMID " + GetMIDValue(MID.MID_LockLibKey) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.LockKey_Lib)));
            #endregion

            #region Memory
            // Memory_Save2USB is always the last entry of the returned list, whatever opState is.
            list.Add("WRMID " + GetMIDValue(MID.MID_SaveToUsb) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), (int)menu.Memory_Save2USB)));
            #endregion
            // The caller receives the list; this method keeps no reference to it.
            return list;
        }
        #endregion
    }
}
