/*
 * Runs the Library 5 tab: a formulation grid and an item grid linked through m_iLastFormulationId,
 * plus file import and export and balance read and write. Before another formulation is shown,
 * P5Screen2LibraryList2 turns the item grid into a list stored in cell 2 of the last shown row,
 * and LibraryList2P5Screen2 loads the new row's list. Item edits keep numbers unique by swapping,
 * with the old number carried in m_dbLastNo2. Read and write lock the form, query the model and
 * serial number, then hand a command list to Balance or TcpBalance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using AlneBex.Files;
using R71Mate.Constants;
using R71Mate.Entities;
using R71Mate.Files;
using R71Mate.UserMessages;
using R71Mate.Utils;

namespace R71Mate
{
    /// <summary>
    /// Library 5 (Formulation): the buttons and grid handlers, laid out as those of Library 6.
    /// The first grid holds the formulations, the second the items of the selected one.
    /// </summary>
    public partial class MainFrame
    {
        /// <summary>
        /// Clicking a formulation saves the item grid into the previously selected row and shows
        /// the clicked row's items.
        /// </summary>
        private void Library5CellClick1(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the first column's header sorts the formulations. The item grid is saved
            // first because sorting moves rows, and m_iLastFormulationId would then point at
            // another row.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                if (m_iLastFormulationId >= 0)
                {
                    dgv_L5_Library1.Rows[m_iLastFormulationId].Cells[2].Value = P5Screen2LibraryList2();
                }
                dgv_L5_Library1.Sort(dgv_L5_Library1.Columns[0], ListSortDirection.Descending);
                // e.RowIndex is -1 here, so the next row click loads items without saving into a
                // stale row.
                m_iLastFormulationId = e.RowIndex;
            }
            // Clicking the row that is already shown saves and reloads its items, which leaves the
            // item grid as it was.
            if (e.RowIndex >= 0)
            {
                if (m_iLastFormulationId >= 0)
                {
                    dgv_L5_Library1.Rows[m_iLastFormulationId].Cells[2].Value = P5Screen2LibraryList2();
                }
                // Cell 2 of a formulation row carries that formulation's item list as a
                // List<LibraryVO>.
                var libraryVOList = (List<LibraryVO>)dgv_L5_Library1.Rows[e.RowIndex].Cells[2].Value;
                LibraryList2P5Screen2(libraryVOList);
                // Remembered so the next switch knows which row receives the item grid.
                m_iLastFormulationId = e.RowIndex;
            }
        }

        /// <summary>
        /// Right-click on a formulation shows its items and opens the shared context menu (code 5).
        /// </summary>
        private void Library5CellMouseDown1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // Right-clicking the formulation already shown leaves the item grid as it is;
                // another row is first saved and switched, as a left click does.
                if (m_iLastFormulationId != e.RowIndex)
                {
                    if (m_iLastFormulationId >= 0)
                    {
                        dgv_L5_Library1.Rows[m_iLastFormulationId].Cells[2].Value = P5Screen2LibraryList2();
                    }
                    var libraryVOList = (List<LibraryVO>)dgv_L5_Library1.Rows[e.RowIndex].Cells[2].Value;
                    LibraryList2P5Screen2(libraryVOList);
                    m_iLastFormulationId = e.RowIndex;
                }
                // 5 tells the shared context menu that the formulation grid is meant; the item
                // grid uses 6.
                m_iCurrentLibraryID = 5;
                m_iCurrentLibraryRow = e.RowIndex;
                // Selects the clicked cell so the row the menu acts on is highlighted.
                dgv_L5_Library1.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03001;
                cms_Library.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Saves the item number before editing (for the swap in Library5CellEndEdit2) and strips
        /// the unit from weight and tare.
        /// </summary>
        private void Library5CellBeginEdit2(object sender, DataGridViewCellCancelEventArgs e)
        {
            var dgv = (DataGridView)sender;
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dbValue = 0;
            // Column 0 is the item number; columns 4 and 5 are weight and tare.
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        dbValue = Convert.ToDouble(value);
                    }
                    catch
                    {
                        // A blank or non-numeric number is remembered as 1.
                        dbValue = 1;
                    }
                    // Library5CellEndEdit2 compares the new number with this one and gives it to
                    // the row it swaps with.
                    m_dbLastNo2 = dbValue;
                    break;
                case 4:
                case 5:
                    if (!string.IsNullOrEmpty(value))
                    {
                        // For example, "12.50 g" is edited as "12.5"; Library5CellEndEdit2 adds
                        // the unit back.
                        value = Convert.ToString(Calculate.GetDoubleValue(value.Replace(" g", "")));
                    }
                    break;
            }
            // The cell is rewritten for every column, even when its text did not change.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        /// <summary>
        /// Item numbers are clamped to 1..FormulationNum2 and kept unique by swapping; weight and
        /// tare are shown with m_iAccuracy decimals and " g".
        /// </summary>
        private void Library5CellEndEdit2(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (DataGridView)sender;
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            long lValue = 0;
            double dbValue = 0;
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        // Non-integer text such as "2.5" or "abc" throws and falls back to 1.
                        lValue = Convert.ToInt64(value);
                        if (lValue < 1)
                        {
                            lValue = 1;
                        }
                        // For example, 0 becomes 1, and any number above FormulationNum2 becomes
                        // FormulationNum2.
                        if (lValue > Constant.LibraryNum.FormulationNum2)
                        {
                            lValue = Constant.LibraryNum.FormulationNum2;
                        }
                    }
                    catch
                    {
                        lValue = 1;
                    }
                    // Shown with three digits, so 7 becomes "007".
                    value = Convert.ToString(lValue).PadLeft(3, '0');
                    // An unchanged number needs no swap.
                    if (lValue != m_dbLastNo2)
                    {
                        for (int i = 0; i < dgv_L5_Library2.Rows.Count; i++)
                        {
                            // Only the first other row holding the new number changes, and it
                            // takes the old number. Changing 003 to 005 turns the row that had 005
                            // into 003.
                            if (i != e.RowIndex && lValue == Convert.ToInt64(dgv_L5_Library2.Rows[i].Cells[0].Value))
                            {
                                dgv_L5_Library2.Rows[i].Cells[0].Value = Convert.ToString(m_dbLastNo2).PadLeft(3, '0');
                                break;
                            }
                        }
                    }
                    break;
                case 4:
                case 5:
                    // An empty weight or tare stays empty, while non-numeric text becomes 0.
                    if (!string.IsNullOrEmpty(value))
                    {
                        try
                        {
                            dbValue = Convert.ToDouble(value);
                            // Negative input becomes 0, so "-3" gives 0 before formatting.
                            if (dbValue < 0)
                            {
                                dbValue = 0;
                            }
                        }
                        catch
                        {
                            dbValue = 0;
                        }
                        // m_iAccuracy sets the number of decimals; the " g" suffix is what
                        // Library5CellBeginEdit2 strips again.
                        value = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                    }
                    break;
            }
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        private void Library5CellClick2(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                // Items keep no state outside this grid, so the header sort needs no save first.
                dgv_L5_Library2.Sort(dgv_L5_Library2.Columns[0], ListSortDirection.Descending);
            }
        }

        private void Library5CellMouseDown2(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // 6 marks the item grid for the shared context menu, whose clear entry gets the
                // E03002 text.
                m_iCurrentLibraryID = 6;
                m_iCurrentLibraryRow = e.RowIndex;
                dgv_L5_Library2.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03002;
                cms_Library.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Imports formulations from a library (.libx) or spreadsheet (.xlsx) file through the
        /// import dialog.
        /// </summary>
        private void btn_L5_Import_Click(object sender, EventArgs e)
        {
            // Resetting m_iLastFormulationId keeps the next click from saving the current item
            // grid into a row that the import replaces.
            dgv_L5_Library1.Rows[0].Cells[0].Selected = true;
            m_iLastFormulationId = -1;
            try
            {
                var dlg = new OpenFileDialog();
                var strFile = txt_L5_LibraryFile.Text.Trim();
                // Only a path with a directory part sets the dialog's starting folder.
                if (!string.IsNullOrEmpty(strFile) && strFile.Contains(@"\"))
                {
                    dlg.InitialDirectory = new FileInfo(strFile).DirectoryName;
                }
                dlg.Title = UserMessage.B02002;
                dlg.Filter = UserMessage.B02003 + "(*.libx)|*.libx|" + UserMessage.B02004 + "(*.xlsx)|*.xlsx";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L5_LibraryFile.Text = dlg.FileName;
                    strFile = txt_L5_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strFile, UserMessage.H01005, UserMessage.H01006);
                    // Filter 1 is .libx, read through LibraryFile; filter 2 is .xlsx, read through
                    // ExcelFile. Both are read with 5.
                    if (dlg.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(strFile, ".libx");
                        LibraryFile.Initialize(strFile);
                        LibraryFile.GetData(5);
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(strFile, ".xlsx");
                        ExcelFile.Initialize(strFile, this);
                        ExcelFile.GetData(5);
                    }
                    // The path is saved to the ini file before the import dialog opens, so it is
                    // kept even if that dialog is cancelled.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);
                    var frmLibraryImport = new LibraryImportFrame(5, m_dCapacity, dlg.FilterIndex);
                    // The screen changes only when the import dialog returns OK.
                    if (frmLibraryImport.ShowDialog(this) == DialogResult.OK)
                    {
                        LibraryList2P5Screen(frmLibraryImport.LibraryList);
                        // Restores the normal look of the Import and Read buttons.
                        btn_L5_Import.BackColor = System.Drawing.SystemColors.Control;
                        btn_L5_Read.BackColor = System.Drawing.SystemColors.Control;
                        btn_L5_Import.UseVisualStyleBackColor = true;
                        btn_L5_Read.UseVisualStyleBackColor = true;
                    }
                }
            }
            catch (UserException ex)
            {
                // UserException and any other exception are logged and shown; a ReturnException
                // ends the click with no message.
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
        /// Exports the formulations as .libx (LibraryFile mode 7) or .xlsx (sheet I00206).
        /// </summary>
        private void btn_L5_Export_Click(object sender, EventArgs e)
        {
            try
            {
                var dlg = new SaveFileDialog();
                var strFile = txt_L5_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(strFile) && strFile.Contains(@"\"))
                {
                    dlg.InitialDirectory = new FileInfo(strFile).DirectoryName;
                }
                dlg.Title = UserMessage.B02002;
                dlg.Filter = UserMessage.B02003 + "(*.libx)|*.libx|" + UserMessage.B02004 + "(*.xlsx)|*.xlsx";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L5_LibraryFile.Text = dlg.FileName;
                    strFile = txt_L5_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strFile, UserMessage.H01005, UserMessage.H01006);
                    // The extension checked follows the chosen filter, not the typed name.
                    CheckUtil.IsFileMatched(strFile, dlg.FilterIndex == 1 ? ".libx" : ".xlsx");
                    // The path is stored before the data is checked, so a failing check still
                    // keeps it.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);

                    // LibraryFile is initialized for both file types.
                    LibraryFile.Initialize(strFile);
                    var libraryVOList = P5Screen2LibraryList(5);
                    // Runs before anything is written, so a missing or duplicate name stops the
                    // export before SetData or any Excel write.
                    CheckLibrary5(libraryVOList);
                    if (dlg.FilterIndex == 1)
                    {
                        LibraryFile.SetData(libraryVOList, 7);
                    }
                    else
                    {
                        ExcelFile.Initialize(strFile, this);
                        ExcelFile.OpenFile();
                        ExcelFile.Write(P5Screen2DataTable(libraryVOList), UserMessage.I00206, 1, 1);
                        ExcelFile.CloseFile();
                    }
                    btn_L5_Import.BackColor = System.Drawing.SystemColors.Control;
                    btn_L5_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L5_Import.UseVisualStyleBackColor = true;
                    btn_L5_Read.UseVisualStyleBackColor = true;
                    // Shown only after the write has returned without an exception.
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Reads the formulations from the balance (library 5, read type 9).
        /// </summary>
        private void btn_L5_Read_Click(object sender, EventArgs e)
        {
            // Same reset as before an import, so a later click does not save into a stale row.
            dgv_L5_Library1.Rows[0].Cells[0].Selected = true;
            m_iLastFormulationId = -1;
            try
            {
                OpenConnection();
                var commandList = R71MenuUtil.GetLibraryReadCommandList(5);
                // Types 1 and 2 use Balance and type 3 uses TcpBalance; any other type does
                // nothing after OpenConnection.
                switch (Connection.ConnectType)
                {
                    case 1:
                    case 2:
                        CheckUtil.IsBalanceConnect();
                        // From here on, every exception path except ReturnException calls Unlock.
                        Lock();
                        // The model and serial number queries run before the command list is
                        // handed over; RxData is read right after each SentCommand.
                        Balance.SentCommand("XP0301");
                        txt_L5_ModelNumber.Text = Balance.RxData;
                        Balance.SentCommand("XP0304");
                        txt_L5_SerialNumber.Text = Balance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L5_SerialNumber.Text);
                        GetCapacity();
                        // Initialize comes first, CommandListType, CommandList and ReadType are
                        // set after it, and UnlockBalance is called last.
                        Balance.Initialize(this);
                        Balance.CommandListType = 1;
                        Balance.CommandList = commandList;
                        Balance.ReadType = 9;
                        Balance.UnlockBalance();
                        break;
                    case 3:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("XP0301");
                        txt_L5_ModelNumber.Text = TcpBalance.RxData;
                        TcpBalance.SentCommand("XP0304");
                        txt_L5_SerialNumber.Text = TcpBalance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L5_SerialNumber.Text);
                        GetCapacity();
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.CommandList = commandList;
                        TcpBalance.ReadType = 9;
                        TcpBalance.UnlockBalance();
                        break;
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Releases the lock; this catch is also reached by failures that happen before
                // Lock.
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
        /// Writing goes through the administrator check with write type 6 (Write_L5_OP).
        /// </summary>
        private void btn_L5_Write_Click(object sender, EventArgs e)
        {
            try
            {
                // Write type 6 makes LoginFrame call Write_L5_OP, either at once when the balance
                // has no users or after an Admin login.
                Admin_Check_OP(6);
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
        /// Writes the Library 5 screen to the balance, as Write_L6_OP does for Library 6.
        /// </summary>
        public void Write_L5_OP()
        {
            try
            {
                OpenConnection();
                // Screen data and commands are built before the connection checks, so the waiting
                // bar can be sized to the command count.
                List<LibraryVO> libraryList = P5Screen2LibraryList(5);
                List<string> commandListLib = R71MenuUtil.GetLibraryWriteCommandList(5, libraryList);
                SetWaitingBarId(5);
                // The bar gets one step per write command.
                ResetWaitingBar(commandListLib.Count);
                switch (Connection.ConnectType)
                {
                    case 1:
                    case 2:
                        CheckUtil.IsBalanceConnect();
                        Lock();
                        Balance.SentCommand("XP0301");
                        txt_L5_ModelNumber.Text = Balance.RxData;
                        Balance.SentCommand("XP0304");
                        txt_L5_SerialNumber.Text = Balance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L5_SerialNumber.Text);
                        GetCapacity();
                        // The name check runs after Lock and GetCapacity; its UserException is
                        // shown and unlocks the form.
                        CheckLibrary5(libraryList);
                        Balance.Initialize(this);
                        // SetOperation here, whereas the read uses list type 1.
                        Balance.CommandListType = Constant.CommandListType.SetOperation;
                        Balance.CommandList = commandListLib;
                        Balance.UnlockBalance();
                        break;
                    case 3:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("XP0301");
                        txt_L5_ModelNumber.Text = TcpBalance.RxData;
                        TcpBalance.SentCommand("XP0304");
                        txt_L5_SerialNumber.Text = TcpBalance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L5_SerialNumber.Text);
                        GetCapacity();
                        CheckLibrary5(libraryList);
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = Constant.CommandListType.SetOperation;
                        TcpBalance.CommandList = commandListLib;
                        TcpBalance.UnlockBalance();
                        break;
                }
                // The buttons are reset once the commands have been handed over without an
                // exception.
                btn_L5_Import.BackColor = System.Drawing.SystemColors.Control;
                btn_L5_Read.BackColor = System.Drawing.SystemColors.Control;
                btn_L5_Import.UseVisualStyleBackColor = true;
                btn_L5_Read.UseVisualStyleBackColor = true;
            }
            catch (UserException er)
            {
                LogFile.Write("Message: " + er.Message, 1);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception er)
            {
                LogFile.Write("Message: " + er.Message, 1);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Every formulation in use needs a name, and no two may share one (as CheckLibrary6).
        /// </summary>
        private void CheckLibrary5(List<LibraryVO> libraryList)
        {
            List<string> listIdName = new List<string>();
            // libraryList is flat: formulation i starts at index i * FormulationNum2, and that
            // first entry carries the name. The list therefore needs at least (FormulationNum1 -
            // 1) * FormulationNum2 + 1 entries.
            for (int i = 0; i < Constant.LibraryNum.FormulationNum1; i++)
            {
                LibraryVO vo = libraryList[i * Constant.LibraryNum.FormulationNum2];
                // Empty formulations need no name, and any number of them may be blank.
                if (!vo.IsEmpty)
                {
                    if (string.IsNullOrEmpty(vo.IdName))
                    {
                        // vo.Id identifies the formulation in the message.
                        throw new UserException("H02028", vo.Id);
                    }
                    // Names are compared exactly, including case, so "Mix" and "mix" both pass.
                    if (listIdName.Contains(vo.IdName))
                    {
                        throw new UserException("H02029", vo.Id);
                    }
                    listIdName.Add(vo.IdName);
                }
            }
        }
    }
}
