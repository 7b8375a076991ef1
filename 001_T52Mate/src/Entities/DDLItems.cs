/*
 * Builds the option lists for many settings as shared static string lists, filled from UserMessage
 * entries. The list objects are created once, on the class's first use, and stay empty until
 * Initialize runs. Initialize clears each list it fills and then adds that list's entries in a
 * fixed order, so calling it again replaces the contents instead of appending to them. Several
 * lists draw on the same UserMessage entries, sometimes as a subset, in a different order or with
 * a different tail, so lists that look alike are not always interchangeable. No block in
 * Initialize reads another list, so moving blocks around does not change any list's final
 * contents.
 */
using System.Collections.Generic;
using T52Mate.UserMessages;

namespace T52Mate.Entities
{
    /// <summary>
    /// Holds only static state, so every caller in the process shares one copy of each list.
    /// Contents change only when a list is mutated, either by Initialize or by any other code
    /// holding the same reference.
    /// </summary>
    public class DDLItems
    {
        /// <summary>
        /// Each list instance is allocated here exactly once. Initialize clears and refills this
        /// same instance rather than creating a new one, so a reference captured earlier sees the
        /// refreshed entries after a later Initialize call. This list is a five-entry subset of
        /// PowerOnUnitList, in a different order.
        /// </summary>
        public static List<string> CapUnitList = new List<string>();
        /// <summary>
        /// Filled with two entries from the G16 group.
        /// </summary>
        public static List<string> RangeList = new List<string>();
        /// <summary>
        /// Filled with 45 consecutive entries, G26001 through G26045. A position in this list is
        /// therefore an index from 0 to 44.
        /// </summary>
        public static List<string> GradList = new List<string>();
        /// <summary>
        /// Filled with ten consecutive entries, G02001 through G02010.
        /// </summary>
        public static List<string> LanguageList = new List<string>();
        /// <summary>
        /// Holds all nine G03 entries in numeric order. CapUnitList reuses five of these same
        /// entries.
        /// </summary>
        public static List<string> PowerOnUnitList = new List<string>();
        /// <summary>
        /// Filled with two G40 entries.
        /// </summary>
        public static List<string> BeepVolumeList = new List<string>();

        public static List<string> Capacity2UnitList = new List<string>();
        public static List<string> Graduation2List = new List<string>();

        /// <summary>
        /// This list and the three after it each get their own G-group: G04, G05, G06 and G07.
        /// </summary>
        public static List<string> StabilityList = new List<string>();
        public static List<string> ZeroRangeList = new List<string>();
        public static List<string> FilterLevelList = new List<string>();
        public static List<string> AZTList = new List<string>();

        /// <summary>
        /// Gets six G33 entries. BrightnessList gets three G41 entries, and AdjustContrastList gets
        /// five G35 entries.
        /// </summary>
        public static List<string> BacklightList = new List<string>();
        public static List<string> BrightnessList = new List<string>();
        /// <summary>
        /// Shares the exact same four G34 entries, in the same order, as AutoOffList. Editing one
        /// block in Initialize does not change the other.
        /// </summary>
        public static List<string> ScreenSaverList = new List<string>();
        public static List<string> AutoOffList = new List<string>();
        public static List<string> AdjustContrastList = new List<string>();

        /// <summary>
        /// The input lists for weighing, counting and check all get G08001 through G08007. The
        /// dynamic input list differs: it replaces the last two of those entries with G08012 and
        /// G08013.
        /// </summary>
        public static List<string> WeighingExtInList = new List<string>();
        public static List<string> CountingExtInList = new List<string>();
        public static List<string> CheckExtInList = new List<string>();
        public static List<string> DynamicExtInList = new List<string>();
        /// <summary>
        /// The output lists for weighing, counting and dynamic get G09001 through G09003.
        /// CheckExtOutList instead gets G09001 followed by G09004 through G09009, seven entries in
        /// all.
        /// </summary>
        public static List<string> WeighingExtOutList = new List<string>();
        public static List<string> CountingExtOutList = new List<string>();
        public static List<string> CheckExtOutList = new List<string>();
        public static List<string> DynamicExtOutList = new List<string>();

        /// <summary>
        /// DateFormatList gets three G10 entries, and TimeFormatList gets two G11 entries.
        /// </summary>
        public static List<string> DateFormatList = new List<string>();
        public static List<string> TimeFormatList = new List<string>();

