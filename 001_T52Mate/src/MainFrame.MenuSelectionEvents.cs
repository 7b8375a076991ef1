/*
 * Part of the main form that drives the waiting panel, the unlock step and the settings menu page
 * of the connected balance. Methods that may be called from worker threads check InvokeRequired
 * and run themselves again on the UI thread through a delegate, so control changes always happen
 * on the thread that owns the form. The settings menu is a grid whose hidden second column holds
 * menu ids; selecting a row runs SelectMenuItem, which stores the id in m_iCurrentMenuItemId and
 * MenuItems and brings the matching panel to the front. AfterRead rebuilds that menu through
 * InitializeScaleMenu, which restores the saved selection and sets control states by m_bIsLftOn,
 * then hides the waiting panel. The remaining handlers show or hide fields when a combo box
 * changes, and clean up IP and host name text when a text box loses focus.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using T52Mate.Entities;
using T52Mate.UserMessages;


namespace T52Mate {
    public partial class MainFrame : Form {

        #region "Direct Operation Functions"
        /// <summary>
        /// This method unlock the UI of T52 Mate.
        /// </summary>
        public void Unlock() {
            // Called from another thread, the method marshals itself through UnlockDelegate and
            // returns once the UI-thread run has finished, because Invoke blocks; the else branch
            // is the real work.
            if (this.InvokeRequired) {
                MainFrame.UnlockDelegate hander = new MainFrame.UnlockDelegate(Unlock);
                this.Invoke(hander);
            } else {
                // Resets the shared unlock counter on Balance before the menu strip, configuration
                // tabs and language list are enabled again.
                Balance.UnlockCount = 0;

                ms_Menu.Enabled = true;
                tc_Config.Enabled = true;
                ddl_Language.Enabled = true;

                // Each library grid is set to None and then back to Vertical so the grid applies
                // its scroll bar setting again after the UI was locked; setting Vertical alone
                // would not change the property.
                dgv_L_Library.ScrollBars = ScrollBars.None;
                dgv_L_Library.ScrollBars = ScrollBars.Vertical;
                dgv_L2_Library.ScrollBars = ScrollBars.None;
                dgv_L2_Library.ScrollBars = ScrollBars.Vertical;
                dgv_L3_Library.ScrollBars = ScrollBars.None;
                dgv_L3_Library.ScrollBars = ScrollBars.Vertical;
                dgv_L4_Library.ScrollBars = ScrollBars.None;
                dgv_L4_Library.ScrollBars = ScrollBars.Vertical;
                dgv_Alibi_Library.ScrollBars = ScrollBars.None;
                dgv_Alibi_Library.ScrollBars = ScrollBars.Vertical;

                // The edit text box gets both scroll bars back.
                txt_Edt_String.ScrollBars = ScrollBars.Both;
            }
        }

        /// <summary>
        /// This method will get the capacity of scale.
        /// </summary>
        /// <returns>The capacity of scale.</returns>
        private double GetCapacity() {

            // Stays empty when ConnectType is not 1, 2 or 3, so no marker below can match and the
            // previous capacity is returned.
            string rxData = string.Empty;

            // Connection types 1 and 2 share the Balance link and type 3 uses TcpBalance; each
            // link takes its own command string and leaves the reply in its RxData after
            // SentCommand.
            switch (Connection.ConnectType) {
                case 1:
                case 2:
                    Balance.SentCommand("I11");
                    rxData = Balance.RxData;
                    break;
                case 3:
                    TcpBalance.SentCommand("I4");
                    rxData = TcpBalance.RxData;
                    break;
            }

            // Only a reply holding one of the two model markers changes m_dCapacity; any other
            // reply leaves the last known value in place.
            if (rxData.Contains("R71MD") || rxData.Contains("R71MHD")) {
                // The order of the checks matters, because "35" also contains "3": a reply
                // containing "R71MD35" matches here and gives 35000, while testing "3" first would
                // give 3000. Likewise a "15" reply matches before "6" or "3" are tried.
                if (rxData.Contains("35")) {
                    m_dCapacity = 35000;
                    return m_dCapacity;
                } else if (rxData.Contains("15")) {
                    m_dCapacity = 15000;
                    return m_dCapacity;
                } else if (rxData.Contains("6")) {
                    m_dCapacity = 6000;
                    return m_dCapacity;
                } else if (rxData.Contains("3")) {
                    m_dCapacity = 3000;
                    return m_dCapacity;
                }
            }

            // Reached when no marker or no capacity digit is found, so the caller gets the value
            // from an earlier call or the field's current value.
            return m_dCapacity;
        }

        /// <summary>
        /// This method display the waitting bar as unclosed dialog.
        /// </summary>
        /// <param name="type">The type of waitting bar.</param>
        public void DisplayWaittingBar(int type) {
            // Marshals to the UI thread with the type as the single Invoke argument.
            if (this.InvokeRequired) {
                MainFrame.DisplayWaittingBarDelegate hander = new MainFrame.DisplayWaittingBarDelegate(this.DisplayWaittingBar);
                this.Invoke(hander, type);
            } else {
                // Type 0 selects the first waiting message and every other value the second.
                if (type == 0) {
                    lbl_Waitting.Text = UserMessage.H00004;
                } else {
                    lbl_Waitting.Text = UserMessage.H00005;
                }

                // The panel is enabled again here because the cancel handler disables it;
                // BringToFront puts it above the other panels before it is shown.
                pan_Waitting.Enabled = true;
                pan_Waitting.BringToFront();
                pan_Waitting.Visible = true;
            }
        }

        /// <summary>
        /// This method undisplay the waitting bar as unclosed dialog.
        /// </summary>
        public void UndisplayWaittingBar() {
            // Only hides the panel; the label text and progress bar keep their values until the
            // next Display or Reset call.
            if (this.InvokeRequired) {
                MainFrame.UndisplayWaittingBarDelegate hander = new MainFrame.UndisplayWaittingBarDelegate(this.UndisplayWaittingBar);
                this.Invoke(hander);
            } else {
                pan_Waitting.Visible = false;
            }
        }

        /// <summary>
        /// This method reset the progress bar.
        /// </summary>
        /// <param name="maximum">The maximun value of progress bar.</param>
        public void ResetWaittingBar(int maximum) {
            // Marshals the maximum through Invoke so a worker thread can prepare the bar before it
            // reports progress.
            if (this.InvokeRequired) {
                MainFrame.ResetWaittingBarDelegate hander = new MainFrame.ResetWaittingBarDelegate(this.ResetWaittingBar);
                this.Invoke(hander, maximum);
            } else {
                // A nonzero maximum gives a block bar that counts from 0 up to that maximum, e.g.
                // 20 steps gives Maximum 20 and Value 0.
                if (maximum != 0) {
                    bar_Waitting.Style = ProgressBarStyle.Blocks;
                    bar_Waitting.Visible = true;
                    bar_Waitting.Maximum = maximum;
                    bar_Waitting.Value = 0;
                } else {
                    // A maximum of 0 means the step count is unknown, so the bar switches to the
                    // moving marquee style; Maximum 5000 is set only to give the bar a range.
                    bar_Waitting.Style = ProgressBarStyle.Marquee;
                    bar_Waitting.Visible = true;
                    bar_Waitting.Maximum = 5000;
                    bar_Waitting.Value = 0;
                }
            }
        }

        /// <summary>
        /// This method increase the progress bar.
        /// </summary>
        /// <param name="value">The value increasing.</param>
        public void IncreaseWaittingBar(int value) {
            // The value is the new absolute position of the bar, not an amount added to the
            // current position.
            if (this.InvokeRequired) {
                MainFrame.IncreaseWaittingBarDelegate hander = new MainFrame.IncreaseWaittingBarDelegate(this.IncreaseWaittingBar);
                this.Invoke(hander, value);
            } else {
                // Values above Maximum are ignored, e.g. with Maximum 20 a call with 25 leaves the
                // bar where it was rather than setting it.
                if (value <= bar_Waitting.Maximum) {
                    bar_Waitting.Value = value;
                }
            }
        }

        /// <summary>
        /// This method cancel all operation.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void btn_CancelOpertion_Click(object sender, EventArgs e) {
            // Sets the cancel flag on both links because this handler does not know which
            // connection type is running; the running operation is expected to check the flag.
            Balance.CancelOperation = true;
            TcpBalance.CancelOperation = true;

            // The panel is disabled but left visible; DisplayWaittingBar enables it again the next
            // time it is shown.
            pan_Waitting.Enabled = false;
        }

        /// <summary>
        /// This method change UI as the type of balance is changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void RangeSelectedIndexChanged(object sender, EventArgs e) {
            // The sender is cast directly, so this handler must only be attached to a ComboBox.
            ComboBox ddl = (ComboBox)sender;

            // Re-selecting the same index, including a value set again by code, returns at once so
            // the field copying below does not overwrite the entries.
            if (ddl.SelectedIndex == m_iOldRangeIndex) {
                return;
            }

            m_iOldRangeIndex = ddl.SelectedIndex;
            // Index 0 shows one set of fields: capacity and graduation are copied from the second
            // set into the first, so switching from two sets to one keeps the values of the second
            // set.
            if (ddl.SelectedIndex == 0) {
                txt_M_Setup_Capacity1.Text = txt_M_Setup_Capacity2.Text;
                ddl_M_Setup_Graduation1.Items.Clear();
                // The graduation list is copied item by item before Text is set, so the copied
                // text can be found in the new list.
                foreach (string gra in ddl_M_Setup_Graduation2.Items) {
                    ddl_M_Setup_Graduation1.Items.Add(gra);
                }
                ddl_M_Setup_Graduation1.Text = ddl_M_Setup_Graduation2.Text;

                // Only the first capacity and graduation pair is visible in this case.
                lbl_M_Setup_Capacity1.Visible = true;
                txt_M_Setup_Capacity1.Visible = true;
                lbl_M_Setup_Graduation1.Visible = true;
                ddl_M_Setup_Graduation1.Visible = true;
                lbl_M_Setup_Capacity2.Visible = false;
                txt_M_Setup_Capacity2.Visible = false;
                lbl_M_Setup_Graduation2.Visible = false;
                ddl_M_Setup_Graduation2.Visible = false;


            } else if (ddl.SelectedIndex == 1) {
                // Index 1 shows both sets: the current first-set values move into the second set
                // before the first set is overwritten, so no entered value is lost.
                txt_M_Setup_Capacity2.Text = txt_M_Setup_Capacity1.Text;
                ddl_M_Setup_Graduation2.Items.Clear();
                foreach (string gra in ddl_M_Setup_Graduation1.Items) {
                    ddl_M_Setup_Graduation2.Items.Add(gra);
                }
                ddl_M_Setup_Graduation2.Text = ddl_M_Setup_Graduation1.Text;

                // The first set then gets fixed defaults: capacity "3.0", a list of seven
                // graduations and "0.0002" selected, which is in that list.
                txt_M_Setup_Capacity1.Text = "3.0";
                List<string> stsGraduation1 = new List<string>() { "0.00005", "0.0001", "0.0002", "0.0005", "0.001", "0.002", "0.005" };
                ddl_M_Setup_Graduation1.Items.Clear();
                ddl_M_Setup_Graduation1.Items.AddRange(stsGraduation1.ToArray());
                ddl_M_Setup_Graduation1.Text = "0.0002";

                // All eight labels and fields are visible in the two-set case; any index other
                // than 0 or 1 only updates m_iOldRangeIndex.
                lbl_M_Setup_Capacity1.Visible = true;
                txt_M_Setup_Capacity1.Visible = true;
                lbl_M_Setup_Graduation1.Visible = true;
                ddl_M_Setup_Graduation1.Visible = true;
                lbl_M_Setup_Capacity2.Visible = true;
                txt_M_Setup_Capacity2.Visible = true;
                lbl_M_Setup_Graduation2.Visible = true;
                ddl_M_Setup_Graduation2.Visible = true;
            }
        }

        /// <summary>
        /// This method change format of date-time picker.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void DateFormatSelectedIndexChanged(object sender, EventArgs e) {
            // Index 0, 1 and 2 map to month-first, day-first and year-first patterns; any other
            // index falls back to month-first.
            ComboBox ddl = (ComboBox)sender;
            dtp_M_GMP_Date.Format = DateTimePickerFormat.Custom;
            // The date is read before CustomFormat changes and written back afterwards, so the
            // picker keeps the same date under the new pattern.
            DateTime now = dtp_M_GMP_Date.Value;
            if (ddl.SelectedIndex == 0) {
                dtp_M_GMP_Date.CustomFormat = "MM/dd/yyyy";
            } else if (ddl.SelectedIndex == 1) {
                dtp_M_GMP_Date.CustomFormat = "dd/MM/yyyy";
            } else if (ddl.SelectedIndex == 2) {
                dtp_M_GMP_Date.CustomFormat = "yyyy/MM/dd";
            } else {
                dtp_M_GMP_Date.CustomFormat = "MM/dd/yyyy";
            }

            dtp_M_GMP_Date.Value = now;
        }

        /// <summary>
        /// This method change format of date-time picker.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void TimeFormatSelectedIndexChanged(object sender, EventArgs e) {
            // Index 0 gives a 12-hour clock with an AM/PM designator; index 1 and any other index
            // give a 24-hour clock.
            ComboBox ddl = (ComboBox)sender;
            dtp_M_GMP_Time.Format = DateTimePickerFormat.Custom;
            // As in the date handler, the time is saved before the format changes and set back
            // afterwards.
            DateTime now = dtp_M_GMP_Time.Value;
            if (ddl.SelectedIndex == 0) {
                dtp_M_GMP_Time.CustomFormat = "hh:mm tt";
            } else if (ddl.SelectedIndex == 1) {
                dtp_M_GMP_Time.CustomFormat = "HH:mm";
            } else {
                dtp_M_GMP_Time.CustomFormat = "HH:mm";
            }

            dtp_M_GMP_Time.Value = now;
        }

        /// <summary>
        /// This method change UI of rs232 as assignment is changed.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void RS232AssignmentSelectedIndexChanged(object sender, EventArgs e) {
            // Each assignment index shows at most one extra field: index 0 the stable-weight check
            // box, 1 the mode list, 3 the time box; index 2 and any other value hide all three.
            ComboBox ddl = (ComboBox)sender;
            if (ddl.SelectedIndex == 0) { //Demand
                // Shown fields are set visible and all the others hidden in every branch, so the
                // result does not depend on which index was selected before.
                chk_M_RS232_StableWeightOnly.Visible = true;
                lbl_M_RS232_Mode.Visible = false;
                ddl_M_RS232_Mode.Visible = false;
                lbl_M_RS232_Time.Visible = false;
                txt_M_RS232_Time.Visible = false;

            } else if (ddl.SelectedIndex == 1) { // Auto Mode
                lbl_M_RS232_Mode.Visible = true;
                ddl_M_RS232_Mode.Visible = true;
                chk_M_RS232_StableWeightOnly.Visible = false;
                lbl_M_RS232_Time.Visible = false;
                txt_M_RS232_Time.Visible = false;

            } else if (ddl.SelectedIndex == 3) { // Timer
                lbl_M_RS232_Time.Visible = true;
                txt_M_RS232_Time.Visible = true;
                lbl_M_RS232_Mode.Visible = false;
                ddl_M_RS232_Mode.Visible = false;
                chk_M_RS232_StableWeightOnly.Visible = false;

            } else {
                // Every index without its own extra field, including index 2, hides the mode, time
                // and stable-weight controls.
                lbl_M_RS232_Time.Visible = false;
                txt_M_RS232_Time.Visible = false;
                lbl_M_RS232_Mode.Visible = false;
                ddl_M_RS232_Mode.Visible = false;
                chk_M_RS232_StableWeightOnly.Visible = false;
            }

        }

        /// <summary>
        /// This method change UI of USB as assignment is changed.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void USBAssignmentSelectedIndexChanged(object sender, EventArgs e) {

            // Same index mapping as the RS232 handler, applied to the USB panel fields.
            ComboBox ddl = (ComboBox)sender;

            if (ddl.SelectedIndex == 0) { //Demand
                // Only the stable-weight check box is shown for index 0.
                chk_M_USB_StableWeightOnly.Visible = true;
                lbl_M_USB_Mode.Visible = false;
                ddl_M_USB_Mode.Visible = false;
                lbl_M_USB_Time.Visible = false;
                txt_M_USB_Time.Visible = false;

            } else if (ddl.SelectedIndex == 1) { // Auto Mode
                lbl_M_USB_Mode.Visible = true;
                ddl_M_USB_Mode.Visible = true;
                chk_M_USB_StableWeightOnly.Visible = false;
                lbl_M_USB_Time.Visible = false;
                txt_M_USB_Time.Visible = false;

            } else if (ddl.SelectedIndex == 3) { // Timer
                lbl_M_USB_Time.Visible = true;
                txt_M_USB_Time.Visible = true;
                lbl_M_USB_Mode.Visible = false;
                ddl_M_USB_Mode.Visible = false;
                chk_M_USB_StableWeightOnly.Visible = false;

            } else {
                // Index 2 and any value without its own branch leave all three USB extras hidden.
                lbl_M_USB_Time.Visible = false;
                txt_M_USB_Time.Visible = false;
                lbl_M_USB_Mode.Visible = false;
                ddl_M_USB_Mode.Visible = false;
                chk_M_USB_StableWeightOnly.Visible = false;
            }
        }

        /// <summary>
        /// This method change UI of optional rs232 as assignment is changed.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void OptionRS232AssignmentSelectedIndexChanged(object sender, EventArgs e) {
            // The second RS232 port uses the same rule: 0 shows the stable-weight check box, 1 the
            // mode list, 3 the time box, and others none.
            ComboBox ddl = (ComboBox)sender;
            if (ddl.SelectedIndex == 0) {
                chk_M_2ndRS232_StableWeightOnly.Visible = true;
                lbl_M_2ndRS232_Mode.Visible = false;
                ddl_M_2ndRS232_Mode.Visible = false;
                lbl_M_2ndRS232_Time.Visible = false;
                txt_M_2ndRS232_Time.Visible = false;

            } else if (ddl.SelectedIndex == 1) {
                lbl_M_2ndRS232_Mode.Visible = true;
                ddl_M_2ndRS232_Mode.Visible = true;
                chk_M_2ndRS232_StableWeightOnly.Visible = false;
                lbl_M_2ndRS232_Time.Visible = false;
                txt_M_2ndRS232_Time.Visible = false;
            } else if (ddl.SelectedIndex == 3) {
                lbl_M_2ndRS232_Time.Visible = true;
                txt_M_2ndRS232_Time.Visible = true;
                lbl_M_2ndRS232_Mode.Visible = false;
                ddl_M_2ndRS232_Mode.Visible = false;
                chk_M_2ndRS232_StableWeightOnly.Visible = false;
            } else {
                // Index 2 falls through to here and hides all extras of the second RS232 port.
                lbl_M_2ndRS232_Time.Visible = false;
                txt_M_2ndRS232_Time.Visible = false;
                lbl_M_2ndRS232_Mode.Visible = false;
                ddl_M_2ndRS232_Mode.Visible = false;
                chk_M_2ndRS232_StableWeightOnly.Visible = false;
            }

        }

        /// <summary>
        /// This method change UI of rs485 as assignment is changed.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void RS485AssignmentSelectedIndexChanged(object sender, EventArgs e) {

            // RS485 follows the same index mapping: 0 stable-weight, 1 mode, 3 time, anything else
            // nothing.
            ComboBox ddl = (ComboBox)sender;
            if (ddl.SelectedIndex == 0) {
                chk_M_RS485_StableWeightOnly.Visible = true;
                lbl_M_RS485_Mode.Visible = false;
                ddl_M_RS485_Mode.Visible = false;
                lbl_M_RS485_Time.Visible = false;
                txt_M_RS485_Time.Visible = false;

            } else if (ddl.SelectedIndex == 1) {
                lbl_M_RS485_Mode.Visible = true;
                ddl_M_RS485_Mode.Visible = true;
                chk_M_RS485_StableWeightOnly.Visible = false;
                lbl_M_RS485_Time.Visible = false;
                txt_M_RS485_Time.Visible = false;

            } else if (ddl.SelectedIndex == 3) {
                lbl_M_RS485_Time.Visible = true;
                txt_M_RS485_Time.Visible = true;
                lbl_M_RS485_Mode.Visible = false;
                ddl_M_RS485_Mode.Visible = false;
                chk_M_RS485_StableWeightOnly.Visible = false;

            } else {
                // Index 2 and unknown indexes hide every extra RS485 field.
                lbl_M_RS485_Time.Visible = false;
                txt_M_RS485_Time.Visible = false;
                lbl_M_RS485_Mode.Visible = false;
                ddl_M_RS485_Mode.Visible = false;
                chk_M_RS485_StableWeightOnly.Visible = false;
            }

        }

        /// <summary>
        /// This method change UI of Ethernet as assignment is changed.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void EthernetAssignmentSelectedIndexChanged(object sender, EventArgs e) {
            // Ethernet follows the same mapping; the network address fields are handled by
            // DHCPCheckedChanged, not here.
            ComboBox ddl = (ComboBox)sender;

            if (ddl.SelectedIndex == 0) {
                chk_M_Ethernet_StableWeightOnly.Visible = true;
                lbl_M_Ethernet_Mode.Visible = false;
                ddl_M_Ethernet_Mode.Visible = false;
                lbl_M_Ethernet_Time.Visible = false;
                txt_M_Ethernet_Time.Visible = false;

            } else if (ddl.SelectedIndex == 1) {
                lbl_M_Ethernet_Mode.Visible = true;
                ddl_M_Ethernet_Mode.Visible = true;
                chk_M_Ethernet_StableWeightOnly.Visible = false;
                lbl_M_Ethernet_Time.Visible = false;
                txt_M_Ethernet_Time.Visible = false;

            } else if (ddl.SelectedIndex == 3) {
                lbl_M_Ethernet_Time.Visible = true;
                txt_M_Ethernet_Time.Visible = true;
                lbl_M_Ethernet_Mode.Visible = false;
                ddl_M_Ethernet_Mode.Visible = false;
                chk_M_Ethernet_StableWeightOnly.Visible = false;

            } else {
                // Index 2 and unknown indexes hide every extra Ethernet field.
                lbl_M_Ethernet_Time.Visible = false;
                txt_M_Ethernet_Time.Visible = false;
                lbl_M_Ethernet_Mode.Visible = false;
                ddl_M_Ethernet_Mode.Visible = false;
                chk_M_Ethernet_StableWeightOnly.Visible = false;
            }
        }

        /// <summary>
        /// This method change UI of WIFI as assignment is changed.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void WIFIAssignmentSelectedIndexChanged(object sender, EventArgs e) {
            // WIFI follows the same mapping as the other outputs: 0 stable-weight, 1 mode, 3 time.
            ComboBox ddl = (ComboBox)sender;

            if (ddl.SelectedIndex == 0) {
                chk_M_WIFI_StableWeightOnly.Visible = true;
                lbl_M_WIFI_Mode.Visible = false;
                ddl_M_WIFI_Mode.Visible = false;
                lbl_M_WIFI_Time.Visible = false;
                txt_M_WIFI_Time.Visible = false;

            } else if (ddl.SelectedIndex == 1) {
                lbl_M_WIFI_Mode.Visible = true;
                ddl_M_WIFI_Mode.Visible = true;
                chk_M_WIFI_StableWeightOnly.Visible = false;
                lbl_M_WIFI_Time.Visible = false;
                txt_M_WIFI_Time.Visible = false;

            } else if (ddl.SelectedIndex == 3) {
                lbl_M_WIFI_Time.Visible = true;
                txt_M_WIFI_Time.Visible = true;
                lbl_M_WIFI_Mode.Visible = false;
                ddl_M_WIFI_Mode.Visible = false;
                chk_M_WIFI_StableWeightOnly.Visible = false;

            } else {
                // Index 2 and unknown indexes hide every extra WIFI field.
                lbl_M_WIFI_Time.Visible = false;
                txt_M_WIFI_Time.Visible = false;
                lbl_M_WIFI_Mode.Visible = false;
                ddl_M_WIFI_Mode.Visible = false;
                chk_M_WIFI_StableWeightOnly.Visible = false;
            }
        }

        /// <summary>
        /// This method change enable state of controls.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void DHCPCheckedChanged(object sender, EventArgs e) {
            // While DHCP is checked the five address fields cannot be edited; their text is kept,
            // so unchecking shows the earlier values again.
            if (chk_M_Ethernet_DHCP.Checked) {
                txt_M_Ethernet_IPAddress.Enabled = false;
                txt_M_Ethernet_Gateway.Enabled = false;
                txt_M_Ethernet_SubnetMask.Enabled = false;
                txt_M_Ethernet_PrimaryDNS.Enabled = false;
                txt_M_Ethernet_SecondaryDNS.Enabled = false;

            } else {
                txt_M_Ethernet_IPAddress.Enabled = true;
                txt_M_Ethernet_Gateway.Enabled = true;
                txt_M_Ethernet_SubnetMask.Enabled = true;
                txt_M_Ethernet_PrimaryDNS.Enabled = true;
                txt_M_Ethernet_SecondaryDNS.Enabled = true;
            }
        }

        /// <summary>
        /// This method ensure format input meet input requirement of ip.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void IPLostFocus(object sender, EventArgs e) {
            // The sender is cast to TextBox, so this handler serves any address text box, such as
            // IP, gateway, mask or DNS.
            TextBox txtIP = (TextBox)sender;

            string currentIP = txtIP.Text.Trim();
            int first = 0;
            int second = 0;
            int third = 0;
            int fourth = 0;

            try {
                string[] aryIP = currentIP.Split('.');
                if (aryIP.Length == 4) {
                    // A part that is not a number, such as "a" or an empty part from "1..2.3",
                    // makes Convert.ToInt32 throw; a part too large for an int throws as well;
                    // both land in the catch below.
                    first = Convert.ToInt32(aryIP[0]);
                    second = Convert.ToInt32(aryIP[1]);
                    third = Convert.ToInt32(aryIP[2]);
                    fourth = Convert.ToInt32(aryIP[3]);

                    // Each of the four octets must be in 0 to 255; one value out of range, such as
                    // 300 or -1, turns the whole address into 0.0.0.0.
                    if (first < 0 || first > 255 || second < 0 || second > 255 || third < 0 || third > 255 || fourth < 0 || fourth > 255) {
                        currentIP = "0.0.0.0";
                    } else {
                        currentIP = Convert.ToString(first) + "." + Convert.ToString(second) + "." + Convert.ToString(third) + "." + Convert.ToString(fourth);
                    }
                } else {
                    currentIP = "0.0.0.0";
                }
            } catch {
                currentIP = "0.0.0.0";
            }
            // The box always ends up holding either a normalized address or 0.0.0.0.
            txtIP.Text = currentIP;
        }

        /// <summary>
        /// This method ensure format input meet input requirement of dns hostname.
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        private void HostNameLostFocus(object sender, EventArgs e) {
            // The sender is cast to TextBox; the local names mention IP but the value checked here
            // is a host name.
            TextBox txtIP = (TextBox)sender;
            string currentIP = txtIP.Text.Trim();

            try {
                // Only ASCII letters and digits pass; an empty box also matches, because the
                // pattern allows zero characters, and stays empty.
                Regex reg = new Regex("^[0-9a-zA-Z]*$");
                if (reg.IsMatch(currentIP) == true) {
                    // Valid names are upper-cased, e.g. "scale01" becomes "SCALE01".
                    currentIP = currentIP.ToUpper();
                } else {
                    // A name with any other character, such as "scale-01", is replaced with the
                    // fixed default name.
                    currentIP = "OHAUSETH";
                }
            } catch {
                currentIP = "OHAUSETH";
            }
            txtIP.Text = currentIP;
        }

        #endregion

        #region "Methods For Balance Setup"

        /// <summary>
        /// This method initialize UI of menu.
        /// </summary>
        /// <param name="model">The model number of scale</param>
        private void InitializeScaleMenu(string model) {
            // Marshals to the UI thread with the model text as the Invoke argument.
            if (this.InvokeRequired) {
                MainFrame.InitializeScaleMenuDelegate hander = new MainFrame.InitializeScaleMenuDelegate(this.InitializeScaleMenu);
                this.Invoke(hander, model);
            } else {
                // The menu list is built from the legal-for-trade flag and the option state, so
                // the set of rows depends on the balance that was read.
                List<KeyValuePair<int, string>> menus = MenuItems.GetInitialMenuItemList(m_bIsLftOn, m_iOptionState);
                // The current id is saved before the grid changes, because selecting a row runs
                // SelectMenuItem, which overwrites m_iCurrentMenuItemId with that row's id.
                string currentMenuId = Convert.ToString(m_iCurrentMenuItemId);

                dgv_M_Menu.Rows.Clear();

                DataGridViewRow row = null;
                // Column 0 holds the menu text and column 1 its numeric id, which the other menu
                // methods compare as a string.
                foreach (KeyValuePair<int, string> pair in menus) {
                    row = new DataGridViewRow();
                    row.CreateCells(dgv_M_Menu);
                    row.Cells[0].Value = pair.Value;
                    row.Cells[1].Value = pair.Key;
                    dgv_M_Menu.Rows.Add(row);
                }


                // Row 0 is selected first as a fallback; the loop then moves the selection to the
                // row whose id matches the saved one, if that item still exists in the new list.
                dgv_M_Menu.Rows[0].Selected = true;
                foreach (DataGridViewRow r in dgv_M_Menu.Rows) {
                    // The id cell holds an int, so it is compared through ToString with the saved
                    // id text.
                    if (r.Cells[1].Value.ToString().Equals(currentMenuId)) {
                        r.Selected = true;
                        dgv_M_Menu.CurrentCell = r.Cells[0];
                        break;
                    }
                }

                // With m_bIsLftOn set, most setup, readout, output and unit controls get state 0,
                // while the filter level and power-on zero get 1.
                if (m_bIsLftOn == true) {
                    SetControlEnabledState(ddl_M_Setup_Range, 0);
                    SetControlEnabledState(txt_M_Setup_Capacity1, 0);
                    SetControlEnabledState(ddl_M_Setup_Graduation1, 0);
                    SetControlEnabledState(txt_M_Setup_Capacity2, 0);
                    SetControlEnabledState(ddl_M_Setup_Graduation2, 0);
                    SetControlEnabledState(ddl_M_Readout_Stability, 0);
                    SetControlEnabledState(ddl_M_Readout_ZeroRange, 0);
                    SetControlEnabledState(ddl_M_Readout_FilterLevel, 1);
                    SetControlEnabledState(ddl_M_Readout_AZT, 0);
                    SetControlEnabledState(chk_M_RS232_StableWeightOnly, 0);
                    SetControlEnabledState(chk_M_2ndRS232_StableWeightOnly, 0);
                    SetControlEnabledState(chk_M_USB_StableWeightOnly, 0);
                    SetControlEnabledState(chk_M_RS485_StableWeightOnly, 0);
                    SetControlEnabledState(chk_M_Ethernet_StableWeightOnly, 0);
                    SetControlEnabledState(chk_M_WIFI_StableWeightOnly, 0);

                    // The custom unit check box is given the value 0 before its state is set
                    // further down.
                    SetScreenValue(chk_M_Unit_CustomUnit, 0);

                    SetControlEnabledState(chk_M_Unit_Kilogram, 0);
                    SetControlEnabledState(chk_M_Unit_Pound, 0);
                    SetControlEnabledState(chk_M_Unit_Gram, 0);
                    SetControlEnabledState(chk_M_Unit_Ounce, 0);
                    SetControlEnabledState(chk_M_Unit_PoundOunce, 0);
                    SetControlEnabledState(chk_M_Unit_Tonne, 0);
                    SetControlEnabledState(chk_M_Unit_Ton, 0);
                    SetControlEnabledState(chk_M_Unit_CustomUnit, 0);
                    SetControlEnabledState(btn_M_Unit_Reset, 0);
                    SetControlEnabledState(chk_M_Setup_PowerOnZero, 1);

                    // Enabled is forced to false after SetControlEnabledState, so this direct
                    // assignment is the last word on the power-on zero check box.
                    chk_M_Setup_PowerOnZero.Enabled = false;
                } else {
                    // Without the flag every listed control gets state 1; the power-on zero check
                    // box is not touched in this branch.
                    SetControlEnabledState(ddl_M_Setup_Range, 1);
                    SetControlEnabledState(txt_M_Setup_Capacity1, 1);
                    SetControlEnabledState(ddl_M_Setup_Graduation1, 1);
                    SetControlEnabledState(txt_M_Setup_Capacity2, 1);
                    SetControlEnabledState(ddl_M_Setup_Graduation2, 1);
                    SetControlEnabledState(ddl_M_Readout_Stability, 1);
                    SetControlEnabledState(ddl_M_Readout_ZeroRange, 1);
                    SetControlEnabledState(ddl_M_Readout_FilterLevel, 1);
                    SetControlEnabledState(ddl_M_Readout_AZT, 1);
                    SetControlEnabledState(chk_M_RS232_StableWeightOnly, 1);
                    SetControlEnabledState(chk_M_2ndRS232_StableWeightOnly, 1);
                    SetControlEnabledState(chk_M_USB_StableWeightOnly, 1);
                    SetControlEnabledState(chk_M_RS485_StableWeightOnly, 1);
                    SetControlEnabledState(chk_M_Ethernet_StableWeightOnly, 1);
                    SetControlEnabledState(chk_M_WIFI_StableWeightOnly, 1);
                    SetControlEnabledState(chk_M_Unit_Kilogram, 1);
                    SetControlEnabledState(chk_M_Unit_Pound, 1);
                    SetControlEnabledState(chk_M_Unit_Gram, 1);
                    SetControlEnabledState(chk_M_Unit_Ounce, 1);
                    SetControlEnabledState(chk_M_Unit_PoundOunce, 1);
                    SetControlEnabledState(chk_M_Unit_CustomUnit, 1);
                    SetControlEnabledState(chk_M_Unit_Tonne, 1);
                    SetControlEnabledState(chk_M_Unit_Ton, 1);
                    SetControlEnabledState(btn_M_Unit_Reset, 1);

                    // The index of the current power-on unit is stored before SetUnitEnableState
                    // runs.
                    m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
                    SetUnitEnableState();
                }
            }
        }

        /// <summary>
        /// This method initialize menu item.
        /// </summary>
        private void InitailizeMenuItems() {

            // Builds the same rows as InitializeScaleMenu but without restoring a saved selection.
            List<KeyValuePair<int, string>> menus = MenuItems.GetInitialMenuItemList(m_bIsLftOn, m_iOptionState);

            dgv_M_Menu.Rows.Clear();

            DataGridViewRow row = null;
            foreach (KeyValuePair<int, string> pair in menus) {
                row = new DataGridViewRow();
                row.CreateCells(dgv_M_Menu);
                row.Cells[0].Value = pair.Value;
                row.Cells[1].Value = pair.Key;
                dgv_M_Menu.Rows.Add(row);
            }

            // The selection handler is attached here; each call adds one more subscription.
            dgv_M_Menu.SelectionChanged += SelectMenuItem;
            // Column 1 holds the ids only for lookup, so it is hidden from the user.
            dgv_M_Menu.Columns[1].Visible = false;
            // Row 0 is selected after the handler is attached.
            dgv_M_Menu.Rows[0].Selected = true;
        }

        /// <summary>
        /// This method select menu item as menu id
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event arguments</param>
        public void SelectMenuItem(object sender, EventArgs e) {

            // An empty id means no row is selected; the method then keeps the previous current
            // item and still brings its panel to the front.
            String menuId = "";
            DataGridView dgv = (DataGridView)sender;
            // The selection is read from dgv_M_Menu directly, not from the sender.
            DataGridViewSelectedRowCollection rows = dgv_M_Menu.SelectedRows;
            if (rows != null && rows.Count > 0) {
                // The id comes from the hidden second column filled by InitializeScaleMenu or
                // InitailizeMenuItems.
                menuId = rows[0].Cells[1].Value.ToString();
            }

            if (!string.IsNullOrEmpty(menuId)) {
                // The id is stored both in the form field, which InitializeScaleMenu uses to
                // restore the selection, and in MenuItems, which this switch reads next.
                m_iCurrentMenuItemId = Convert.ToInt32(menuId);
                MenuItems.SetCurrentMenuItem(m_iCurrentMenuItemId);
            }

            // Each menu item brings its own panel to the top; an item without a case leaves the
            // panel order as it was.
            switch (MenuItems.GetCurrentMenuItem()) {
                case MenuItems.MenuItem.Calibration:
                    pan_M_Calibraion.BringToFront();
                    break;
                case MenuItems.MenuItem.Setup:
                    pan_M_Setup.BringToFront();
                    break;
                case MenuItems.MenuItem.Readout:
                    pan_M_Readout.BringToFront();
                    break;
                case MenuItems.MenuItem.Mode:
                    pan_M_Mode.BringToFront();
                    break;
                case MenuItems.MenuItem.Unit:
                    pan_M_Unit.BringToFront();
                    break;
                case MenuItems.MenuItem.GMP:
                    pan_M_GMP.BringToFront();
                    break;
                case MenuItems.MenuItem.RS232:
                    pan_M_RS232.BringToFront();
                    break;
                case MenuItems.MenuItem.OptionRS232:
                    pan_M_2ndRS232.BringToFront();
                    break;
                case MenuItems.MenuItem.RS485:
                    pan_M_RS485.BringToFront();
                    break;
                case MenuItems.MenuItem.Ethernet:
                    pan_M_Ethernet.BringToFront();
                    break;
                case MenuItems.MenuItem.WIFI:
                    pan_M_WIFI.BringToFront();
                    break;
                case MenuItems.MenuItem.USB:
                    pan_M_USB.BringToFront();
                    break;
                case MenuItems.MenuItem.Analog:
                    pan_M_Analog.BringToFront();
                    break;
                case MenuItems.MenuItem.LockKey:
                    pan_M_LockKey.BringToFront();
                    break;
                case MenuItems.MenuItem.SDCARD:
                    pan_M_SDCARD.BringToFront();
                    break;
            }
        }

        /// <summary>
        /// This method focus on desired menu item.
        /// </summary>
        /// <param name="menuItem">The target menu item</param>
        public void FocusSoftware(MenuItems.MenuItem menuItem) {
            // Must run on the UI thread, because it changes the grid without checking
            // InvokeRequired.
            foreach (DataGridViewRow r in dgv_M_Menu.Rows) {
                // The enum value is turned into its number and then into text to match the id
                // column, e.g. an item with value 5 matches the row whose id cell is 5.
                if (r.Cells[1].Value.ToString().Equals(Convert.ToString(Convert.ToInt32(menuItem)))) {
                    // Selecting the row makes the grid run SelectMenuItem, which updates the
                    // current item and its panel; when no row matches, nothing changes.
                    r.Selected = true;
                    dgv_M_Menu.CurrentCell = r.Cells[0];
                    break;
                }
            }
        }

        /// <summary>
        /// This method will be executed after read balance configuration.
        /// </summary>
        public void AfterRead() {
            // Marshals through AfterReadDelegate, so a worker thread can call this when it
            // finishes reading.
            if (this.InvokeRequired) {
                MainFrame.AfterReadDelegate hander = new MainFrame.AfterReadDelegate(this.AfterRead);
                this.Invoke(hander);
            } else {

                // The menu is rebuilt first, so the menu list and control states reflect the
                // configuration just read before the buttons are enabled.
                InitializeScaleMenu(txt_M_ModelNumber.Text.Trim());
                // Export, write and reset become usable only after a read has filled the page.
                btn_M_Export.Enabled = true;
                btn_M_Write.Enabled = true;
                btn_M_Reset.Enabled = true;
                // The cover panel is removed so the settings page can be used.
                pan_M_Cover.Visible = false;
                // The import and read buttons go back to the default system look; setting
                // UseVisualStyleBackColor draws them with the visual style again.
                btn_M_Import.BackColor = SystemColors.Control;
                btn_M_Read.BackColor = SystemColors.Control;
                btn_M_Import.UseVisualStyleBackColor = true;
                btn_M_Read.UseVisualStyleBackColor = true;

                // The waiting panel is hidden last; since this branch already runs on the UI
                // thread, the call runs directly without another Invoke.
                UndisplayWaittingBar();
            }
        }
        #endregion
    }
}
