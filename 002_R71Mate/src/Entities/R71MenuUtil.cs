/*
 * Builds, as plain strings, the command list that switches one of four print blocks to another
 * print template, reads that block's fifty fields, and may switch it back.
 * GetReadOtherPrintTemplateList picks the block from printType and emits one "WRMID" write of
 * template next, then fifty "RDMID" reads in field order. It adds a second "WRMID" write of
 * current only when next sits directly below current, or when current is 0 and next is 5.
 * Initialize stores an R71MenuVO in a shared static field that the list-building method does not
 * read, so the two calls may come in either order.
 */
using System.Collections.Generic;

namespace R71Mate.Entities
{
    /// <summary>
    /// Used for creating list of commands for reading submenus
    /// </summary>
    public partial class R71MenuUtil
    {
        #region Enumerations

        /// <summary>
        /// Balance.CommandListType: the list is sent as reads (1) or writes (2).
        /// </summary>
        public enum COMMAND_LIST_TYPE
        {
            /// <summary>
            /// READ is pinned to 1 so the values start at 1 rather than at the default 0.
            /// </summary>
            READ = 1,
            /// <summary>
            /// WRITE has no explicit value, so it takes READ plus one and is 2; a member inserted
            /// between them would shift it.
            /// </summary>
            WRITE
        }

        /// <summary>
        /// Balance's ReadType of a print read (the print type 1 to 3).
        /// </summary>
        public enum COMMAND_LIST_PRINT_TYPE
        {
            /// <summary>
            /// READ1 is pinned to 1 so each member's value equals the print type number it names.
            /// </summary>
            READ1 = 1,
            /// <summary>
            /// READ2 gets 2 by counting on from READ1; GetReadOtherPrintTemplateList takes a plain
            /// uint and compares it with the literals 1 to 4, so a member cast to uint lands on the
            /// case with the same number.
            /// </summary>
            READ2,
            /// <summary>
            /// READ3 is 3, the last member; the list method's switch also has a case 4, which can
            /// only be reached by passing the number 4 directly.
            /// </summary>
            READ3
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Static, so one value is shared by every caller in the process; Initialize replaces it on
        /// each call and the last call wins. Nothing in GetReadOtherPrintTemplateList depends on
        /// it.
        /// </summary>
        private static R71MenuVO m_R71MenuVO;

        #endregion

        #region Public Methods

        /// <summary>
        /// Stores the given reference as it is, with no null check, so passing null leaves the
        /// shared field null; a later call overwrites the earlier value rather than merging with
        /// it.
        /// </summary>
        public static void Initialize(R71MenuVO r71MenuVO)
        {
            m_R71MenuVO = r71MenuVO;

        }

