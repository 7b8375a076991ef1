/*
 * Event handlers and grid helpers for two library tabs of the main form. The fourth tab imports
 * and exports its grid as .libx or .xlsx files and starts reads and writes to the connected device
 * over a COM port (RS232 or USB) or TCP/IP. Each device action opens the connection, queries two
 * values into the model and serial boxes and checks capacity, then hands a command list to Balance
 * or TcpBalance and calls UnlockBalance. The fifth tab uses two linked grids: each row of the
 * first grid keeps its whole sub-list in cell 2, and the second grid shows one sub-list at a time.
 * LibraryList2P5Screen fills both grids from a flat list; P5Screen2LibraryList and the DataTable
 * builders flatten them back. Before reading, they copy the selected row's edits in from the
 * second grid. m_dbLastNo carries a row's old number from begin-edit to end-edit so that numbers
 * can be swapped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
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
    ///     Class Name：MainFrame
    ///     Description：メイン画面
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Right-click handler for the fourth grid; it stores library 4 and the clicked row in
        /// fields, so later code knows which grid and row the menu targets, before relabelling the
        /// clear item and opening the menu at the cursor.
        /// </summary>
        private void Library4CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report RowIndex -1, so only right-clicks on data rows open the menu.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                m_iCurrentLibraryID = 4;
                m_iCurrentLibraryRow = e.RowIndex;

                dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03001;
                cms_Library.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// Loads library 4 from a chosen file through the reader that matches the chosen filter,
        /// then lets the import dialog confirm before the grid is replaced.
        /// </summary>
        private void btn_L4_Import_Click(object sender, EventArgs e)
        {
            try
            {
                var filedialog = new OpenFileDialog();

                string fileName = txt_L4_LibraryFile.Text.Trim();
                // Only a path with a backslash has a folder to start in; a bare name or empty box
                // leaves the dialog on its default folder.
                if (!string.IsNullOrEmpty(fileName) && fileName.Contains("\\"))
                {
                    var fileInfo = new FileInfo(fileName);
                    filedialog.InitialDirectory = fileInfo.DirectoryName;
                }

                filedialog.Title = UserMessage.B02002;
                filedialog.Filter = UserMessage.B02003 + "(*.libx)|*.libx|"
                                                       + UserMessage.B02004 + "(*.xlsx)|*.xlsx";

                if (filedialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L4_LibraryFile.Text = filedialog.FileName;
                    fileName = txt_L4_LibraryFile.Text.Trim();

                    // The check results are not read here, so a failed check can only stop this
                    // flow by throwing into the catch blocks below.
                    CheckUtil.IsFileInputed(fileName, UserMessage.H01005, UserMessage.H01006);

                    // FilterIndex is 1-based: 1 is the .libx filter and any other value the .xlsx
                    // filter, so the reader is chosen by filter, not by the typed extension.
                    if (filedialog.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(fileName, ".libx");
                        LibraryFile.Initialize(fileName);
                        LibraryFile.GetData(4);
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(fileName, ".xlsx");
                        ExcelFile.Initialize(fileName, this);
                        ExcelFile.GetData(4);
                    }
                    // The path is saved to the ini file before the import dialog, so it is kept
                    // even if that dialog is cancelled.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, fileName);

                    // LIBRARY IMPORT
                    var libraryImportFrame = new LibraryImportFrame(4, m_dCapacity, filedialog.FilterIndex);
                    // The dialog gets the capacity and the filter index; only an OK result
                    // replaces the grid contents.
                    if (libraryImportFrame.ShowDialog(this) == DialogResult.OK)
                    {
                        LibraryList2P4Screen(libraryImportFrame.LibraryList);
                        // Setting BackColor to Control together with UseVisualStyleBackColor gives
                        // both buttons the standard button look.
                        btn_L4_Import.BackColor = SystemColors.Control;
                        btn_L4_Read.BackColor = SystemColors.Control;
                        btn_L4_Import.UseVisualStyleBackColor = true;
                        btn_L4_Read.UseVisualStyleBackColor = true;
                    }
                }
            }
            catch (UserException ex)
            {
                // Both error branches log the message and show it; a ReturnException ends the
                // handler without any message or log entry.
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// Saves the fourth grid to a .libx or .xlsx file; the grid is validated before any write,
        /// so an entry with no PN or a duplicate entry stops the export before a file is written.
        /// </summary>
        private void btn_L4_Export_Click(object sender, EventArgs e)
        {
            try
            {
                var filedialog = new SaveFileDialog();
                
                string fileName = txt_L4_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(fileName) && fileName.Contains("\\"))
                {
                    var fileInfo = new FileInfo(fileName);
                    filedialog.InitialDirectory = fileInfo.DirectoryName;
                }

                filedialog.Title = UserMessage.B02002;
                filedialog.Filter = UserMessage.B02003 + "(*.libx)|*.libx|"
                                                       + UserMessage.B02004 + "(*.xlsx)|*.xlsx";

                if (filedialog.ShowDialog(this) == DialogResult.OK)
                {
                    txt_L4_LibraryFile.Text = filedialog.FileName;
                    fileName = txt_L4_LibraryFile.Text.Trim();

                    CheckUtil.IsFileInputed(fileName, UserMessage.H01005, UserMessage.H01006);

                    if (filedialog.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(fileName, ".libx");
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(fileName, ".xlsx");
                    }
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, fileName);

                    // LibraryFile is initialized for both formats, but only the .libx branch
                    // writes through it; the .xlsx branch writes through ExcelFile.
                    LibraryFile.Initialize(fileName);
                    List<LibraryVO> libraryList = P4Screen2LibraryList(4);
                    // Runs after the path has been saved to the ini file, so a failed validation
                    // still leaves the new path remembered.
                    CheckLibrary4(libraryList);
                    if (filedialog.FilterIndex == 1)
                    {
                        LibraryFile.SetData(libraryList, 4);
                    }
                    else
                    {
                        ExcelFile.Initialize(fileName, this);
                        ExcelFile.OpenFile();
                        // The DataTable is built from the grid columns plus the validated list;
                        // the message and the two 1 arguments are passed straight to
                        // ExcelFile.Write.
                        ExcelFile.Write(P4Screen2DataTable(dgv_L4_Library, libraryList),
                                        UserMessage.I00205, 1, 1);
                        ExcelFile.CloseFile();
                    }
                    btn_L4_Import.BackColor = SystemColors.Control;
                    btn_L4_Read.BackColor = SystemColors.Control;
                    btn_L4_Import.UseVisualStyleBackColor = true;
                    btn_L4_Read.UseVisualStyleBackColor = true;
                    // The success message only shows when every step above has finished without
                    // throwing.
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006),
                                    UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }            
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        ///     Read Library(4) Button Clicked Event Handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event Arguments</param>
        private void btn_L4_Read_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened first; the switch then repeats the same steps for
                // whichever transport ConnectType names, and any other value matches no case.
                OpenConnection();

                string modelNumber = string.Empty;
                string serialNumber = string.Empty;
                var commandList = new List<string>();
                commandList = R71MenuUtil.GetLibraryReadCommandList(4);

                switch (Connection.ConnectType)
                {
                    // COM Port
                    case Constant.ConnectType.RS232:
                    case Constant.ConnectType.USB:
                        CheckUtil.IsBalanceConnect();

                        // Once locked, the two error catches below call Unlock, so a failure in
                        // any later step releases the lock; a ReturnException leaves it as it is.
                        Lock();

                        // The RxData read after each command is shown at once, so the model and
                        // serial boxes are filled even if a later check fails.
                        Balance.SentCommand("XP0301");
                        modelNumber = Balance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;

                        Balance.SentCommand("XP0304");
                        serialNumber = Balance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;

                        // An empty serial stops the read here, before the capacity check and
                        // before the command list is handed over.
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        // Capacity Check
                        GetCapacity();

                        // Initialize comes first and UnlockBalance last, so the list type, the
                        // commands from GetLibraryReadCommandList(4) and the read type are all set
                        // before the device object runs them. This handler does not fill the grid
                        // itself.
                        Balance.Initialize(this);
                        Balance.CommandListType = Constant.CommandListType.Library;
                        Balance.CommandList = commandList;
                        Balance.ReadType = 8;

                        Balance.UnlockBalance();
                        break;

                    // TCP/IP
                    case Constant.ConnectType.TCPIP:
                        CheckUtil.IsTcpBalanceConnect();

                        Lock();

                        TcpBalance.SentCommand("XP0301");
                        modelNumber = TcpBalance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;

                        TcpBalance.SentCommand("XP0304");
                        serialNumber = TcpBalance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;

                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        // Capacity Check
                        GetCapacity();
                        // Same order as the COM branch, against TcpBalance.
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = Constant.CommandListType.Library;
                        TcpBalance.CommandList = commandList;
                        TcpBalance.ReadType = 8;

                        TcpBalance.UnlockBalance();
                        break;
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }

            catch (ReturnException)
            {
            }

            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
        }

        /// <summary>
        /// This handler only runs Admin_Check_OP(5); the write steps themselves are in Write_L4_OP
        /// below.
        /// </summary>
        private void btn_L4_Write_Click(object sender, EventArgs e)
        {
            try
            {
                Admin_Check_OP(5);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }

            catch (ReturnException)
            {
            }

            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
        }

        /// <summary>
        /// Writes the fourth grid to the device. The grid is read and the write commands are built
        /// before any device query. The grid is validated only after the model, serial and capacity
        /// steps, so bad rows stop the write after those queries but before the commands are handed
        /// over.
        /// </summary>
        public void Write_L4_OP()
        {
            try
            {
                OpenConnection();

                // Library List
                List<LibraryVO> libraryList = P4Screen2LibraryList(4);
                string modelNumber = string.Empty;
                string serialNumber = string.Empty;
                var commandList = new List<string>();
                commandList = R71MenuUtil.GetLibraryWriteCommandList(4, libraryList);

                // The waiting bar is tied to library 4 and its range is the number of write
                // commands, so progress is counted per command.
                SetWaitingBarId(4);
                ResetWaitingBar(commandList.Count);

                switch (Connection.ConnectType)
                {
                    // COM Port
                    case Constant.ConnectType.RS232:
                    case Constant.ConnectType.USB:
                        CheckUtil.IsBalanceConnect();

                        Lock();

                        Balance.SentCommand("XP0301");
                        modelNumber = Balance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;

                        Balance.SentCommand("XP0304");
                        serialNumber = Balance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;

                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        // Capacity Check
                        GetCapacity();

                        // Runs after GetCapacity, so any capacity problem is reported before a PN
                        // or duplicate error.
                        CheckLibrary4(libraryList);

                        Balance.Initialize(this);
                        Balance.CommandListType = Constant.CommandListType.LibraryWrite;
                        Balance.CommandList = commandList;

                        Balance.UnlockBalance();
                        break;

                    // TCP/IP
                    case Constant.ConnectType.TCPIP:
                        CheckUtil.IsTcpBalanceConnect();

                        Lock();

                        TcpBalance.SentCommand("XP0301");
                        modelNumber = TcpBalance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;

                        TcpBalance.SentCommand("XP0304");
                        serialNumber = TcpBalance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;

                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        // Capacity Check
                        GetCapacity();

                        CheckLibrary4(libraryList);

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = Constant.CommandListType.LibraryWrite;
                        TcpBalance.CommandList = commandList;

                        TcpBalance.UnlockBalance();
                        break;
                }
                // Reached only when no step threw; an unmatched ConnectType also reaches here
                // without writing anything.
                btn_L4_Import.BackColor = SystemColors.Control;
                btn_L4_Read.BackColor = SystemColors.Control;
                btn_L4_Import.UseVisualStyleBackColor = true;
                btn_L4_Read.UseVisualStyleBackColor = true;
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, LogLevel.Error);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
        }

        /// <summary>
        /// Rejects the list if any non-empty entry has no PN or repeats an earlier non-empty entry,
        /// and reports the entry's Id. Empty entries are skipped, so an empty list passes. Repeats
        /// are found by List.Contains, so LibraryVO's Equals decides what counts as the same entry.
        /// </summary>
        private void CheckLibrary4(List<LibraryVO> libraryList)
        {
            var libraryListCheck = new List<LibraryVO>();
            var libraryTmp = new LibraryVO();
            for (int i = 0; i < libraryList.Count; i++)
            {
                libraryTmp = libraryList[i];
                if (!libraryTmp.IsEmpty)
                {
                    if (string.IsNullOrEmpty(libraryTmp.Pn))
                        throw new UserException("H02026", libraryTmp.Id);
                    if (libraryListCheck.Contains(libraryTmp)) throw new UserException("H02027", libraryTmp.Id);
                    libraryListCheck.Add(libraryTmp);
                }
            }
        }

        /// <summary>
        /// Writes the current width of each column of the fourth grid to the log at Debug2 level;
        /// nothing on the form changes.
        /// </summary>
        private void GetColumnWidth4()
        {
            LogFile.Write("ID: \t\t" + col_L4_Id.Width, LogLevel.Debug2);
            LogFile.Write("PN: \t\t" + col_L4_Pn.Width, LogLevel.Debug2);
            LogFile.Write("Name: \t\t" + col_L4_Name.Width, LogLevel.Debug2);
            LogFile.Write("Target: \t" + col_L4_Target.Width, LogLevel.Debug2);
            LogFile.Write("SP1: \t" + col_L4_SP1.Width, LogLevel.Debug2);
            LogFile.Write("SP2: \t" + col_L4_SP2.Width, LogLevel.Debug2);
            LogFile.Write("TareWt: \t" + col_L4_TareWt.Width, LogLevel.Debug2);
        }

        /// <summary>
        ///     LIBRARY LIST TO P5 SCREEN (THREAD)
        /// </summary>
        /// <param name="libraryList">LIBRARY LIST</param>
        public void LibraryList2P5Screen(List<LibraryVO> libraryList)
        {
            // When called from another thread, the call is re-run on the UI thread through Invoke,
            // which waits for it, and this invocation returns.
            if (InvokeRequired)
            {
                Invoke(new LibraryList2P5ScreenDelegate(LibraryList2P5Screen), libraryList);
                return;
            }

            dgv_L5_Library1.Rows.Clear();
            DataGridViewRow row = null;

            // With no data, a placeholder block is built: FormulationNum1 formulations times
            // FormulationNum2 items, each with its Id and Item set and IsSubEmpty true. For
            // example, 2 and 3 would give Ids 1,1,1,2,2,2 with Items 1,2,3 repeating.
            if (libraryList == null || libraryList.Count == 0)
            {
                LibraryVO library = null;
                libraryList = new List<LibraryVO>();
                for (int i = 1; i <= Constant.LibraryNum.FormulationNum1; i++)
                {
                    for (int j = 1; j <= Constant.LibraryNum.FormulationNum2; j++)
                    {
                        library = new LibraryVO();
                        library.IsEmpty = false;
                        library.Id = i;
                        library.IsSubEmpty = true;
                        library.Item = j;
                        libraryList.Add(library);
                    }
                }
            }

            LibraryVO libraryTmp = null;
            List<LibraryVO> libraryListTmp = null;
            string strIdName = string.Empty;
            // The flat list is read in blocks of FormulationNum2 entries per formulation at index
            // i*FormulationNum2+j; with FormulationNum2 = 3, row 1 uses entries 3, 4 and 5. The
            // list must therefore hold at least FormulationNum1*FormulationNum2 entries.
            for (int i = 0; i < Constant.LibraryNum.FormulationNum1; i++)
            {
                row = new DataGridViewRow();
                row.CreateCells(dgv_L5_Library1);

                libraryListTmp = new List<LibraryVO>();
                for (int j = 0; j < Constant.LibraryNum.FormulationNum2; j++)
                {
                    libraryTmp = libraryList[i * Constant.LibraryNum.FormulationNum2 + j];
                    // Each item takes the most recent name seen so far in its block: the first
                    // item's name, replaced by the name of any later item that is non-empty at
                    // both levels. With names "A", "", "B", where only the third item is fully
                    // non-empty, the items get "A", "A", "B".
                    if (j == 0)
                    {
                        strIdName = libraryTmp.IdName;
                    }
                    if (!libraryTmp.IsEmpty && !libraryTmp.IsSubEmpty)
                    {
                        strIdName = libraryTmp.IdName;
                    }
                    libraryTmp.IdName = strIdName;
                    libraryListTmp.Add(libraryTmp);
                }

                // The Id and name come from the last item of the block, so the row shows the name
                // of the last fully non-empty item, or the first item's name if there is none.
                row.Cells[0].Value = Convert.ToString(libraryTmp.Id).PadLeft(2, '0');
                row.Cells[1].Value = libraryTmp.IdName;
                // Cell 2 holds the list object itself; edits made in the second grid only reach it
                // when the flattening methods copy them back.
                row.Cells[2].Value = libraryListTmp;
                dgv_L5_Library1.Rows.Add(row);
                // Only the first formulation is shown in the second grid after a refill.
                if (i == 0)
                {
                    LibraryList2P5Screen2(libraryListTmp);
                }
            }
            // The sort compares the zero-padded text, so "02" sorts before "10" as the numbers do,
            // as long as Ids stay within two digits.
            dgv_L5_Library1.Sort(dgv_L5_Library1.Columns[0], ListSortDirection.Ascending);
            m_iLastFormulationId = 0;
        }

        /// <summary>
        ///     LIBRARY LIST TO P5 SCREEN 2 (THREAD)
        /// </summary>
        /// <param name="libraryList">LIBRARY LIST</param>
        public void LibraryList2P5Screen2(List<LibraryVO> libraryList)
        {
            // Same thread marshalling as LibraryList2P5Screen.
            if (InvokeRequired)
            {
                Invoke(new LibraryList2P5Screen2Delegate(LibraryList2P5Screen2), libraryList);
                return;
            }

            dgv_L5_Library2.Rows.Clear();
            DataGridViewRow row = null;

            // Placeholder of FormulationNum2 items numbered 1 upward, all with IsSubEmpty true; Id
            // is not set here.
            if (libraryList == null || libraryList.Count == 0)
            {
                LibraryVO library = null;
                libraryList = new List<LibraryVO>();
                for (int j = 1; j <= Constant.LibraryNum.FormulationNum2; j++)
                {
                    library = new LibraryVO();
                    library.IsEmpty = false;
                    library.IsSubEmpty = true;
                    library.Item = j;
                    libraryList.Add(library);
                }
            }

            LibraryVO libraryTmp = null;
            for (int i = 0; i < Constant.LibraryNum.FormulationNum2; i++)
            {
                row = new DataGridViewRow();
                row.CreateCells(dgv_L5_Library2);

                // Reads exactly FormulationNum2 entries, so a shorter non-empty list cannot be
                // shown.
                libraryTmp = libraryList[i];
                // Padding to three digits keeps the text sort numeric for items up to 999.
                row.Cells[0].Value = Convert.ToString(libraryTmp.Item).PadLeft(3, '0');
                // Only items with IsSubEmpty false show values. Weight and tare are formatted with
                // m_iAccuracy and get a " g" suffix, and P5Screen2LibraryList2 later parses that
                // text back.
                if (!libraryTmp.IsSubEmpty)
                {
                    row.Cells[1].Value = libraryTmp.Pn;
                    row.Cells[2].Value = libraryTmp.Name;
                    row.Cells[3].Value = libraryTmp.Platform.ToString();
                    row.Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(libraryTmp.Weight), m_iAccuracy) + " g";
                    row.Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(libraryTmp.Tare), m_iAccuracy) + " g";
                }
                else
                {
                    row.Cells[1].Value = string.Empty;
                    row.Cells[2].Value = string.Empty;
                    row.Cells[3].Value = string.Empty;
                    row.Cells[4].Value = string.Empty;
                    row.Cells[5].Value = string.Empty;
                }
                dgv_L5_Library2.Rows.Add(row);
            }
            dgv_L5_Library2.Sort(dgv_L5_Library2.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        ///     CHECK SCREEN TO LIBRARY LIST
        /// </summary>
        /// <returns>LIBRARY LIST</returns>
        private List<LibraryVO> P5Screen2LibraryList(int mode)
        {
            // Flattens the fifth tab into one list with one entry per item of every formulation,
            // tagged with the given mode.
            var libraryList = new List<LibraryVO>();
            var library = new LibraryVO();
            DataGridViewRow row = null;
            LibraryVO subLibrary = null;
            List<LibraryVO> subCommandList = null;

            bool blnEmpty = true;
            for (int i = 0; i < dgv_L5_Library1.Rows.Count; i++)
            {
                row = dgv_L5_Library1.Rows[i];
                // A row whose number or name cell is selected is treated as the one shown in the
                // second grid; its stored list is replaced by a fresh parse of that grid before
                // reading.
                if (row.Cells[0].Selected || row.Cells[1].Selected)
                {
                    row.Cells[2].Value = P5Screen2LibraryList2();
                }
                // The cast relies on every row's cell 2 holding a List<LibraryVO>, as
                // LibraryList2P5Screen sets.
                subCommandList = (List<LibraryVO>)row.Cells[2].Value;

                // The formulation counts as empty only when every item has IsSubEmpty set.
                blnEmpty = true;
                for (int j = 0; j < subCommandList.Count; j++)
                {
                    subLibrary = subCommandList[j];
                    if (!subLibrary.IsSubEmpty)
                    {
                        blnEmpty = false;
                        break;
                    }
                }

                for (int j = 0; j < subCommandList.Count; j++)
                {
                    library = new LibraryVO();
                    library.Mode = mode;
                    // The padded text converts back to a number, for example "03" to 3.
                    library.Id = Convert.ToInt32(row.Cells[0].Value);
                    library.IdName = Convert.ToString(row.Cells[1].Value);
                    // A named formulation is never empty; an unnamed one is empty only when all
                    // its items are empty.
                    if (string.IsNullOrEmpty(library.IdName))
                    {
                        library.IsEmpty = blnEmpty;
                    }
                    else
                    {
                        library.IsEmpty = false;
                    }
                    subLibrary = subCommandList[j];
                    library.Item = subLibrary.Item;
                    library.Pn = subLibrary.Pn;
                    library.IsSubEmpty = subLibrary.IsSubEmpty;
                    library.Name = subLibrary.Name;
                    library.Platform = subLibrary.Platform;
                    library.Weight = subLibrary.Weight;
                    library.Tare = subLibrary.Tare;

                    libraryList.Add(library);
                }
            }

            return libraryList;
        }

        /// <summary>
        ///     CHECK SCREEN TO LIBRARY LIST 2
        /// </summary>
        /// <returns>LIBRARY LIST</returns>
        private List<LibraryVO> P5Screen2LibraryList2()
        {
            // Parses the second grid into items. Sorting first returns the items in ascending item
            // order, whatever order the user sorted the grid into.
            var libraryList = new List<LibraryVO>();
            var library = new LibraryVO();
            dgv_L5_Library2.Sort(dgv_L5_Library2.Columns[0], ListSortDirection.Ascending);
            DataGridViewRow row = null;

            for (int i = 0; i < dgv_L5_Library2.Rows.Count; i++)
            {
                row = dgv_L5_Library2.Rows[i];
                library = new LibraryVO();
                library.Mode = 5;
                library.IsEmpty = false;
                library.Item = Convert.ToInt32(row.Cells[0].Value);
                library.Pn = Convert.ToString(row.Cells[1].Value);
                library.Name = Convert.ToString(row.Cells[2].Value);
                try
                {
                    // An empty or non-numeric platform cell throws on conversion and falls back to
                    // platform 1; empty rows hold empty text, so they all get 1.
                    library.Platform = Convert.ToInt32(Convert.ToString(row.Cells[3].Value));
                }
                catch
                {
                    library.Platform = 1;
                }

                library.Weight = Calculate.GetDoubleValue(Convert.ToString(row.Cells[4].Value));
                library.Tare = Calculate.GetDoubleValue(Convert.ToString(row.Cells[5].Value));

                // Emptiness depends only on the weight cell text: a row with a PN but a blank
                // weight is treated as empty.
                if (string.IsNullOrEmpty(Convert.ToString(row.Cells[4].Value)))
                {
                    library.IsSubEmpty = true;
                }
                else
                {
                    library.IsSubEmpty = false;
                }

                libraryList.Add(library);
            }

            return libraryList;
        }

        /// <summary>
        ///     CHECK SCREEN TO DATATABLE
        /// </summary>
        /// <returns>DATATABLE</returns>
        private DataTable P5Screen2DataTable(List<LibraryVO> libraryList)
        {
            // Builds the export table for the fifth tab from a flat list. The columns are every
            // first-grid column except the last, then every second-grid column. Rows are written
            // only for items with IsSubEmpty false, and fields are filled at indices 0 to 7, so
            // the two grids must give at least eight columns.
            var dataTable = new DataTable();

            for (int i = 0; i < dgv_L5_Library1.Columns.Count - 1; i++)
            {
                var column = new DataColumn(dgv_L5_Library1.Columns[i].HeaderText);
                dataTable.Columns.Add(column);
            }

            DataColumn column2 = null;
            for (int i = 0; i < dgv_L5_Library2.Columns.Count; i++)
            {
                // The third second-grid column is titled with its own header joined after the
                // header of the grid's first column.
                if (i == 2)
                {
                    column2 = new DataColumn(dgv_L5_Library2.Columns[0].HeaderText + " " + dgv_L5_Library2.Columns[i].HeaderText);
                }
                else
                {
                    column2 = new DataColumn(dgv_L5_Library2.Columns[i].HeaderText);
                }
                dataTable.Columns.Add(column2);
            }

            LibraryVO libraryTmp = null;
            for (int i = 0; i < libraryList.Count; i++)
            {
                libraryTmp = libraryList[i];
                if (!libraryTmp.IsSubEmpty)
                {
                    DataRow dr = dataTable.NewRow();
                    dr[0] = libraryTmp.Id;
                    dr[1] = libraryTmp.IdName;
                    dr[2] = libraryTmp.Item;
                    dr[3] = libraryTmp.Pn;
                    dr[4] = libraryTmp.Name;
                    dr[5] = libraryTmp.Platform;
                    dr[6] = libraryTmp.Weight;
                    dr[7] = libraryTmp.Tare;
                    dataTable.Rows.Add(dr);
                }
            }

            return dataTable;
        }

        /// <summary>
        ///     CHECK SCREEN TO DATATABLE
        /// </summary>
        /// <returns>DATATABLE</returns>
        private DataTable P5Screen2DataTable()
        {
            // Builds a text table from the grids themselves, using every column of both grids.
            // Like P5Screen2LibraryList, it first refreshes the selected row's stored list from
            // the second grid and writes that list back into the row.
            var dataTable = new DataTable();

            for (int i = 0; i < dgv_L5_Library1.Columns.Count; i++)
            {
                var column = new DataColumn(dgv_L5_Library1.Columns[i].HeaderText);
                dataTable.Columns.Add(column);
            }
            for (int i = 0; i < dgv_L5_Library2.Columns.Count; i++)
            {
                var column = new DataColumn(dgv_L5_Library2.Columns[i].HeaderText);
                dataTable.Columns.Add(column);
            }

            DataGridViewRow row = null;
            List<LibraryVO> libraryListTmp = new List<LibraryVO>();
            bool blnEmpty = true;

            for (int i = 0; i < dgv_L5_Library1.Rows.Count; i++)
            {
                row = dgv_L5_Library1.Rows[i];
                if (row.Cells[0].Selected || row.Cells[1].Selected)
                {
                    row.Cells[2].Value = P5Screen2LibraryList2();
                }
                libraryListTmp = (List<LibraryVO>)row.Cells[2].Value;

                blnEmpty = true;
                for (int j = 0; j < libraryListTmp.Count; j++)
                {
                    if (!libraryListTmp[j].IsSubEmpty)
                    {
                        blnEmpty = false;
                        break;
                    }
                }

                // A formulation is exported when it has a name or at least one non-empty item; all
                // of its items then get rows, empty ones included.
                if (!blnEmpty || !string.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value)))
                {
                    for (int j = 0; j < libraryListTmp.Count; j++)
                    {
                        DataRow dr = dataTable.NewRow();
                        dr[0] = Convert.ToString(row.Cells[0].Value);
                        dr[1] = Convert.ToString(row.Cells[1].Value);
                        dr[2] = Convert.ToString(libraryListTmp[j].Item);
                        dr[3] = Convert.ToString(libraryListTmp[j].Pn);
                        dr[4] = Convert.ToString(libraryListTmp[j].Platform);
                        dr[5] = Convert.ToString(libraryListTmp[j].Name);
                        dr[6] = Convert.ToString(libraryListTmp[j].Weight);
                        dr[7] = Convert.ToString(libraryListTmp[j].Tare);
                        dataTable.Rows.Add(dr);
                    }
                }
            }

            return dataTable;
        }

        /// <summary>
        ///     Begin Editing Event Handler of Library5 Data Grid View 1
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Edit Event Argument</param>
        private void Library5CellBeginEdit1(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Before an edit of the first grid, the number in column 0 is saved in m_dbLastNo so
            // the end-edit handler can give it to any row that clashes with the new value.
            var dgvLibrary = (DataGridView)sender;
            string value = Convert.ToString(dgvLibrary.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dbValue = 0;

            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        // Text such as "03" parses to 3; empty or non-numeric text throws and the
                        // saved number becomes 1.
                        dbValue = Convert.ToDouble(value);
                    }
                    catch
                    {
                        dbValue = 1;
                    }
                    m_dbLastNo = dbValue;
                    break;
                case 1:
                    break;
            }
            // The value is written back as its string form, so the cell holds text while it is
            // being edited.
            dgvLibrary.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        /// <summary>
        ///     End Editing Event Handler of Library5 Data Grid View 1
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Edit Event Argument</param>
        private void Library5CellEndEdit1(object sender, DataGridViewCellEventArgs e)
        {
            // LIBRARY 5 GRID : EDIT CELL VALIDATOR
            var dgvLibrary = (DataGridView)sender;
            // Normalizes the edited cell. A number is clamped to the range 1 to FormulationNum1
            // and padded to two digits; text that does not parse becomes 1, and 0 also becomes 1.
            string value = Convert.ToString(dgvLibrary.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            long lValue = 0;
            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        lValue = Convert.ToInt64(value);

                        if (lValue < 1)
                        {
                            lValue = 1;
                        }
                        if (lValue > Constant.LibraryNum.FormulationNum1)
                        {
                            lValue = Constant.LibraryNum.FormulationNum1;
                        }
                    }
                    catch
                    {
                        lValue = 1;
                    }
                    value = Convert.ToString(lValue).PadLeft(2, '0');

                    // If the number changed, the first other row that already had the new number
                    // gets the old number, so the numbers stay distinct. For example, editing row
                    // A from 03 to 5 while row B has 05 leaves A as 05 and B as 03.
                    if (lValue != m_dbLastNo)
                    {
                        DataGridViewRow dgvRow = null;
                        for (int i = 0; i < dgv_L5_Library1.Rows.Count; i++)
                        {
                            dgvRow = dgv_L5_Library1.Rows[i];
                            if (i != e.RowIndex)
                            {
                                if (lValue == Convert.ToInt64(dgvRow.Cells[0].Value))
                                {
                                    dgvRow.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(2, '0');
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case 1:
                    value = Convert.ToString(value);
                    break;
            }
            // The normalized text replaces what the user typed.
            dgvLibrary.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }
    }
}
