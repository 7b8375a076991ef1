/*
 * Runs the menu tab of the main form. It keeps the power-on unit dropdown in step with the unit
 * checkboxes, loads and saves menu settings as .mnux files, reads and writes the menu over a
 * balance connection, and resets the tab's controls to fixed defaults. GetUnitIndex and
 * GetUnitName map unit names to indices 0 to 6 and back, and the unit handlers store the current
 * choice in m_iOldPowerOnUnitIndex before rebuilding the list. Reads and writes use Balance for
 * connection types 1 and 2 and TcpBalance for type 3, send single commands first, then hand over a
 * command list and call UnlockBalance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlneBex.Files;
using R71Mate.Constants;
using R71Mate.Entities;
using R71Mate.Files;
using R71Mate.UserMessages;
using R71Mate.Utils;

namespace R71Mate
{
    public partial class MainFrame : Form
    {
        #region /*** Unit ***/

        /// <summary>
        /// Sets the enabled state of the six unit checkboxes from m_bIsLftOn and
        /// m_iOldPowerOnUnitIndex. Run it after m_iOldPowerOnUnitIndex holds the current power-on
        /// unit, or the wrong checkbox gets state 0u.
        /// </summary>
        private void SetUnitEnableState()
        {
            // When m_bIsLftOn is false, all six checkboxes get state 1u first. When it is true,
            // this step is skipped and their current states stay as they are.
            if (!m_bIsLftOn)
            {
                SetControlEnabledState(chk_M_Unit_Kilogram, 1u);
                SetControlEnabledState(chk_M_Unit_Pound, 1u);
                SetControlEnabledState(chk_M_Unit_Gram, 1u);
                SetControlEnabledState(chk_M_Unit_Ounce, 1u);
                SetControlEnabledState(chk_M_Unit_PoundOunce, 1u);
                SetControlEnabledState(chk_M_Unit_CustomUnit, 1u);

            }

            // The index uses the numbering from GetUnitIndex: 1 is Kilogram through 6 is
            // CustomUnit. Only the matching checkbox gets 0u. Index 0 (the G03001 entry) or any
            // other value matches no case, so no checkbox changes.
            switch (m_iOldPowerOnUnitIndex)
            {
                case 1:
                    SetControlEnabledState(chk_M_Unit_Kilogram, 0u);
                    break;
                case 2:
                    SetControlEnabledState(chk_M_Unit_Pound, 0u);
                    break;
                case 3:
                    SetControlEnabledState(chk_M_Unit_Gram, 0u);
                    break;
                case 4:
                    SetControlEnabledState(chk_M_Unit_Ounce, 0u);
                    break;
                case 5:
                    SetControlEnabledState(chk_M_Unit_PoundOunce, 0u);
                    break;
                case 6:
                    SetControlEnabledState(chk_M_Unit_CustomUnit, 0u);
                    break;
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the unit checkboxes. It rebuilds the power-on unit
        /// dropdown whenever the set of ticked units changes.
        /// </summary>
        private void UnitCheckedChanged(object sender, EventArgs e)
        {
            // The current selection has to be read before SetPowerOnUnitList runs, because that
            // method clears the dropdown items and the selected item goes with them.
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
            SetPowerOnUnitList();
        }

        /// <summary>
        /// Fills ddl_M_Setup_PowerOnUnit with the G03001 entry plus one entry for each ticked unit
        /// checkbox, in fixed order. It then tries to reselect the unit stored in
        /// m_iOldPowerOnUnitIndex.
        /// </summary>
        private void SetPowerOnUnitList()
        {
            List<string> PowerOnUnitList = new List<string>();
            PowerOnUnitList.Clear();
            // The G03001 entry is added unconditionally, so the list is never empty and index 0
            // always has a name to show.
            PowerOnUnitList.Add(UserMessage.G03001);

            if (chk_M_Unit_Kilogram.Checked)
            {
                PowerOnUnitList.Add(UserMessage.G03002);
            }
            if (chk_M_Unit_Pound.Checked)
            {
                PowerOnUnitList.Add(UserMessage.G03003);
            }
            if (chk_M_Unit_Gram.Checked)
            {
                PowerOnUnitList.Add(UserMessage.G03004);
            }
            if (chk_M_Unit_Ounce.Checked)
            {
                PowerOnUnitList.Add(UserMessage.G03005);
            }
            if (chk_M_Unit_PoundOunce.Checked)
            {
                PowerOnUnitList.Add(UserMessage.G03006);
            }
            if (chk_M_Unit_CustomUnit.Checked)
            {
                PowerOnUnitList.Add(UserMessage.G03007);
            }

            // The dropdown is cleared and refilled from the new list rather than edited in place,
            // so the item order always follows the checkbox order above.
            ddl_M_Setup_PowerOnUnit.Items.Clear();
            foreach (string unit in PowerOnUnitList)
            {
                ddl_M_Setup_PowerOnUnit.Items.Add(unit);
            }

            // Example: with Pound and Gram ticked, the items are G03001, G03003 and G03004. If the
            // stored index is 3, GetUnitName gives G03004 and it is selected. If Gram was just
            // unticked, G03004 is no longer an item, so nothing is selected and the check below
            // picks item 0.
            ddl_M_Setup_PowerOnUnit.SelectedItem = GetUnitName(m_iOldPowerOnUnitIndex);
            // Falls back to the first item, the G03001 entry, when the stored unit is not among
            // the items. The Count test guards the SelectedIndex assignment, although the list
            // built above always has at least one item.
            if (ddl_M_Setup_PowerOnUnit.SelectedItem == null && ddl_M_Setup_PowerOnUnit.Items.Count > 0)
            {
                ddl_M_Setup_PowerOnUnit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handler for the custom unit checkbox. It enables the custom unit group box only while
        /// the box is ticked, then refreshes the power-on list the same way UnitCheckedChanged
        /// does.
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
            // As in UnitCheckedChanged, the selection is captured before the rebuild clears the
            // items.
            m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
            SetPowerOnUnitList();
        }
        #endregion

        #region /*** Menu ***/
        /// <summary>
        /// Maps a displayed unit name to its power-on index: G03001 gives 0, then G03002 through
        /// G03007 give 1 through 6. A null, empty or unrecognised string also gives 0, so the
        /// caller cannot tell it apart from the G03001 entry.
        /// </summary>
        private int GetUnitIndex(string unit)
        {
            int iPowerOnUnitIndex = 0;
            if (!string.IsNullOrEmpty(unit))
            {
                if (UserMessage.G03001.Equals(unit))
                {
                    iPowerOnUnitIndex = 0;
                }
                else if (UserMessage.G03002.Equals(unit))
                {
                    iPowerOnUnitIndex = 1;
                }
                else if (UserMessage.G03003.Equals(unit))
                {
                    iPowerOnUnitIndex = 2;
                }
                else if (UserMessage.G03004.Equals(unit))
                {
                    iPowerOnUnitIndex = 3;
                }
                else if (UserMessage.G03005.Equals(unit))
                {
                    iPowerOnUnitIndex = 4;
                }
                else if (UserMessage.G03006.Equals(unit))
                {
                    iPowerOnUnitIndex = 5;
                }
                else if (UserMessage.G03007.Equals(unit))
                {
                    iPowerOnUnitIndex = 6;
                }
            }
            return iPowerOnUnitIndex;
        }

        /// <summary>
        /// Inverse of GetUnitIndex. Indices 0 to 6 give the names G03001 to G03007, and any other
        /// index falls back to G03001. Example: GetUnitIndex(GetUnitName(4)) returns 4, while
        /// GetUnitName(9) returns the G03001 name, which maps back to 0.
        /// </summary>
        private string GetUnitName(int index)
        {
            string strPowerOnUnit = String.Empty;
            switch (index)
            {
                case 0:
                    strPowerOnUnit = UserMessage.G03001;
                    break;
                case 1:
                    strPowerOnUnit = UserMessage.G03002;
                    break;
                case 2:
                    strPowerOnUnit = UserMessage.G03003;
                    break;
                case 3:
                    strPowerOnUnit = UserMessage.G03004;
                    break;
                case 4:
                    strPowerOnUnit = UserMessage.G03005;
                    break;
                case 5:
                    strPowerOnUnit = UserMessage.G03006;
                    break;
                case 6:
                    strPowerOnUnit = UserMessage.G03007;
                    break;
                default:
                    strPowerOnUnit = UserMessage.G03001;
                    break;
            }
            return strPowerOnUnit;
        }
        #endregion

        #region /*** File ***/
        /// <summary>
        /// Lets the user pick a .mnux file and load it into the screen. UserException and general
        /// exceptions are logged at level 1 and shown in an error box. ReturnException is caught
        /// silently with no message.
        /// </summary>
        private void btn_M_Import_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                String strFile = txt_M_MenuFile.Text.Trim();

                // The file's folder becomes the dialog's starting folder only when the text box
                // holds something that contains a backslash. A bare file name leaves the dialog's
                // default folder.
                if (!string.IsNullOrEmpty(strFile) && strFile.Contains("\\"))
                {
                    FileInfo info = new FileInfo(strFile);
                    dlg.InitialDirectory = info.DirectoryName;
                }
                dlg.Title = UserMessage.A02002;
                dlg.Filter = UserMessage.A02003 + "(*.mnux)|*.mnux";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_M_MenuFile.Text = dlg.FileName;
                    // The chosen path is written back to the text box and read from it again, so
                    // the checks and later steps use the trimmed text box value.
                    strFile = txt_M_MenuFile.Text.Trim();

                    // These checks run before anything is stored or parsed. If either throws, the
                    // catch blocks below report it and nothing after this point runs.
                    CheckUtil.IsFileInputed(strFile, UserMessage.H01001, UserMessage.H01002);
                    CheckUtil.IsFileMatched(strFile, ".mnux");

                    // The path is saved to the INI file before the menu file is parsed. A file
                    // that then fails in GetData is still remembered as the last menu file.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.MenuFile, strFile);
                    // Initialize must come before GetData, which fills MenuFile.Menu. That object
                    // feeds both the screen fields and the scale menu setup, which uses its model
                    // number.
                    MenuFile.Initialize(strFile);
                    MenuFile.GetData();
                    VO2Screen(MenuFile.Menu);
                    InitializeScaleMenu(MenuFile.Menu.ModelNumber);
                    // Export, Write and Reset are enabled, and the cover panel is hidden, only
                    // after a successful import. The Import and Read buttons go back to default
                    // system colours.
                    btn_M_Export.Enabled = true;
                    btn_M_Write.Enabled = true;
                    btn_M_Reset.Enabled = true;
                    pan_M_Cover.Visible = false;
                    btn_M_Import.BackColor = SystemColors.Control;
                    btn_M_Read.BackColor = SystemColors.Control;
                    btn_M_Import.UseVisualStyleBackColor = true;
                    btn_M_Read.UseVisualStyleBackColor = true;
                    MessageBox.Show(UserMessager.GetMessage("H02005", UserMessage.H01002), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the current screen values to a .mnux file chosen in a save dialog. The error
        /// handling is the same as for import.
        /// </summary>
        private void btn_M_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                String strFile = txt_M_MenuFile.Text.Trim();

                if (!string.IsNullOrEmpty(strFile) && strFile.Contains("\\"))
                {
                    FileInfo info = new FileInfo(strFile);
                    dlg.InitialDirectory = info.DirectoryName;
                }
                dlg.Title = UserMessage.A02002;
                dlg.Filter = UserMessage.A02003 + "(*.mnux)|*.mnux";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_M_MenuFile.Text = dlg.FileName;
                    strFile = txt_M_MenuFile.Text.Trim();
                    CheckUtil.IsFileInputed(strFile, UserMessage.H01001, UserMessage.H01002);
                    CheckUtil.IsFileMatched(strFile, ".mnux");
                    // CheckMenu runs after the file checks but before the INI entry and the file
                    // are written. If it throws, neither the remembered path nor the file on disk
                    // changes.
                    CheckMenu();
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.MenuFile, strFile);
                    MenuFile.Initialize(strFile);
                    // Screen2VO is given null here, unlike in Write_Menu_OP, where it gets m_Menu.
                    // The object it builds from the screen is what SetData writes to the file.
                    MenuFile.SetData(Screen2VO(null));
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01002), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region /*** Button ***/

        /// <summary>
        /// Reads the menu from the connected balance. It sends single commands for model number,
        /// serial number, a PV query and option state, then gives the object a read command list
        /// and calls UnlockBalance.
        /// </summary>
        private void btn_M_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();
                string strBalanceModelNumber = string.Empty, strBalanceSerialNumber = string.Empty,
                       strOptionState = string.Empty;
                R71MenuVO menu = new R71MenuVO();

                // Types 1 and 2 share the Balance branch and type 3 uses TcpBalance. Any other
                // type matches no case, so no command is sent, but the progress bar and reading
                // display below are still updated.
                switch (Connection.ConnectType)
                {
                    case 1:
                    case 2:
                        // The connection check comes before Lock. A failure here still reaches the
                        // catch, which calls Unlock.
                        CheckUtil.IsBalanceConnect();
                        Lock();
                        // Each SentCommand is followed by reading RxData, so the reply is taken
                        // from the command just sent. The order of commands is therefore the order
                        // of the values read.
                        Balance.SentCommand("XP0301");
                        strBalanceModelNumber = Balance.RxData;
                        txt_M_ModelNumber.Text = strBalanceModelNumber;

                        Balance.SentCommand("XP0304");
                        strBalanceSerialNumber = Balance.RxData;
                        txt_M_SerialNumber.Text = strBalanceSerialNumber;
                        // The serial check comes after the text boxes are filled, so the model and
                        // serial numbers stay on screen even when this check throws.
                        CheckUtil.IsSerialNumberEmpty(strBalanceSerialNumber);

                        menu.ModelNumber = strBalanceModelNumber;
                        menu.SerialNumber = strBalanceSerialNumber;

                        // m_bIsLftOn is set only here and in the TCP branch below. It depends on
                        // whether ReceiveData contains "LFT ON", and the unit, reset and grid code
                        // all read it later.
                        Balance.SentCommand("PV");
                        if (Balance.ReceiveData.Contains("LFT ON"))
                        {
                            m_bIsLftOn = true;
                        }
                        else
                        {
                            m_bIsLftOn = false;
                        }

                        Balance.SentCommand("OPSTATE");
                        strOptionState = Balance.RxData;
                        // Convert.ToInt32 throws on a reply that is not a whole number. That goes
                        // to the general catch, which shows the error and calls Unlock.
                        m_iOptionState = Convert.ToInt32(strOptionState);
                        Balance.OptionState = m_iOptionState;
                        // The read list depends on the option state just read, so OPSTATE must be
                        // sent before the list is built.
                        List<string> ReadCommandList = R71MenuUtil.GetReadCommandList(m_iOptionState);
                        // Initialize is called before the command list type, list, menu object and
                        // read type are set. UnlockBalance comes last, once everything it uses is
                        // in place.
                        Balance.Initialize(this);
                        Balance.CommandListType = 1;
                        Balance.CommandList = ReadCommandList;
                        Balance.R71Menu = menu;
                        Balance.ReadType = 0;

                        Balance.UnlockBalance();
                        break;
                    // Same steps as the branch above, sent through TcpBalance instead of Balance.
                    case 3:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        TcpBalance.SentCommand("XP0301");
                        strBalanceModelNumber = TcpBalance.RxData;
                        txt_M_ModelNumber.Text = strBalanceModelNumber;

                        TcpBalance.SentCommand("XP0304");
                        strBalanceSerialNumber = TcpBalance.RxData;
                        txt_M_SerialNumber.Text = strBalanceSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(strBalanceSerialNumber);

                        menu.ModelNumber = strBalanceModelNumber;
                        menu.SerialNumber = strBalanceSerialNumber;

                        TcpBalance.SentCommand("PV");
                        if (TcpBalance.ReceiveData.Contains("LFT ON"))
                        {
                            m_bIsLftOn = true;
                        }
                        else
                        {
                            m_bIsLftOn = false;
                        }

                        TcpBalance.SentCommand("OPSTATE");
                        strOptionState = TcpBalance.RxData;
                        m_iOptionState = Convert.ToInt32(strOptionState);
                        TcpBalance.OptionState = m_iOptionState;
                        List<string> ReadCommandList2 = R71MenuUtil.GetReadCommandList(m_iOptionState);
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.CommandList = ReadCommandList2;
                        TcpBalance.R71Menu = menu;
                        TcpBalance.ReadType = 0;

                        TcpBalance.UnlockBalance();
                        break;
                }

                // Runs after either branch has handed its list to the balance object. The success
                // path of this method does not call Unlock itself.
                UpdateReadProgressBar(-1, -1);
                DisplayReading();

            }
            catch (UserException ex)
            {
                // Unlock is called even when the error happened before Lock, for example in
                // OpenConnection.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }


        /// <summary>
        /// Starts an admin check on the balance. It sends the command list for argument 7 with
        /// ReadType 11 and AdminCheck set, and stores the given type in WriteType. It catches and
        /// reports its own exceptions, and calls Unlock on errors other than ReturnException.
        /// </summary>
        private void Admin_Check_OP(int type)
        {
            try
            {
                OpenConnection();
                List<string> miGeneralCommandList = new List<string>();
                // The new list assigned at declaration is replaced straight away by this call.
                miGeneralCommandList = R71MenuUtil.GetLibraryReadCommandList(7);
                switch (Connection.ConnectType)
                {
                    case 1:
                    case 2:
                        CheckUtil.IsBalanceConnect();
                        Lock();
                        Balance.Initialize(this);
                        Balance.CommandListType = 1;
                        Balance.CommandList = miGeneralCommandList;
                        // The same five properties are set on whichever connection object the type
                        // selects, after Initialize and before UnlockBalance.
                        Balance.ReadType = 11;
                        Balance.AdminCheck = true;
                        Balance.WriteType = type;
                        Balance.UnlockBalance();
                        break;
                    case 3:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.CommandList = miGeneralCommandList;
                        TcpBalance.ReadType = 11;
                        TcpBalance.AdminCheck = true;
                        TcpBalance.WriteType = type;
                        TcpBalance.UnlockBalance();
                        break;
                }

            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Write button handler. It passes type 1 to Admin_Check_OP and adds its own catch blocks
        /// around the call.
        /// </summary>
        private void btn_M_Write_Click(object sender, EventArgs e)
        {
            try
            {
                Admin_Check_OP(1);

            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Writes the screen's menu settings to the balance and then rebuilds the menu item grid.
        /// It is public, unlike the other handlers here. It reads model number, serial number and
        /// option state first, because the write list depends on the option state.
        /// </summary>
        public void Write_Menu_OP()
        {
            try
            {
                OpenConnection();
                string strBalanceModelNumber = string.Empty, strBalanceSerialNumber = string.Empty,
                           strOptionState = string.Empty;
                List<string> WriteCommandList = null;
                switch (Connection.ConnectType)
                {
                    case 1:
                    case 2:
                        // CheckMenu runs before the connection check and before Lock, so invalid
                        // screen values stop the write while the form is still unlocked.
                        CheckMenu();
                        CheckUtil.IsBalanceConnect();
                        Lock();
                        Balance.SentCommand("XP0301");
                        strBalanceModelNumber = Balance.RxData;
                        txt_M_ModelNumber.Text = strBalanceModelNumber;

                        Balance.SentCommand("XP0304");
                        strBalanceSerialNumber = Balance.RxData;
                        txt_M_SerialNumber.Text = strBalanceSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(strBalanceSerialNumber);

                        Balance.SentCommand("OPSTATE");
                        strOptionState = Balance.RxData;
                        m_iOptionState = Convert.ToInt32(strOptionState);
                        // The write list is built from the screen values in m_Menu and the option
                        // state just read, so a different option state can give a different list.
                        WriteCommandList = R71MenuUtil.GetWriteCommandList(Screen2VO(m_Menu), m_iOptionState);

                        // The waiting bar is reset to the number of write commands before the list
                        // is handed to the balance object.
                        SetWaitingBarId(0);
                        ResetWaitingBar(WriteCommandList.Count);
                        Balance.Initialize(this);
                        Balance.CommandListType = 2;
                        Balance.CommandList = WriteCommandList;

                        Balance.UnlockBalance();
                        break;
                    case 3:
                        CheckMenu();
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        TcpBalance.SentCommand("XP0301");
                        strBalanceModelNumber = TcpBalance.RxData;
                        txt_M_ModelNumber.Text = strBalanceModelNumber;

                        TcpBalance.SentCommand("XP0304");
                        strBalanceSerialNumber = TcpBalance.RxData;
                        txt_M_SerialNumber.Text = strBalanceSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(strBalanceSerialNumber);

                        TcpBalance.SentCommand("OPSTATE");
                        strOptionState = TcpBalance.RxData;
                        m_iOptionState = Convert.ToInt32(strOptionState);
                        WriteCommandList = R71MenuUtil.GetWriteCommandList(Screen2VO(m_Menu), m_iOptionState);

                        SetWaitingBarId(0);
                        ResetWaitingBar(WriteCommandList.Count);
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 2;
                        TcpBalance.CommandList = WriteCommandList;

                        TcpBalance.UnlockBalance();
                        break;
                }

                // After the write is started, the grid is refilled from the item list for the
                // current m_bIsLftOn and option state. Column 0 holds the item text and column 1
                // holds its integer key.
                List<KeyValuePair<int, string>> listItem = MenuItems.GetInitialMenuItemList(m_bIsLftOn, m_iOptionState);
                // The previous item id is captured as a string before Rows.Clear. It is compared
                // against each row's key below.
                string iPreviousMenuItemId = Convert.ToString(m_iCurrentMenuItemId);
                dgv_M_Menu.Rows.Clear();
                DataGridViewRow dr = null;
                foreach (KeyValuePair<int, string> item in listItem)
                {
                    dr = new DataGridViewRow();
                    dr.CreateCells(dgv_M_Menu);
                    dr.Cells[0].Value = item.Value;
                    dr.Cells[1].Value = item.Key;
                    dgv_M_Menu.Rows.Add(dr);
                }
                // Row 0 is selected as a fallback. The loop then selects the row whose key matches
                // the previous item and makes it current. If no row matches, row 0 stays selected.
                dgv_M_Menu.Rows[0].Selected = true;
                foreach (DataGridViewRow dataGridViewRow in dgv_M_Menu.Rows)
                {
                    // The key cell holds an int, so both sides are compared as strings. Example:
                    // previous id 12 becomes "12" and matches a row whose key is 12.
                    if (dataGridViewRow.Cells[1].Value.ToString().Equals(iPreviousMenuItemId))
                    {
                        dataGridViewRow.Selected = true;
                        dgv_M_Menu.CurrentCell = dataGridViewRow.Cells[0];
                        break;
                    }
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        #endregion

        #region /*** Reset ***/

        /// <summary>
        /// Resets every section of the tab through ResetAll, using the m_bIsLftOn value from the
        /// last read.
        /// </summary>
        private void btn_M_Reset_Click(object sender, EventArgs e)
        {
            try
            {
                ResetAll(m_bIsLftOn);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each section reset button resets only its own section. Sections whose defaults depend on
        /// m_bIsLftOn are given the flag, and the others take no argument.
        /// </summary>
        private void btn_M_Setup_Reset_Click(object sender, EventArgs e)
        {
            ResetSetup(m_bIsLftOn);
        }

        private void btn_M_Readout_Reset_Click(object sender, EventArgs e)
        {
            ResetReadout(m_bIsLftOn);
        }

        private void btn_M_Mode_Reset_Click(object sender, EventArgs e)
        {
            ResetMode();
        }

        private void btn_M_Unit_Reset_Click(object sender, EventArgs e)
        {
            ResetUnit(m_bIsLftOn);
        }

        private void btn_M_GMP_Reset_Click(object sender, EventArgs e)
        {
            ResetGMP();
        }

        private void btn_M_COM1_Reset_Click(object sender, EventArgs e)
        {
            ResetCOM1(m_bIsLftOn);
        }

        private void btn_M_COM2_Reset_Click(object sender, EventArgs e)
        {
            ResetCOM2(m_bIsLftOn);
        }

        private void btn_M_COM3_Reset_Click(object sender, EventArgs e)
        {
            ResetCOM3(m_bIsLftOn);
        }

        private void btn_M_COM4_Reset_Click(object sender, EventArgs e)
        {
            ResetCOM4(m_bIsLftOn);
        }

        private void btn_M_LockKey_Reset_Click(object sender, EventArgs e)
        {
            ResetLockKey();
        }

        /// <summary>
        /// Sets the calibration fields first, then calls every section reset in turn, and finishes
        /// with ResetMemory.
        /// </summary>
        private void ResetAll(bool isLftOn)
        {
            SetScreenValue(txt_M_Cal_GeoAdjust, 12);
            SetScreenValue(chk_M_Cal_AutoCal, 0u);
            SetScreenValue(txt_M_Cal_AutoCalAdjust, 0);

            ResetSetup(isLftOn);
            ResetReadout(isLftOn);
            ResetMode();
            ResetUnit(isLftOn);
            ResetGMP();
            ResetCOM1(isLftOn);
            ResetCOM2(isLftOn);
            ResetCOM3(isLftOn);
            ResetCOM4(isLftOn);
            ResetLockKey();
            ResetMemory();
        }

        /// <summary>
        /// Writes the default setup values, then overwrites some of them when isLftOn is true.
        /// </summary>
        private void ResetSetup(bool isLftOn)
        {
            SetScreenValue(ddl_M_Setup_Language, 0u);
            SetScreenValue(chk_M_Setup_AuxiliaryDisplay, 1u);
            SetScreenValue(ddl_M_Setup_PowerOnUnit, 0u);
            SetScreenValue(chk_M_Setup_PowerOnZero, 0u);
            SetScreenValue(chk_M_Setup_KeepBeep, 1u);
            SetScreenValue(ddl_M_Setup_ExpandDisplay, 1u);
            SetScreenValue(chk_M_Setup_Match1, 0u);
            SetScreenValue(chk_M_Setup_Match2, 0u);
            // The two match text boxes are set directly to a fixed string rather than through
            // SetScreenValue.
            txt_M_Setup_Match1.Text = "........";
            txt_M_Setup_Match2.Text = "........";
            SetScreenValue(ddl_M_Setup_IOType, 0u);
            SetScreenValue(txt_M_Setup_Capacity2, 30);
            SetScreenValue(ddl_M_Setup_Capacity2Unit, 0u);
            SetScreenValue(ddl_M_Setup_Graduation2, 4u);

            // These lines run after the defaults above, so their values win when isLftOn is true.
            // The power-on zero checkbox is also disabled, and nothing in this method enables it
            // again when isLftOn is false.
            if (isLftOn)
            {
                SetScreenValue(chk_M_Setup_AuxiliaryDisplay, 0u);
                SetScreenValue(ddl_M_Setup_ExpandDisplay, 0u);
                SetScreenValue(chk_M_Setup_PowerOnZero, 1u);
                chk_M_Setup_PowerOnZero.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the default readout values. When isLftOn is true, the override block below runs
        /// afterwards.
        /// </summary>
        private void ResetReadout(bool isLftOn)
        {
            SetScreenValue(ddl_M_Readout_Stability, 1u);
            SetScreenValue(ddl_M_Readout_ZeroRange, 1u);
            SetScreenValue(ddl_M_Readout_FilterLevel, 1u);
            SetScreenValue(ddl_M_Readout_AZT, 1u);
            SetScreenValue(txt_M_Readout_Brightness, 80);
            SetScreenValue(txt_M_Readout_AutoDim, 0);
            SetScreenValue(txt_M_Readout_AutoSleep, 0);
            // Of the three values set here, only ZeroRange differs from the defaults above: it
            // becomes 0u instead of 1u.
            if (isLftOn)
            {
                SetScreenValue(ddl_M_Readout_Stability, 1u);
                SetScreenValue(ddl_M_Readout_ZeroRange, 0u);
                SetScreenValue(ddl_M_Readout_AZT, 1u);
            }
        }

        #endregion

    }
}
