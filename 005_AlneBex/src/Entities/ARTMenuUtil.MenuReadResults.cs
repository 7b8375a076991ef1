/*
 * Copies the settings read from the scale into the fields of an ARTMenuVO; the settings arrive as
 * text in resultDictionary, keyed by MID names. Most values go through one chain: the text becomes
 * a UInt32, GetTIDName turns that number into a TID name, and GetEnumValue looks the name up in
 * the enum type given for that field. Plain text and a few raw numbers are copied or converted
 * directly. The bytes in opStates decide which optional communication blocks are read, so keys for
 * absent modules need not be in the dictionary. Fields are written in order, and only the capacity
 * block and the date parsing catch errors, so any other failure stops the method with earlier
 * fields already set and later ones untouched.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using AlneBex.Entities;

namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        //decode the data get from AFC scale to ARTMenuVO
        public static void SetResultList2ARTMenuVO(T52MenuStruct menuStruct, Dictionary<string, string> resultDictionary, ARTMenuVO menu, byte[] opStates)
        {
            // This is a raw number and is not mapped through a TID name. Like every indexer read
            // here, a missing key throws KeyNotFoundException. Convert.ToUInt32 throws on text
            // that is not a whole number in the UInt32 range, such as "-1" or "1.5". Outside the
            // try blocks either error ends the method.
            menu.Cal_GeoAdjust = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_GEO)]);
            // Here is the usual chain. The text "3" becomes 3u, GetTIDName(3) gives the TID name
            // for that number, and GetEnumValue finds that name in TID_CapUnit. The enum type
            // passed must be the one the field belongs to, because the lookup is done in that type
            // only.
            menu.Setup_CalUnit = GetEnumValue(typeof(TID_CapUnit), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CalUnit)])));
            // Range and language use the same chain, each with its own enum type.
            menu.Setup_Range = GetEnumValue(typeof(TID_Range), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Range)])));
            menu.Setup_Language = GetEnumValue(typeof(TID_Language), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Language)])));
            // TID_Enable is shared by every on/off setting in this method, so all those fields
            // take their values from the same enum.
            menu.Setup_PowerOnZero = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PwrOnZero)])));
            menu.Setup_PowerOnUnit = GetEnumValue(typeof(TID_PowerOnUnit), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PwrOnUnit)])));
            menu.Setup_KeepBeep = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_KeyBeep)])));
            menu.Setup_TransCounter = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_TransCounter)])));
            // This is kept as text and not mapped. Convert.ToString on a string returns the same
            // text.
            menu.Setup_NextTrans = Convert.ToString(resultDictionary[GetMIDName(MID.MID_NextTransa)]);
            menu.Setup_Password = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Password)])));
            // The password is copied as text, with no length or content check here.
            menu.Setup_SetPassword = Convert.ToString(resultDictionary[GetMIDName(MID.MID_SetPassword)]);
            // The confirm field gets the same text, so the two password fields agree after every
            // read.
            menu.Setup_ConfirmPassword = menu.Setup_SetPassword;
            try
            {
                // The invariant culture makes "6.5" read as six and a half, even on a PC whose
                // decimal separator is a comma.
                menu.Setup_Cap = Convert.ToDouble(resultDictionary[GetMIDName(MID.MID_Cap)], CultureInfo.InvariantCulture);
                // The graduation values go through the TID chain, so a bad key or number here also
                // sends control to the catch below.
                menu.Setup_Grad = GetEnumValue(typeof(TID_Grad), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Grad)])));
                menu.Setup_Cap_1 = Convert.ToDouble(resultDictionary[GetMIDName(MID.MID_Cap_1)], CultureInfo.InvariantCulture);
                menu.Setup_Grad_1 = GetEnumValue(typeof(TID_Grad), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Grad_1)])));
                menu.Setup_Cap_2 = Convert.ToDouble(resultDictionary[GetMIDName(MID.MID_Cap_2)], CultureInfo.InvariantCulture);
                menu.Setup_Grad_2 = GetEnumValue(typeof(TID_Grad), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Grad_2)])));
            }
            catch
            {
                // A failure in any of the six reads replaces all six, including those already
                // read. For example, a missing MID_Cap_2 key also resets Setup_Cap, which was read
                // successfully. So the capacity and graduation fields always come either all from
                // the scale or all from these defaults.
                menu.Setup_Cap = 6;
                menu.Setup_Grad = 1;
                menu.Setup_Cap_1 = 3;
                menu.Setup_Grad_1 = 1;
                menu.Setup_Cap_2 = 6;
                menu.Setup_Grad_2 = 2;
            }
            // From here on there is no try block again, so the readout fields must all be present
            // and numeric.
            menu.Readout_Stability = GetEnumValue(typeof(TID_Stability), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Stability)])));
            // Each readout field has its own TID enum type, and the name from GetTIDName is looked
            // up in that type.
            menu.Readout_ZeroRange = GetEnumValue(typeof(TID_ZeroRange), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_ZeroRange)])));
            menu.Readout_FilterLevel = GetEnumValue(typeof(TID_FilterLevel), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_FilterLevel)])));
            menu.Readout_AZT = GetEnumValue(typeof(TID_AZT), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AZT)])));
            // Backlight, brightness, screen saver, auto off and contrast each use a separate enum
            // type, even where the choices look alike.
            menu.Readout_Backlight = GetEnumValue(typeof(TID_Backlight), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Backlight)])));
            menu.Readout_Brightness = GetEnumValue(typeof(TID_Brightness), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Brightness)])));
            menu.Readout_ScreenSaver = GetEnumValue(typeof(TID_ScreenSaver), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_ScreenSaver)])));
            menu.Readout_AutoOff = GetEnumValue(typeof(TID_AutoOff), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AutoOff)])));
            menu.Readout_AdjustContrast = GetEnumValue(typeof(TID_AdjustContrast), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_AdjustContrast)])));
            // Mode blocks: each mode's Enable flag and its external input and output choices are
            // cast to ushort before being stored.
            menu.ModeVO_Weighing.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingEnabled)])));
            // Weighing mode uses the general input and output enums for all six I/O settings.
            menu.ModeVO_Weighing.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExInput1)])));
            menu.ModeVO_Weighing.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExInput2)])));
            menu.ModeVO_Weighing.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput1)])));
            menu.ModeVO_Weighing.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput2)])));
            menu.ModeVO_Weighing.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput3)])));
            menu.ModeVO_Weighing.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WeighingExOutput4)])));
            menu.ModeVO_Counting.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingEnabled)])));
            // Counting mode uses its own input and output enums, unlike weighing. The enum type
            // chosen on each line is what keeps one mode's choices apart from another's, so a line
            // copied between modes must have its type changed too.
            menu.ModeVO_Counting.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExInput1)])));
            menu.ModeVO_Counting.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExInput2)])));
            menu.ModeVO_Counting.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput1)])));
            menu.ModeVO_Counting.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput2)])));
            menu.ModeVO_Counting.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput3)])));
            menu.ModeVO_Counting.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CountingExOutput4)])));
            menu.ModeVO_Check.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckEnabled)])));
            // Check mode pairs the general input enum with its own output enum.
            menu.ModeVO_Check.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExInput1)])));
            menu.ModeVO_Check.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExInput2)])));
            menu.ModeVO_Check.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput1)])));
            menu.ModeVO_Check.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput2)])));
            menu.ModeVO_Check.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput3)])));
            menu.ModeVO_Check.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CheckExOutput4)])));
            menu.ModeVO_Dynamic.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicEnabled)])));
            // Dynamic mode has its own input enum but uses the general output enum.
            menu.ModeVO_Dynamic.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExInput1)])));
            menu.ModeVO_Dynamic.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExInput2)])));
            menu.ModeVO_Dynamic.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput1)])));
            menu.ModeVO_Dynamic.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput2)])));
            menu.ModeVO_Dynamic.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput3)])));
            menu.ModeVO_Dynamic.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DynamicExOutput4)])));
            // Percent mode reads only its enable flag; no input or output settings are read for
            // it.
            menu.ModeVO_Percent.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PercentEnabled)])));
            // Each weighing unit is a separate on/off flag through TID_Enable. Several can be on
            // at once, since nothing here makes them exclusive.
            menu.Unit_Kilogram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Kilogram)])));
            menu.Unit_Pound = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Pound)])));
            menu.Unit_Gram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Gram)])));
            menu.Unit_Ounce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ounce)])));
            menu.Unit_PoundOunce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Lboz)])));
            menu.Unit_Tonne = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Tonne)])));
            menu.Unit_Ton = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ton)])));
            // This flag only enables the custom unit. Its name, factor, exponent and LSD below are
            // read whatever this flag holds.
            menu.Unit_CustomUnit = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Custom1Enable)])));
            // The custom unit's name and factor stay as text. Only the exponent and LSD are mapped
            // through enums.
            menu.Unit_UnitName = Convert.ToString(resultDictionary[GetMIDName(MID.MID_C1Text)]);
            menu.Unit_Factor = Convert.ToString(resultDictionary[GetMIDName(MID.MID_C1Factor)]);
            menu.Unit_Exponent = (ushort)GetEnumValue(typeof(TID_Exponent), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_C1Exponent)])));
            menu.Unit_LSD = (ushort)GetEnumValue(typeof(TID_LSD), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_C1LSD)])));
            // These two values also choose the parse pattern below, so they must be set before the
            // DATETIME text is parsed.
            menu.GMP_DateFormat = GetEnumValue(typeof(TID_DateFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DateFormat)])));
            menu.GMP_TimeFormat = GetEnumValue(typeof(TID_TimeFormat), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_TimeFormat)])));
            // The date and time come as one text under the literal key "DATETIME", not a MID name.
            // A missing key throws here, outside the try blocks.
            string dstr = Convert.ToString(resultDictionary["DATETIME"]);
            // These defaults are used when a format value matches no case below.
            string sDate = "MM/dd/yyyy";
            string sTime = "HH:mm:ss";
            switch (menu.GMP_DateFormat)
            {
                // Each case sets the date part of the pattern. For example, GMP_DateFormat 1 gives
                // "dd/MM/yyyy", so the scale text must start with the day.
                case 0:
                    sDate = "MM/dd/yyyy";
                    break;
                case 1:
                    sDate = "dd/MM/yyyy";
                    break;
                case 2:
                    sDate = "yyyy/MM/dd";
                    break;
            }
            switch (menu.GMP_TimeFormat)
            {
                // Format 0 is the 12-hour clock with an AM/PM marker, so with date format 2 the
                // full pattern is "yyyy/MM/dd hh:mm:ss tt". Format 1 is the 24-hour clock, where a
                // time like 15:04:05 is read as is.
                case 0:
                    sTime = "hh:mm:ss tt";
                    break;
                case 1:
                    sTime = "HH:mm:ss";
                    break;
            }
            try
            {
                // The invariant culture makes the "/" and ":" in the pattern literal separators and
                // "tt" match AM and PM, so the same scale text parses on every PC.
                menu.GMP_Date_DT = DateTime.ParseExact(dstr, sDate + " " + sTime, CultureInfo.InvariantCulture);
            }
            catch
            {
                // Any text that does not match the pattern exactly, including an empty one or one
                // with a different separator, falls back to the PC's local time at this moment.
                menu.GMP_Date_DT = DateTime.Now;
            }
            try
            {
                // The time field is parsed from the same text with the same pattern. On success
                // both fields hold the same DateTime. On failure each gets its own DateTime.Now
                // call.
                menu.GMP_Time_DT = DateTime.ParseExact(dstr, sDate + " " + sTime, CultureInfo.InvariantCulture);
            }
            catch
            {
                menu.GMP_Time_DT = DateTime.Now;
            }
            // The project and scale IDs are copied as text.
            menu.GMP_ProjectID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ProjectID)]);
            menu.GMP_ScaleID = Convert.ToString(resultDictionary[GetMIDName(MID.MID_ScaleID)]);
            // The main serial port block is always read, whatever opStates holds. RS232MVO gets
            // the line settings and alternate command texts, and RS232PVO gets the print settings.
            menu.RS232MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Baud)])));
            menu.RS232MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Parity)])));
            menu.RS232MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_StopBit)])));
            menu.RS232MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_HandSh)])));
            // The alternate command texts are copied as they are, with no mapping.
            menu.RS232MVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltPrint)]);
            menu.RS232MVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltTare)]);
            menu.RS232MVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_1_AltZero)]);
            // The print settings each map through their own enum, except Interval.
            menu.RS232PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Assignment)])));
            menu.RS232PVO.PrintOptions = GetEnumValue(typeof(TID_PrintSelect), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_PrintOptions)])));
            menu.RS232PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_StableOnly)])));
            menu.RS232PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Mode)])));
            // Interval is a plain number, not an enum value, so it must be numeric text.
            menu.RS232PVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_Interval)]);
            menu.RS232PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_1_SelectTemp)])));
            // Because opStates[0] holds one value, at most one of the RS232-2, USB, RS485 and
            // Analog blocks is read. For any other value none is read, and those fields keep what
            // menu already held. A null opStates throws here.
            if (opStates[0] == 2)//if option RS232-2 is avaiable
            {
                // The second serial port uses the same enums as the first, with keys under the
                // RS232_2 names.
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
            if (opStates[0] == 3)//if optoin USB is avaiable
            {
                // The USB block reads its keys under the RS232_3 names. Unlike the two serial
                // blocks above, it reads no print options value.
                menu.USBMVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Baud)])));
                menu.USBMVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Parity)])));
                menu.USBMVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_StopBit)])));
                menu.USBMVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_HandSh)])));
                menu.USBMVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltPrint)]);
                menu.USBMVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltTare)]);
                menu.USBMVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_3_AltZero)]);
                menu.USBPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Assignment)])));
                menu.USBPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_StableOnly)])));
                menu.USBPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Mode)])));
                // As on the other ports, the interval is a raw number.
                menu.USBPVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_Interval)]);
                menu.USBPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_3_SelectTemp)])));
            }
            if (opStates[0] == 4)//if optoin RS485 is avaiable
            {
                // RS485 keys use the RS232_4 names and share the baud rate enum with the serial
                // ports; this block also reads no print options.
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
            if (opStates[0] == 7)//if optoin Analog is avaiable
            {
                // For the analog output, the source and output type map through enums, while the
                // zero and full scale values are numbers.
                menu.Analog_Source = GetEnumValue(typeof(TID_Source), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Source)])));
                menu.Analog_OutputType = GetEnumValue(typeof(TID_OutputType), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_OutputType)])));
                // Convert.ToSingle reads the invariant culture as the capacity values do, but there
                // is no fallback here.
                menu.Analog_ZeroValue = Convert.ToSingle(resultDictionary[GetMIDName(MID.MID_ZeroValue)], CultureInfo.InvariantCulture);
                // The full scale value is read the same way as the zero value, with no range check
                // against it.
                menu.Analog_FullScaleValue = Convert.ToSingle(resultDictionary[GetMIDName(MID.MID_FullScaleValue)], CultureInfo.InvariantCulture);
            }
            // opStates[1] picks one network module: 5 reads Ethernet, 6 reads WIFI, and any other
            // value reads neither. opStates[2] is read only on the Ethernet path, so the array
            // needs three bytes when opStates[1] is 5 and at least two otherwise.
            if (opStates[1] == 5)//if optoin Ethernet is avaiable
            {
                // When opStates[2] is also 5, the address and identity settings are skipped and
                // keep their earlier values, but the command texts and print settings below are
                // still read. For example, opStates {0, 5, 5} fills only AC_Print through
                // PrintTemplate.
                if (opStates[2] != 5)//on module ,not show this menu
                {
                    menu.EthernetMVO.HostName = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_HostName)]);
                    menu.EthernetMVO.MacAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Mac)]);
                    // The port is a raw number, not mapped through a TID name.
                    menu.EthernetMVO.Port = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ethernet_Port)]);
                    menu.EthernetMVO.Version = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Ver)]);
                    // DHCP is an on/off flag, and the address texts after it are still read
                    // whatever it holds.
                    menu.EthernetMVO.DHCP = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Ethernet_DHCP)])));
                    menu.EthernetMVO.IPAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Ip)]);
                    menu.EthernetMVO.Gateway = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_Gateway)]);
                    menu.EthernetMVO.SubnetMask = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_SubnetMask)]);
                    menu.EthernetMVO.PrimaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_PrimaryDNS)]);
                    menu.EthernetMVO.SecondaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_Ethernet_SecondaryDNS)]);
                }
                // The Ethernet command and print keys use the RS232_5 names.
                menu.EthernetMVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_5_AltPrint)]);
                menu.EthernetMVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_5_AltTare)]);
                menu.EthernetMVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_5_AltZero)]);
                menu.EthernetPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_Assignment)])));
                menu.EthernetPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_StableOnly)])));
                menu.EthernetPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_Mode)])));
                menu.EthernetPVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_Interval)]);
                menu.EthernetPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_5_SelectTemp)])));
            }
            else if (opStates[1] == 6)//if optoin WIFI is avaiable
            {
                // WIFI reads no host name, version or secondary DNS. Its command and print keys
                // use the RS232_6 names.
                menu.WIFIMVO.MacAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_Mac)]);
                menu.WIFIMVO.Port = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WIFI_Port)]);
                // As on Ethernet, the address texts are read whether DHCP is on or off.
                menu.WIFIMVO.DHCP = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_WIFI_DHCP)])));
                menu.WIFIMVO.IPAddress = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_Ip)]);
                menu.WIFIMVO.Gateway = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_Gateway)]);
                menu.WIFIMVO.PrimaryDNS = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_PrimaryDNS)]);
                menu.WIFIMVO.SubnetMask = Convert.ToString(resultDictionary[GetMIDName(MID.MID_WIFI_SubnetMask)]);
                menu.WIFIMVO.AC_Print = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_6_AltPrint)]);
                menu.WIFIMVO.AC_Tare = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_6_AltTare)]);
                menu.WIFIMVO.AC_Zero = Convert.ToString(resultDictionary[GetMIDName(MID.MID_RS232_6_AltZero)]);
                menu.WIFIPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_Assignment)])));
                menu.WIFIPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_StableOnly)])));
                menu.WIFIPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_Mode)])));
                // This is the last WIFI field; after the if/else, control continues with settings
                // read for every scale.
                menu.WIFIPVO.Interval = Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_Interval)]);
                menu.WIFIPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_RS232_6_SelectTemp)])));
            }
            // The key lock, SD card and user authority settings are read for every scale, after
            // the optional blocks.
            menu.LockKey_All = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockAllButtons)])));
            menu.LockKey_Off = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockOffButton)])));
            menu.LockKey_Zero = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockZeroButton)])));
            menu.LockKey_Print = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockPrintButton)])));
            menu.LockKey_Unit = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockUnitButton)])));
            menu.LockKey_Soft = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockFunctionButton)])));
            menu.LockKey_Mode = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockModeButton)])));
            menu.LockKey_Tare = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockTareButton)])));
            menu.LockKey_Menu = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LockMenuButton)])));
            // The library is an on/off flag, while memory and link target have their own enums.
            menu.SDCard_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Library)])));
            menu.SDCard_Memory = GetEnumValue(typeof(TID_Memory), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MemoryEnable)])));
            menu.SDCard_LinkTo = GetEnumValue(typeof(TID_LinkTo), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Linkto)])));
            // Each authority flag is an on/off value through TID_Enable.
            menu.User_SA_Calibration = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CalibrationAuthority)])));
            menu.User_SA_DateTime = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_DateAndTimeauthority)])));
            menu.User_SA_Setup = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_SetupAuthority)])));
            menu.User_SA_Communicatino = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_CommunicationAuthority)])));
            menu.User_SA_Memory = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MemoryAuthority)])));
            menu.User_SA_Library = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_LibraryAuthority)])));
            menu.User_SA_Maintenance = GetEnumValue(typeof(TID_Enable), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MaintenanceAuthority)])));
            // The password rules map to their own enums. This is the last field written, so
            // reaching the end means every required key was present and every number converted.
            menu.User_PR_PasswordNotification = GetEnumValue(typeof(TID_PasswordNotification), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_PasswordNotification)])));
            menu.User_PR_MinLength = GetEnumValue(typeof(TID_MinLength), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_MinLength)])));
            menu.User_PR_Complexity = GetEnumValue(typeof(TID_Complexity), GetTIDName(Convert.ToUInt32(resultDictionary[GetMIDName(MID.MID_Complexity)])));
        }
    }
}
