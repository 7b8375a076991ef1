/*
 * Unpacks the print section of a T52MenuStruct into a MenuPrintVO, and builds the text commands
 * that read one print output's settings. The conversion walks six templates, the simple one and
 * Custom1 to Custom5, and gives each its own 50-entry slice of the struct's field array. It then
 * cuts the start of editstring into ten 42-byte UTF-8 rows, and only the simple template gets
 * them. The command builder emits a fixed sequence of RDMID and RDSTRING lines whose MIDs are
 * offsets from a per-output base. The two methods share no state, and neither calls the other.
 */
using System;
using T52Mate.Entities;
using T52Mate.Utils;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        #region 打印相关结构操作

        /// <summary>
        /// 设置T52菜单打印结构体
        /// </summary>
        public static void SetPrintTemplateStruct2T52MenuPrintVO(T52MenuStruct menuStruct, MenuPrintVO print)
        {
            #region TemplateVO -> PrintStruct

            // startIndex is recomputed at the top of each template pass, while index and b1 are
            // reused by every text row in the second region.
            int startIndex = 0;
            int index = 0;
            byte[] b1;

            // Six passes, i from 0 to 5: i picks the template and i * 50 its slice.
            // menuStruct.Print.field must therefore hold at least 300 entries, the last read being
            // 5 * 50 + 49 = 299.
            for (int i = 0; i <= 5; i++)
            {
                // The loop writes into the template objects already held by print and never
                // creates them, so all six TemplateVO properties must be set before this method is
                // called.
                MenuTemplateVO templateVO = null;
                switch (i)
                {
                    case 0:
                        templateVO = print.TemplateVO_Simple;
                        break;
                    case 1:
                        templateVO = print.TemplateVO_Custom1;
                        break;
                    case 2:
                        templateVO = print.TemplateVO_Custom2;
                        break;
                    case 3:
                        templateVO = print.TemplateVO_Custom3;
                        break;
                    case 4:
                        templateVO = print.TemplateVO_Custom4;
                        break;
                    case 5:
                        templateVO = print.TemplateVO_Custom5;
                        break;
                    default:
                        break;
                }
                // Example: i = 2 selects TemplateVO_Custom2, startIndex becomes 100, and Field1 to
                // Field50 come from field[100] to field[149].
                startIndex = i * 50;
                // Each slot takes three steps: the raw entry is cast to TID, passed through
                // GetTIDName, and that result is resolved against TID_Field by GetEnumValue. The
                // numeric TID code is never assigned to FieldN directly.
                templateVO.Field1 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex]));
                templateVO.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 1]));
                templateVO.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 2]));
                templateVO.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 3]));
                templateVO.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 4]));
                templateVO.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 5]));
                templateVO.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 6]));
                templateVO.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 7]));
                templateVO.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 8]));
                templateVO.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 9]));
                templateVO.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 10]));
                templateVO.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 11]));
                templateVO.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 12]));
                templateVO.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 13]));
                templateVO.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 14]));
                templateVO.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 15]));
                templateVO.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 16]));
                templateVO.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 17]));
                templateVO.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 18]));
                templateVO.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 19]));
                templateVO.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 20]));
                templateVO.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 21]));
                templateVO.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 22]));
                templateVO.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 23]));
                templateVO.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 24]));
                templateVO.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 25]));
                templateVO.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 26]));
                templateVO.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 27]));
                templateVO.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 28]));
                templateVO.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 29]));
                templateVO.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 30]));
                templateVO.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 31]));
                templateVO.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 32]));
                templateVO.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 33]));
                templateVO.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 34]));
                templateVO.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 35]));
                templateVO.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 36]));
                templateVO.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 37]));
                templateVO.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 38]));
                templateVO.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 39]));
                templateVO.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 40]));
                templateVO.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 41]));
                templateVO.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 42]));
                templateVO.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 43]));
                templateVO.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 44]));
                templateVO.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 45]));
                templateVO.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 46]));
                templateVO.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 47]));
                templateVO.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 48]));
                // Field50 takes startIndex + 49, the last entry of the slice, so the slices of
                // neighbouring templates meet but never overlap.
                templateVO.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName((TID)menuStruct.Print.field[startIndex + 49]));
            }

            #endregion

            #region 简打模板内容操作：前10行

            //每行的UTF8分隔长度为42个,与菜单中设置的一致
         
            b1 = new byte[42];
            // Row n, counted from 0, starts at byte 42 * n of editstring, from offset 0 up to 378,
            // so editstring must hold at least 420 bytes. The width is counted in bytes, not
            // characters, so a three-byte UTF-8 character takes three of the 42. The custom
            // templates' String properties are not written by this method.
            Array.Copy(menuStruct.Print.editstring,0 ,b1,0,42);
            // new byte[1] is a one-byte pattern holding zero. The position Calculate.IndexOf
            // returns for it is used as the number of bytes to decode, so each row's text ends
            // before that zero byte.
            index = Calculate.IndexOf(b1, new byte[1]);
            // Decoding only index bytes keeps the zero padding after the text out of the string. A
            // row whose first byte is zero gives index 0 and therefore an empty String1.
            print.TemplateVO_Simple.String1 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            // b1 is shared by all ten rows, but each Array.Copy overwrites all 42 of its bytes, so
            // nothing from the previous row reaches the next decode.
            Array.Copy(menuStruct.Print.editstring, 42, b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String2 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring, 84, b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String3 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring,126 , b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String4 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring, 168, b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String5 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring,210 , b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String6 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring, 252, b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String7 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring, 294, b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String8 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring,336 , b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            print.TemplateVO_Simple.String9 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            Array.Copy(menuStruct.Print.editstring, 378, b1, 0, 42);
            index = Calculate.IndexOf(b1, new byte[1]);
            // The last row starts at offset 378 = 9 * 42 and covers bytes 378 to 419 of
            // editstring.
            print.TemplateVO_Simple.String10 = System.Text.Encoding.UTF8.GetString(b1,0,index);
            #endregion

        }

  
        /// <summary>
        /// Returns read commands in the order they are added, each being a command word, one space
        /// and the value GetMIDValue gives. printType, from 1 to 6, selects which RS232 output's
        /// template settings are read.
        /// </summary>
        public static System.Collections.Generic.List<string> GetPrintReadCommandList(int printType)
        {
            // The first six commands are the same for every printType and always precede the
            // output-specific ones.
            System.Collections.Generic.List<string> cmdList = new System.Collections.Generic.List<string>();
            // Origin for the sixty offset reads below. It stays 0 when printType matches no case
            // of the switch.
            uint baseMIDValue = 0;

            //先读基础字段
            cmdList.Add("RDMID " + GetMIDValue(MID.MID_DateFormat)); //日期格式
            cmdList.Add("RDSTRING " + GetMIDValue(MID.MID_Date)); //日期
            cmdList.Add("RDMID " + GetMIDValue(MID.MID_TimeFormat)); //时间格式
            cmdList.Add("RDSTRING " + GetMIDValue(MID.MID_Time)); //时间
            cmdList.Add("RDSTRING " + GetMIDValue(MID.MID_ProjectID)); //项目号
            cmdList.Add("RDSTRING " + GetMIDValue(MID.MID_ScaleID)); //称重号

            // Each case adds that output's select-template read and sets its base: 152, 234, 316,
            // 399, 487 or 576. Any other printType adds no select read and leaves the base at 0,
            // so the list has 66 commands instead of 67.
            switch (printType)
            {
                case 1: cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp)); baseMIDValue = 152; break;
                case 2: cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp)); baseMIDValue = 234; break;
                case 3: cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp)); baseMIDValue = 316; break;
                case 4: cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp)); baseMIDValue = 399; break;
                case 5: cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp)); baseMIDValue = 487; break;
                case 6: cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp)); baseMIDValue = 576; break;
            }

            // Fifty RDMID reads, at base through base + 49, one per MID. The count equals the
            // fifty FieldN slots per template filled by the conversion above. Example: printType 2
            // reads MIDs 234 through 283.
            cmdList.Add("RDMID " + GetMIDValue(baseMIDValue));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 1))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 2))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 3))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 4))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 5))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 6))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 7))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 8))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 9))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 10))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 11))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 12))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 13))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 14))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 15))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 16))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 17))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 18))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 19))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 20))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 21))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 22))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 23))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 24))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 25))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 26))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 27))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 28))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 29))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 30))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 31))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 32))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 33))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 34))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 35))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 36))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 37))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 38))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 39))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 40))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 41))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 42))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 43))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 44))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 45))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 46))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 47))));
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 48))));
            // The field reads stop at base + 49; base + 50 is not requested anywhere in this list.
            cmdList.Add("RDMID " + GetMIDValue((uint)((uint)(baseMIDValue + 49))));
            // The ten text-line reads use the port's own String MIDs, String n at baseMIDValue +
            // 50 + n, matching the ten 42-byte lines in editstring.
            cmdList.Add("RDSTRING " +GetMIDValue((uint)(baseMIDValue + 51)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 52)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 53)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 54)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 55)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 56)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 57)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 58)));
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 59)));
            // Example: printType 2 reads its string MIDs 285 through 294, and printType 6 reads
            // 627 through 636.
            cmdList.Add("RDSTRING " + GetMIDValue((uint)(baseMIDValue + 60)));
            // For printType 1 to 6 the list holds 6 shared reads, 1 select-template read, 50 field
            // reads and 10 string reads, 67 in all. A new list is built on every call.
            return cmdList;
        }
        #endregion
    }

    
}
