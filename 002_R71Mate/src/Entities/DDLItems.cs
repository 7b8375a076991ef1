/*
 * Holds one fixed set of choices per setting as public static string lists, and fills all of them
 * from UserMessage members in one call to Initialize. Every list is empty until Initialize runs,
 * so it has to be called before any list is read. Initialize clears each list before adding to it,
 * so calling it again replaces the contents instead of appending. It also keeps the same List
 * instances, so a reference taken earlier sees the new contents. Several lists reuse, cut short or
 * reorder the same UserMessage group instead of having their own.
 */
using R71Mate.UserMessages;
using System.Collections.Generic;

namespace R71Mate.Entities
{
    /// <summary>
    /// Every member is static, so all of its state is shared by every caller in the process, and no
    /// instance is needed to use it.
    /// </summary>
    public class DDLItems
    {
        #region List
        /// <summary>
        /// Each list is created empty when the type loads and gets its items only from Initialize.
        /// The fields are public and not readonly, so other code can assign a new list or edit the
        /// items. Initialize clears and fills whichever instance a field holds at the time it runs.
        /// </summary>
        public static List<string> LanguageList = new List<string>();
        public static List<string> PowerOnUnitList = new List<string>();
        public static List<string> Capacity2UnitList = new List<string>();
        public static List<string> Graduation2List = new List<string>();
        public static List<string> StabilityList = new List<string>();
        public static List<string> ZeroRangeList = new List<string>();
        public static List<string> FilterLevelList = new List<string>();
        public static List<string> AZTList = new List<string>();
        public static List<string> WeighingExtInList = new List<string>();
        public static List<string> CountingExtInList = new List<string>();
        public static List<string> CheckWeighExtInList = new List<string>();
        public static List<string> FormulationExtInList = new List<string>();
        public static List<string> FillingExtInList = new List<string>();
        public static List<string> DynamicExtInList = new List<string>();
        public static List<string> WeighingExtOutList = new List<string>();
        public static List<string> CountingExtOutList = new List<string>();
        public static List<string> CheckWeighExtOutList = new List<string>();
        public static List<string> FormulationExtOutList = new List<string>();
        public static List<string> FillingExtOutList = new List<string>();
        public static List<string> DynamicExtOutList = new List<string>();
        public static List<string> DateFormatList = new List<string>();
        public static List<string> TimeFormatList = new List<string>();
        public static List<string> AutoPrintList = new List<string>();
        /// <summary>
        /// Holds a shortened copy of the AutoPrintList group that Initialize fills separately; it
        /// is not a view onto AutoPrintList.
        /// </summary>
        public static List<string> AutoPrintList2 = new List<string>();
        public static List<string> WhenStblList = new List<string>();
        public static List<string> ContinousList = new List<string>();
        public static List<string> LineFeedList = new List<string>();
        public static List<string> EditTemplateList = new List<string>();
        public static List<string> EditFieldList = new List<string>();
        public static List<string> PrintCountList = new List<string>();
        public static List<string> AccPrintList = new List<string>();
        public static List<string> PlatformList = new List<string>();
        public static List<string> RS232BaudRateList = new List<string>();
        /// <summary>
        /// Holds a subset of the RS232 baud group, filled by its own Add calls in Initialize.
        /// </summary>
        public static List<string> USBBaudRateList = new List<string>();
        public static List<string> ParityDataList = new List<string>();
        public static List<string> StopBitsList = new List<string>();
        public static List<string> HandshakeList = new List<string>();
        public static List<string> DataBitsList = new List<string>();
        public static List<string> ParityList = new List<string>();
        public static List<string> ExpandDisplayList = new List<string>();
        /// <summary>
        /// Holds the first part of the ExpandDisplayList group, filled by its own Add calls.
        /// </summary>
        public static List<string> ExpandDisplayList2 = new List<string>();
        public static List<string> ExponentList = new List<string>();
        public static List<string> LSDList = new List<string>();
        public static List<string> PrintOptionsList = new List<string>();
        public static List<string> PrintTemplateList = new List<string>();
        public static List<string> PrintCalDataList = new List<string>();
        public static List<string> LockKeyList = new List<string>();
        public static List<string> UserPasswordNotificationList = new List<string>();
        public static List<string> UserMinLengthList = new List<string>();
        public static List<string> UserComplexityList = new List<string>();
        public static List<string> IOTypeList = new List<string>();
        #endregion

