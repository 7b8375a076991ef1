/*
 * Implements the menu-configuration side of the main form. It clamps text box input, enables or
 * disables setup groups, and keeps the power-on unit dropdown in step with the unit checkboxes. It
 * also imports and exports a menu folder, and reads or writes the menu on a connected balance
 * through Balance (ConnectType 1 or 2) or TcpBalance (ConnectType 3). Several fields are shared
 * between handlers: m_iOldPowerOnUnitIndex carries the chosen unit across dropdown rebuilds,
 * m_iOptionState holds the three OPSTATE bytes that feed every command-list builder and
 * MenuFile.SetData, and m_bIsLftOn records the PV reply. UserException and general exceptions are
 * logged and shown, while ReturnException ends a handler silently.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using T52Mate.Constants;
using T52Mate.Entities;
using T52Mate.Files;
using T52Mate.Utils;
using T52Mate.UserMessages;
using AlneBex.Files;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Normalises an integer text box in place. Trimmed text is parsed, and empty text or a
        /// parse failure (including overflow) yields 0 before clamping to [min, max]. Example with
        /// min 1 and max 10: " 15 " becomes "10", and "abc" becomes 0 and then "1".
        /// </summary>
        private void CropValue(TextBox tb, int min, int max)
        {
            string strValue = tb.Text.Trim();
            int intValue = 0;

            if (!string.IsNullOrEmpty(strValue))
            {
                try
                {
                    // Convert.ToInt32 throws on non-numeric or out-of-range text; the catch below
                    // turns either case into 0.
                    intValue = Convert.ToInt32(strValue);
                }
                catch
                {
                    intValue = 0;
                }
            }

            if (intValue < min)
            {
                intValue = min;
            }
            if (intValue > max)
            {
                intValue = max;
            }

            // The clamped value is written back, so the box always ends up holding a plain integer
            // inside the range.
            tb.Text = intValue.ToString();
        }


        /// <summary>
        /// Double version of the clamp. Empty text starts at 0, but unparsable text starts at 1;
        /// either way the value is then clamped to [min, max]. The result is shown with one decimal
        /// place, so 2.46 with a range of 0 to 5 is displayed as "2.5".
        /// </summary>
        private void CropValue(TextBox tb, double min, double max)
        {
            string strValue = tb.Text.Trim();
            double dValue = 0;

            if (!string.IsNullOrEmpty(strValue))
            {
                try
                {
                    dValue = Convert.ToDouble(strValue);
                }
                catch
                {
                    dValue = 1;
                }
            }

            if (dValue < min)
            {
                dValue = min;
            }
            if (dValue > max)
            {
                dValue = max;
            }

            // The "#0.0" format always keeps one digit before and one after the point, rounding
            // the stored text, e.g. 0.04 becomes "0.0".
            tb.Text = dValue.ToString("#0.0");
        }


        /// <summary>
        /// Character version of the clamp. Text that is empty, longer than one character or fails
        /// to convert falls back to 'A'. A single lower-case letter is upper-cased, and the result
        /// is clamped by character code, so with the range 'A' to 'F' the input "c" becomes "C" and
        /// "9" (below 'A') becomes "A".
        /// </summary>
        private void CropValue(TextBox tb, char min, char max)
        {
            string strValue = tb.Text.Trim();
            char cValue = 'A';

            if (!string.IsNullOrEmpty(strValue))
            {
                try
                {
                    // Only single-character input is taken; "AB" keeps the default 'A' rather than
                    // using its first letter.
                    if (strValue.Length == 1)
                    {
                        cValue = Convert.ToChar(strValue);

                        // convert the lower-case letter to upper-case 
                        if ((cValue >= 'a') && (cValue <= 'z'))
                        {
                            // Adding ('A' - 'a'), which is -32, gives an int, so Convert.ToChar
                            // turns it back into a char; 'q' becomes 'Q'.
                            cValue = Convert.ToChar(cValue + ('A' - 'a'));
                        }
                    }
                }
                catch
                {
                    cValue = 'A';
                }
            }

            // Comparison is by character code, so a digit or symbol outside the range snaps to the
            // nearest bound.
            if (cValue < min)
            {
                cValue = min;
            }
            if (cValue > max)
            {
                cValue = max;
            }

            tb.Text = cValue.ToString();
        }


        /// <summary>
        /// The set-password group is usable only while the password checkbox is ticked.
        /// </summary>
        private void PasswordCheckedChanged(object sender, EventArgs e)
        {
            if (chk_M_Setup_Password.Checked == true)
            {
                grp_M_Setup_SetPassword.Enabled = true;
            }
            else
            {
                grp_M_Setup_SetPassword.Enabled = false;
            }
        }


        /// <summary>
        /// The next-transaction box can only be edited while the transaction counter checkbox is
        /// ticked.
        /// </summary>
        private void TranscationCounterCheckedChanged(object sender, EventArgs e)
        {
            if (chk_M_Setup_TranscationCounter.Checked == true)
            {
                txt_M_Setup_NextTransation.Enabled = true;
            }
            else
            {
                txt_M_Setup_NextTransation.Enabled = false;
            }
        }

        /// <summary>
        /// A master selector for all eight key-lock dropdowns. Index 0 pushes 0 to every one of
        /// them, and any other index pushes 1. Individual dropdowns can still be changed afterwards
        /// without affecting this combo.
        /// </summary>
        private void LockKeyAllSelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == 0)
            {
                SetScreenValue(ddl_M_LockKey_LockOff, 0);
                SetScreenValue(ddl_M_LockKey_LockZero, 0);
                SetScreenValue(ddl_M_LockKey_LockPrint, 0);
                SetScreenValue(ddl_M_LockKey_LockUnit, 0);
                SetScreenValue(ddl_M_LockKey_LockSoft, 0);
                SetScreenValue(ddl_M_LockKey_LockMode, 0);
                SetScreenValue(ddl_M_LockKey_LockTare, 0);
                SetScreenValue(ddl_M_LockKey_LockMenu, 0);
            }
            else
            {
                SetScreenValue(ddl_M_LockKey_LockOff, 1);
                SetScreenValue(ddl_M_LockKey_LockZero, 1);
                SetScreenValue(ddl_M_LockKey_LockPrint, 1);
                SetScreenValue(ddl_M_LockKey_LockUnit, 1);
                SetScreenValue(ddl_M_LockKey_LockSoft, 1);
                SetScreenValue(ddl_M_LockKey_LockMode, 1);
                SetScreenValue(ddl_M_LockKey_LockTare, 1);
                SetScreenValue(ddl_M_LockKey_LockMenu, 1);
            }
        }

        /// <summary>
        /// Switches the memory tab and panel to match the SD card memory choice. Index 2 shows the
        /// link-to controls and the edit panel, index 1 hides link-to and shows the alibi panel,
        /// and any other index hides link-to and removes the memory tab.
        /// </summary>
        private void SDCARDMemorySelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            if (cmb.SelectedIndex == 2)
            {
                lbl_M_SDCARD_LinkTo.Visible = true;
                ddl_M_SDCARD_LinkTo.Visible = true;

                // The Contains check keeps the tab from being inserted twice when the user moves
                // between index 1 and 2; it is placed back at position 5 in the tab control.
                if (!tc_Config.TabPages.Contains(tp_Memory))
                {
                    tc_Config.TabPages.Insert(5, tp_Memory);
                }

                // Both panels live on the same tab page, so bringing one to the front is what
                // decides which one the user sees.
                pan_Mem_Edt.BringToFront();
            }
            else if (cmb.SelectedIndex == 1)
            {
                lbl_M_SDCARD_LinkTo.Visible = false;
                ddl_M_SDCARD_LinkTo.Visible = false;

                if (!tc_Config.TabPages.Contains(tp_Memory))
                {
                    tc_Config.TabPages.Insert(5, tp_Memory);
                }

                pan_Mem_Alibi.BringToFront();
            }
            else
            {
                lbl_M_SDCARD_LinkTo.Visible = false;
                ddl_M_SDCARD_LinkTo.Visible = false;

                if (tc_Config.TabPages.Contains(tp_Memory))
                {
                    // Setting Parent to null detaches the page from the tab control without
                    // disposing it, so tp_Memory can be inserted again later.
                    tp_Memory.Parent = null;
                }
            }
        }

        /// <summary>
        /// Only one wireless configuration group is editable at a time: index 0 enables WiFi and
        /// disables Bluetooth, and any other index does the reverse.
        /// </summary>
        private void WirelessSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            if (cmb.SelectedIndex == 0)
            {
                grp_M_WIFI_Configuration.Enabled = true;
                grp_M_Bluetooth_Configuration.Enabled = false;
            }
            else
            {
                grp_M_WIFI_Configuration.Enabled = false;
                grp_M_Bluetooth_Configuration.Enabled = true;
            }
        }

        /// <summary>
        /// Records the new power-on unit's index before updating checkbox states, because
        /// SetUnitEnableState reads m_iOldPowerOnUnitIndex rather than the dropdown.
        /// </summary>
        private void PowerOnUnitSelectedIndexChanged(object sender, EventArgs e)
        {
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
            SetUnitEnableState();
        }

        /// <summary>
        /// Updates the unit checkboxes around the power-on unit. When m_bIsLftOn is false, all
        /// eight unit checkboxes are first given state 1. The checkbox matching
        /// m_iOldPowerOnUnitIndex is then given state 0. Index 0 (the first, always-present entry)
        /// matches no case, so no checkbox gets 0.
        /// </summary>
        private void SetUnitEnableState()
        {
            // With m_bIsLftOn true the reset to 1 is skipped, so checkboxes keep whatever state
            // they already had and only the power-on unit's checkbox is changed.
            if (false == m_bIsLftOn)
            {
                SetControlEnabledState(chk_M_Unit_Gram, 1);
                SetControlEnabledState(chk_M_Unit_Kilogram, 1);
                SetControlEnabledState(chk_M_Unit_Pound, 1);
                SetControlEnabledState(chk_M_Unit_Ounce, 1);
                SetControlEnabledState(chk_M_Unit_PoundOunce, 1);
                SetControlEnabledState(chk_M_Unit_Tonne, 1);
                SetControlEnabledState(chk_M_Unit_Ton, 1);
                SetControlEnabledState(chk_M_Unit_CustomUnit, 1);
            }
            // The case numbers match GetUnitIndex: 1 is Gram through 8 is custom unit. For
            // example, index 2 gives the Kilogram checkbox state 0.
            switch (m_iOldPowerOnUnitIndex)
            {
                case 1:
                    SetControlEnabledState(chk_M_Unit_Gram, 0);
                    break;
                case 2:
                    SetControlEnabledState(chk_M_Unit_Kilogram, 0);
                    break;
                case 3:
                    SetControlEnabledState(chk_M_Unit_Pound, 0);
                    break;
                case 4:
                    SetControlEnabledState(chk_M_Unit_Ounce, 0);
                    break;
                case 5:
                    SetControlEnabledState(chk_M_Unit_PoundOunce, 0);
                    break;
                case 6:
                    SetControlEnabledState(chk_M_Unit_Tonne, 0);
                    break;
                case 7:
                    SetControlEnabledState(chk_M_Unit_Ton, 0);
                    break;
                case 8:
                    SetControlEnabledState(chk_M_Unit_CustomUnit, 0);
                    break;
            }
        }

        /// <summary>
        /// Captures the current selection as an index before the list is rebuilt, because
        /// rebuilding clears the dropdown items and with them the selection.
        /// </summary>
        private void UnitCheckedChanged(object sender, EventArgs e)
        {
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
            SetPowerOnUnitList();
        }

        /// <summary>
        /// Rebuilds the power-on unit dropdown. G03001 is always the first entry, followed by each
        /// ticked unit in a fixed order from Gram to custom unit. The previous unit is then
        /// reselected by name.
        /// </summary>
        private void SetPowerOnUnitList()
        {
            List<string> units = new List<string>();
            units.Clear();

            // Add unit into List
            units.Add(UserMessage.G03001);

            if (chk_M_Unit_Gram.Checked)
            {
                units.Add(UserMessage.G03002);
            }
            if (chk_M_Unit_Kilogram.Checked)
            {
                units.Add(UserMessage.G03003);
            }
            if (chk_M_Unit_Pound.Checked)
            {
                units.Add(UserMessage.G03004);
            }
            if (chk_M_Unit_Ounce.Checked)
            {
                units.Add(UserMessage.G03005);
            }
            if (chk_M_Unit_PoundOunce.Checked)
            {
                units.Add(UserMessage.G03006);
            }
            if (chk_M_Unit_Tonne.Checked)
            {
                units.Add(UserMessage.G03007);
            }
            if (chk_M_Unit_Ton.Checked)
            {
                units.Add(UserMessage.G03008);
            }
            if (chk_M_Unit_CustomUnit.Checked)
            {
                units.Add(UserMessage.G03009);
            }

            // Clearing the items also drops the current selection, so the reselect below starts
            // from nothing selected.
            ddl_M_Setup_PowerOnUnit.Items.Clear();
            foreach (string aUnit in units)
            {
                ddl_M_Setup_PowerOnUnit.Items.Add(aUnit);
            }
            // If the previous unit was just unticked, its name is no longer in the list, and
            // SelectedItem stays null.
            ddl_M_Setup_PowerOnUnit.SelectedItem = GetUnitName(m_iOldPowerOnUnitIndex);
            // Falls back to the first entry (G03001), which is always present here. For example,
            // if Pound was the power-on unit and is unticked, the dropdown shows G03001.
            if ((ddl_M_Setup_PowerOnUnit.SelectedItem == null) && (ddl_M_Setup_PowerOnUnit.Items.Count > 0))
            {
                ddl_M_Setup_PowerOnUnit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Ties the custom unit group's enabled state to its checkbox, then rebuilds the power-on
        /// list so the custom unit entry appears or disappears.
        /// </summary>
        private void CustomUnitCheckedChanged(object sender, EventArgs e)
        {
            if (chk_M_Unit_CustomUnit.Checked)
            {
                grp_M_Unit_CustomUnit.Enabled = true;
            }
            else
            {
                grp_M_Unit_CustomUnit.Enabled = false;
            }
            // The index is captured before the rebuild for the same reason as in
            // UnitCheckedChanged.
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
            SetPowerOnUnitList();
        }

        /// <summary>
        /// Maps a unit display name to its position 0–8 in the order G03001 to G03009. A null,
        /// empty or unrecognised name gives 0. This is the reverse of GetUnitName, so the two
        /// round-trip for all nine names.
        /// </summary>
        private int GetUnitIndex(string unit)
        {
            int unitIndex = 0;
            if (!string.IsNullOrEmpty(unit))
            {
                if (UserMessage.G03001.Equals(unit))
                {
                    unitIndex = 0;
                }
                else if (UserMessage.G03002.Equals(unit))
                {
                    unitIndex = 1;
                }
                else if (UserMessage.G03003.Equals(unit))
                {
                    unitIndex = 2;
                }
                else if (UserMessage.G03004.Equals(unit))
                {
                    unitIndex = 3;
                }
                else if (UserMessage.G03005.Equals(unit))
                {
                    unitIndex = 4;
                }
                else if (UserMessage.G03006.Equals(unit))
                {
                    unitIndex = 5;
                }
                else if (UserMessage.G03007.Equals(unit))
                {
                    unitIndex = 6;
                }
                else if (UserMessage.G03008.Equals(unit))
                {
                    unitIndex = 7;
                }
                else if (UserMessage.G03009.Equals(unit))
                {
                    unitIndex = 8;
                }
            }
            return unitIndex;
        }

        /// <summary>
        /// Maps an index 0–8 back to the unit display name. Any other index falls back to G03001,
        /// the same default that GetUnitIndex uses.
        /// </summary>
        private string GetUnitName(int index)
        {
            string unit = string.Empty;
            switch (index)
            {
                case 0:
                    unit = UserMessage.G03001;
                    break;
                case 1:
                    unit = UserMessage.G03002;
                    break;
                case 2:
                    unit = UserMessage.G03003;
                    break;
                case 3:
                    unit = UserMessage.G03004;
                    break;
                case 4:
                    unit = UserMessage.G03005;
                    break;
                case 5:
                    unit = UserMessage.G03006;
                    break;
                case 6:
                    unit = UserMessage.G03007;
                    break;
                case 7:
                    unit = UserMessage.G03008;
                    break;
                case 8:
                    unit = UserMessage.G03009;
                    break;
                default:
                    unit = UserMessage.G03001;
                    break;
            }
            return unit;
        }

        /// <summary>
        /// Loads a menu from a chosen folder into the screen. The dialog opens at the current path
        /// if that folder exists. On OK the path is checked and saved to the ini file, the menu is
        /// read through MenuFile, and its values are mapped to the controls. The option bytes are
        /// zeroed, the scale menu is laid out for the model, and the export, write and reset
        /// buttons are enabled. Cancelling the dialog changes nothing.
        /// </summary>
        private void btn_M_Import_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog openFileDialog = new FolderBrowserDialog();

                string menuFile = txt_M_MenuFile.Text.Trim();
                if (Directory.Exists(menuFile))
                {
                    openFileDialog.SelectedPath = menuFile;
                }

                openFileDialog.Description = UserMessage.A02002;

                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_M_MenuFile.Text = openFileDialog.SelectedPath;

                    // Check whether the file is selected
                    menuFile = txt_M_MenuFile.Text.Trim();
                    // This check runs on the path just written to the text box; if it throws, the
                    // UserException handler reports it and nothing is saved.
                    CheckUtil.IsFileInputed(menuFile, UserMessage.H01001, UserMessage.H01002);

                    //Write the menu path to ini file
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.MenuFile, menuFile);

                    // Get T52Menu Object
                    MenuFile.Initialize(menuFile);
                    // Initialize must run before GetData so the data is read from the folder that
                    // was just chosen.
                    MenuFile.GetData();

                    // Mapping the menu value to the relative control
                    VO2Screen(MenuFile.Menu);

                    // No OPSTATE query is made when loading from a folder, so the three option
                    // bytes are reset to 0 before InitializeScaleMenu and before any later export
                    // uses them.
                    m_iOptionState[0] = m_iOptionState[1] = m_iOptionState[2] = 0x00;
                    InitializeScaleMenu(MenuFile.Menu.ModelNumber);

                    btn_M_Export.Enabled = true;
                    btn_M_Write.Enabled = true;
                    btn_M_Reset.Enabled = true;

                    // Hides the cover panel, which opens the menu controls for editing once a menu
                    // has been loaded.
                    pan_M_Cover.Visible = false;

                    // Restores the default look of the import and read buttons; both are set back
                    // so either way of loading leaves the same appearance.
                    btn_M_Import.BackColor = SystemColors.Control;
                    btn_M_Read.BackColor = SystemColors.Control;
                    btn_M_Import.UseVisualStyleBackColor = true;
                    btn_M_Read.UseVisualStyleBackColor = true;

                    MessageBox.Show(UserMessager.GetMessage("H02005", UserMessage.H01002), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, LogFile.LogType.Error);
                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogFile.LogType.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the on-screen menu to a chosen folder. Capacity/graduation and password checks run
        /// before the dialog opens, so invalid input is rejected without prompting for a path.
        /// CheckMenu runs after the path is chosen. The data written comes from Screen2VO(null)
        /// together with the current m_iOptionState, which was set by the last read or zeroed by
        /// the last import.
        /// </summary>
        private void btn_M_Export_Click(object sender, EventArgs e)
        {
            try
            {
                CheckCapAndGrad();

                // Check the entered password information
                CheckPassword();

                FolderBrowserDialog openFileDialog = new FolderBrowserDialog();
                string menuFile = txt_M_MenuFile.Text.Trim();

                if (Directory.Exists(menuFile))
                {
                    openFileDialog.SelectedPath = menuFile;
                }

                openFileDialog.Description = UserMessage.A02002;

                // Cancelling the dialog skips the write entirely; the path is not saved to the ini
                // file.
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_M_MenuFile.Text = openFileDialog.SelectedPath;

                    // Check whether the file is selected
                    menuFile = txt_M_MenuFile.Text.Trim();
                    CheckUtil.IsFileInputed(menuFile, UserMessage.H01001, UserMessage.H01002);

                    // Check menu item value
                    CheckMenu();

                    // Write the menu path to ini file
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.MenuFile, menuFile);

                    // Get T52Menu Object
                    MenuFile.Initialize(menuFile);

                    // Mapping the screen value to the T52Menu object
                    MenuFile.SetData(this.Screen2VO(null), m_iOptionState);

                    // Only reached when SetData returns without throwing; any exception goes to
                    // the handlers below instead.
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01002), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, LogFile.LogType.Error);
                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogFile.LogType.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts reading the whole menu from the balance. The sequence is: I11 for the model
        /// number, I4 for the serial number, PV for the LFT state, then OPSTATE for three option
        /// bytes. The connection object is then loaded with a read list built from those bytes
        /// (CommandListType 1, ReadType 6) and a new T52MenuVO holding the model and serial.
        /// Finally the progress bar is sized to the number of read commands.
        /// </summary>
        private void btn_M_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();
                string modelName = string.Empty;
                string serialNumber = string.Empty;
                string option = string.Empty;
                string[] optionStates = null;

                T52MenuVO Menu = new T52MenuVO();
                List<string> readCommandList = null;

                switch (Connection.ConnectType)
                {
                    case 1:
                    case 2:
                        CheckUtil.IsBalanceConnect();
                        // Lock is taken before the first command. The UserException and general
                        // handlers call Unlock, but the ReturnException path does not.
                        Lock();
                        Balance.SentCommand("I11");
                        // RxData is read right after each SentCommand, so every value taken
                        // belongs to the command sent just before it.
                        modelName = Balance.RxData;
                        this.txt_M_ModelNumber.Text = modelName;

                        Balance.SentCommand("I4");
                        serialNumber = Balance.RxData;
                        this.txt_M_SerialNumber.Text = serialNumber;
                        // Runs after the serial is shown, so the text box displays whatever came
                        // back even when this check stops the read.
                        CheckUtil.IsSerialNumberEmpty(serialNumber);
                        Menu.ModelNumber = modelName;
                        Menu.SerialNumber = serialNumber;

                        Balance.SentCommand("PV");
                        // Any PV reply containing "LFT ON" sets m_bIsLftOn. SetUnitEnableState and
                        // the menu item list read this flag later.
                        if (Balance.RxData.Contains("LFT ON"))
                        {
                            m_bIsLftOn = true;
                        }
                        else
                        {
                            m_bIsLftOn = false;
                        }

                        Balance.SentCommand("OPSTATE");
                        // Expects at least three space-separated numbers, e.g. "3 0 1" becomes {3,
                        // 0, 1}. Fewer tokens, or a value above 255, throws and lands in the
                        // general handler, which unlocks.
                        optionStates = Balance.RxData.Split(' ');
                        m_iOptionState[0] = Convert.ToByte(optionStates[0]);
                        m_iOptionState[1] = Convert.ToByte(optionStates[1]);
                        m_iOptionState[2] = Convert.ToByte(optionStates[2]);
                        Balance.OptionState = m_iOptionState;

                        // The read command list depends only on the option bytes, so the same
                        // model with different options can produce lists of different lengths.
                        readCommandList = T52MenuUtil.GetReadCommandList(m_iOptionState);

                        // Initialize comes before the list, menu and read type are set, and
                        // UnlockBalance comes last once all of them are in place.
                        Balance.Initialize(this);
                        Balance.CommandListType = 1;
                        Balance.ReadCommandList = readCommandList;
                        Balance.T52Menu = Menu;
                        Balance.ReadType = 6;

                        Balance.UnlockBalance();
                        break;
                    case 3:
                        // The TCP branch repeats the serial-type sequence step for step, using
                        // TcpBalance in place of Balance.
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("I11");
                        modelName = TcpBalance.RxData;
                        this.txt_M_ModelNumber.Text = modelName;
                        TcpBalance.SentCommand("I4");

                        serialNumber = TcpBalance.RxData;
                        this.txt_M_SerialNumber.Text = serialNumber;
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        Menu.ModelNumber = modelName;
                        Menu.SerialNumber = serialNumber;

                        TcpBalance.SentCommand("PV");
                        if (TcpBalance.RxData.Contains("LFT ON"))
                        {
                            m_bIsLftOn = true;
                        }
                        else
                        {
                            m_bIsLftOn = false;
                        }

                        TcpBalance.SentCommand("OPSTATE");
                        optionStates = TcpBalance.RxData.Split(' ');
                        m_iOptionState[0] = Convert.ToByte(optionStates[0]);
                        m_iOptionState[1] = Convert.ToByte(optionStates[1]);
                        m_iOptionState[2] = Convert.ToByte(optionStates[2]);
                        TcpBalance.OptionState = m_iOptionState;

                        readCommandList = T52MenuUtil.GetReadCommandList(m_iOptionState);

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.ReadCommandList = readCommandList;
                        TcpBalance.T52Menu = Menu;
                        TcpBalance.ReadType = 6;

                        TcpBalance.UnlockBalance();
                        break;
                }

                // Display the Waitting ProgressBar window
                DisplayWaittingBar(0);
                // The bar's maximum equals the number of read commands, one step per command.
                ResetWaittingBar(readCommandList.Count);
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, LogFile.LogType.Error);
                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogFile.LogType.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Prepares a library-index read ahead of a menu write. The balance is sent "RDIdx 4". The
        /// reply bytes from offset 8 are marshalled into a LIBRARY_tIndexInfo, and totalNum sets
        /// the size of the library read list. The connection is then set to ReadType 4 with
        /// AdminCheck on and WriteType = type. There is no catch here, so any failure propagates to
        /// the caller's handlers.
        /// </summary>
        private void Admin_Check_OP(int type)
        {
            OpenConnection();
            string modelName = string.Empty;
            string option = string.Empty;
            LIBRARY_tIndexInfo PriLibIdx;
            PriLibIdx = new LIBRARY_tIndexInfo();
            // New List command
            List<string> readCommandList = new List<string>();

            switch (Connection.ConnectType)
            {
                case 1:
                case 2:
                    // Check the balance is connect
                    CheckUtil.IsBalanceConnect();
                    Lock();

                    Balance.SentCommand("RDIdx 4");
                    byte[] result = Balance.RxByte;
                    // The copy length is the struct's marshalled size. The reply must therefore
                    // hold at least 8 plus that many bytes, or Array.Copy throws an
                    // ArgumentException.
                    int size = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
                    byte[] test = new byte[size];
                    Array.Copy(result, 8, test, 0, size);

                    // BytesToStruct maps the copied bytes onto the struct layout, so the byte
                    // order and packing of the reply must match LIBRARY_tIndexInfo.
                    PriLibIdx = (LIBRARY_tIndexInfo)Utils.Calculate.BytesToStruct(test, typeof(LIBRARY_tIndexInfo));

                    // The version field is decoded as ASCII only up to the first zero byte.
                    int zeroIndex = Utils.Calculate.IndexOf(PriLibIdx.Version, new byte[] { 0x00 });
                    string Version = System.Text.Encoding.ASCII.GetString(PriLibIdx.Version, 0, zeroIndex);
                    // totalNum is cast to int and decides how many library read commands are
                    // generated.
                    readCommandList = T52MenuUtil.GetLibraryReadCommandList((int)PriLibIdx.totalNum);

                    Balance.Initialize(this);
                    Balance.CommandListType = 1;
                    Balance.ReadCommandList = readCommandList;
                    Balance.ReadType = 4;
                    Balance.AdminCheck = true;
                    // WriteType carries the caller's mode (1 from the write button) through to the
                    // connection object along with AdminCheck.
                    Balance.WriteType = type;

                    Balance.UnlockBalance();
                    break;
                case 3:
                    // Check the balance is connect
                    CheckUtil.IsTcpBalanceConnect();
                    Lock();
                    // Same index read over TCP: the 8-byte offset and the struct size are
                    // identical to the serial-type branch.
                    TcpBalance.SentCommand("RDIdx 4");
                    byte[] result1 = TcpBalance.RxByte;
                    int size1 = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
                    byte[] test1 = new byte[size1];
                    Array.Copy(result1, 8, test1, 0, size1);

                    PriLibIdx = (LIBRARY_tIndexInfo)Utils.Calculate.BytesToStruct(test1, typeof(LIBRARY_tIndexInfo));

                    int zeroIndex1 = Utils.Calculate.IndexOf(PriLibIdx.Version, new byte[] { 0x00 });
                    string Version1 = System.Text.Encoding.ASCII.GetString(PriLibIdx.Version, 0, zeroIndex1);
                    readCommandList = T52MenuUtil.GetLibraryReadCommandList((int)PriLibIdx.totalNum);

                    TcpBalance.Initialize(this);
                    TcpBalance.CommandListType = 1;
                    TcpBalance.ReadCommandList = readCommandList;
                    TcpBalance.ReadType = 4;
                    TcpBalance.AdminCheck = true;
                    TcpBalance.WriteType = type;

                    TcpBalance.UnlockBalance();
                    break;
            }
        }

        // Admin can whether edit the entire menu
        private void btn_M_Write_Click(object sender, EventArgs e)
        {
            try
            {
                // Capacity/graduation and password are validated before any connection work, so a
                // failed check never calls Lock.
                CheckCapAndGrad();

                // Check the entered password information
                CheckPassword();

                // The write button does not send the menu itself; it only starts the library-index
                // read, with WriteType 1 passed on to the connection object.
                Admin_Check_OP(1); // change the entire menu mode

            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, LogFile.LogType.Error);
                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogFile.LogType.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Sends the on-screen menu to the balance. CheckMenu runs before the connection check and
        /// Lock. Model and serial are re-read and option bytes refreshed with OPSTATE, then a write
        /// list built from Screen2VO(m_Menu) is loaded with CommandListType 2. PV is not sent, so
        /// m_bIsLftOn keeps the value from the last read. Afterwards the menu grid is rebuilt and
        /// the previously selected item reselected.
        /// </summary>
        public void Write_Menu_OP()
        {
            try
            {
                OpenConnection();
                string modelName = string.Empty;
                string serialNumber = string.Empty;
                string[] optionStates = null;

                List<byte[]> writeCommandList = null;
                var connectType = Connection.ConnectType;
                switch (connectType)
                {
                    case 1:
                    case 2:
                        // Validating first means a menu error is reported without locking; Unlock
                        // in the handlers still runs either way.
                        CheckMenu();

                        // Check the balance is connect
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        //Read the model number from balance
                        Balance.SentCommand("I11");
                        modelName = Balance.RxData;
                        this.txt_M_ModelNumber.Text = modelName;

                        //Read the serial number from balance
                        Balance.SentCommand("I4");
                        serialNumber = Balance.RxData;
                        this.txt_M_SerialNumber.Text = serialNumber;
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        // The option bytes are refreshed here because the write list depends on
                        // them. The same three-token, byte-range rule as in the read applies.
                        Balance.SentCommand("OPSTATE");
                        optionStates = Balance.RxData.Split(' ');
                        m_iOptionState[0] = Convert.ToByte(optionStates[0]);
                        m_iOptionState[1] = Convert.ToByte(optionStates[1]);
                        m_iOptionState[2] = Convert.ToByte(optionStates[2]);
                        Balance.OptionState = m_iOptionState;

                        // Screen2VO(m_Menu) builds the payload from the current controls; the byte
                        // commands depend on the freshly read option state.
                        writeCommandList = T52MenuUtil.GetWriteCommandList(this.Screen2VO(m_Menu), m_iOptionState);

                        Balance.Initialize(this);
                        // CommandListType 2 selects the write list, whereas reads use type 1.
                        Balance.CommandListType = 2;
                        Balance.WriteCommandList = writeCommandList;

                        Balance.UnlockBalance();
                        break;
                    case 3:
                        // Check current menu item
                        CheckMenu();

                        // Check the balance is connect
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        //Read the model number from balance
                        TcpBalance.SentCommand("I11");
                        modelName = TcpBalance.RxData;
                        this.txt_M_ModelNumber.Text = modelName;

                        //Read the serial number from balance
                        TcpBalance.SentCommand("I4");
                        serialNumber = TcpBalance.RxData;
                        this.txt_M_SerialNumber.Text = serialNumber;
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        //Read the option is enabled or not
                        TcpBalance.SentCommand("OPSTATE");
                        optionStates = TcpBalance.RxData.Split(' ');
                        m_iOptionState[0] = Convert.ToByte(optionStates[0]);
                        m_iOptionState[1] = Convert.ToByte(optionStates[1]);
                        m_iOptionState[2] = Convert.ToByte(optionStates[2]);
                        TcpBalance.OptionState = m_iOptionState;

                        // In the TCP branch the progress bar is shown and sized before
                        // UnlockBalance; the Balance branch relies only on the shared bar code
                        // after the switch.
                        writeCommandList = T52MenuUtil.GetWriteCommandList(this.Screen2VO(m_Menu), m_iOptionState);

                        // Display the Waitting ProgressBar window
                        DisplayWaittingBar(1);
                        ResetWaittingBar(writeCommandList.Count);

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 2;
                        TcpBalance.WriteCommandList = writeCommandList;

                        TcpBalance.UnlockBalance();
                        break;
                }

                // Display the Waitting ProgressBar window
                DisplayWaittingBar(1);
                // Both connection types pass through here, sizing the bar to one step per write
                // command.
                ResetWaittingBar(writeCommandList.Count);

                // The grid's item list is built from the LFT flag and the option bytes just read,
                // so the visible menu items follow the balance's current options.
                List<KeyValuePair<int, string>> menuItemList = MenuItems.GetInitialMenuItemList(m_bIsLftOn, m_iOptionState);

                // The current item id is kept as a string because row keys are compared through
                // ToString after the rows are rebuilt; id 12 matches the row whose key is 12.
                string oldMunuId = Convert.ToString(m_iCurrentMenuItemId);
                // Clearing the rows removes the old selection, which is why the id was saved
                // first.
                this.dgv_M_Menu.Rows.Clear();
                DataGridViewRow mainRow = null;
                foreach (KeyValuePair<int, string> item in menuItemList)
                {
                    mainRow = new DataGridViewRow();
                    mainRow.CreateCells(this.dgv_M_Menu);
                    mainRow.Cells[0].Value = item.Value;
                    mainRow.Cells[1].Value = item.Key;
                    this.dgv_M_Menu.Rows.Add(mainRow);
                }
                // Selects the first row as a fallback in case the previous item is no longer in
                // the list.
                this.dgv_M_Menu.Rows[0].Selected = true;

                // Stops at the first row whose key matches the saved id and makes it the current
                // cell, so the view returns to the item the user had open.
                foreach (DataGridViewRow row in this.dgv_M_Menu.Rows)
                {
                    if (row.Cells[1].Value.ToString().Equals(oldMunuId))
                    {
                        row.Selected = true;
                        this.dgv_M_Menu.CurrentCell = row.Cells[0];
                        break;
                    }
                }
            }
            catch (UserException ue)
            {
                LogFile.Write("Message: " + ue.Message, LogFile.LogType.Error);
                MessageBox.Show(ue.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogFile.LogType.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }
    }
}
