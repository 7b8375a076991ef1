/*
 * Builds the ordered text commands for one of six numbered print channels (printType 1 to 6). The
 * commands select a print template, read fifty field slots, and may select a second template at
 * the end. The caller gives the channel, the template to read (next) and the template in use
 * (current); the static method returns a new List<string> and keeps no state between calls. Each
 * command joins the verb WRMID or RDMID with identifiers from GetMIDValue and GetTIDValue,
 * separated by single spaces. The order is fixed: the WRMID select of next, then fifty RDMID
 * reads, then an optional WRMID select of current.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Timers;

namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        //지정 프린터 Artist Field 조회 (배열)
        public static List<string> GetOtherPrintReadCommandList(UInt32 printType, UInt32 next, UInt32 current)
        {
            // The list starts empty and is returned unchanged when printType matches no case. A
            // printType of 0, 7 or any value above 6 gives zero commands, not an exception, so
            // callers must handle an empty list as nothing to send.
            List<string> commandList = new List<string>();

            // The six cases differ only in which channel's MID members they pass to GetMIDValue
            // (MID_RS232_1_* to MID_RS232_6_*). The handling of next and current is the same in
            // every case, so a change to that handling must be made in all six to keep the
            // channels consistent.
            switch (printType)
            {
                // Channel 1 produces 51 commands, or 52 when the restore test below holds. The
                // same two counts apply to each of the other five cases.
                case 1:
                    // Template select for channel 1. The numeric next is passed with the
                    // TID_PrintTemplate enum type to GetEnumName, and the resulting name goes to
                    // GetTIDValue. The text it returns follows the SelectTemp MID after one space,
                    // so the command has the shape "WRMID <mid> <tid>".
                    commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), next)));
                    // The reads run in ascending order from Field1 to Field50, one RDMID per
                    // field, with nothing after the MID. A consumer that pairs replies with
                    // commands by position can map the k-th read after the select to field k; for
                    // example, the third list entry reads Field2.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field1));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field2));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field3));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field4));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field5));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field6));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field7));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field8));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field9));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field10));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field11));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field12));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field13));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field14));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field15));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field16));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field17));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field18));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field19));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field20));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field21));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field22));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field23));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field24));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field25));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field26));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field27));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field28));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field29));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field30));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field31));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field32));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field33));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field34));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field35));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field36));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field37));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field38));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field39));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field40));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field41));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field42));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field43));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field44));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field45));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field46));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field47));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field48));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field49));
                    // Field50 closes the reads. The count of fifty does not depend on next or
                    // current, so every template is read through the same fifty slots.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_Field50));

                    // The restore test holds when next is exactly one below current, or when
                    // current is 0 and next is 5. For current 3 and next 2, 3 - 1 = 2 matches, so
                    // the restore is added. For current 0 and next 5, the first test matches. For
                    // current 2 and next 3, neither test matches and no command follows the reads.
                    // In the default unchecked context the UInt32 subtraction current - 1 wraps to
                    // 4294967295 when current is 0, so only the first test can match a small next
                    // in that case.
                    if ((current == 0 && next == 5) || next == current - 1)
                    {
                        // The restore has the same shape as the first command of this case, with
                        // current in place of next, and it writes to the same SelectTemp MID. It
                        // is appended after all fifty reads, so it is the last entry of the list.
                        commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_1_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), current)));
                    }

                    // Ends channel 1, so the list holds commands for this channel only and never
                    // mixes MIDs from two channels.
                    break;
                // Channel 2 builds the same sequence as channel 1 from the MID_RS232_2 members.
                // For equal next and current, the two lists differ only in the MID text that
                // GetMIDValue returns.
                case 2:
                    // Selects template next on channel 2. The TID text after the MID is produced
                    // exactly as for channel 1, so the same next gives the same TID text on every
                    // channel.
                    commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), next)));
                    // Channel 2 reads start at Field1, in the same ascending order as channel 1.
                    // Code that parses replies by position therefore works unchanged whichever
                    // channel was requested.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field1));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field2));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field3));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field4));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field5));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field6));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field7));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field8));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field9));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field10));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field11));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field12));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field13));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field14));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field15));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field16));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field17));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field18));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field19));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field20));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field21));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field22));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field23));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field24));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field25));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field26));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field27));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field28));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field29));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field30));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field31));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field32));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field33));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field34));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field35));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field36));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field37));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field38));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field39));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field40));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field41));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field42));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field43));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field44));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field45));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field46));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field47));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field48));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field49));
                    // Last read for channel 2. Any restore command is added only after this point,
                    // so it never sits between two reads.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_Field50));

                    // Same restore test as channel 1. For example, current 5 and next 4 adds the
                    // restore because 5 - 1 = 4, while current 4 and next 5 does not, since 4 - 1
                    // = 3 and current is not 0.
                    if ((current == 0 && next == 5) || next == current - 1)
                    {
                        // Writes current to channel 2's SelectTemp MID, the MID that the first
                        // command of this case used for next. This leaves the selection as it was
                        // before the list was built.
                        commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_2_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), current)));
                    }
                    // Channel 2 ends here with 51 or 52 entries. Entry 0 is the select of next,
                    // entries 1 to 50 are Field1 to Field50, and entry 51 is the restore when the
                    // test holds.
                    break;
                // Channel 3 uses the MID_RS232_3 members in the same select, read and restore
                // pattern as the channels before it.
                case 3:
                    // Selects template next on channel 3 through the SelectTemp MID. The value of
                    // current plays no part in this first command.
                    commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), next)));
                    // Fifty reads for channel 3 follow in ascending field order. Their text
                    // depends only on the channel's field MIDs, not on next or current, so the
                    // reads are identical whichever template is selected.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field1));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field2));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field3));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field4));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field5));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field6));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field7));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field8));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field9));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field10));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field11));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field12));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field13));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field14));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field15));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field16));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field17));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field18));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field19));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field20));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field21));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field22));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field23));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field24));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field25));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field26));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field27));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field28));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field29));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field30));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field31));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field32));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field33));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field34));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field35));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field36));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field37));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field38));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field39));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field40));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field41));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field42));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field43));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field44));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field45));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field46));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field47));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field48));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field49));
                    // Field50 ends channel 3's reads, the same fixed stopping point used by every
                    // case.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_Field50));

                    // Restore test for channel 3. With current 1 and next 0, 1 - 1 = 0 matches.
                    // With current 0 and next 0, the first test fails because next is not 5, and
                    // current - 1 wraps to UInt32.MaxValue, which does not match 0, so no restore
                    // is added.
                    if ((current == 0 && next == 5) || next == current - 1)
                    {
                        // Appends the select of current for channel 3, built with the same
                        // GetEnumName and GetTIDValue path as the first command of the case.
                        commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_3_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), current)));
                    }
                    // Channel 3 finishes with the select, fifty reads and at most one restore. The
                    // restore is the only entry whose presence depends on the inputs.
                    break;
                // Channel 4 follows the same pattern with the MID_RS232_4 members. Adding or
                // removing a field read here without doing the same in the other cases would make
                // this channel's list length differ from the others.
                case 4:
                    // Selects template next on channel 4. The select comes first so that every
                    // read in the list follows it.
                    commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), next)));
                    // Channel 4 reads begin. Each RDMID entry carries only the field's MID, with
                    // no template argument, so the template in effect is whatever the preceding
                    // WRMID set.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field1));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field2));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field3));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field4));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field5));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field6));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field7));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field8));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field9));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field10));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field11));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field12));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field13));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field14));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field15));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field16));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field17));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field18));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field19));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field20));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field21));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field22));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field23));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field24));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field25));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field26));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field27));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field28));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field29));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field30));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field31));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field32));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field33));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field34));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field35));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field36));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field37));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field38));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field39));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field40));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field41));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field42));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field43));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field44));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field45));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field46));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field47));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field48));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field49));
                    // Last field read for channel 4. The restore, if added, always comes after
                    // this entry.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_Field50));

                    // Restore test for channel 4. The test does not look at printType, so
                    // identical next and current values lead to the same decision on every
                    // channel. For example, current 4 and next 3 adds the restore, and next equal
                    // to current never does.
                    if ((current == 0 && next == 5) || next == current - 1)
                    {
                        // Writes the template current back through channel 4's SelectTemp MID. It
                        // is added at the end of the list.
                        commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_4_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), current)));
                    }
                    // Channel 4 ends here. Its list has no entries from any other channel, because
                    // each case returns only through this break and the final return.
                    break;
                // Channel 5 builds its commands from the MID_RS232_5 members, in the same order
                // and the same count as channels 1 to 4.
                case 5:
                    // Selects template next on channel 5. For next 5, the enum name that
                    // GetEnumName finds for value 5 is passed to GetTIDValue, just as for any
                    // other next value.
                    commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), next)));
                    // Fifty channel 5 reads follow in Field1 to Field50 order. Together with the
                    // select, they form a fixed 51-entry prefix that callers can rely on
                    // regardless of the inputs.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field1));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field2));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field3));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field4));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field5));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field6));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field7));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field8));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field9));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field10));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field11));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field12));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field13));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field14));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field15));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field16));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field17));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field18));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field19));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field20));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field21));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field22));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field23));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field24));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field25));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field26));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field27));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field28));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field29));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field30));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field31));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field32));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field33));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field34));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field35));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field36));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field37));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field38));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field39));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field40));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field41));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field42));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field43));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field44));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field45));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field46));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field47));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field48));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field49));
                    // Field50 is the last read for channel 5.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_Field50));

                    // Restore test for channel 5. When current is 0 and next is 5, the
                    // short-circuit OR stops at the first test and never evaluates current - 1.
                    // When current is 0 and next is any other value, the subtraction runs and
                    // wraps instead.
                    if ((current == 0 && next == 5) || next == current - 1)
                    {
                        // Adds the final select of current for channel 5, using the same
                        // SelectTemp MID as the opening command of this case.
                        commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_5_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), current)));
                    }
                    // Channel 5 ends with 51 or 52 entries, depending only on the restore test.
                    break;
                // Channel 6 is the highest printType handled. Any larger value skips every case
                // and gets the empty list.
                case 6:
                    // Selects template next on channel 6 through the MID_RS232_6 SelectTemp
                    // member.
                    commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), next)));
                    // Channel 6 reads, from Field1 to Field50, follow the select in the same fixed
                    // order as every other channel.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field1));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field2));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field3));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field4));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field5));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field6));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field7));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field8));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field9));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field10));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field11));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field12));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field13));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field14));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field15));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field16));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field17));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field18));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field19));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field20));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field21));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field22));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field23));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field24));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field25));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field26));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field27));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field28));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field29));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field30));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field31));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field32));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field33));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field34));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field35));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field36));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field37));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field38));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field39));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field40));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field41));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field42));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field43));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field44));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field45));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field46));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field47));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field48));
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field49));
                    // Last read for channel 6, after which only the optional restore can be added.
                    commandList.Add("RDMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_Field50));

                    // Restore test for channel 6, evaluated as in the other cases. For example,
                    // current 6 and next 5 matches because 6 - 1 = 5, and current 0 with next 5
                    // matches through the first test.
                    if ((current == 0 && next == 5) || next == current - 1)
                    {
                        // Writes current back to channel 6's SelectTemp MID as the last entry of
                        // the list.
                        commandList.Add("WRMID " + ARTMenuUtil.GetMIDValue(ARTMenuUtil.MID.MID_RS232_6_SelectTemp) + " " + ARTMenuUtil.GetTIDValue(ARTMenuUtil.GetEnumName(typeof(ARTMenuUtil.TID_PrintTemplate), current)));
                    }
                    // Closes the last case. There is no default branch, so unmatched printType
                    // values fall through to the return with an empty list.
                    break;
            }

            // Returns the list built during this call. Each call creates its own list, so a caller
            // can change or hold the result without affecting later calls.
            return commandList;
        }
    }
}
