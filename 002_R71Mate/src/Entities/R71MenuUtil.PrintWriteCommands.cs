/*
 * Builds the ordered list of text commands that store one print slot's template choice, field
 * layout and text strings, as WRMID and WRSTRING lines each holding an address and a value. For
 * the slot picked by printType, it visits every template index once, starting just after the
 * active one and wrapping round. For each template it writes the slot's template selector and the
 * template's 50 fields into one shared run of addresses. The active template is written last, so
 * its selector and fields are the final commands for those addresses. Twenty WRSTRING commands
 * from the simple template end the list. Addresses come from GetMIDValue; values come from
 * GetEnumName passed to GetTIDValue.
 */
using System.Collections.Generic;
using System.Text;

namespace R71Mate.Entities
{
    public partial class R71MenuUtil
    {
        /// <summary>
        /// 更新打印字段设定
        /// </summary>
        public static List<string> GetPrintWriteCommandList(MenuPrintVO print, int printType)
        {
            // Commands stay in the order they are appended; nothing in the method sorts or removes
            // them, and that order decides which template's values come last for each address.
            List<string> retList = new List<string>();
            // nowTemp is the active template index and also the point where the loop stops.
            // fieldStart starts at 0 and is set only by a printType of 1 to 4; its value carries
            // across iterations and into the final block.
            uint nowTemp = print.PrintTemplate, startTemp, fieldStart = 0;
            // now holds the template chosen in the latest iteration. It stays null until a
            // startTemp of 0 to 5 is seen, and the field reads below dereference it.
            MenuTemplateVO now = null;

            // With N as the count of TID_PrintTemplate names, startTemp begins one past nowTemp
            // and wraps modulo N, so each index other than nowTemp is visited once. Example with N
            // = 6 and nowTemp = 2: it visits 3, 4, 5, 0, 1 and stops on returning to 2. With N = 1
            // and nowTemp = 0 it starts at 0 and runs no iterations. The stop test can only match
            // when nowTemp is below N.
            for (startTemp = (nowTemp + 1) % (uint)(System.Enum.GetNames(typeof(TID_PrintTemplate)).Length);
                 startTemp != nowTemp;
                 startTemp = (startTemp + 1) % (uint)(System.Enum.GetNames(typeof(TID_PrintTemplate)).Length))
            {
                // Maps the index to its template property. An index outside 0 to 5 falls to
                // default and leaves now unchanged, so the previous iteration's template is
                // written again under the new index.
                switch (startTemp)
                {
                    // Index 0 is the simple template, the same object the WRSTRING commands at the
                    // end read from.
                    case 0:
                        now = print.TemplateVO_Simple;
                        break;
                    case 1:
                        now = print.TemplateVO_Custom1;
                        break;
                    case 2:
                        now = print.TemplateVO_Custom2;
                        break;
                    case 3:
                        now = print.TemplateVO_Custom3;
                        break;
                    case 4:
                        now = print.TemplateVO_Custom4;
                        break;
                    case 5:
                        now = print.TemplateVO_Custom5;
                        break;
                    default:
                        break;
                }

                // The selector command names the template for startTemp. Every iteration for a
                // given slot targets the same selector address. The case also picks the slot's
                // field base: 148, 248, 348 or 453. Default adds no selector command and keeps
                // fieldStart, which is still 0 if no case has set it.
                switch (printType)
                {
                    case 1:
                        retList.Add("WRMID " + GetMIDValue(MID.MID_Print_1_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), startTemp)));
                        fieldStart = 148;
                        break;
                    case 2:
                        retList.Add("WRMID " + GetMIDValue(MID.MID_Print_2_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), startTemp)));
                        fieldStart = 248;
                        break;
                    case 3:
                        retList.Add("WRMID " + GetMIDValue(MID.MID_Print_3_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), startTemp)));
                        fieldStart = 348;
                        break;
                    case 4:
                        retList.Add("WRMID " + GetMIDValue(MID.MID_Print_4_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), startTemp)));
                        // Slot 4's base is 105 past slot 3 rather than the 100 between the first
                        // three slots; with it, fields land on 453 to 502 and strings on 505 to
                        // 524.
                        fieldStart = 453;
                        break;
                    default:
                        break;
                }

                // Field n of the template goes to address fieldStart + n - 1, giving 50
                // consecutive addresses; for slot 1 that is 148 through 197. Every template in the
                // loop writes to these same addresses.
                retList.Add("WRMID " + GetMIDValue(fieldStart) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field1)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 1) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field2)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 2) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field3)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 3) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field4)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 4) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field5)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 5) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field6)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 6) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field7)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 7) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field8)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 8) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field9)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 9) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field10)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 10) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field11)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 11) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field12)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 12) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field13)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 13) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field14)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 14) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field15)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 15) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field16)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 16) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field17)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 17) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field18)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 18) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field19)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 19) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field20)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 20) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field21)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 21) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field22)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 22) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field23)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 23) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field24)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 24) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field25)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 25) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field26)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 26) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field27)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 27) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field28)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 28) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field29)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 29) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field30)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 30) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field31)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 31) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field32)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 32) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field33)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 33) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field34)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 34) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field35)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 35) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field36)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 36) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field37)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 37) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field38)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 38) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field39)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 39) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field40)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 40) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field41)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 41) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field42)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 42) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field43)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 43) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field44)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 44) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field45)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 45) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field46)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 46) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field47)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 47) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field48)));
                retList.Add("WRMID " + GetMIDValue(fieldStart + 48) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field49)));
                // Each iteration adds 51 commands for printType 1 to 4 (one selector and fifty
                // fields), or 50 otherwise. With N = 6 the loop adds 5 × 51 = 255 commands.
                retList.Add("WRMID " + GetMIDValue(fieldStart + 49) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), now.Field50)));
            }

            // last starts as the template from the final iteration, which is kept when nowTemp is
            // outside 0 to 5; for indices 0 to 5 the switch replaces it with the active template.
            MenuTemplateVO last = now;
            // Same index-to-template mapping as the loop's switch. The two must stay in step,
            // since an index mapped in one but not the other would write a different template's
            // fields for the active template than for the others.
            switch (nowTemp)
            {
                case 0:
                    last = print.TemplateVO_Simple;
                    break;
                case 1:
                    last = print.TemplateVO_Custom1;
                    break;
                case 2:
                    last = print.TemplateVO_Custom2;
                    break;
                case 3:
                    last = print.TemplateVO_Custom3;
                    break;
                case 4:
                    last = print.TemplateVO_Custom4;
                    break;
                case 5:
                    last = print.TemplateVO_Custom5;
                    break;
                default:
                    break;
            }

            // Repeats the selector step with nowTemp instead of startTemp, so the last selector
            // command for this slot names the active template. fieldStart gets the same base as in
            // the loop, so the addresses match those already written.
            switch (printType)
            {
                case 1:
                    // Slot 1 again uses base 148, matching the loop's case 1.
                    retList.Add("WRMID " + GetMIDValue(MID.MID_Print_1_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), nowTemp)));
                    fieldStart = 148;
                    break;
                case 2:
                    retList.Add("WRMID " + GetMIDValue(MID.MID_Print_2_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), nowTemp)));
                    fieldStart = 248;
                    break;
                case 3:
                    retList.Add("WRMID " + GetMIDValue(MID.MID_Print_3_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), nowTemp)));
                    fieldStart = 348;
                    break;
                case 4:
                    retList.Add("WRMID " + GetMIDValue(MID.MID_Print_4_PrinterTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), nowTemp)));
                    fieldStart = 453;
                    break;
                default:
                    break;
            }

            // The active template's 50 fields go to the same addresses as every template written
            // in the loop, and come after all of them. With N = 6 and slot 1, this brings the
            // count before the strings to 255 + 51 = 306 commands.
            retList.Add("WRMID " + GetMIDValue(fieldStart) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field1)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 1) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field2)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 2) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field3)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 3) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field4)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 4) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field5)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 5) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field6)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 6) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field7)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 7) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field8)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 8) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field9)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 9) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field10)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 10) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field11)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 11) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field12)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 12) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field13)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 13) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field14)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 14) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field15)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 15) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field16)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 16) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field17)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 17) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field18)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 18) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field19)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 19) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field20)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 20) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field21)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 21) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field22)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 22) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field23)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 23) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field24)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 24) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field25)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 25) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field26)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 26) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field27)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 27) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field28)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 28) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field29)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 29) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field30)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 30) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field31)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 31) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field32)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 32) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field33)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 33) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field34)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 34) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field35)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 35) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field36)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 36) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field37)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 37) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field38)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 38) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field39)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 39) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field40)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 40) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field41)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 41) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field42)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 42) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field43)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 43) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field44)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 44) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field45)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 45) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field46)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 46) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field47)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 47) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field48)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 48) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field49)));
            retList.Add("WRMID " + GetMIDValue(fieldStart + 49) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), last.Field50)));

            // The text strings always come from the simple template and go to the slot's own
            // EditString addresses, EditString n at fieldStart + 51 + n, whichever template is
            // active. They are added after all template and field commands. A null String value
            // becomes an empty string when concatenated, so the command then ends with just the
            // trailing space. The UTF-8 round trip returns equal text for well-formed strings; a
            // lone surrogate comes back as U+FFFD.
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 52) + " " + print.TemplateVO_Simple.String1)));
            // Offsets 50 and 51 past fieldStart are skipped between the last field and the first
            // string. For slot 1, fields end at 197 and strings occupy 200 to 219; with printType
            // outside 1 to 4 they occupy 52 to 71.
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 53) + " " + print.TemplateVO_Simple.String2)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 54) + " " + print.TemplateVO_Simple.String3)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 55) + " " + print.TemplateVO_Simple.String4)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 56) + " " + print.TemplateVO_Simple.String5)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 57) + " " + print.TemplateVO_Simple.String6)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 58) + " " + print.TemplateVO_Simple.String7)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 59) + " " + print.TemplateVO_Simple.String8)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 60) + " " + print.TemplateVO_Simple.String9)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 61) + " " + print.TemplateVO_Simple.String10)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 62) + " " + print.TemplateVO_Simple.String11)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 63) + " " + print.TemplateVO_Simple.String12)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 64) + " " + print.TemplateVO_Simple.String13)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 65) + " " + print.TemplateVO_Simple.String14)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 66) + " " + print.TemplateVO_Simple.String15)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 67) + " " + print.TemplateVO_Simple.String16)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 68) + " " + print.TemplateVO_Simple.String17)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 69) + " " + print.TemplateVO_Simple.String18)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 70) + " " + print.TemplateVO_Simple.String19)));
            retList.Add(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes("WRSTRING " + GetMIDValue(fieldStart + 71) + " " + print.TemplateVO_Simple.String20)));
            // For printType 1 to 4 the list holds N × 51 + 20 entries, for example 326 with N = 6.
            // For any other printType it holds N × 50 + 20 entries, with no selector commands and
            // field addresses based at 0.
            return retList;
        }
    }
}
