/*
 * Copies the print section of a T52MenuStruct into the six templates of a MenuPrintVO, and builds
 * the RDMID/RDSTRING command strings that read the print settings for one port number. The first
 * method walks the templates in a fixed order and maps each 50-entry slice of the print field
 * array to Field1..Field50 through GetTIDName and then GetEnumValue. It then decodes ten
 * zero-terminated 42-byte ASCII slots into the simple template's String1..String10. The second
 * method adds six shared reads, picks a base ID from the port number, and adds fifty numeric and
 * ten string reads relative to that base. The two methods share no state and work only on their
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace AlneBex.Entities {
    public partial class ARTMenuUtil {
        /// <summary>
        /// Fills the existing template objects in place and returns nothing, so the caller must
        /// supply a MenuPrintVO whose six template properties are already set. If one of them is
        /// null, the first field assignment for that template throws a NullReferenceException. The
        /// print field array must hold at least 300 entries (6 × 50), and the edit string buffer
        /// must hold at least 420 bytes (10 × 42).
        /// </summary>
        public static void SetPrintTemplateStruct2T52MenuPrintVO(T52MenuStruct menuStruct, MenuPrintVO print) {
            #region 打印格式权值设定
            // offset is the start of the current template's 50-entry slice, and num is the string
            // length found for each fixed-text slot.
            int offset = 0;
            int num = 0;
            // One 42-byte buffer is reused for all ten slots. This works because each Array.Copy
            // overwrites all 42 bytes, so no bytes from an earlier slot remain.
            byte[] strbuf;
            // The loop index picks both the template and its slice. Index 0 is the simple template
            // and indexes 1 to 5 are Custom1 to Custom5, so changing the case order would shift
            // every template's fields.
            for (int i = 0; i < 6; ++i) {
                // The switch covers exactly the range the loop produces (0 to 5), so template is
                // never left null by the switch itself.
                MenuTemplateVO template = null;
                switch (i) {
                    case 0:
                        template = print.TemplateVO_Simple;
                        break;
                    case 1:
                        template = print.TemplateVO_Custom1;
                        break;
                    case 2:
                        template = print.TemplateVO_Custom2;
                        break;
                    case 3:
                        template = print.TemplateVO_Custom3;
                        break;
                    case 4:
                        template = print.TemplateVO_Custom4;
                        break;
                    case 5:
                        template = print.TemplateVO_Custom5;
                        break;
                }
                // For example, i = 2 (Custom2) gives offset 100, so Field1 comes from field[100]
                // and Field50 from field[149]. Slices for consecutive templates touch end to end
                // and never overlap.
                offset = i * 50;
                // Each raw field entry is first turned into a name by GetTIDName, and that name is
                // then resolved against the TID_Field enum by GetEnumValue. The same two-step
                // lookup is repeated for all fifty positions, with position k taken from
                // field[offset + k - 1].
                template.Field1 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 0]));
                template.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 1]));
                template.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 2]));
                template.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 3]));
                template.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 4]));
                template.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 5]));
                template.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 6]));
                template.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 7]));
                template.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 8]));
                template.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 9]));
                template.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 10]));
                template.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 11]));
                template.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 12]));
                template.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 13]));
                template.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 14]));
                template.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 15]));
                template.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 16]));
                template.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 17]));
                template.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 18]));
                template.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 19]));
                template.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 20]));
                template.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 21]));
                template.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 22]));
                template.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 23]));
                template.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 24]));
                template.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 25]));
                template.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 26]));
                template.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 27]));
                template.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 28]));
                template.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 29]));
                template.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 30]));
                template.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 31]));
                template.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 32]));
                template.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 33]));
                template.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 34]));
                template.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 35]));
                template.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 36]));
                template.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 37]));
                template.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 38]));
                template.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 39]));
                template.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 40]));
                template.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 41]));
                template.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 42]));
                template.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 43]));
                template.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 44]));
                template.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 45]));
                template.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 46]));
                template.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 47]));
                template.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 48]));
                // Field50 reads the last entry of the slice, offset + 49. The next template's
                // Field1 starts at offset + 50.
                template.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(menuStruct.Print.field[offset + 49]));
            }
            #endregion


            #region 固定文字
            // Only TemplateVO_Simple receives fixed text. The Custom templates get their fields
            // from the loop above but none of their strings are set here.
            strbuf = new byte[42];
            // Slot k of the edit string starts at byte 42 × k. This first slot covers bytes 0 to
            // 41, and the tenth covers bytes 378 to 419.
            Array.Copy(menuStruct.Print.editstring, 0, strbuf, 0, 42);
            // The position returned for the first zero byte is used directly as the byte count for
            // decoding. The resulting string therefore stops before the terminator, and any bytes
            // after it in the slot are ignored.
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            // Decoding uses ASCII, so bytes above 127 are not kept as their original characters.
            print.TemplateVO_Simple.String1 = Encoding.ASCII.GetString(strbuf, 0, num);

            // The same copy, find-terminator, decode sequence repeats for each later slot, moving
            // the source offset by 42 each time.
            Array.Copy(menuStruct.Print.editstring, 42, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String2 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 84, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String3 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 126, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String4 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 168, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String5 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 210, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String6 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 252, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String7 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 294, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String8 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 336, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            print.TemplateVO_Simple.String9 = Encoding.ASCII.GetString(strbuf, 0, num);

            Array.Copy(menuStruct.Print.editstring, 378, strbuf, 0, 42);
            num = Utils.Calculate.IndexOf(strbuf, new byte[] { 0 });
            // String10 comes from the last slot (offset 378). Adding an eleventh string would need
            // an edit string buffer longer than 420 bytes.
            print.TemplateVO_Simple.String10 = Encoding.ASCII.GetString(strbuf, 0, num);
            #endregion
        }


        /// <summary>
        /// 获取打印参数的读取指令
        /// </summary>
        public static List<string> GetPrintReadCommandList(int printType) {
            // Commands are appended in a fixed order, and the returned list keeps that order. The
            // six shared reads come first, then the port's template selection, then fifty numeric
            // reads, then ten string reads. For printType 1 to 6 the list has 67 entries.
            List<string> commands = new List<string>();
            // Stays 0 when printType is not 1 to 6. In that case no selection read is added, and
            // the numeric and string reads are built from IDs 0..49 and 51..60, giving 66 entries.
            uint rs232Temp_MID = 0;

            // Values stored as numbers are read with RDMID and values stored as text with
            // RDSTRING. Each ID is formatted into the command by GetMIDValue.
            commands.Add("RDMID " + GetMIDValue(MID.MID_DateFormat));
            commands.Add("RDSTRING " + GetMIDValue(MID.MID_Date));
            commands.Add("RDMID " + GetMIDValue(MID.MID_TimeFormat));
            commands.Add("RDSTRING " + GetMIDValue(MID.MID_Time));
            commands.Add("RDSTRING " + GetMIDValue(MID.MID_ProjectID));
            commands.Add("RDSTRING " + GetMIDValue(MID.MID_ScaleID));

            // Each port number sets two things: a read of that port's template-selection MID, and
            // the base ID that all following reads for the port are computed from.
            switch (printType) {
                case 1:
                    // Port 1 uses base 151. The other ports use 232, 313, 395, 482 and 567. The
                    // spacing between these bases is not uniform, so each base is listed
                    // explicitly instead of being computed.
                    commands.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp));
                    rs232Temp_MID = 151;
                    break;
                case 2:
                    commands.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp));
                    rs232Temp_MID = 232;
                    break;
                case 3:
                    commands.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp));
                    rs232Temp_MID = 313;
                    break;
                case 4:
                    commands.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp));
                    rs232Temp_MID = 395;
                    break;
                case 5:
                    commands.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp));
                    rs232Temp_MID = 482;
                    break;
                case 6:
                    commands.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp));
                    rs232Temp_MID = 567;
                    break;
            }
            // Fifty consecutive numeric reads follow, from base to base + 49. This count matches
            // the Field1..Field50 entries per template in the method above. For example, printType
            // 3 gives base 313 and reads IDs 313 to 362.
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 1));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 2));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 3));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 4));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 5));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 6));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 7));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 8));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 9));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 10));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 11));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 12));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 13));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 14));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 15));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 16));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 17));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 18));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 19));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 20));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 21));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 22));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 23));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 24));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 25));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 26));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 27));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 28));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 29));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 30));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 31));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 32));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 33));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 34));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 35));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 36));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 37));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 38));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 39));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 40));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 41));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 42));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 43));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 44));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 45));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 46));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 47));
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 48));
            // The last numeric read is base + 49. ID base + 50 is not read, and the string reads
            // begin at base + 51.
            commands.Add("RDMID " + GetMIDValue(rs232Temp_MID + 49));

            // These ten fixed-text reads use the port's own string IDs, String n at rs232Temp_MID +
            // 50 + n.
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 51));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 52));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 53));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 54));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 55));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 56));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 57));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 58));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 59));
            commands.Add("RDSTRING " + GetMIDValue(rs232Temp_MID + 60));
            // For printType 3, the string reads cover IDs 364 to 373, and the list ends with the
            // read for ID 373.
            return commands;
        }
    }
}
