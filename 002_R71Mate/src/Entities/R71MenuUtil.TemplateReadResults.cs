/*
 * Fills one of six print templates from a list of 50 numeric values. The unsigned index `next`
 * picks a template held by `printVO`. Each list value then goes through `GetTIDName`, and the
 * result goes to `GetEnumValue` with the `TID_Field` type. The converted values are stored in the
 * template's fifty `Field` properties in list order. Nothing is returned; the only output is the
 * set of assignments on the chosen template.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace R71Mate.Entities
{
    public partial class R71MenuUtil
    {
        /// <summary>
        /// Needs a non-null `printVO`, a `next` between 0 and 5, and a `valueList` with at least 50
        /// entries. Entries from index 50 onward are never read.
        /// </summary>
        public static void SetResultList2R71PrintOtherTemplate(MenuPrintVO printVO, uint next, List<uint> valueList)
        {
            // Starts as null and stays null when `next` matches no case below. In that case the
            // first field assignment throws a `NullReferenceException` and no field is written.
            MenuTemplateVO templateVO = null;

            // `next` 0 selects the simple template. Values 1 to 5 select the custom template with
            // the same number, so 3 gives `TemplateVO_Custom3`. There is no default branch.
            switch (next)
            {
                case 0:
                    templateVO = printVO.TemplateVO_Simple;
                    break;
                case 1:
                    templateVO = printVO.TemplateVO_Custom1;
                    break;
                case 2:
                    templateVO = printVO.TemplateVO_Custom2;
                    break;
                case 3:
                    templateVO = printVO.TemplateVO_Custom3;
                    break;
                case 4:
                    templateVO = printVO.TemplateVO_Custom4;
                    break;
                case 5:
                    templateVO = printVO.TemplateVO_Custom5;
                    break;
            }

            // List index i always goes to property `Field(i+1)`. For example, `valueList[0]` fills
            // `Field1` and `valueList[9]` fills `Field10`. Each value is first turned into a name
            // by `GetTIDName`. That name and the `TID_Field` type are then passed to
            // `GetEnumValue`, and its result is what gets stored.
            templateVO.Field1 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[0]));
            templateVO.Field2 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[1]));
            templateVO.Field3 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[2]));
            templateVO.Field4 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[3]));
            templateVO.Field5 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[4]));
            templateVO.Field6 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[5]));
            templateVO.Field7 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[6]));
            templateVO.Field8 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[7]));
            templateVO.Field9 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[8]));
            templateVO.Field10 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[9]));
            templateVO.Field11 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[10]));
            templateVO.Field12 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[11]));
            templateVO.Field13 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[12]));
            templateVO.Field14 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[13]));
            templateVO.Field15 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[14]));
            templateVO.Field16 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[15]));
            templateVO.Field17 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[16]));
            templateVO.Field18 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[17]));
            templateVO.Field19 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[18]));
            templateVO.Field20 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[19]));
            templateVO.Field21 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[20]));
            templateVO.Field22 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[21]));
            templateVO.Field23 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[22]));
            templateVO.Field24 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[23]));
            templateVO.Field25 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[24]));
            templateVO.Field26 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[25]));
            templateVO.Field27 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[26]));
            templateVO.Field28 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[27]));
            templateVO.Field29 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[28]));
            templateVO.Field30 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[29]));
            templateVO.Field31 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[30]));
            templateVO.Field32 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[31]));
            templateVO.Field33 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[32]));
            templateVO.Field34 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[33]));
            templateVO.Field35 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[34]));
            templateVO.Field36 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[35]));
            templateVO.Field37 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[36]));
            templateVO.Field38 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[37]));
            templateVO.Field39 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[38]));
            templateVO.Field40 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[39]));
            templateVO.Field41 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[40]));
            templateVO.Field42 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[41]));
            templateVO.Field43 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[42]));
            templateVO.Field44 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[43]));
            templateVO.Field45 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[44]));
            templateVO.Field46 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[45]));
            templateVO.Field47 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[46]));
            templateVO.Field48 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[47]));
            templateVO.Field49 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[48]));
            // Index 49 is the last one read. If `valueList` holds fewer than 50 entries, the first
            // missing index throws `ArgumentOutOfRangeException`. For example, with 20 entries
            // `Field1` to `Field20` are already set when reading index 20 fails. The template is
            // then left partly updated, since nothing here rolls back or catches the exception.
            templateVO.Field50 = GetEnumValue(typeof(TID_Field), GetTIDName(valueList[49]));
        }
    }
}
