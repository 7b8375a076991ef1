/*
 * Connects the main form's controls to their event handlers and supplies the form's connection,
 * menu and lock actions. InitializeEvent subscribes handlers for the configuration tab, the four
 * library grids and the first print-template tab. Many controls share one handler, so those
 * handlers must tell their source apart through the sender argument. OpenConnection and the
 * disconnect menu item choose serial or TCP by the same Connection.ConnectType codes. Lock may be
 * called from any thread and hands itself over to the UI thread before it disables the menu, the
 * configuration tabs and the language list.
 */
using System;
using System.Windows.Forms;
using T52Mate.Entities;
using System.Threading;
using AlneBex.Entities;

namespace T52Mate
{
	public partial class MainFrame : Form
	{
		/// <summary>
		/// Attaches every handler with +=, so it must run once, after the designer has created the
		/// controls; a second call would make each handler run twice per event, and a control still
		/// null at that point throws NullReferenceException.
		/// </summary>
		private void InitializeEvent()
		{
			//Configuration-Menu Event
            #region Configuration-Menu Event
			txt_M_Cal_GeoAdjust.LostFocus += GeoAdjustLostFocus;

			// Each capacity box gets both a GotFocus and a LostFocus handler, one pair per box, so
			// entering and leaving each field can be handled separately.
			txt_M_Setup_Capacity1.GotFocus += Capacity1GetFocus;
			txt_M_Setup_Capacity1.LostFocus += Capacity1LostFocus;

			txt_M_Setup_Capacity2.GotFocus += Capacity2GetFocus;
			txt_M_Setup_Capacity2.LostFocus += Capacity2LostFocus;

			// The password and confirm-password boxes share one handler, so leaving either box
			// runs the same LostFocus code.
			txt_M_Setup_Password.LostFocus += PasswordLostFocus;
			txt_M_Setup_ConfirmPassword.LostFocus += PasswordLostFocus;

			txt_M_Unit_Factor.LostFocus += FactorLostFocus;

			// Six interface time boxes (RS232, second RS232, USB, RS485, Ethernet, WIFI) share
			// IntervalLostFocus, which can only tell them apart by sender.
			txt_M_RS232_Time.LostFocus += IntervalLostFocus;
			txt_M_2ndRS232_Time.LostFocus += IntervalLostFocus;
			txt_M_USB_Time.LostFocus += IntervalLostFocus;
			txt_M_RS485_Time.LostFocus += IntervalLostFocus;
			txt_M_Ethernet_Time.LostFocus += IntervalLostFocus;
			txt_M_WIFI_Time.LostFocus += IntervalLostFocus;

			// Eighteen boxes, print, tare and zero for each of the six interfaces, all route to
			// ACLostFocus.
			txt_M_RS232_AC_Print.LostFocus += ACLostFocus;
			txt_M_RS232_AC_Tare.LostFocus += ACLostFocus;
			txt_M_RS232_AC_Zero.LostFocus += ACLostFocus;

			txt_M_2ndRS232_AC_Print.LostFocus += ACLostFocus;
			txt_M_2ndRS232_AC_Tare.LostFocus += ACLostFocus;
			txt_M_2ndRS232_AC_Zero.LostFocus += ACLostFocus;
			
			txt_M_USB_AC_Print.LostFocus += ACLostFocus;
			txt_M_USB_AC_Tare.LostFocus += ACLostFocus;
			txt_M_USB_AC_Zero.LostFocus += ACLostFocus;

			txt_M_RS485_AC_Print.LostFocus += ACLostFocus;
			txt_M_RS485_AC_Tare.LostFocus += ACLostFocus;
			txt_M_RS485_AC_Zero.LostFocus += ACLostFocus;

			txt_M_Ethernet_AC_Print.LostFocus += ACLostFocus;
			txt_M_Ethernet_AC_Tare.LostFocus += ACLostFocus;
			txt_M_Ethernet_AC_Zero.LostFocus += ACLostFocus;

			txt_M_WIFI_AC_Print.LostFocus += ACLostFocus;
			txt_M_WIFI_AC_Tare.LostFocus += ACLostFocus;
			txt_M_WIFI_AC_Zero.LostFocus += ACLostFocus;

			ddl_M_Setup_Range.SelectedIndexChanged += RangeSelectedIndexChanged;
			ddl_M_GMP_DateFormat.SelectedIndexChanged += DateFormatSelectedIndexChanged;
			ddl_M_GMP_TimeFormat.SelectedIndexChanged += TimeFormatSelectedIndexChanged;
			// Unlike the shared time and AC boxes, each interface assignment list has a handler of
			// its own.
			ddl_M_RS232_Assignment.SelectedIndexChanged += RS232AssignmentSelectedIndexChanged;
			ddl_M_USB_Assignment.SelectedIndexChanged += USBAssignmentSelectedIndexChanged;
			ddl_M_2ndRS232_Assignment.SelectedIndexChanged += OptionRS232AssignmentSelectedIndexChanged;
			ddl_M_RS485_Assignment.SelectedIndexChanged += RS485AssignmentSelectedIndexChanged;
			ddl_M_Ethernet_Assignment.SelectedIndexChanged += EthernetAssignmentSelectedIndexChanged;
			ddl_M_WIFI_Assignment.SelectedIndexChanged += WIFIAssignmentSelectedIndexChanged;

			chk_M_Setup_TranscationCounter.CheckedChanged += TranscationCounterCheckedChanged;
			chk_M_Setup_Password.CheckedChanged += PasswordCheckedChanged;

			// The seven fixed unit check boxes share UnitCheckedChanged; the custom-unit box is
			// wired to its own handler below.
			chk_M_Unit_Kilogram.CheckedChanged += UnitCheckedChanged;
			chk_M_Unit_Pound.CheckedChanged += UnitCheckedChanged;
			chk_M_Unit_Gram.CheckedChanged += UnitCheckedChanged;
			chk_M_Unit_Ounce.CheckedChanged += UnitCheckedChanged;
			chk_M_Unit_PoundOunce.CheckedChanged += UnitCheckedChanged;
			chk_M_Unit_Tonne.CheckedChanged += UnitCheckedChanged;
			chk_M_Unit_Ton.CheckedChanged += UnitCheckedChanged;
			chk_M_Unit_CustomUnit.CheckedChanged += CustomUnitCheckedChanged;

			txt_M_Ethernet_HostName.LostFocus += HostNameLostFocus;
			// The Ethernet and WIFI DHCP check boxes use the same DHCPCheckedChanged handler.
			chk_M_Ethernet_DHCP.CheckedChanged += DHCPCheckedChanged;
			// Nine address boxes use IPLostFocus: five for Ethernet and four for WIFI, since WIFI
			// has no secondary DNS box here.
			txt_M_Ethernet_IPAddress.LostFocus += IPLostFocus;
			txt_M_Ethernet_Gateway.LostFocus += IPLostFocus;
			txt_M_Ethernet_SubnetMask.LostFocus += IPLostFocus;
			txt_M_Ethernet_PrimaryDNS.LostFocus += IPLostFocus;
			txt_M_Ethernet_SecondaryDNS.LostFocus += IPLostFocus;

			chk_M_WIFI_DHCP.CheckedChanged += DHCPCheckedChanged;
			txt_M_WIFI_IPAddress.LostFocus += IPLostFocus;
			txt_M_WIFI_Gateway.LostFocus += IPLostFocus;
			txt_M_WIFI_SubnetMask.LostFocus += IPLostFocus;
			txt_M_WIFI_PrimaryDNS.LostFocus += IPLostFocus;

			ddl_M_Setup_PowerOnUnit.SelectedIndexChanged += PowerOnUnitSelectedIndexChanged;
			ddl_M_LockKey_LockAll.SelectedIndexChanged += LockKeyAllSelectedIndexChanged;
			ddl_M_SDCARD_Memory.SelectedIndexChanged += SDCARDMemorySelectedIndexChanged;
			ddl_M_Wireless.SelectedIndexChanged += WirelessSelectedIndexChanged;
            #endregion

            //Library1-Tab Event
            #region Library1-Tab Event
			dgv_L_Library.CellBeginEdit += Library1CellBeginEdit;
			// Each library grid has its own numbered set of handlers, so a change to one grid's
			// behaviour does not reach the others.
			dgv_L_Library.CellEndEdit += Library1CellEndEdit;
			dgv_L_Library.CellClick += Library1CellClick;
			dgv_L_Library.CellMouseDown += Library1CellMouseDown;
			dgv_L_Library.Scroll += Library1Scroll;
            #endregion

			//Library2-Tab Event
            #region Library2-Tab Event
			dgv_L2_Library.CellBeginEdit += Library2CellBeginEdit;
			dgv_L2_Library.CellEndEdit += Library2CellEndEdit;
			dgv_L2_Library.CellClick += Library2CellClick;
			dgv_L2_Library.CellMouseDown += Library2CellMouseDown;
			dgv_L2_Library.Scroll += Library2Scroll;
            #endregion

			//Library3-Tab Event
            #region Library3-Tab Event
			dgv_L3_Library.CellBeginEdit += Library3CellBeginEdit;
			dgv_L3_Library.CellEndEdit += Library3CellEndEdit;
			dgv_L3_Library.CellClick += Library3CellClick;
			dgv_L3_Library.CellMouseDown += Library3CellMouseDown;
			dgv_L3_Library.Scroll += Library3Scroll;
            #endregion

			//Library4-Tab Event
            #region Library4-Tab Event
			dgv_L4_Library.CellBeginEdit += Library4CellBeginEdit;
			// The fourth grid subscribes to begin-edit, end-edit, click and mouse-down, but no
			// Scroll handler is attached to it here.
			dgv_L4_Library.CellEndEdit += Library4CellEndEdit;
			dgv_L4_Library.CellClick += Library4CellClick;
			dgv_L4_Library.CellMouseDown += Library4CellMouseDown;
            #endregion

			//Print1-Tab Event
            #region Print1-Tab Event
			ddl_P1_PrintTemplate.GotFocus += P1_PrintTemplateGotFocus;
			// The template list handles both GotFocus and SelectedIndexChanged, so focusing it and
			// picking a template run different code.
			ddl_P1_PrintTemplate.SelectedIndexChanged += P1_PrintTemplateSelectedIndexChanged;

			ddl_P1_DateFormat.SelectedIndexChanged += P1_DateFormatSelectedIndexChanged;
			ddl_P1_TimeFormat.SelectedIndexChanged += P1_TimeFormatSelectedIndexChanged;

			// All fifty plus buttons and the fifty minus buttons share Print1AddRemoveField, so
			// that handler works out the row and whether to add or remove from the sender alone.
			btn_P1_Plus1.Click += Print1AddRemoveField;
			btn_P1_Plus2.Click += Print1AddRemoveField;
			btn_P1_Plus3.Click += Print1AddRemoveField;
			btn_P1_Plus4.Click += Print1AddRemoveField;
			btn_P1_Plus5.Click += Print1AddRemoveField;
			btn_P1_Plus6.Click += Print1AddRemoveField;
			btn_P1_Plus7.Click += Print1AddRemoveField;
			btn_P1_Plus8.Click += Print1AddRemoveField;
			btn_P1_Plus9.Click += Print1AddRemoveField;
			btn_P1_Plus10.Click += Print1AddRemoveField;
			btn_P1_Plus11.Click += Print1AddRemoveField;
			btn_P1_Plus12.Click += Print1AddRemoveField;
			btn_P1_Plus13.Click += Print1AddRemoveField;
			btn_P1_Plus14.Click += Print1AddRemoveField;
			btn_P1_Plus15.Click += Print1AddRemoveField;
			btn_P1_Plus16.Click += Print1AddRemoveField;
			btn_P1_Plus17.Click += Print1AddRemoveField;
			btn_P1_Plus18.Click += Print1AddRemoveField;
			btn_P1_Plus19.Click += Print1AddRemoveField;
			btn_P1_Plus20.Click += Print1AddRemoveField;
			btn_P1_Plus21.Click += Print1AddRemoveField;
			btn_P1_Plus22.Click += Print1AddRemoveField;
			btn_P1_Plus23.Click += Print1AddRemoveField;
			btn_P1_Plus24.Click += Print1AddRemoveField;
			btn_P1_Plus25.Click += Print1AddRemoveField;
			btn_P1_Plus26.Click += Print1AddRemoveField;
			btn_P1_Plus27.Click += Print1AddRemoveField;
			btn_P1_Plus28.Click += Print1AddRemoveField;
			btn_P1_Plus29.Click += Print1AddRemoveField;
			btn_P1_Plus30.Click += Print1AddRemoveField;
			btn_P1_Plus31.Click += Print1AddRemoveField;
			btn_P1_Plus32.Click += Print1AddRemoveField;
			btn_P1_Plus33.Click += Print1AddRemoveField;
			btn_P1_Plus34.Click += Print1AddRemoveField;
			btn_P1_Plus35.Click += Print1AddRemoveField;
			btn_P1_Plus36.Click += Print1AddRemoveField;
			btn_P1_Plus37.Click += Print1AddRemoveField;
			btn_P1_Plus38.Click += Print1AddRemoveField;
			btn_P1_Plus39.Click += Print1AddRemoveField;
			btn_P1_Plus40.Click += Print1AddRemoveField;
			btn_P1_Plus41.Click += Print1AddRemoveField;
			btn_P1_Plus42.Click += Print1AddRemoveField;
			btn_P1_Plus43.Click += Print1AddRemoveField;
			btn_P1_Plus44.Click += Print1AddRemoveField;
			btn_P1_Plus45.Click += Print1AddRemoveField;
			btn_P1_Plus46.Click += Print1AddRemoveField;
			btn_P1_Plus47.Click += Print1AddRemoveField;
			btn_P1_Plus48.Click += Print1AddRemoveField;
			btn_P1_Plus49.Click += Print1AddRemoveField;
			btn_P1_Plus50.Click += Print1AddRemoveField;

			// Same handler as the plus buttons above, so one method serves all 100 buttons.
			btn_P1_Minus1.Click += Print1AddRemoveField; ;
			btn_P1_Minus2.Click += Print1AddRemoveField; ;
			btn_P1_Minus3.Click += Print1AddRemoveField; ;
			btn_P1_Minus4.Click += Print1AddRemoveField; ;
			btn_P1_Minus5.Click += Print1AddRemoveField; ;
			btn_P1_Minus6.Click += Print1AddRemoveField; ;
			btn_P1_Minus7.Click += Print1AddRemoveField; ;
			btn_P1_Minus8.Click += Print1AddRemoveField; ;
			btn_P1_Minus9.Click += Print1AddRemoveField; ;
			btn_P1_Minus10.Click += Print1AddRemoveField; ;
			btn_P1_Minus11.Click += Print1AddRemoveField; ;
			btn_P1_Minus12.Click += Print1AddRemoveField; ;
			btn_P1_Minus13.Click += Print1AddRemoveField; ;
			btn_P1_Minus14.Click += Print1AddRemoveField; ;
			btn_P1_Minus15.Click += Print1AddRemoveField; ;
			btn_P1_Minus16.Click += Print1AddRemoveField; ;
			btn_P1_Minus17.Click += Print1AddRemoveField; ;
			btn_P1_Minus18.Click += Print1AddRemoveField; ;
			btn_P1_Minus19.Click += Print1AddRemoveField; ;
			btn_P1_Minus20.Click += Print1AddRemoveField; ;
			btn_P1_Minus21.Click += Print1AddRemoveField; ;
			btn_P1_Minus22.Click += Print1AddRemoveField; ;
			btn_P1_Minus23.Click += Print1AddRemoveField; ;
			btn_P1_Minus24.Click += Print1AddRemoveField; ;
			btn_P1_Minus25.Click += Print1AddRemoveField; ;
			btn_P1_Minus26.Click += Print1AddRemoveField; ;
			btn_P1_Minus27.Click += Print1AddRemoveField; ;
			btn_P1_Minus28.Click += Print1AddRemoveField; ;
			btn_P1_Minus29.Click += Print1AddRemoveField; ;
			btn_P1_Minus30.Click += Print1AddRemoveField; ;
			btn_P1_Minus31.Click += Print1AddRemoveField; ;
			btn_P1_Minus32.Click += Print1AddRemoveField; ;
			btn_P1_Minus33.Click += Print1AddRemoveField; ;
			btn_P1_Minus34.Click += Print1AddRemoveField; ;
			btn_P1_Minus35.Click += Print1AddRemoveField; ;
			btn_P1_Minus36.Click += Print1AddRemoveField; ;
			btn_P1_Minus37.Click += Print1AddRemoveField; ;
			btn_P1_Minus38.Click += Print1AddRemoveField; ;
			btn_P1_Minus39.Click += Print1AddRemoveField; ;
			btn_P1_Minus40.Click += Print1AddRemoveField; ;
			btn_P1_Minus41.Click += Print1AddRemoveField; ;
			btn_P1_Minus42.Click += Print1AddRemoveField; ;
			btn_P1_Minus43.Click += Print1AddRemoveField; ;
			btn_P1_Minus44.Click += Print1AddRemoveField; ;
			btn_P1_Minus45.Click += Print1AddRemoveField; ;
			btn_P1_Minus46.Click += Print1AddRemoveField; ;
			btn_P1_Minus47.Click += Print1AddRemoveField; ;
			btn_P1_Minus48.Click += Print1AddRemoveField; ;
			btn_P1_Minus49.Click += Print1AddRemoveField; ;
			btn_P1_Minus50.Click += Print1AddRemoveField;

			// Each of the fifty field lists, and each of the fifty text boxes below, runs
			// Print1ViewerChanged, so a change to any row's choice or text goes through the same
			// method.
			ddl_P1_Field1.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field2.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field3.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field4.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field5.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field6.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field7.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field8.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field9.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field10.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field11.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field12.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field13.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field14.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field15.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field16.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field17.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field18.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field19.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field20.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field21.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field22.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field23.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field24.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field25.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field26.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field27.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field28.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field29.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field30.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field31.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field32.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field33.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field34.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field35.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field36.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field37.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field38.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field39.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field40.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field41.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field42.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field43.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field44.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field45.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field46.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field47.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field48.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field49.SelectedIndexChanged += Print1ViewerChanged;
			ddl_P1_Field50.SelectedIndexChanged += Print1ViewerChanged;

			// TextChanged fires on every keystroke, so Print1ViewerChanged runs once per character
			// typed in a field box.
			txt_P1_Field1.TextChanged += Print1ViewerChanged;
			txt_P1_Field2.TextChanged += Print1ViewerChanged;
			txt_P1_Field3.TextChanged += Print1ViewerChanged;
			txt_P1_Field4.TextChanged += Print1ViewerChanged;
			txt_P1_Field5.TextChanged += Print1ViewerChanged;
			txt_P1_Field6.TextChanged += Print1ViewerChanged;
			txt_P1_Field7.TextChanged += Print1ViewerChanged;
			txt_P1_Field8.TextChanged += Print1ViewerChanged;
			txt_P1_Field9.TextChanged += Print1ViewerChanged;
			txt_P1_Field10.TextChanged += Print1ViewerChanged;
			txt_P1_Field11.TextChanged += Print1ViewerChanged;
			txt_P1_Field12.TextChanged += Print1ViewerChanged;
			txt_P1_Field13.TextChanged += Print1ViewerChanged;
			txt_P1_Field14.TextChanged += Print1ViewerChanged;
			txt_P1_Field15.TextChanged += Print1ViewerChanged;
			txt_P1_Field16.TextChanged += Print1ViewerChanged;
			txt_P1_Field17.TextChanged += Print1ViewerChanged;
			txt_P1_Field18.TextChanged += Print1ViewerChanged;
			txt_P1_Field19.TextChanged += Print1ViewerChanged;
			txt_P1_Field20.TextChanged += Print1ViewerChanged;
			txt_P1_Field21.TextChanged += Print1ViewerChanged;
			txt_P1_Field22.TextChanged += Print1ViewerChanged;
			txt_P1_Field23.TextChanged += Print1ViewerChanged;
			txt_P1_Field24.TextChanged += Print1ViewerChanged;
			txt_P1_Field25.TextChanged += Print1ViewerChanged;
			txt_P1_Field26.TextChanged += Print1ViewerChanged;
			txt_P1_Field27.TextChanged += Print1ViewerChanged;
			txt_P1_Field28.TextChanged += Print1ViewerChanged;
			txt_P1_Field29.TextChanged += Print1ViewerChanged;
			txt_P1_Field30.TextChanged += Print1ViewerChanged;
			txt_P1_Field31.TextChanged += Print1ViewerChanged;
			txt_P1_Field32.TextChanged += Print1ViewerChanged;
			txt_P1_Field33.TextChanged += Print1ViewerChanged;
			txt_P1_Field34.TextChanged += Print1ViewerChanged;
			txt_P1_Field35.TextChanged += Print1ViewerChanged;
			txt_P1_Field36.TextChanged += Print1ViewerChanged;
			txt_P1_Field37.TextChanged += Print1ViewerChanged;
			txt_P1_Field38.TextChanged += Print1ViewerChanged;
			txt_P1_Field39.TextChanged += Print1ViewerChanged;
			txt_P1_Field40.TextChanged += Print1ViewerChanged;
			txt_P1_Field41.TextChanged += Print1ViewerChanged;
			txt_P1_Field42.TextChanged += Print1ViewerChanged;
			txt_P1_Field43.TextChanged += Print1ViewerChanged;
			txt_P1_Field44.TextChanged += Print1ViewerChanged;
			txt_P1_Field45.TextChanged += Print1ViewerChanged;
			txt_P1_Field46.TextChanged += Print1ViewerChanged;
			txt_P1_Field47.TextChanged += Print1ViewerChanged;
			txt_P1_Field48.TextChanged += Print1ViewerChanged;
			txt_P1_Field49.TextChanged += Print1ViewerChanged;
			txt_P1_Field50.TextChanged += Print1ViewerChanged;

			// Five model-number boxes on different tabs share one handler.
			txt_M_ModelNumber.TextChanged += ModelNumberTextChanged;
			txt_L_ModelNumber.TextChanged += ModelNumberTextChanged;
			txt_L2_ModelNumber.TextChanged += ModelNumberTextChanged;
			txt_L3_ModelNumber.TextChanged += ModelNumberTextChanged;
			txt_P1_ModelNumber.TextChanged += ModelNumberTextChanged;
			#endregion
		}

