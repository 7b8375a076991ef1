/*
 * Handles writing library 6, the library 7 user grid and the Print1 template screen of the main
 * form, moving data between controls, value objects and a connected balance. The write and read
 * handlers follow one path: open the connection, build a command list, lock the form, query the
 * model and serial numbers, read the capacity, check the list, then give the list to the Balance
 * object (Balance or Computer connections) or the TcpBalance object (TCP), chosen by
 * Connection.ConnectType, and call UnlockBalance last. A UserException or any other exception is
 * logged, shown in a message box and followed by Unlock, while a ReturnException is dropped with
 * no message. Display methods that may be called from other threads re-enter themselves on the UI
 * thread through Invoke. The Print1 handlers keep six template objects in fields, saving the
 * screen into the selected one before the selection changes and loading the new one after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using AlneBex.Files;
using R71Mate.Constants;
using R71Mate.UserMessages;
using R71Mate.Utils;
using R71Mate.Files;
using R71Mate.Entities;

namespace R71Mate
{
    /// <summary>
    /// Title   : MainFrame
    /// Function: This module manages to display Main Frame for R71 Mate.
    /// </summary>
    public partial class MainFrame : Form
    {
        #region Library
        /// <summary>
        /// Write Library6 Screen to the balance
        /// </summary>
        public void Write_L6_OP()
        {
            // Reads library 6 from the screen, turns it into write commands and hands them to the
            // connected device. A failure before UnlockBalance is caught below, logged and shown,
            // and Unlock is then called so the form does not stay locked.
            try
            {
                // Check Connection
                OpenConnection();

                // Start Check
                List<LibraryVO> libraryList = P6Screen2LibraryList(6);

                //check model number and serial number
                string strModelNumer = string.Empty;
                string strSerialNumber = string.Empty;

                //Check Library List
                List<string> commandListLib = new List<string>();
                // The command list is built before any device is contacted, so its count can size
                // the waiting bar just below.
                commandListLib = R71MenuUtil.GetLibraryWriteCommandList(6, libraryList);

                //main progress bar
                SetWaitingBarId(6);
                // The bar gets one step per command. For example, 12 commands reset it with a
                // count of 12.
                ResetWaitingBar(commandListLib.Count);
                
                // Balance and Computer connections share one branch through the Balance object,
                // and TCP uses TcpBalance. Any other ConnectType matches no case, so no command is
                // sent and the code goes straight to the button reset.
                switch (Connection.ConnectType)
                {
                    case (int)DeviceType.Balance:
                    case (int)DeviceType.Computer:
                        {
                            // Checks the connection before the form is locked, so a failed check
                            // throws while the form is still unlocked.
                            CheckUtil.IsBalanceConnect();

                            //lock the mate software, and not allow the input/press button
                            Lock();

                            // Queries the model number. RxData is read as soon as SentCommand
                            // returns, so the reply has to be in place by then.
                            string strTxData = "XP0301";
                            Balance.SentCommand(strTxData);
                            strModelNumer = Balance.RxData;
                            txt_L6_ModelNumber.Text = strModelNumer;

                            // The second query is for the serial number. Its reply is shown and
                            // then passed to IsSerialNumberEmpty, ahead of the capacity read and
                            // the library check.
                            strTxData = "XP0304";
                            Balance.SentCommand(strTxData);
                            strSerialNumber = Balance.RxData;
                            txt_L6_SerialNumber.Text = strSerialNumber;
                            CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                            //Set Capacity from EXTSOH24
                            GetCapacity();

                            //Check library list for setting
                            CheckLibrary6(libraryList);

                            //Initialize
                            Balance.Initialize(this);

                            // The command type and list are set, and UnlockBalance is called last.
                            // This point is reached only after CheckLibrary6 has returned without
                            // throwing, so a list that fails the check is never handed to the
                            // balance.
                            Balance.CommandListType = Constant.CommandListType.SetOperation;
                            Balance.CommandList = commandListLib;
                            Balance.UnlockBalance();

                            break;
                        }

                    // Same steps as the branch above, but through TcpBalance and its own
                    // connection check.
                    case (int)DeviceType.TCP:
                        {
                            CheckUtil.IsTcpBalanceConnect();

                            //lock the mate software, and not allow the input/press button
                            Lock();

                            //get model and serial number and fill in screen
                            string strTxData = "XP0301";
                            TcpBalance.SentCommand(strTxData);
                            strModelNumer = TcpBalance.RxData;
                            txt_L6_ModelNumber.Text = strModelNumer;

                            strTxData = "XP0304";
                            TcpBalance.SentCommand(strTxData);
                            strSerialNumber = TcpBalance.RxData;
                            txt_L6_SerialNumber.Text = strSerialNumber;
                            CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                            //Set Capacity from EXTSOH24
                            GetCapacity();

                            //Check library list for setting
                            CheckLibrary6(libraryList);

                            //Initialize
                            TcpBalance.Initialize(this);

                            TcpBalance.CommandListType = Constant.CommandListType.SetOperation;
                            TcpBalance.CommandList = commandListLib;
                            TcpBalance.UnlockBalance();

                            break;
                        }
                }

                //set R74Mate button state
                btn_L6_Import.BackColor = System.Drawing.SystemColors.Control;
                // Reached only when nothing was thrown. The Import and Read buttons get back their
                // normal system look.
                btn_L6_Read.BackColor = System.Drawing.SystemColors.Control;

                btn_L6_Import.UseVisualStyleBackColor = true;
                btn_L6_Read.UseVisualStyleBackColor = true;
            }
            catch (UserException er) //user exception
            {
                // A UserException carries a message meant for the operator. It is written to the
                // critical log and shown with the H00001 caption.
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Unlock is called even when the exception came before Lock, for example from
                // OpenConnection or P6Screen2LibraryList.
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (System.Exception er)
            {
                // Any other exception is logged, shown and followed by Unlock, the same way as a
                // UserException.
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
            finally
            {
            }
        }


        /// <summary>
        /// Check LibraryList for Setting
        /// </summary>
        /// <param name="libraryList">List[LibraryVO]</param>
        private void CheckLibrary6(List<LibraryVO> libraryList)
        {
            //Check Name Unique
            List<string> listIdName = new List<string>();
            // Checks library 6 in two passes over a flat list laid out as SieveNum1 groups of
            // SieveNum2 entries. The entry at the start of each group carries the group's IdName
            // and decides whether the group is empty.
            List<string> listItem = new List<string>();
            LibraryVO vo = new LibraryVO();
            // The list must hold at least SieveNum1 × SieveNum2 entries or the indexing throws. If
            // SieveNum2 were 10, group 2 would start at index 20.
            for (int i = 0; i < Constant.LibraryNum.SieveNum1; i++)
            {
                vo = libraryList[i * Constant.LibraryNum.SieveNum2];
                if (!vo.IsEmpty)
                {
                    // A non-empty group without an IdName throws H02028 with its Id.
                    if (string.IsNullOrEmpty(vo.IdName))
                    {
                        throw new UserException("H02028", vo.Id);
                    }
                    else
                    {
                        // Names must be unique across groups. The first repeat found in list order
                        // throws H02029 with the Id of the group that repeats the name.
                        if (listIdName.Contains(vo.IdName))
                        {
                            throw new UserException("H02029", vo.Id);
                        }
                        else
                        {
                            listIdName.Add(vo.IdName);
                        }
                    }
                }
            }

            //Check Item Unique
            for (int i = 0; i < Constant.LibraryNum.SieveNum1; i++)
            {
                vo = libraryList[i * Constant.LibraryNum.SieveNum2];
                // A group whose first entry is empty is skipped entirely, whatever its later
                // entries hold.
                if (!vo.IsEmpty)
                {
                    // Item uniqueness is checked per group, because the set is reset for every
                    // group. The same item may therefore appear in two different groups.
                    listItem = new List<string>();
                    for (int j = 0; j < Constant.LibraryNum.SieveNum2; j++)
                    {
                        // j starts at 0, so the group's first entry is also checked as an item. If
                        // SieveNum2 were 10, group 2 would cover indexes 20 to 29.
                        vo = libraryList[i * Constant.LibraryNum.SieveNum2 + j];
                        // IsSubEmpty, not IsEmpty, decides whether an entry is checked as an item.
                        if (!vo.IsSubEmpty)
                        {
                            //Check ValueInMM
                            if (string.IsNullOrEmpty(vo.ValueInMM.ToString()))
                            {
                                throw new UserException("H02040", vo.Item, vo.Id);
                            }
                            else
                            {
                                // Items are compared by their ToString text. A repeat inside a
                                // group throws H02041 with the item and the Id of the entry that
                                // repeats it.
                                if (listItem.Contains(vo.Item.ToString()))
                                {
                                    throw new UserException("H02041", vo.Item, vo.Id);
                                }
                                else
                                {
                                    listItem.Add(vo.Item.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion


        #region Library7

        /// <summary>
        /// LibraryList2P7Screen, rev 1.0.0.6
        /// </summary>
        /// <param name="libraryList">List[LibraryVO]</param>
        public void LibraryList2P7Screen(List<LibraryVO> libraryList)
        {
            // When called off the UI thread, the method re-runs itself there through Invoke, which
            // waits until the grid has been filled.
            if (this.InvokeRequired)
            {
                LibraryList2P4ScreenDelegate e = new LibraryList2P4ScreenDelegate(LibraryList2P7Screen);
                this.Invoke(e, new object[] { libraryList });
            }
            else
            {
                // The grid is rebuilt from scratch on each call, so rows from an earlier load or
                // any unsaved edits are dropped.
                dgv_L7_Library.Rows.Clear();

                //Clear Library If Null
                DataGridViewRow dgvr = null;
                // A null or empty list is replaced by MaxUserNum empty entries with Ids 1 to
                // MaxUserNum, so the grid always shows a full set of blank slots.
                if (libraryList == null || libraryList.Count == 0)
                {
                    libraryList = new List<LibraryVO>();
                    for (int i = 1; i <= Constant.LibraryNum.MaxUserNum; i++)
                    {
                        LibraryVO vo = new LibraryVO();
                        vo.IsEmpty = true;
                        vo.Id = i;
                        libraryList.Add(vo);
                    }
                }

                for (int i = 0; i < libraryList.Count; i++)
                {
                    dgvr = new DataGridViewRow();
                    // CreateCells gives the row one cell per grid column. The Cells indexes used
                    // below depend on that.
                    dgvr.CreateCells(dgv_L7_Library);

                    LibraryVO vo = libraryList[i];
                    // Ids are shown with at least two digits: 7 becomes "07" and 12 stays "12".
                    // This keeps the text sort at the end in numeric order up to 99.
                    dgvr.Cells[0].Value = Convert.ToString(vo.Id).PadLeft(2, '0');

                    if (!vo.IsEmpty)
                    {
                        dgvr.Cells[1].Value = vo.UserName;
                        // The role number is mapped to a display text for Guest, User or Admin.
                        // Any other number leaves the role cell unset.
                        if (vo.UserRole == (int)UserRole.Guest)
                        {
                            dgvr.Cells[2].Value = UserMessage.B03020;
                        }
                        else if (vo.UserRole == (int)UserRole.User)
                        {
                            dgvr.Cells[2].Value = UserMessage.B03021;
                        }
                        else if (vo.UserRole == (int)UserRole.Admin)
                        {
                            dgvr.Cells[2].Value = UserMessage.B03022;
                        }
                    }
                    else
                    {
                        // Empty entries get blank name and role cells. P7Screen2LibraryList skips
                        // rows where both of these are blank.
                        dgvr.Cells[1].Value = string.Empty;
                        dgvr.Cells[2].Value = string.Empty;
                    }

                    dgv_L7_Library.Rows.Add(dgvr);
                }
                // Sorting by the Id column on every load puts the rows in Id order, whatever order
                // the list arrived in.
                dgv_L7_Library.Sort(dgv_L7_Library.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }
        }


        /// <summary>
        /// P7Screen2LibraryList
        /// </summary>
        /// <returns>List[LibraryVO]</returns>
        private List<LibraryVO> P7Screen2LibraryList(int mode)
        {
            // Builds the list to write from the grid rows in their current display order, tagging
            // each entry with the given mode.
            List<LibraryVO> libraryList = new List<LibraryVO>();

            LibraryVO vo = new LibraryVO();
            DataGridViewRow dgvr = null;
            for (int i = 0; i < dgv_L7_Library.Rows.Count; i++)
            {
                dgvr = dgv_L7_Library.Rows[i];
                // A row is skipped only when both its name cell and its role cell are empty. A row
                // with just one of them filled is still taken.
                if (!(string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[1].Value))
                        && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells[2].Value))))
                {
                    vo = new LibraryVO();
                    vo.Mode = mode;
                    // Convert.ToInt32 turns the text "07" into 7. Text that is not a whole number
                    // throws FormatException, which the calling write handler reports through its
                    // general catch.
                    vo.Id = Convert.ToInt32(dgvr.Cells[0].Value);
                    vo.UserName = Convert.ToString(dgvr.Cells[1].Value);
                    vo.UserRole = Convert.ToInt32(dgvr.Cells[2].Value);

                    if (string.IsNullOrEmpty(vo.UserName))
                    {
                        vo.IsEmpty = true;
                    }
                    else
                    {
                        vo.IsEmpty = false;
                    }
                    vo.IsEmpty = false;

                    libraryList.Add(vo);
                }
            }
            // A grid with no filled rows gives an empty list, not null.
            return libraryList;
        }


        /// <summary>
        /// Library7_CellBeginEdit, rev 1.0.0.6
        /// </summary>     
        private void Library7CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs before a cell enters edit mode. It remembers the Id of the row being edited, so
            // that Library7CellEndEdit can tell whether the Id changed and swap it with the row
            // that held the new Id.
            DataGridView dgv = (DataGridView)sender;

            string input = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

            double rec = 0;

            {
                switch (e.ColumnIndex)
                {
                    case 0:         //Numerical Item
                        {
                            try
                            {
                                rec = Convert.ToDouble(input);
                            }
                            catch
                            {
                                rec = 1;
                            }
                            // m_dbLastNo is shared with Library7CellEndEdit and is set only when
                            // the Id column is about to be edited.
                            m_dbLastNo = rec;
                            break;
                        }
                    // The name and role columns need no bookkeeping before an edit.
                    case 1:         //No need edit 
                    case 2:         //No need edit 
                    default:        //No need edit
                        break;
                }
            }

            // The value is written back as its string form, so the editor starts from text.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = input;
        }


        /// <summary>
        /// Library7_CellEndEdit, rev 1.0.0.6
        /// </summary>     
        private void Library7CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs when an edit is committed. It keeps column 0 between 1 and the row count, and
            // swaps Ids so that the edited row and the row that held the new value exchange
            // numbers.
            DataGridView dgv = (DataGridView)sender;

            string input = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

            long rec = 0;

            
                switch (e.ColumnIndex)
                {
                    case 0:         //Numerical Item, 1 - 99
                        {
                            try
                            {
                                // The value is clamped. With 20 rows, "25" becomes 20, and "0" or
                                // "-3" becomes 1.
                                rec = Convert.ToInt64(input);

                                if (rec < 1)
                                {
                                    rec = 1;
                                }
                                if (rec > dgv_L7_Library.Rows.Count)
                                {
                                    rec = dgv_L7_Library.Rows.Count;
                                }
                            }
                            catch
                            {
                                // Anything Convert.ToInt64 rejects, such as "abc", "2.5" or a
                                // number too large for a long, becomes 1.
                                rec = 1;
                            }

                            // The Id is stored as four digits, so 5 becomes "0005".
                            input = Convert.ToString(rec).PadLeft(4, '0');
                            // The whole-number result is compared with the double saved in
                            // Library7CellBeginEdit. Only a changed value starts the search for a
                            // row to swap with.
                            if (rec != m_dbLastNo)
                            {
                                LibraryVO vo = new LibraryVO();

                                DataGridViewRow dgvr = null;
                                // Finds the first other row holding the new Id and gives it the
                                // old one. For example, changing 3 to 5 turns the row that had 5
                                // into "0003". The break stops after one match.
                                for (int i = 0; i < dgv_L7_Library.Rows.Count; i++)
                                {
                                    dgvr = dgv_L7_Library.Rows[i];

                                    // we changing the row we don't care
                                    if (i != e.RowIndex)
                                    {

                                        // Other rows are compared as numbers, so "07" and "0007"
                                        // both match 7.
                                        if (rec == Convert.ToInt64(dgvr.Cells[0].Value))
                                        {
                                            dgvr.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(4, '0');
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    case 1:         //No need edit 
                    case 2:         //No need edit 
                    default:        //No need edit
                        break;
                }
            

            // The clamped, padded value replaces what was typed. For the other columns the text is
            // written back unchanged.
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = input;
        }


        /// <summary>
        /// Library7_CellClick, rev 1.0.0.6
        /// </summary>    
        private void Library7CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the Id column header (row index -1) re-sorts the grid by Id in descending
            // order.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                dgv_L7_Library.Sort(dgv_L7_Library.Columns[0], System.ComponentModel.ListSortDirection.Descending);
            }
        }


        /// <summary>
        /// Library7_CellMouseDown, rev 1.0.0.4
        /// </summary>     
        private void Library7CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a data row, not on the header, opens the library context menu at
            // the cursor for that row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // The values 4 and the clicked row index are stored in fields, so they remain set
                // after this handler returns.
                m_iCurrentLibraryID = 4;
                m_iCurrentLibraryRow = e.RowIndex;
                // The clicked cell is selected explicitly, because a right click does not select a
                // DataGridView cell by itself.
                dgv_L7_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;

                tsmi_Clear.Text = UserMessage.E03001;
                // Control.MousePosition is in screen coordinates, which is what this Show overload
                // expects.
                cms_Library.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Library7_ImportClick, rev 1.0.0.4
        /// </summary>      
        private void btn_L7_Import_Click(object sender, EventArgs e)
        {
            try
            {
                // Lets the user pick a library folder. The dialog starts in the folder typed in
                // the box, if that folder exists.
                FolderBrowserDialog file = new FolderBrowserDialog();
                string strFile = txt_L7_LibraryFile.Text.Trim();
                if (System.IO.Directory.Exists(strFile))
                {
                    file.SelectedPath = strFile;
                }
                file.Description = UserMessage.B02002;
                if (file.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen path is written to the box and then read back trimmed for the
                    // check and the ini entry.
                    txt_L7_LibraryFile.Text = file.SelectedPath;
                    strFile = txt_L7_LibraryFile.Text.Trim();
                    
                    //Check
                    CheckUtil.IsFileInputed(strFile, UserMessage.H01005, UserMessage.H01006);

                    //Save the IniFile
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.LibraryFile, strFile);
                    
                    //Read the folder and XML
                    LibraryFile.Initialize(strFile);
                    // LibraryFile is initialized with the folder and loaded for mode 7 before the
                    // import dialog is built. The dialog also receives the capacity held in
                    // m_dCapacity.
                    LibraryFile.GetData(7);
                    LibraryImportFrame LibraryImportFrame = new LibraryImportFrame(7, m_dCapacity, 1);
                    if (LibraryImportFrame.ShowDialog(this) == DialogResult.OK)
                    {
                        // Only OK from the import dialog replaces the grid. If the dialog is
                        // cancelled, the grid keeps its rows and the buttons keep their look.
                        LibraryList2P7Screen(LibraryImportFrame.LibraryList);
                        btn_L7_Import.BackColor = SystemColors.Control;
                        btn_L7_Read.BackColor = SystemColors.Control;

                        btn_L7_Import.UseVisualStyleBackColor = true;
                        btn_L7_Read.UseVisualStyleBackColor = true;
                    }
                }
            }
            catch (UserException er)
            {
                // This handler takes no Lock, so errors are only logged and shown, with no Unlock.
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (System.Exception er)
            {
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Library7_ExportClick, rev 1.0.0.4
        /// </summary>      
        private void btn_L7_Export_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Library7_ReadClick, rev 1.0.0.4
        /// </summary>      
        private void btn_L7_Read_Click(object sender, EventArgs e)
        {
            // Reads library 7 from the balance. It queries the model and serial numbers, reads the
            // capacity and hands a read command list to the device object.
            try
            {
                // Check Connection
                OpenConnection();

                //Check model number and serial number
                string strModelNumer = string.Empty;
                string strSerialNumber = string.Empty;
                List<LibraryVO> libraryList = new List<LibraryVO>();

                //Check Library List
                List<string> commandListLib = new List<string>();
                // The read list depends only on the library number, not on the screen. No waiting
                // bar is set up for it in this handler.
                commandListLib = R71MenuUtil.GetLibraryReadCommandList(7);

                switch (Connection.ConnectType)
                {
                    case (int)DeviceType.Balance:
                    case (int)DeviceType.Computer:
                        {
                            CheckUtil.IsBalanceConnect();

                            //lock the mate software, and not allow the input/press button
                            Lock();

                            string strTxData = "XP0301";
                            Balance.SentCommand(strTxData);
                            strModelNumer = Balance.RxData;
                            txt_L7_ModelNumber.Text = strModelNumer;

                            strTxData = "XP0304";
                            Balance.SentCommand(strTxData);
                            strSerialNumber = Balance.RxData;
                            txt_L7_SerialNumber.Text = strSerialNumber;
                            CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                            //Set Capacity from EXTSOH24
                            GetCapacity();

                            //Initialize
                            Balance.Initialize(this);

                            // In read mode, the command list, ReadType 11 and AdminCheck false are
                            // all set before UnlockBalance, which is called last. Unlike the write
                            // path, no library check runs and the Import and Read buttons keep
                            // their look.
                            Balance.CommandListType = Constant.CommandListType.ReadOperation;
                            Balance.CommandList = commandListLib;
                            Balance.ReadType = 11;
                            Balance.AdminCheck = false;
                            Balance.UnlockBalance();
                            break;
                        }

                    case (int)DeviceType.TCP:
                        {
                            // The TCP path mirrors the branch above through TcpBalance.
                            CheckUtil.IsTcpBalanceConnect();

                            //lock the mate software, and not allow the input/press button
                            Lock();

                            string strTxData = "XP0301";
                            TcpBalance.SentCommand(strTxData);
                            strModelNumer = TcpBalance.RxData;
                            txt_L7_ModelNumber.Text = strModelNumer;

                            strTxData = "XP0304";
                            TcpBalance.SentCommand(strTxData);
                            strSerialNumber = TcpBalance.RxData;
                            txt_L7_SerialNumber.Text = strSerialNumber;
                            CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                            //Set Capacity from EXTSOH24
                            GetCapacity();

                            //Initialize
                            TcpBalance.Initialize(this);

                            TcpBalance.CommandListType = Constant.CommandListType.ReadOperation;
                            TcpBalance.CommandList = commandListLib;
                            TcpBalance.ReadType = 11;
                            TcpBalance.AdminCheck = false;
                            TcpBalance.UnlockBalance();
                            break;
                        }
                }
            }
            catch (UserException er)
            {
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Unlock is called whether or not Lock had been reached when the exception was
                // thrown.
                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (System.Exception er)
            {
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Library7_WriteClick, rev 1.0.0.4
        /// </summary>      
        private void btn_L7_Write_Click(object sender, EventArgs e)
        {
            // Writes the library 7 grid to the balance. It follows the same steps as Write_L6_OP,
            // using P7Screen2LibraryList and CheckLibrary7.
            try
            {
                // Check Connection
                OpenConnection();

                //Start Check
                List<LibraryVO> libraryList = P7Screen2LibraryList(7);

                //Check model number and serial number
                string strModelNumer = string.Empty;
                string strSerialNumber = string.Empty;

                //Check Library List
                List<string> commandListLib = new List<string>();
                // Commands come from the grid list read just above, so an Id conversion error in
                // the grid is reported before any connection check or Lock.
                commandListLib = R71MenuUtil.GetLibraryWriteCommandList(7, libraryList);

                //main progress bar
                SetWaitingBarId(7);
                ResetWaitingBar(commandListLib.Count);

                switch (Connection.ConnectType)
                {
                    case (int)DeviceType.Balance:
                    case (int)DeviceType.Computer:
                        {
                            CheckUtil.IsBalanceConnect();

                            //lock the mate software, and not allow the input/press button
                            Lock();

                            string strTxData = "XP0301";
                            Balance.SentCommand(strTxData);
                            strModelNumer = Balance.RxData;
                            txt_L7_ModelNumber.Text = strModelNumer;

                            strTxData = "XP0304";
                            Balance.SentCommand(strTxData);
                            strSerialNumber = Balance.RxData;
                            txt_L7_SerialNumber.Text = strSerialNumber;
                            CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                            //Set Capacity from EXTSOH24
                            GetCapacity();

                            //Check library list for setting
                            CheckLibrary7(libraryList);

                            //Initialize
                            Balance.Initialize(this);

                            // The command list reaches the balance only after CheckLibrary7 has
                            // returned without throwing.
                            Balance.CommandListType = Constant.CommandListType.SetOperation;
                            Balance.CommandList = commandListLib;
                            Balance.UnlockBalance();

                            break;
                        }

                    // Same steps as the branch above, through TcpBalance.
                    case (int)DeviceType.TCP:
                        {
                            CheckUtil.IsTcpBalanceConnect();

                            //lock the mate software, and not allow the input/press button
                            Lock();

                            string strTxData = "XP0301";
                            TcpBalance.SentCommand(strTxData);
                            strModelNumer = TcpBalance.RxData;
                            txt_L7_ModelNumber.Text = strModelNumer;

                            strTxData = "XP0304";
                            TcpBalance.SentCommand(strTxData);
                            strSerialNumber = TcpBalance.RxData;
                            txt_L7_SerialNumber.Text = strSerialNumber;
                            CheckUtil.IsSerialNumberEmpty(strSerialNumber);

                            //Set Capacity from EXTSOH24
                            GetCapacity();

                            //Check library list for setting
                            CheckLibrary7(libraryList);

                            //Initialize
                            TcpBalance.Initialize(this);

                            TcpBalance.CommandListType = Constant.CommandListType.SetOperation;
                            TcpBalance.CommandList = commandListLib;
                            TcpBalance.UnlockBalance();

                            break;
                        }
                }

                //set R74Mate button state
                btn_L7_Import.BackColor = System.Drawing.SystemColors.Control;
                // The button look is reset only when the whole write setup succeeded.
                btn_L7_Read.BackColor = System.Drawing.SystemColors.Control;

                btn_L7_Import.UseVisualStyleBackColor = true;
                btn_L7_Read.UseVisualStyleBackColor = true;
            }
            catch (UserException er) //user exception
            {
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
            catch (ReturnException)
            {
            }
            catch (System.Exception er)
            {
                LogFile.Write("Message: " + er.Message, Constant.LogPath.LogCriticalPath);
                MessageBox.Show(er.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Unlock();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Check LibraryList for Setting
        /// </summary>
        /// <param name="libraryList">List[LibraryVO]</param> 
        private void CheckLibrary7(List<LibraryVO> libraryList)
        {
            //Check Name Unique
            List<LibraryVO> listLibraryVO = new List<LibraryVO>();
            // Checks every non-empty entry of library 7 for a user name and for repeats. The first
            // problem found in list order throws.
            LibraryVO vo = new LibraryVO();
            for (int i = 0; i < libraryList.Count; i++)
            {
                vo = libraryList[i];
                if (!vo.IsEmpty)
                {
                    // An entry with no name throws H02030 with its Id.
                    if (string.IsNullOrEmpty(vo.UserName))
                    {
                        throw new UserException("H02030", vo.Id);
                    }
                    else
                    {
                        // Repeats are found with List.Contains, which compares entries using
                        // LibraryVO's Equals. The second occurrence throws H02031 with its Id.
                        if (listLibraryVO.Contains(vo))
                        {
                            throw new UserException("H02031", vo.Id);
                        }
                        else
                        {
                            listLibraryVO.Add(vo);
                        }
                    }
                }
            }
        }


        #endregion



        #region Print1 - Frame

        /// <summary>
        /// Switch Print1 Screen and PrintVO
        /// </summary>
        /// <param name="e">EventArgs</param> 
        private void P1_PrintTemplateGotFocus(object sender, EventArgs e)
        {
            // Runs when the template combo gets focus, before the user can change the selection.
            // It saves the screen into the template object that is still selected.
            // P1_PrintTemplateSelectedIndexChanged then loads the newly chosen template, so edits
            // survive a switch.
            ComboBox ddl = (ComboBox)sender;
            // An index outside the six templates, such as -1 when nothing is selected, saves
            // nothing.
            switch (ddl.SelectedIndex)
            {
                case (int)PrintTemplateList.Simple:     //Default, in simple mode
                    P1Screen2VO(m_P_TemplateSimple);
                    break;
                case (int)PrintTemplateList.Custom1:    //custom 1~5
                    P1Screen2VO(m_P_TemplateCustom1);
                    break;
                case (int)PrintTemplateList.Custom2:    //custom 2~5
                    P1Screen2VO(m_P_TemplateCustom2);
                    break;
                case (int)PrintTemplateList.Custom3:    //custom 3~5
                    P1Screen2VO(m_P_TemplateCustom3);
                    break;
                case (int)PrintTemplateList.Custom4:    //custom 4~5
                    P1Screen2VO(m_P_TemplateCustom4);
                    break;
                case (int)PrintTemplateList.Custom5:    //custom 5~5
                    P1Screen2VO(m_P_TemplateCustom5);
                    break;
            }
        }

        /// <summary>
        /// Switch Print1 Screen and PrintVO
        /// </summary>
        /// <param name="e">EventArgs</param> 
        private void P1_PrintTemplateSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ddl = (ComboBox)sender;
            // The edit group is enabled on any selection, even one that matches no case below.
            grp_P1_EditTemplate.Enabled = true;
            // Loads the newly selected template's fields onto the screen.
            switch (ddl.SelectedIndex)
            {
                case (int)PrintTemplateList.Simple:     //Default, in simple mode
                    P1VO2Screen(m_P_TemplateSimple);
                    break;
                case (int)PrintTemplateList.Custom1:    //custom 1~5
                    P1VO2Screen(m_P_TemplateCustom1);
                    break;
                case (int)PrintTemplateList.Custom2:    //custom 2~5
                    P1VO2Screen(m_P_TemplateCustom2);
                    break;
                case (int)PrintTemplateList.Custom3:    //custom 3~5
                    P1VO2Screen(m_P_TemplateCustom3);
                    break;
                case (int)PrintTemplateList.Custom4:    //custom 4~5
                    P1VO2Screen(m_P_TemplateCustom4);
                    break;
                case (int)PrintTemplateList.Custom5:    //custom 5~5
                    P1VO2Screen(m_P_TemplateCustom5);
                    break;
            }
        }

       
        /// <summary>
        /// Date Formate, rev 1.0.0.7
        /// </summary>      
        private void P1_DateFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ddl = (ComboBox)sender;
            // The Custom format is required for CustomFormat to take effect.
            dtp_P1_Date.Format = DateTimePickerFormat.Custom;
            // The current value is kept and put back after the format change, so only the display
            // changes.
            DateTime dtTemp = dtp_P1_Date.Value;
            if(ddl.SelectedIndex==0)
            {
                // Index 0 shows the month first, 1 the day first and 2 the year first. Any other
                // index falls back to month first.
                dtp_P1_Date.CustomFormat = "MM/dd/yyyy";
            }
            else if(ddl.SelectedIndex==1)
            {
                dtp_P1_Date.CustomFormat = "dd/MM/yyyy";
            }
            else if (ddl.SelectedIndex == 2)
            {
                dtp_P1_Date.CustomFormat = "yyyy/MM/dd";
            }
            else
            {
                dtp_P1_Date.CustomFormat = "MM/dd/yyyy";
            }
            dtp_P1_Date.Value = dtTemp;

            // The preview is redrawn so it uses the new date format.
            Print1ViewerChanged(this, e);
        }

        /// <summary>
        /// Time Formate, rev 1.0.0.7
        /// </summary>        
        private void P1_TimeFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox ddl = (ComboBox)sender;
            dtp_P1_Time.Format = DateTimePickerFormat.Custom;
            DateTime dtTemp = dtp_P1_Time.Value;
            if (ddl.SelectedIndex == 0)
            {
                // Index 0 is 12-hour time with an AM/PM designator, so 14:05 shows as "02:05 PM".
                // Index 1 and any other index show "14:05".
                dtp_P1_Time.CustomFormat = "hh:mm tt";
            }
            else if (ddl.SelectedIndex == 1)
            {
                dtp_P1_Time.CustomFormat = "HH:mm";
            }
            else {
                dtp_P1_Time.CustomFormat = "HH:mm";
            }
            dtp_P1_Time.Value = dtTemp;

            // The preview is redrawn so it uses the new time format.
            Print1ViewerChanged(this, e);
        }
        #endregion



        #region Print1 - Display

        /// <summary>
        /// Print Setting Display
        /// </summary>
        public void P1AfterRead()
        {
            // Re-runs on the UI thread through Invoke, which blocks the calling thread until the
            // screen has been updated.
            if (this.InvokeRequired)
            {
                P1AfterReadDelegate e = new P1AfterReadDelegate(P1AfterRead);
                this.Invoke(e);
            }
            else
            {
                // After a read, Export, Write and Reset are enabled and the cover panel is hidden,
                // which opens the screen for editing.
                btn_P1_Export.Enabled = true;
                btn_P1_Write.Enabled = true;
                btn_P1_Reset.Enabled = true;
                pan_P1_Cover.Visible = false;

                btn_P1_Import.BackColor = SystemColors.Control;
                btn_P1_Read.BackColor = SystemColors.Control;

                btn_P1_Import.UseVisualStyleBackColor = true;
                btn_P1_Read.UseVisualStyleBackColor = true;

                UndisplayReading();

                // Setting the index fires P1_PrintTemplateSelectedIndexChanged only if the index
                // actually changes. That handler loads the Simple template onto the screen.
                ddl_P1_PrintTemplate.SelectedIndex = (int)PrintTemplateList.Simple;
            }
        }


        /// <summary>
        /// Switch PrintVO and Print1 Screen
        /// </summary>
        /// <param name="print">PrintVO</param>
        public void PrintVO2P1Screen(MenuPrintVO print)
        {
            // Fills the Print1 screen from a read result. When called off the UI thread, it
            // re-runs itself there through Invoke.
            if (this.InvokeRequired)
            {
                PrintVO2P1ScreenDelegate e = new PrintVO2P1ScreenDelegate(PrintVO2P1Screen);
                this.Invoke(e, new object[] { print });
            }
            else
            {
                #region Basic Information

                SetScreenValue(ddl_P1_PrintTemplate, print.PrintTemplate);
                // The six template fields are replaced with the templates from the read result.
                m_P_TemplateSimple = print.TemplateVO_Simple;
                m_P_TemplateCustom1 = print.TemplateVO_Custom1;
                m_P_TemplateCustom2 = print.TemplateVO_Custom2;
                m_P_TemplateCustom3 = print.TemplateVO_Custom3;
                m_P_TemplateCustom4 = print.TemplateVO_Custom4;
                m_P_TemplateCustom5 = print.TemplateVO_Custom5;

                // The selected template is drawn explicitly after the fields are replaced. A
                // selection change fired by SetScreenValue above would have run with the old
                // templates.
                switch (ddl_P1_PrintTemplate.SelectedIndex)
                {
                    case (int)PrintTemplateList.Simple:     //Default, in simple mode
                        P1VO2Screen(m_P_TemplateSimple);
                        break;
                    case (int)PrintTemplateList.Custom1:    //custom 1~5
                        P1VO2Screen(m_P_TemplateCustom1);
                        break;
                    case (int)PrintTemplateList.Custom2:    //custom 2~5
                        P1VO2Screen(m_P_TemplateCustom2);
                        break;
                    case (int)PrintTemplateList.Custom3:    //custom 3~5
                        P1VO2Screen(m_P_TemplateCustom3);
                        break;
                    case (int)PrintTemplateList.Custom4:    //custom 4~5
                        P1VO2Screen(m_P_TemplateCustom4);
                        break;
                    case (int)PrintTemplateList.Custom5:    //custom 5~5
                        P1VO2Screen(m_P_TemplateCustom5);
                        break;
                }

                txt_P1_UserID.Text = print.UserID;

                txt_P1_ProjectID.Text = print.ProjectID;

                txt_P1_ScaleID.Text = print.ScaleID;

                SetScreenValue(ddl_P1_DateFormat, print.DateFormat);
                // The date value is set after its format. If setting the format fires
                // P1_DateFormatSelectedIndexChanged, that handler puts back the old value, which
                // this line then overwrites.
                dtp_P1_Date.Value = print.Date_DT;

                SetScreenValue(ddl_P1_TimeFormat, print.TimeFormat);
                // The time value is set after its format for the same reason as the date.
                dtp_P1_Time.Value = print.Time_DT;

                txt_P1_ModelNumber.Text = print.ModelNumber;
                txt_P1_SerialNumber.Text = print.SerialNumber;
                #endregion
            }
        }

        /// <summary>
        /// Switch Print1 Screen and PrintVO
        /// </summary>
        /// <param name="print">PrintVO</param>
        /// <returns>PrintVO</returns>
        public MenuPrintVO P1Screen2PrintVO(MenuPrintVO print)
        {
            // A null argument gets a new MenuPrintVO. Otherwise the given object is filled in and
            // returned.
            if (print == null)
            {
                print = new MenuPrintVO();
            }

            #region Basic Information

            print.PrintTemplate = GetScreenValue(ddl_P1_PrintTemplate);
            // The screen is first saved into the selected template, so edits made since the combo
            // last got focus are included.
            switch (ddl_P1_PrintTemplate.SelectedIndex)
            {
                case (int)PrintTemplateList.Simple:     //Default, in simple mode
                    P1Screen2VO(m_P_TemplateSimple);
                    break;
                case (int)PrintTemplateList.Custom1:    //custom 1~5
                    P1Screen2VO(m_P_TemplateCustom1);
                    break;
                case (int)PrintTemplateList.Custom2:    //custom 2~5
                    P1Screen2VO(m_P_TemplateCustom2);
                    break;
                case (int)PrintTemplateList.Custom3:    //custom 3~5
                    P1Screen2VO(m_P_TemplateCustom3);
                    break;
                case (int)PrintTemplateList.Custom4:    //custom 4~5
                    P1Screen2VO(m_P_TemplateCustom4);
                    break;
                case (int)PrintTemplateList.Custom5:    //custom 5~5
                    P1Screen2VO(m_P_TemplateCustom5);
                    break;
            }
            // All six templates are written to the result, not just the selected one.
            print.TemplateVO_Simple = m_P_TemplateSimple;
            print.TemplateVO_Custom1 = m_P_TemplateCustom1;
            print.TemplateVO_Custom2 = m_P_TemplateCustom2;
            print.TemplateVO_Custom3 = m_P_TemplateCustom3;
            print.TemplateVO_Custom4 = m_P_TemplateCustom4;
            print.TemplateVO_Custom5 = m_P_TemplateCustom5;

            // The ID, model number and serial number texts are trimmed before they are stored.
            print.UserID = txt_P1_UserID.Text.Trim();

            print.ProjectID = txt_P1_ProjectID.Text.Trim();

            print.ScaleID = txt_P1_ScaleID.Text.Trim();

            print.DateFormat = GetScreenValue(ddl_P1_DateFormat);
            print.Date_DT = dtp_P1_Date.Value;
            // The date text is built with the picker's CustomFormat, so it follows the format
            // chosen in the date combo.
            print.Date = dtp_P1_Date.Value.ToString(dtp_P1_Date.CustomFormat);

            print.TimeFormat = GetScreenValue(ddl_P1_TimeFormat);
            // Both the formatted time text and the raw value are kept. With the 12-hour format,
            // for example, the text is "02:05 PM".
            print.Time = dtp_P1_Time.Value.ToString(dtp_P1_Time.CustomFormat);
            print.Time_DT = dtp_P1_Time.Value;

            print.ModelNumber = txt_P1_ModelNumber.Text.Trim();
            print.SerialNumber = txt_P1_SerialNumber.Text.Trim();
            #endregion

            return print;
        }
        #endregion


        #region Print1 - Backup

        /// <summary>
        /// Set Custom Value
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="txt">text box</param>
        private void SetPrintEditString(uint index, TextBox txt)
        {
            // Copies the text box into the StringN field of the Simple template, picked by index.
            // Only the Simple template is written here, and an index outside String1 to String20
            // changes nothing.
            switch (index)
            {
                case (uint)PrintFormatList.String1:
                    m_P_TemplateSimple.String1 = txt.Text;
                    break;
                case (uint)PrintFormatList.String2:
                    m_P_TemplateSimple.String2 = txt.Text;
                    break;
                case (uint)PrintFormatList.String3:
                    m_P_TemplateSimple.String3 = txt.Text;
                    break;
                case (uint)PrintFormatList.String4:
                    m_P_TemplateSimple.String4 = txt.Text;
                    break;
                case (uint)PrintFormatList.String5:
                    m_P_TemplateSimple.String5 = txt.Text;
                    break;
                case (uint)PrintFormatList.String6:
                    m_P_TemplateSimple.String6 = txt.Text;
                    break;
                case (uint)PrintFormatList.String7:
                    m_P_TemplateSimple.String7 = txt.Text;
                    break;
                case (uint)PrintFormatList.String8:
                    m_P_TemplateSimple.String8 = txt.Text;
                    break;
                case (uint)PrintFormatList.String9:
                    m_P_TemplateSimple.String9 = txt.Text;
                    break;
                case (uint)PrintFormatList.String10:
                    m_P_TemplateSimple.String10 = txt.Text;
                    break;
                case (uint)PrintFormatList.String11:
                    m_P_TemplateSimple.String11 = txt.Text;
                    break;
                case (uint)PrintFormatList.String12:
                    m_P_TemplateSimple.String12 = txt.Text;
                    break;
                case (uint)PrintFormatList.String13:
                    m_P_TemplateSimple.String13 = txt.Text;
                    break;
                case (uint)PrintFormatList.String14:
                    m_P_TemplateSimple.String14 = txt.Text;
                    break;
                case (uint)PrintFormatList.String15:
                    m_P_TemplateSimple.String15 = txt.Text;
                    break;
                case (uint)PrintFormatList.String16:
                    m_P_TemplateSimple.String16 = txt.Text;
                    break;
                case (uint)PrintFormatList.String17:
                    m_P_TemplateSimple.String17 = txt.Text;
                    break;
                case (uint)PrintFormatList.String18:
                    m_P_TemplateSimple.String18 = txt.Text;
                    break;
                case (uint)PrintFormatList.String19:
                    m_P_TemplateSimple.String19 = txt.Text;
                    break;
                case (uint)PrintFormatList.String20:
                    m_P_TemplateSimple.String20 = txt.Text;
                    break;
            }
        }

       
        #endregion
    }
}
