/*
 * Builds the ordered list of text commands that reads a device's settings, one command per
 * setting. Most entries join a verb with the value GetMIDValue gives for a MID member: "RDMID" for
 * most settings and "RDSTRING" for those read as text. A few entries are bare commands with no
 * identifier. The opState argument adds optional blocks: 1 adds the third port's serial and print
 * settings, 2 adds Ethernet and fourth-port settings, and any other value adds neither. The order
 * of the Add calls is exactly the order of the returned list, and the common trailing block always
 * comes after whichever optional block was added.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace R71Mate.Entities {
    public partial class R71MenuUtil {

        /// <summary>
        /// Returns a new list on each call. With opState 0 (or any value other than 1 or 2) it
        /// holds 140 commands. opState 1 adds 19 more for a total of 159, and opState 2 adds 21
        /// more for a total of 161. No other input is read, so equal opState values always give
        /// identical lists.
        /// </summary>
        public static List<string> GetReadCommandList(int opState) {

            // A fresh list per call means callers can modify or keep the result without affecting
            // later calls.
            List<string> commandList = new List<string>();

            // Each entry is the verb, one space, then the identifier text, so GetMIDValue's output
            // is placed in the string unchanged.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_GEOAdj));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_AutoCal));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CalAdjust));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_AuxiliaryDisplay));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Language));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_PowerOnUnit));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_PowerOnZero));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_KeyBeep));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_ExpandDisplay));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Match1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Match2));
            // The two rule settings use RDSTRING while their neighbours use RDMID, so the verb in
            // front of the identifier, not the position in the list, marks which settings are read
            // as text.
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Match1Rule));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Match2Rule));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_IoType));
            
            commandList.Add("RDMID " + GetMIDValue(MID.MID_StableRange));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_ZeroRange));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Filter));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_AutoZero));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LCDBrightness));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_AutoDim));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_AutoSleep));

            // Each of the next six groups has the same seven entries in the same order: an enabled
            // flag, two external inputs, then four external outputs. A new group added here should
            // keep that shape if it is meant to match the others.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_WeighingEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_WeighingExInput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_WeighingExInput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput3));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput4));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_CountingEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CountingExInput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CountingExInput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput3));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput4));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_CheckEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CheckExInput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CheckExInput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput3));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput4));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_FrmltnEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FrmltnExInput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FrmltnExInput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FrmltnExOutput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FrmltnExOutput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FrmltnExOutput3));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FrmltnExOutput4));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_FillingEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FillingExInput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FillingExInput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FillingExOutput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FillingExOutput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FillingExOutput3));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_FillingExOutput4));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput3));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput4));

            // These four settings contribute only an enabled flag and have no input or output
            // entries.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_PercentEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DensityEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DiffEnabled));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_SieveEnabled));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_Kilogram));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Pound));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Gram));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Ounce));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Lboz));
            
            // The custom unit block mixes three kinds of entries: an RDMID flag, an RDSTRING text,
            // and a bare command.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Custom1Enable));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_C1Text));
            // This is a bare command with no verb prefix and no GetMIDValue lookup, so the whole
            // string is sent as written.
            commandList.Add("C1FACTOR");
            commandList.Add("RDMID " + GetMIDValue(MID.MID_C1Exponent));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_C1LSD));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_DateFormat));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_TimeFormat));
            // This is also a bare command. It sits directly after the two format settings and ends
            // that group.
            commandList.Add("DATETIME");

            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_ProjectID));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_ScaleID));

            // RS232_1
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Baud));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Parity));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_StopBit));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_HandSh));
            // The alternate print, tare and zero settings are read with RDSTRING in every port
            // block that has them.
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltPrint));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltTare));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltZero));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_RefBalance));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_StableOnly));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_SICS));
            // PrintOptions is read for ports 1 and 3 but is absent from the port 2 and port 4
            // print blocks.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_PrintOptions));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_AutoPrintSelection));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_WhenStbl));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Interval));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Continuous));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_Checksum));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_PrinterTemp));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_DataTransfer));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Platform_1));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_1_PrintCalData));

            // RS232_2
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Baud));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Parity));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_StopBit));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_HandSh));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltPrint));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltTare));
            commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltZero));

            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_StableOnly));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_SICS));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_AutoPrintSelection));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_WhenStbl));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Interval));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Continuous));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_Checksum));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_PrinterTemp));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_DataTransfer));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Platform_2));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_2_PrintCalData));

            // This block is added only when opState is exactly 1. It appends 7 serial and 12 print
            // entries, which lifts the total from 140 to 159.
            if (opState == 1) {

                // RS232_3
                commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Baud));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Parity));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_StopBit));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_HandSh));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltPrint));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltTare));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltZero));

                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_StableOnly));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_SICS));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_PrintOptions));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_AutoPrintSelection));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_WhenStbl));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Interval));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Continuous));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_Checksum));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_PrinterTemp));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_DataTransfer));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Platform_3));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_3_PrintCalData));
            }

            // This is a separate if rather than an else-if, but an int cannot equal both 1 and 2,
            // so at most one optional block is ever appended.
            if (opState == 2) {
                // The host name and the four address settings are read as text, while DHCP,
                // between them, is read with RDMID.
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_HostName));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Ethernet_DHCP));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Ip));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Gateway));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SubnetMask));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_PrimaryDNS));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SecondaryDNS));

                // RS232_4
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltPrint));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltTare));
                commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltZero));

                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_StableOnly));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_SICS));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_AutoPrintSelection));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_WhenStbl));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Interval));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Continuous));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_Checksum));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_PrinterTemp));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_DataTransfer));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Platform_4));
                commandList.Add("RDMID " + GetMIDValue(MID.MID_Print_4_PrintCalData));
            }

            // This block is appended regardless of opState, so its position depends on the
            // optional blocks. For example, this first entry is at index 120 (counting from zero)
            // with opState 0, at 139 with opState 1, and at 141 with opState 2.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CalibrationAuthority));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_DateAndTimeauthority));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_SetupAuthority));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_CommunicationAuthority));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_MemoryAuthority));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LibraryAuthority));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_MaintenanceAuthority));

            // These three password settings follow the seven authority entries, with no bare
            // command or text read between them.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_PasswordNotification));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_MinLength));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_Complexity));

            // These are nine key-lock settings, all read with RDMID, in the order listed.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockAllKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockZeroKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockPrintKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockUnitKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockSoftKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockModeKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockTareKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockMenuKey));
            commandList.Add("RDMID " + GetMIDValue(MID.MID_LockLibKey));

            // This single setting is always the last entry, whatever opState is.
            commandList.Add("RDMID " + GetMIDValue(MID.MID_SaveToUsb));

            // The list is returned exactly as built, with no sorting and no removal of duplicates,
            // so the Add order above is the order callers receive.
            return commandList;
        }
    }
}