		/// <summary>
		/// The sender is cast straight to TextBox, so this handler may only be attached to TextBox
		/// controls; any other control type would throw InvalidCastException.
		/// </summary>
		private void ModelNumberTextChanged(Object sender, EventArgs e)
		{
			((TextBox)sender).Text.ToString().Trim();
		}

		public void OpenConnection()
		{
			// Connection type codes: 1 and 2 go to the serial path and 3 to the TCP path.
			switch (Connection.ConnectType)
			{
				// Codes 1 and 2 both open the serial port; the switch does not tell them apart
				// here.
				case 1:
				case 2:
					Balance.OpenSerialPort();
					break;
				// Any other value, including 0, matches no case and opens nothing, without raising
				// an error.
				case 3:
					TcpBalance.OpenTcp();
					break;
			}
		}

		/// <summary>
		/// Writes straight to the two edit boxes without the InvokeRequired check that Lock uses,
		/// so callers must already be on the UI thread.
		/// </summary>
		public void UpdateModelAndSerialNumber(String model, String serial)
		{
			txt_Edt_ModelNumber.Text = model;
			txt_Edt_SerialNumber.Text = serial;
		}

		private void mi_Setting_Click(Object sender, EventArgs e)
		{
			// ShowDialog with this form as owner blocks until the port dialog closes; its
			// DialogResult is not checked.
			ComPortFrame framCom = new ComPortFrame();
            framCom.ShowDialog(this);
		}

