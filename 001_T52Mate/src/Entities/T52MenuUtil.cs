/*
 * Builds the ordered list of text read commands that fetch every menu setting from the device,
 * then returns it to the caller. Each entry is a prefix naming the kind of read, then a space,
 * then whatever GetMIDValue returns for one MID member. The one exception is the bare "DATETIME"
 * entry. A fixed leading block and a fixed trailing block always appear. Between them, the bytes
 * in opStates choose which port and network blocks are added. Initialize stores a menu object in a
 * static field that belongs to the whole class, not to any one call.
 */
using System.Collections.Generic;
namespace T52Mate.Entities
{
	public partial class T52MenuUtil
	{
		/// <summary>
		/// One static slot shared by every static member of this partial class. Each call to
		/// Initialize overwrites the previous value.
		/// </summary>
		private static T52MenuVO m_T52MenuVO;

		/// <summary>
		/// Stores the given menu object as is, with no null check and no copy. Calling it again
		/// replaces the earlier object for all later users of the class.
		/// </summary>
		public static void Initialize(T52MenuVO t52MenuVO)
		{
			m_T52MenuVO = t52MenuVO;
		}

		/// <summary>
		/// Takes opStates, whose first bytes pick the optional blocks: index 0 picks a port block,
		/// index 1 picks a network or wireless block, and index 2 matters only when index 1 is 5.
		/// The array needs at least two elements, and three when index 1 is 5. A null array throws
		/// NullReferenceException, and a shorter one throws IndexOutOfRangeException. Example: {0,
		/// 0, 0} matches no optional block and gives 107 commands, and {2, 6, 0} gives 85 + 13 + 17
		/// + 22 = 137.
		/// </summary>
		public static List<string> GetReadCommandList(byte[] opStates)
		{
			// The commands go out in the order they are added here, so moving a line changes where
			// that read sits in the returned list.
			List<string> commandList = new List<string>();

			// These 85 entries, running down to the last RS232_1 line, are added on every call,
			// whatever opStates holds.
			commandList.Add("RDMID " + GetMIDValue(MID.MID_GEO));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_CalUnit));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Range));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Language));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_PwrOnZero));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_PwrOnUnit));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_KeyBeep));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_TransCounter));
			// The prefix differs by setting: RDSTRING for text such as IDs, passwords and
			// alternate command strings, RDVALUE for capacities and factors, and RDMID for the
			// rest.
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_NextTransa));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Password));
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_SetPassword));
			commandList.Add("RDVALUE " + GetMIDValue(MID.MID_Cap));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Grad));
			commandList.Add("RDVALUE " + GetMIDValue(MID.MID_Cap_1));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Grad_1));
			commandList.Add("RDVALUE " + GetMIDValue(MID.MID_Cap_2));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Grad_2));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Stability));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_ZeroRange));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_FilterLevel));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_AZT));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Backlight));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Brightness));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_ScreenSaver));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_AutoOff));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_AdjustContrast));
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
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicEnabled));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput1));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExInput2));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput1));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput2));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput3));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DynamicExOutput4));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_PercentEnabled));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Kilogram));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Pound));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Gram));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Ounce));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Lboz));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Tonne));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Ton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Custom1Enable));
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_C1Text));
			commandList.Add("RDVALUE " + GetMIDValue(MID.MID_C1Factor));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_C1Exponent));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_C1LSD));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DateFormat));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_TimeFormat));
			// The only entry with no MID argument, added as the bare word with no trailing space.
			commandList.Add("DATETIME");
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_ProjectID));
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_ScaleID));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Baud));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_Parity));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_StopBit));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_1_HandSh));
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltPrint));
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltTare));
			commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_1_AltZero));
			commandList.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Assignment)));
			commandList.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_PrintOptions)));
			commandList.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_StableOnly)));
			commandList.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Mode)));
			commandList.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_Interval)));
			commandList.Add("RDMID " + GetMIDValue(GetMIDValue(MID.MID_RS232_1_SelectTemp)));

			//////////////////////////////////////////////////////////      Port2     /////////////////////////////////////////////////////////////////////
			if (opStates[0] == 2)
			{
				// Index 0 equal to 2 adds the 13 port-2 reads, including PrintOptions.
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Baud));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Parity));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_StopBit));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_HandSh));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltPrint));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltTare));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_2_AltZero));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Assignment));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_PrintOptions));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_StableOnly));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Mode));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_Interval));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_2_SelectTemp));
			}
			else if (opStates[0] == 3)
			{

				// Index 0 equal to 3 adds 12 port-3 reads, with no PrintOptions entry in this
				// block.
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Baud));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Parity));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_StopBit));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_HandSh));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltPrint));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltTare));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_3_AltZero));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Assignment));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_StableOnly));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Mode));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_Interval));

				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_3_SelectTemp));

			}
			else if (opStates[0] == 4)
			{
				// Index 0 equal to 4 adds the same 12-entry layout as port 3, using the port-4
				// members.
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Baud));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Parity));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_StopBit));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_HandSh));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltPrint));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltTare));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_4_AltZero));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Assignment));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_StableOnly));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Mode));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_Interval));

				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_4_SelectTemp));
			}
			else if (opStates[0] == 7)
			{
				// Index 0 equal to 7 replaces the serial port block with four source, output-type
				// and scaling reads. Any other value of index 0 adds nothing here.
				commandList.Add("RDMID " + GetMIDValue(MID.MID_Source));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_OutputType));
				commandList.Add("RDVALUE " + GetMIDValue(MID.MID_ZeroValue));
				commandList.Add("RDVALUE " + GetMIDValue(MID.MID_FullScaleValue));
			}

			// Index 1 is tested on its own, so one port block from index 0 and one block from
			// index 1 can both be added. Example: {7, 5, 5} gives 85 + 4 + 8 + 22 = 119.
			if (opStates[1] == 5)
			{
				// Index 2 is read only inside this branch. Any value other than 5 adds the ten
				// Ethernet reads ahead of the port-5 reads, so {0, 5, 0} gives 85 + 10 + 8 + 22 =
				// 125.
				if (opStates[2] != 5)
				{
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_HostName));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Mac));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Port));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Ver));
					commandList.Add("RDMID " + GetMIDValue(MID.MID_Ethernet_DHCP));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Ip));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_Gateway));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SubnetMask));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_PrimaryDNS));
					commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Ethernet_SecondaryDNS));
				}

				// These eight port-5 reads are added whenever index 1 is 5, whether or not the
				// Ethernet block above was included.
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltPrint));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltTare));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_5_AltZero));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Assignment));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_StableOnly));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Mode));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_Interval));

				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_5_SelectTemp));

			}
			else if (opStates[1] == 6)
			{
				// Index 1 equal to 6 adds 17 reads covering the wireless, WiFi, Bluetooth-name and
				// port-6 settings. Any value of index 1 other than 5 or 6 adds nothing from this
				// section.
				commandList.Add("RDMID " + GetMIDValue(MID.MID_WIRELESS));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Mac));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Port));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_WIFI_DHCP));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Ip));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_Gateway));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_SubnetMask));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_WIFI_PrimaryDNS));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltPrint));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltTare));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_RS232_6_AltZero));
				commandList.Add("RDSTRING " + GetMIDValue(MID.MID_Bluetooth_NAME));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Assignment));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_StableOnly));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Mode));
				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_Interval));

				commandList.Add("RDMID " + GetMIDValue(MID.MID_RS232_6_SelectTemp));
			}

			// From here to the end, 22 reads for button locks, library, memory, authorities and
			// password rules are added on every call, after all optional blocks.
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockAllButtons));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockOffButton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockZeroButton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockPrintButton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockUnitButton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockFunctionButton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockModeButton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockTareButton));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LockMenuButton));

			// The authority entries keep the same RDMID form as the lock entries above them. Only
			// the MID member changes from one entry to the next.
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Library));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_MemoryEnable));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Linkto));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_CalibrationAuthority));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_DateAndTimeauthority));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_SetupAuthority));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_CommunicationAuthority));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_MemoryAuthority));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_LibraryAuthority));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_MaintenanceAuthority));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_PasswordNotification));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_MinLength));
			commandList.Add("RDMID " + GetMIDValue(MID.MID_Complexity));
			// Returns a new list on each call, which the caller owns. Nothing is cached in the
			// class between calls.
			return commandList;
		}
	}
}
