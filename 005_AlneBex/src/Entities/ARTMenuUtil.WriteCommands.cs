/*
 * Turns a filled-in menu settings object into an ordered list of ASCII text commands, one byte
 * array per command, that write the settings one by one. Each command except the single DATETIME
 * one has the same form: a verb, the number GetMIDValue gives for a MID entry, a space, and a
 * value. WRMID carries a setting index that is passed through GetEnumName and GetTIDValue, or in a
 * few cases a raw number. WRSTRING carries free text as it is, and WRVALUE carries a number as it
 * is. Setup_Range picks one or two capacity/graduation pairs, and the opStates bytes pick which
 * optional port block and which network block are added. The method keeps no state, only builds
 * the list, and the list order is the order of the Add calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        /// <summary>
        /// Builds the whole list in one pass and returns it. It needs a non-null menu and opStates
        /// with at least two elements, because opStates[1] is always read; opStates[2] is read only
        /// when opStates[1] is 5 or 6. The mode VOs ModeVO_Weighing through ModeVO_Percent and the
        /// RS232MVO/RS232PVO pair are always dereferenced. The other port and network VOs are
        /// touched only inside their own branch, so they may be null when their branch is not
        /// taken.
        /// </summary>
        public static List<byte[]> GetWriteCommandList(ARTMenuVO menu, byte[] opStates)
        {
            // A new list is made on every call, so lists returned by earlier calls are never
            // changed or shared.
            List<byte[]> cmdList = new List<byte[]>();

            // Cal_GeoAdjust is written with its own ToString, with no TID mapping. If GetMIDValue
            // gave 12 and the value were 3, the bytes would spell "WRMID 12 3".
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_GEO) + " " + menu.Cal_GeoAdjust.ToString()));
            // The stored menu index is paired with the enum type for this setting. GetEnumName
            // turns it into a name, and GetTIDValue turns that name into the value to write. The
            // ushort cast makes the concatenation print that value as plain decimal digits.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CalUnit) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_CapUnit), menu.Setup_CalUnit))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Range) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Range), menu.Setup_Range))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Language) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Language), menu.Setup_Language))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PwrOnZero) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_PowerOnZero))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PwrOnUnit) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_PowerOnUnit), menu.Setup_PowerOnUnit))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_KeyBeep) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_KeepBeep))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_TransCounter) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_TransCounter))));
            // WRSTRING appends the text after one space, with no quoting or escaping, so spaces
            // inside the value end up in the command line as they are. A null value concatenates
            // as an empty string, which leaves "WRSTRING <mid> " with a trailing space.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_NextTransa) + " " + menu.Setup_NextTrans));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Password) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_Password))));
            // The password text goes out the same way as any other WRSTRING value. Any character
            // outside ASCII becomes '?' in the encoded bytes.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_SetPassword) + " " + menu.Setup_SetPassword));

            // The comparison is on the raw menu index, not on the TID value written for MID_Range
            // above. Index 1 adds four commands, two capacity/graduation pairs. Any other index
            // adds two commands, using the single MID_Cap/MID_Grad pair.
            if (menu.Setup_Range == 1)
            {
                // Capacities go out as WRVALUE with the menu value's own text. Only the
                // graduations go through the TID_Grad mapping.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_Cap_1) + " " + menu.Setup_Cap_1));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Grad_1) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Grad), menu.Setup_Grad_1))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_Cap_2) + " " + menu.Setup_Cap_2));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Grad_2) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Grad), menu.Setup_Grad_2))));
            }
            else
            {
                // Same layout as the two-pair branch, using the single-range MIDs and the
                // Setup_Cap/Setup_Grad fields.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_Cap) + " " + menu.Setup_Cap));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Grad) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Grad), menu.Setup_Grad))));
            }

            // From here to the end, the GetTIDValue result is concatenated without the ushort cast
            // used above, so the text written is whatever that result's own ToString produces.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Stability) + " " + GetTIDValue(GetEnumName(typeof(TID_Stability), menu.Readout_Stability))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_ZeroRange) + " " + GetTIDValue(GetEnumName(typeof(TID_ZeroRange), menu.Readout_ZeroRange))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_FilterLevel) + " " + GetTIDValue(GetEnumName(typeof(TID_FilterLevel), menu.Readout_FilterLevel))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_AZT) + " " + GetTIDValue(GetEnumName(typeof(TID_AZT), menu.Readout_AZT))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Backlight) + " " + GetTIDValue(GetEnumName(typeof(TID_Backlight), menu.Readout_Backlight))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Brightness) + " " + GetTIDValue(GetEnumName(typeof(TID_Brightness), menu.Readout_Brightness))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_ScreenSaver) + " " + GetTIDValue(GetEnumName(typeof(TID_ScreenSaver), menu.Readout_ScreenSaver))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_AutoOff) + " " + GetTIDValue(GetEnumName(typeof(TID_AutoOff), menu.Readout_AutoOff))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_AdjustContrast) + " " + GetTIDValue(GetEnumName(typeof(TID_AdjustContrast), menu.Readout_AdjustContrast))));

            // Weighing, Counting, Check and Dynamic each add seven commands in the same order:
            // Enable, two inputs, four outputs. They differ only in enum types: Check maps its
            // outputs through TID_ExtOut_Check, and Dynamic maps its inputs through
            // TID_ExtIn_Dynamic. The others use the General types.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Weighing.Enable))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Weighing.ExtIn1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Weighing.ExtIn2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut3))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut4))));

            // Counting block, with the same seven-command layout and General input and output
            // types as Weighing.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Counting.Enable))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Counting.ExtIn1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Counting.ExtIn2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut3))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut4))));

            // The Check outputs use TID_ExtOut_Check, so their indices are mapped against a
            // different name set than the other modes' outputs.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Check.Enable))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Check.ExtIn1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Check.ExtIn2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut3))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut4))));

            // Dynamic inputs use TID_ExtIn_Dynamic; its outputs use the General type, as Weighing
            // and Counting do.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Dynamic.Enable))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Dynamic), menu.ModeVO_Dynamic.ExtIn1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Dynamic), menu.ModeVO_Dynamic.ExtIn2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut1))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut2))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut3))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut4))));

            // Percent mode adds only its Enable flag, with no input or output assignments.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PercentEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Percent.Enable))));

            // Eight unit enable flags, each mapped through TID_Enable. MID_Custom1Enable at the
            // end is fed from Unit_CustomUnit.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Kilogram) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Kilogram))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Pound) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Pound))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Gram) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Gram))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Ounce) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Ounce))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Lboz) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_PoundOunce))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Tonne) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Tonne))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Ton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Ton))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Custom1Enable) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_CustomUnit))));

            // The custom unit's name, factor, exponent and LSD are added whether or not
            // Unit_CustomUnit is enabled. The name goes as text, the factor as a raw WRVALUE, and
            // the other two through their TID enums.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_C1Text) + " " + menu.Unit_UnitName));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_C1Factor) + " " + menu.Unit_Factor));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_C1Exponent) + " " + GetTIDValue(GetEnumName(typeof(TID_Exponent), menu.Unit_Exponent))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_C1LSD) + " " + GetTIDValue(GetEnumName(typeof(TID_LSD), menu.Unit_LSD))));

            // The date and time format indices are written to the device here through TID mapping.
            // The same indices are used again below as plain switch cases to build the DATETIME
            // argument.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DateFormat) + " " + GetTIDValue(GetEnumName(typeof(TID_DateFormat), menu.GMP_DateFormat))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_TimeFormat) + " " + GetTIDValue(GetEnumName(typeof(TID_TimeFormat), menu.GMP_TimeFormat))));

            // These initial values are also the results for any index not handled by a case below.
            // For example, a GMP_DateFormat of 5 still gives "MM/dd/yyyy", and a GMP_TimeFormat of
            // 2 still gives "HH:mm".
            string sDateFormat = "MM/dd/yyyy";
            string sTimeFormat = "HH:mm";
            // Index 0 puts the month first, 1 puts the day first, and 2 puts the year first,
            // always with '/' between the parts.
            switch (menu.GMP_DateFormat)
            {
                case 0:
                    sDateFormat = "MM/dd/yyyy";
                    break;
                case 1:
                    sDateFormat = "dd/MM/yyyy";
                    break;
                case 2:
                    sDateFormat = "yyyy/MM/dd";
                    break;

            }
            // Index 0 picks a 12-hour clock with the tt designator, and 1 picks a 24-hour clock.
            // With index 0, a time of 14:07 is formatted as "02:07 PM"; with index 1, it is
            // "14:07".
            switch (menu.GMP_TimeFormat)
            {
                case 0:
                    sTimeFormat = "hh:mm tt";
                    break;
                case 1:
                    sTimeFormat = "HH:mm";

                    break;
            }

            // Only the date part of GMP_Date_DT and the time part of GMP_Time_DT are used.
            // ToString takes the invariant culture, so the '/' and ':' separators stay as written
            // and the tt designator is AM or PM, whatever the culture of the PC. Any non-ASCII
            // character would be turned into '?' by the ASCII encoding.
            string sDateTime = menu.GMP_Date_DT.ToString(sDateFormat, System.Globalization.CultureInfo.InvariantCulture) + " " + menu.GMP_Time_DT.ToString(sTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
            // DATETIME is the only command without a MID number. Its argument is the date and the
            // time joined by one space. With date index 1 and time index 0, it takes the pattern
            // "dd/MM/yyyy hh:mm tt".
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("DATETIME " + sDateTime));
            // Project and scale identifiers are sent as free text with WRSTRING.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_ProjectID) + " " + menu.GMP_ProjectID));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_ScaleID) + " " + menu.GMP_ScaleID));

            //RS232 #1
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.RS232MVO.Baud))));
            // The first serial port block is always added: 13 commands. Four line settings and
            // three alternate command strings come from RS232MVO; six print settings come from
            // RS232PVO.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.RS232MVO.Parity))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.RS232MVO.Stop))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.RS232MVO.HandSh))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltPrint) + " " + (menu.RS232MVO.AC_Print)));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltTare) + " " + (menu.RS232MVO.AC_Tare)));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltZero) + " " + (menu.RS232MVO.AC_Zero)));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.RS232PVO.Assignment))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_PrintOptions) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintSelect), menu.RS232PVO.PrintOptions))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.RS232PVO.StableWeightOnly))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.RS232PVO.AutoMode))));
            // The interval goes under WRMID as the menu value's own text, without TID mapping,
            // unlike the other WRMID lines around it.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Interval) + " " + (menu.RS232PVO.Interval)));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.RS232PVO.PrintTemplate))));

            //RS232 #2
            if (opStates[0] == 2)
            {
                // Reached only when opStates[0] is 2. The blocks for 2, 3, 4 and 7 form one
                // else-if chain, so at most one of them is added, and any other value adds none.
                // This block has the same 13 commands as the first port, using OptionRS232MVO/PVO
                // and the RS232_2 MIDs.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.OptionRS232MVO.Baud))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.OptionRS232MVO.Parity))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.OptionRS232MVO.Stop))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.OptionRS232MVO.HandSh))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltPrint) + " " + (menu.OptionRS232MVO.AC_Print)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltTare) + " " + (menu.OptionRS232MVO.AC_Tare)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltZero) + " " + (menu.OptionRS232MVO.AC_Zero)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.OptionRS232PVO.Assignment))));
                // Print options are written for this block and for the first port, but not for the
                // USB, RS485, Ethernet or WIFI blocks.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_PrintOptions) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintSelect), menu.OptionRS232PVO.PrintOptions))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.OptionRS232PVO.StableWeightOnly))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.OptionRS232PVO.AutoMode))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Interval) + " " + (menu.OptionRS232PVO.Interval)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.OptionRS232PVO.PrintTemplate))));
            }
            //USB
            else if (opStates[0] == 3)
            {

                // USB block for opStates[0] == 3: 12 commands under the RS232_3 MIDs, filled from
                // USBMVO and USBPVO. It has no PrintOptions command.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.USBMVO.Baud))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.USBMVO.Parity))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.USBMVO.Stop))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.USBMVO.HandSh))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltPrint) + " " + (menu.USBMVO.AC_Print)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltTare) + " " + (menu.USBMVO.AC_Tare)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltZero) + " " + (menu.USBMVO.AC_Zero)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.USBPVO.Assignment))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.USBPVO.StableWeightOnly))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.USBPVO.AutoMode))));
                // As in the other port blocks, the interval is written raw rather than mapped.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Interval) + " " + (menu.USBPVO.Interval)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.USBPVO.PrintTemplate))));

            }
            //420/485
            else if (opStates[0] == 4)
            {

                // Block for opStates[0] == 4: 12 commands under the RS232_4 MIDs, filled from
                // RS485MVO and RS485PVO, with the same layout as the USB block.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.RS485MVO.Baud))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.RS485MVO.Parity))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.RS485MVO.Stop))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.RS485MVO.HandSh))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltPrint) + " " + (menu.RS485MVO.AC_Print)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltTare) + " " + (menu.RS485MVO.AC_Tare)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltZero) + " " + (menu.RS485MVO.AC_Zero)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.RS485PVO.Assignment))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.RS485PVO.StableWeightOnly))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.RS485PVO.AutoMode))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Interval) + " " + (menu.RS485PVO.Interval)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.RS485PVO.PrintTemplate))));

            }
            //ANALOG
            else if (opStates[0] == 7)
            {
                // Analog block for opStates[0] == 7: four commands. Source and output type go
                // through TID mapping.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Source) + " " + GetTIDValue(GetEnumName(typeof(TID_Source), menu.Analog_Source))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_OutputType) + " " + GetTIDValue(GetEnumName(typeof(TID_OutputType), menu.Analog_OutputType))));
                // The zero and full-scale values go as WRVALUE with the menu values' own text.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_ZeroValue) + " " + menu.Analog_ZeroValue));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_FullScaleValue) + " " + menu.Analog_FullScaleValue));
            }

            //ETHERNET
            if (opStates[1] == 5)
            {
                // The network block is chosen from opStates[1] independently of the port chain
                // above, so both can be added in one list. When opStates[2] is also 5, the eight
                // host and address commands are skipped, but the alternate command and print
                // settings below are still added. For example, opStates {3, 5, 5} adds the 12 USB
                // commands and 8 Ethernet commands.
                if (opStates[2] != 5) //Ethernet만 설정됨.
                {
                    // Host name, version and the address strings go as text. The address fields
                    // are added even when DHCP is enabled, because nothing here checks the DHCP
                    // value.
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_HostName) + " " + menu.EthernetMVO.HostName));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Ver) + " " + menu.EthernetMVO.Version));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Ethernet_DHCP) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.EthernetMVO.DHCP))));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Ip) + " " + menu.EthernetMVO.IPAddress));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Gateway) + " " + menu.EthernetMVO.Gateway));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_SubnetMask) + " " + menu.EthernetMVO.SubnetMask));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_PrimaryDNS) + " " + menu.EthernetMVO.PrimaryDNS));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_SecondaryDNS) + " " + menu.EthernetMVO.SecondaryDNS));
                }
                // The Ethernet alternate command strings and print settings use the RS232_5 MIDs.
                // They take values from both EthernetMVO and EthernetPVO, so both must be non-null
                // when opStates[1] is 5.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_5_AltPrint) + " " + (menu.EthernetMVO.AC_Print)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_5_AltTare) + " " + (menu.EthernetMVO.AC_Tare)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_5_AltZero) + " " + (menu.EthernetMVO.AC_Zero)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.EthernetPVO.Assignment))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.EthernetPVO.StableWeightOnly))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.EthernetPVO.AutoMode))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_Interval) + " " + (menu.EthernetPVO.Interval)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.EthernetPVO.PrintTemplate))));
            }
            //WIFI
            else if (opStates[1] == 6)
            {
                // The WIFI branch follows the same rule: when opStates[2] is also 6, only the
                // eight commands after this inner block are added.
                if (opStates[2] != 6)//WIFI만 설정됨.
                {

                    // WIFI adds six setup commands: the port, written raw under WRMID, then DHCP
                    // and four address strings. There is no host name, version or secondary DNS,
                    // unlike Ethernet.
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WIFI_Port) + " " + menu.WIFIMVO.Port));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WIFI_DHCP) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.WIFIMVO.DHCP))));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_Ip) + " " + menu.WIFIMVO.IPAddress));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_Gateway) + " " + menu.WIFIMVO.Gateway));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_SubnetMask) + " " + menu.WIFIMVO.SubnetMask));
                    cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_PrimaryDNS) + " " + menu.WIFIMVO.PrimaryDNS));
                }
                // WIFI alternate command strings and print settings use the RS232_6 MIDs and read
                // both WIFIMVO and WIFIPVO.
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_6_AltPrint) + " " + (menu.WIFIMVO.AC_Print)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_6_AltTare) + " " + (menu.WIFIMVO.AC_Tare)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_6_AltZero) + " " + (menu.WIFIMVO.AC_Zero)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.WIFIPVO.Assignment))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.WIFIPVO.StableWeightOnly))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.WIFIPVO.AutoMode))));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_Interval) + " " + (menu.WIFIPVO.Interval)));
                cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.WIFIPVO.PrintTemplate))));

            }

            // From here on, every command is added regardless of opStates: 9 key locks, 3 SD card
            // settings, 7 authority flags and 3 password rules, 22 in all.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockAllButtons) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_All))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockOffButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Off))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockZeroButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Zero))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockPrintButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Print))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockUnitButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Unit))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockFunctionButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Soft))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockModeButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Mode))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockTareButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Tare))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockMenuButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Menu))));

            // The library flag uses TID_Enable, while the memory and link settings have their own
            // enum types.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Library) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.SDCard_Library))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MemoryEnable) + " " + GetTIDValue(GetEnumName(typeof(TID_Memory), menu.SDCard_Memory))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Linkto) + " " + GetTIDValue(GetEnumName(typeof(TID_LinkTo), menu.SDCard_LinkTo))));

            // Each authority flag is a TID_Enable mapping of the matching User_SA field. The
            // communication flag reads User_SA_Communicatino under that exact name.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CalibrationAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Calibration))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DateAndTimeauthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_DateTime))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_SetupAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Setup))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CommunicationAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Communicatino))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MemoryAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Memory))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LibraryAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Library))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MaintenanceAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Maintenance))));

            // Password rules: notification, minimum length and complexity, each mapped through its
            // own enum type.
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PasswordNotification) + " " + GetTIDValue(GetEnumName(typeof(TID_PasswordNotification), menu.User_PR_PasswordNotification))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MinLength) + " " + GetTIDValue(GetEnumName(typeof(TID_MinLength), menu.User_PR_MinLength))));
            cmdList.Add(System.Text.Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Complexity) + " " + GetTIDValue(GetEnumName(typeof(TID_Complexity), menu.User_PR_Complexity))));

            // The length depends on the inputs. The parts that are always added give 81 commands
            // with one capacity pair, or 83 with two, plus the final 22. The port chain adds 13,
            // 12, 12, 4 or 0. Ethernet adds 16 or 8, and WIFI adds 14 or 8. For example,
            // Setup_Range 0 with opStates {2, 5, 0} gives 81 + 13 + 16 + 22 = 132. The smallest
            // list is 103 and the largest is 134.
            return cmdList;
        }
    }
}