        /// <summary>
        /// LineFeedList draws on the G14 group and EditTemplateList on G30. EditFieldList is the
        /// only list filled from the A09 group instead of a G group.
        /// </summary>
        public static List<string> LineFeedList = new List<string>();
        public static List<string> EditTemplateList = new List<string>();
        public static List<string> EditFieldList = new List<string>();

        /// <summary>
        /// Both lists get three entries, from G17 and G18 respectively.
        /// </summary>
        public static List<string> AccPrintList = new List<string>();
        public static List<string> PlatformList = new List<string>();

        /// <summary>
        /// Filled with the same eleven entries, G19001 through G19011, as USBBaudRateList. The two
        /// lists stay separate objects, so changing one does not change the other.
        /// </summary>
        public static List<string> RS232BaudRateList = new List<string>();
        public static List<string> USBBaudRateList = new List<string>();

        /// <summary>
        /// These serial-line lists come from consecutive groups: ParityDataList from G20,
        /// StopBitsList from G21, HandshakeList from G22, DataBitsList from G23 and ParityList from
        /// G24.
        /// </summary>
        public static List<string> ParityDataList = new List<string>();
        public static List<string> StopBitsList = new List<string>();
        public static List<string> HandshakeList = new List<string>();
        public static List<string> DataBitsList = new List<string>();
        public static List<string> ParityList = new List<string>();
        /// <summary>
        /// ExpandDisplayList gets G27001 through G27003. ExpandDisplayList2 gets only the first two
        /// of those same entries, so a position that is valid in the first list may be out of range
        /// in the second.
        /// </summary>
        public static List<string> ExpandDisplayList = new List<string>();
        public static List<string> ExpandDisplayList2 = new List<string>();
        /// <summary>
        /// ExponentList gets seven G28 entries, and LSDList gets six G29 entries.
        /// </summary>
        public static List<string> ExponentList = new List<string>();
        public static List<string> LSDList = new List<string>();

        /// <summary>
        /// All three assignment lists start with G12001 through G12007. RS232 adds G12008 and RS485
        /// adds G12009, making eight entries each. Ethernet stops at seven.
        /// </summary>
        public static List<string> RS232AssignmentList = new List<string>();
        public static List<string> RS485AssignmentList = new List<string>();
        public static List<string> EthernetAssignmentList = new List<string>();

        /// <summary>
        /// Reuses the first three G12 entries that also open the assignment lists.
        /// </summary>
        public static List<string> AutoPrintList2 = new List<string>();

        /// <summary>
        /// ModeList gets two G13 entries. ContinousList gets three G31 entries, in a non-numeric
        /// order.
        /// </summary>
        public static List<string> ModeList = new List<string>();
        public static List<string> ContinousList = new List<string>();

        /// <summary>
        /// Filled with two G32 entries.
        /// </summary>
        public static List<string> PrintOptionsList = new List<string>();

        /// <summary>
        /// SourceList gets three G38 entries, starting at G38002. OutputTypeList gets two G39
        /// entries.
        /// </summary>
        public static List<string> SourceList = new List<string>();
        public static List<string> OutputTypeList = new List<string>();

        /// <summary>
        /// Gets six G15 entries and skips G15002.
        /// </summary>
        public static List<string> PrintTemplateList = new List<string>();

        /// <summary>
        /// Filled with two G01 entries.
        /// </summary>
        public static List<string> LockKeyList = new List<string>();

        /// <summary>
        /// Filled with three G36 entries.
        /// </summary>
        public static List<string> SDCARDMemoryList = new List<string>();

        /// <summary>
        /// Filled with six G37 entries. Its fifth entry, G37005, is also the first entry of
        /// WirelessList.
        /// </summary>
        public static List<string> SDCARDLinkToList = new List<string>();

        /// <summary>
        /// The three user lists come from G42, G43 and G44, holding four, four and three entries.
        /// </summary>
        public static List<string> UserPasswordNotificationList = new List<string>();

        public static List<string> UserMinLengthList = new List<string>();

        public static List<string> UserComplexityList = new List<string>();

        /// <summary>
        /// Gets two entries from the G37 group, which SDCARDLinkToList also draws on.
        /// </summary>
        public static List<string> WirelessList = new List<string>();

