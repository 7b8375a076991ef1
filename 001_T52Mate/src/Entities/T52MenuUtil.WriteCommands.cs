/*
 * Turns a T52MenuVO settings object into an ordered list of ASCII text commands, one byte array
 * per command. GetWriteCommandList calls GetMIDValue to get each setting's MID number. For most
 * settings it also calls GetEnumName and GetTIDValue to turn the stored menu value into the value
 * text. Every command takes one of four shapes: WRMID for looked-up or raw numbers, WRSTRING for
 * free text, WRVALUE for numeric quantities, and a single DATETIME. Setup_Range and the first
 * three entries of opStates decide which optional blocks appear, so the same menu can yield lists
 * of different lengths.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        /// <summary>
        /// Returns a new list on each call. opStates[0] and opStates[1] are always read, so
        /// opStates needs at least two entries. It needs a third when opStates[1] is 5 or 6,
        /// because only those branches read opStates[2]. A shorter array throws
        /// IndexOutOfRangeException and a null one throws NullReferenceException. A null menu fails
        /// on the first command. Each sub-object such as ModeVO_Weighing or RS232MVO is
        /// dereferenced only when its block is reached.
        /// </summary>
        public static List<byte[]> GetWriteCommandList(T52MenuVO menu, byte[] opStates)
        {
            // Entries keep the order in which they are added below. Counting the adds, 101
            // commands appear on every call. The range branch adds 4 or 2. opStates[0] equal to 2,
            // 3, 4 or 7 adds 13, 12, 12 or 4. opStates[1] adds 16 or 8 for Ethernet and 15 or 8
            // for wireless. For example, Setup_Range 0 with opStates {2, 5, 0} gives 101 + 2 + 13
            // + 16 = 132 entries.
            List<byte[]> lis = new List<byte[]>();
            // Cal_GeoAdjust is appended as is, with no TID lookup, so its default string form is
            // what gets sent. Each entry holds only the ASCII bytes of the command text; no line
            // terminator or length prefix is added anywhere in this method.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_GEO) + " " + menu.Cal_GeoAdjust));
            // The TID pattern works in three steps. The stored menu value and the enum type for
            // this MID go to GetEnumName. Its result goes to GetTIDValue, which yields the value
            // sent. Up to MID_Password these TID results are cast to ushort, so each is sent as
            // the decimal digits of that ushort.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CalUnit) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_CapUnit), menu.Setup_CalUnit))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Range) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Range), menu.Setup_Range))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Language) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Language), menu.Setup_Language))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PwrOnZero) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_PowerOnZero))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PwrOnUnit) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_PowerOnUnit), menu.Setup_PowerOnUnit))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_KeyBeep) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_KeepBeep))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_TransCounter) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_TransCounter))));
            // WRSTRING appends the text exactly as stored, with no quoting or escaping of spaces.
            // A null value becomes an empty string under concatenation, leaving the command ending
            // in the separator space.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_NextTransa) + " " + menu.Setup_NextTrans));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Password) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Setup_Password))));
            // Encoding.ASCII replaces any character outside 0–127 with '?', so a password
            // containing such characters is written with question marks in their place. The same
            // replacement applies to every string sent by this method.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_SetPassword) + " " + menu.Setup_SetPassword));
            // Setup_Range equal to 1 selects the paired settings Cap_1/Grad_1 and Cap_2/Grad_2,
            // four commands in all. Any other value writes only the single MID_Cap and MID_Grad,
            // two commands. Only the chosen set is sent; the other set's menu values are not
            // written.
            if (menu.Setup_Range == 1u)
            {
                // WRVALUE values are joined with their default ToString formatting, not the
                // invariant culture used for DATETIME further down. Their text is whatever the
                // member's own string conversion gives.
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_Cap_1) + " " + menu.Setup_Cap_1));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Grad_1) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Grad), menu.Setup_Grad_1))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_Cap_2) + " " + menu.Setup_Cap_2));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Grad_2) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Grad), menu.Setup_Grad_2))));
            }
            else
            {
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_Cap) + " " + menu.Setup_Cap));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Grad) + " " + (ushort)GetTIDValue(GetEnumName(typeof(TID_Grad), menu.Setup_Grad))));
            }
            // From here on the TID result is concatenated without the ushort cast. The text sent
            // is therefore whatever string form GetTIDValue's return value has.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Stability) + " " + GetTIDValue(GetEnumName(typeof(TID_Stability), menu.Readout_Stability))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_ZeroRange) + " " + GetTIDValue(GetEnumName(typeof(TID_ZeroRange), menu.Readout_ZeroRange))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_FilterLevel) + " " + GetTIDValue(GetEnumName(typeof(TID_FilterLevel), menu.Readout_FilterLevel))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_AZT) + " " + GetTIDValue(GetEnumName(typeof(TID_AZT), menu.Readout_AZT))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Backlight) + " " + GetTIDValue(GetEnumName(typeof(TID_Backlight), menu.Readout_Backlight))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Brightness) + " " + GetTIDValue(GetEnumName(typeof(TID_Brightness), menu.Readout_Brightness))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_ScreenSaver) + " " + GetTIDValue(GetEnumName(typeof(TID_ScreenSaver), menu.Readout_ScreenSaver))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_AutoOff) + " " + GetTIDValue(GetEnumName(typeof(TID_AutoOff), menu.Readout_AutoOff))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_AdjustContrast) + " " + GetTIDValue(GetEnumName(typeof(TID_AdjustContrast), menu.Readout_AdjustContrast))));
            // Weighing, Counting, Check and Dynamic each write seven commands from their ModeVO:
            // Enable, ExtIn1–2 and ExtOut1–4. Weighing and Counting map all six I/O settings
            // through TID_ExtIn_General and TID_ExtOut_General, so a changed enum type here alters
            // the value text for every one of them.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Weighing.Enable))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Weighing.ExtIn1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Weighing.ExtIn2))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut2))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut3))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WeighingExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Weighing.ExtOut4))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Counting.Enable))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Counting.ExtIn1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Counting.ExtIn2))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut2))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut3))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CountingExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Counting.ExtOut4))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Check.Enable))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Check.ExtIn1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_General), menu.ModeVO_Check.ExtIn2))));
            // Check mode maps its four outputs through TID_ExtOut_Check instead of
            // TID_ExtOut_General, while its inputs still use TID_ExtIn_General.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut2))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut3))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CheckExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_Check), menu.ModeVO_Check.ExtOut4))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Dynamic.Enable))));
            // Dynamic mode maps its two inputs through TID_ExtIn_Dynamic, while its outputs go
            // back to TID_ExtOut_General.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExInput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Dynamic), menu.ModeVO_Dynamic.ExtIn1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExInput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtIn_Dynamic), menu.ModeVO_Dynamic.ExtIn2))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput1) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut1))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput2) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut2))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput3) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut3))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DynamicExOutput4) + " " + GetTIDValue(GetEnumName(typeof(TID_ExtOut_General), menu.ModeVO_Dynamic.ExtOut4))));
            // Percent mode writes only its Enable flag; no input or output commands follow for it.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PercentEnabled) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.ModeVO_Percent.Enable))));
            // One enable flag per unit, each mapped through TID_Enable. Unit_PoundOunce feeds
            // MID_Lboz, and Unit_CustomUnit feeds MID_Custom1Enable.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Kilogram) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Kilogram))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Pound) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Pound))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Gram) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Gram))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Ounce) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Ounce))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Lboz) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_PoundOunce))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Tonne) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Tonne))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Ton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_Ton))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Custom1Enable) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.Unit_CustomUnit))));
            // The custom unit's name, factor, exponent and LSD are written whether or not
            // Unit_CustomUnit enables it. The factor goes as a raw WRVALUE, while exponent and LSD
            // go through their own TID enums.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_C1Text) + " " + menu.Unit_UnitName));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_C1Factor) + " " + menu.Unit_Factor));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_C1Exponent) + " " + GetTIDValue(GetEnumName(typeof(TID_Exponent), menu.Unit_Exponent))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_C1LSD) + " " + GetTIDValue(GetEnumName(typeof(TID_LSD), menu.Unit_LSD))));
            // The format MIDs are written just before DATETIME. The same GMP_DateFormat and
            // GMP_TimeFormat values pick the pattern used below to render the DATETIME text, so
            // both read the same menu values.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DateFormat) + " " + GetTIDValue(GetEnumName(typeof(TID_DateFormat), menu.GMP_DateFormat))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_TimeFormat) + " " + GetTIDValue(GetEnumName(typeof(TID_TimeFormat), menu.GMP_TimeFormat))));

            // These starting patterns are kept when a format value has no matching case. For
            // example, GMP_DateFormat 5 still gives MM/dd/yyyy and GMP_TimeFormat 2 still gives
            // HH:mm.
            string dateFormatStr = "MM/dd/yyyy";
            string timeFormatStr = "HH:mm";

            // Cases 0, 1 and 2 give month-first, day-first and year-first ordering with the year
            // in four digits. Case 0 repeats the starting value.
            switch (menu.GMP_DateFormat)
            {
                case 0: dateFormatStr = "MM/dd/yyyy"; break;
                case 1: dateFormatStr = "dd/MM/yyyy"; break;
                case 2: dateFormatStr = "yyyy/MM/dd"; break;
            }

            switch (menu.GMP_TimeFormat)
            {
                // hh with tt gives a 12-hour clock followed by an AM or PM marker. HH gives hours
                // 0–23 with no marker.
                case 0: timeFormatStr = "hh:mm tt"; break;//"12 Hour / AM-PM"
                case 1: timeFormatStr = "HH:mm"; break;//"24 Hour"
            }
            // The DATETIME command carries date and time as one string, so the date part comes
            // from GMP_Date_DT and the time part from GMP_Time_DT; only the date of the first and
            // only the time of the second are used. With date format 1 and time format 0, 5 March
            // 2024 at 14:07 becomes "05/03/2024 02:07 PM". ToString uses the invariant culture, so
            // the AM/PM marker and the separator that "/" stands for do not depend on the machine's
            // culture settings.
            string grpPar_Date_TimeVal = menu.GMP_Date_DT.ToString(dateFormatStr, CultureInfo.InvariantCulture)
                + " " + menu.GMP_Time_DT.ToString(timeFormatStr, CultureInfo.InvariantCulture);
            // DATETIME carries no MID. The rest of the command is the date text and the time text
            // built above, joined by a single space.
            lis.Add(UTF8Encoding.ASCII.GetBytes("DATETIME " + grpPar_Date_TimeVal));
            // Project and scale IDs go out as WRSTRING text, with the same unquoted, ASCII-only
            // handling as every other string here.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_ProjectID) + " " + menu.GMP_ProjectID));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_ScaleID) + " " + menu.GMP_ScaleID));

            // The RS232_1 block, fed from RS232MVO and RS232PVO, is written on every call, unlike
            // the optional blocks below. Its baud, parity, stop-bit and handshake settings come
            // first, then the AltPrint, AltTare and AltZero strings.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.RS232MVO.Baud))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.RS232MVO.Parity))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.RS232MVO.Stop))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.RS232MVO.HandSh))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltPrint) + " " + menu.RS232MVO.AC_Print));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltTare) + " " + menu.RS232MVO.AC_Tare));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_1_AltZero) + " " + menu.RS232MVO.AC_Zero));

            // RS232PVO supplies the print settings for this port. This block and the RS232_2 block
            // are the only ones that also write PrintOptions.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.RS232PVO.Assignment))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_PrintOptions) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintSelect), menu.RS232PVO.PrintOptions))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.RS232PVO.StableWeightOnly))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.RS232PVO.AutoMode))));
            // Interval skips the TID lookup and is appended as is, even though it goes under WRMID
            // like the looked-up values. Every port's Interval is handled the same way.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_Interval) + " " + (menu.RS232PVO.Interval)));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.RS232PVO.PrintTemplate))));

            // opStates[0] picks at most one optional block: 2 writes the RS232_2 MIDs, 3 the
            // RS232_3 MIDs, 4 the RS232_4 MIDs, and 7 the analog settings. Any other value,
            // including 0, adds nothing here, and the menu's values for those blocks are left
            // unsent.
            if (opStates[0] == 2)
            {
                // Slot value 2 draws on OptionRS232MVO and OptionRS232PVO and mirrors the port-1
                // block command for command, 13 entries in all.
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.OptionRS232MVO.Baud))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.OptionRS232MVO.Parity))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.OptionRS232MVO.Stop))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.OptionRS232MVO.HandSh))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltPrint) + " " + menu.OptionRS232MVO.AC_Print));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltTare) + " " + menu.OptionRS232MVO.AC_Tare));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_2_AltZero) + " " + menu.OptionRS232MVO.AC_Zero));

                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.OptionRS232PVO.Assignment))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_PrintOptions) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintSelect), menu.OptionRS232PVO.PrintOptions))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.OptionRS232PVO.StableWeightOnly))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.OptionRS232PVO.AutoMode))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_Interval) + " " + (menu.OptionRS232PVO.Interval)));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.OptionRS232PVO.PrintTemplate))));
            }
            else if (opStates[0] == 3)
            {
                // Slot value 3 sends the RS232_3 MIDs from USBMVO and USBPVO. Unlike ports 1 and 2
                // it has no PrintOptions command, giving 12 entries.
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.USBMVO.Baud))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.USBMVO.Parity))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.USBMVO.Stop))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.USBMVO.HandSh))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltPrint) + " " + menu.USBMVO.AC_Print));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltTare) + " " + menu.USBMVO.AC_Tare));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_3_AltZero) + " " + menu.USBMVO.AC_Zero));

                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.USBPVO.Assignment))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.USBPVO.StableWeightOnly))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.USBPVO.AutoMode))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_Interval) + " " + (menu.USBPVO.Interval)));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.USBPVO.PrintTemplate))));
            }
            else if (opStates[0] == 4)
            {
                // Slot value 4 does the same for the RS232_4 MIDs, fed from RS485MVO and RS485PVO,
                // again without PrintOptions, giving 12 entries.
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Baud) + " " + GetTIDValue(GetEnumName(typeof(TID_RS232BaudRate), menu.RS485MVO.Baud))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Parity) + " " + GetTIDValue(GetEnumName(typeof(TID_Parity), menu.RS485MVO.Parity))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_StopBit) + " " + GetTIDValue(GetEnumName(typeof(TID_Stopbits), menu.RS485MVO.Stop))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_HandSh) + " " + GetTIDValue(GetEnumName(typeof(TID_Handshake), menu.RS485MVO.HandSh))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltPrint) + " " + menu.RS485MVO.AC_Print));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltTare) + " " + menu.RS485MVO.AC_Tare));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_4_AltZero) + " " + menu.RS485MVO.AC_Zero));

                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.RS485PVO.Assignment))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.RS485PVO.StableWeightOnly))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.RS485PVO.AutoMode))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_Interval) + " " + (menu.RS485PVO.Interval)));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.RS485PVO.PrintTemplate))));
            }
            else if (opStates[0] == 7)
            {
                // Slot value 7 writes four analog settings. Source and OutputType go through their
                // TID enums, while the zero and full-scale values are sent as raw WRVALUE numbers.
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Source) + " " + GetTIDValue(GetEnumName(typeof(TID_Source), menu.Analog_Source))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_OutputType) + " " + GetTIDValue(GetEnumName(typeof(TID_OutputType), menu.Analog_OutputType))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_ZeroValue) + " " + (menu.Analog_ZeroValue)));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRVALUE " + GetMIDValue(MID.MID_FullScaleValue) + " " + (menu.Analog_FullScaleValue)));
            }
            // opStates[1] picks a second block, independent of opStates[0]. Value 5 writes the
            // EthernetMVO/EthernetPVO settings on the RS232_5 and Ethernet MIDs. Value 6 writes
            // the WIFIMVO/WIFIPVO settings on the RS232_6 and WIFI MIDs. Any other value writes
            // neither.
            if (opStates[1] == 5)
            {
                // When opStates[2] is also 5, the eight host and address commands are left out and
                // only the strings and print settings follow. For example, opStates {0, 5, 5} adds
                // 8 commands, while {0, 5, 0} adds 16.
                if (opStates[2] != 5)
                {
                    // Host name, version and the address fields are WRSTRING text. Addresses are
                    // therefore sent exactly as typed, with no parsing or format check in this
                    // method.
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_HostName) + " " + menu.EthernetMVO.HostName));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Ver) + " " + menu.EthernetMVO.Version));

                    // The DHCP flag is written before the fixed address fields. Those fields are
                    // sent whatever DHCP is set to.
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Ethernet_DHCP) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.EthernetMVO.DHCP))));

                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Ip) + " " + menu.EthernetMVO.IPAddress));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_Gateway) + " " + menu.EthernetMVO.Gateway));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_SubnetMask) + " " + menu.EthernetMVO.SubnetMask));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_PrimaryDNS) + " " + menu.EthernetMVO.PrimaryDNS));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_Ethernet_SecondaryDNS) + " " + menu.EthernetMVO.SecondaryDNS));
                }

                // These strings and the print settings after them are written whenever opStates[1]
                // is 5, for any value of opStates[2].
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_5_AltPrint) + " " + menu.EthernetMVO.AC_Print));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_5_AltTare) + " " + menu.EthernetMVO.AC_Tare));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_5_AltZero) + " " + menu.EthernetMVO.AC_Zero));

                // Ethernet print settings have no PrintOptions command, like the USBPVO and
                // RS485PVO blocks.
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.EthernetPVO.Assignment))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.EthernetPVO.StableWeightOnly))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.EthernetPVO.AutoMode))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_Interval) + " " + (menu.EthernetPVO.Interval)));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.EthernetPVO.PrintTemplate))));
            }
            else if (opStates[1] == 6)
            {
                //WIRELESS
                if (opStates[2] != 6 && opStates[2] != 8)
                {
                    // For wireless the address block is skipped when opStates[2] is 6 or 8,
                    // leaving 8 entries. Otherwise 7 more come first, for 15. Compared with
                    // Ethernet there is no host name, version or secondary DNS, and Wireless and
                    // Port are added.
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WIRELESS) + " " + GetTIDValue(GetEnumName(typeof(TID_Wireless), menu.WIFIMVO.Wireless))));
                    // Port is appended as is under WRMID, without a TID lookup, like the Interval
                    // values.
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WIFI_Port) + " " + (menu.WIFIMVO.Port)));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_WIFI_DHCP) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.WIFIMVO.DHCP))));

                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_Ip) + " " + menu.WIFIMVO.IPAddress));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_Gateway) + " " + menu.WIFIMVO.Gateway));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_SubnetMask) + " " + menu.WIFIMVO.SubnetMask));
                    lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_WIFI_PrimaryDNS) + " " + menu.WIFIMVO.PrimaryDNS));
                }

                // These strings and the print settings after them are written for any opStates[2]
                // once opStates[1] is 6.
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_6_AltPrint) + " " + menu.WIFIMVO.AC_Print));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_6_AltTare) + " " + menu.WIFIMVO.AC_Tare));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue(MID.MID_RS232_6_AltZero) + " " + menu.WIFIMVO.AC_Zero));

                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_Assignment) + " " + GetTIDValue(GetEnumName(typeof(TID_Assignment), menu.WIFIPVO.Assignment))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_StableOnly) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.WIFIPVO.StableWeightOnly))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_Mode) + " " + GetTIDValue(GetEnumName(typeof(TID_StableMode), menu.WIFIPVO.AutoMode))));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_Interval) + " " + (menu.WIFIPVO.Interval)));
                lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), menu.WIFIPVO.PrintTemplate))));
            }
            // The remaining 22 commands are written on every call: nine key locks, three SD card
            // settings, seven authority flags and three password rules.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockAllButtons) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_All))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockOffButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Off))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockZeroButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Zero))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockPrintButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Print))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockUnitButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Unit))));
            // LockKey_Soft feeds MID_LockFunctionButton, and every lock flag maps through
            // TID_Enable.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockFunctionButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Soft))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockModeButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Mode))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockTareButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Tare))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LockMenuButton) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.LockKey_Menu))));
            // SDCard_Library maps through TID_Enable, while SDCard_Memory and SDCard_LinkTo each
            // use their own enum.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Library) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.SDCard_Library))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MemoryEnable) + " " + GetTIDValue(GetEnumName(typeof(TID_Memory), menu.SDCard_Memory))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Linkto) + " " + GetTIDValue(GetEnumName(typeof(TID_LinkTo), menu.SDCard_LinkTo))));
            // Each authority flag is a TID_Enable value taken from the matching User_SA_ member.
            // User_SA_Communicatino feeds MID_CommunicationAuthority.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CalibrationAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Calibration))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_DateAndTimeauthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_DateTime))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_SetupAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Setup))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_CommunicationAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Communicatino))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MemoryAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Memory))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_LibraryAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Library))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MaintenanceAuthority) + " " + GetTIDValue(GetEnumName(typeof(TID_Enable), menu.User_SA_Maintenance))));
            // The password rules map through TID_PasswordNotification, TID_MinLength and
            // TID_Complexity. User_PR_MinLength is sent only after that lookup, not as a raw
            // number like Interval or Port.
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_PasswordNotification) + " " + GetTIDValue(GetEnumName(typeof(TID_PasswordNotification), menu.User_PR_PasswordNotification))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_MinLength) + " " + GetTIDValue(GetEnumName(typeof(TID_MinLength), menu.User_PR_MinLength))));
            lis.Add(UTF8Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_Complexity) + " " + GetTIDValue(GetEnumName(typeof(TID_Complexity), menu.User_PR_Complexity))));
            // The caller receives the list in build order; this method does not send the commands.
            return lis;
        }
    }
}
