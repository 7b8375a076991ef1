/*
 * Builds and drives the routine menu on the main form, where a grid of menu entries picks which
 * settings panel is shown. InitializeScaleMenu and AfterRead move themselves onto the UI thread
 * first. InitializeScaleMenu derives the scale type from the model prefix, refills the grid from
 * MenuItems, and reselects the entry held in m_iCurrentMenuItemId. It then locks or unlocks setup,
 * readout, print and unit controls according to m_bIsLftOn. InitailizeMenuItems fills the grid and
 * attaches SelectMenuItem, which stores the chosen id in m_iCurrentMenuItemId and MenuItems and
 * brings that panel to the front. FocusSoftware selects a row from code, and AfterRead rebuilds
 * the menu after a read and enables the action buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using R71Mate.Entities;

namespace R71Mate
{
    public partial class MainFrame : Form
    {

        #region Utility Methods

        /// <summary>
        /// Initializes the DDL's on the routine menu.
        /// </summary>
        /// <param name="model">string Model. The model number of the current R71.</param>
        private void InitializeScaleMenu(string model)
        {

            
            //if invokerequired then invoke on the UI thread
            if (this.InvokeRequired)
            {
                // Invoke runs this method again on the UI thread and waits for it; the return
                // stops the body from also running on the calling thread.
                this.Invoke(new InitializeScaleMenuDelegate(InitializeScaleMenu), model);
                return;
            }

            // Set default to All, then check model to determine the correct scale type
            m_ScaleType = ScaleType.All;
            // For example "R71MHD…" selects MFR and "R71MD…" selects SG; any other model leaves
            // All.
            if (model.StartsWith("R71MHD"))
            {
                m_ScaleType = ScaleType.MFR;
            }
            else if (model.StartsWith("R71MD"))
            {
                m_ScaleType = ScaleType.SG;
            }

            string strCurrentMenu;

            // All matches neither case, so the expand-display list and the calibration control
            // visibility keep their previous state.
            switch (m_ScaleType)
            {
                case ScaleType.SG:
                    SetComboListValue(ddl_M_Setup_ExpandDisplay, DDLItems.ExpandDisplayList);
                    chk_M_Cal_AutoCal.Visible = false;
                    lbl_M_Cal_AutoCalAdjust.Visible = false;
                    txt_M_Cal_AutoCalAdjust.Visible = false;
                    lbl_M_Cal_GeoAdjust.Visible = true;
                    txt_M_Cal_GeoAdjust.Visible = true;
                    break;
                case ScaleType.MFR:
                    SetComboListValue(ddl_M_Setup_ExpandDisplay, DDLItems.ExpandDisplayList2);
                    chk_M_Cal_AutoCal.Visible = true;
                    lbl_M_Cal_AutoCalAdjust.Visible = true;
                    txt_M_Cal_AutoCalAdjust.Visible = true;			
                    lbl_M_Cal_GeoAdjust.Visible = false;
                    txt_M_Cal_GeoAdjust.Visible = false;

                    break;
            }


            // The entry list depends on m_bIsLftOn and m_iOptionState, so the grid is rebuilt on
            // each call rather than kept.
            List<KeyValuePair<int, string>> lstMenu = MenuItems.GetInitialMenuItemList(m_bIsLftOn, m_iOptionState);
            // The id is turned into a string because it is compared with each row's column 1 value
            // through ToString.
            strCurrentMenu = Convert.ToString(m_iCurrentMenuItemId);

            // Each row holds the display text in column 0 and the numeric menu id in column 1,
            // which the lookups below rely on.
            dgv_M_Menu.Rows.Clear();
            DataGridViewRow r = null;
            foreach (KeyValuePair<int, string> item in lstMenu)
            {
                r = new DataGridViewRow();
                r.CreateCells(dgv_M_Menu);
                r.Cells[0].Value = item.Value;
                r.Cells[1].Value = item.Key;
                dgv_M_Menu.Rows.Add(r);
            }

            // The first row is the fallback selection; if the previously current id is still in
            // the new list, that row is selected and made current instead.
            dgv_M_Menu.Rows[0].Selected = true;
            foreach (DataGridViewRow row in dgv_M_Menu.Rows)
            {
                if (row.Cells[1].Value.ToString().Equals(strCurrentMenu))
                {
                    row.Selected = true;
                    dgv_M_Menu.CurrentCell = row.Cells[0];
                    break;
                }
            }



            // With m_bIsLftOn set, fixed values are written into these controls before they are
            // locked. The filter level list is locked, but no value is forced on it.
            if (m_bIsLftOn)
            {
                SetScreenValue(chk_M_Setup_AuxiliaryDisplay, 0);
                SetScreenValue(ddl_M_Setup_ExpandDisplay, 0);
                SetScreenValue(ddl_M_Readout_Stability, 1);
                SetScreenValue(ddl_M_Readout_ZeroRange, 0);
                SetScreenValue(ddl_M_Readout_AZT, 1);
                SetScreenValue(chk_M_Print1_StableOnly, 1);
                // The second argument is 0 for every SetControlEnabledState call in this branch
                // and 1 in the other branch.
                SetScreenValue(chk_M_Print2_StableOnly,1);
                SetScreenValue(chk_M_Print3_StableOnly, 1);
                SetScreenValue(chk_M_Print4_StableOnly, 1);

                SetControlEnabledState(chk_M_Setup_AuxiliaryDisplay, 0);
                SetControlEnabledState(ddl_M_Setup_ExpandDisplay, 0);
                SetControlEnabledState(ddl_M_Readout_Stability, 0);
                SetControlEnabledState(ddl_M_Readout_ZeroRange, 0);
                SetControlEnabledState(ddl_M_Readout_FilterLevel, 0);
                SetControlEnabledState(ddl_M_Readout_AZT, 0);
                SetControlEnabledState(chk_M_Print1_StableOnly, 0);
                SetControlEnabledState(chk_M_Print2_StableOnly, 0);
                SetControlEnabledState(chk_M_Print3_StableOnly, 0);
                SetControlEnabledState(chk_M_Print4_StableOnly, 0);

                SetScreenValue(chk_M_Unit_CustomUnit, 0);
                SetControlEnabledState(chk_M_Unit_Gram, 0);
                SetControlEnabledState(chk_M_Unit_Kilogram, 0);
                SetControlEnabledState(chk_M_Unit_Ounce, 0);
                SetControlEnabledState(chk_M_Unit_Pound, 0);
                SetControlEnabledState(chk_M_Unit_PoundOunce, 0);
                SetControlEnabledState(chk_M_Unit_CustomUnit, 0);
                SetControlEnabledState(btn_M_Unit_Reset, 0);

                // The auto-print lists use AutoPrintList2 here and AutoPrintList in the other
                // branch, so switching m_bIsLftOn swaps their choices.
                SetComboListValue(ddl_M_Print1_AutoPrint, DDLItems.AutoPrintList2);
                SetComboListValue(ddl_M_Print2_AutoPrint, DDLItems.AutoPrintList2);
                SetComboListValue(ddl_M_Print3_AutoPrint, DDLItems.AutoPrintList2);
                SetComboListValue(ddl_M_Print4_AutoPrint, DDLItems.AutoPrintList2);
                SetControlEnabledState(chk_M_Setup_PowerOnZero, 1);
                // Enabled is set to false directly after the helper call, so power-on zero ends up
                // disabled here. In the other branch it is only passed to SetControlEnabledState
                // with 1.
                chk_M_Setup_PowerOnZero.Enabled = false;
                
            }
            else
            {
                SetControlEnabledState(chk_M_Setup_AuxiliaryDisplay, 1);
                SetControlEnabledState(ddl_M_Setup_ExpandDisplay, 1);
                SetControlEnabledState(ddl_M_Readout_Stability, 1);
                SetControlEnabledState(ddl_M_Readout_ZeroRange, 1);
                SetControlEnabledState(ddl_M_Readout_FilterLevel, 1);
                SetControlEnabledState(ddl_M_Readout_AZT, 1);
                SetControlEnabledState(chk_M_Print1_StableOnly, 1);
                SetControlEnabledState(chk_M_Print2_StableOnly, 1);
                SetControlEnabledState(chk_M_Print3_StableOnly, 1);
                SetControlEnabledState(chk_M_Print4_StableOnly, 1);

                SetControlEnabledState(chk_M_Unit_Gram, 1);
                SetControlEnabledState(chk_M_Unit_Kilogram, 1);
                SetControlEnabledState(chk_M_Unit_Ounce, 1);
                SetControlEnabledState(chk_M_Unit_Pound, 1);
                SetControlEnabledState(chk_M_Unit_PoundOunce, 1);
                SetControlEnabledState(chk_M_Unit_CustomUnit, 1);
                SetControlEnabledState(btn_M_Unit_Reset, 1);
                SetControlEnabledState(chk_M_Setup_PowerOnZero, 1);
               
                SetComboListValue(ddl_M_Print1_AutoPrint, DDLItems.AutoPrintList);
                SetComboListValue(ddl_M_Print2_AutoPrint, DDLItems.AutoPrintList);
                SetComboListValue(ddl_M_Print3_AutoPrint, DDLItems.AutoPrintList);
                SetComboListValue(ddl_M_Print4_AutoPrint, DDLItems.AutoPrintList);
                // The index of the currently selected power-on unit is stored before
                // SetUnitEnableState runs.
                m_iOldPowerOnUnitIndex = GetUnitIndex(Convert.ToString(ddl_M_Setup_PowerOnUnit.SelectedItem));
                SetUnitEnableState();
            }
        }
        /// <summary>
        /// Initailize Items in the routine menu.
        /// </summary>
        private void InitailizeMenuItems()
        {
            // This builds the same rows as InitializeScaleMenu but does no reselection or control
            // locking.
            List<KeyValuePair<int, string>> lstMenu = MenuItems.GetInitialMenuItemList(m_bIsLftOn, m_iOptionState);
            dgv_M_Menu.Rows.Clear();
            DataGridViewRow r = null;
            foreach (KeyValuePair<int, string> item in lstMenu)
            {
                r = new DataGridViewRow();
                r.CreateCells(dgv_M_Menu);
                r.Cells[0].Value = item.Value;
                r.Cells[1].Value = item.Key;
                dgv_M_Menu.Rows.Add(r);
            }

            // The handler is attached after the rows are added, so the selection set two lines
            // below reaches SelectMenuItem.
            dgv_M_Menu.SelectionChanged += new EventHandler(SelectMenuItem);
            // Column 1 only carries the menu id used for lookups, so it is hidden.
            dgv_M_Menu.Columns[1].Visible = false;
            dgv_M_Menu.Rows[0].Selected = true;
        }
        /// <summary>
        /// Occurs when user changes the routine menu item selection.
        /// </summary>
        /// <param name="sender">Object. The object that issues this event.</param>
        /// <param name="e">EventAgrs</param>
        public void SelectMenuItem(Object sender, EventArgs e)
        {
            // When no row is selected, strIndex stays empty and MenuItems keeps its previous
            // current item, so the switch below shows that item's panel again.
            string strIndex = "";
            DataGridView dgv = (DataGridView)sender;
            DataGridViewSelectedRowCollection rows = dgv_M_Menu.SelectedRows;
            if (rows != null && rows.Count > 0)
            {
                strIndex = rows[0].Cells[1].Value.ToString();
            }

            if (!string.IsNullOrEmpty(strIndex))
            {
                // The id is stored both here and in MenuItems. InitializeScaleMenu uses this field
                // to restore the selection after a rebuild, and the switch reads it back from
                // MenuItems.
                m_iCurrentMenuItemId = Convert.ToInt32(strIndex);

                MenuItems.SetCurrentMenuItem(m_iCurrentMenuItemId);
            }
            // Each case brings one panel to the front over the others. An item with no case leaves
            // the panels as they are.
            switch (MenuItems.GetCurrentMenuItem())
            {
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
                case MenuItems.MenuItem.COM1:
                    pan_M_COM1.BringToFront();
                    break;
                case MenuItems.MenuItem.COM2:
                    pan_M_COM2.BringToFront();
                    break;
                case MenuItems.MenuItem.COM3:
                    pan_M_COM3.BringToFront();
                    break;
                case MenuItems.MenuItem.COM4:
                    pan_M_COM4.BringToFront();
                    break;
                case MenuItems.MenuItem.User:
                    pan_M_User.BringToFront();
                    break;
                case MenuItems.MenuItem.LockKey:
                    pan_M_LockKey.BringToFront();
                    break;
                case MenuItems.MenuItem.Memory:
                // Memory and the four print entries share one panel.
                case MenuItems.MenuItem.Print1:
                case MenuItems.MenuItem.Print2:
                case MenuItems.MenuItem.Print3:
                case MenuItems.MenuItem.Print4:
                    pan_M_Memory.BringToFront();
                    break;
            }
        }
        /// <summary>
        /// Changes the current item of routine menu.
        /// </summary>
        /// <param name="menuItem">MenuItem. The number for calling the routine.</param>
        public void FocusSoftware(MenuItems.MenuItem menuItem)
        {
            
            // The enum value is converted to its integer text for matching; for example a member
            // with value 3 matches the row whose column 1 reads "3".
            foreach (DataGridViewRow item in dgv_M_Menu.Rows)
            {
                // When no row matches, the selection is left unchanged. Setting CurrentCell also
                // moves the grid selection, which raises SelectionChanged.
                if (item.Cells[1].Value.ToString().Equals(Convert.ToString(Convert.ToInt32(menuItem))))
                {
                    item.Selected = true;
                    dgv_M_Menu.CurrentCell = item.Cells[0];
                    break;
                }
            }
        }
        /// <summary>
        /// Updates the screen after the configuration has been read.
        /// </summary>
        public void AfterRead()
        {
            // This call can come from outside the UI thread, so it is marshalled the same way as
            // InitializeScaleMenu.
            if (this.InvokeRequired)
            {
                this.Invoke(new AfterReadDelegate(AfterRead));
                return;
            }
            // The menu is rebuilt from the model number text that the read filled in, trimmed of
            // surrounding spaces so the prefix checks match.
            InitializeScaleMenu(txt_M_ModelNumber.Text.Trim());
            btn_M_Export.Enabled = true;
            btn_M_Write.Enabled = true;
            btn_M_Reset.Enabled = true;
            // The cover panel is hidden here, and export, write and reset are enabled only once a
            // configuration has been read.
            pan_M_Cover.Visible = false;
            // Resetting BackColor to the system control colour and turning UseVisualStyleBackColor
            // back on gives the import and read buttons their default look again.
            btn_M_Import.BackColor = System.Drawing.SystemColors.Control;
            btn_M_Read.BackColor = System.Drawing.SystemColors.Control;
            btn_M_Import.UseVisualStyleBackColor = true;
            btn_M_Read.UseVisualStyleBackColor = true;
            UndisplayReading();
        }

        #endregion
    }
}
