/*
 * Backs the library screens of the main form. It loads a library from a .libx or .xlsx file
 * through LibraryImportFrame into a grid, and saves the library 1 grid back to either format. It
 * also reads or writes library 1 on a balance, through Balance or TcpBalance depending on
 * Connection.ConnectType. Grid rows are turned into LibraryVO lists and DataTables and back, with
 * a blank tare cell stored as 999999 and 999999 shown blank. In the Library 2 grid, the begin-edit
 * handler keeps the old row number in m_dbLastNo, and the end-edit handler uses it to swap numbers
 * between rows.
 */
namespace R71Mate
{
    using AlneBex.Files;
    using R71Mate.Constants;
    using R71Mate.Entities;
    using R71Mate.Files;
    using R71Mate.UserMessages;
    using R71Mate.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class MainFrame : Form
    {
        /// <summary>
        /// 規光Library1輸入事件。
        /// </summary>
        /// <param name="sender">觸發物件。</param>
        /// <param name="e">傳遞的參數列表。</param>
        private void btn_L_Import_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens in the folder of the path already in the text box, but only
                // when that text contains a backslash; a bare name or an empty box leaves the
                // dialog's own default folder.
                OpenFileDialog op = new OpenFileDialog();
                string strFile = this.txt_L_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(strFile) && strFile.Contains(@"\"))
                {
                    FileInfo file = new FileInfo(strFile);
                    op.InitialDirectory = file.DirectoryName;
                }
                op.Title = UserMessage.B02002;
                // The filter has two entries, so FilterIndex is 1 for .libx and 2 for .xlsx; the
                // branch below and LibraryImportFrame both rely on that order.
                op.Filter = UserMessage.B02003 + @"(*.libx)|*.libx|" + UserMessage.B02004 + @"(*.xlsx)|*.xlsx";

                if (op.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen path is written back into the text box and re-read trimmed, so
                    // the box shows the file that is about to be loaded.
                    txt_L_LibraryFile.Text = op.FileName;
                    strFile = this.txt_L_LibraryFile.Text.Trim();

                    // 檢查檔案是否輸入
                    CheckUtil.IsFileInputed(
                        strFile,
                        UserMessage.H01005,
                        UserMessage.H01006);

                    // 檢查檔案格式是否相符
                    if (op.FilterIndex == 1)
                    {
                        // For .libx the extension is checked and the file is loaded for library 1
                        // before the import frame is built; the argument 1 selects library 1 here
                        // and in the .xlsx branch.
                        CheckUtil.IsFileMatched(strFile, ".libx");
                        LibraryFile.Initialize(strFile);
                        LibraryFile.GetData(1);
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(strFile, ".xlsx");
                        // The .xlsx branch mirrors the .libx one but goes through ExcelFile, which
                        // is also handed this form.
                        ExcelFile.Initialize(strFile, this);
                        ExcelFile.GetData(1);
                    }
                    
                    // 寫入檔案路徑資訊至設定檔
                    IniFile.WriteValue(
                        Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);

                    // 開啟 Library 1 匯入資料窗體
                    LibraryImportFrame importFrame = new LibraryImportFrame(
                        1, m_dCapacity, op.FilterIndex);
                    // The frame gets the library number, the current m_dCapacity and the filter
                    // index chosen above. Only an OK result puts its list on screen; a cancelled
                    // frame leaves the grid and the button colours unchanged.
                    if (importFrame.ShowDialog(this) == DialogResult.OK)
                    {
                        // Display on Library 1 Form
                        LibraryList2P1Screen(importFrame.LibraryList);

                        // Returns both library 1 buttons to the system default look once new data
                        // is on screen.
                        btn_L_Import.BackColor = System.Drawing.SystemColors.Control;
                        btn_L_Read.BackColor = System.Drawing.SystemColors.Control;
                        btn_L_Import.UseVisualStyleBackColor = true;
                        btn_L_Read.UseVisualStyleBackColor = true;
                    }
                }
            }
            catch (UserException uex)
            {
                // A UserException is logged and shown as an error box; a ReturnException below
                // ends the handler with no log and no message.
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex2)
            {
                // Any other exception is logged and shown the same way as a UserException.
                LogFile.Write("Message: " + ex2.Message, 1);
                MessageBox.Show(ex2.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 規光Library輸出事件。
        /// </summary>
        /// <param name="sender">觸發物件。</param>
        /// <param name="e">傳遞的參數列表。</param>
        private void btn_L_Export_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder is chosen by the same backslash rule as in the import dialog.
                SaveFileDialog sf = new SaveFileDialog();
                string strFile = this.txt_L_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(strFile) && strFile.Contains(@"\"))
                {
                    FileInfo file = new FileInfo(strFile);
                    sf.InitialDirectory = file.DirectoryName;
                }
                sf.Title = UserMessage.B02002;
                // Same two-entry filter; FilterIndex 1 means .libx and any other index .xlsx.
                sf.Filter = UserMessage.B02003 + @"(*.libx)|*.libx|" + UserMessage.B02004 + @"(*.xlsx)|*.xlsx";

                if (sf.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L_LibraryFile.Text = sf.FileName;
                    strFile = this.txt_L_LibraryFile.Text.Trim();

                    // 檢查檔案是否輸入
                    CheckUtil.IsFileInputed(
                        strFile,
                        UserMessage.H01005,
                        UserMessage.H01006);

                    // 檢查檔案格式是否相符
                    if (sf.FilterIndex == 1)
                    {
                        // The extension check throws before anything is saved, so a mismatched
                        // name stops the export after only the text box has changed.
                        CheckUtil.IsFileMatched(strFile, ".libx");
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(strFile, ".xlsx");
                    }

                    // 寫入檔案路徑資訊至設定檔
                    IniFile.WriteValue(
                        Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);

                    // LibraryFile is initialised with the path even when .xlsx was chosen. The
                    // library 1 grid is then read into a list and checked for missing part numbers
                    // and repeats before either format is written. The settings file was already
                    // updated above, so a failed check still leaves the new path stored.
                    LibraryFile.Initialize(strFile);
                    List<LibraryVO> libraryList = P1Screen2LibraryList(1);
                    CheckLibrary1(libraryList);
                    if (sf.FilterIndex == 1)
                    {
                        LibraryFile.SetData(libraryList, 1);
                    }
                    else
                    {
                        // The .xlsx save runs Initialize, OpenFile, Write and CloseFile in that
                        // order, writing one table built from the library 1 grid and the checked
                        // list.
                        ExcelFile.Initialize(strFile, this);
                        ExcelFile.OpenFile();
                        ExcelFile.Write(P1Screen2DataTable(dgv_L_Library, libraryList),
                            UserMessage.I00202, 1, 1);
                        ExcelFile.CloseFile();
                    }

                    btn_L_Import.BackColor = System.Drawing.SystemColors.Control;
                    btn_L_Read.BackColor = System.Drawing.SystemColors.Control;
                    btn_L_Import.UseVisualStyleBackColor = true;
                    btn_L_Read.UseVisualStyleBackColor = true;
                        
                    // The success box is reached only when the write above returns without
                    // throwing.
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006),
                        UserMessage.H00003, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (UserException uex)
            {
                // Logged and shown like the import handler's errors.
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex2)
            {
                LogFile.Write("Message: " + ex2.Message, 1);
                MessageBox.Show(ex2.Message, UserMessage.H00001, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 規光Library讀取事件。
        /// </summary>
        /// <param name="sender">觸發物件。</param>
        /// <param name="e">傳遞的參數列表。</param>
        private void btn_L_Read_Click(object sender, EventArgs e)
        {
            try
            {
                // OpenConnection runs first, outside the switch. The read command list for library
                // 1 is built before the connection type is examined, and a type that matches
                // neither case below sends nothing.
                OpenConnection();
                string strModelNumber = string.Empty;
                string strSerialNumber = string.Empty;
                List<string> commandList = new List<string>();
                commandList = R71MenuUtil.GetLibraryReadCommandList(1);
                switch (Connection.ConnectType)
                {
                    // Balance1 and Balance2 both go through the Balance class; only TcpBalance
                    // uses a different class, with the same sequence of calls.
                    case Constant.ConnectionType.Balance1:
                    case Constant.ConnectionType.Balance2:
                        // 檢查衡器是否連線
                        CheckUtil.IsBalanceConnect();

                        // 鎖住UI
                        Lock();

                        // 機種型號
                        Balance.SentCommand("XP0301"); //物件設備類型
                        // RxData is read straight after each SentCommand and before the next one
                        // is sent, so each text box gets the reply to its own command.
                        strModelNumber = Balance.RxData;
                        this.txt_L_ModelNumber.Text = strModelNumber;

                        // 系統序號
                        Balance.SentCommand("XP0304"); //序號
                        strSerialNumber = Balance.RxData;
                        this.txt_L_SerialNumber.Text = strSerialNumber;

                        // 檢查衡器是否有傳回序號
                        CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                        // 讀取衡器最大秤量
                        GetCapacity();

                        // After the model, serial and capacity queries, Balance is prepared with
                        // the read list: CommandListType, CommandList and ReadType are all
                        // assigned before UnlockBalance is called.
                        Balance.Initialize(this);
                        Balance.CommandListType = 1; // Library - Read
                        Balance.CommandList = commandList;
                        Balance.ReadType = 5;        // 規光Library讀取
                        Balance.UnlockBalance();
                        break;
                    // Same sequence as the Balance case, sent through TcpBalance.
                    case Constant.ConnectionType.TcpBalance:
                        // 檢查衡器是否連線
                        CheckUtil.IsTcpBalanceConnect();

                        // 鎖住UI
                        Lock();

                        // 機種型號
                        TcpBalance.SentCommand("XP0301"); //物件設備類型
                        strModelNumber = TcpBalance.RxData;
                        this.txt_L_ModelNumber.Text = strModelNumber;

                        // 系統序號
                        TcpBalance.SentCommand("XP0304"); //序號
                        strSerialNumber = TcpBalance.RxData;
                        this.txt_L_SerialNumber.Text = strSerialNumber;

                        // 檢查衡器是否有傳回序號
                        CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                        // 讀取衡器最大秤量
                        GetCapacity();

                        // Same setup order as the Balance case: Initialize, list type, command
                        // list and read type, then UnlockBalance.
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1; // Library - Read
                        TcpBalance.CommandList = commandList;
                        TcpBalance.ReadType = 5;        // 規光Library讀取
                        TcpBalance.UnlockBalance();
                        break;
                }
            }
            catch (UserException uex)
            {
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This handler calls Unlock only from its error paths, releasing the Lock taken
                // before a check or command failed.
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex2)
            {
                LogFile.Write("Message: " + ex2.Message, 1);
                MessageBox.Show(ex2.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        /// <summary>
        /// Handles the library write button by passing 2 to Admin_Check_OP. Any UserException or
        /// other exception from that call is logged and shown, and is followed by Unlock.
        /// </summary>
        private void btn_L_Write_Click(object sender, EventArgs e)
        {
            try
            {
                Admin_Check_OP(2); // Library
            }
            catch (UserException uex)
            {
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex2)
            {
                LogFile.Write("Message: " + ex2.Message, 1);
                MessageBox.Show(ex2.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }
        
        /// <summary>
        /// Sends the library 1 grid to the balance as a write command list. The list and its
        /// commands are built first, and the waiting bar is set to the Library1 id and reset to the
        /// command count before any command is sent.
        /// </summary>
        public void Write_L_OP()
        {
            try
            {
                OpenConnection();
                List<LibraryVO> libraryList = P1Screen2LibraryList(1);
                string strModelNumber = string.Empty;
                string strSerialNumber = string.Empty;
                List<string> commandList = new List<string>();
                commandList = R71MenuUtil.GetLibraryWriteCommandList(1, libraryList);
                SetWaitingBarId(Constant.WaitingBarInfo.Library1);
                // The bar total is the number of write commands, e.g. a list of 40 commands resets
                // it to 40.
                ResetWaitingBar(commandList.Count);
                switch (Connection.ConnectType)
                {
                    // The missing-Pn and repeat checks run only after the model, serial and
                    // capacity queries succeed, and before the list is handed to Balance. A bad
                    // library therefore throws while the UI is locked, and the catch below unlocks
                    // it.
                    case Constant.ConnectionType.Balance1:
                    case Constant.ConnectionType.Balance2:
                        // 檢查衡器是否連線
                        CheckUtil.IsBalanceConnect();

                        // 鎖住UI
                        Lock();

                        // 機種型號
                        Balance.SentCommand("XP0301"); //物件設備類型
                        strModelNumber = Balance.RxData;
                        this.txt_L_ModelNumber.Text = strModelNumber;

                        // 系統序號
                        Balance.SentCommand("XP0304"); //序號
                        strSerialNumber = Balance.RxData;
                        this.txt_L_SerialNumber.Text = strSerialNumber;

                        // 檢查衡器是否有傳回序號
                        CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                        // 讀取衡器最大秤量
                        GetCapacity();

                        // 檢查規光Library是否有重複值
                        CheckLibrary1(libraryList);

                        Balance.Initialize(this);
                        // Write mode sets CommandListType 2 and, unlike the read, assigns no
                        // ReadType.
                        Balance.CommandListType = 2; // Library - Write
                        Balance.CommandList = commandList;
                        Balance.UnlockBalance();
                        break;
                    case Constant.ConnectionType.TcpBalance:
                        // 檢查衡器是否連線
                        CheckUtil.IsTcpBalanceConnect();

                        // 鎖住UI
                        Lock();

                        // 機種型號
                        TcpBalance.SentCommand("XP0301"); //物件設備類型
                        strModelNumber = TcpBalance.RxData;
                        this.txt_L_ModelNumber.Text = strModelNumber;

                        // 系統序號
                        TcpBalance.SentCommand("XP0304"); //序號
                        strSerialNumber = TcpBalance.RxData;
                        this.txt_L_SerialNumber.Text = strSerialNumber;

                        // 檢查衡器是否有傳回序號
                        CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                        // 讀取衡器最大秤量
                        GetCapacity();

                        // 檢查規光Library是否有重複值
                        CheckLibrary1(libraryList);

                        // Same setup order as the Balance case above.
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 2; // Library - Write
                        TcpBalance.CommandList = commandList;
                        TcpBalance.UnlockBalance();
                        break;
                }
                // The buttons are reset even when the connection type matched no case above.
                btn_L_Import.BackColor = System.Drawing.SystemColors.Control;
                btn_L_Read.BackColor = System.Drawing.SystemColors.Control;
                btn_L_Import.UseVisualStyleBackColor = true;
                btn_L_Read.UseVisualStyleBackColor = true;       
            }
            catch (UserException uex)
            {
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Releases the Lock taken in either case when a check or command fails.
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex2)
            {
                LogFile.Write("Message: " + ex2.Message, 1);
                MessageBox.Show(ex2.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }
        
        /// <summary>
        /// 檢查規光Library是否正確。
        /// </summary>
        /// <param name="libraryList">LibraryVO陣列。</param>
        private void CheckLibrary1(List<LibraryVO> libraryList)
        {
            // Walks the list in order and throws on the first non-empty entry that has no Pn
            // (H02026) or that equals one already seen (H02027), passing that entry's Id. Empty
            // entries are skipped, so an empty list or one with only empty entries passes.
            List<LibraryVO> tempList = new List<LibraryVO>();
            LibraryVO library = new LibraryVO();

            for (int i = 0; i < libraryList.Count; i++)
            {
                library = libraryList[i];
                if (!library.IsEmpty)
                {
                    if (string.IsNullOrEmpty(library.Pn))
                    {
                        throw new UserException("H02026", library.Id);
                    }
                    // List.Contains uses LibraryVO's Equals, so that type decides what counts as a
                    // repeat. For example, if entries Id 1 and Id 4 compare equal, Id 1 is kept
                    // and Id 4 raises H02027.
                    if (tempList.Contains(library))
                    {
                        throw new UserException("H02027", library.Id);
                    }
                    else
                    {
                        tempList.Add(library);
                    }
                }
            }
        }

        #region Sub-Function

        /// <summary>
        /// 獲得Library1各欄位的寬度。
        /// </summary>
        private void GetColumnWidth1()
        {
            // Writes the current pixel widths of the four library 1 grid columns to the log, one
            // line each, with 2 as the second argument where the error paths pass 1.
            LogFile.Write("ID: \t\t" + col_L_Id.Width.ToString(), 2);
            LogFile.Write("PN: \t\t" + col_L_Pn.Width.ToString(), 2);
            LogFile.Write("Name: \t\t" + col_L_Name.Width.ToString(), 2);
            LogFile.Write("TareWt: \t" + col_L_TareWt.Width.ToString(), 2);
        }

        /// <summary>
        /// 將LibraryList顯示在Library2各元件上。
        /// </summary>
        /// <param name="libraryList">LibraryVO陣列。</param>
        public void LibraryList2P2Screen(List<LibraryVO> libraryList)
        {
            // When called off the UI thread, the same call is run on the UI thread through Invoke,
            // which waits for it, and this call then returns; the grid is only touched on the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryList2P2ScreenDelegate(
                    LibraryList2P2Screen),
                    new object[] { libraryList });
                return;
            }

            // Existing rows are cleared first, and the loop below adds exactly WeighingNum rows.
            this.dgv_L2_Library.Rows.Clear();
            DataGridViewRow DGVRow = null;

            // 檢查Library是否為空。
            if (libraryList == null || libraryList.Count == 0)
            {
                // A null or empty list is replaced by WeighingNum empty entries numbered from 1
                // upward, so the loop below has an entry for every row.
                libraryList = new List<LibraryVO>();
                for (int i = 1; i <= Constant.LibraryNum.WeighingNum; i++)
                {
                    LibraryVO lib = new LibraryVO();
                    lib.IsEmpty = true;
                    lib.Id = i;
                    libraryList.Add(lib);
                }
            }

            // Only the first WeighingNum entries are shown, and the list must hold at least that
            // many.
            for (int i = 0; i < Constant.LibraryNum.WeighingNum; i++)
            {
                DGVRow = new DataGridViewRow();
                DGVRow.CreateCells(this.dgv_L2_Library);
                LibraryVO library = libraryList[i];
                // The ID is zero-padded to four digits, e.g. Id 7 becomes "0007", so the text sort
                // at the end puts rows in numeric order.
                DGVRow.Cells[0].Value =
                    Convert.ToString(library.Id).PadLeft(4, '0');
                if (!library.IsEmpty)
                {
                    DGVRow.Cells[1].Value = library.Pn;
                    DGVRow.Cells[2].Value = library.Name;
                    // Apw and TareWt are formatted with m_iAccuracy and a " g" suffix, which
                    // Library2CellBeginEdit strips again before editing.
                    DGVRow.Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(library.Apw), this.m_iAccuracy) + " g";
                    DGVRow.Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(library.TareWt), this.m_iAccuracy) + " g";
                    // An Apw of zero or below is shown as a blank cell instead of a weight.
                    if (library.Apw <= 0)
                    {
                        DGVRow.Cells[3].Value = string.Empty;
                    }

                    // A tare of 999999 is shown blank, and P2Screen2LibraryList turns a blank tare
                    // cell back into 999999, so that value survives a round trip through the grid.
                    if (library.TareWt == 999999)
                    {
                        DGVRow.Cells[4].Value = string.Empty;
                    }
                }
                else
                {
                    DGVRow.Cells[1].Value = string.Empty;
                    DGVRow.Cells[2].Value = string.Empty;
                    DGVRow.Cells[3].Value = string.Empty;
                    DGVRow.Cells[4].Value = string.Empty;
                }
                this.dgv_L2_Library.Rows.Add(DGVRow);
            }
            // Ascending sort on the padded ID column; clicking that column's header sorts it
            // descending instead.
            this.dgv_L2_Library.Sort(
                dgv_L2_Library.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// 將Library2資料呈現在List-Libaray2。
        /// </summary>
        /// <returns>LibraryVO的陣列</returns>
        private List<LibraryVO> P2Screen2LibraryList(int mode)
        {
            // Builds one LibraryVO per grid row in the grid's current order, which follows any
            // sort applied to it, and stamps each with the given mode.
            List<LibraryVO> libraryList = new List<LibraryVO>();
            LibraryVO library = new LibraryVO();
            DataGridViewRow row = null;

            for (int i = 0; i < this.dgv_L2_Library.Rows.Count; i++)
            {
                row = dgv_L2_Library.Rows[i];
                library = new LibraryVO();
                library.Mode = mode;
                // The padded text converts back to the number, e.g. "0007" gives 7.
                library.Id = Convert.ToInt32(row.Cells[0].Value);
                library.Pn = Convert.ToString(row.Cells[1].Value);
                library.Name = Convert.ToString(row.Cells[2].Value);
                // The weight cells hold display text such as a value with the " g" suffix;
                // Calculate.GetDoubleValue turns that text into the stored number.
                library.Apw = Calculate.GetDoubleValue(Convert.ToString(row.Cells[3].Value));
                library.TareWt = Calculate.GetDoubleValue(Convert.ToString(row.Cells[4].Value));
                // A blank tare cell is stored as 999999, whatever GetDoubleValue returned for it.
                if (string.IsNullOrEmpty(Convert.ToString(row.Cells[4].Value)))
                {
                    library.TareWt = 999999;
                }      
                // A row counts as empty only when the Pn, Name, Apw and TareWt text are all blank.
                // The ID cell is ignored, so a row holding just its number is empty.
                if (string.IsNullOrEmpty(Convert.ToString(row.Cells[3].Value)) &&
                    string.IsNullOrEmpty(Convert.ToString(row.Cells[4].Value)) &&
                    string.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value)) &&
                    string.IsNullOrEmpty(Convert.ToString(row.Cells[2].Value)))
                {
                    library.IsEmpty = true;
                }
                else
                {
                    library.IsEmpty = false;
                }
                libraryList.Add(library);
            }
            return libraryList;
        }

        /// <summary>
        /// 轉出記憶體中暫存的規光Library。(Local)
        /// </summary>
        /// <param name="dgv">DataGridView元件</param>
        /// <param name="libraryList">LibraryVO陣列。</param>
        /// <returns>DataTable的列舉物件。</returns>
        private DataTable P2Screen2DataTable(DataGridView dgv,
            List<LibraryVO> libraryList)
        {
            // Column names come from the grid headers, so the table has as many columns as the
            // grid; the record indexes 0 to 4 below need at least five.
            DataTable dt = new DataTable();

            // 設定DataTable欄位名稱
            for (int colIndex = 0; colIndex < dgv.Columns.Count; colIndex++)
            {
                DataColumn column =
                    new DataColumn(dgv.Columns[colIndex].HeaderText);
                dt.Columns.Add(column);
            }

            DataRow record;
            LibraryVO library;
            // Only non-empty entries become rows, e.g. a list of 100 entries with 3 filled gives a
            // 3-row table.
            for (int rowIndex = 0; rowIndex < libraryList.Count; rowIndex++)
            {
                record = dt.NewRow();
                library = libraryList[rowIndex];
                if (!library.IsEmpty)
                {
                    record[0] = library.Id;
                    record[1] = library.Pn;
                    record[2] = library.Name;
                    // Apw is written as the raw number, without the accuracy formatting or unit
                    // used on screen.
                    record[3] = library.Apw;
                    // A tare of 999999 is written as an empty string, matching the blank shown in
                    // the grid.
                    if (library.TareWt == 999999)
                    {
                        record[4] = "";
                    }
                    else
                    {
                        record[4] = library.TareWt;
                    }

                    dt.Rows.Add(record);

                }
            }
            return dt;
        }

        /// <summary>
        /// 轉出畫面上的規光Library。(P2Screen)
        /// </summary>
        /// <param name="dgv">DataGridView元件</param>
        /// <returns>DataTable的列舉物件。</returns>
        private DataTable P2Screen2DataTable(DataGridView dgv)
        {
            // Copies the grid as text, cell by cell, under the grid's header names.
            DataTable dt = new DataTable();

            // 設定DataTable欄位名稱
            for (int colIndex = 0; colIndex < dgv.Columns.Count; colIndex++)
            {
                DataColumn column =
                    new DataColumn(dgv.Columns[colIndex].HeaderText);
                dt.Columns.Add(column);
            }

            // Record
            for (int rowIndex = 0; rowIndex < dgv.Rows.Count; rowIndex++)
            {
                DataRow dtRow = dt.NewRow();
                for (int colIndex = 0; colIndex < dgv.Columns.Count; colIndex++)
                {
                    // Convert.ToString gives an empty string for a null cell value, so unset cells
                    // become "" rather than DBNull.
                    dtRow[colIndex] = Convert.ToString(dgv.Rows[rowIndex].Cells[colIndex].Value);
                }

                // 檢查是否有資料，若無，則不寫入。
                if (!string.IsNullOrEmpty(Convert.ToString(dtRow[3].ToString())) ||
                    !string.IsNullOrEmpty(Convert.ToString(dtRow[4].ToString())) ||
                    !string.IsNullOrEmpty(Convert.ToString(dtRow[1].ToString())) ||
                    !string.IsNullOrEmpty(Convert.ToString(dtRow[2].ToString())))
                {
                    // Reached only when at least one of columns 1 to 4 has text; a row holding
                    // only its ID is left out of the table.
                    dt.Rows.Add(dtRow);
                }

            }
            return dt;
        }

        #endregion



        #region Library-2

        /// <summary>
        /// Library2編輯前事件。
        /// </summary>
        /// <param name="sender">觸發物件。</param>
        /// <param name="e">傳遞的參數列表。</param>
        private void Library2CellBeginEdit(object sender,
            DataGridViewCellCancelEventArgs e)
        {
            // Runs before the editor opens and rewrites the cell into a plain editable form, which
            // is what the editor then shows.
            DataGridView dgv = (DataGridView)sender;
            string strValue = Convert.ToString(
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dblValue = 0;

            // For the No column, the current number is saved in m_dbLastNo for
            // Library2CellEndEdit; unreadable text saves 1.
            switch (e.ColumnIndex)
            {
                // No欄
                case 0:
                    try
                    {
                        // For example, "0007" parses to 7.
                        dblValue = Convert.ToDouble(strValue);
                    }
                    catch
                    {
                        dblValue = 1;
                    }
                    m_dbLastNo = dblValue;
                    break;

                // Apw欄、TareWt欄
                case 3:
                case 4:
                    // A blank weight cell stays blank rather than becoming 0.
                    if (string.IsNullOrEmpty(strValue))
                    {
                        strValue = string.Empty;
                    }
                    else
                    { 
                        // Unit suffixes are stripped so only the number is edited. For example,
                        // "12.50 g" becomes "12.50", parses to 12.5 and is shown as "12.5" after
                        // the decimal conversion; text that still fails to parse becomes "0".
                        strValue = strValue.Replace(" g", "").Replace(" PCS", "").Replace(" %", "");
                        try
                        {
                            dblValue = Convert.ToDouble(strValue);
                        }
                        catch
                        {
                            dblValue = 0;
                        }
                        strValue = Convert.ToString(
                            Convert.ToDecimal(dblValue));
                    }
                    break;

                default:
                    break;
            }

            // 顯示新值
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = strValue;          
        }

        /// <summary>
        /// Library2編輯後事件。
        /// </summary>
        /// <param name="sender">觸發物件。</param>
        /// <param name="e">傳遞的參數列表。</param>
        private void Library2CellEndEdit(object sender,
            DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string strValue = Convert.ToString(
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dblValue = 0;
            long noValue = 0;

            // Normalises the edited cell by column and writes the result back into the cell.
            switch (e.ColumnIndex)
            {
                // No欄
                case 0:
                    try
                    {
                        // The number is clamped to 1..WeighingNum and unparsable text becomes 1.
                        // For example, "0" gives "0001", and a value above the limit gives the
                        // limit, padded to four digits.
                        noValue = Convert.ToInt64(strValue);
                        if (noValue < 1)
                        {
                            noValue = 1;
                        }
                        if (noValue > Constant.LibraryNum.WeighingNum)
                        {
                            noValue = Constant.LibraryNum.WeighingNum;
                        }
                    }
                    catch
                    {
                        noValue = 1;
                    }
                    strValue = Convert.ToString(noValue).PadLeft(4, '0');
                    // When the number changed, the first other row already holding the new number
                    // gets the edited row's old number from m_dbLastNo, so the two rows swap. For
                    // example, changing row 0005 to 3 turns the existing 0003 into 0005.
                    if (noValue != m_dbLastNo)
                    {
                        DataGridViewRow row = null;
                        for (int i = 0; i < this.dgv_L2_Library.Rows.Count; i++)
                        {
                            row = dgv_L2_Library.Rows[i];

                            if ((i != e.RowIndex) &&
                                noValue == Convert.ToInt64(row.Cells[0].Value))
                            {
                                row.Cells[0].Value = Convert.ToString(
                                    m_dbLastNo).PadLeft(4, '0');
                                break;
                            }
                        }

                    }
                    break;

                // Pn欄
                case 1:
                    strValue = Convert.ToString(strValue);
                    break;
                // Name欄
                case 2:
                    strValue = Convert.ToString(strValue);
                    break;
                // Apw欄
                case 3:
                    // For Apw, blank input stays blank; negative or unparsable input becomes 0 and
                    // is then formatted with m_iAccuracy and " g", e.g. "-3" is shown as a
                    // formatted zero.
                    if (string.IsNullOrEmpty(strValue))
                    {
                        strValue = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            dblValue = Convert.ToDouble(strValue);
                            if (dblValue < 0)
                            {
                                dblValue = 0;
                            }
                        }
                        catch
                        {
                            dblValue = 0;
                        }
                        strValue = Calculate.FormatData(Convert.ToDecimal(dblValue), this.m_iAccuracy) + " g";
                    }
                    break;
                // TareWt欄
                case 4:
                    if (string.IsNullOrEmpty(strValue))
                    {
                        strValue = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            // Tare follows the same rules as Apw: negative or unparsable input
                            // becomes 0 before formatting.
                            dblValue = Convert.ToDouble(strValue);
                            if (dblValue < 0)
                            {
                                dblValue = 0;
                            }
                        }
                        catch
                        {
                            dblValue = 0;
                        }
                        strValue = Calculate.FormatData(Convert.ToDecimal(dblValue), this.m_iAccuracy) + " g";
                        // Entering 999999 leaves the tare cell blank, which P2Screen2LibraryList
                        // reads back as 999999.
                        if (dblValue == 999999)
                        {
                            strValue = string.Empty;
                        }
                    }
                    break;
                default:
                    break;
            }

            // 顯示新值
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = strValue;    
        }

        /// <summary>
        /// Library2 DataGridView游標事件。
        /// </summary>
        /// <param name="sender">觸發物件。</param>
        /// <param name="e">傳遞的參數列表。</param>
        private void Library2CellClick(object sender,
            DataGridViewCellEventArgs e)
        {
            // The header row has RowIndex -1, so only a click on the ID column header triggers the
            // descending sort.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                this.dgv_L2_Library.Sort(this.dgv_L2_Library.Columns[0],
                    ListSortDirection.Descending);
            }
        }

        #endregion
        #region Delegate-Library2

        /// <summary>
        /// A right-click on a data row of the Library 2 grid stores library 2 and the row index in
        /// form fields, selects the clicked cell, sets the clear item's text and opens cms_Library
        /// at the cursor. Clicks on the header row (index -1) are ignored.
        /// </summary>
        private void Library2CellMouseDown(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                this.m_iCurrentLibraryID = 2;
                this.m_iCurrentLibraryRow = e.RowIndex;
                this.dgv_L2_Library.Rows[this.m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03001;
                cms_Library.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// 規光Library2輸入事件。
        /// </summary>
        /// <param name="sender">觸發物件。</param>
        /// <param name="e">傳遞的參數列表。</param>
        private void btn_L2_Import_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the library 1 import flow but uses the L2 text box and buttons, and
                // passes library number 2 to GetData and LibraryImportFrame.
                OpenFileDialog op = new OpenFileDialog();
                string strFile = this.txt_L2_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(strFile) && strFile.Contains(@"\"))
                {
                    FileInfo file = new FileInfo(strFile);
                    op.InitialDirectory = file.DirectoryName;
                }
                op.Title = UserMessage.B02002;
                // FilterIndex 1 is .libx and 2 is .xlsx, as in the library 1 dialog.
                op.Filter = UserMessage.B02003 + @"(*.libx)|*.libx|" + UserMessage.B02004 + @"(*.xlsx)|*.xlsx";

                if (op.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L2_LibraryFile.Text = op.FileName;
                    strFile = this.txt_L2_LibraryFile.Text.Trim();

                    // 檢查檔案是否輸入
                    CheckUtil.IsFileInputed(
                        strFile,
                        UserMessage.H01005,
                        UserMessage.H01006);

                    // 檢查檔案格式是否相符
                    if (op.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(strFile, ".libx");
                        LibraryFile.Initialize(strFile);
                        LibraryFile.GetData(2);
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(strFile, ".xlsx");
                        ExcelFile.Initialize(strFile, this);
                        ExcelFile.GetData(2);
                    }

                    // 寫入檔案路徑資訊至設定檔
                    IniFile.WriteValue(
                        Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);

                    // 開啟 Library 2 匯入資料窗體
                    LibraryImportFrame importFrame = new LibraryImportFrame(
                        2, m_dCapacity, op.FilterIndex);
                    // Only an OK result fills the Library 2 grid, through LibraryList2P2Screen,
                    // which fills in WeighingNum empty rows if the frame returns a null or empty
                    // list.
                    if (importFrame.ShowDialog(this) == DialogResult.OK)
                    {
                        // Display on Library 2 Form
                        LibraryList2P2Screen(importFrame.LibraryList);

                        // Returns both Library 2 buttons to the system default look once new data
                        // is on screen.
                        btn_L2_Import.BackColor = System.Drawing.SystemColors.Control;
                        btn_L2_Read.BackColor = System.Drawing.SystemColors.Control;
                        btn_L2_Import.UseVisualStyleBackColor = true;
                        btn_L2_Read.UseVisualStyleBackColor = true;
                    }
                }
            }
            catch (UserException uex)
            {
                // Errors are logged and shown as an error box; a ReturnException is swallowed with
                // no log or message.
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex2)
            {
                LogFile.Write("Message: " + ex2.Message, 1);
                MessageBox.Show(ex2.Message, UserMessage.H00001,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
