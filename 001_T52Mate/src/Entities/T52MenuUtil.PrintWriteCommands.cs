/*
 * Builds the ordered list of byte-encoded commands that push one print port's template setup to
 * the device: every template's fifty field values, the selected template, and ten text strings.
 * GetPrintWriteCommandList starts at the template just after the selected one and wraps around.
 * For each template it emits a select-template write, then fifty field writes at consecutive MIDs
 * from a per-port base. The selected template is handled last, so the final select-template write
 * in the list carries print.PrintTemplate. MID and TID numbers come from the T52MenuUtil helpers
 * GetMIDValue, GetTIDValue and GetEnumName, and each command is one text line turned into bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace T52Mate.Entities
{
    /// <summary>
    /// Methods for creating the command series that need to be sent to the NewDefender5000 MATE.
    /// These methods will generate the proper commands setting the MIDs from the Menu
    /// settings MATE to the NewDefender5000
    /// </summary>
    public partial class T52MenuUtil
    {
        /// <summary>
        /// Get the commands for synchronizing the printer settings from the Menu MATE to the NewDefender5000
        /// Must use both the print details and the printtype to get the proper printer
        /// </summary>
        public static List<byte[]> GetPrintWriteCommandList(MenuPrintVO print, int printType)
        {
            // Holds the commands in the order they are built. Each entry is one complete command
            // line encoded to bytes, and no line terminator is added here.
            List<byte[]> commandList = new List<byte[]>();

            // Reading PrintTemplate requires print to be non-null. The value must also be below
            // the number of TID_PrintTemplate names, because nextPrintTemplateValue is always
            // reduced below that count and the loop below only stops when the two are equal.
            uint currentPrintTemplateValue = print.PrintTemplate;
            // Starts one step after the selected template and wraps to zero at the end of the
            // enum. Example with six names and PrintTemplate = 5: (5 + 1) % 6 = 0, so the loop
            // visits 0, 1, 2, 3, 4 and stops on reaching 5. With a single name, next equals
            // current at once and the loop body never runs.
            uint nextPrintTemplateValue = ((currentPrintTemplateValue + 1) % (uint)Enum.GetNames(typeof(T52MenuUtil.TID_PrintTemplate)).Length);
            // Base MID of the current port's fifty field slots, set by the printType switch. It
            // stays 0 until a printType from 1 to 6 has been matched, and the string writes at the
            // end also offset from it.
            uint customTemplateMID = 0;
            // Holds the template whose fields are written next. Only the index switches assign it,
            // so an index outside 0 to 5 keeps the previous template, or null if none has been
            // chosen yet.
            MenuTemplateVO templateVO = null;

            // Store the templates other than the selected one
            while (currentPrintTemplateValue != nextPrintTemplateValue)
            {
                // Maps the template index to the template object on print: 0 is the simple
                // template and 1 to 5 are the custom ones. This order must agree with
                // TID_PrintTemplate, because the same number is turned into the template name for
                // the select write below.
                switch (nextPrintTemplateValue)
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

                // Chooses the port from printType 1 to 6. It emits a WRMID on that port's
                // select-template MID and sets the port's field base. The select write must come
                // before the fifty field writes, because every template on a port reuses the same
                // field MIDs and only this preceding write tells their batches apart.
                switch (printType)
                {
                    // The select value comes from nextPrintTemplateValue through GetEnumName and
                    // GetTIDValue, so it names the template whose fields follow.
                    case 1:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_1_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), nextPrintTemplateValue))));
                        // Port 1's fifty fields occupy MIDs 152 to 201, and its strings 203 to
                        // 212. The other cases follow the same pattern from their own bases.
                        customTemplateMID = 152;
                        break;
                    case 2:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_2_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate),nextPrintTemplateValue ))));
                        // Port 2 fields run from 234 to 283, and its strings from 285 to 294.
                        customTemplateMID = 234;
                        break;
                    case 3:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_3_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), nextPrintTemplateValue ))));
                        // Port 3 fields run from 316 to 365, and its strings from 367 to 376.
                        customTemplateMID = 316;
                        break;
                    case 4:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_4_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), nextPrintTemplateValue ))));
                        // Port 4 fields run from 399 to 448, and its strings from 450 to 459.
                        customTemplateMID = 399;
                        break;
                    case 5:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_5_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), nextPrintTemplateValue ))));
                        // Port 5 fields run from 487 to 536, and its strings from 538 to 547.
                        customTemplateMID = 487;
                        break;
                    case 6:
                        commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_6_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), nextPrintTemplateValue ))));
                        // Port 6 fields run from 576 to 625, and its strings from 627 to 636.
                        customTemplateMID = 576;
                        break;
                    // Any other printType adds no select write and leaves customTemplateMID
                    // unchanged, so the field writes below use whatever base was set before.
                    default:
                        break;
                }
                // Writes Field1 to Field50 of templateVO to base + 0 through base + 49. Each write
                // is WRMID followed by the TID that GetTIDValue returns for the TID_Field name
                // GetEnumName gives for the stored value. Example for port 2: Field1 goes to MID
                // 234 and Field50 to MID 283.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field1))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 1) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field2))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 2) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field3))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 3) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field4))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 4) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field5))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 5) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field6))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 6) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field7))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 7) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field8))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 8) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field9))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 9) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field10))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 10) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field11))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 11) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field12))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 12) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field13))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 13) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field14))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 14) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field15))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 15) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field16))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 16) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field17))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 17) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field18))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 18) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field19))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 19) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field20))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 20) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field21))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 21) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field22))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 22) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field23))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 23) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field24))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 24) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field25))));
                // Each FieldN uses base + N - 1, so Field26 sits at offset 25. Inserting or
                // reordering one of these lines shifts every later slot.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 25) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field26))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 26) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field27))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 27) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field28))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 28) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field29))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 29) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field30))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 30) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field31))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 31) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field32))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 32) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field33))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 33) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field34))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 34) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field35))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 35) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field36))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 36) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field37))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 37) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field38))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 38) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field39))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 39) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field40))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 40) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field41))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 41) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field42))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 42) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field43))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 43) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field44))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 44) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field45))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 45) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field46))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 46) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field47))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 47) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field48))));
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 48) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field49))));
                // After this line the template has added 51 commands when printType is 1 to 6 (one
                // select plus fifty fields), or 50 commands otherwise.
                commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 49) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field50))));

                // Advances with the same wraparound as the first step. When this reaches
                // currentPrintTemplateValue the loop ends, so each template other than the
                // selected one is written once.
                nextPrintTemplateValue = (nextPrintTemplateValue + 1) % (uint)Enum.GetNames(typeof(T52MenuUtil.TID_PrintTemplate)).Length;
            }

            // Store the select template value
            switch (currentPrintTemplateValue)
            {
                // The selected template is mapped with the same index table after the loop. Its
                // select write is therefore the last select-template write in the list, and it
                // names print.PrintTemplate.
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

            // Same port mapping as inside the loop, but the select value is built from
            // currentPrintTemplateValue. customTemplateMID is set again here, and the string
            // writes after the fields use this base.
            switch (printType)
            {
                case 1:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_1_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), currentPrintTemplateValue))));
                    customTemplateMID = 152;
                    break;
                case 2:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_2_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), currentPrintTemplateValue))));
                    customTemplateMID = 234;
                    break;
                case 3:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_3_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), currentPrintTemplateValue))));
                    customTemplateMID = 316;
                    break;
                case 4:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_4_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), currentPrintTemplateValue))));
                    customTemplateMID = 399;
                    break;
                case 5:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_5_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), currentPrintTemplateValue))));
                    customTemplateMID = 487;
                    break;
                case 6:
                    commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(T52MenuUtil.MID.MID_RS232_6_SelectTemp) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_PrintTemplate), currentPrintTemplateValue))));
                    customTemplateMID = 576;
                    break;
                // For a printType outside 1 to 6, the base stays as the loop last left it, or 0 if
                // the loop did not run.
                default:
                    break;
            }

            // Fifty field writes for the selected template, using the same offsets as in the loop.
            // Only the template object and its preceding select value differ from the earlier
            // batches.
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field1))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 1) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field2))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 2) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field3))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 3) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field4))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 4) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field5))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 5) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field6))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 6) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field7))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 7) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field8))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 8) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field9))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 9) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field10))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 10) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field11))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 11) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field12))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 12) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field13))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 13) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field14))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 14) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field15))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 15) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field16))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 16) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field17))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 17) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field18))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 18) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field19))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 19) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field20))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 20) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field21))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 21) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field22))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 22) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field23))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 23) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field24))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 24) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field25))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 25) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field26))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 26) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field27))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 27) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field28))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 28) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field29))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 29) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field30))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 30) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field31))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 31) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field32))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 32) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field33))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 33) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field34))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 34) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field35))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 35) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field36))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 36) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field37))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 37) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field38))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 38) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field39))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 39) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field40))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 40) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field41))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 41) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field42))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 42) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field43))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 43) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field44))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 44) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field45))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 45) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field46))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 46) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field47))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 47) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field48))));
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 48) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field49))));
            // This is the last WRMID in the list; everything after it is a WRSTRING.
            commandList.Add(Encoding.ASCII.GetBytes("WRMID " + T52MenuUtil.GetMIDValue(customTemplateMID + 49) + " " + T52MenuUtil.GetTIDValue(T52MenuUtil.GetEnumName(typeof(T52MenuUtil.TID_Field), templateVO.Field50))));

            // Store the string values. Each port's String1 to String10 follow its Field50 after
            // one MID, so String n is at customTemplateMID + 50 + n (203 to 212 for port 1).
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 51) + " " + print.TemplateVO_Simple.String1));
            // These WRSTRING lines are encoded as UTF-8, while the WRMID lines use ASCII.
            // Characters outside ASCII in the text therefore reach the device as multi-byte
            // sequences instead of being replaced with '?'. The text follows one space, and a null
            // string concatenates as empty, leaving the command ending in that space.
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 52) + " " + print.TemplateVO_Simple.String2));
            // All ten strings come from TemplateVO_Simple whichever template is selected. They are
            // written once per call, for the port chosen by printType only.
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 53) + " " + print.TemplateVO_Simple.String3));
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 54) + " " + print.TemplateVO_Simple.String4));
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 55) + " " + print.TemplateVO_Simple.String5));
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 56) + " " + print.TemplateVO_Simple.String6));
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 57) + " " + print.TemplateVO_Simple.String7));
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 58) + " " + print.TemplateVO_Simple.String8));
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 59) + " " + print.TemplateVO_Simple.String9));
            // String10 lands at base + 60, the highest MID this method writes for a port. Example
            // for port 3: 316 + 60 = 376.
            commandList.Add(Encoding.UTF8.GetBytes("WRSTRING " + T52MenuUtil.GetMIDValue(customTemplateMID + 60) + " " + print.TemplateVO_Simple.String10));

            // Returns the commands in build order: the non-selected templates first, then the
            // selected one, then the ten strings. For six templates and a printType of 1 to 6 that
            // is 6 × 51 + 10 = 316 commands. Nothing is sent from this method.
            return commandList;
        }
    }
}
