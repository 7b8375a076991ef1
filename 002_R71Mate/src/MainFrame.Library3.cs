/*
 * Handles two library pages of the main form. On the L2 page it exports the grid to a .libx or
 * .xlsx file, reads library data from the balance, and writes the grid's entries back to it. Read
 * and write share one sequence over a serial link (ConnectType 1 or 2) or TCP (ConnectType 3):
 * lock, query model and serial number, get capacity, then hand a command list to Balance or
 * TcpBalance and unlock it to run. The L3 methods move library data between LibraryVO lists, the
 * dgv_L3_Library grid and DataTables. In the grid, 999999 stands for a blank limit or tare, and
 * limits show in g or PCS depending on whether APW is positive. BeginEdit records the old ID in
 * m_dbLastNo, and EndEdit uses it to swap IDs between rows.
 */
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
using System.IO;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace R71Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Lets the user pick a .libx or .xlsx target, checks the L2 grid, and writes the grid into
        /// the chosen file. A UserException (a blank path, a wrong extension, a blank PN or a
        /// duplicate entry) is logged and shown as an error. A ReturnException ends the click
        /// silently.
        /// </summary>
        private void btn_L2_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                string filepath = txt_L2_LibraryFile.Text.Trim();

                // The initial folder is taken from the current path only when it contains a
                // backslash, so a bare file name leaves the dialog at its default folder.
                if (!string.IsNullOrEmpty(filepath) && filepath.Contains("\\"))
                {
                    FileInfo fi = new FileInfo(filepath);
                    saveFileDialog.InitialDirectory = fi.DirectoryName;
                }

                saveFileDialog.Title = UserMessage.B02002;
                // The filter has two entries, so FilterIndex is 1 for .libx and 2 for .xlsx. The
                // branches below depend on that order.
                saveFileDialog.Filter = UserMessage.B02003 + "(*.libx)|*.libx" + "|" + UserMessage.B02004 + "(*.xlsx)|*.xlsx";

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen path is written back to the text box first and then reread, so
                    // the text box and later steps use the same trimmed value.
                    txt_L2_LibraryFile.Text = saveFileDialog.FileName;
                    filepath = txt_L2_LibraryFile.Text.Trim();

                    //画面输入nullチェック
                    CheckUtil.IsFileInputed(filepath, UserMessage.H01005, UserMessage.H01006);

                    //画面输入拡張子チェック
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        // The extension is checked against the filter entry the user selected, not
                        // against the typed name. For example, choosing the .libx entry but typing
                        // "a.xlsx" fails this check.
                        CheckUtil.IsFileMatched(filepath, ".libx");
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(filepath, ".xlsx");
                    }
                    // The path is saved to the ini file and LibraryFile is initialized before the
                    // grid is checked, so the new path is kept even when CheckLibrary2 later
                    // rejects the grid.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, filepath);
                    LibraryFile.Initialize(filepath);

                    //入力内容取得
                    List<LibraryVO> libraryList = this.P2Screen2LibraryList(2);

                    //画面項目チェック
                    this.CheckLibrary2(libraryList);
                    
                    //将入力内容录入 .libx 文件
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        //将入力内容录入 .libx 文件
                        LibraryFile.SetData(libraryList, 2);

                    }
                    else
                    {
                        //将入力内容录入Excel文件
                        ExcelFile.Initialize(filepath, this);
                        // The workbook is opened, written from the grid's DataTable starting at
                        // row 1, column 1, and then closed. An exception in between skips
                        // CloseFile and goes to the general catch.
                        ExcelFile.OpenFile();
                        ExcelFile.Write(this.P2Screen2DataTable(dgv_L2_Library, libraryList), UserMessage.I00203, 1, 1);

                        ExcelFile.CloseFile();
                    }

                    // Turns the Import and Read buttons back to the default system look after a
                    // successful export.
                    btn_L2_Import.BackColor = SystemColors.Control;
                    btn_L2_Read.BackColor = SystemColors.Control;
                    btn_L2_Import.UseVisualStyleBackColor = true;
                    btn_L2_Read.UseVisualStyleBackColor = true;

                    //完了通报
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
        /// Reads library data from the connected balance into the L2 page. The lock taken by
        /// this.Lock() is released in the catch blocks when a later step throws. On success, the
        /// lock stays taken and the balance flow started by UnlockBalance continues the read.
        /// </summary>
        private
        void btn_L2_Read_Click(object sender, EventArgs e)
        {
            try
            {
                //COMポート接続チェック＆起動
                this.OpenConnection();

                //Initial command
                string modelNumber = string.Empty;
                // libraryList, libraryFile and modelNumber start empty. Only modelNumber and
                // serialNumber are filled below.
                List<LibraryVO> libraryList = new List<LibraryVO>();
                string libraryFile = string.Empty;
                string serialNumber = string.Empty;
                List<string> readCommandList = new List<string>();
                // The read command list for library page 2 is built before the connection type is
                // examined, so both transports send the same commands.
                readCommandList = R71MenuUtil.GetLibraryReadCommandList(2);                

                // Types 1 and 2 fall through to the same serial Balance path, and 3 uses
                // TcpBalance. Any other value sends nothing and leaves the form unlocked.
                switch (Connection.ConnectType)
                {

                    case 1:

                    case 2:

                        //天秤器接続チェック
                        CheckUtil.IsBalanceConnect();

                        //データ受取をLOCKする
                        this.Lock();

                        //モデル番号取得
                        Balance.SentCommand("XP0301");
                        // SentCommand is followed directly by a read of RxData, so the reply is
                        // taken synchronously before the next command is sent.
                        modelNumber = Balance.RxData;
                        txt_L2_ModelNumber.Text = modelNumber;

                        //シリアル番号取得
                        Balance.SentCommand("XP0304");
                        serialNumber = Balance.RxData;
                        txt_L2_SerialNumber.Text = serialNumber;
                        //シリアル番号ヌルチェック
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        // Capacity is fetched after the serial number check passes, so an empty
                        // serial number stops the read before any capacity query.
                        this.GetCapacity();

                        // The flow settings (CommandListType 1, the read commands and ReadType 6)
                        // are assigned after Initialize and before UnlockBalance starts
                        // processing.
                        Balance.Initialize(this);
                        //流程类别
                        Balance.CommandListType = 1;
                        //发送指令类别
                        Balance.CommandList = readCommandList;
                        //XP0601传值状态类别
                        Balance.ReadType = 6;
                        //开启数据接受继续流程
                        Balance.UnlockBalance();

                        break;

                    // Same sequence as the serial path, sent through TcpBalance instead.
                    case 3:

                        //天秤器接続チェック
                        CheckUtil.IsTcpBalanceConnect();

                        //データ受取をLOCKする
                        this.Lock();

                        //モデル番号取得
                        TcpBalance.SentCommand("XP0301");
                        modelNumber = TcpBalance.RxData;
                        txt_L2_ModelNumber.Text = modelNumber;

                        //シリアル番号取得
                        TcpBalance.SentCommand("XP0304");
                        serialNumber = TcpBalance.RxData;
                        txt_L2_SerialNumber.Text = serialNumber;
                        //シリアル番号ヌルチェック
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        this.GetCapacity();

                        TcpBalance.Initialize(this);
                        //流程类别
                        TcpBalance.CommandListType = 1;
                        //发送指令类别
                        TcpBalance.CommandList = readCommandList;
                        //XP0601传值状态类别
                        TcpBalance.ReadType = 6;
                        //开启数据接受继续流程
                        TcpBalance.UnlockBalance();

                        break;

                }
            }
            catch (UserException ex)
            {
                // Errors are logged, shown, and the lock is released so the form can take data
                // again.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Unlock();
            }
        }

        /// <summary>
        /// Passes the write request to Admin_Check_OP with 3. Any failure is shown and the lock is
        /// released.
        /// </summary>
        private void btn_L2_Write_Click(object sender, EventArgs e)
        {
            try
            {
                this.Admin_Check_OP(3);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Unlock();
            }
        }

        /// <summary>
        /// Writes the L2 grid's entries to the balance. The grid is read and the write command list
        /// is built from it before any connection check. The progress bar is sized to the number of
        /// commands, so a 12-command list gives a bar of 12 steps.
        /// </summary>
        public void Write_L2_OP()
        {
            try
            {
                //COMポート接続チェック＆起動
                this.OpenConnection();

                //画面输入内容取得
                List<LibraryVO> libraryList = this.P2Screen2LibraryList(2);

                //Initial command
                string modelNumber = string.Empty;
                string serialNumber = string.Empty;
                List<string> writeonlyCommandList = new List<string>();
                writeonlyCommandList = R71MenuUtil.GetLibraryWriteCommandList(2, libraryList);


                // Selects progress bar 2 and resets it to the command count before any command is
                // sent.
                this.SetWaitingBarId(2);
                this.ResetWaitingBar(writeonlyCommandList.Count);

                switch (Connection.ConnectType)
                {
                    // Types 1 and 2 share the serial path. Type 3 uses TCP. The steps mirror
                    // btn_L2_Read_Click, but CheckLibrary2 runs after the device queries.
                    case 1:
                    case 2:

                        //天秤器接続チェック
                        CheckUtil.IsBalanceConnect();

                        //データ受取をLOCKする
                        this.Lock();

                        //モデル番号取得
                        Balance.SentCommand("XP0301");
                        modelNumber = Balance.RxData;
                        txt_L2_ModelNumber.Text = modelNumber;

                        //シリアル番号取得
                        Balance.SentCommand("XP0304");
                        serialNumber = Balance.RxData;
                        txt_L2_SerialNumber.Text = serialNumber;
                        //シリアル番号ヌルチェック
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        this.GetCapacity();

                        //将入力内容存入 Balance ，キーを押さずに送信
                        //ライブラリー重複チェック
                        this.CheckLibrary2(libraryList);

                        Balance.Initialize(this);               //天秤器初始化
                        // CommandListType 2 selects the write flow, where the read path uses 1. No
                        // ReadType is set here.
                        Balance.CommandListType = 2;            //发送指令类别
                        Balance.CommandList = writeonlyCommandList;     //发送指令集
                        Balance.UnlockBalance();                  //启用流程

                        break;

                    case 3:

                        //天秤器接続チェック
                        CheckUtil.IsTcpBalanceConnect();

                        //データ受取をLOCKする
                        this.Lock();

                        //モデル番号取得
                        TcpBalance.SentCommand("XP0301");
                        modelNumber = TcpBalance.RxData;
                        txt_L2_ModelNumber.Text = modelNumber;

                        //シリアル番号取得
                        TcpBalance.SentCommand("XP0304");
                        serialNumber = TcpBalance.RxData;
                        txt_L2_SerialNumber.Text = serialNumber;
                        //シリアル番号ヌルチェック
                        CheckUtil.IsSerialNumberEmpty(serialNumber);

                        this.GetCapacity();

                        //将入力内容存入 Balance ，キーを押さずに送信
                        //ライブラリー重複チェック
                        this.CheckLibrary2(libraryList);

                        TcpBalance.Initialize(this);               //天秤器初始化
                        TcpBalance.CommandListType = 2;            //发送指令类别
                        TcpBalance.CommandList = writeonlyCommandList;     //发送指令集
                        TcpBalance.UnlockBalance();                  //启用流程

                        break;
                }

                // These lines run as soon as the flow is started, not when the balance finishes
                // the write.
                btn_L2_Import.BackColor = SystemColors.Control;
                btn_L2_Read.BackColor = SystemColors.Control;
                btn_L2_Import.UseVisualStyleBackColor = true;
                btn_L2_Read.UseVisualStyleBackColor = true;

            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Unlock();
            }
        }

        /// <summary>
        /// Checks the entries for writing or export and throws UserException with the entry's Id on
        /// the first problem. Entries marked IsEmpty are skipped. A non-empty entry needs a PN.
        /// Duplicates are found with List.Contains, which compares entries using LibraryVO's own
        /// equality, against the entries already accepted. An empty list passes.
        /// </summary>
        private void CheckLibrary2(List<LibraryVO> libraryList)
        {
            List<LibraryVO> poolList = new List<LibraryVO>();
            LibraryVO item = new LibraryVO();

            for (int i = 0; i < libraryList.Count; i++)
            {
                item = (LibraryVO)libraryList[i];

                if (item.IsEmpty)
                {
                    continue;
                }

                //ライブラリPNのヌルチェック
                if (string.IsNullOrEmpty(item.Pn))
                {
                    // H02026 reports a missing PN for the entry with this Id.
                    throw new UserException("H02026", item.Id);
                }

                //ライブラリのナイ重複チェック
                if (poolList.Contains(item))
                {
                    // H02027 reports an entry equal to one already collected earlier in the list.
                    throw new UserException("H02027", item.Id);
                }

                poolList.Add(item);

            }

        }

        /// <summary>
        /// Writes the current widths of the five L2 grid columns to the log at level 2, one line
        /// per column.
        /// </summary>
        private void GetColumnWidth2()
        {
            LogFile.Write("ID: \t\t" + col_L2_Id.Width.ToString(), 2);
            LogFile.Write("PN: \t\t" + col_L2_Pn.Width.ToString(), 2);
            LogFile.Write("Name: \t\t" + col_L2_Name.Width.ToString(), 2);
            LogFile.Write("APW: \t" + col_L2_Apw.Width.ToString(), 2);
            LogFile.Write("TareWt: \t" + col_L2_TareWt.Width.ToString(), 2);

        }

        #region LibraryList3
        /// <summary>
        /// DataTableをP3画面に表示
        /// </summary>
        /// <param name="libraryList"></param>
        public
            void LibraryList2P3Screen(List<LibraryVO> libraryList)
        {
            // When called from a non-UI thread, the method re-invokes itself on the form's thread
            // through the delegate, so the grid is only changed on the thread that owns it.
            if (InvokeRequired)
            {
                this.Invoke(new LibraryList2P3ScreenDelegate(LibraryList2P3Screen), new object[] { libraryList });
            }
            else
            {
                dgv_L3_Library.Rows.Clear();
                DataGridViewRow dgvRow = null;

                // A null or empty list is replaced by WeighingNum blank entries with Ids 1 through
                // WeighingNum. A non-empty list must hold at least WeighingNum entries, since each
                // index up to WeighingNum - 1 is read.
                if (libraryList == null || libraryList.Count == 0)
                {
                    libraryList = new List<LibraryVO>();
                    for (int i = 1; i <= Constant.LibraryNum.WeighingNum; i++)
                    {
                        LibraryVO library = new LibraryVO();
                        library.IsEmpty = true;
                        library.Id = i;
                        libraryList.Add(library);
                    }
                }

                for (int i = 0; i < Constant.LibraryNum.WeighingNum; i++)
                {
                    dgvRow = new DataGridViewRow();
                    dgvRow.CreateCells(dgv_L3_Library);

                    LibraryVO library = libraryList[i];
                    // The Id is padded to four digits, so 7 shows as "0007". This keeps the text
                    // sort on column 0 in numeric order.
                    dgvRow.Cells[0].Value = Convert.ToString(library.Id).PadLeft(4, '0');
                    // Blank entries show only their Id. All six data cells are cleared.
                    if (library.IsEmpty)
                    {
                        dgvRow.Cells[1].Value = string.Empty;
                        dgvRow.Cells[2].Value = string.Empty;
                        dgvRow.Cells[3].Value = string.Empty;
                        dgvRow.Cells[4].Value = string.Empty;
                        dgvRow.Cells[5].Value = string.Empty;
                        dgvRow.Cells[6].Value = string.Empty;
                    }
                    else
                    {
                        dgvRow.Cells[1].Value = library.Pn;
                        dgvRow.Cells[2].Value = library.Name;

                        //Apw为0≤时，Apw列显示''，
                        //Under limit,Over limit列单位换成g.

                        if (library.Apw <= 0)
                        {
                            dgvRow.Cells[3].Value = string.Empty;
                            dgvRow.Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(library.UnderLimit), m_iAccuracy) + " g";
                            dgvRow.Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(library.OverLimit), m_iAccuracy) + " g";

                        }
                        else
                        {
                            dgvRow.Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(library.Apw), m_iAccuracy) + " g";
                            dgvRow.Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(library.UnderLimit), 0) + " PCS";
                            dgvRow.Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(library.OverLimit), 0) + " PCS";

                        }
                        dgvRow.Cells[6].Value = Calculate.FormatData(Convert.ToDecimal(library.TareWt), m_iAccuracy) + " g";

                        //UnderLimit,OverLimit,TareWt为999999时,无显示
                        if (library.UnderLimit == 999999d)
                        {
                            dgvRow.Cells[4].Value = "";
                        }

                        if (library.OverLimit == 999999d)
                        {
                            dgvRow.Cells[5].Value = "";
                        }

                        if (library.TareWt == 999999d)
                        {
                            dgvRow.Cells[6].Value = "";
                        }
                    }


                    dgv_L3_Library.Rows.Add(dgvRow);
                }

                //按 ID 升序排列
                dgv_L3_Library.Sort(dgv_L3_Library.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// P3画面内容转LibraryVO列表
        /// </summary>
        /// <param name="mode">操作模式</param>
        /// <returns></returns>
        private List<LibraryVO> P3Screen2LibraryList(int mode)
        {
            List<LibraryVO> libraryList = new List<LibraryVO>();
            LibraryVO library = new LibraryVO();
            DataGridViewRow dgvRow = null;

            for (int i = 0; i < dgv_L3_Library.Rows.Count; i++)
            {
                dgvRow = dgv_L3_Library.Rows[i];

                library = new LibraryVO();
                library.Mode = mode;
                library.Id = Convert.ToInt32(dgvRow.Cells[0].Value);
                library.Pn = Convert.ToString(dgvRow.Cells[1].Value);
                library.Name = Convert.ToString(dgvRow.Cells[2].Value);
                library.Apw = Calculate.GetDoubleValue(Convert.ToString(dgvRow.Cells[3].Value));
                library.UnderLimit = Calculate.GetDoubleValue(Convert.ToString(dgvRow.Cells[4].Value));
                library.OverLimit = Calculate.GetDoubleValue(Convert.ToString(dgvRow.Cells[5].Value));
                library.TareWt = Calculate.GetDoubleValue(Convert.ToString(dgvRow.Cells[6].Value));

                //UnderLimit,OverLimit,TareWt为空文字符串,直接替换为999999
                if (string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[4].Value)) || string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[5].Value)))
                {
                    library.UnderLimit = 999999;
                    library.OverLimit = 999999;
                }

                if (string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[6].Value)))
                {
                    library.TareWt = 999999;
                }


                //APW,UnderLimit,OverLimit都为空文字符串,行数据为空行,IsEmpty = true
                //APW,UnderLimit,OverLimit不都为空文字符串时，TareWt,PN,Name都为空文字符串,行数据为空行,IsEmpty = true
                if (string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[3].Value)) || string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[4].Value)) || string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[5].Value)))
                {
                    if (string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[6].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[1].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells[2].Value)))
                    {
                        library.IsEmpty = true;
                    }
                    else
                    {
                        library.IsEmpty = false;
                    }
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
        /// P3画面内容转DataTable
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="libraryList"></param>
        /// <returns></returns>
        private DataTable P3Screen2DataTable(DataGridView dgv, List<LibraryVO> libraryList)
        {
            DataTable dataTable = new DataTable();

            // init Columns
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dataColumn = new DataColumn(dgv.Columns[i].HeaderText);

                dataTable.Columns.Add(dataColumn);

            }


            // init Rows
            for (int i = 0; i < libraryList.Count; i++)
            {
                DataRow dataRow = dataTable.NewRow();
                LibraryVO library = libraryList[i];
                if (!library.IsEmpty)
                {
                    dataRow[0] = library.Id;
                    dataRow[1] = library.Pn;
                    dataRow[2] = library.Name;
                    dataRow[3] = library.Apw;
                    if (library.UnderLimit == 999999)
                    {
                        dataRow[4] = "";
                    }
                    else
                    {
                        dataRow[4] = library.UnderLimit;
                    }
                    if (library.OverLimit == 999999)
                    {
                        dataRow[5] = "";
                    }
                    else
                    {
                        dataRow[5] = library.OverLimit;
                    }

                    if (library.TareWt == 999999)
                    {
                        dataRow[6] = "";
                    }
                    else
                    {
                        dataRow[6] = library.TareWt;
                    }

                    dataTable.Rows.Add(dataRow);
                }

            }

            return dataTable;
        }

        /// <summary>
        /// P3画面内容转DataTable
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private DataTable P3Screen2DataTable(DataGridView dgv)
        {
            DataTable dataTable = new DataTable();

            // init Columns
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dataColumn = new DataColumn(dgv.Columns[i].HeaderText);

                dataTable.Columns.Add(dataColumn);

            }


            // init Rows
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dataRow = dataTable.NewRow();

                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    dataRow[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }

                // A row is kept when APW, Under and Over are all filled, or when any of Tare, PN
                // or Name is filled. Rows failing both tests count as empty and are dropped.
                if ((!string.IsNullOrEmpty(Convert.ToString(dataRow[3].ToString())) && !string.IsNullOrEmpty(Convert.ToString(dataRow[4].ToString())) && !string.IsNullOrEmpty(Convert.ToString(dataRow[5].ToString()))) ||
                   (!string.IsNullOrEmpty(Convert.ToString(dataRow[6].ToString())) || !string.IsNullOrEmpty(Convert.ToString(dataRow[1].ToString())) || !string.IsNullOrEmpty(Convert.ToString(dataRow[2].ToString()))))
                {
                    dataTable.Rows.Add(dataRow);
                }
            }

            return dataTable;
        }


        /// <summary>
        /// Prepares a cell for editing. For the ID column, it records the current ID in m_dbLastNo
        /// for Library3CellEndEdit, using 1 when the text is not a number. For the number columns,
        /// it strips the unit so the editor shows the bare value.
        /// </summary>
        private
        void Library3CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);



            double tempValue = 0;

            switch (e.ColumnIndex)
            {
                // ID
                case 0:
                    try
                    {
                        tempValue = Convert.ToDouble(value);
                    }
                    catch
                    {
                        tempValue = 1;
                    }

                    m_dbLastNo = tempValue;

                    break;
                // APW
                // Under
                // Over
                // TareWt
                case 3:
                case 4:
                case 5:
                case 6:

                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                    }
                    else
                    {
                        // Removes " g", " PCS" and " %" and reparses, so "12.50 g" becomes 12.5
                        // and is edited as "12.5". Text that cannot be parsed becomes "0".
                        value = value.Replace(" g", "").Replace(" PCS", "").Replace(" %", "");
                        try
                        {
                            tempValue = Convert.ToDouble(value);
                        }
                        catch
                        {
                            tempValue = 0;
                        }
                        value = Convert.ToString(Convert.ToDecimal(tempValue));
                    }

                    break;

            }

            // The value is written back for every column. For the ID, PN and Name columns the text
            // is unchanged.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        /// <summary>
        /// Checks and reformats a cell after editing, and may also rewrite other cells in the same
        /// row or another row. The final value of the edited cell is written once, at the end.
        /// </summary>
        private
        void Library3CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

            double tempValue = 0;
            long tempLong = 0;

            if (string.IsNullOrEmpty(value))
            {
                tempValue = 0;
            }

            switch (e.ColumnIndex)
            {
                // ID
                case 0:
                    try
                    {
                        // The new ID is limited to 1 through WeighingNum, and non-numeric input
                        // becomes 1. For example, 0 becomes 1, and any number above WeighingNum
                        // becomes WeighingNum.
                        tempLong = Convert.ToInt64(value);

                        if (tempLong < 1)
                        {
                            tempLong = 1;
                        }

                        if (tempLong > Constant.LibraryNum.WeighingNum)
                        {
                            tempLong = Constant.LibraryNum.WeighingNum;
                        }

                    }
                    catch
                    {
                        tempLong = 1;
                    } 

                    value = Convert.ToString(tempLong).PadLeft(4, '0');

                    // When the ID changed, the first other row that already holds the new ID gets
                    // the old ID from m_dbLastNo. For example, editing 0005 to 3 turns the
                    // existing 0003 into 0005, so IDs stay unique.
                    if (tempLong != m_dbLastNo)
                    {
                        LibraryVO tempLibrary = new LibraryVO();
                        DataGridViewRow drTemp = null;

                        for (int i = 0; i < dgv_L3_Library.Rows.Count; i++)
                        {
                            drTemp = (DataGridViewRow)dgv_L3_Library.Rows[i];

                            if (i != e.RowIndex &&
                                    (tempLong == Convert.ToInt64(drTemp.Cells[0].Value)))
                            {
                                drTemp.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(4, '0');
                                break;
                            }
                        }

                    }

                    break;

                // PN
                case 1:
                    // PN and Name are kept exactly as typed.
                    value = Convert.ToString(value);
                    break;
                // Name
                case 2:

                    //Convert.ToString全角半角のチェックは必要ない
                    value = Convert.ToString(value);

                    break;
                // APW
                case 3:

                    // Clearing APW also clears both limits, since their unit depends on APW.
                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                        dgv.Rows[e.RowIndex].Cells[4].Value = string.Empty;
                        dgv.Rows[e.RowIndex].Cells[5].Value = string.Empty;

                    }
                    else
                    {
                        try
                        {
                            tempValue = Convert.ToDouble(value);

                            // Zero, negative and non-numeric APW all become -1, which marks a
                            // weight-only row. The limits are then reshown in g with m_iAccuracy
                            // instead of as PCS counts.
                            if (tempValue <= 0)
                            {
                                tempValue = -1;
                            }
                        }
                        catch
                        {
                            tempValue = -1;
                        }
                        value = Calculate.FormatData(Convert.ToDecimal(tempValue), m_iAccuracy) + " g";

                        //Apw<=0时为-1，Under limit,Over limit列单位换成g
                        if (tempValue < 0)
                        {
                            dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value))), m_iAccuracy) + " g";
                            dgv.Rows[e.RowIndex].Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[5].Value))), m_iAccuracy) + " g";
                        }
                        else
                        {
                            // With a positive APW, both limits are reformatted as PCS with 0
                            // decimals. For example, a limit of 10.4 shown through FormatData with
                            // 0 becomes a whole-number count.
                            dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value))), 0) + " PCS";
                            dgv.Rows[e.RowIndex].Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[5].Value))), 0) + " PCS";
                        }
                    }

                    break;
                // Under limit
                case 4:

                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;

                    }
                    else
                    {
                        // Entering a limit with no APW sets APW to -1 g first, so the weight units
                        // below apply.
                        if (string.IsNullOrEmpty(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value)))
                        {
                            dgv.Rows[e.RowIndex].Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(-1), m_iAccuracy) + " g";
                        }

                        try
                        {
                            tempValue = Convert.ToDouble(value);

                            // Negative and non-numeric limits become 0.
                            if (tempValue < 0)
                            {
                                tempValue = 0;
                            }
                        }
                        catch
                        {
                            tempValue = 0;
                        }

                        double tempApw = -1;
                        try
                        {
                            tempApw = Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value));
                        }
                        catch
                        {
                            tempApw = -1;
                        }

                        double tempOverlimit = 0;
                        try
                        {
                            tempOverlimit = Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[5].Value));
                        }
                        catch
                        {
                            tempOverlimit = 0;
                        }

                        // Over limit is raised to match Under limit when it is smaller. For
                        // example, Under 10 with Over 5 makes Over 10.
                        if (tempValue > tempOverlimit)
                        {
                            tempOverlimit = tempValue;
                        }

                        //Apw<=0时为-1，单位为g
                        if (tempApw < 0)
                        {
                            value = Calculate.FormatData(Convert.ToDecimal(tempValue), m_iAccuracy) + " g";
                            dgv.Rows[e.RowIndex].Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(tempOverlimit), m_iAccuracy) + " g";
                        }
                        else
                        {
                            value = Calculate.FormatData(Convert.ToDecimal(tempValue), 0) + " PCS";
                            dgv.Rows[e.RowIndex].Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(tempOverlimit), 0) + " PCS";

                        }

                        //UnderLimit,OverLimit为999999时,无显示
                        if (tempValue == 999999)
                        {
                            value = string.Empty;
                            dgv.Rows[e.RowIndex].Cells[5].Value = string.Empty;
                        }
                    }


                    break;
                // Over limit
                case 5:

                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;

                    }
                    else
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value)))
                        {
                            dgv.Rows[e.RowIndex].Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(-1), m_iAccuracy) + " g";
                        }

                        try
                        {
                            tempValue = Convert.ToDouble(value);

                            if (tempValue < 0)
                            {
                                tempValue = 0;
                            }
                        }
                        catch
                        {
                            tempValue = 0;
                        }

                        double tempApw = -1;
                        try
                        {
                            tempApw = Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value));
                        }
                        catch
                        {
                            tempApw = -1;
                        }

                        double tempUnderlimit = 0;
                        try
                        {
                            tempUnderlimit = Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value));
                        }
                        catch
                        {
                            tempUnderlimit = 0;
                        }

                        // Over limit is raised to match Under limit when it is smaller. For
                        // example, a typed Over of 4 with Under 10 is stored as 10. Under limit
                        // itself is reformatted in the same unit.
                        if (tempUnderlimit > tempValue)
                        {
                            tempValue = tempUnderlimit;
                        }

                        //Apw<=0时为-1，单位为g
                        if (tempApw < 0)
                        {
                            value = Calculate.FormatData(Convert.ToDecimal(tempValue), m_iAccuracy) + " g";
                            dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(tempUnderlimit), m_iAccuracy) + " g";
                        }
                        else
                        {
                            value = Calculate.FormatData(Convert.ToDecimal(tempValue), 0) + " PCS";
                            dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(tempUnderlimit), 0) + " PCS";
                        }

                        //UnderLimit,OverLimit为999999时,无显示
                        if (tempValue == 999999)
                        {
                            value = string.Empty;
                            dgv.Rows[e.RowIndex].Cells[4].Value = string.Empty;
                        }
                    }


                    break;
                // TareWt
                case 6:

                    if (string.IsNullOrEmpty(value))
                    {
                        value = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            tempValue = Convert.ToDouble(value);

                            // Negative and non-numeric tare becomes 0. Tare is always shown in g
                            // with m_iAccuracy, and 999999 is shown as blank.
                            if (tempValue < 0)
                            {
                                tempValue = 0;
                            }
                        }
                        catch
                        {
                            tempValue = 0;
                        }

                        value = Calculate.FormatData(Convert.ToDecimal(tempValue), m_iAccuracy) + " g";

                        //UnderLimit,OverLimit,TareWt为999999时,无显示
                        if (tempValue == 999999)
                        {
                            value = string.Empty;
                        }
                    }

                    break;
            }

            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;

        }

        private void Library3CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the ID header (row index -1) sorts the grid by ID in descending order.
            // LibraryList2P3Screen sorts ascending.
            if (e.RowIndex == -1)
            {
                if (e.ColumnIndex == 0)
                {
                    //按 ID 降序排列
                    dgv_L3_Library.Sort(dgv_L3_Library.Columns[0], ListSortDirection.Descending);

                }
            }
        }

        private
        void Library3CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data row records grid 3 and the row index in form fields. It then
            // selects the clicked cell, sets the Clear menu text and opens cms_Library at the
            // cursor. Header right-clicks are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                m_iCurrentLibraryID = 3;
                m_iCurrentLibraryRow = e.RowIndex;
                dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03001;
                cms_Library.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }
        #endregion
    }
}