        /// <summary>
        /// Returns a new list on each call, so the caller owns it. printType chooses the block,
        /// next is the template number written first, and current is the template number that may
        /// be written back at the end. Each template number goes through GetEnumName with
        /// typeof(TID_PrintTemplate) and then GetTIDValue to form the value text. For printType 1
        /// to 4 the list holds 51 entries, or 52 when the restore condition holds; for any other
        /// printType it is empty.
        /// </summary>
        public static List<string> GetReadOtherPrintTemplateList(uint printType, uint next, uint current)
        {
            // Starts empty; if printType matches no case, this empty list is what the method
            // returns.
            List<string> cmdList = new List<string>();

            // There is no default branch: print types outside 1 to 4, including 0, add nothing and
            // do not throw.
            switch(printType)
            {
                // Print type 1 uses the first block, with PrinterTemp at MID 146 and its fields at
                // 148 to 197.
                case 1:
                   // The first entry is a write built as "WRMID", a space, the block's PrinterTemp
                   // MID, a space, and the value derived from next. It is placed before the reads
                   // so that, when the list is sent in order, the template change comes before
                   // every field read.
                   cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_1_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                   // Field1 to Field50 are read, in ascending order. Each read is "RDMID"
                   // followed by a space and the MID value.
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field1));
                   // Each read line is identical apart from the field member; the index in the
                   // member name and the position among the reads both run from 1 to 50 with no
                   // gaps.
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field2));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field3));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field4));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field5));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field6));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field7));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field8));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field9));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field10));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field11));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field12));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field13));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field14));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field15));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field16));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field17));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field18));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field19));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field20));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field21));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field22));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field23));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field24));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field25));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field26));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field27));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field28));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field29));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field30));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field31));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field32));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field33));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field34));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field35));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field36));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field37));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field38));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field39));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field40));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field41));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field42));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field43));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field44));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field45));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field46));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field47));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field48));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field49));
                   // Field50 closes the reads; together with the opening write, the list now holds
                   // 51 entries.
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Field50));
                   // && binds tighter than ||, so this reads as (current == 0 && next == 5) ||
                   // (next == current - 1). Both values are uint, so with current 0 the
                   // subtraction wraps to uint.MaxValue in an unchecked context, and the right
                   // side would match only that value; the left clause is what covers current 0.
                   // Worked cases: current 3 with next 2 restores, current 0 with next 5 restores,
                   // current 2 with next 3 does not, and current 0 with next 4 does not.
                   if(current == 0 && next == 5 || next == current-1)
                   {
                        // The restore write uses the same PrinterTemp MID as the opening write but
                        // builds its value from current instead of next, which sets the block back
                        // to template current after the reads.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_1_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                   }
                // A break is required here, because C# does not allow a non-empty case to fall
                // through into case 2.
                break;
                // Print type 2 uses the second block, with PrinterTemp at MID 246 and its fields
                // at 248 to 297.
                case 2:
                   // Same layout as case 1, but every MID comes from the MID_Print_2_ members; the
                   // four cases are separate copies, so any change to the command format or order
                   // must be made in each of them.
                   cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_2_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                   // Reads Field1 to Field50 of the second block in ascending order, after the
                   // template write above.
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field1));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field2));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field3));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field4));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field5));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field6));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field7));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field8));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field9));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field10));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field11));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field12));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field13));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field14));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field15));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field16));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field17));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field18));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field19));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field20));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field21));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field22));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field23));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field24));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field25));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field26));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field27));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field28));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field29));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field30));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field31));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field32));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field33));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field34));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field35));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field36));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field37));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field38));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field39));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field40));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field41));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field42));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field43));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field44));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field45));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field46));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field47));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field48));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field49));
                   // This is the last of the fifty reads for block 2, bringing the entry count to
                   // 51, as in case 1.
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Field50));
                   // The restore condition is repeated word for word from case 1; the four copies
                   // must stay identical for the blocks to behave alike.
                   if(current == 0 && next == 5 || next == current-1)
                   {
                        // Writes current back to block 2's PrinterTemp, mirroring the opening
                        // write.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_2_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                   }
                break;
                // Print type 3 uses the third block, with PrinterTemp at MID 346 and its fields
                // at 348 to 397.
                case 3:
                   // Block 3 follows the same pattern using the MID_Print_3_ members: one write of
                   // next, fifty reads, then the optional restore.
                   cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_3_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                   // The reads begin with Field1 of block 3 and end with Field50.
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field1));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field2));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field3));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field4));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field5));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field6));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field7));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field8));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field9));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field10));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field11));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field12));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field13));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field14));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field15));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field16));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field17));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field18));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field19));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field20));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field21));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field22));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field23));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field24));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field25));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field26));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field27));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field28));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field29));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field30));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field31));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field32));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field33));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field34));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field35));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field36));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field37));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field38));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field39));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field40));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field41));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field42));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field43));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field44));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field45));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field46));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field47));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field48));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field49));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Field50));
                   // This is the restore check for block 3; see case 1 for how the uint comparison
                   // behaves when current is 0.
                   if(current == 0 && next == 5 || next == current-1)
                   {
                        // Writes current back to block 3's PrinterTemp.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_3_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                   }
                break;
                // Print type 4 uses the fourth block, with PrinterTemp at MID 451 and its fields
                // at 453 to 502.
                case 4:
                   // Case 4 has no matching COMMAND_LIST_PRINT_TYPE member, so it is reached only
                   // by passing 4 as a number; otherwise it mirrors the other cases, using the
                   // MID_Print_4_ members.
                   cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_4_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), next)));
                   // Fifty reads of block 4 follow, starting with Field1.
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field1));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field2));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field3));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field4));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field5));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field6));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field7));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field8));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field9));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field10));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field11));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field12));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field13));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field14));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field15));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field16));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field17));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field18));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field19));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field20));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field21));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field22));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field23));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field24));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field25));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field26));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field27));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field28));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field29));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field30));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field31));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field32));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field33));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field34));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field35));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field36));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field37));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field38));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field39));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field40));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field41));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field42));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field43));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field44));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field45));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field46));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field47));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field48));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field49));
                   cmdList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Field50));
                   // The restore check for block 4 is identical to the other three.
                   if(current == 0 && next == 5 || next == current-1)
                   {
                        // Writes current back to block 4's PrinterTemp, which makes this case's
                        // list 52 entries long.
                        cmdList.Add("WRMID " + GetMIDValue(MID.MID_Print_4_PrinterTemp) + " " +
                        GetTIDValue(GetEnumName(typeof(TID_PrintTemplate), current)));
                   }
                // Ends case 4; the switch has no later case.
                break;
            }
            // The list is returned as built; nothing in this method sends it.
            return cmdList;
        }
        #endregion
    }
}
