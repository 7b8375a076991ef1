/*
 * Builds the ordered list of ASCII command lines that write every print layout to one output port.
 * A single static method walks the layout positions once, starting just after the active layout
 * and wrapping around. For each position it adds a WRMID line that selects that layout on the
 * port, then 50 WRMID lines that map the layout's field slots to TID_Field names. The active
 * layout then gets its own block of the same shape, and ten WRSTRING lines with the header text
 * close the list. Between passes the only shared state is the locals templateVO and mid_digits,
 * which carry over when a switch finds no match. Nothing is sent here; the list is returned in the
 * order it was built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace AlneBex.Entities
{
    /// <summary>
    /// ARTMenu Utility Class
    /// </summary>
    public partial class ARTMenuUtil
    {
        /// <summary>
        /// Print Write Command List 구하기 (밑에 전부)
        /// </summary>
        /// <param name="print">MenuTemplate 정보</param>
        /// <param name="printType">Port번호</param>
        /// <returns></returns>
        public static List<Byte[]> GetPrintWriteCommandList(MenuPrintVO print, int printType)
        {
            // Each entry is one ASCII command line, kept in the order it must be sent.
            List<Byte[]> commandList = new List<Byte[]>();

            // This is the active layout. It is written last so that it ends up as the selected
            // one.
            uint mid = print.PrintTemplate; //(ex. 0)
            // The cycle starts one past the active layout and wraps at the number of names in
            // TID_PrintTemplate. For example, with 6 names and an active layout of 2, the loop
            // visits 3, 4, 5, 0, 1 and the closing block then handles 2. Adding a name to the enum
            // lengthens the cycle. PrintTemplate must be below that count; otherwise mid_MAX never
            // equals it and the loop does not end.
            uint mid_MAX = ((uint)mid + 1) % (uint)Enum.GetNames(typeof(TID_PrintTemplate)).Length; //(ex. 1)

            // Base id of the 50 field slots for the chosen port. It stays 0 until a port case sets
            // it.
            uint mid_digits = 0;
            // If no case matches, templateVO keeps the layout from the previous pass. On the first
            // pass it would be null, and the field reads below would throw.
            MenuTemplateVO templateVO = null;
            // With a single template name, mid_MAX starts equal to mid and this loop is skipped,
            // so only the closing block runs.
            while (mid != mid_MAX)
            {
                // Picks the layout for the current position in the cycle, not the active one.
                switch (mid_MAX)
                {
                    // Each case label is a TID_PrintTemplate value cast to uint and is compared
                    // with the loop position. A layout is picked only when its enum value equals
                    // its position in the cycle. If the enum has exactly these six names with
                    // values 0 to 5, every position matches one case.
                    case (uint)TID_PrintTemplate.TID_Simple:
                        // Only the reference is assigned, because MenuTemplateVO is a class type;
                        // the field reads below see whatever values the object on print holds when
                        // they run.
                        templateVO = print.TemplateVO_Simple;
                        break;
                    case (uint)TID_PrintTemplate.TID_Customer1:
                        // The enum member is spelled Customer1 while the property is Custom1. A
                        // search for one spelling will not find the other when a layout is added
                        // or renamed.
                        templateVO = print.TemplateVO_Custom1;
                        break;
                    case (uint)TID_PrintTemplate.TID_Customer2:
                        templateVO = print.TemplateVO_Custom2;
                        break;
                    case (uint)TID_PrintTemplate.TID_Customer3:
                        templateVO = print.TemplateVO_Custom3;
                        break;
                    case (uint)TID_PrintTemplate.TID_Customer4:
                        templateVO = print.TemplateVO_Custom4;
                        break;
                    case (uint)TID_PrintTemplate.TID_Customer5:
                        templateVO = print.TemplateVO_Custom5;
                        // A new layout needs a case here, a matching case in the closing switch
                        // below, and a name in TID_PrintTemplate. Adding only the name lengthens
                        // the cycle, and the new position reuses the previous pass's templateVO.
                        break;
                }

                //. Define MID_RS232_x_SelectTemp MID value
                switch (printType)
                {
                    // Field bases per port: 151, 232, 313, 395, 482 and 567. Each base covers 50
                    // consecutive ids, for example 151 to 200 for this port.
                    case (int)Conn.TYPE_PRINT.WeightResult:
                        // The select line holds this port's SelectTemp id followed by the current
                        // layout's TID_PrintTemplate name, converted by GetTIDValue. For example,
                        // WeightResult with mid_MAX 3 yields the MID_RS232_1_SelectTemp value and
                        // the name of the member whose value is 3. No line ending is appended, so
                        // each byte array holds only the command text.
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid_MAX))));
                        // The base is set after the select line is added. That order has no
                        // effect, because the select id comes from the MID constant and not from
                        // the base. With base 151 the fields go to 151 to 200 and the strings to
                        // 202 to 211.
                        mid_digits = 151;
                        break;
                    // From here on, the case names and the MID names number the ports in the same
                    // way. The first port's case is named WeightResult but still pairs with
                    // MID_RS232_1_SelectTemp.
                    case (int)Conn.TYPE_PRINT.PrintLine2:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid_MAX))));
                        // Base 232 puts this port's fields at 232 to 281 and its strings at 283 to
                        // 292.
                        mid_digits = 232;
                        break;
                    case (int)Conn.TYPE_PRINT.PrintLine3:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid_MAX))));
                        // Base 313 puts this port's fields at 313 to 362 and its strings at 364 to
                        // 373.
                        mid_digits = 313;
                        break;
                    case (int)Conn.TYPE_PRINT.PrintLine4:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid_MAX))));
                        // Base 395 puts this port's fields at 395 to 444 and its strings at 446 to
                        // 455.
                        mid_digits = 395;
                        break;
                    case (int)Conn.TYPE_PRINT.PrintLine5:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid_MAX))));
                        // Base 482 puts this port's fields at 482 to 531 and its strings at 533 to
                        // 542.
                        mid_digits = 482;
                        break;
                    case (int)Conn.TYPE_PRINT.PrintLine6:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid_MAX))));
                        // Base 567 puts this port's fields at 567 to 616 and its strings at 618 to
                        // 627, the highest ids the method can produce.
                        mid_digits = 567;
                        // An unmatched printType adds no select command and leaves mid_digits at
                        // its last value, or 0 on the first pass.
                        break;
                }

                // Field n goes to id base + n - 1. For base 151, Field1 goes to 151 and Field50
                // goes to 200. Each value is sent as the name of its TID_Field member, converted
                // by GetTIDValue.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field1))));
                // Each following line raises both the offset and the field number by one, so the
                // offset always equals the field number minus 1. Changing one without the other
                // moves a field into its neighbour's id and leaves its own id holding the previous
                // layout's value.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 1)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field2))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 2)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field3))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 3)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field4))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 4)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field5))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 5)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field6))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 6)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field7))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 7)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field8))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 8)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field9))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 9)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field10))));
                // GetMIDValue is called both with MID members and with boxed uint sums like this
                // one. The largest sum, 567 + 49 = 616, is far below the uint limit, so no offset
                // wraps.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 10)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field11))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 11)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field12))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 12)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field13))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 13)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field14))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 14)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field15))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 15)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field16))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 16)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field17))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 17)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field18))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 18)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field19))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 19)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field20))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 20)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field21))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 21)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field22))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 22)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field23))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 23)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field24))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 24)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field25))));
                // At the midpoint, Field26 goes to base + 25, which is 338 for base 313.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 25)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field26))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 26)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field27))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 27)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field28))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 28)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field29))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 29)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field30))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 30)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field31))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 31)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field32))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 32)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field33))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 33)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field34))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 34)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field35))));
                // Every one of the 50 FieldN properties is read on every pass, so each layout
                // object on print must be non-null whenever its position comes up.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 35)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field36))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 36)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field37))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 37)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field38))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 38)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field39))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 39)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field40))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 40)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field41))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 41)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field42))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 42)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field43))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 43)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field44))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 44)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field45))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 45)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field46))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 46)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field47))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 47)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field48))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 48)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field49))));
                // Field50 at base + 49 is the last write of the pass. Each pass therefore adds
                // exactly 51 entries when the port matches, and 50 when it does not.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 49)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field50))));
                // Advance and wrap with the same count as the start. When this reaches mid, the
                // loop stops before the active layout.
                mid_MAX = (mid_MAX + 1) % (uint)Enum.GetNames(typeof(TID_PrintTemplate)).Length;
            }
            //마지막
            switch (mid)
            {
                // The closing switch tests mid, the active layout, instead of the loop position.
                // As a result, the active layout's block is added after all the others. Its cases
                // mirror the loop's switch, so an unmatched value again keeps whatever templateVO
                // the loop left behind.
                case (uint)TID_PrintTemplate.TID_Simple:
                    templateVO = print.TemplateVO_Simple;
                    break;
                case (uint)TID_PrintTemplate.TID_Customer1:
                    templateVO = print.TemplateVO_Custom1;
                    break;
                // The same property mapping as in the loop; the two switches must list the same
                // layouts with the same properties, or the closing block writes a different layout
                // than the loop did for that position.
                case (uint)TID_PrintTemplate.TID_Customer2:
                    templateVO = print.TemplateVO_Custom2;
                    break;
                case (uint)TID_PrintTemplate.TID_Customer3:
                    templateVO = print.TemplateVO_Custom3;
                    break;
                case (uint)TID_PrintTemplate.TID_Customer4:
                    templateVO = print.TemplateVO_Custom4;
                    break;
                case (uint)TID_PrintTemplate.TID_Customer5:
                    templateVO = print.TemplateVO_Custom5;
                    // When the loop ran, templateVO here is replaced only by a matching case.
                    // Otherwise it still refers to the layout of the position just before mid.
                    break;
            }

            //. Define MID_RS232_x_SelectTemp MID value
            switch (printType)
            {
                // These are the same port cases as in the loop, but the select line names mid. For
                // a matched port, the last select command in the list therefore names the active
                // layout.
                case (int)Conn.TYPE_PRINT.WeightResult:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid))));
                    // The base is assigned again with the same value as in the loop's case, so the
                    // closing fields and the strings land in the same id block as the earlier
                    // passes. If printType is unmatched, mid_digits keeps the value from the loop,
                    // which is 0 when no case ever matched.
                    mid_digits = 151;
                    break;
                case (int)Conn.TYPE_PRINT.PrintLine2:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid))));
                    mid_digits = 232;
                    break;
                case (int)Conn.TYPE_PRINT.PrintLine3:
                    // PrintLine3 again pairs with MID_RS232_3_SelectTemp and base 313, the same as
                    // inside the loop; changing one copy without the other splits a port's layouts
                    // across two id blocks.
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid))));
                    mid_digits = 313;
                    break;
                case (int)Conn.TYPE_PRINT.PrintLine4:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid))));
                    mid_digits = 395;
                    break;
                case (int)Conn.TYPE_PRINT.PrintLine5:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid))));
                    mid_digits = 482;
                    break;
                case (int)Conn.TYPE_PRINT.PrintLine6:
                    // With PrintLine6 and mid 2, this adds the select line for the member whose
                    // value is 2, sets the base to 567, and the 50 fields that follow go to 567 to
                    // 616.
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), mid))));
                    mid_digits = 567;
                    break;
            }
            // Same base + n - 1 mapping as above, here for the active layout's 50 fields.
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field1))));
            // From here to Field50 the lines match the loop's field lines. The only difference is
            // that templateVO now holds the active layout.
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 1)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field2))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 2)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field3))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 3)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field4))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 4)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field5))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 5)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field6))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 6)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field7))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 7)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field8))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 8)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field9))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 9)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field10))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 10)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field11))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 11)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field12))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 12)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field13))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 13)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field14))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 14)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field15))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 15)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field16))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 16)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field17))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 17)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field18))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 18)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field19))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 19)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field20))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 20)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field21))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 21)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field22))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 22)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field23))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 23)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field24))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 24)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field25))));
            // With PrintTemplate 2 on PrintLine4, the active layout's Field26 goes to 395 + 25 =
            // 420. Every other layout has already written that same id earlier in the list.
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 25)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field26))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 26)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field27))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 27)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field28))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 28)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field29))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 29)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field30))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 30)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field31))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 31)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field32))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 32)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field33))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 33)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field34))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 34)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field35))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 35)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field36))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 36)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field37))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 37)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field38))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 38)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field39))));
            // Field40 goes to base + 39, which is 521 for base 482.
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 39)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field40))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 40)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field41))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 41)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field42))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 42)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field43))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 43)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field44))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 44)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field45))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 45)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field46))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 46)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field47))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 47)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field48))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 48)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field49))));
            // After this line, each id in the port's field block has been written once per layout,
            // with the active layout's value last in the list.
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + GetMIDValue((object)(mid_digits + 49)) + " " + GetTIDValue(GetEnumName(typeof(TID_Field), templateVO.Field50))));

            // The ten header lines always come from the simple layout and are sent after every
            // field write, to the port's own String MIDs: String n at mid_digits + 50 + n. A null
            // string concatenates as nothing, giving a command with an empty value. Encoding.ASCII
            // turns any character outside ASCII into '?'.
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 51)) + " " + print.TemplateVO_Simple.String1));
            // String2 goes to base + 52, which is 203 for base 151. The value is appended without
            // quoting, so any spaces inside it stay part of the same command line.
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 52)) + " " + print.TemplateVO_Simple.String2));
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 53)) + " " + print.TemplateVO_Simple.String3));
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 54)) + " " + print.TemplateVO_Simple.String4));
            // String5 goes to base + 55, which is 537 for base 482.
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 55)) + " " + print.TemplateVO_Simple.String5));
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 56)) + " " + print.TemplateVO_Simple.String6));
            // These header strings are written once per call rather than once per layout, so the
            // other layouts' String properties are never read by this method.
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 57)) + " " + print.TemplateVO_Simple.String7));
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 58)) + " " + print.TemplateVO_Simple.String8));
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 59)) + " " + print.TemplateVO_Simple.String9));
            // String10 goes to base + 60, the highest id written for a port, for example 627 for
            // base 567. Unlike the field writes, this line uses the WRSTRING keyword and puts the
            // raw text after the id with no GetTIDValue conversion.
            commandList.Add(Encoding.ASCII.GetBytes("WRSTRING " + GetMIDValue((object)(mid_digits + 60)) + " " + print.TemplateVO_Simple.String10));


            // Per layout there is 1 select command plus 50 field writes, followed by 10 string
            // writes. With 6 layouts and a matched port, that is 6 × 51 + 10 = 316 entries.
            return commandList;
        }
    }
}
