/*
 * Copies the scale's menu settings from the raw T52MenuStruct into the editable T52MenuVO, one
 * section per method: setup, readout, each weighing mode, units, GMP, each interface and print
 * templates. A coded value is first turned into a name by GetTIDName, and that name is then
 * resolved with GetEnumValue in the enum type passed for that field. The setup, readout, mode and
 * unit sections cast the result to ushort. Most text fields are cut at their first zero byte by
 * TextLength before ASCII decoding. Each conversion method reads only its own struct section and
 * writes only its own VO properties, so they do not depend on one another's order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using T52Mate.Entities;
using T52Mate.Utils;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        #region VO转换
        /// <summary>
        /// The length of the text in a zero-padded field: up to its first zero byte, or the whole field.
        /// </summary>
        private static int TextLength(byte[] text)
        {
            // new byte[1] is a one-byte pattern holding a single zero, so the search finds the
            // first zero byte. A negative result means the field has none and all of it counts as
            // text. An empty field gives a length of zero either way.
            int index = Calculate.IndexOf(text, new byte[1]);
            return index < 0 ? text.Length : index;
        }

        /// <summary>
        /// 设置设定菜单结构体参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetSetupStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            int index = 0;
            // The coded value becomes a name, and the name is resolved in the enum type given
            // here. The enum passed must therefore be the one that belongs to the field, because
            // the same name could resolve differently in another enum. The result is narrowed to
            // ushort for the VO.
            menu.Setup_CalUnit = (ushort)GetEnumValue(typeof(TID_CapUnit), GetTIDName(menuStruct.Setup.calUnit));
            menu.Setup_Range = (ushort)GetEnumValue(typeof(TID_Range), GetTIDName(menuStruct.Setup.range));
            menu.Setup_Language = (ushort)GetEnumValue(typeof(TID_Language), GetTIDName(menuStruct.Setup.language));
            // Power-on zero, key beep, transaction counter and password are on/off switches, and
            // all four resolve through TID_Enable.
            menu.Setup_PowerOnZero = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.pwrOnZero));
            menu.Setup_PowerOnUnit = (ushort)GetEnumValue(typeof(TID_PowerOnUnit), GetTIDName(menuStruct.Setup.pwrOnUnit));
            menu.Setup_KeepBeep = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.keyBeep));
            // Beep volume has its own enum, so its codes are not read as on/off values.
            menu.Setup_BeepVolume = (ushort)GetEnumValue(typeof(TID_BeepVolume), GetTIDName(menuStruct.Setup.beepVolume));
            menu.Setup_TransCounter = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.TransCounter));
            // The scale stores text in fixed-size byte fields padded with zero bytes. This looks
            // up the first zero byte so that only the bytes before it are decoded. For example,
            // the bytes 'A','B',0,0 give index 2 and the string "AB"; a text that fills its field
            // has no zero byte and is taken whole (TextLength). Each text field below
            // follows the same pattern and reuses index, so each lookup must sit directly before
            // its own GetString call.
            index = TextLength(menuStruct.Setup.nextTrans);
            menu.Setup_NextTrans = Encoding.ASCII.GetString(menuStruct.Setup.nextTrans, 0, index);
            // Password is the on/off switch. The setpassword and confirmpassword fields that
            // follow are text and are decoded like nextTrans, each with its own TextLength call.
            menu.Setup_Password = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.password));
            index = TextLength(menuStruct.Setup.setpassword);
            menu.Setup_SetPassword = Encoding.ASCII.GetString(menuStruct.Setup.setpassword, 0, index);
            index = TextLength(menuStruct.Setup.confirmpassword);
            menu.Setup_ConfirmPassword = Encoding.ASCII.GetString(menuStruct.Setup.confirmpassword, 0, index);
        }
        /// <summary>
        /// 设置读数菜单结构体参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetReadoutStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // Every readout setting goes through the same name-then-enum mapping, each with its
            // own enum type, and is cast to ushort. This section has no text fields.
            menu.Readout_Stability = (ushort)GetEnumValue(typeof(TID_Stability), GetTIDName(menuStruct.Readout.stability));
            menu.Readout_ZeroRange = (ushort)GetEnumValue(typeof(TID_ZeroRange), GetTIDName(menuStruct.Readout.zeroRange));
            menu.Readout_FilterLevel = (ushort)GetEnumValue(typeof(TID_FilterLevel), GetTIDName(menuStruct.Readout.filterLevel));
            menu.Readout_AZT = (ushort)GetEnumValue(typeof(TID_AZT), GetTIDName(menuStruct.Readout.AZT));
            // Backlight, brightness, screen saver and auto-off each use a separate enum even where
            // their choices look alike. Reusing one enum for another field would give wrong
            // values.
            menu.Readout_Backlight = (ushort)GetEnumValue(typeof(TID_Backlight), GetTIDName(menuStruct.Readout.backLight));
            menu.Readout_Brightness = (ushort)GetEnumValue(typeof(TID_Brightness), GetTIDName(menuStruct.Readout.brightness));
            menu.Readout_ScreenSaver = (ushort)GetEnumValue(typeof(TID_ScreenSaver), GetTIDName(menuStruct.Readout.screenSaver));
            menu.Readout_AutoOff = (ushort)GetEnumValue(typeof(TID_AutoOff), GetTIDName(menuStruct.Readout.autoOff));
            menu.Readout_AdjustContrast = (ushort)GetEnumValue(typeof(TID_AdjustContrast), GetTIDName(menuStruct.Readout.adjustContrast));
        }

        #region 模式
        /// <summary>
        /// 设置称重模式参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetWeighingStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // Weighing resolves its two inputs and four outputs through the general enums.
            // Counting, Check and Dynamic each differ, so when editing or copying a mode method,
            // the enum types must be checked line by line.
            menu.ModeVO_Weighing.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Weighing.enabled));
            menu.ModeVO_Weighing.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Weighing.externalInput1));
            menu.ModeVO_Weighing.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Weighing.externalInput2));
            menu.ModeVO_Weighing.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput1));
            menu.ModeVO_Weighing.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput2));
            menu.ModeVO_Weighing.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput3));
            menu.ModeVO_Weighing.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput4));
        }
        /// <summary>
        /// 设置计数模式参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetCountingStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            menu.ModeVO_Counting.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Counting.enabled));
            // Counting resolves both its inputs and its outputs through its own counting enums.
            menu.ModeVO_Counting.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(menuStruct.Counting.externalInput1));
            menu.ModeVO_Counting.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(menuStruct.Counting.externalInput2));
            menu.ModeVO_Counting.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput1));
            menu.ModeVO_Counting.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput2));
            menu.ModeVO_Counting.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput3));
            menu.ModeVO_Counting.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput4));
        }
        /// <summary>
        /// 设置检重模式参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetCheckStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // Check keeps the general input enum but resolves all four outputs through
            // TID_ExtOut_Check.
            menu.ModeVO_Check.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Check.enabled));
            menu.ModeVO_Check.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Check.externalInput1));
            menu.ModeVO_Check.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Check.externalInput2));
            menu.ModeVO_Check.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput1));
            menu.ModeVO_Check.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput2));
            menu.ModeVO_Check.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput3));
            menu.ModeVO_Check.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput4));
        }
        /// <summary>
        /// 设置动物重量分布模式参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetDynamicStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // Dynamic resolves its inputs through TID_ExtIn_Dynamic but its outputs through the
            // general output enum.
            menu.ModeVO_Dynamic.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Dynamic.enabled));
            menu.ModeVO_Dynamic.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(menuStruct.Dynamic.externalInput1));
            menu.ModeVO_Dynamic.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(menuStruct.Dynamic.externalInput2));
            menu.ModeVO_Dynamic.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput1));
            menu.ModeVO_Dynamic.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput2));
            menu.ModeVO_Dynamic.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput3));
            menu.ModeVO_Dynamic.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput4));
        }
        /// <summary>
        /// 设置百分比模式参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetPercentStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // The percent section maps only one value, its enable switch. It has no input or
            // output settings to copy.
            menu.ModeVO_Percent.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Percent.enabled));
        }

        #endregion

        #region 设备
        /// <summary>
        /// 设置单位参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetUnitStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // Each unit, including the custom unit, is an on/off switch resolved through
            // TID_Enable. The custom unit's name, factor, exponent and LSD follow.
            menu.Unit_Kilogram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.kilogram));
            menu.Unit_Pound = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.pound));
            menu.Unit_Gram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.gram));
            menu.Unit_Ounce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.ounce));
            menu.Unit_PoundOunce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.poundounce));
            menu.Unit_Tonne = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.tonne));
            menu.Unit_Ton = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.ton));
            menu.Unit_CustomUnit = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.customunit));
            // Unlike the other text fields, the name is decoded from the whole byte array with no
            // TextLength cut. Any zero bytes in the field come through as '\0' characters in the
            // string.
            menu.Unit_UnitName = Encoding.ASCII.GetString(menuStruct.Units.name);
            // The factor does not go through an enum lookup. It is turned into text with
            // Convert.ToString, and the VO keeps it as a string.
            menu.Unit_Factor = Convert.ToString(menuStruct.Units.factor);
            // Exponent and LSD return to the enum mapping, each through its own enum.
            menu.Unit_Exponent = (ushort)GetEnumValue(typeof(TID_Exponent), GetTIDName(menuStruct.Units.exponent));
            menu.Unit_LSD = (ushort)GetEnumValue(typeof(TID_LSD), GetTIDName(menuStruct.Units.lsd));
        }
        /// <summary>
        /// 设置GMP参数到MenuVO参数
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetGMPStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            int index = 0;
            // The date and time format codes are stored without a cast. The two switches below
            // compare them with the integer codes 0, 1 and 2.
            menu.GMP_DateFormat = GetEnumValue(typeof(TID_DateFormat), GetTIDName(menuStruct.GMP.dateFmt));
            menu.GMP_TimeFormat = GetEnumValue(typeof(TID_TimeFormat), GetTIDName(menuStruct.GMP.timeFmt));
            // Project ID, scale ID, date and time are each cut at their first zero byte. The date
            // and time text must fit the patterns chosen below, or the parse falls back.
            index = TextLength(menuStruct.GMP.projectId);
            menu.GMP_ProjectID = Encoding.ASCII.GetString(menuStruct.GMP.projectId, 0, index);
            index = TextLength(menuStruct.GMP.scaleId);
            menu.GMP_ScaleID = Encoding.ASCII.GetString(menuStruct.GMP.scaleId, 0, index);
            index = TextLength(menuStruct.GMP.date);
            menu.GMP_Date = Encoding.ASCII.GetString(menuStruct.GMP.date, 0, index);
            index = TextLength(menuStruct.GMP.time);
            menu.GMP_Time = Encoding.ASCII.GetString(menuStruct.GMP.time, 0, index);

            // The date and time text are joined with one space, so the parse pattern is built the
            // same way: date pattern, a space, then time pattern. GMP_Date and GMP_Time must
            // already be decoded before this line.
            string dateTimeStr = menu.GMP_Date + " " + menu.GMP_Time;
            // These defaults stay when a format code matches no case below. An unknown date code
            // keeps MM/dd/yyyy, and an unknown time code keeps HH:mm:ss, a pattern with seconds
            // that neither listed time code uses.
            string dateFormatStr = "MM/dd/yyyy";
            string timeFormatStr = "HH:mm:ss";
            //GMP_DateFormat： 0：MM/DD/YYYY 1：DD/MM/YYYY 2：YYYY/MM/DD
            switch (menu.GMP_DateFormat)
            {
                case 0: dateFormatStr = "MM/dd/yyyy"; break;
                case 1: dateFormatStr = "dd/MM/yyyy"; break;
                case 2: dateFormatStr = "yyyy/MM/dd"; break;
            }
            //GMP_TimeFormat： 0： HH：MM AM/PM 1： HH：MM
            switch (menu.GMP_TimeFormat)
            {
                // For example, date code 2 with time code 0 builds the pattern "yyyy/MM/dd hh:mm
                // tt", a 12-hour clock with an AM/PM marker. Date code 0 with time code 1 builds
                // "MM/dd/yyyy HH:mm". ParseExact must match the whole text, so a time that also
                // carries seconds fails under either listed time code.
                case 0: timeFormatStr = "hh:mm tt"; break;
                case 1: timeFormatStr = "HH:mm"; break;
            }
            // ParseExact uses the invariant culture, as the menu file's dates are written, so "tt"
            // accepts AM and PM.
            try
            {
                // Any exception from ParseExact, such as text that does not fit the pattern, is
                // caught. Because each parse has its own fallback, the VO always receives a
                // DateTime for both fields.
                menu.GMP_Date_DT = DateTime.ParseExact(dateTimeStr, dateFormatStr + " " + timeFormatStr, CultureInfo.InvariantCulture);
            }
            catch
            {
                // DateTime.Now is local time, so unreadable date text shows the current clock of
                // the machine instead of raising an error.
                menu.GMP_Date_DT = DateTime.Now;
            }
            try
            {
                // GMP_Time_DT is parsed from the same joined string with the same pattern, so on
                // success it equals GMP_Date_DT. The two fallbacks read DateTime.Now separately,
                // so they can differ slightly.
                menu.GMP_Time_DT = DateTime.ParseExact(dateTimeStr, dateFormatStr + " " + timeFormatStr, CultureInfo.InvariantCulture);

            }
            catch
            {
                menu.GMP_Time_DT = DateTime.Now;
            }
        }

        #endregion

        #region 接口

        /// <summary>
        /// RS232高级参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetRS232ConfigStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            int index = 0;
            // Each interface configuration method has the same layout. Baud, parity, stop bits and
            // handshake are resolved through their enums without a cast. Then the strings
            // altPrint, altTare and altZero are decoded up to their first zero byte.
            menu.RS232MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.RS232MVO.baudrate));
            menu.RS232MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.RS232MVO.parity));
            menu.RS232MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.RS232MVO.stopbit));
            menu.RS232MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.RS232MVO.handshake));
            index = TextLength(menuStruct.RS232MVO.altPrint);
            menu.RS232MVO.AC_Print = Encoding.ASCII.GetString(menuStruct.RS232MVO.altPrint, 0, index);
            index = TextLength(menuStruct.RS232MVO.altTare);
            menu.RS232MVO.AC_Tare = Encoding.ASCII.GetString(menuStruct.RS232MVO.altTare, 0, index);
            index = TextLength(menuStruct.RS232MVO.altZero);
            menu.RS232MVO.AC_Zero = Encoding.ASCII.GetString(menuStruct.RS232MVO.altZero, 0, index);
        }
        /// <summary>
        /// Option RS232高级参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetOptionRS232ConfigStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            int index = 0;
            // The option port uses the same enums as the main RS232 port but reads its own
            // OptionRS232MVO section of the struct and writes its own VO object.
            menu.OptionRS232MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.OptionRS232MVO.baudrate));
            menu.OptionRS232MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.OptionRS232MVO.parity));
            menu.OptionRS232MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.OptionRS232MVO.stopbit));
            menu.OptionRS232MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.OptionRS232MVO.handshake));
            index = TextLength(menuStruct.OptionRS232MVO.altPrint);
            menu.OptionRS232MVO.AC_Print = Encoding.ASCII.GetString(menuStruct.OptionRS232MVO.altPrint, 0, index);
            index = TextLength(menuStruct.OptionRS232MVO.altTare);
            menu.OptionRS232MVO.AC_Tare = Encoding.ASCII.GetString(menuStruct.OptionRS232MVO.altTare, 0, index);
            index = TextLength(menuStruct.OptionRS232MVO.altZero);
            menu.OptionRS232MVO.AC_Zero = Encoding.ASCII.GetString(menuStruct.OptionRS232MVO.altZero, 0, index);
        }
        /// <summary>
        /// USB高级参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetUSBConfigStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            int index = 0;
            // USB also resolves its baud rate through TID_RS232BaudRate, so its baud codes share
            // that enum with the serial ports.
            menu.USBMVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.USBMVO.baudrate));
            menu.USBMVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.USBMVO.parity));
            menu.USBMVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.USBMVO.stopbit));
            menu.USBMVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.USBMVO.handshake));
            index = TextLength(menuStruct.USBMVO.altPrint);
            menu.USBMVO.AC_Print = Encoding.ASCII.GetString(menuStruct.USBMVO.altPrint, 0, index);
            index = TextLength(menuStruct.USBMVO.altTare);
            menu.USBMVO.AC_Tare = Encoding.ASCII.GetString(menuStruct.USBMVO.altTare, 0, index);
            index = TextLength(menuStruct.USBMVO.altZero);
            menu.USBMVO.AC_Zero = Encoding.ASCII.GetString(menuStruct.USBMVO.altZero, 0, index);
        }
        /// <summary>
        /// RS485高级参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetRS485ConfigStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            int index = 0;
            // The address is copied as stored, with no enum lookup. It is the only raw copy in the
            // interface configuration methods.
            menu.RS485MVO.Address = menuStruct.RS485MVO.address;
            menu.RS485MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.RS485MVO.baudrate));
            menu.RS485MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.RS485MVO.parity));
            menu.RS485MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.RS485MVO.stopbit));
            menu.RS485MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.RS485MVO.handshake));
            index = TextLength(menuStruct.RS485MVO.altPrint);
            menu.RS485MVO.AC_Print = Encoding.ASCII.GetString(menuStruct.RS485MVO.altPrint, 0, index);
            index = TextLength(menuStruct.RS485MVO.altTare);
            menu.RS485MVO.AC_Tare = Encoding.ASCII.GetString(menuStruct.RS485MVO.altTare, 0, index);
            index = TextLength(menuStruct.RS485MVO.altZero);
            menu.RS485MVO.AC_Zero = Encoding.ASCII.GetString(menuStruct.RS485MVO.altZero, 0, index);
        }
        /// <summary>
        /// Ethernet高级参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetEthernetConfigStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
        }
        /// <summary>
        /// WIFI高级参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetWIFIConfigStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
        }
        /// <summary>
        /// RS232+Option1的参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetRS232SetupStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // Assignment, stable-only, auto mode and template are resolved through enums. Only the
            // option member of printerTemplate is read for the template.
            menu.RS232PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.RS232PVO.assignment));
            menu.RS232PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.RS232PVO.stableOnly));
            menu.RS232PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.RS232PVO.automode));
            // Interval and print options are copied as stored, so their units and ranges are
            // whatever the struct holds.
            menu.RS232PVO.Interval = menuStruct.RS232PVO.interval;
            menu.RS232PVO.PrintOptions = menuStruct.RS232PVO.printOptions;
            menu.RS232PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.RS232PVO.printerTemplate.option));
        }
        /// <summary>
        /// Option RS232+Option1的参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetOptionRS232SetupStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // The mapping is the same as the RS232 print setup, but it reads and writes the option
            // port's own sections.
            menu.OptionRS232PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.OptionRS232PVO.assignment));
            menu.OptionRS232PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.OptionRS232PVO.stableOnly));
            menu.OptionRS232PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.OptionRS232PVO.automode));
            menu.OptionRS232PVO.Interval = menuStruct.OptionRS232PVO.interval;
            menu.OptionRS232PVO.PrintOptions = menuStruct.OptionRS232PVO.printOptions;
            menu.OptionRS232PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.OptionRS232PVO.printerTemplate.option));
        }
        /// <summary>
        /// USB的参数配置
        /// </summary>
        /// <param name="menuStruct"></param>
        /// <param name="menu"></param>
        public static void SetUSBSetupStruct2T52MenuVO(T52MenuStruct menuStruct, T52MenuVO menu)
        {
            // The USB print setup sets five fields. It uses the same mappings as the RS232
            // versions but copies no PrintOptions value.
            menu.USBPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.USBPVO.assignment));
            menu.USBPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.USBPVO.stableOnly));
            menu.USBPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.USBPVO.automode));
            menu.USBPVO.Interval = menuStruct.USBPVO.interval;
            menu.USBPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.USBPVO.printerTemplate.option));
        }

        #endregion

        #region 打印
        /// <summary>
        /// SetResultList2T52OtherPrintTemplate
        /// </summary>
        /// <param name="printVO"></param>
        /// <param name="next"></param>
        /// <param name="valueList"></param>
        public static void SetResultList2T52OtherPrintTemplate(MenuPrintVO printVO, uint next, List<uint> valueList)
        {
            // menutemplatevo refers to one of the template objects already held by printVO. The
            // field writes below therefore land in that template, and the method returns nothing.
            MenuTemplateVO menutemplatevo = null;
            // next picks the template: 0 is the simple template, and 1 to 5 are Custom1 to
            // Custom5. Any other value leaves menutemplatevo null, and the first field assignment
            // throws NullReferenceException.
            switch (next)
            {
                case 0: menutemplatevo = printVO.TemplateVO_Simple; break;
                case 1: menutemplatevo = printVO.TemplateVO_Custom1; break;
                case 2: menutemplatevo = printVO.TemplateVO_Custom2; break;
                case 3: menutemplatevo = printVO.TemplateVO_Custom3; break;
                case 4: menutemplatevo = printVO.TemplateVO_Custom4; break;
                case 5: menutemplatevo = printVO.TemplateVO_Custom5; break;
            }

            // Field N takes valueList[N-1], mapped through GetTIDName and TID_Field. The list
            // needs at least 50 entries. A shorter list throws ArgumentOutOfRangeException at the
            // first missing index, after the earlier fields have already been written. Entries
            // past index 49 are ignored.
            menutemplatevo.Field1 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[0]));
            menutemplatevo.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[1]));
            menutemplatevo.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[2]));
            menutemplatevo.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[3]));
            menutemplatevo.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[4]));
            menutemplatevo.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[5]));
            menutemplatevo.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[6]));
            menutemplatevo.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[7]));
            menutemplatevo.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[8]));
            menutemplatevo.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[9]));
            menutemplatevo.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[10]));
            menutemplatevo.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[11]));
            menutemplatevo.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[12]));
            menutemplatevo.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[13]));
            menutemplatevo.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[14]));
            menutemplatevo.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[15]));
            menutemplatevo.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[16]));
            menutemplatevo.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[17]));
            menutemplatevo.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[18]));
            menutemplatevo.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[19]));
            menutemplatevo.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[20]));
            menutemplatevo.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[21]));
            menutemplatevo.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[22]));
            menutemplatevo.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[23]));
            // For example, valueList[24] fills Field25. The offset of one between field number and
            // list index holds for every line here.
            menutemplatevo.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[24]));
            menutemplatevo.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[25]));
            menutemplatevo.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[26]));
            menutemplatevo.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[27]));
            menutemplatevo.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[28]));
            menutemplatevo.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[29]));
            menutemplatevo.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[30]));
            menutemplatevo.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[31]));
            menutemplatevo.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[32]));
            menutemplatevo.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[33]));
            menutemplatevo.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[34]));
            menutemplatevo.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[35]));
            menutemplatevo.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[36]));
            menutemplatevo.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[37]));
            menutemplatevo.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[38]));
            menutemplatevo.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[39]));
            menutemplatevo.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[40]));
            menutemplatevo.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[41]));
            menutemplatevo.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[42]));
            menutemplatevo.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[43]));
            menutemplatevo.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[44]));
            menutemplatevo.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[45]));
            menutemplatevo.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[46]));
            menutemplatevo.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[47]));
            menutemplatevo.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[48]));
            // Once this line runs, all 50 fields of the chosen template have been overwritten. No
            // earlier field value is kept or merged.
            menutemplatevo.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[49]));
        }


        #endregion

        #endregion
    }
}