        /// <summary>
        /// Fills each list from its own block, made of one Clear followed by Adds in a fixed order.
        /// The Clear is what keeps a second call from doubling the entries: a list that held 5
        /// entries still holds 5 afterwards, not 10. A list has its full contents only once its own
        /// block has finished. Entries sit at the positions set by the Add order, so reordering or
        /// inserting a line shifts the index of every entry after it.
        /// </summary>
        public static void Initialize()
        {
            // Clearing first means each call rebuilds the list from nothing. Without it, each
            // further call would append another copy of every entry.
            CapUnitList.Clear();
            CapUnitList.Add(UserMessage.G03002);
            CapUnitList.Add(UserMessage.G03003);
            // G03007 is added before G03004, so the positions here do not follow numeric order the
            // way they do in PowerOnUnitList. For example, index 2 here is G03007, while index 2
            // there is G03003.
            CapUnitList.Add(UserMessage.G03007);
            CapUnitList.Add(UserMessage.G03004);
            CapUnitList.Add(UserMessage.G03008);

            RangeList.Clear();
            RangeList.Add(UserMessage.G16001);
            RangeList.Add(UserMessage.G16002);

            // Appends the 45 G26 entries in numeric order, so G26001 sits at index 0 and G26045 at
            // index 44.
            GradList.Clear();
            GradList.Add(UserMessage.G26001);
            GradList.Add(UserMessage.G26002);
            GradList.Add(UserMessage.G26003);
            GradList.Add(UserMessage.G26004);
            GradList.Add(UserMessage.G26005);
            GradList.Add(UserMessage.G26006);
            GradList.Add(UserMessage.G26007);
            GradList.Add(UserMessage.G26008);
            GradList.Add(UserMessage.G26009);
            GradList.Add(UserMessage.G26010);
            GradList.Add(UserMessage.G26011);
            GradList.Add(UserMessage.G26012);
            GradList.Add(UserMessage.G26013);
            GradList.Add(UserMessage.G26014);
            GradList.Add(UserMessage.G26015);
            GradList.Add(UserMessage.G26016);
            GradList.Add(UserMessage.G26017);
            GradList.Add(UserMessage.G26018);
            GradList.Add(UserMessage.G26019);
            GradList.Add(UserMessage.G26020);
            GradList.Add(UserMessage.G26021);
            GradList.Add(UserMessage.G26022);
            GradList.Add(UserMessage.G26023);
            GradList.Add(UserMessage.G26024);
            GradList.Add(UserMessage.G26025);
            GradList.Add(UserMessage.G26026);
            GradList.Add(UserMessage.G26027);
            GradList.Add(UserMessage.G26028);
            GradList.Add(UserMessage.G26029);
            GradList.Add(UserMessage.G26030);
            GradList.Add(UserMessage.G26031);
            GradList.Add(UserMessage.G26032);
            GradList.Add(UserMessage.G26033);
            GradList.Add(UserMessage.G26034);
            GradList.Add(UserMessage.G26035);
            GradList.Add(UserMessage.G26036);
            GradList.Add(UserMessage.G26037);
            GradList.Add(UserMessage.G26038);
            GradList.Add(UserMessage.G26039);
            GradList.Add(UserMessage.G26040);
            GradList.Add(UserMessage.G26041);
            GradList.Add(UserMessage.G26042);
            GradList.Add(UserMessage.G26043);
            GradList.Add(UserMessage.G26044);
            GradList.Add(UserMessage.G26045);

            // Ten entries, G02001 at index 0 through G02010 at index 9.
            LanguageList.Clear();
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

            // Nine entries in numeric order: G03001 at index 0 up to G03009 at index 8.
            PowerOnUnitList.Clear();
            PowerOnUnitList.Add(UserMessage.G03001);
            PowerOnUnitList.Add(UserMessage.G03002);
            PowerOnUnitList.Add(UserMessage.G03003);
            PowerOnUnitList.Add(UserMessage.G03004);
            PowerOnUnitList.Add(UserMessage.G03005);
            PowerOnUnitList.Add(UserMessage.G03006);
            PowerOnUnitList.Add(UserMessage.G03007);
            PowerOnUnitList.Add(UserMessage.G03008);
            PowerOnUnitList.Add(UserMessage.G03009);

            BeepVolumeList.Clear();
            BeepVolumeList.Add(UserMessage.G40001);
            BeepVolumeList.Add(UserMessage.G40002);

            // Four entries, G04001 through G04004, at indices 0 to 3.
            StabilityList.Clear();
            StabilityList.Add(UserMessage.G04001);
            StabilityList.Add(UserMessage.G04002);
            StabilityList.Add(UserMessage.G04003);
            StabilityList.Add(UserMessage.G04004);

            ZeroRangeList.Clear();
            ZeroRangeList.Add(UserMessage.G05001);
            ZeroRangeList.Add(UserMessage.G05002);

            FilterLevelList.Clear();
            FilterLevelList.Add(UserMessage.G06001);
            FilterLevelList.Add(UserMessage.G06002);
            FilterLevelList.Add(UserMessage.G06003);

            AZTList.Clear();
            AZTList.Add(UserMessage.G07001);
            AZTList.Add(UserMessage.G07002);
            AZTList.Add(UserMessage.G07003);
            AZTList.Add(UserMessage.G07004);
            
            // Six entries, G33001 through G33006, at indices 0 to 5.
            BacklightList.Clear();
            BacklightList.Add(UserMessage.G33001);
            BacklightList.Add(UserMessage.G33002);
            BacklightList.Add(UserMessage.G33003);
            BacklightList.Add(UserMessage.G33004);
            BacklightList.Add(UserMessage.G33005);
            BacklightList.Add(UserMessage.G33006);

            BrightnessList.Clear();
            BrightnessList.Add(UserMessage.G41001);
            BrightnessList.Add(UserMessage.G41002);
            BrightnessList.Add(UserMessage.G41003);

            // Adds the same four G34 entries as the AutoOffList block below. Changing one block
            // leaves the other list as it was.
            ScreenSaverList.Clear();
            ScreenSaverList.Add(UserMessage.G34001);
            ScreenSaverList.Add(UserMessage.G34002);
            ScreenSaverList.Add(UserMessage.G34003);
            ScreenSaverList.Add(UserMessage.G34004);

            // Same entries and order as ScreenSaverList, so both lists map index n to the same
            // entry.
            AutoOffList.Clear();
            AutoOffList.Add(UserMessage.G34001);
            AutoOffList.Add(UserMessage.G34002);
            AutoOffList.Add(UserMessage.G34003);
            AutoOffList.Add(UserMessage.G34004);

            AdjustContrastList.Clear();
            AdjustContrastList.Add(UserMessage.G35001);
            AdjustContrastList.Add(UserMessage.G35002);
            AdjustContrastList.Add(UserMessage.G35003);
            AdjustContrastList.Add(UserMessage.G35004);
            AdjustContrastList.Add(UserMessage.G35005);

            // Seven entries, G08001 through G08007. The counting and check input blocks repeat
            // this exact sequence.
            WeighingExtInList.Clear();
            WeighingExtInList.Add(UserMessage.G08001);
            WeighingExtInList.Add(UserMessage.G08002);
            WeighingExtInList.Add(UserMessage.G08003);
            WeighingExtInList.Add(UserMessage.G08004);
            WeighingExtInList.Add(UserMessage.G08005);
            WeighingExtInList.Add(UserMessage.G08006);
            WeighingExtInList.Add(UserMessage.G08007);
            
            // Three entries, G09001 through G09003. The counting and dynamic output blocks repeat
            // this sequence, but the check output block does not.
            WeighingExtOutList.Clear();
            WeighingExtOutList.Add(UserMessage.G09001);
            WeighingExtOutList.Add(UserMessage.G09002);
            WeighingExtOutList.Add(UserMessage.G09003);

            CountingExtInList.Clear();
            CountingExtInList.Add(UserMessage.G08001);
            CountingExtInList.Add(UserMessage.G08002);
            CountingExtInList.Add(UserMessage.G08003);
            CountingExtInList.Add(UserMessage.G08004);
            CountingExtInList.Add(UserMessage.G08005);
            CountingExtInList.Add(UserMessage.G08006);
            CountingExtInList.Add(UserMessage.G08007);

            CountingExtOutList.Clear();
            CountingExtOutList.Add(UserMessage.G09001);
            CountingExtOutList.Add(UserMessage.G09002);
            CountingExtOutList.Add(UserMessage.G09003);

            CheckExtInList.Clear();
            CheckExtInList.Add(UserMessage.G08001);
            CheckExtInList.Add(UserMessage.G08002);
            CheckExtInList.Add(UserMessage.G08003);
            CheckExtInList.Add(UserMessage.G08004);
            CheckExtInList.Add(UserMessage.G08005);
            CheckExtInList.Add(UserMessage.G08006);
            CheckExtInList.Add(UserMessage.G08007);

            // Keeps G09001 at index 0, then continues with G09004. Index 1 here is G09004, while
            // in the other output lists index 1 is G09002.
            CheckExtOutList.Clear();
            CheckExtOutList.Add(UserMessage.G09001);
            CheckExtOutList.Add(UserMessage.G09004);
            CheckExtOutList.Add(UserMessage.G09005);
            CheckExtOutList.Add(UserMessage.G09006);
            CheckExtOutList.Add(UserMessage.G09007);
            CheckExtOutList.Add(UserMessage.G09008);
            CheckExtOutList.Add(UserMessage.G09009);

            // Indices 0 to 4 match the other input lists. Indices 5 and 6 hold G08012 and G08013
            // instead of G08006 and G08007.
            DynamicExtInList.Clear();
            DynamicExtInList.Add(UserMessage.G08001);
            DynamicExtInList.Add(UserMessage.G08002);
            DynamicExtInList.Add(UserMessage.G08003);
            DynamicExtInList.Add(UserMessage.G08004);
            DynamicExtInList.Add(UserMessage.G08005);
            DynamicExtInList.Add(UserMessage.G08012);
            DynamicExtInList.Add(UserMessage.G08013);

            DynamicExtOutList.Clear();
            DynamicExtOutList.Add(UserMessage.G09001);
            DynamicExtOutList.Add(UserMessage.G09002);
            DynamicExtOutList.Add(UserMessage.G09003);

            DateFormatList.Clear();
            DateFormatList.Add(UserMessage.G10001);
            DateFormatList.Add(UserMessage.G10002);
            DateFormatList.Add(UserMessage.G10003);

            TimeFormatList.Clear();
            TimeFormatList.Add(UserMessage.G11001);
            TimeFormatList.Add(UserMessage.G11002);

            LineFeedList.Clear();
            LineFeedList.Add(UserMessage.G14001);
            LineFeedList.Add(UserMessage.G14002);

            // G15002 is not added, so G15003 sits at index 1 and every later entry is one position
            // lower than its number suggests.
            PrintTemplateList.Clear();
            PrintTemplateList.Add(UserMessage.G15001);
            PrintTemplateList.Add(UserMessage.G15003);
            PrintTemplateList.Add(UserMessage.G15004);
            PrintTemplateList.Add(UserMessage.G15005);
            PrintTemplateList.Add(UserMessage.G15006);
            PrintTemplateList.Add(UserMessage.G15007);

            AccPrintList.Clear();
            AccPrintList.Add(UserMessage.G17001);
            AccPrintList.Add(UserMessage.G17002);
            AccPrintList.Add(UserMessage.G17003);

            PlatformList.Clear();
            PlatformList.Add(UserMessage.G18001);
            PlatformList.Add(UserMessage.G18002);
            PlatformList.Add(UserMessage.G18003);
            
            // Eleven entries, G19001 through G19011, at indices 0 to 10. The USB block below adds
            // the same sequence to a separate list.
            RS232BaudRateList.Clear();
            RS232BaudRateList.Add(UserMessage.G19001);
            RS232BaudRateList.Add(UserMessage.G19002);
            RS232BaudRateList.Add(UserMessage.G19003);
            RS232BaudRateList.Add(UserMessage.G19004);
            RS232BaudRateList.Add(UserMessage.G19005);
            RS232BaudRateList.Add(UserMessage.G19006);
            RS232BaudRateList.Add(UserMessage.G19007);
            RS232BaudRateList.Add(UserMessage.G19008);
            RS232BaudRateList.Add(UserMessage.G19009);
            RS232BaudRateList.Add(UserMessage.G19010);
            RS232BaudRateList.Add(UserMessage.G19011);

            // Same entries and order as RS232BaudRateList.
            USBBaudRateList.Clear();
            USBBaudRateList.Add(UserMessage.G19001);
            USBBaudRateList.Add(UserMessage.G19002);
            USBBaudRateList.Add(UserMessage.G19003);
            USBBaudRateList.Add(UserMessage.G19004);
            USBBaudRateList.Add(UserMessage.G19005);
            USBBaudRateList.Add(UserMessage.G19006);
            USBBaudRateList.Add(UserMessage.G19007);
            USBBaudRateList.Add(UserMessage.G19008);
            USBBaudRateList.Add(UserMessage.G19009);
            USBBaudRateList.Add(UserMessage.G19010);
            USBBaudRateList.Add(UserMessage.G19011);

            // Four G20 entries at indices 0 to 3.
            ParityDataList.Clear();
            ParityDataList.Add(UserMessage.G20001);
            ParityDataList.Add(UserMessage.G20002);
            ParityDataList.Add(UserMessage.G20003);
            ParityDataList.Add(UserMessage.G20004);

            StopBitsList.Clear();
            StopBitsList.Add(UserMessage.G21001);
            StopBitsList.Add(UserMessage.G21002);

            HandshakeList.Clear();
            HandshakeList.Add(UserMessage.G22001);
            HandshakeList.Add(UserMessage.G22002);
            HandshakeList.Add(UserMessage.G22003);

            DataBitsList.Clear();
            DataBitsList.Add(UserMessage.G23001);
            DataBitsList.Add(UserMessage.G23002);

            ParityList.Clear();
            ParityList.Add(UserMessage.G24001);
            ParityList.Add(UserMessage.G24002);
            ParityList.Add(UserMessage.G24003);

            // Three entries. The block that follows adds only the first two to ExpandDisplayList2.
            ExpandDisplayList.Clear();
            ExpandDisplayList.Add(UserMessage.G27001);
            ExpandDisplayList.Add(UserMessage.G27002);
            ExpandDisplayList.Add(UserMessage.G27003);

            ExpandDisplayList2.Clear();
            ExpandDisplayList2.Add(UserMessage.G27001);
            ExpandDisplayList2.Add(UserMessage.G27002);
            // ExponentList gets seven entries, G28001 through G28007, at indices 0 to 6.
            ExponentList.Clear();
            ExponentList.Add(UserMessage.G28001);
            ExponentList.Add(UserMessage.G28002);
            ExponentList.Add(UserMessage.G28003);
            ExponentList.Add(UserMessage.G28004);
            ExponentList.Add(UserMessage.G28005);
            ExponentList.Add(UserMessage.G28006);
            ExponentList.Add(UserMessage.G28007);

            // Six entries, G29001 through G29006.
            LSDList.Clear();
            LSDList.Add(UserMessage.G29001);
            LSDList.Add(UserMessage.G29002);
            LSDList.Add(UserMessage.G29003);
            LSDList.Add(UserMessage.G29004);
            LSDList.Add(UserMessage.G29005);
            LSDList.Add(UserMessage.G29006);

            // Fifty entries, G30001 through G30050, at indices 0 to 49.
            EditTemplateList.Clear();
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

            // Eight entries: G12001 through G12008.
            RS232AssignmentList.Clear();
            RS232AssignmentList.Add(UserMessage.G12001);
            RS232AssignmentList.Add(UserMessage.G12002);
            RS232AssignmentList.Add(UserMessage.G12003);
            RS232AssignmentList.Add(UserMessage.G12004);
            RS232AssignmentList.Add(UserMessage.G12005);
            RS232AssignmentList.Add(UserMessage.G12006);
            RS232AssignmentList.Add(UserMessage.G12007);
            RS232AssignmentList.Add(UserMessage.G12008);

            // Matches the RS232 block for indices 0 to 6. At index 7 it has G12009 where the RS232
            // block has G12008.
            RS485AssignmentList.Clear();
            RS485AssignmentList.Add(UserMessage.G12001);
            RS485AssignmentList.Add(UserMessage.G12002);
            RS485AssignmentList.Add(UserMessage.G12003);
            RS485AssignmentList.Add(UserMessage.G12004);
            RS485AssignmentList.Add(UserMessage.G12005);
            RS485AssignmentList.Add(UserMessage.G12006);
            RS485AssignmentList.Add(UserMessage.G12007);
            RS485AssignmentList.Add(UserMessage.G12009);

            // Seven entries, G12001 through G12007, one fewer than the RS232 and RS485 lists.
            EthernetAssignmentList.Clear();
            EthernetAssignmentList.Add(UserMessage.G12001);
            EthernetAssignmentList.Add(UserMessage.G12002);
            EthernetAssignmentList.Add(UserMessage.G12003);
            EthernetAssignmentList.Add(UserMessage.G12004);
            EthernetAssignmentList.Add(UserMessage.G12005);
            EthernetAssignmentList.Add(UserMessage.G12006);
            EthernetAssignmentList.Add(UserMessage.G12007);

            PrintOptionsList.Clear();
            PrintOptionsList.Add(UserMessage.G32001);
            PrintOptionsList.Add(UserMessage.G32002);

            // Three entries that are the same as the first three of each assignment list.
            AutoPrintList2.Clear();
            AutoPrintList2.Add(UserMessage.G12001);
            AutoPrintList2.Add(UserMessage.G12002);
            AutoPrintList2.Add(UserMessage.G12003);

            ModeList.Clear();
            ModeList.Add(UserMessage.G13001);
            ModeList.Add(UserMessage.G13002);

            // Thirty-seven A09 entries, A09010 through A09046. The numbering starts at 010, so the
            // entry at index i is A09 numbered 10 plus i. For example, index 0 is A09010 and index
            // 36 is A09046.
            EditFieldList.Clear();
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

            // G31003 is added first, so index 0 is G31003, index 1 is G31001 and index 2 is
            // G31002.
            ContinousList.Clear();
            ContinousList.Add(UserMessage.G31003);
            ContinousList.Add(UserMessage.G31001);
            ContinousList.Add(UserMessage.G31002);

            // Starts at G38002, so index 0 is G38002 and index 2 is G38004.
            SourceList.Clear();
            SourceList.Add(UserMessage.G38002);
            SourceList.Add(UserMessage.G38003);
            SourceList.Add(UserMessage.G38004);

            OutputTypeList.Clear();
            OutputTypeList.Add(UserMessage.G39001);
            OutputTypeList.Add(UserMessage.G39002);

            LockKeyList.Clear();
            LockKeyList.Add(UserMessage.G01001);
            LockKeyList.Add(UserMessage.G01002);

            // Three G36 entries at indices 0 to 2.
            SDCARDMemoryList.Clear();
            SDCARDMemoryList.Add(UserMessage.G36001);
            SDCARDMemoryList.Add(UserMessage.G36002);
            SDCARDMemoryList.Add(UserMessage.G36003);

            // Six entries, G37001 through G37006. G37005 at index 4 is reused by WirelessList
            // below.
            SDCARDLinkToList.Clear();
            SDCARDLinkToList.Add(UserMessage.G37001);
            SDCARDLinkToList.Add(UserMessage.G37002);
            SDCARDLinkToList.Add(UserMessage.G37003);
            SDCARDLinkToList.Add(UserMessage.G37004);
            SDCARDLinkToList.Add(UserMessage.G37005);
            SDCARDLinkToList.Add(UserMessage.G37006);

            // Four G42 entries at indices 0 to 3.
            UserPasswordNotificationList.Clear();
            UserPasswordNotificationList.Add(UserMessage.G42001);
            UserPasswordNotificationList.Add(UserMessage.G42002);
            UserPasswordNotificationList.Add(UserMessage.G42003);
            UserPasswordNotificationList.Add(UserMessage.G42004);

            // Four G43 entries at indices 0 to 3.
            UserMinLengthList.Clear();
            UserMinLengthList.Add(UserMessage.G43001);
            UserMinLengthList.Add(UserMessage.G43002);
            UserMinLengthList.Add(UserMessage.G43003);
            UserMinLengthList.Add(UserMessage.G43004);

            // Three G44 entries at indices 0 to 2.
            UserComplexityList.Clear();
            UserComplexityList.Add(UserMessage.G44001);
            UserComplexityList.Add(UserMessage.G44002);
            UserComplexityList.Add(UserMessage.G44003);

            // Two entries from the G37 group, not consecutive. Index 0 is G37005 and index 1 is
            // G37007.
            WirelessList.Clear();
            WirelessList.Add(UserMessage.G37005);
            WirelessList.Add(UserMessage.G37007);
        }
    }
}
