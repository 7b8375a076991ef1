/*
 * Handles the user library tab (library 4) and the alibi memory tab of the main form. It fills and
 * reads their grids, and keeps the four-digit row numbers unique while the user edits them. It
 * also moves the library list between the grid, a chosen folder and a serial/USB or TCP balance.
 * Lists reach the grid through LibraryList2P4Screen; on the way out, grid rows go through
 * P4Screen2LibraryList and CheckLibrary4 before any export or write. Read and write first identify
 * the balance, then give the balance object a command list and start the waiting bar. The two
 * cell-edit handlers share m_dbLastNo: begin-edit stores the old number and end-edit reads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using T52Mate.Constants;
using T52Mate.UserMessages;
using T52Mate.Files;
using T52Mate.Utils;
using T52Mate.Entities;
using AlneBex.Files;

namespace T52Mate {

    /// <summary>
    /// Main画面
    /// </summary>
    public partial class MainFrame : Form {

        #region 画面コントロールに設定

        /// <summary>
        /// ライブラリーリスト情報をP4画面に設定
        /// </summary>
        /// <param name="libraryList">ライブラリーリスト情報</param>
        public void LibraryList2P4Screen(List<LibraryVO> libraryList) {
            // When called from a thread other than the form's, the call is posted to the UI thread
            // with the same list and this invocation returns, because grid controls may only be
            // changed on their owner thread.
            if (this.InvokeRequired == true) {
                this.Invoke(new LibraryList2P4ScreenDelegate(LibraryList2P4Screen), libraryList);
                return;
            }
            dgv_L4_Library.Rows.Clear();
            DataGridViewRow row = null;
            // A null or empty list still produces a full grid: MaxUserNum placeholder entries with
            // IDs 1 to MaxUserNum and blank cells, so the user always gets numbered rows to fill
            // in.
            if (libraryList == null || libraryList.Count == 0) {
                libraryList = new List<LibraryVO>();
                for (int i = 1; i <= Constant.LibraryNum.MaxUserNum; i++) {
                    LibraryVO vo = new LibraryVO();
                    vo.IsEmpty = true;
                    vo.Id = i;
                    libraryList.Add(vo);
                }
            }
            for (int i = 0; i < libraryList.Count; i++) {
                row = new DataGridViewRow();
                row.CreateCells(dgv_L4_Library);
                LibraryVO vo = libraryList[i];
                // IDs are zero-padded to four digits, so 7 becomes "0007"; this makes the string
                // sort at the end match numeric order for IDs up to 9999.
                row.Cells[0].Value = Convert.ToString(vo.Id).PadLeft(4, '0');
                if (!vo.IsEmpty) {
                    row.Cells[1].Value = vo.UserId;
                    row.Cells[2].Value = vo.UserName;
                    // Role values 0, 1 and 2 map to display texts; any other role value leaves the
                    // role cell unset.
                    if (vo.UserRole == 0u) {
                        row.Cells[3].Value = UserMessage.B03013;
                    } else if (vo.UserRole == 1u) {
                        row.Cells[3].Value = UserMessage.B03014;
                    } else if (vo.UserRole == 2u) {
                        row.Cells[3].Value = UserMessage.B03015;
                    }
                } else {
                    row.Cells[1].Value = string.Empty;
                    row.Cells[2].Value = string.Empty;
                    row.Cells[3].Value = string.Empty;
                }
                dgv_L4_Library.Rows.Add(row);
            }
            // Rows are sorted ascending by number after filling, so the grid follows the IDs
            // rather than the order of the list.
            dgv_L4_Library.Sort(dgv_L4_Library.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
        }


        /// <summary>
        /// ライブラリー情報1をP4画面に設定委譲
        /// </summary>
        /// <param name="libraryList">ライブラリー情報</param> 
        public delegate void LibraryList2P4ScreenDelegate(List<LibraryVO> libraryList);

        #endregion 画面コントロールに設定

        #region 画面コントロールから取得

        /// <summary>
        /// P4画面からライブラリーリスト情報を取得
        /// </summary>
        /// <returns>ライブラリーリスト情報</returns>
        private List<LibraryVO> P4Screen2LibraryList(int mode) {
            List<LibraryVO> libraryList = new List<LibraryVO>();
            LibraryVO library = new LibraryVO();
            DataGridViewRow row = null;
            // Only rows with a user ID or a user name are collected; fully blank rows are left out
            // as unused slots, so the result can be shorter than the grid.
            for (int i = 0; i < dgv_L4_Library.Rows.Count; i++) {
                row = dgv_L4_Library.Rows[i];
                if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value))
                   || !string.IsNullOrEmpty(Convert.ToString(row.Cells[2].Value))) {
                    library = new LibraryVO();
                    library.Mode = mode;
                    // The padded number converts back to its integer, so "0007" gives 7.
                    library.Id = Convert.ToInt32(row.Cells[0].Value);
                    library.UserId = Convert.ToString(row.Cells[1].Value);
                    library.UserName = Convert.ToString(row.Cells[2].Value);
                    if (string.IsNullOrEmpty(library.UserId)) {
                        library.IsEmpty = true;
                    } else {
                        library.IsEmpty = false;
                    }
                    // This assignment comes after the check above, so every collected entry ends
                    // up marked non-empty; a row with a name but no user ID therefore reaches
                    // CheckLibrary4 and fails there with H02030.
                    library.IsEmpty = false;
                    libraryList.Add(library);
                }
            }
            return libraryList;
        }

        #region P4

        private void Library4CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {

            DataGridView dgv = (DataGridView)sender;
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double temp = 0;
            // Only the number column needs work here. Its current value is saved in m_dbLastNo so
            // Library4CellEndEdit can hand that number to the row the new number is taken from;
            // text that won't parse counts as 1.
            switch (e.ColumnIndex) {
                case 0:
                    try {
                        temp = Convert.ToDouble(value);
                    } catch {
                        temp = 1;
                    }
                    m_dbLastNo = temp;
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }
            // The cell is written back in string form; Convert.ToString turns a null cell into an
            // empty string.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        private void Library4CellEndEdit(object sender, DataGridViewCellEventArgs e) {

            DataGridView dgv = (DataGridView)sender;
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            long temp = 0;
            switch (e.ColumnIndex) {
                case 0:
                    try {
                        // The entered number is clamped to the range 1 to the row count. With 12
                        // rows, 50 becomes 12, while 0 or -3 becomes 1; text that won't parse also
                        // becomes 1.
                        temp = Convert.ToInt64(value);
                        if (temp < 1) {
                            temp = 1;
                        }
                        if (temp > dgv_L4_Library.Rows.Count) {
                            temp = dgv_L4_Library.Rows.Count;
                        }
                    } catch {
                        temp = 1;
                    }
                    // The value is stored zero-padded like the rest of the column, so 12 becomes
                    // "0012" and sorting stays numeric.
                    value = Convert.ToString(temp).PadLeft(4, '0');
                    // If the number changed, the first other row that already holds it takes the
                    // old number, so the edit works as a swap. Moving row 0003 to 5 turns the
                    // former 0005 into 0003, and the numbers stay unique.
                    if (temp != m_dbLastNo) {
                        DataGridViewRow row = null;
                        for (int i = 0; i < dgv_L4_Library.Rows.Count; i++) {
                            row = dgv_L4_Library.Rows[i];
                            // The edited row is skipped so it doesn't match its own new number.
                            if (i != e.RowIndex && temp == Convert.ToInt64(row.Cells[0].Value)) {
                                row.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(4, '0');
                                break;
                            }
                        }
                    }
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }
            // The normalised text replaces what was typed; for columns 1 and 2 the value is only
            // rewritten as a string.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;

        }

        private void Library4CellClick(object sender, DataGridViewCellEventArgs e) {
            // Row index -1 is the header row. Clicking the number column's header sorts
            // descending, while LibraryList2P4Screen always sorts ascending.
            if (e.RowIndex == -1 && e.ColumnIndex == 0) {
                dgv_L4_Library.Sort(dgv_L4_Library.Columns[0], System.ComponentModel.ListSortDirection.Descending);
            }
        }

        private void Library4CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // Only right-clicks on data rows open the menu; the header row (index -1) is ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0) {
                // Library number 4 and the clicked row are stored in form fields before the shared
                // context menu opens, and the clicked cell is selected so the target row is
                // visible.
                m_iCurrentLibraryID = 4;
                m_iCurrentLibraryRow = e.RowIndex;
                dgv_L4_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03001;
                cms_Library.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void btn_L4_Import_Click(object sender, EventArgs e) {
            try {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                string path = txt_L4_LibraryFile.Text.Trim();
                // The last used folder is preselected only if it still exists; otherwise the
                // dialog opens at its default location.
                if (Directory.Exists(path)) {
                    dialog.SelectedPath = path;
                }
                dialog.Description = UserMessage.B02002;
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    txt_L4_LibraryFile.Text = dialog.SelectedPath;
                    path = txt_L4_LibraryFile.Text.Trim();
                    // If this check throws, none of the steps below run, so the folder is not
                    // written to the INI file.
                    CheckUtil.IsFileInputed(path, UserMessage.H01005, UserMessage.H01006);
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.USERIB_FILE, path);
                    // LibraryFile is initialised with the chosen folder before GetData(4) reads
                    // library 4. The import frame is then opened for library 4, and only an OK
                    // result replaces the grid with the frame's LibraryList.
                    LibraryFile.Initialize(path);
                    LibraryFile.GetData(4);
                    LibraryImportFrame frame = new LibraryImportFrame(4, m_dCapacity, 1);
                    if (frame.ShowDialog(this) == DialogResult.OK) {
                        LibraryList2P4Screen(frame.LibraryList);
                        // The Import and Read buttons go back to the system colour and visual
                        // style; the same reset follows a successful export or write.
                        btn_L4_Import.BackColor = SystemColors.Control;
                        btn_L4_Read.BackColor = SystemColors.Control;
                        btn_L4_Import.UseVisualStyleBackColor = true;
                        btn_L4_Read.UseVisualStyleBackColor = true;
                    }
                }
            } catch (UserException uex) {
                // User errors and unexpected errors are both logged and shown in a message box
                // with the same title; a ReturnException ends the handler without either.
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (ReturnException) {
            } catch (Exception ex) {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_L4_Export_Click(object sender, EventArgs e) {
            try {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                string path = txt_L4_LibraryFile.Text.Trim();
                if (Directory.Exists(path)) {
                    dialog.SelectedPath = path;
                }
                dialog.Description = UserMessage.B02002;
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    txt_L4_LibraryFile.Text = dialog.SelectedPath;
                    path = txt_L4_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(path, UserMessage.H01005, UserMessage.H01006);
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.USERIB_FILE, path);
                    LibraryFile.Initialize(path);
                    // Rows are collected with mode 4 and validated before SetData, so a list with
                    // a missing or duplicate user ID throws and no file is written.
                    List<LibraryVO> libraryList = P4Screen2LibraryList(4);
                    CheckLibrary4(libraryList);
                    LibraryFile.SetData(libraryList, 4);
                    btn_L4_Import.BackColor = SystemColors.Control;
                    btn_L4_Read.BackColor = SystemColors.Control;
                    btn_L4_Import.UseVisualStyleBackColor = true;
                    btn_L4_Read.UseVisualStyleBackColor = true;
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (UserException uex) {
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (ReturnException) {
            } catch (Exception ex) {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_L4_Read_Click(object sender, EventArgs e) {
            try {
                // OpenConnection runs first. The switch then picks the serial/USB or the TCP
                // balance object, and the two branches run the same sequence of steps.
                OpenConnection();
                string modelNumber = string.Empty;
                string serialNumber = string.Empty;
                LIBRARY_tIndexInfo indexInfo = new LIBRARY_tIndexInfo();
                List<string> readCommands = new List<string>();
                switch (Connection.ConnectType) {
                    case Constant.ConnectType.BalanceRS232:
                    case Constant.ConnectType.BalanceUSB:
                        //  接続チェック
                        CheckUtil.IsBalanceConnect();
                        // Lock is taken only after the connection check passes; the catch blocks
                        // call Unlock when user errors or unexpected errors occur.
                        Lock();
                        // The reply to I11 is shown as the model number and the reply to I4 as the
                        // serial number; the serial is then checked for emptiness before the index
                        // is read.
                        Balance.SentCommand("I11");
                        modelNumber = Balance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4");
                        serialNumber = Balance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;
                        CheckUtil.IsSerialNumberEmpty(serialNumber);
                        // The raw reply to "RDIdx 4" is mapped onto LIBRARY_tIndexInfo after
                        // skipping its first 8 bytes. The reply must therefore be at least 8 bytes
                        // plus the struct's marshalled size long, or Array.Copy throws.
                        Balance.SentCommand("RDIdx 4");
                        byte[] indexBytes = Balance.RxByte;
                        int size = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
                        byte[] indexBytes2 = new byte[size];
                        Array.Copy(indexBytes, 8, indexBytes2, 0, size);
                        indexInfo = (LIBRARY_tIndexInfo)Calculate.BytesToStruct(indexBytes2, typeof(LIBRARY_tIndexInfo));
                        int index = Calculate.IndexOf(indexInfo.Version, new byte[1]);
                        string version = Encoding.ASCII.GetString(indexInfo.Version, 0, index);
                        // totalNum from the index sets both the length of the read command list
                        // and the range of the waiting bar, so both cover the same number of
                        // entries.
                        readCommands = T52MenuUtil.GetLibraryReadCommandList(indexInfo.totalNum);
                        // Initialize(this) runs before the read properties are set, and
                        // UnlockBalance comes last, once type 4, the command list and AdminCheck
                        // are in place.
                        Balance.Initialize(this);
                        Balance.CommandListType = TCommandListType.Read;
                        Balance.ReadCommandList = readCommands;
                        Balance.ReadType = 4;
                        Balance.AdminCheck = false;
                        Balance.UnlockBalance();
                        break;
                    // This is the same sequence as the serial/USB branch, run against the TCP
                    // balance object.
                    case Constant.ConnectType.BalanceTCP:
                        //  接続チェック
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("I11");
                        modelNumber = TcpBalance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;
                        TcpBalance.SentCommand("I4");
                        serialNumber = TcpBalance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;
                        CheckUtil.IsSerialNumberEmpty(serialNumber);
                        TcpBalance.SentCommand("RDIdx 4");
                        byte[] indexBytes3 = TcpBalance.RxByte;
                        int size2 = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
                        byte[] indexBytes4 = new byte[size2];
                        Array.Copy(indexBytes3, 8, indexBytes4, 0, size2);
                        indexInfo = (LIBRARY_tIndexInfo)Calculate.BytesToStruct(indexBytes4, typeof(LIBRARY_tIndexInfo));
                        int index2 = Calculate.IndexOf(indexInfo.Version, new byte[1]);
                        string version2 = Encoding.ASCII.GetString(indexInfo.Version, 0, index2);
                        readCommands = T52MenuUtil.GetLibraryReadCommandList(indexInfo.totalNum);
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = TCommandListType.Read;
                        TcpBalance.ReadCommandList = readCommands;
                        TcpBalance.ReadType = 4;
                        TcpBalance.AdminCheck = false;
                        TcpBalance.UnlockBalance();
                        break;
                }
                // The handler returns after showing and sizing the waiting bar; the balance object
                // keeps the command list that was set above.
                DisplayWaittingBar(0);
                ResetWaittingBar(indexInfo.totalNum);
            } catch (UserException uex) {
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Releases the Lock taken in the branch above.
                Unlock();
            } catch (ReturnException) {
            } catch (Exception ex) {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        private void btn_L4_Write_Click(object sender, EventArgs e) {
            try {
                // 接続チェック
                OpenConnection();
                // P4画面の値を取得
                List<LibraryVO> libraryList = P4Screen2LibraryList(4);
                // The grid is validated before any balance traffic, so an invalid list fails
                // without locking the form or sending commands.
                CheckLibrary4(libraryList);
                string modelNumber = string.Empty;
                string serialNumber = string.Empty;
                // The write commands are built from the validated entries for library 4; their
                // count later sets the range of the waiting bar.
                List<byte[]> commandList = T52MenuUtil.GetLibraryWriteCommandList(4, libraryList);
                switch (Connection.ConnectType) {
                    case Constant.ConnectType.BalanceRS232:
                    case Constant.ConnectType.BalanceUSB:
                        //  接続チェック
                        CheckUtil.IsBalanceConnect();
                        Lock();
                        Balance.SentCommand("I11");
                        modelNumber = Balance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;
                        Balance.SentCommand("I4");
                        serialNumber = Balance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;
                        CheckUtil.IsSerialNumberEmpty(serialNumber);
                        // Writes need no index read: after identification, the prepared byte
                        // commands go to the balance object directly.
                        Balance.Initialize(this);
                        Balance.CommandListType = TCommandListType.Write;
                        Balance.WriteCommandList = commandList;
                        Balance.UnlockBalance();
                        break;
                    case Constant.ConnectType.BalanceTCP:
                        //  接続チェック
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("I11");
                        modelNumber = TcpBalance.RxData;
                        txt_L4_ModelNumber.Text = modelNumber;
                        TcpBalance.SentCommand("I4");
                        serialNumber = TcpBalance.RxData;
                        txt_L4_SerialNumber.Text = serialNumber;
                        CheckUtil.IsSerialNumberEmpty(serialNumber);
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = TCommandListType.Write;
                        TcpBalance.WriteCommandList = commandList;
                        TcpBalance.UnlockBalance();
                        break;
                }
                DisplayWaittingBar(1);
                // The waiting bar range equals the number of write commands.
                ResetWaittingBar(commandList.Count);
                btn_L4_Import.BackColor = SystemColors.Control;
                btn_L4_Read.BackColor = SystemColors.Control;
                btn_L4_Import.UseVisualStyleBackColor = true;
                btn_L4_Read.UseVisualStyleBackColor = true;
            } catch (UserException uex) {
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            } catch (ReturnException) {
            } catch (Exception ex) {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Unlock();
            }
        }

        private void CheckLibrary4(List<LibraryVO> libraryList) {
            List<LibraryVO> library = new List<LibraryVO>();
            LibraryVO vo = new LibraryVO();
            // Entries marked empty are skipped. Every other entry needs a user ID, otherwise
            // H02030 is thrown with its number, and it must not equal an earlier checked entry,
            // otherwise H02031 is thrown.
            for (int i = 0; i < libraryList.Count; i++) {
                vo = libraryList[i];
                if (!vo.IsEmpty) {
                    if (string.IsNullOrEmpty(vo.UserId)) {
                        throw new UserException("H02030", vo.Id);
                    } else {
                        // List.Contains uses LibraryVO's Equals, so what counts as a duplicate
                        // depends on how that type defines equality.
                        if (library.Contains(vo)) {
                            throw new UserException("H02031", vo.Id);
                        }
                    }
                    library.Add(vo);
                }
            }
        }

        #endregion

        #endregion 画面コントロールから取得

        #region アリバイメモリー

        /// <summary>
        /// アリバイリスト情報をアリバイ画面に設定委譲
        /// </summary>
        /// <param name="libraryList">アリバイリスト情報</param> 
        public delegate void LibraryList2AlibiScreenDelegate(List<LibraryVO> libraryList);

        /// <summary>
        /// アリバイリスト情報をアリバイ画面に設定
        /// </summary>
        /// <param name="libraryList">アリバイリスト情報</param>
        public void LibraryList2AlibiScreen(List<LibraryVO> libraryList) {
            // This uses the same thread marshalling as LibraryList2P4Screen. There is no
            // placeholder fill and no sort, so libraryList must not be null and rows keep list
            // order.
            if (this.InvokeRequired == true) {
                this.Invoke(new LibraryList2AlibiScreenDelegate(LibraryList2AlibiScreen), libraryList);
                return;
            }
            dgv_Alibi_Library.Rows.Clear();
            DataGridViewRow row = null;
            for (int i = 0; i < libraryList.Count; i++) {
                row = new DataGridViewRow();
                row.CreateCells(dgv_Alibi_Library);
                LibraryVO vo = libraryList[i];
                row.Cells[0].Value = Convert.ToString(vo.AlibiId);
                row.Cells[1].Value = vo.AlibiWeight;
                row.Cells[2].Value = vo.AlibiTareWt;
                row.Cells[3].Value = vo.AlibiDateTime;
                dgv_Alibi_Library.Rows.Add(row);
            }
        }

        /// <summary>
        /// アリバイ画面からアリバイリスト情報を取得
        /// </summary>
        /// <returns>アリバイリスト情報</returns>
        private List<LibraryVO> AlibiScreen2LibraryList(int mode) {
            List<LibraryVO> libraryList = new List<LibraryVO>();
            LibraryVO library = new LibraryVO();
            DataGridViewRow row = null;
            // Every row is taken, including blank ones, and each resulting entry is marked
            // non-empty.
            for (int i = 0; i < dgv_Alibi_Library.Rows.Count; i++) {
                row = dgv_Alibi_Library.Rows[i];
                library = new LibraryVO();
                // Convert.ToUInt32 gives 0 for a null cell but throws on text that isn't a
                // non-negative whole number.
                library.AlibiId = Convert.ToUInt32(row.Cells[0].Value);
                library.AlibiWeight = Convert.ToString(row.Cells[1].Value);
                library.AlibiTareWt = Convert.ToString(row.Cells[2].Value);
                library.AlibiDateTime = Convert.ToString(row.Cells[3].Value);
                library.IsEmpty = false;
                libraryList.Add(library);
            }
            return libraryList;
        }

        private void btn_Alibi_Export_Click(object sender, EventArgs e) {
            try {
                SaveFileDialog dialog = new SaveFileDialog();
                string path = txt_Alibi_LibraryFile.Text.Trim();
                // Only a path containing a backslash is split into its directory to set the
                // initial folder; a bare file name leaves the dialog's default.
                if (!string.IsNullOrEmpty(path) && path.Contains("\\")) {
                    FileInfo info = new FileInfo(path);
                    dialog.InitialDirectory = info.DirectoryName;
                }
                dialog.Title = UserMessage.B02002;
                // FilterIndex is 1-based: 1 selects the text filter and 2 the PDF filter.
                dialog.Filter = "Text File(*.txt)|*.txt|PDF File(*.pdf)|*.pdf";
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    txt_Alibi_LibraryFile.Text = dialog.FileName;
                    path = txt_Alibi_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(path, UserMessage.H01009, UserMessage.H01010);
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.ALIBIMEM_FILE, path);
                    // For the PDF choice, the file is opened as Excel with ".pdf" replaced by
                    // ".xls", so log.pdf is written as log.xls. String.Replace changes every
                    // ".pdf" in the path, not just the extension.
                    ExportFile.Initialize(path.Replace(".pdf", ".xls"), dialog.FilterIndex == 1 ? "Text" : "Excel", this);
                    ExportFile.OpenFile();
                    List<LibraryVO> libraryList = AlibiScreen2LibraryList(5);
                    foreach (var library in libraryList) {
                        // Each line holds weight and tare left-aligned in 20-character fields,
                        // each followed by a space, and then the date and time. A weight of "12.5
                        // g" gets 14 trailing spaces, and the alibi ID is not written.
                        // Convert.ToString turns null cells into empty strings, so PadRight always
                        // gets a string.
                        ExportFile.Write(library.AlibiWeight.PadRight(20, ' ') + " "
                            + library.AlibiTareWt.PadRight(20, ' ') + " "
                            + library.AlibiDateTime);
                        // DoEvents after each line lets the form process messages and repaint
                        // during a long export.
                        Application.DoEvents();
                    }
                    // The file is closed before the button reset and the success message, so the
                    // message appears only after all lines are written.
                    ExportFile.CloseFile();
                    btn_Alibi_Read.BackColor = SystemColors.Control;
                    btn_Alibi_Read.UseVisualStyleBackColor = true;
                    MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01010), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (UserException uex) {
                LogFile.Write("Message: " + uex.Message, 1);
                MessageBox.Show(uex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (ReturnException) {
            } catch (Exception ex) {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion アリバイメモリー
    }
}
