/*
 * Builds the ordered list of text commands that read a device's menu settings, and holds one
 * static settings reference set by Initialize. GetReadCommandList pairs a command word (RDMID,
 * RDSTRING or RDVALUE) with the text GetMIDValue returns for each MID member, adds one bare
 * DATETIME entry, then inserts optional blocks chosen by the first bytes of the caller's
 * option-state array. Initialize replaces a single field shared by every caller in the process,
 * while the builder itself reads no field directly and depends on its argument and GetMIDValue.
 */
using System.Collections.Generic;

namespace AlneBex.Entities
{
    public partial class ARTMenuUtil
    {
        #region 内部定数・構造体
        /// <summary>
        /// Single process-wide reference that stays null until Initialize runs; each later call
        /// overwrites it.
        /// </summary>
        private static ARTMenuVO m_ARTMenuVO;

        #endregion
        #region メソッド
        /// <summary>
        /// Stores the argument as given with no null check, so passing null clears the shared
        /// reference, and since all callers share one slot the last call wins.
        /// </summary>
        public static void Initialize(ARTMenuVO ARTMenuVO)
        {
            m_ARTMenuVO = ARTMenuVO;
        }

        /// <summary>
        /// メニューからの読み出し処理用コマンドリストを取得する
        /// </summary>
        public static List<string> GetReadCommandList(byte[] opStates)
        {
            // A new list is built on every call, so callers may change the result without
            // affecting later calls. Its length depends on opStates: 85 leading and 22 trailing
            // commands are fixed, with 0 to 31 optional ones between; e.g. {0x02, 0x06, any} adds
            // 13 port-2 and 15 wireless commands for 135 in total.
            List<string> ret = new List<string>();


            // The order of Add calls is the order of the returned list, so inserting or moving a
            // line shifts the position of every later command.
            ret.Add("RDMID " + GetMIDValue(MID.MID_GEO));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CalUnit));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Range));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Language));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PwrOnZero));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PwrOnUnit));
            ret.Add("RDMID " + GetMIDValue(MID.MID_KeyBeep));
            ret.Add("RDMID " + GetMIDValue(MID.MID_TransCounter));
            // Free-text settings here and below, such as transaction and password strings, IDs,
            // alternate print/tare/zero strings and network addresses, are read with RDSTRING
            // instead of RDMID.
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_NextTransa));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Password));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_SetPassword));
            // Capacities, the custom-unit factor and the zero and full-scale values use RDVALUE,
            // while the matching gradations and the other settings stay on RDMID.
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_Cap));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Grad));
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_Cap_1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Grad_1));
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_Cap_2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Grad_2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Stability));
            ret.Add("RDMID " + GetMIDValue(MID.MID_ZeroRange));
            ret.Add("RDMID " + GetMIDValue(MID.MID_FilterLevel));
            ret.Add("RDMID " + GetMIDValue(MID.MID_AZT));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Backlight));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Brightness));
            ret.Add("RDMID " + GetMIDValue(MID.MID_ScreenSaver));
            ret.Add("RDMID " + GetMIDValue(MID.MID_AutoOff));
            ret.Add("RDMID " + GetMIDValue(MID.MID_AdjustContrast));
            // Each mode group (Weighing, Counting, Check, Dynamic) reads an enable flag, two
            // external inputs and four external outputs, 7 reads per group; Percent reads only its
            // enable flag.
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_WeighingExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CountingExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CheckExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput1));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput2));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput3));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput4));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PercentEnabled));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Kilogram));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Pound));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Gram));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Ounce));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Lboz));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Tonne));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Ton));
            // Custom unit 1 is read as five items: enable flag, label text, factor, exponent and
            // LSD, with three different command words among them.
            ret.Add("RDMID " + GetMIDValue(MID.MID_Custom1Enable));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_C1Text));
            ret.Add("RDVALUE " + GetMIDValue(MID.MID_C1Factor));
            ret.Add("RDMID " + GetMIDValue(MID.MID_C1Exponent));
            ret.Add("RDMID " + GetMIDValue(MID.MID_C1LSD));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DateFormat));
            ret.Add("RDMID " + GetMIDValue(MID.MID_TimeFormat));
            // The only entry without an argument or a GetMIDValue call; it sits between the
            // date/time format reads and the ID strings and still counts toward the index of every
            // later command.
            ret.Add("DATETIME");
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_ProjectID));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_ScaleID));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Baud));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Parity));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_StopBit));
            ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_HandSh));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltPrint));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltTare));
            ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltZero));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Assignment)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_PrintOptions)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_StableOnly)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Mode)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Interval)));
            ret.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_SelectTemp)));
            // opStates[0] picks at most one extra block: 0x02, 0x03 or 0x04 add the settings of
            // serial port 2, 3 or 4, 0x07 adds the source, output-type, zero and full-scale reads,
            // and any other value adds nothing. Reading index 0 throws if the array is null or
            // empty.
            if (opStates[0] == 0x02)
            {
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Baud));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Parity));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_StopBit));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_HandSh));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_PrintOptions));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp));
            }
            else if (opStates[0] == 0x03)
            {
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Baud));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Parity));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_StopBit));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_HandSh));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp));
            }
            else if (opStates[0] == 0x04)
            {
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Baud));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Parity));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_StopBit));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_HandSh));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp));
            }
            else if (opStates[0] == 0x07)
            {
                // Two RDMID reads followed by two RDVALUE reads, 4 commands in all.
                ret.Add("RDMID " + GetMIDValue(MID.MID_Source));
                ret.Add("RDMID " + GetMIDValue(MID.MID_OutputType));
                ret.Add("RDVALUE " + GetMIDValue(MID.MID_ZeroValue));
                ret.Add("RDVALUE " + GetMIDValue(MID.MID_FullScaleValue));
            }
            // opStates[1] is read on every call, so the array needs at least two elements; 0x05
            // adds the wired network block and port 5, 0x06 the wireless block and port 6, and
            // other values add nothing here.
            if (opStates[1] == 0x05)
            {
                // opStates[2] is read only on this path, so a two-element array is enough unless
                // opStates[1] is 0x05. When opStates[2] is 0x05 the ten wired-network reads are
                // left out but the port-5 reads still follow; e.g. {0x07, 0x05, 0x05} gives 85 + 4
                // + 8 + 22 = 119 commands.
                if (opStates[2] != 0x05)
                {
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_HostName));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Mac));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Port));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Ver));
                    ret.Add("RDMID " + GetMIDValue(MID.MID_Ethernet_DHCP));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Ip));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Gateway));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SubnetMask));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_PrimaryDNS));
                    ret.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SecondaryDNS));
                }
                // Port 5 settings are added whenever opStates[1] is 0x05, whatever opStates[2]
                // holds; this block has 8 reads and no baud, parity, stop-bit or handshake items.
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp));
            }
            else if (opStates[1] == 0x06)
            {
                // The wireless block has seven network reads followed by eight port-6 reads, 15 in
                // all, with no condition on opStates[2].
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Mac));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Port));
                ret.Add("RDMID " + GetMIDValue(MID.MID_WIFI_DHCP));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Ip));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Gateway));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_SubnetMask));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_PrimaryDNS));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltPrint));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltTare));
                ret.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltZero));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Assignment));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_StableOnly));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Mode));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Interval));
                ret.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp));
            }
            // From here the commands are added unconditionally, so these 22 button-lock, library,
            // memory, authority and password-policy reads always end the list, whatever the option
            // bytes hold.
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockAllButtons));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockOffButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockZeroButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockPrintButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockUnitButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockFunctionButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockModeButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockTareButton));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LockMenuButton));
            // Library and memory items come between the button locks and the per-function
            // authority flags; their relative order is part of the returned sequence.
            ret.Add("RDMID " + GetMIDValue(MID.MID_Library));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MemoryEnable));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Linkto));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CalibrationAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_DateAndTimeauthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_SetupAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_CommunicationAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MemoryAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_LibraryAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MaintenanceAuthority));
            ret.Add("RDMID " + GetMIDValue(MID.MID_PasswordNotification));
            ret.Add("RDMID " + GetMIDValue(MID.MID_MinLength));
            ret.Add("RDMID " + GetMIDValue(MID.MID_Complexity));
            // The result is never null or empty: every successful call returns at least the 107
            // fixed commands.
            return ret;
        }
        #endregion
    }
}
