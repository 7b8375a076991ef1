/*
 * Converts a raw device menu structure (T52MenuStruct) into the fields of an ARTMenuVO, and a list
 * of raw numbers into one of the print templates of a MenuPrintVO. Most settings arrive as
 * numbers: GetTIDName turns each number into a TID name, and GetEnumValue looks that name up in
 * the enum type chosen for that setting. Byte buffers are decoded as ASCII text up to their first
 * zero byte. The GMP date and time text is also parsed into DateTime values. Each method fills one
 * section in place and returns nothing, and none reads what another writes, so they can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using AlneBex.Utils;

namespace AlneBex.Entities {
    public partial class ARTMenuUtil {
        /// <summary>
        /// set result T52menu structure to menuPrintVO
        /// </summary>
        /// <param name="printVO">MenuPrintVO pojo</param>
        public static void SetResultList2T52OtherPrintTemplate(MenuPrintVO printVO,uint next,List<uint> valueList)
        {
            // Selects which template object gets filled: next 0 is the simple template and 1 to 5
            // are the custom ones. Any other value leaves tempVO null, so the first assignment
            // below throws NullReferenceException. Callers must keep next within 0 to 5.
            MenuTemplateVO tempVO = null;
            switch (next)
            {
                case 0:
                    tempVO = printVO.TemplateVO_Simple;
                    break;
                case 1:
                    tempVO = printVO.TemplateVO_Custom1;
                    break;
                case 2:
                    tempVO = printVO.TemplateVO_Custom2;
                    break;
                case 3:
                    tempVO = printVO.TemplateVO_Custom3;
                    break;
                case 4:
                    tempVO = printVO.TemplateVO_Custom4;
                    break;
                case 5:
                    tempVO = printVO.TemplateVO_Custom5;
                    break;
            }

            // Entry i of valueList goes to Field(i+1), resolved through GetTIDName and then
            // TID_Field. The list needs at least 50 entries, or the List indexer throws
            // ArgumentOutOfRangeException part way through, after the earlier fields are already
            // written. Entries past index 49 are ignored. tempVO refers to the object held by
            // printVO, so these writes change that template directly.
            tempVO.Field1 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[0]));
            tempVO.Field2 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[1]));
            tempVO.Field3 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[2]));
            tempVO.Field4 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[3]));
            tempVO.Field5 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[4]));

            tempVO.Field6 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[5]));
            tempVO.Field7 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[6]));
            tempVO.Field8 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[7]));
            tempVO.Field9 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[8]));
            tempVO.Field10 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[9]));

            tempVO.Field11 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[10]));
            tempVO.Field12 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[11]));
            tempVO.Field13 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[12]));
            tempVO.Field14 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[13]));
            tempVO.Field15 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[14]));

            tempVO.Field16 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[15]));
            tempVO.Field17 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[16]));
            tempVO.Field18 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[17]));
            tempVO.Field19 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[18]));
            tempVO.Field20 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[19]));

            tempVO.Field21 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[20]));
            tempVO.Field22 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[21]));
            tempVO.Field23 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[22]));
            tempVO.Field24 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[23]));
            tempVO.Field25 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[24]));

            tempVO.Field26 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[25]));
            tempVO.Field27 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[26]));
            tempVO.Field28 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[27]));
            tempVO.Field29 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[28]));
            tempVO.Field30 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[29]));

            tempVO.Field31 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[30]));
            tempVO.Field32 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[31]));
            tempVO.Field33 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[32]));
            tempVO.Field34 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[33]));
            tempVO.Field35 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[34]));

            tempVO.Field36 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[35]));
            tempVO.Field37 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[36]));
            tempVO.Field38 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[37]));
            tempVO.Field39 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[38]));
            tempVO.Field40 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[39]));

            tempVO.Field41 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[40]));
            tempVO.Field42 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[41]));
            tempVO.Field43 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[42]));
            tempVO.Field44 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[43]));
            tempVO.Field45 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[44]));

            tempVO.Field46 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[45]));
            tempVO.Field47 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[46]));
            tempVO.Field48 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[47]));
            tempVO.Field49 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[48]));
            // Field50 reads valueList[49], which is the highest index this method touches. That is
            // why 50 is the minimum length.
            tempVO.Field50 = ARTMenuUtil.GetEnumValue(typeof(ARTMenuUtil.TID_Field), ARTMenuUtil.GetTIDName(valueList[49]));
        }
        /// <summary>
        /// transform setup numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
        /// </summary>
        /// <param name="menuStruct">result T52menu structure</param>
        /// <param name="menu">ARTMenuVO pojo</param>
        public static void SetSetupStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // index is reused for each zero-terminated buffer below. Each time, it holds the
            // number of bytes that GetString decodes.
            int index = 0;
            // Each setting is read as a raw number and turned into its TID name. That name is
            // looked up in the enum type given for this setting, so the enum type decides which
            // names are accepted. The result is narrowed to ushort for the view field. calUnit is
            // looked up in TID_CapUnit as written.
            menu.Setup_CalUnit = (ushort)GetEnumValue(typeof(TID_CapUnit), GetTIDName(menuStruct.Setup.calUnit));//cal unit
            menu.Setup_Range = (ushort)GetEnumValue(typeof(TID_Range), GetTIDName(menuStruct.Setup.range));//range
            menu.Setup_Language = (ushort)GetEnumValue(typeof(TID_Language), GetTIDName(menuStruct.Setup.language));//language
            // Power-on zero, key beep, transaction counter and password are on/off settings, and
            // all four resolve through the shared TID_Enable enum.
            menu.Setup_PowerOnZero = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.pwrOnZero));//power on zero
            menu.Setup_PowerOnUnit = (ushort)GetEnumValue(typeof(TID_PowerOnUnit), GetTIDName(menuStruct.Setup.pwrOnUnit));//power on unit
            menu.Setup_KeepBeep = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.keyBeep));//keep BEEP
            menu.Setup_BeepVolume = (ushort)GetEnumValue(typeof(TID_BeepVolume), GetTIDName(menuStruct.Setup.beepVolume));//Beep Volume
            menu.Setup_TransCounter = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.TransCounter)); 
            // IndexOf is given a one-byte pattern holding zero, and its result becomes the byte
            // count for GetString. The text is therefore the bytes before the terminator, with the
            // zero and any padding dropped. For example, the bytes '1','2','3',0,0 give index 3
            // and the string "123". A zero in the first byte gives an empty string.
            index = Calculate.IndexOf(menuStruct.Setup.nextTrans, new byte[1]);
            menu.Setup_NextTrans = System.Text.Encoding.ASCII.GetString(menuStruct.Setup.nextTrans, 0, index);

            menu.Setup_Password = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Setup.password));//password
            // The set and confirm passwords are decoded the same way, as plain ASCII. This method
            // only copies them and does not compare the two.
            index = Calculate.IndexOf(menuStruct.Setup.setpassword, new byte[1]);
            menu.Setup_SetPassword = System.Text.Encoding.ASCII.GetString(menuStruct.Setup.setpassword, 0, index);//setpassword
            index = Calculate.IndexOf(menuStruct.Setup.confirmpassword, new byte[1]);
            menu.Setup_ConfirmPassword = System.Text.Encoding.ASCII.GetString(menuStruct.Setup.confirmpassword, 0, index);//confirmpassword
        }
        /**
         * transform readout numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetReadoutStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Each readout setting resolves against its own enum type, and none of these enums is
            // shared with another field here. A change to one of them therefore affects only its
            // own field.
            menu.Readout_Stability = (ushort)GetEnumValue(typeof(TID_Stability), GetTIDName(menuStruct.Readout.stability));
            menu.Readout_ZeroRange = (ushort)GetEnumValue(typeof(TID_ZeroRange), GetTIDName(menuStruct.Readout.zeroRange));
            menu.Readout_FilterLevel = (ushort)GetEnumValue(typeof(TID_FilterLevel), GetTIDName(menuStruct.Readout.filterLevel));
            menu.Readout_AZT = (ushort)GetEnumValue(typeof(TID_AZT), GetTIDName(menuStruct.Readout.AZT));
            menu.Readout_Backlight = (ushort)GetEnumValue(typeof(TID_Backlight), GetTIDName(menuStruct.Readout.backLight));
            menu.Readout_Brightness = (ushort)GetEnumValue(typeof(TID_Brightness), GetTIDName(menuStruct.Readout.brightness));
            menu.Readout_ScreenSaver = (ushort)GetEnumValue(typeof(TID_ScreenSaver), GetTIDName(menuStruct.Readout.screenSaver));
            menu.Readout_AutoOff = (ushort)GetEnumValue(typeof(TID_AutoOff), GetTIDName(menuStruct.Readout.autoOff));
            menu.Readout_AdjustContrast = (ushort)GetEnumValue(typeof(TID_AdjustContrast), GetTIDName(menuStruct.Readout.adjustContrast));
        }
        /**
         * transform weighing mode numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetWeighingStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Weighing mode uses the general input and output enums. TID_ExtIn_General also serves
            // Check mode inputs, and TID_ExtOut_General also serves Dynamic mode outputs, so a
            // name change in either enum affects those modes too.
            menu.ModeVO_Weighing.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Weighing.enabled));
            menu.ModeVO_Weighing.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Weighing.externalInput1));
            menu.ModeVO_Weighing.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Weighing.externalInput2));
            menu.ModeVO_Weighing.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput1));
            menu.ModeVO_Weighing.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput2));
            menu.ModeVO_Weighing.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput3));
            menu.ModeVO_Weighing.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Weighing.externalOutput4));
        }
        /**
         * transform counting mode numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetCountingStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Counting mode resolves both its inputs and its outputs against counting-specific
            // enums. The same TID name is therefore looked up in a different enum than in Weighing
            // mode.
            menu.ModeVO_Counting.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Counting.enabled));
            menu.ModeVO_Counting.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(menuStruct.Counting.externalInput1));
            menu.ModeVO_Counting.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Counting), GetTIDName(menuStruct.Counting.externalInput2));
            menu.ModeVO_Counting.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput1));
            menu.ModeVO_Counting.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput2));
            menu.ModeVO_Counting.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput3));
            menu.ModeVO_Counting.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Counting), GetTIDName(menuStruct.Counting.externalOutput4));
        }
        /**
         * transform Check mode numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetCheckStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Check mode shares the general input enum with Weighing mode, but resolves its four
            // outputs against TID_ExtOut_Check.
            menu.ModeVO_Check.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Check.enabled));
            menu.ModeVO_Check.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Check.externalInput1));
            menu.ModeVO_Check.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_General), GetTIDName(menuStruct.Check.externalInput2));
            menu.ModeVO_Check.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput1));
            menu.ModeVO_Check.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput2));
            menu.ModeVO_Check.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput3));
            menu.ModeVO_Check.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_Check), GetTIDName(menuStruct.Check.externalOutput4));
        }
        /**
         * transform dynamic mode numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetDynamicStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Dynamic mode is the reverse of Check mode: its inputs go through TID_ExtIn_Dynamic
            // and its outputs through the general output enum.
            menu.ModeVO_Dynamic.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Dynamic.enabled));
            menu.ModeVO_Dynamic.ExtIn1 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(menuStruct.Dynamic.externalInput1));
            menu.ModeVO_Dynamic.ExtIn2 = (ushort)GetEnumValue(typeof(TID_ExtIn_Dynamic), GetTIDName(menuStruct.Dynamic.externalInput2));
            menu.ModeVO_Dynamic.ExtOut1 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput1));
            menu.ModeVO_Dynamic.ExtOut2 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput2));
            menu.ModeVO_Dynamic.ExtOut3 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput3));
            menu.ModeVO_Dynamic.ExtOut4 = (ushort)GetEnumValue(typeof(TID_ExtOut_General), GetTIDName(menuStruct.Dynamic.externalOutput4));
        }
        /**
         * transform percent mode numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetPercentStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Only the enable flag is copied for percent mode; no input or output fields are set
            // here.
            menu.ModeVO_Percent.Enable = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Percent.enabled));
        }
        /**
         * transform units numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetUnitStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Every unit's on/off flag, including the custom unit, resolves through TID_Enable,
            // with one view field per unit.
            menu.Unit_Kilogram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.kilogram));
            menu.Unit_Pound = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.pound));
            menu.Unit_Gram = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.gram));
            menu.Unit_Ounce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.ounce));
            menu.Unit_PoundOunce = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.poundounce));
            menu.Unit_Tonne = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.tonne));
            menu.Unit_Ton = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.ton));
            menu.Unit_CustomUnit = (ushort)GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.Units.customunit));
            // Unlike the other text fields, the whole name buffer is decoded with no search for a
            // zero byte. Any zero padding therefore stays in the string as '\0' characters.
            menu.Unit_UnitName = System.Text.Encoding.ASCII.GetString(menuStruct.Units.name); ;
            // The factor is turned into text directly instead of being looked up by name. Its
            // format is whatever Convert.ToString produces for the factor's type.
            menu.Unit_Factor = Convert.ToString(menuStruct.Units.factor);
            // Exponent and LSD go back to the usual path and are resolved by name in their own
            // enums.
            menu.Unit_Exponent = (ushort)GetEnumValue(typeof(TID_Exponent), GetTIDName(menuStruct.Units.exponent));
            menu.Unit_LSD = (ushort)GetEnumValue(typeof(TID_LSD), GetTIDName(menuStruct.Units.lsd));
        }
        /**
         * transform gmp numbers to the ARTMenuUtil.TID name strings, and then set to menu fields
         */
        public static void SetGMPStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // The date and time format codes are stored without a ushort cast. The switches below
            // compare them with the codes 0, 1 and 2.
            int index = 0;
            menu.GMP_DateFormat = GetEnumValue(typeof(TID_DateFormat), GetTIDName(menuStruct.GMP.dateFmt));
            menu.GMP_TimeFormat = GetEnumValue(typeof(TID_TimeFormat), GetTIDName(menuStruct.GMP.timeFmt));
            // Project ID, scale ID, date and time are each decoded up to their first zero byte.
            // The date and time text is then used for parsing below.
            index = Calculate.IndexOf(menuStruct.GMP.projectId, new byte[1]);
            menu.GMP_ProjectID = System.Text.Encoding.ASCII.GetString(menuStruct.GMP.projectId, 0, index);
            index = Calculate.IndexOf(menuStruct.GMP.scaleId, new byte[1]);
            menu.GMP_ScaleID = System.Text.Encoding.ASCII.GetString(menuStruct.GMP.scaleId, 0, index);
            index = Calculate.IndexOf(menuStruct.GMP.date, new byte[1]);
            menu.GMP_Date = System.Text.Encoding.ASCII.GetString(menuStruct.GMP.date, 0, index);
            index = Calculate.IndexOf(menuStruct.GMP.time, new byte[1]);
            menu.GMP_Time = System.Text.Encoding.ASCII.GetString(menuStruct.GMP.time, 0, index);

            //filling Date_DT and Time_DT
            string datime = menu.GMP_Date + " " + menu.GMP_Time;
            // The date and time texts are joined with one space, matching the space placed between
            // the two patterns passed to ParseExact. df and tf start as month-first date and
            // 24-hour time with seconds. They keep these defaults for any format code without a
            // case below: a date code other than 0, 1 or 2, or a time code other than 0 or 1.
            string df = "MM/dd/yyyy", tf = "HH:mm:ss";
            //format
            switch (menu.GMP_DateFormat)
            {
                // Date code 0 is month first, 1 is day first and 2 is year first, all with '/'
                // between the parts.
                case 0: df = "MM/dd/yyyy"; break;
                case 1: df = "dd/MM/yyyy"; break;
                case 2: df = "yyyy/MM/dd"; break;
            }
            switch (menu.GMP_TimeFormat)
            {
                // Time code 0 is 12-hour time with an AM or PM marker and no seconds; code 1 is
                // 24-hour time without seconds. For example, date code 1 with time code 0 builds
                // the pattern "dd/MM/yyyy hh:mm tt", so the device text must end with AM or PM to
                // parse.
                case 0: tf = "hh:mm tt"; break;
                case 1: tf = "HH:mm"; break;
            }
            //parse
            try
            {
                // The invariant culture is used, so "/" and ":" are literal separators and "tt"
                // matches AM and PM, whatever the culture of the PC. The text has to match
                // the combined pattern exactly, for example "MM/dd/yyyy hh:mm tt".
                menu.GMP_Date_DT = DateTime.ParseExact(datime, df + " " + tf, CultureInfo.InvariantCulture);
            }
            catch
            {
                // Any parse failure falls back to the current local time instead of throwing,
                // including empty date or time text or a mismatch with the pattern. Parsing of
                // Time_DT below still runs.
                menu.GMP_Date_DT = DateTime.Now;
            }
            try
            {
                // Time_DT is parsed from the same text with the same pattern as Date_DT, so both
                // hold the same DateTime when parsing succeeds. On failure each calls DateTime.Now
                // separately, so the two values can differ slightly.
                menu.GMP_Time_DT = DateTime.ParseExact(datime,df + " " + tf, CultureInfo.InvariantCulture);
            }
            catch
            {
                menu.GMP_Time_DT = DateTime.Now;
            }
        }
        /**
         * set RS232 Config struct to ARTMenuVO fields
         */
        public static void SetRS232ConfigStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Port settings are resolved by name through the baud, parity, stop-bit and handshake
            // enums. The alternate print, tare and zero command texts are decoded up to their
            // first zero byte.
            int index = 0;
            menu.RS232MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.RS232MVO.baudrate));
            menu.RS232MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.RS232MVO.parity));
            menu.RS232MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.RS232MVO.stopbit));
            menu.RS232MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.RS232MVO.handshake));
            index = Calculate.IndexOf(menuStruct.RS232MVO.altPrint, new byte[1]);
            menu.RS232MVO.AC_Print = System.Text.Encoding.ASCII.GetString(menuStruct.RS232MVO.altPrint, 0, index);
            index = Calculate.IndexOf(menuStruct.RS232MVO.altTare, new byte[1]);
            menu.RS232MVO.AC_Tare = System.Text.Encoding.ASCII.GetString(menuStruct.RS232MVO.altTare, 0, index);
            index = Calculate.IndexOf(menuStruct.RS232MVO.altZero, new byte[1]);
            menu.RS232MVO.AC_Zero = System.Text.Encoding.ASCII.GetString(menuStruct.RS232MVO.altZero, 0, index);
        }
        /**
         * set Option RS232 Config struct to ARTMenuVO fields
         */
        public static void SetOptionRS232ConfigStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            int index = 0;
            // The option RS232 port is converted step for step like the main RS232 port. The only
            // difference is that it reads and writes the OptionRS232MVO members.
            menu.OptionRS232MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.OptionRS232MVO.baudrate));
            menu.OptionRS232MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.OptionRS232MVO.parity));
            menu.OptionRS232MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.OptionRS232MVO.stopbit));
            menu.OptionRS232MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.OptionRS232MVO.handshake));
            index = Calculate.IndexOf(menuStruct.OptionRS232MVO.altPrint, new byte[1]);
            menu.OptionRS232MVO.AC_Print = System.Text.Encoding.ASCII.GetString(menuStruct.OptionRS232MVO.altPrint, 0, index);
            index = Calculate.IndexOf(menuStruct.OptionRS232MVO.altTare, new byte[1]);
            menu.OptionRS232MVO.AC_Tare = System.Text.Encoding.ASCII.GetString(menuStruct.OptionRS232MVO.altTare, 0, index);
            index = Calculate.IndexOf(menuStruct.OptionRS232MVO.altZero, new byte[1]);
            menu.OptionRS232MVO.AC_Zero = System.Text.Encoding.ASCII.GetString(menuStruct.OptionRS232MVO.altZero, 0, index);
        }
        /**
         * set USB Config struct to ARTMenuVO fields
         */
        public static void SetUSBConfigStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            int index = 0;
            // USB settings reuse the RS232 baud-rate enum and the same parity, stop-bit and
            // handshake enums as the serial ports.
            menu.USBMVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.USBMVO.baudrate));
            menu.USBMVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.USBMVO.parity));
            menu.USBMVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.USBMVO.stopbit));
            menu.USBMVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.USBMVO.handshake));
            index = Calculate.IndexOf(menuStruct.USBMVO.altPrint, new byte[1]);
            menu.USBMVO.AC_Print = System.Text.Encoding.ASCII.GetString(menuStruct.USBMVO.altPrint, 0, index);
            index = Calculate.IndexOf(menuStruct.USBMVO.altTare, new byte[1]);
            menu.USBMVO.AC_Tare = System.Text.Encoding.ASCII.GetString(menuStruct.USBMVO.altTare, 0, index);
            index = Calculate.IndexOf(menuStruct.USBMVO.altZero, new byte[1]);
            menu.USBMVO.AC_Zero = System.Text.Encoding.ASCII.GetString(menuStruct.USBMVO.altZero, 0, index);
        }
        /**
         * set RS485 Config struct to ARTMenuVO fields
         */
        public static void SetRS485ConfigStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            int index = 0;
            // The RS485 address is copied as a raw number with no TID lookup, unlike the other
            // port settings.
            menu.RS485MVO.Address = menuStruct.RS485MVO.address;
            menu.RS485MVO.Baud = GetEnumValue(typeof(TID_RS232BaudRate), GetTIDName(menuStruct.RS485MVO.baudrate));
            menu.RS485MVO.Parity = GetEnumValue(typeof(TID_Parity), GetTIDName(menuStruct.RS485MVO.parity));
            menu.RS485MVO.Stop = GetEnumValue(typeof(TID_Stopbits), GetTIDName(menuStruct.RS485MVO.stopbit));
            menu.RS485MVO.HandSh = GetEnumValue(typeof(TID_Handshake), GetTIDName(menuStruct.RS485MVO.handshake));
            index = Calculate.IndexOf(menuStruct.RS485MVO.altPrint, new byte[1]);
            menu.RS485MVO.AC_Print = System.Text.Encoding.ASCII.GetString(menuStruct.RS485MVO.altPrint, 0, index);
            index = Calculate.IndexOf(menuStruct.RS485MVO.altTare, new byte[1]);
            menu.RS485MVO.AC_Tare = System.Text.Encoding.ASCII.GetString(menuStruct.RS485MVO.altTare, 0, index);
            index = Calculate.IndexOf(menuStruct.RS485MVO.altZero, new byte[1]);
            menu.RS485MVO.AC_Zero = System.Text.Encoding.ASCII.GetString(menuStruct.RS485MVO.altZero, 0, index);
        }
        /**
         * set Ethernet Config struct to ARTMenuVO fields
         */
        public static void SetEthernetConfigStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
        }
        
        /**
         * set WIFI Config struct to ARTMenuVO fields
         */
        public static void SetWIFIConfigStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
        }
    
        /**
         * set RS232 setup struct to ARTMenuVO fields
         */
        public static void SetRS232SetupStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // Assignment, stable-weight-only, auto mode and template choice are resolved by name.
            // Interval and print options are copied as raw values.
            menu.RS232PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.RS232PVO.assignment));
            menu.RS232PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.RS232PVO.stableOnly));
            menu.RS232PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.RS232PVO.automode));
            menu.RS232PVO.Interval = menuStruct.RS232PVO.interval;
            menu.RS232PVO.PrintOptions = menuStruct.RS232PVO.printOptions;
            // Only the option member of the nested printerTemplate structure is read here. It is
            // resolved against TID_PrintTemplate.
            menu.RS232PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.RS232PVO.printerTemplate.option));
        }
        
        /**
         * set Option RS232 setup struct to ARTMenuVO fields
         */
        public static void SetOptionRS232SetupStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // The option RS232 setup mirrors the RS232 setup member for member, using the
            // OptionRS232PVO members on both sides.
            menu.OptionRS232PVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.OptionRS232PVO.assignment));
            menu.OptionRS232PVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.OptionRS232PVO.stableOnly));
            menu.OptionRS232PVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.OptionRS232PVO.automode));
            menu.OptionRS232PVO.Interval = menuStruct.OptionRS232PVO.interval;
            menu.OptionRS232PVO.PrintOptions = menuStruct.OptionRS232PVO.printOptions;
            menu.OptionRS232PVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.OptionRS232PVO.printerTemplate.option));
        }
        
        /**
         * set USB setup struct to ARTMenuVO fields
         */
        public static void SetUSBSetupStruct2ARTMenuVO(T52MenuStruct menuStruct, ARTMenuVO menu)
        {
            // USB setup copies the same members as the RS232 setups except PrintOptions. That
            // field is not written here, so USBPVO.PrintOptions keeps whatever value it already
            // had.
            menu.USBPVO.Assignment = GetEnumValue(typeof(TID_Assignment), GetTIDName(menuStruct.USBPVO.assignment));
            menu.USBPVO.StableWeightOnly = GetEnumValue(typeof(TID_Enable), GetTIDName(menuStruct.USBPVO.stableOnly));
            menu.USBPVO.AutoMode = GetEnumValue(typeof(TID_StableMode), GetTIDName(menuStruct.USBPVO.automode));
            menu.USBPVO.Interval = menuStruct.USBPVO.interval;
            menu.USBPVO.PrintTemplate = GetEnumValue(typeof(TID_PrintTemplate), GetTIDName(menuStruct.USBPVO.printerTemplate.option));
        }
    }

}
