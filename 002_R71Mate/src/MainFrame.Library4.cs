/*
 * Handles two library screens of the main form. On the third screen it imports, exports, reads and
 * writes library entries. On the fourth screen it draws the grid, converts the grid to and from
 * data, and handles cell edits. Import and export move a library between a .libx or .xlsx file and
 * the third screen's grid, and the chosen path is saved to the ini file. Read and write ask the
 * balance for its model, serial number and capacity, then give a command list to the serial/USB or
 * TCP balance object and call UnlockBalance. For the fourth screen, LibraryList2P4Screen writes
 * LibraryVO entries into cells with unit suffixes, and P4Screen2LibraryList and the two
 * P4Screen2DataTable overloads read the grid back. The begin-edit and end-edit handlers remove and
 * re-add those suffixes around each edit, and m_dbLastNo carries a row's old Id between them so
 * Ids can be swapped; 999999 marks an unset target or tare weight and is shown as a blank cell.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;

using AlneBex.Files;
using R71Mate.UserMessages;
using R71Mate.Constants;
using R71Mate.Files;
using R71Mate.Entities;
using R71Mate.Utils;
using System.Security.Cryptography;
namespace R71Mate
{
    public partial class MainFrame
    {
        #region データ処理 (ライブラリ画面③) - 1.0.0.8
        /// <summary>
        /// Lets the user pick a .libx or .xlsx file and loads it into the matching reader. The list
        /// reaches the third screen only if LibraryImportFrame returns OK. Cancelling either dialog
        /// leaves the grid and button colours as they were.
        /// </summary>
        private void btn_L3_Import_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                String sLibraryFile = txt_L3_LibraryFile.Text.Trim();
                // The current path sets the starting folder only when it contains a backslash. A
                // bare file name or an empty box leaves the dialog's default folder.
                if (!string.IsNullOrEmpty(sLibraryFile) && sLibraryFile.Contains("\\"))
                {
                    FileInfo fi = new FileInfo(sLibraryFile);
                    ofd.InitialDirectory = fi.DirectoryName;
                }
                ofd.Title = UserMessage.B02002;
                ofd.Filter = UserMessage.B02003 + "(*.libx)|*.libx|" + UserMessage.B02004 + "(*.xlsx)|*.xlsx";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen name goes into the text box and is read back trimmed, so every
                    // later step uses the same string the screen shows.
                    txt_L3_LibraryFile.Text = ofd.FileName;
                    sLibraryFile = txt_L3_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(sLibraryFile, UserMessage.H01005, UserMessage.H01006);
                    // FilterIndex is 1-based: 1 is the .libx entry of the filter above and 2 is
                    // the .xlsx entry. The chosen filter, not the typed extension, picks the
                    // reader, and IsFileMatched then checks that the name agrees with it.
                    if (ofd.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(sLibraryFile, ".libx");
                        LibraryFile.Initialize(sLibraryFile);
                        // GetData is called with 3, the same number passed to LibraryImportFrame
                        // below.
                        LibraryFile.GetData(3);
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(sLibraryFile, ".xlsx");
                        ExcelFile.Initialize(sLibraryFile, this);
                        ExcelFile.GetData(3);
                    }
                    // The path is saved to the ini file before the import dialog opens, so it is
                    // kept even if that dialog is cancelled.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, sLibraryFile);

                    // The import dialog gets the number 3, the capacity held in m_dCapacity and
                    // the filter index chosen above.
                    LibraryImportFrame frm = new LibraryImportFrame(3, m_dCapacity, ofd.FilterIndex);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        LibraryList2P3Screen(frm.LibraryList);

                        //ボタンの色を元に戻す
                        btn_L3_Import.BackColor = SystemColors.Control;
                        btn_L3_Read.BackColor = SystemColors.Control;
                        btn_L3_Import.UseVisualStyleBackColor = true;
                        btn_L3_Read.UseVisualStyleBackColor = true;
                    }
                }
            }
            catch (UserException ex)
            {
                // A UserException carries a prepared message. It and every other exception are
                // logged at Error level and shown in the same error box.
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message, 
                    UserMessage.H00001, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error
                );
            }
            catch (ReturnException)
            {
                // A ReturnException ends the handler quietly, with no log entry and no message
                // box.
                return;
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message, 
                    UserMessage.H00001, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// X 12.3.32 C 3.3.2.1.3
        /// C061018:libxの内容を表示する
        /// C061026:スクリーンを修正する
        /// </summary>
        private void btn_L3_Export_Click(
            object sender, 
            EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                String sLibraryFile = txt_L3_LibraryFile.Text.Trim();
                if (!string.IsNullOrEmpty(sLibraryFile) && sLibraryFile.Contains("\\"))
                {
                    FileInfo fi = new FileInfo(sLibraryFile);
                    sfd.InitialDirectory = fi.DirectoryName;
                }
                sfd.Title = UserMessage.B02002;
                sfd.Filter = UserMessage.B02003 + "(*.libx)|*.libx|" + UserMessage.B02004 + "(*.xlsx)|*.xlsx";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    // As in import, the chosen name is written to the text box and read back
                    // trimmed.
                    txt_L3_LibraryFile.Text = sfd.FileName;
                    sLibraryFile = txt_L3_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(sLibraryFile, UserMessage.H01005, UserMessage.H01006);
                    // Only the extension is checked at this point. The writer is chosen again
                    // further down, after the data has passed CheckLibrary3.
                    if (sfd.FilterIndex == 1)
                    {
                        CheckUtil.IsFileMatched(sLibraryFile, ".libx");
                    }
                    else
                    {
                        CheckUtil.IsFileMatched(sLibraryFile, ".xlsx");
                    }
                    // The path is saved before validation, so a file whose data fails
                    // CheckLibrary3 is still remembered as the last library file.
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, sLibraryFile);

                    // LibraryFile is initialised with the chosen path even when the .xlsx filter
                    // is used. The Excel branch initialises ExcelFile separately.
                    LibraryFile.Initialize(sLibraryFile);

                    //画面からデータを取得
                    List<LibraryVO> libraryList =  P3Screen2LibraryList(3);

                    //データチェック
                    CheckLibrary3(libraryList);

                    // By this point CheckLibrary3 has already thrown for a missing PN or a
                    // repeated entry, so neither SetData nor the Excel write runs for invalid
                    // data.
                    if (sfd.FilterIndex == 1)
                    {
                        LibraryFile.SetData(libraryList, 3);
                    }
                    else
                    {
                        ExcelFile.Initialize(sLibraryFile, this);
                        // Opens the workbook, writes the table built from the grid and the checked
                        // list, then closes it.
                        ExcelFile.OpenFile();
                        ExcelFile.Write(P3Screen2DataTable(dgv_L3_Library, libraryList),
                            UserMessage.I00204, 1, 1
                            );
                        ExcelFile.CloseFile();
                    }

                    //ボタンの色を元に戻す
                    btn_L3_Import.BackColor = SystemColors.Control;
                    btn_L3_Read.BackColor = SystemColors.Control;
                    btn_L3_Import.UseVisualStyleBackColor = true;
                    btn_L3_Read.UseVisualStyleBackColor = true;

                    //C061026
                    MessageBox.Show(
                        UserMessager.GetMessage("H02006", UserMessage.H01006),
                        UserMessage.H00003, 
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message, 
                    UserMessage.H00001, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error
                );
            }
            catch (ReturnException)
            {
                return;
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message, 
                    UserMessage.H00001, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// C061018:天びんのライブラリを読み出す
        /// C070118:天びんのライブラリを読み出し時に、接続ができないエラーがあり、修正する
        /// </summary>
        private void btn_L3_Read_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The connection is opened before the command list is built and before the
                // connection type is checked.
                OpenConnection();

                String sRxData = string.Empty;
                List<LibraryVO> libList = new List<LibraryVO>();
                String sSerialNumber = string.Empty;

                //▼天びんから読取するコマンド
                List<String> commandList = new List<string>();
                // Builds the read commands for number 3. They are handed to the balance object
                // below and run there, not in this method.
                commandList = R71MenuUtil.GetLibraryReadCommandList(3);

                // Only RS-232C, USB and TCP/IP are handled. Any other connection type matches no
                // case, and the handler ends with nothing done after OpenConnection.
                switch (Connection.ConnectType)
                {
                    case Constant.ConnectType.Rs232c:
                    case Constant.ConnectType.Usb:
                        // The connection is checked before Lock. If the check fails, control still
                        // reaches the catch blocks, which call Unlock.
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        //Balanceの機種名を取得する
                        Balance.SentCommand("XP0301");
                        // The XP0301 reply is shown as the model number and the XP0304 reply as
                        // the serial number. Each reply is taken from RxData right after
                        // SentCommand.
                        sRxData = Balance.RxData;
                        txt_L3_ModelNumber.Text = sRxData;

                        Balance.SentCommand("XP0304");
                        sSerialNumber = Balance.RxData;
                        txt_L3_SerialNumber.Text = sSerialNumber;
                        // The result of IsSerialNumberEmpty is not used, so it can stop the read
                        // only by throwing, and that happens before any library command is queued.
                        CheckUtil.IsSerialNumberEmpty(sSerialNumber);

                        GetCapacity();

                        // The balance object is initialised with this form, then given list type
                        // 1, the command list and read type 7 before UnlockBalance is called. The
                        // write path uses list type 2 and sets no read type.
                        Balance.Initialize(this);
                        Balance.CommandListType = 1;
                        Balance.CommandList = commandList;
                        Balance.ReadType = 7;
                        // On success Unlock is not called here. Only the catch blocks below call
                        // it.
                        Balance.UnlockBalance();
                        break;
                    case Constant.ConnectType.Tcpip:
                        // The TCP/IP branch repeats the same sequence on TcpBalance.
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        //Balanceの機種名を取得する
                        TcpBalance.SentCommand("XP0301");
                        sRxData = TcpBalance.RxData;
                        txt_L3_ModelNumber.Text = sRxData;

                        TcpBalance.SentCommand("XP0304");
                        sSerialNumber = TcpBalance.RxData;
                        txt_L3_SerialNumber.Text = sSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(sSerialNumber);

                        GetCapacity();

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.CommandList = commandList;
                        TcpBalance.ReadType = 7;
                        TcpBalance.UnlockBalance();
                        break;
                }
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message,
                    UserMessage.H00001,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                // Unlock is called even when the failure came before Lock was taken.
                Unlock();
            }
            catch (ReturnException)
            {
                // A ReturnException returns without Unlock and without a message.
                return;
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message,
                    UserMessage.H00001,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                Unlock();
            }
        }

        /// <summary>
        /// C061018 - 天びんのライブラリを書き出す
        /// C070118 - 天びんのライブラリを書き出し時に、パスワードを確認する
        /// </summary>
        private void btn_L3_Write_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only Admin_Check_OP is called here, with 4. Write_L3_OP is public and is not
                // called from this handler.
                Admin_Check_OP(4);
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message,
                    UserMessage.H00001,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                Unlock();
            }
            catch (ReturnException)
            {
                return;
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message,
                    UserMessage.H00001,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                Unlock();
            }
        }

        /// <summary>
        /// C061018 - 天びんのライブラリを書き出す
        /// 1.0.0.6(3) - 天びんから機種名を取得する
        /// 1.0.0.6(4) - 全ライブラリで天びんに送信するコマンドを作成する
        /// </summary>
        public void Write_L3_OP()
        {
            try
            {
                OpenConnection();

                // The list is read from the grid and the write commands are built from it before
                // CheckLibrary3 validates it further down.
                List<LibraryVO> libraryList =  P3Screen2LibraryList(3);

                String sRxData = string.Empty;
                String sSerialNumber = string.Empty;

                //▼天びんから書込するコマンド
                List<String> writeCommandList = new List<string>();
                writeCommandList = R71MenuUtil.GetLibraryWriteCommandList(3, libraryList);

                //▼QMの進捗表示をセットする
                SetWaitingBarId(3);
                // The progress bar is reset from the number of write commands, under the id set
                // just above.
                ResetWaitingBar(writeCommandList.Count);

                switch (Connection.ConnectType)
                {
                    case Constant.ConnectType.Rs232c:
                    case Constant.ConnectType.Usb:
                        CheckUtil.IsBalanceConnect();
                        Lock();

                        //1.0.0.6(3)
                        //Balanceの機種名を取得する
                        Balance.SentCommand("XP0301");
                        sRxData = Balance.RxData;
                        txt_L3_ModelNumber.Text = sRxData;

                        Balance.SentCommand("XP0304");
                        sSerialNumber = Balance.RxData;
                        txt_L3_SerialNumber.Text = sSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(sSerialNumber);

                        GetCapacity();
                        // CheckLibrary3 runs after Lock and GetCapacity. A missing PN or a
                        // repeated entry therefore fails inside the locked section, and the catch
                        // blocks call Unlock.
                        CheckLibrary3(libraryList);

                        Balance.Initialize(this);
                        // List type 2 is used here, where the read path uses 1. ReadType is left
                        // as it was.
                        Balance.CommandListType = 2;
                        Balance.CommandList = writeCommandList;
                        Balance.UnlockBalance();
                        break;
                    case Constant.ConnectType.Tcpip:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();

                        //1.0.0.6(3)
                        //Balanceの機種名を取得する
                        TcpBalance.SentCommand("XP0301");
                        sRxData = TcpBalance.RxData;
                        txt_L3_ModelNumber.Text = sRxData;

                        TcpBalance.SentCommand("XP0304");
                        sSerialNumber = TcpBalance.RxData;
                        txt_L3_SerialNumber.Text = sSerialNumber;
                        CheckUtil.IsSerialNumberEmpty(sSerialNumber);

                        GetCapacity();
                        CheckLibrary3(libraryList);

                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = 2;
                        TcpBalance.CommandList = writeCommandList;
                        TcpBalance.UnlockBalance();
                        break;
                }

                //ボタンの色を元に戻す
                btn_L3_Import.BackColor = SystemColors.Control;
                // These resets run after the switch, even when the connection type matched no
                // case.
                btn_L3_Read.BackColor = SystemColors.Control;
                btn_L3_Import.UseVisualStyleBackColor = true;
                btn_L3_Read.UseVisualStyleBackColor = true;
            }
            catch (UserException ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message,
                    UserMessage.H00001,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                Unlock();
            }
            catch (ReturnException)
            {
                return;
            }
            catch (Exception ex)
            {
                LogFile.Write("Message: " + ex.Message, Constant.LogLevelType.Error);
                MessageBox.Show(
                    ex.Message,
                    UserMessage.H00001,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                Unlock();
            }
        }

        /// <summary>
        /// [標準] ライブラリのチェック
        /// </summary>
        private void CheckLibrary3(List<LibraryVO> libraryList)
        {
            // Holds each non-empty entry that has passed so far, so later entries can be compared
            // with earlier ones.
            List<LibraryVO> idList = new List<LibraryVO>();
            LibraryVO libraryVO = new LibraryVO();
            // Entries marked IsEmpty are skipped. An empty list, or one holding only empty
            // entries, passes.
            for (int i = 0; i < libraryList.Count; i++)
            {
                libraryVO = libraryList[i];
                if (!libraryVO.IsEmpty)
                {
                    // A non-empty entry with a null or empty PN throws H02026 with that entry's
                    // Id. The first failure stops the check.
                    if (string.IsNullOrEmpty(libraryVO.Pn))
                    {
                        throw new UserException("H02026", libraryVO.Id);
                    }
                    // Repetition is judged by List.Contains, which uses LibraryVO's Equals. A
                    // match throws H02027 with the later entry's Id.
                    if (idList.Contains(libraryVO))
                    {
                        throw new UserException("H02027", libraryVO.Id);
                    }
                    idList.Add(libraryVO);
                }
            }
        }

        /// <summary>
        /// Get standard library columns' width
        /// </summary>
        private void GetColumnWidth3()
        {
            // Logs the current pixel width of each of the seven third-screen columns at Details
            // level. Nothing is changed or returned.
            LogFile.Write("ID: \t\t" + col_L3_Id.Width.ToString(), Constant.LogLevelType.Details);
            LogFile.Write("PN: \t\t" + col_L3_Pn.Width.ToString(), Constant.LogLevelType.Details);
            LogFile.Write("Name: \t\t" + col_L3_Name.Width.ToString(), Constant.LogLevelType.Details);
            LogFile.Write("APW: \t" + col_L3_Apw.Width.ToString(), Constant.LogLevelType.Details);
            LogFile.Write("Under: \t" + col_L3_Under.Width.ToString(), Constant.LogLevelType.Details);
            LogFile.Write("Over: \t" + col_L3_Over.Width.ToString(), Constant.LogLevelType.Details);
            LogFile.Write("Tare Wt.: \t" + col_L3_TareWt.Width.ToString(), Constant.LogLevelType.Details);
        }
        #endregion

        #region // C071118

        #region データ処理 (ライブラリ画面④)
        /// <summary>
        /// C062202 : [標準] ライブラリ - DataGridView描画
        /// C070118:ライブラリ画面④から他の画面に変更する時、dgv_P4_PresettingがRows.Clear()するのはNULL値となり、エラーが発生する。
        /// C070118:C64Pの場合には、ライブラリ4-2がコールできないエラーがあり、修正する。
        /// </summary>
        public void LibraryList2P4Screen(List<LibraryVO> libraryList)
        {
            // Calls from a non-UI thread are run again on the form's thread through Invoke, which
            // waits until the grid is rebuilt.
            if (this.InvokeRequired)
            {
                this.Invoke(new LibraryList2P4ScreenDelegate(LibraryList2P4Screen), new object[] { libraryList });
            }
            else
            {
                //画面を初期化する
                dgv_L4_Library.Rows.Clear();
                DataGridViewRow dgvr = null;

                // A null or empty list is replaced by WeighingNum empty placeholders with Ids 1 to
                // WeighingNum, so the grid always gets that many rows.
                if (libraryList == null || libraryList.Count == 0)
                {
                    libraryList = new List<LibraryVO>();
                    for (int i = 1; i <= Constant.LibraryNum.WeighingNum; i++)
                    {
                        LibraryVO libVO = new LibraryVO();
                        libVO.IsEmpty = true;
                        libVO.Id = i;

                        libraryList.Add(libVO);
                    }
                }

                // Exactly WeighingNum rows are built. A non-empty list shorter than that makes
                // libraryList[i] throw, and entries beyond it are ignored.
                for (int i = 0; i < Constant.LibraryNum.WeighingNum; i++)
                {
                    dgvr = new DataGridViewRow();
                    dgvr.CreateCells(dgv_L4_Library);
                    LibraryVO libVO = libraryList[i];
                    // Ids are zero-padded to four digits, e.g. 7 becomes 0007, so the text sort at
                    // the end matches numeric order.
                    dgvr.Cells[0].Value = Convert.ToString(libVO.Id).PadLeft(4, '0');
                    if (!libVO.IsEmpty)
                    {
                        dgvr.Cells[1].Value = libVO.Pn;
                        dgvr.Cells[2].Value = libVO.Name;
                        // With an APW of zero or less, the APW cell stays blank and the target
                        // gets a g suffix formatted with m_iAccuracy. With a positive APW, the
                        // target is formatted with 0 and a PCS suffix.
                        if (libVO.Apw <= 0)
                        {
                            dgvr.Cells[3].Value = String.Empty;
                            dgvr.Cells[4].Value =
                                Calculate.FormatData(Convert.ToDecimal(libVO.TargetWt), m_iAccuracy) + " g";
                        }
                        else
                        {
                            dgvr.Cells[3].Value =
                                Calculate.FormatData(Convert.ToDecimal(libVO.Apw), m_iAccuracy) + " g";
                            dgvr.Cells[4].Value =
                                Calculate.FormatData(Convert.ToDecimal(libVO.TargetWt), 0) + " PCS";
                        }
                        // SP1 and SP2 are stored as fractions and shown multiplied by 100 with a %
                        // suffix, e.g. 0.05 is formatted from 5.
                        dgvr.Cells[5].Value =
                            Calculate.FormatData(Convert.ToDecimal(libVO.SP1) * 100, m_iAccuracy) + " %";
                        dgvr.Cells[6].Value =
                            Calculate.FormatData(Convert.ToDecimal(libVO.SP2) * 100, m_iAccuracy) + " %";
                        dgvr.Cells[7].Value =
                            Calculate.FormatData(Convert.ToDecimal(libVO.TareWt), m_iAccuracy) + " g";
                        // 999999 is the unset marker. An unset target blanks the APW, target and
                        // SP1 cells filled above, but not SP2.
                        if (libVO.TargetWt == 999999)
                        {
                            dgvr.Cells[3].Value = String.Empty;
                            dgvr.Cells[4].Value = String.Empty;
                            dgvr.Cells[5].Value = String.Empty;
                        }
                        // An unset tare blanks only the tare cell.
                        if (libVO.TareWt == 999999)
                        {
                            dgvr.Cells[7].Value = String.Empty;
                        }
                    }
                    else
                    {
                        // Empty entries keep only their padded Id. Every other cell is blank.
                        dgvr.Cells[1].Value = string.Empty;
                        dgvr.Cells[2].Value = string.Empty;
                        dgvr.Cells[3].Value = string.Empty;
                        dgvr.Cells[4].Value = string.Empty;
                        dgvr.Cells[5].Value = string.Empty;
                        dgvr.Cells[6].Value = string.Empty;
                        dgvr.Cells[7].Value = string.Empty;
                    }

                    dgv_L4_Library.Rows.Add(dgvr);
                }
                // The finished grid is sorted by Id ascending, whatever order the list arrived in.
                dgv_L4_Library.Sort(dgv_L4_Library.Columns[0], ListSortDirection.Ascending);
            }
        }
        /// <summary>
        /// C062202 : [標準] ライブラリ - Form→DataList
        /// </summary>
        private List<LibraryVO> P4Screen2LibraryList(int mode)
        {
            List<LibraryVO> libraryList = new List<LibraryVO>();
            LibraryVO libraryVO = new LibraryVO();
            DataGridViewRow dgvr = null;
            // Makes one LibraryVO per grid row, in the grid's current order and including empty
            // rows, each tagged with the given mode.
            for (int i = 0; i < dgv_L4_Library.Rows.Count; i++)
            {
                dgvr = dgv_L4_Library.Rows[i];
                libraryVO = new LibraryVO();
                libraryVO.Mode = mode;
                // The padded Id is read back as a number, e.g. 0007 gives 7.
                libraryVO.Id = Convert.ToInt32(dgvr.Cells[0].Value);
                libraryVO.Pn = Convert.ToString(dgvr.Cells[1].Value);
                libraryVO.Name = Convert.ToString(dgvr.Cells[2].Value);
                libraryVO.Apw = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[3].Value));
                libraryVO.TargetWt = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[4].Value));
                // The percentage cells are divided by 100 to get back the fractions that
                // LibraryList2P4Screen multiplied up.
                libraryVO.SP1 = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[5].Value)) / 100;
                libraryVO.SP2 = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[6].Value)) / 100;
                libraryVO.TareWt = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[7].Value));

                // A blank target or tare cell becomes the 999999 marker, the reverse of the
                // blanking done when the grid is drawn. This is set even for rows that are later
                // judged empty.
                if (string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[4].Value)))
                {
                    libraryVO.TargetWt = 999999;
                }
                if (string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[7].Value)))
                {
                    libraryVO.TareWt = 999999;
                }
                // A row counts as empty only when at least one of APW, target, SP1 and SP2 is
                // blank and tare, PN and name are all blank. For example, a row with only a name
                // typed in is kept as non-empty.
                if (string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[3].Value))
                    || string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[4].Value))
                    || string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[5].Value))
                    || string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[6].Value))
                    )
                {
                    if (string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[7].Value))
                        && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[1].Value))
                        && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[2].Value))
                        )
                    {
                        libraryVO.IsEmpty = true;
                    }
                    else
                    {
                        libraryVO.IsEmpty = false;
                    }
                }
                else
                {
                    libraryVO.IsEmpty = false;
                }

                libraryList.Add(libraryVO);
            }
            return libraryList;
        }
        /// <summary>
        /// Builds a table with one column per grid column, named by its header text, and one row
        /// per non-empty list entry. List values are used as stored, so SP1 and SP2 stay fractions
        /// and no unit suffixes appear.
        /// </summary>
        private DataTable P4Screen2DataTable(DataGridView dgv, List<LibraryVO> libraryList)
        {
            DataTable table = new DataTable();

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Column names come from header text, and DataTable requires unique column names,
                // so two columns with the same header would make Add throw.
                DataColumn column = new DataColumn(dgv.Columns[i].HeaderText);
                table.Columns.Add(column);
            }

            LibraryVO libraryVO;
            for (int iRow = 0; iRow < libraryList.Count; iRow++)
            {
                DataRow dr = table.NewRow();
                libraryVO = libraryList[iRow];
                // Empty entries are skipped, so the table can hold fewer rows than the list.
                // Writing dr[0] to dr[7] needs at least eight grid columns.
                if (!libraryVO.IsEmpty)
                {
                    dr[0] = libraryVO.Id;
                    dr[1] = libraryVO.Pn;
                    dr[2] = libraryVO.Name;
                    dr[3] = libraryVO.Apw;

                    // Unset target and tare markers are written as empty strings instead of
                    // 999999.
                    if (libraryVO.TargetWt == 999999)
                    {
                        dr[4] = "";
                    }
                    else
                    {
                        dr[4] = libraryVO.TargetWt;
                    }

                    dr[5] = libraryVO.SP1;
                    dr[6] = libraryVO.SP2;

                    if (libraryVO.TareWt == 999999)
                    {
                        dr[7] = "";
                    }
                    else
                    {
                        dr[7] = libraryVO.TareWt;
                    }
                    table.Rows.Add(dr);
                }
            }
            return table;
        }
        /// <summary>
        /// Copies the grid's displayed text, unit suffixes included, into a table named by the
        /// column headers. Rows that match the same emptiness rule as P4Screen2LibraryList are
        /// dropped.
        /// </summary>
        private DataTable P4Screen2DataTable(DataGridView dgv)
        {
            DataTable table = new DataTable();

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn column = new DataColumn(dgv.Columns[i].HeaderText);
                table.Columns.Add(column);
            }

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow dr = table.NewRow();
                for (int iCol = 0; iCol < dgv.Columns.Count; iCol++)
                {
                    // Every cell is stored as a string. A null cell becomes an empty string, which
                    // the emptiness test below depends on.
                    dr[iCol] = Convert.ToString(dgv.Rows[i].Cells[iCol].Value);
                }
                // The test reads columns 1 to 7, so the grid needs at least eight columns.
                if (
                    (
                        string.IsNullOrEmpty(Convert.ToString(dr[3].ToString()))
                        || string.IsNullOrEmpty(Convert.ToString(dr[4].ToString()))
                        || string.IsNullOrEmpty(Convert.ToString(dr[5].ToString()))
                        || string.IsNullOrEmpty(Convert.ToString(dr[6].ToString()))
                    )
                    && (
                        string.IsNullOrEmpty(Convert.ToString(dr[7].ToString()))
                        && string.IsNullOrEmpty(Convert.ToString(dr[1].ToString()))
                        && string.IsNullOrEmpty(Convert.ToString(dr[2].ToString()))
                    )
                )
                {
                    // Rows judged empty are skipped, so only rows with some content reach the
                    // table.
                    continue;
                }
                else
                {
                    table.Rows.Add(dr);
                }
            }
            return table;
        }
        /// <summary>
        /// Before editing starts, replaces the formatted cell text with a plain number so the user
        /// edits the bare value. Library4CellEndEdit formats it again afterwards.
        /// </summary>
        private void Library4CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            String sValue = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dbValue = 0;

            switch (e.ColumnIndex)
            {
                // For the Id column the current value is saved in m_dbLastNo, or 1 if it is not a
                // number. The end-edit handler gives that old Id to the row it displaces.
                case 0:
                    try
                    {
                        dbValue = Convert.ToDouble(sValue);
                    }
                    catch
                    {
                        dbValue = 1;
                    }
                    m_dbLastNo = dbValue;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    // Blank value cells stay blank instead of turning into 0.
                    if (string.IsNullOrEmpty(sValue))
                    {
                        sValue = String.Empty;
                    }
                    else
                    {
                        // Unit suffixes are removed and the number is normalised through decimal,
                        // e.g. 12.500 g becomes 12.5 and 5.00 % becomes 5. Unreadable text becomes
                        // 0.
                        sValue = sValue.Replace(" g", "").Replace(" PCS", "").Replace(" %", "");
                        try
                        {
                            dbValue = Convert.ToDouble(sValue);
                        }
                        catch
                        {
                            dbValue = 0;
                        }
                        sValue = Convert.ToString(Convert.ToDecimal(dbValue));
                    }
                    break;
            }
            // The PN and name columns are written back unchanged, except that a null becomes an
            // empty string.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = sValue;
        }
        /// <summary>
        /// Checks and re-formats the edited cell. For the Id, APW and target columns it also
        /// changes other cells.
        /// </summary>
        private void Library4CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            String sValue = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double dbValue = 0;
            Int64 lValue = 0;

            if (string.IsNullOrEmpty(sValue))
            {
                dbValue = 0;
            }
            switch (e.ColumnIndex)
            {
                // The new Id is clamped to 1 to WeighingNum, unreadable input becomes 1, and the
                // result is padded to four digits.
                case 0:
                    try
                    {
                        lValue = Convert.ToInt64(sValue);
                        if (lValue < 1)
                        {
                            lValue = 1;
                        }
                        if (lValue > Constant.LibraryNum.WeighingNum)
                        {
                            lValue = Constant.LibraryNum.WeighingNum;
                        }
                    }
                    catch
                    {
                        lValue = 1;
                    }
                    sValue = Convert.ToString(lValue).PadLeft(4, '0');
                    // If the Id changed, the first other row already holding the new Id takes the
                    // old Id from m_dbLastNo. For example, editing 0003 to 5 turns the former 0005
                    // row into 0003, so two rows do not end up with the same Id.
                    if (lValue != m_dbLastNo )
                    {
                        LibraryVO libraryVO = new LibraryVO();
                        DataGridViewRow dgvr = null;
                        for (int i = 0; i < dgv_L4_Library.Rows.Count; i++)
                        {
                            dgvr = dgv_L4_Library.Rows[i];
                            if (i != e.RowIndex)
                            {
                                if (lValue == Convert.ToInt64(dgvr.Cells[0].Value))
                                {
                                    dgvr.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(4, '0');
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case 1:
                    // PN and name are kept as typed.
                    sValue = Convert.ToString(sValue);
                    break;
                case 2:
                    sValue = Convert.ToString(sValue);
                    break;
                // APW: a blank value also blanks the target. Zero, negative or unreadable input is
                // stored as -1 with a g suffix. The target is then shown in grams when APW is -1,
                // or as whole pieces for a positive APW such as 0.2.
                case 3:
                    if (string.IsNullOrEmpty(sValue))
                    {
                        sValue = String.Empty;
                        dgv.Rows[e.RowIndex].Cells[4].Value = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            dbValue = Convert.ToDouble(sValue);
                            if (dbValue <= 0)
                            {
                                dbValue = -1;
                            }
                        }
                        catch
                        {
                            dbValue = -1;
                        }

                        sValue = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                        if (dbValue < 0)
                        {
                            dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(
                            Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value))), m_iAccuracy) + " g";
                        }
                        else
                        {
                            dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(
                            Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value))), 0) + " PCS";
                        }
                    }
                    break;
                // Target: if APW is blank it is first set to -1 g, so the row reads as grams.
                // Negative or unreadable targets become 0.
                case 4:
                    if (string.IsNullOrEmpty(sValue))
                    {
                        sValue = String.Empty;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value)))
                        {
                            dgv.Rows[e.RowIndex].Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(-1), m_iAccuracy) + " g";
                        }
                        try
                        {
                            dbValue = Convert.ToDouble(sValue);
                            if (dbValue < 0)
                            {
                                dbValue = 0;
                            }
                        }
                        catch
                        {
                            dbValue = 0;
                        }

                        // The unit follows the APW cell: a value below zero, or one that cannot be
                        // read, gives grams with m_iAccuracy; anything else gives whole pieces.
                        double dbApw = -1;
                        try
                        {
                            dbApw = Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value));
                        }
                        catch
                        {
                            dbApw = -1;
                        }
                        if (dbApw < 0)
                        {
                            sValue = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                        }
                        else
                        {
                            sValue = Calculate.FormatData(Convert.ToDecimal(dbValue), 0) + " PCS";
                        }

                        // Typing 999999 clears the cell, matching the unset marker that
                        // P4Screen2LibraryList restores from a blank cell.
                        if (dbValue == 999999)
                        {
                            sValue = String.Empty;
                            dgv.Rows[e.RowIndex].Cells[4].Value = string.Empty;
                        }
                    }
                    break;
                // Tare: negative or unreadable input becomes 0 and is shown in grams. 999999
                // clears the cell as the unset marker.
                case 7:
                    if (string.IsNullOrEmpty(sValue))
                    {
                        sValue = String.Empty;
                    }
                    else
                    {
                        try
                        {
                            dbValue = Convert.ToDouble(sValue);
                            if (dbValue < 0)
                            {
                                dbValue = 0;
                            }
                        }
                        catch
                        {
                            dbValue = 0;
                        }

                        sValue = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                        if (dbValue == 999999)
                        {
                            sValue = String.Empty;
                        }
                    }
                    break;
                // SP1 and SP2 are clamped to 0 to 100 and shown with a % suffix. Unreadable input
                // becomes 0.
                case 5:
                case 6:
                    if (string.IsNullOrEmpty(sValue))
                    {
                        sValue = String.Empty;
                    }
                    else
                    {
                        try
                        {
                            dbValue = Convert.ToDouble(sValue);
                            if (dbValue < 0)
                            {
                                dbValue = 0;
                            }
                            if (dbValue > 100)
                            {
                                dbValue = 100;
                            }
                        }
                        catch
                        {
                            dbValue = 0;
                        }

                        sValue = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " %";
                    }
                    break;
            }
            // The cleaned value is written back last, so for the target column it replaces the
            // cell cleared above.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = sValue;
        }

        /// <summary>
        /// C062202 : [標準] ライブラリ - ヘッダクリック時にソート
        /// </summary>
        private void Library4CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex -1. Only a click on the Id header is handled, and it
            // always sorts descending, while LibraryList2P4Screen sorts ascending.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)//ID column
            {
                dgv_L4_Library.Sort(dgv_L4_Library.Columns[0], ListSortDirection.Descending);
            }
        }
        #endregion

        #endregion

    }
}
