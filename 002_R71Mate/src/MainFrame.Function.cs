/*
 * Restores default values in the device-settings controls and drives the first weighing library
 * grid, plus the right-click Clear action shared by all library grids. The Reset methods write
 * fixed values or texts into checkboxes, drop-downs and text boxes through SetScreenValue and
 * SetScreenValue2. Several of them take isLftOn, which either skips the unit defaults or forces
 * stable-only printing. Library data arrives as a LibraryVO list through LibraryList2P1Screen, is
 * edited in dgv_L_Library under the BeginEdit/EndEdit handlers, and goes back out through
 * P1Screen2LibraryList or into a DataTable. The mouse-down handler records m_iCurrentLibraryID and
 * m_iCurrentLibraryRow, which the Clear menu item then reads, so it must run before Clear.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using R71Mate.Entities;
using System.ComponentModel;
using System.Drawing;
using R71Mate.Constants;
using R71Mate.Utils;
using System.Data;
using R71Mate.UserMessages;
using System.Resources;
using System.Dynamic;

namespace R71Mate
{
    public partial class MainFrame
    {
        /// <summary>
        /// Restores the mode defaults. Every mode checkbox listed here is set to 1, and each
        /// external input and output drop-down of the six modes that have I/O settings goes back to
        /// value 0. Percent, Density and Differential only get their checkbox reset; no I/O
        /// drop-downs are touched for them.
        /// </summary>
        private void ResetMode()
        {
            SetScreenValue(chk_M_Mode_Weighing, 1);//ok
            SetScreenValue(chk_M_Mode_Counting, 1);//ok
            SetScreenValue(chk_M_Mode_CheckWeigh, 1);//ok
            SetScreenValue(chk_M_Mode_Formulation, 1);//ok
            SetScreenValue(chk_M_Mode_Filling, 1);//ok
            SetScreenValue(chk_M_Mode_Dynamic, 1);//ok
            SetScreenValue(chk_M_Mode_Percent, 1);//ok
            SetScreenValue(chk_M_Mode_Density, 1);//ok
            SetScreenValue(chk_M_Mode_Differential, 1);//ok

            SetScreenValue(ddl_M_Mode_Weighing_ExtIn1, 0);//ok
            SetScreenValue(ddl_M_Mode_Weighing_ExtIn2, 0);//ok
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut1, 0);//ok
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut2, 0);//ok
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut3, 0);//ok
            SetScreenValue(ddl_M_Mode_Weighing_ExtOut4, 0);//ok

            SetScreenValue(ddl_M_Mode_Counting_ExtIn1, 0);//ok
            SetScreenValue(ddl_M_Mode_Counting_ExtIn2, 0);//ok
            SetScreenValue(ddl_M_Mode_Counting_ExtOut1, 0);//ok
            SetScreenValue(ddl_M_Mode_Counting_ExtOut2, 0);//ok
            SetScreenValue(ddl_M_Mode_Counting_ExtOut3, 0);//ok
            SetScreenValue(ddl_M_Mode_Counting_ExtOut4, 0);//ok

            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtIn1, 0);//ok
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtIn2, 0);//ok
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut1, 0);//ok
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut2, 0);//ok
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut3, 0);//ok
            SetScreenValue(ddl_M_Mode_CheckWeigh_ExtOut4, 0);//ok

            SetScreenValue(ddl_M_Mode_Formulation_ExtIn1, 0);//ok
            SetScreenValue(ddl_M_Mode_Formulation_ExtIn2, 0);//ok
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut1, 0);//ok
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut2, 0);//ok
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut3, 0);//ok
            SetScreenValue(ddl_M_Mode_Formulation_ExtOut4, 0);//ok

            SetScreenValue(ddl_M_Mode_Filling_ExtIn1, 0);//ok
            SetScreenValue(ddl_M_Mode_Filling_ExtIn2, 0);//ok
            SetScreenValue(ddl_M_Mode_Filling_ExtOut1, 0);//ok
            SetScreenValue(ddl_M_Mode_Filling_ExtOut2, 0);//ok
            SetScreenValue(ddl_M_Mode_Filling_ExtOut3, 0);//ok
            SetScreenValue(ddl_M_Mode_Filling_ExtOut4, 0);//ok

            SetScreenValue(ddl_M_Mode_Dynamic_ExtIn1, 0);//ok
            SetScreenValue(ddl_M_Mode_Dynamic_ExtIn2, 0);//ok
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut1, 0);//ok
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut2, 0);//ok
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut3, 0);//ok
            SetScreenValue(ddl_M_Mode_Dynamic_ExtOut4, 0);//ok
        }

        /// <summary>
        /// Writes the unit defaults only when isLftOn is false; when it is true the method returns
        /// without touching any unit control, so the current unit settings stay as they are. In the
        /// false case Kilogram, Pound, Gram, Ounce and PoundOunce are enabled and the custom unit
        /// is disabled, while its name, factor, exponent and LSD fields are still given fixed
        /// values.
        /// </summary>
        private void ResetUnit(bool isLftOn)
        {
            if (!isLftOn)
            {
                SetScreenValue(chk_M_Unit_Kilogram, 1);//ok
                SetScreenValue(chk_M_Unit_Pound, 1);//ok
                SetScreenValue(chk_M_Unit_Gram, 1);//ok
                SetScreenValue(chk_M_Unit_Ounce, 1);//ok
                SetScreenValue(chk_M_Unit_PoundOunce, 1);//ok
                SetScreenValue(chk_M_Unit_CustomUnit, 0);//ok
                txt_M_Unit_UnitName.Text = "C";//ok
                txt_M_Unit_Factor.Text = "1.0000000";//ok
                SetScreenValue(ddl_M_Unit_Exponent, 3);//ok
                SetScreenValue(ddl_M_Unit_LSD, 1);//ok
            }
        }
        /// <summary>
        /// Sets the GMP defaults. Both the date picker and the time picker take the local clock at
        /// the moment of the reset, so their value depends on when this runs. The project ID and
        /// scale ID are emptied.
        /// </summary>
        private void ResetGMP()
        {
            SetScreenValue(ddl_M_GMP_DateFormat, 0);//ok
            dtp_M_GMP_Date.Value = System.DateTime.Now;//ok
            SetScreenValue(ddl_M_GMP_TimeFormat, 1);//ok
            dtp_M_GMP_Time.Value = System.DateTime.Now;//ok
            txt_M_GMP_ProjectID.Text = string.Empty;//ok
            txt_M_GMP_ScaleID.Text = string.Empty;//ok
        }
        /// <summary>
        /// Sets the COM1 defaults: port settings, the three values written through SetScreenValue2,
        /// and the print options. Stable-only printing is first cleared and then, when isLftOn is
        /// true, set back to 1 at the end; that override must stay after the general assignment or
        /// it would be overwritten.
        /// </summary>
        private void ResetCOM1(bool isLftOn)
        {
            SetScreenValue(ddl_M_COM1_Baud, 5);//ok
            SetScreenValue(ddl_M_COM1_Parity, 3);//ok
            SetScreenValue(ddl_M_COM1_Stop, 0);//ok
            SetScreenValue(ddl_M_COM1_HandSh, 0);//ok

            SetScreenValue2(txt_M_COM1_AC_Print, 15);//ok
            SetScreenValue2(txt_M_COM1_AC_Tare, 19);//ok
            SetScreenValue2(txt_M_COM1_AC_Zero, 25);//ok

            // Among the four port reset methods, only COM1 has a reference-balance checkbox to
            // clear.
            SetScreenValue(chk_M_Com1_Reference_Balance, 0);//ok
            SetScreenValue(chk_M_Print1_StableOnly, 0);//ok
            SetScreenValue(chk_M_Print1_Sics, 0);//ok
            SetScreenValue(ddl_M_Print1_PrintOptions, 0);//ok
            SetScreenValue(ddl_M_Print1_AutoPrint, 0);//ok
            SetScreenValue(txt_M_Print1_Interval, 1);//ok
            SetScreenValue(ddl_M_Print1_WhenStbl, 0);//ok
            SetScreenValue(ddl_M_Print1_Continuous, 0);//ok
            SetScreenValue(chk_M_Print1_Checksum, 0);//ok
            SetScreenValue(ddl_M_Print1_PrintTemplate, 0);//ok
            SetScreenValue(chk_M_Print1_DataTransfer, 0);//ok
            SetScreenValue(ddl_M_Print1_Platform, 2);//ok
            SetScreenValue(ddl_M_Print1_PrintCal, 0);//ok
            if (isLftOn)
            {
                SetScreenValue(chk_M_Print1_StableOnly, 1);//ok
            }
        }
        /// <summary>
        /// Follows the COM1 pattern but starts with baud value 1 instead of 5, and has no
        /// print-options or reference-balance control to reset. The isLftOn override of stable-only
        /// printing again comes last, after the general clear.
        /// </summary>
        private void ResetCOM2(bool isLftOn)
        {
            SetScreenValue(ddl_M_COM2_Baud, 1);//ok
            SetScreenValue(ddl_M_COM2_Parity, 3);//ok
            SetScreenValue(ddl_M_COM2_Stop, 0);//ok
            SetScreenValue(ddl_M_COM2_HandSh, 0);//ok

            SetScreenValue2(txt_M_COM2_AC_Print, 15);//ok
            SetScreenValue2(txt_M_COM2_AC_Tare, 19);//ok
            SetScreenValue2(txt_M_COM2_AC_Zero, 25);//ok

            SetScreenValue(chk_M_Print2_StableOnly, 0);//ok
            SetScreenValue(chk_M_Print2_Sics, 0);//ok
            SetScreenValue(ddl_M_Print2_AutoPrint, 0);//ok
            SetScreenValue(txt_M_Print2_Interval, 1);//ok
            SetScreenValue(ddl_M_Print2_WhenStbl, 0);//ok
            SetScreenValue(ddl_M_Print2_Continuous, 0);//ok
            SetScreenValue(chk_M_Print2_Checksum, 0);//ok
            SetScreenValue(ddl_M_Print2_PrintTemplate, 0);//ok
            SetScreenValue(chk_M_Print2_DataTransfer, 0);//ok
            SetScreenValue(ddl_M_Print2_Platform, 2);//ok
            SetScreenValue(ddl_M_Print2_PrintCal, 0);//ok
            if (isLftOn)
            {
                SetScreenValue(chk_M_Print2_StableOnly, 1);//ok
            }
        }
        /// <summary>
        /// Matches COM1 in baud value and also resets print options, but has no reference-balance
        /// checkbox. Stable-only printing is forced to 1 at the end when isLftOn is true.
        /// </summary>
        private void ResetCOM3(bool isLftOn)
        {
            SetScreenValue(ddl_M_COM3_Baud, 5);//ok
            SetScreenValue(ddl_M_COM3_Parity, 3);//ok
            SetScreenValue(ddl_M_COM3_Stop, 0);//ok
            SetScreenValue(ddl_M_COM3_HandSh, 0);//ok

            SetScreenValue2(txt_M_COM3_AC_Print, 15);//ok
            SetScreenValue2(txt_M_COM3_AC_Tare, 19);//ok
            SetScreenValue2(txt_M_COM3_AC_Zero, 25);//ok

            SetScreenValue(chk_M_Print3_StableOnly, 0);//ok
            SetScreenValue(chk_M_Print3_Sics, 0);//ok
            SetScreenValue(ddl_M_Print3_PrintOptions, 0);//ok
            SetScreenValue(ddl_M_Print3_AutoPrint, 0);//ok
            SetScreenValue(txt_M_Print3_Interval, 1);//ok
            SetScreenValue(ddl_M_Print3_WhenStbl, 0);//ok
            SetScreenValue(ddl_M_Print3_Continuous, 0);//ok
            SetScreenValue(chk_M_Print3_Checksum, 0);//ok
            SetScreenValue(ddl_M_Print3_PrintTemplate, 0);//ok
            SetScreenValue(chk_M_Print3_DataTransfer, 0);//ok
            SetScreenValue(ddl_M_Print3_Platform, 2);//ok
            SetScreenValue(ddl_M_Print3_PrintCal, 0);//ok
            if (isLftOn)
            {
                SetScreenValue(chk_M_Print3_StableOnly, 1);//ok
            }
        }
        /// <summary>
        /// Has no baud, parity, stop or handshake controls. Instead, DHCP is enabled and a fixed
        /// host name is written, followed by the same print defaults as the other ports and the
        /// trailing isLftOn override of stable-only printing.
        /// </summary>
        private void ResetCOM4(bool isLftOn)
        {
            SetScreenValue(chk_M_COM4_DHCP, 1);//ok

            SetScreenValue2(txt_M_COM4_AC_Print, 15);//ok
            SetScreenValue2(txt_M_COM4_AC_Tare, 19);//ok
            SetScreenValue2(txt_M_COM4_AC_Zero, 25);//ok

            txt_M_COM4_HostName.Text = "OHAUSETH";//ok

            SetScreenValue(chk_M_Print4_StableOnly, 0);//ok
            SetScreenValue(chk_M_Print4_Sics, 0);//ok
            SetScreenValue(ddl_M_Print4_AutoPrint, 0);//ok
            SetScreenValue(txt_M_Print4_Interval, 1);//ok
            SetScreenValue(ddl_M_Print4_WhenStbl, 0);//ok
            SetScreenValue(ddl_M_Print4_Continuous, 0);//ok
            SetScreenValue(chk_M_Print4_Checksum, 0);//ok
            SetScreenValue(ddl_M_Print4_PrintTemplate, 0);//ok
            SetScreenValue(chk_M_Print4_DataTransfer, 0);//ok
            SetScreenValue(ddl_M_Print4_Platform, 2);//ok
            SetScreenValue(ddl_M_Print4_PrintCal, 0);//ok
            if (isLftOn)
            {
                SetScreenValue(chk_M_Print4_StableOnly, 1);//ok
            }
        }

        /// <summary>
        /// Sets every key-lock drop-down listed here back to value 0.
        /// </summary>
        private void ResetLockKey()
        {
            SetScreenValue(ddl_M_LockKey_LockAll, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockZero, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockPrint, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockUnit, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockSoft, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockMode, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockTare, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockMenu, 0);//ok
            SetScreenValue(ddl_M_LockKey_LockLib, 0);//ok
        }

        private void ResetMemory()
        {
            SetScreenValue(chk_M_Mem_SaveToUSB, 0);//ok
        }

        private void CheckMenu()
        {
        }
        #region Libary
        /// <summary>
        /// Called when a library read finishes, possibly from a worker thread. If so, it re-enters
        /// itself on the UI thread through Invoke, which blocks the caller until the UI work is
        /// done, and then returns, so the controls are touched only once and only on that thread.
        /// The mode 1 to 7 picks which library tab's Import and Read buttons go back to the default
        /// control colour; any other value changes no button.
        /// </summary>
        public void LibraryAfterRead(int mode)
        {
            if (InvokeRequired)
            {
                Invoke(new LibraryAfterReadDelegate(LibraryAfterRead), mode);
                return;
            }

            // Setting UseVisualStyleBackColor back to true after assigning the colour lets the
            // buttons draw with the system visual style again.
            switch (mode)
            {
                case 1:
                    btn_L_Import.BackColor = SystemColors.Control;
                    btn_L_Read.BackColor = SystemColors.Control;
                    btn_L_Import.UseVisualStyleBackColor = true;
                    btn_L_Read.UseVisualStyleBackColor = true;
                    
                    break;
                case 2:
                    btn_L2_Import.BackColor = SystemColors.Control;
                    btn_L2_Read.BackColor = SystemColors.Control;
                    btn_L2_Import.UseVisualStyleBackColor = true;
                    btn_L2_Read.UseVisualStyleBackColor = true;
                    
                    break;
                case 3:
                    btn_L3_Import.BackColor = SystemColors.Control;
                    btn_L3_Read.BackColor = SystemColors.Control;
                    btn_L3_Import.UseVisualStyleBackColor = true;
                    btn_L3_Read.UseVisualStyleBackColor = true;
                    

                    break;
                case 4:
                    btn_L4_Import.BackColor = SystemColors.Control;
                    btn_L4_Read.BackColor = SystemColors.Control;
                    btn_L4_Import.UseVisualStyleBackColor = true;
                    btn_L4_Read.UseVisualStyleBackColor = true;
                    
                    break;
                case 5:
                    btn_L5_Import.BackColor = SystemColors.Control;
                    btn_L5_Read.BackColor = SystemColors.Control;
                    btn_L5_Import.UseVisualStyleBackColor = true;
                    btn_L5_Read.UseVisualStyleBackColor = true;
                    
                    break;
                case 6:
                    btn_L6_Import.BackColor = SystemColors.Control;
                    btn_L6_Read.BackColor = SystemColors.Control;
                    btn_L6_Import.UseVisualStyleBackColor = true;
                    btn_L6_Read.UseVisualStyleBackColor = true;
                    
                    break;
                case 7:
                    btn_L7_Import.BackColor = SystemColors.Control;
                    btn_L7_Read.BackColor = SystemColors.Control;
                    btn_L7_Import.UseVisualStyleBackColor = true;
                    btn_L7_Read.UseVisualStyleBackColor = true;
                    
                    break;
            }
            // UndisplayReading runs in every case, including a mode outside 1 to 7.
            UndisplayReading();
        }

        private void tsmi_Clear_Click(object sender, EventArgs e)
        {
            // The right-click may land on the cell being edited (Mono opens its editor there): that
            // edit is given up first, or the editor writes its text back over the Clear as it closes.
            new DataGridView[] { dgv_L_Library, dgv_L2_Library, dgv_L3_Library, dgv_L4_Library, dgv_L5_Library1,
                dgv_L5_Library2, dgv_L6_Library1, dgv_L6_Library2 }[m_iCurrentLibraryID - 1].CancelEdit();
            // m_iCurrentLibraryID and m_iCurrentLibraryRow come from the right-click handlers; for
            // example, Library1CellMouseDown sets ID 1. IDs run from 1 to 8, matching the eight
            // grids in the array above, and the ID picks which grid's row is blanked. Column 0 is
            // left alone in every case, so the row keeps its number and only its content is
            // removed.
            switch (m_iCurrentLibraryID)
            {
                case 1:
                    dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    break;
                case 2:
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[4].Value = string.Empty;
                    break;
                case 3:
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[4].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[5].Value = string.Empty;
                    dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[6].Value = string.Empty;
                    break;
                case 4:
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[4].Value = string.Empty;
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[5].Value = string.Empty;
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[6].Value = string.Empty;
                    dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[7].Value = string.Empty;
                    break;
                case 5:
                    dgv_L5_Library1.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    
                    // 当选中行主Pn为空时，配方子料号应自动清除，只保留序列号，目的是便于导入记事本时设置
                    LibraryVO item = null;
                    // The rebuild list holds FormulationNum2 items numbered 1 upward, each flagged
                    // IsEmpty false but IsSubEmpty true, and is handed to LibraryList2P5Screen2 to
                    // redraw the sub grid. For ID 5, only column 1 of the main row itself is
                    // blanked.
                    List<LibraryVO> libraryList2 = new List<LibraryVO>();
                    for (int i = 1; i <= Constant.LibraryNum.FormulationNum2; i++)
                    {
                        item = new LibraryVO();
                        item.IsEmpty = false;
                        item.IsSubEmpty = true;
                        item.Item = i;
                        libraryList2.Add(item);
                    }
                    LibraryList2P5Screen2(libraryList2);
                    break;
                case 6:
                    dgv_L5_Library2.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L5_Library2.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L5_Library2.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    dgv_L5_Library2.Rows[m_iCurrentLibraryRow].Cells[4].Value = string.Empty;
                    dgv_L5_Library2.Rows[m_iCurrentLibraryRow].Cells[5].Value = string.Empty;
                    break;
                case 7:
                    // ID 7 repeats the ID 5 pattern for the sieve grids. Column 1 of the main row
                    // is blanked, and the sub grid is redrawn through LibraryList2P6Screen2 from
                    // SieveNum2 items flagged as having empty sub data.
                    dgv_L6_Library1.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    LibraryVO item2 = null;
                    List<LibraryVO> libraryList3 = new List<LibraryVO>();
                    for (int i = 1; i <= Constant.LibraryNum.SieveNum2; i++)
                    {
                        item2 = new LibraryVO();
                        item2.IsEmpty = false;
                        item2.IsSubEmpty = true;
                        item2.Item = i;
                        libraryList3.Add(item2);
                    }
                    LibraryList2P6Screen2(libraryList3);
                    break;
                case 8:
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[1].Value = string.Empty;
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[2].Value = string.Empty;
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[3].Value = string.Empty;
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[4].Value = string.Empty;
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[5].Value = string.Empty;
                    // Columns 6 and 7 are not emptied but get fixed texts instead. PadLeft on an
                    // empty string yields nine '9' characters, "999999999", and column 7 gets
                    // "-1".
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[6].Value = string.Empty.PadLeft(9,'9');
                    dgv_L6_Library2.Rows[m_iCurrentLibraryRow].Cells[7].Value = "-1";
                    break;
            }
        }

        /// <summary>
        /// LibraryBook P[i]
        /// </summary>
        public void LibraryList2P1Screen(List<LibraryVO> libraryList)
        {
            // Fills dgv_L_Library from the list on the UI thread, marshalling through Invoke when
            // needed. A null or empty list is replaced by WeighingNum blank entries with Ids 1
            // upward, so the grid always ends up with WeighingNum rows. A non-empty list must hold
            // at least WeighingNum items, because it is indexed directly from 0 to WeighingNum -
            // 1.
            if (InvokeRequired)
            {
                Invoke(new LibraryList2P1ScreenDelegate(LibraryList2P1Screen), libraryList);
                return;
            }
            dgv_L_Library.Rows.Clear();
            DataGridViewRow dgvr = null;
            if (libraryList == null || libraryList.Count == 0)
            {
                libraryList = new List<LibraryVO>();

                for (int i = 1; i <= Constant.LibraryNum.WeighingNum; i++)
                {
                    LibraryVO item = new LibraryVO();
                    item.IsEmpty = true;
                    item.Id = i;
                    libraryList.Add(item);
                }
            }
            for (int i = 0; i < Constant.LibraryNum.WeighingNum; i++)
            {
                dgvr = new DataGridViewRow();
                dgvr.CreateCells(this.dgv_L_Library);
                LibraryVO item = libraryList[i];
                // The Id is zero-padded to four digits so that the text sort at the end matches
                // numeric order. For example, "0009" sorts before "0010", whereas "9" would sort
                // after "10".
                dgvr.Cells[0].Value = Convert.ToString(item.Id).PadLeft(4, '0');
                if (!item.IsEmpty)
                {
                    dgvr.Cells[1].Value = item.Pn;
                    dgvr.Cells[2].Value = item.Name;
                    // Tare is shown with m_iAccuracy decimals and a " g" suffix. The value 999999
                    // marks "no tare" and replaces that text with an empty cell, which
                    // P1Screen2LibraryList turns back into 999999.
                    dgvr.Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(item.TareWt), m_iAccuracy) + " g";
                    if (item.TareWt == 999999d)
                    {
                        dgvr.Cells[3].Value = string.Empty;
                    }
                }
                else
                {
                    dgvr.Cells[1].Value = string.Empty;
                    dgvr.Cells[2].Value = string.Empty;
                    dgvr.Cells[3].Value = string.Empty;
                }
                dgv_L_Library.Rows.Add(dgvr);
            }
            dgv_L_Library.Sort(this.dgv_L_Library.Columns[0], ListSortDirection.Ascending);
        }
        /// <summary>
        /// Reads every row of dgv_L_Library back into LibraryVO items tagged with the given mode,
        /// in the grid's current row order; this is the reverse of LibraryList2P1Screen. The Id is
        /// parsed from the padded text, so "0012" gives 12.
        /// </summary>
        private List<LibraryVO> P1Screen2LibraryList(int mode)
        {
            List<LibraryVO> list = new List<LibraryVO>();
            LibraryVO item = new LibraryVO();
            DataGridViewRow dgvr = null;
            for (int i = 0; i < dgv_L_Library.Rows.Count; i++)
            {
                dgvr = dgv_L_Library.Rows[i];
                item = new LibraryVO();
                item.Mode = mode;
                item.Id = Convert.ToInt32(dgvr.Cells[0].Value);
                item.Pn = Convert.ToString(dgvr.Cells[1].Value);
                item.Name = Convert.ToString(dgvr.Cells[2].Value);
                item.TareWt = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[3].Value));
                // An empty tare cell is stored as 999999, overriding whatever GetDoubleValue
                // returned, so the no-tare marker survives the round trip through the grid.
                if (string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[3].Value)))
                {
                    item.TareWt = 999999d;
                }
                // A row counts as empty only when part number, name and tare are all blank; the
                // number in column 0 is not considered.
                if (string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[1].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[2].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[3].Value)))
                {
                    item.IsEmpty = true;
                }
                else
                {
                    item.IsEmpty = false;
                }
                list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// Builds a DataTable whose column names are the grid header texts, and adds a row only for
        /// items not flagged IsEmpty, filling the first four columns. The no-tare marker 999999
        /// becomes an empty string instead of the number. The grid needs at least four columns for
        /// the writes to dr[0] through dr[3].
        /// </summary>
        private DataTable P1Screen2DataTable(DataGridView dgv, List<LibraryVO> libraryList)
        {
            DataTable dt = new DataTable();
            int i = 0;
            for (i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].HeaderText);
                dt.Columns.Add(dc);
            }
            for (i = 0; i < libraryList.Count; i++)
            {
                DataRow dr = dt.NewRow();
                LibraryVO item = libraryList[i];
                if (!item.IsEmpty)
                {
                    dr[0] = item.Id;
                    dr[1] = item.Pn;
                    dr[2] = item.Name;
                    if (item.TareWt == 999999d)
                    {
                        dr[3] = string.Empty;
                    }
                    else
                    {
                        dr[3] = item.TareWt;
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// Copies the grid as displayed, with every cell converted to text, so tare values keep
        /// their formatted text, including the " g" suffix. A row is kept when any of columns 1 to
        /// 3 has text; rows holding only a number in column 0 are dropped.
        /// </summary>
        private DataTable P1Screen2DataTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            int i = 0;
            for (i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].HeaderText);
                dt.Columns.Add(dc);
            }
            for (i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                if (!string.IsNullOrEmpty(Convert.ToString(dr[1].ToString())) || !string.IsNullOrEmpty(Convert.ToString(dr[2].ToString())) || !string.IsNullOrEmpty(Convert.ToString(dr[3].ToString())))
                {
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }


        /// <summary>
        /// Prepares a cell before its editor opens. For column 0, the current number is saved in
        /// m_dbLastNo (1 if the text does not parse), so Library1CellEndEdit can tell whether the
        /// number changed and swap it. For column 3, the display suffix is stripped so the user
        /// edits a bare number: "12.50 g" becomes "12.50", parses to 12.5 and is written back as
        /// "12.5". Text that still does not parse becomes "0".
        /// </summary>
        private void Library1CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string val = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dVal = 0d;
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        dVal = Convert.ToDouble(val);
                    }
                    catch
                    {
                        dVal = 1;
                    }
                    m_dbLastNo = dVal;
                    break;
                case 3:
                    if (string.IsNullOrEmpty(val))
                    {
                        val = string.Empty;
                    }
                    else
                    {
                        // " PCS" and " %" are stripped as well, so this handler also accepts cells
                        // formatted with those suffixes.
                        val = val.Replace(" " + "g","").Replace(" " + "PCS","").Replace(" " + "%","");
                        try
                        {
                            dVal = Convert.ToDouble(val);
                        }
                        catch
                        {
                            dVal = 0;
                        }
                        val = Convert.ToString(Convert.ToDecimal(dVal));
                    }
                    break;
            }
            // Writing val back here means the editor opens on the stripped text. Columns other
            // than 0 and 3 are written back unchanged.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val;
        }

        /// <summary>
        /// Normalizes the edited value and writes it back into the cell. Column 0 is parsed as a
        /// whole number and clamped to the range 1 to WeighingNum, with unparseable text giving 1,
        /// then padded to four digits; for example, 0 becomes "0001". Columns 1 and 2 keep their
        /// text, and column 3 is reformatted as a tare.
        /// </summary>
        private void Library1CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string val = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dVal = 0d;
            long lVal = 0;
            if (string.IsNullOrEmpty(val))
            {
                dVal = 0;
            }
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        lVal = Convert.ToInt64(val);
                        if (lVal < 1)
                        {
                            lVal = 1;
                        }
                        if (lVal > Constant.LibraryNum.WeighingNum)
                        {
                            lVal = Constant.LibraryNum.WeighingNum;
                        }
                    }
                    catch
                    {
                        lVal = 1;
                    }
                    val = Convert.ToString(lVal).PadLeft(4, '0');
                    // When the number changed, the other row that already holds the new number
                    // receives the old one saved in m_dbLastNo, so the two rows swap numbers and
                    // numbers stay unique. For example, changing a row from 0005 to 0003 gives the
                    // former 0003 row the number 0005. Only the first matching row is changed.
                    if (lVal != m_dbLastNo)
                    {
                        LibraryVO item = new LibraryVO();
                        DataGridViewRow dgvRow = null;
                        for (int i = 0; i < this.dgv_L_Library.Rows.Count; i++)
                        {
                            dgvRow = dgv_L_Library.Rows[i];
                            if (i != e.RowIndex && lVal == Convert.ToInt64(dgvRow.Cells[0].Value))
                            {
                                dgvRow.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(4, '0');
                                break;
                            }
                        }
                    }
                    break;
                case 1:
                    val = (Convert.ToString(val));
                    break;
                case 2:
                    val = (Convert.ToString(val));
                    break;
                // A negative or unparseable tare becomes 0 before it is formatted with m_iAccuracy
                // decimals and " g". An empty entry stays empty, and typing exactly 999999 also
                // empties the cell, because that value is the no-tare marker.
                case 3:
                    if (string.IsNullOrEmpty(val))
                    {
                        val = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            dVal = Convert.ToDouble(val);
                            if (dVal < 0)
                            {
                                dVal = 0;
                            }
                        }
                        catch
                        {
                            dVal = 0;
                        }
                        val = Calculate.FormatData(Convert.ToDecimal(dVal), m_iAccuracy) + " g";
                        if (dVal == 999999d)
                        {
                            val = string.Empty;
                        }
                    }
                    break;

            }
            // The normalized text replaces what the user typed once the edit ends.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val;
        }

        /// <summary>
        /// Clicking the header of column 0 (RowIndex -1) sorts the grid by number in descending
        /// order, whereas LibraryList2P1Screen sorts ascending after each load.
        /// </summary>
        private void Library1CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                dgv_L_Library.Sort(this.dgv_L_Library.Columns[0], ListSortDirection.Descending);
            }
        }

        /// <summary>
        /// A right-click on a data row records library ID 1 and the row index for tsmi_Clear_Click,
        /// selects the clicked cell, labels the menu item from UserMessage.E03001 and opens
        /// cms_Library at the cursor. Header rows (RowIndex -1) and other mouse buttons are
        /// ignored.
        /// </summary>
        private void Library1CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                m_iCurrentLibraryID = 1;
                m_iCurrentLibraryRow = e.RowIndex;
                dgv_L_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03001;
                cms_Library.Show(MousePosition.X,MousePosition.Y);
            }
        }
        #endregion
    }
}
