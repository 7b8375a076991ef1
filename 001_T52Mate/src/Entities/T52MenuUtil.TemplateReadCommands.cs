/*
 * Builds the text command list used to read one print template's fields from one of six output
 * devices chosen by printType. Each list starts with a WRMID that switches the device's template
 * selection to next, followed by fifty RDMID reads of Field1 to Field50. When next is the template
 * just before current, a final WRMID puts the selection back to current; 5 is treated as the one
 * before 0. The MID, TID and enum-name lookups go through GetMIDValue, GetTIDValue and GetEnumName
 * on the same partial class. The caller receives the strings and decides how to send them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace T52Mate.Entities
{
    public partial class T52MenuUtil
    {
        /// <summary>
        /// printType picks the device block (1 to 6), next is the template index to read, and
        /// current is the index the device had selected before the call. The result is 51 strings
        /// when no restore is added, 52 when one is, and empty for any other printType. No device
        /// I/O happens here; the method only formats commands.
        /// </summary>
        public static List<string> GetOtherPrintReadCommandList(uint printType, uint next, uint current)
        {
            // A new list is made on every call, so each caller gets its own list and can change it
            // freely. It stays empty if printType matches none of the cases below, because the
            // switch has no default branch.
            List<String> cmdList = new List<string>();

            // The six cases have the same shape and differ only in the RS232_n prefix of the MIDs.
            // An edit to one block usually has to be repeated in the other five so the devices
            // stay in step.
            switch (printType)
            {
                // Device 1 uses the MID_RS232_1_* identifiers throughout.
                case 1: //输出格式：DEVICE1
                    // The selection write must come first so that every read after it is sent
                    // while template next is selected. The string is "WRMID", a space, the MID
                    // value, a space, then the TID value from the TID_PrintTemplate name for index
                    // next.
                    cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                    // Reads run in ascending field order, so the read of FieldK sits at list index
                    // K, with the selection write at index 0.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field1));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field2));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field3));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field4));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field5));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field6));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field7));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field8));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field9));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field10));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field11));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field12));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field13));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field14));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field15));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field16));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field17));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field18));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field19));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field20));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field21));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field22));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field23));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field24));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field25));
                    // For example, the read of Field26 is at index 26 and Field50 is at index 50.
                    // Inserting or dropping a line here would shift every later index.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field26));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field27));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field28));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field29));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field30));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field31));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field32));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field33));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field34));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field35));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field36));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field37));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field38));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field39));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field40));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field41));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field42));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field43));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field44));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field45));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field46));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field47));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field48));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field49));
                    // This is the last field read. Without the optional restore below, the list
                    // has 51 entries at this point and ends here.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Field50));

                    // The restore check is true when next is the template just before current.
                    // current - 1 is unsigned, so for current 0 it wraps to 4294967295 in an
                    // unchecked context and can never equal next; the explicit current 0 with next
                    // 5 pair covers that wrap. For example, current 3 with next 2 restores,
                    // current 3 with next 4 does not, and current equal to next does not.
                    if ((current == 0 && next == 5)
                    || (next == current - 1))
                    {//还是设置到原来的模板
                        // The restore write uses the same MID as the first command but passes
                        // current instead of next. It comes after all fifty reads, so those reads
                        // are still sent while next is selected. The list grows to 52 entries.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_1_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                    }

                    // When the restore condition is false, the device is left with next as its
                    // selected template once these commands are sent.
                    break;

                // Device 2 repeats the device 1 sequence with the MID_RS232_2_* identifiers. The
                // selection write, the fifty reads and the restore test keep the same order.
                case 2:  //输出格式：DEVICE2
                    // This write switches device 2's selection to template next before its fields
                    // are read.
                    cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                    // The read of Field1 is at index 1 of the list, right after the selection
                    // write.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field1));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field2));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field3));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field4));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field5));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field6));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field7));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field8));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field9));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field10));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field11));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field12));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field13));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field14));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field15));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field16));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field17));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field18));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field19));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field20));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field21));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field22));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field23));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field24));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field25));
                    // Field26 falls at index 26 here as well, since the layout matches case 1.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field26));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field27));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field28));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field29));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field30));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field31));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field32));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field33));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field34));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field35));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field36));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field37));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field38));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field39));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field40));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field41));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field42));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field43));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field44));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field45));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field46));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field47));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field48));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field49));
                    // The list holds 51 commands after this read.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Field50));

                    // Same test as case 1. current 0 with next 5 restores, while current 1 with
                    // next 0 restores through the ordinary current - 1 branch.
                    if ((current == 0 && next == 5)
                        || (next == current - 1))
                    {//还是设置到原来的模板
                        // This write sets device 2 back to current. It uses
                        // MID_RS232_2_SelectTemp, the same MID as the opening write of this case,
                        // not device 1's.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                    }
                    // The break keeps control from reaching the device 3 block.
                    break;
                // Device 3 follows the same pattern with MID_RS232_3_*. Only the numeric segment
                // of each MID name changes.
                case 3:  //输出格式：DEVICE3
                    // The opening selection write for device 3 uses index next.
                    cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                    // Fifty ascending reads follow, Field1 to Field50, each at the list index
                    // equal to its field number.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field1));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field2));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field3));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field4));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field5));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field6));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field7));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field8));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field9));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field10));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field11));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field12));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field13));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field14));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field15));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field16));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field17));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field18));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field19));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field20));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field21));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field22));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field23));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field24));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field25));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field26));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field27));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field28));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field29));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field30));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field31));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field32));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field33));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field34));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field35));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field36));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field37));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field38));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field39));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field40));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field41));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field42));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field43));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field44));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field45));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field46));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field47));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field48));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field49));
                    // After Field50 the device 3 list has 51 entries.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Field50));

                    // A restore is added only for a one-step move backwards, such as current 4
                    // with next 3, or current 0 with next 5.
                    if ((current == 0 && next == 5)
                        || (next == current - 1))
                    {//还是设置到原来的模板
                        // This write returns device 3 to current after the reads.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                    }
                    // Leaves the switch with the device 3 commands complete.
                    break;
                // Device 4 uses MID_RS232_4_*, in the same shape as the earlier cases.
                case 4:  //输出格式：DEVICE4
                    // This command switches device 4's selection to next and goes first so the
                    // reads see that template.
                    cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                    // Field reads start at index 1 and end with Field50 at index 50.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field1));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field2));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field3));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field4));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field5));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field6));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field7));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field8));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field9));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field10));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field11));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field12));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field13));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field14));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field15));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field16));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field17));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field18));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field19));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field20));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field21));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field22));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field23));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field24));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field25));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field26));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field27));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field28));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field29));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field30));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field31));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field32));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field33));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field34));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field35));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field36));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field37));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field38));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field39));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field40));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field41));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field42));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field43));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field44));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field45));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field46));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field47));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field48));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field49));
                    // The device 4 reads end here, leaving 51 commands so far.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Field50));

                    // For example, current 5 with next 4 restores, but current 5 with next 0 does
                    // not, since the special pair only covers current 0.
                    if ((current == 0 && next == 5)
                        || (next == current - 1))
                    {//还是设置到原来的模板
                        // This appends the 52nd command, which selects current again on device 4.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                    }
                    // Ends the device 4 branch.
                    break;
                // Device 5 uses MID_RS232_5_*. As a printType, 5 selects the device; it is
                // separate from the template index 5 that appears in the restore test.
                case 5:  //输出格式：DEVICE5
                    // This switches device 5 to template next before the reads.
                    cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                    // Reads keep ascending order, so the list index matches the field number.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field1));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field2));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field3));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field4));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field5));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field6));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field7));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field8));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field9));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field10));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field11));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field12));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field13));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field14));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field15));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field16));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field17));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field18));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field19));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field20));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field21));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field22));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field23));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field24));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field25));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field26));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field27));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field28));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field29));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field30));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field31));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field32));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field33));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field34));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field35));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field36));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field37));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field38));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field39));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field40));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field41));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field42));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field43));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field44));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field45));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field46));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field47));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field48));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field49));
                    // This is the last read for device 5. There are 51 entries without a restore.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Field50));

                    // Same one-step-back test: current 2 with next 1 restores, while current 2
                    // with next 3 leaves next selected.
                    if ((current == 0 && next == 5)
                        || (next == current - 1))
                    {//还是设置到原来的模板
                        // This puts device 5's selection back to current, after all its fields
                        // have been read.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                    }
                    // Ends the device 5 branch.
                    break;
                // Device 6 is the highest printType handled. Values 0 or 7 and above fall past
                // every case and produce an empty list.
                case 6:  //输出格式：DEVICE6
                    // This switches device 6's selection to next, using MID_RS232_6_SelectTemp.
                    cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                    // Fifty reads follow, with FieldK at index K as in the other cases.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field1));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field2));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field3));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field4));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field5));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field6));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field7));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field8));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field9));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field10));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field11));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field12));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field13));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field14));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field15));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field16));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field17));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field18));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field19));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field20));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field21));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field22));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field23));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field24));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field25));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field26));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field27));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field28));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field29));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field30));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field31));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field32));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field33));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field34));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field35));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field36));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field37));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field38));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field39));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field40));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field41));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field42));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field43));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field44));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field45));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field46));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field47));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field48));
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field49));
                    // After Field50 the device 6 list has 51 commands.
                    cmdList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Field50));

                    // The restore is added only when next is one step before current, including
                    // the 0-to-5 wrap.
                    if ((current == 0 && next == 5)
                        || (next == current - 1))
                    {//还是设置到原来的模板
                        // The final write returns device 6 to current, making 52 entries.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp) + " " + GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                    }
                    // Ends the last case. No default branch follows, so unmatched printType values
                    // add nothing.
                    break;
            }
            // Returns 51 or 52 commands for printType 1 to 6, or an empty list otherwise, in the
            // order they are meant to be sent.
            return cmdList;
        }
    }
}