        /// <summary>
        /// Rebuilds all 51 lists in a fixed order. Each block clears its list and then appends
        /// UserMessage members, so a list's item order, and therefore each item's index, is exactly
        /// the order of its Add calls. The values are read when the method runs, so a second call
        /// picks up any change in what UserMessage returns. Clear runs first in every block, so
        /// nothing from an earlier call is left behind.
        /// </summary>
        public static void Initialize()
        {
            //G02
            LanguageList.Clear();
            // Ten entries in numeric order, G02001 to G02010, so index 0 holds G02001 and index 9
            // holds G02010.
            LanguageList.Add(UserMessage.G02001);
            LanguageList.Add(UserMessage.G02002); 
            LanguageList.Add(UserMessage.G02003); 
            LanguageList.Add(UserMessage.G02004); 
            LanguageList.Add(UserMessage.G02005); 
            LanguageList.Add(UserMessage.G02006); 
            LanguageList.Add(UserMessage.G02007); 
            LanguageList.Add(UserMessage.G02008); 
            LanguageList.Add(UserMessage.G02009); 
            LanguageList.Add(UserMessage.G02010);
            //G03
            PowerOnUnitList.Clear();
            // Seven entries, G03001 to G03007, in numeric order; index n holds G0300(n+1).
            PowerOnUnitList.Add(UserMessage.G03001);
            PowerOnUnitList.Add(UserMessage.G03002);
            PowerOnUnitList.Add(UserMessage.G03003);
            PowerOnUnitList.Add(UserMessage.G03004);
            PowerOnUnitList.Add(UserMessage.G03005);
            PowerOnUnitList.Add(UserMessage.G03006);
            PowerOnUnitList.Add(UserMessage.G03007);
            //G25
            Capacity2UnitList.Clear();
            {
                // The braces around these adds make a plain block with no condition, so both adds
                // always run, just as they would without the braces.
                Capacity2UnitList.Add(UserMessage.G25001);
                Capacity2UnitList.Add(UserMessage.G25002);
            }
            //G26
            Graduation2List.Clear();
            // Seventeen entries in numeric order; for example, index 16 holds G26017.
            Graduation2List.Add(UserMessage.G26001);
            Graduation2List.Add(UserMessage.G26002);
            Graduation2List.Add(UserMessage.G26003);
            Graduation2List.Add(UserMessage.G26004);
            Graduation2List.Add(UserMessage.G26005);
            Graduation2List.Add(UserMessage.G26006);
            Graduation2List.Add(UserMessage.G26007);
            Graduation2List.Add(UserMessage.G26008);
            Graduation2List.Add(UserMessage.G26009);
            Graduation2List.Add(UserMessage.G26010);
            Graduation2List.Add(UserMessage.G26011);
            Graduation2List.Add(UserMessage.G26012);
            Graduation2List.Add(UserMessage.G26013);
            Graduation2List.Add(UserMessage.G26014);
            Graduation2List.Add(UserMessage.G26015);
            Graduation2List.Add(UserMessage.G26016);
            Graduation2List.Add(UserMessage.G26017);
            //G04
            StabilityList.Clear();
            // Four entries, G04001 to G04004; the G05, G06 and G07 blocks below follow the same
            // numeric pattern with two, three and four entries.
            StabilityList.Add(UserMessage.G04001);
            StabilityList.Add(UserMessage.G04002);
            StabilityList.Add(UserMessage.G04003);
            StabilityList.Add(UserMessage.G04004);
            //G05
            ZeroRangeList.Clear();
            ZeroRangeList.Add(UserMessage.G05001);
            ZeroRangeList.Add(UserMessage.G05002);
            //G06
            FilterLevelList.Clear();
            FilterLevelList.Add(UserMessage.G06001);
            FilterLevelList.Add(UserMessage.G06002);
            FilterLevelList.Add(UserMessage.G06003);
            //G07
            AZTList.Clear();
            AZTList.Add(UserMessage.G07001);
            AZTList.Add(UserMessage.G07002);
            AZTList.Add(UserMessage.G07003);
            AZTList.Add(UserMessage.G07004);
            //G08
            WeighingExtInList.Clear();
            // The G08 group feeds six ext-in lists, and each has seven entries. Weighing, Counting
            // and CheckWeigh get the same G08001 to G08007. Formulation shares only G08001 to
            // G08004 and differs from index 4 on. Filling and Dynamic share G08001 to G08005 and
            // differ from index 5 on.
            WeighingExtInList.Add(UserMessage.G08001);
            WeighingExtInList.Add(UserMessage.G08002);
            WeighingExtInList.Add(UserMessage.G08003);
            WeighingExtInList.Add(UserMessage.G08004);
            WeighingExtInList.Add(UserMessage.G08005);
            WeighingExtInList.Add(UserMessage.G08006);
            WeighingExtInList.Add(UserMessage.G08007);
            //G09
            WeighingExtOutList.Clear();
            // The Weighing, Counting, Formulation and Dynamic out lists all get G09001 to G09003.
            // The CheckWeigh and Filling out lists have five entries each, starting with G09001
            // and then their own codes.
            WeighingExtOutList.Add(UserMessage.G09001);
            WeighingExtOutList.Add(UserMessage.G09002);
            WeighingExtOutList.Add(UserMessage.G09003);
            //G08
            CountingExtInList.Clear();
            // Repeats the Weighing in set with its own Add calls. A change to one of these blocks
            // does not carry over to the lists that look the same.
            CountingExtInList.Add(UserMessage.G08001);
            CountingExtInList.Add(UserMessage.G08002);
            CountingExtInList.Add(UserMessage.G08003);
            CountingExtInList.Add(UserMessage.G08004);
            CountingExtInList.Add(UserMessage.G08005);
            CountingExtInList.Add(UserMessage.G08006);
            CountingExtInList.Add(UserMessage.G08007);
            //G09
            CountingExtOutList.Clear();
            CountingExtOutList.Add(UserMessage.G09001);
            CountingExtOutList.Add(UserMessage.G09002);
            CountingExtOutList.Add(UserMessage.G09003);
            //G08
            CheckWeighExtInList.Clear();
            // The same seven G08 entries as the Weighing and Counting in lists.
            CheckWeighExtInList.Add(UserMessage.G08001);
            CheckWeighExtInList.Add(UserMessage.G08002);
            CheckWeighExtInList.Add(UserMessage.G08003);
            CheckWeighExtInList.Add(UserMessage.G08004);
            CheckWeighExtInList.Add(UserMessage.G08005);
            CheckWeighExtInList.Add(UserMessage.G08006);
            CheckWeighExtInList.Add(UserMessage.G08007);
            //G09
            CheckWeighExtOutList.Clear();
            // Only index 0 matches the other out lists. Index 1 here holds G09004, while the
            // Weighing out list holds G09002 at that index. Indices 1 to 4 run G09004 to G09007.
            CheckWeighExtOutList.Add(UserMessage.G09001);
            CheckWeighExtOutList.Add(UserMessage.G09004);
            CheckWeighExtOutList.Add(UserMessage.G09005);
            CheckWeighExtOutList.Add(UserMessage.G09006);
            CheckWeighExtOutList.Add(UserMessage.G09007);
            //G08
            FormulationExtInList.Clear();
            FormulationExtInList.Add(UserMessage.G08001);
            FormulationExtInList.Add(UserMessage.G08002);
            FormulationExtInList.Add(UserMessage.G08003);
            FormulationExtInList.Add(UserMessage.G08004);
            // Index 4 onward holds G08008, G08009 and G08010, which no other list in this method
            // uses.
            FormulationExtInList.Add(UserMessage.G08008);
            FormulationExtInList.Add(UserMessage.G08009);
            FormulationExtInList.Add(UserMessage.G08010);
            //G09
            FormulationExtOutList.Clear();
            FormulationExtOutList.Add(UserMessage.G09001);
            FormulationExtOutList.Add(UserMessage.G09002);
            FormulationExtOutList.Add(UserMessage.G09003);
            //G08
            FillingExtInList.Clear();
            FillingExtInList.Add(UserMessage.G08001);
            FillingExtInList.Add(UserMessage.G08002);
            FillingExtInList.Add(UserMessage.G08003);
            FillingExtInList.Add(UserMessage.G08004);
            FillingExtInList.Add(UserMessage.G08005);
            // Index 5 holds G08011 and index 6 holds G08014. G08012 and G08013 are skipped here
            // and go to the Dynamic in list instead.
            FillingExtInList.Add(UserMessage.G08011);
            FillingExtInList.Add(UserMessage.G08014);
            //G09
            FillingExtOutList.Clear();
            FillingExtOutList.Add(UserMessage.G09001);
            // After G09001 come G09008 to G09011, so for example index 2 holds G09009.
            FillingExtOutList.Add(UserMessage.G09008);
            FillingExtOutList.Add(UserMessage.G09009);
            FillingExtOutList.Add(UserMessage.G09010);
            FillingExtOutList.Add(UserMessage.G09011);
            //G08
            DynamicExtInList.Clear();
            DynamicExtInList.Add(UserMessage.G08001);
            DynamicExtInList.Add(UserMessage.G08002);
            DynamicExtInList.Add(UserMessage.G08003);
            DynamicExtInList.Add(UserMessage.G08004);
            DynamicExtInList.Add(UserMessage.G08005);
            // Index 5 holds G08012 and index 6 holds G08013, the two codes that the Filling in
            // list skips.
            DynamicExtInList.Add(UserMessage.G08012);
            DynamicExtInList.Add(UserMessage.G08013);
            // The Dynamic out list has no group comment above it, but it takes the same three G09
            // entries as the Weighing out list.
            DynamicExtOutList.Clear();
            DynamicExtOutList.Add(UserMessage.G09001);
            DynamicExtOutList.Add(UserMessage.G09002);
            DynamicExtOutList.Add(UserMessage.G09003);
            //G10
            DateFormatList.Clear();
            // Three date entries followed by two time entries, each in numeric order within its
            // group.
            DateFormatList.Add(UserMessage.G10001);
            DateFormatList.Add(UserMessage.G10002);
            DateFormatList.Add(UserMessage.G10003);
            //G11
            TimeFormatList.Clear();
            TimeFormatList.Add(UserMessage.G11001);
            TimeFormatList.Add(UserMessage.G11002);
            //G12
            AutoPrintList.Clear();
            // Five entries, G12001 to G12005.
            AutoPrintList.Add(UserMessage.G12001);
            AutoPrintList.Add(UserMessage.G12002);
            AutoPrintList.Add(UserMessage.G12003);
            AutoPrintList.Add(UserMessage.G12004);
            AutoPrintList.Add(UserMessage.G12005);
            //G12-2
            AutoPrintList2.Clear();
            {
                // The first three G12 entries, inside a plain unconditional block. Index i here
                // holds the same member as index i in AutoPrintList for i from 0 to 2, and G12004
                // and G12005 are left out.
                AutoPrintList2.Add(UserMessage.G12001);
                AutoPrintList2.Add(UserMessage.G12002);
                AutoPrintList2.Add(UserMessage.G12003);
            }
            //G13
            WhenStblList.Clear();
            // Two entries each for the G13 and G14 blocks.
            WhenStblList.Add(UserMessage.G13001);
            WhenStblList.Add(UserMessage.G13002);
            //G14
            LineFeedList.Clear();
            LineFeedList.Add(UserMessage.G14001);
            LineFeedList.Add(UserMessage.G14002);
            //G15
            PrintTemplateList.Clear();
            // G15002 is not added, so the list has six entries and index 1 holds G15003, not
            // G15002. The braces that follow make a plain block that always runs.
            PrintTemplateList.Add(UserMessage.G15001);
            {
                PrintTemplateList.Add(UserMessage.G15003);
                PrintTemplateList.Add(UserMessage.G15004);
                PrintTemplateList.Add(UserMessage.G15005);
                PrintTemplateList.Add(UserMessage.G15006);
                PrintTemplateList.Add(UserMessage.G15007);
            }
            //G16
            PrintCountList.Clear();
            // Three entries each for the G16, G17 and G18 blocks, in numeric order.
            PrintCountList.Add(UserMessage.G16001);
            PrintCountList.Add(UserMessage.G16002);
            PrintCountList.Add(UserMessage.G16003);
            //G17
            AccPrintList.Clear();
            AccPrintList.Add(UserMessage.G17001);
            AccPrintList.Add(UserMessage.G17002);
            AccPrintList.Add(UserMessage.G17003);
            //G18
            PlatformList.Clear();
            PlatformList.Add(UserMessage.G18001);
            PlatformList.Add(UserMessage.G18002);
            PlatformList.Add(UserMessage.G18003);
            //G19
            RS232BaudRateList.Clear();
            // Seven entries, G19001 to G19007; index 4 holds G19005.
            RS232BaudRateList.Add(UserMessage.G19001);
            RS232BaudRateList.Add(UserMessage.G19002);
            RS232BaudRateList.Add(UserMessage.G19003);
            RS232BaudRateList.Add(UserMessage.G19004);
            RS232BaudRateList.Add(UserMessage.G19005);
            RS232BaudRateList.Add(UserMessage.G19006);
            RS232BaudRateList.Add(UserMessage.G19007);
            //G19
            USBBaudRateList.Clear();
            // The last three RS232 entries, G19005 to G19007. Index 0 here matches index 4 in
            // RS232BaudRateList, so the same index means different codes in the two lists.
            USBBaudRateList.Add(UserMessage.G19005);
            USBBaudRateList.Add(UserMessage.G19006);
            USBBaudRateList.Add(UserMessage.G19007);
            //G20
            ParityDataList.Clear();
            // The serial blocks from G20 to G24 each add their group in numeric order, with four,
            // two, three, two and three entries.
            ParityDataList.Add(UserMessage.G20001);
            ParityDataList.Add(UserMessage.G20002);
            ParityDataList.Add(UserMessage.G20003);
            ParityDataList.Add(UserMessage.G20004);
            //G21
            StopBitsList.Clear();
            StopBitsList.Add(UserMessage.G21001);
            StopBitsList.Add(UserMessage.G21002);
            //G22
            HandshakeList.Clear();
            HandshakeList.Add(UserMessage.G22001);
            HandshakeList.Add(UserMessage.G22002);
            HandshakeList.Add(UserMessage.G22003);
            //G23
            DataBitsList.Clear();
            DataBitsList.Add(UserMessage.G23001);
            DataBitsList.Add(UserMessage.G23002);
            //G24
            ParityList.Clear();
            ParityList.Add(UserMessage.G24001);
            ParityList.Add(UserMessage.G24002);
            ParityList.Add(UserMessage.G24003);
            //G27
            ExpandDisplayList.Clear();
            // Three entries, G27001 to G27003.
            ExpandDisplayList.Add(UserMessage.G27001);
            ExpandDisplayList.Add(UserMessage.G27002);
            ExpandDisplayList.Add(UserMessage.G27003);
            //G27-2
            ExpandDisplayList2.Clear();
            // Only G27001 and G27002. Indices 0 and 1 match ExpandDisplayList, and G27003 is left
            // out.
            ExpandDisplayList2.Add(UserMessage.G27001);
            ExpandDisplayList2.Add(UserMessage.G27002);
            //G28
            ExponentList.Clear();
            // Seven exponent entries follow, then six LSD entries, both in numeric order.
            ExponentList.Add(UserMessage.G28001);
            ExponentList.Add(UserMessage.G28002);
            ExponentList.Add(UserMessage.G28003);
            ExponentList.Add(UserMessage.G28004);
            ExponentList.Add(UserMessage.G28005);
            ExponentList.Add(UserMessage.G28006);
            ExponentList.Add(UserMessage.G28007);
            //G29
            LSDList.Clear();
            LSDList.Add(UserMessage.G29001);
            LSDList.Add(UserMessage.G29002);
            LSDList.Add(UserMessage.G29003);
            LSDList.Add(UserMessage.G29004);
            LSDList.Add(UserMessage.G29005);
            LSDList.Add(UserMessage.G29006);
            //G30
            EditTemplateList.Clear();
            // Fifty entries, G30001 to G30050, so index n holds G30 number n+1; for example, index
            // 49 holds G30050.
            EditTemplateList.Add(UserMessage.G30001);
            EditTemplateList.Add(UserMessage.G30002);
            EditTemplateList.Add(UserMessage.G30003);
            EditTemplateList.Add(UserMessage.G30004);
            EditTemplateList.Add(UserMessage.G30005);
            EditTemplateList.Add(UserMessage.G30006);
            EditTemplateList.Add(UserMessage.G30007);
            EditTemplateList.Add(UserMessage.G30008);
            EditTemplateList.Add(UserMessage.G30009);
            EditTemplateList.Add(UserMessage.G30010);
            EditTemplateList.Add(UserMessage.G30011);
            EditTemplateList.Add(UserMessage.G30012);
            EditTemplateList.Add(UserMessage.G30013);
            EditTemplateList.Add(UserMessage.G30014);
            EditTemplateList.Add(UserMessage.G30015);
            EditTemplateList.Add(UserMessage.G30016);
            EditTemplateList.Add(UserMessage.G30017);
            EditTemplateList.Add(UserMessage.G30018);
            EditTemplateList.Add(UserMessage.G30019);
            EditTemplateList.Add(UserMessage.G30020);
            EditTemplateList.Add(UserMessage.G30021);
            EditTemplateList.Add(UserMessage.G30022);
            EditTemplateList.Add(UserMessage.G30023);
            EditTemplateList.Add(UserMessage.G30024);
            EditTemplateList.Add(UserMessage.G30025);
            EditTemplateList.Add(UserMessage.G30026);
            EditTemplateList.Add(UserMessage.G30027);
            EditTemplateList.Add(UserMessage.G30028);
            EditTemplateList.Add(UserMessage.G30029);
            EditTemplateList.Add(UserMessage.G30030);
            EditTemplateList.Add(UserMessage.G30031);
            EditTemplateList.Add(UserMessage.G30032);
            EditTemplateList.Add(UserMessage.G30033);
            EditTemplateList.Add(UserMessage.G30034);
            EditTemplateList.Add(UserMessage.G30035);
            EditTemplateList.Add(UserMessage.G30036);
            EditTemplateList.Add(UserMessage.G30037);
            EditTemplateList.Add(UserMessage.G30038);
            EditTemplateList.Add(UserMessage.G30039);
            EditTemplateList.Add(UserMessage.G30040);
            EditTemplateList.Add(UserMessage.G30041);
            EditTemplateList.Add(UserMessage.G30042);
            EditTemplateList.Add(UserMessage.G30043);
            EditTemplateList.Add(UserMessage.G30044);
            EditTemplateList.Add(UserMessage.G30045);
            EditTemplateList.Add(UserMessage.G30046);
            EditTemplateList.Add(UserMessage.G30047);
            EditTemplateList.Add(UserMessage.G30048);
            EditTemplateList.Add(UserMessage.G30049);
            EditTemplateList.Add(UserMessage.G30050);
            //G31
            ContinousList.Clear();
            // The order is rotated: index 0 holds G31003, index 1 holds G31001 and index 2 holds
            // G31002. Code that maps an index to a G31 number has to allow for this.
            ContinousList.Add(UserMessage.G31003);
            ContinousList.Add(UserMessage.G31001);
            ContinousList.Add(UserMessage.G31002);
            //G32
            PrintOptionsList.Clear();
            // Three entries, G32001 to G32003.
            PrintOptionsList.Add(UserMessage.G32001);
            PrintOptionsList.Add(UserMessage.G32002);
            PrintOptionsList.Add(UserMessage.G32003);
            //A09
            EditFieldList.Clear();
            // The only list filled from the A09 group. It runs A09010 to A09055, which is 46
            // entries, so index n holds A09 number n+10; for example, index 5 holds A09015.
            EditFieldList.Add(UserMessage.A09010);
            EditFieldList.Add(UserMessage.A09011);
            EditFieldList.Add(UserMessage.A09012);
            EditFieldList.Add(UserMessage.A09013);
            EditFieldList.Add(UserMessage.A09014);
            EditFieldList.Add(UserMessage.A09015);
            EditFieldList.Add(UserMessage.A09016);
            EditFieldList.Add(UserMessage.A09017);
            EditFieldList.Add(UserMessage.A09018);
            EditFieldList.Add(UserMessage.A09019);
            EditFieldList.Add(UserMessage.A09020);
            EditFieldList.Add(UserMessage.A09021);
            EditFieldList.Add(UserMessage.A09022);
            EditFieldList.Add(UserMessage.A09023);
            EditFieldList.Add(UserMessage.A09024);
            EditFieldList.Add(UserMessage.A09025);
            EditFieldList.Add(UserMessage.A09026);
            EditFieldList.Add(UserMessage.A09027);
            EditFieldList.Add(UserMessage.A09028);
            EditFieldList.Add(UserMessage.A09029);
            EditFieldList.Add(UserMessage.A09030);
            EditFieldList.Add(UserMessage.A09031);
            EditFieldList.Add(UserMessage.A09032);
            EditFieldList.Add(UserMessage.A09033);
            EditFieldList.Add(UserMessage.A09034);
            EditFieldList.Add(UserMessage.A09035);
            EditFieldList.Add(UserMessage.A09036);
            EditFieldList.Add(UserMessage.A09037);
            EditFieldList.Add(UserMessage.A09038);
            EditFieldList.Add(UserMessage.A09039);
            EditFieldList.Add(UserMessage.A09040);
            EditFieldList.Add(UserMessage.A09041);
            EditFieldList.Add(UserMessage.A09042);
            EditFieldList.Add(UserMessage.A09043);
            EditFieldList.Add(UserMessage.A09044);
            EditFieldList.Add(UserMessage.A09045);
            EditFieldList.Add(UserMessage.A09046);
            EditFieldList.Add(UserMessage.A09047);
            EditFieldList.Add(UserMessage.A09048);
            EditFieldList.Add(UserMessage.A09049);
            EditFieldList.Add(UserMessage.A09050);
            EditFieldList.Add(UserMessage.A09051);
            EditFieldList.Add(UserMessage.A09052);
            EditFieldList.Add(UserMessage.A09053);
            EditFieldList.Add(UserMessage.A09054);
            EditFieldList.Add(UserMessage.A09055);
            //G01
            LockKeyList.Clear();
            // G01001 and G01002, the same two members that PrintCalDataList receives further down.
            LockKeyList.Add(UserMessage.G01001);
            LockKeyList.Add(UserMessage.G01002);
            //G42
            UserPasswordNotificationList.Clear();
            // Four entries, G42001 to G42004; the G43 block has four and the G44 block has three,
            // each in numeric order.
            UserPasswordNotificationList.Add(UserMessage.G42001);
            UserPasswordNotificationList.Add(UserMessage.G42002);
            UserPasswordNotificationList.Add(UserMessage.G42003);
            UserPasswordNotificationList.Add(UserMessage.G42004);
            //G43
            UserMinLengthList.Clear();
            UserMinLengthList.Add(UserMessage.G43001);
            UserMinLengthList.Add(UserMessage.G43002);
            UserMinLengthList.Add(UserMessage.G43003);
            UserMinLengthList.Add(UserMessage.G43004);
            //G44
            UserComplexityList.Clear();
            UserComplexityList.Add(UserMessage.G44001);
            UserComplexityList.Add(UserMessage.G44002);
            UserComplexityList.Add(UserMessage.G44003);

            //G01
            PrintCalDataList.Clear();
            // Reuses the G01 pair already placed in LockKeyList, with separate Add calls into a
            // separate list.
            PrintCalDataList.Add(UserMessage.G01001);
            PrintCalDataList.Add(UserMessage.G01002);

            //G45
            IOTypeList.Clear();
            // Two entries, G45001 and G45002. This is the last block, so once it runs every list
            // has been rebuilt.
            IOTypeList.Add(UserMessage.G45001);
            IOTypeList.Add(UserMessage.G45002);
            
        }

    }
}