		private void mi_Language_Click(Object sender, EventArgs e)
		{
			LanguageFrame framLanguage = new LanguageFrame();
			// Only an OK result applies the new language; cancelling leaves the interface
			// unchanged.
			if (framLanguage.ShowDialog(this) == DialogResult.OK)
			{
                // The power-on unit index is computed from the selected item's text, so it is read
                // before the language switch, while the list still shows the old language's
                // labels.
                m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));

				// The shared Language state is switched first, then the form's own
				// ChangeUILanguage relabels its controls.
				Language.ChangeUILanguage();
				ChangeUILanguage();
			}
		}

		private void mi_Disconnection_Click(Object sender, EventArgs e)
		{
			// Uses the same codes as OpenConnection: 1 and 2 close the serial port, 3 closes TCP,
			// and any other value does nothing.
			switch (Connection.ConnectType)
			{
				case 1:
				case 2:
					Balance.CloseSerialPort();
					break;
				case 3:
					TcpBalance.CloseTcp();
					break;
			}
		}

		private void mi_Exit_Click(Object sender, EventArgs e)
		{
		    // Reverts the current culture before anything else, so the process culture is restored
		    // before the program exits or control returns to the other window.
		    Language.RevertCurrentCulture();
            // Both the serial and the TCP channel are closed whatever ConnectType holds, so
            // leaving the program never depends on which one was opened.
            Balance.CloseSerialPort();
            TcpBalance.CloseTcp();


            // With no m_MateTools window the whole application exits; otherwise that window is
            // shown again and only this form closes.
            if (m_MateTools == null)
            {
                Application.Exit();
            }
            else
            {
                m_MateTools.Show();
                // Show runs before Close, so the other window is already visible when this form
                // goes away.
                this.Close();
            }
		}

		public void Lock()
		{
			// When called from a worker thread, Invoke runs Lock again on the UI thread and waits
			// for it to finish, so the controls are only changed on the thread that owns them.
			if (this.InvokeRequired == true)
			{
				this.Invoke(new LockDelegate(Lock));
			}
			else
			{
				// Disabling the menu strip and the configuration tab control also disables every
				// control inside them; the language list sits outside both and is disabled on its
				// own.
				ms_Menu.Enabled = false;
				tc_Config.Enabled = false;
                ddl_Language.Enabled = false;
			}
		}
	}
}
