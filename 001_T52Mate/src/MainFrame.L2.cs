/*
 * Handlers for the Library 2 page on MainFrame: the same import, export, read and write flow as
 * Library 1, with mode 2 and the COUNTINGLIB_FILE key, plus the grid's edit, click and menu
 * handlers. Cell edits go through a pair of handlers that share m_dbLastNo. Begin-edit remembers
 * the old number and strips units from APW and tare. End-edit keeps column 0 a padded number from
 * 1 to the row count by swapping it with the row that held the new value, and adds " g" back. The
 * value 999999 stands for a blank APW or tare in LibraryList2P2Screen, P2Screen2LibraryList and
 * P2Screen2DataTable alike.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using T52Mate.Entities;
using T52Mate.Files;
using T52Mate.Utils;
using T52Mate.Constants;
using T52Mate.UserMessages;
using TD52Mate.Files;
using AlneBex.Files;

namespace T52Mate
{
    /// <summary>
    /// Library 2 (counting) page: the buttons, the grid handlers and the screen functions, as the
    /// Library 1, 3 and 4 pages do them. The library is written without the administrator check, as Library 4 is.
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Adds blank rows up to Constant.LibraryNum.MaxLibNum when the last row is scrolled into view.
        /// </summary>
        private void Library2Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling only; the index past the last visible row is compared with the
            // row count, as on the Library 1 page.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                int iNo = e.NewValue + dgv_L2_Library.DisplayedRowCount(false);
                if (iNo == dgv_L2_Library.Rows.Count)
                {
                    // No block is added if 1000 more rows would pass MaxLibNum.
                    if (iNo + 1000 > Constant.LibraryNum.MaxLibNum)
                    {
                        return;
                    }
                    dgv_L2_Library.ScrollBars = ScrollBars.None;
                    for (int i = 1; i <= 1000; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        row.CreateCells(dgv_L2_Library);
                        // New numbers follow the current count, padded to five digits.
                        row.Cells[0].Value = Convert.ToString(iNo + i).PadLeft(5, '0');
                        row.Cells[1].Value = string.Empty;
                        row.Cells[2].Value = string.Empty;
                        row.Cells[3].Value = string.Empty;
                        row.Cells[4].Value = string.Empty;
                        // The hidden reference size starts at 0 for new rows, as
                        // LibraryList2P2Screen sets it for empty records.
                        row.Cells[5].Value = 0;
                        dgv_L2_Library.Rows.Add(row);
                    }
                    dgv_L2_Library.ScrollBars = ScrollBars.Vertical;
                    // The first added row is selected and made current, which scrolls the view to
                    // it.
                    dgv_L2_Library.Rows[iNo].Selected = true;
                    dgv_L2_Library.CurrentCell = dgv_L2_Library.Rows[iNo].Cells[0];
                }
            }
        }

        /// <summary>
        /// Imports a library folder, or an .xlsx file when chk_L2_Excel is checked, through
        /// LibraryImportFrame.
        /// </summary>
        private void btn_L2_Import_Click(object sender, EventArgs e)
        {
            try
            {
                LibraryImportFrame importFrame = null;
                if (chk_L2_Excel.Checked)
                {
                    OpenFileDialog of = new OpenFileDialog();
                    string strPath = txt_L2_LibraryFile.Text.Trim();
                    // The dialog starts in the saved file's folder only when the box holds a path
                    // with a backslash.
                    if (!string.IsNullOrEmpty(strPath) && strPath.Contains("\\"))
                    {
                        FileInfo fileInfo = new FileInfo(strPath);
                        of.InitialDirectory = fileInfo.DirectoryName;
                    }
                    of.Title = UserMessage.B02002;
                    of.Filter = UserMessage.B02005 + "(*.xlsx)|*.xlsx";
                    if (of.ShowDialog(this) == DialogResult.OK)
                    {
                        txt_L2_LibraryFile.Text = of.FileName;
                        strPath = txt_L2_LibraryFile.Text.Trim();
                        CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                        CheckUtil.IsFileMatched(strPath, ".xlsx");
                        // The path goes to the ini file under COUNTINGLIB_FILE before the data is
                        // read.
                        IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.COUNTINGLIB_FILE, strPath);

                        ExcelFile2.Initialize(strPath, this);
                        ExcelFile2.GetData(2);
                        // The last argument is 2 on this .xlsx path and 1 on the folder path;
                        // library number 2 matches the GetData(2) call above.
                        importFrame = new LibraryImportFrame(2, m_dCapacity, 2);
                    }
                }
                else
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    string strPath = txt_L2_LibraryFile.Text.Trim();
                    if (Directory.Exists(strPath))
                    {
                        fbd.SelectedPath = strPath;
                    }
                    fbd.Description = UserMessage.B02002;
                    if (fbd.ShowDialog(this) == DialogResult.OK)
                    {
                        txt_L2_LibraryFile.Text = fbd.SelectedPath;
                        strPath = txt_L2_LibraryFile.Text.Trim();
                        CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                        IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.COUNTINGLIB_FILE, strPath);

                        LibraryFile.Initialize(strPath);
                        LibraryFile.GetData(2);
                        importFrame = new LibraryImportFrame(2, m_dCapacity, 1);
                    }
                }

                // A cancelled file or folder dialog leaves importFrame null. Only OK from the
                // import frame replaces the grid.
                if (importFrame != null && importFrame.ShowDialog(this) == DialogResult.OK)
                {
                    LibraryList2P2Screen(importFrame.LibraryList);
                    btn_L2_Import.BackColor = SystemColors.Control;
                    btn_L2_Read.BackColor = SystemColors.Control;
                    btn_L2_Import.UseVisualStyleBackColor = true;
                    btn_L2_Read.UseVisualStyleBackColor = true;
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
        /// Exports the page to a library folder, or to an .xlsx file when chk_L2_Excel is checked.
        /// </summary>
        private void btn_L2_Export_Click(object sender, EventArgs e)
        {
            try
            {
                if (chk_L2_Excel.Checked)
                {
                    SaveFileDialog sf = new SaveFileDialog();
                    string strPath = txt_L2_LibraryFile.Text.Trim();
                    if (!string.IsNullOrEmpty(strPath) && strPath.Contains("\\"))
                    {
                        FileInfo fileInfo = new FileInfo(strPath);
                        sf.InitialDirectory = fileInfo.DirectoryName;
                    }
                    sf.Title = UserMessage.B02002;
                    sf.Filter = UserMessage.B02005 + "(*.xlsx)|*.xlsx";
                    // Cancelling returns quietly, before the path is saved.
                    if (sf.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    txt_L2_LibraryFile.Text = sf.FileName;
                    strPath = txt_L2_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                    CheckUtil.IsFileMatched(strPath, ".xlsx");
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.COUNTINGLIB_FILE, strPath);

                    // The records are read from the grid and checked with CheckLibrary3 before the
                    // workbook is opened.
                    List<LibraryVO> libraryList = P2Screen2LibraryList(2);
                    CheckLibrary3(libraryList);
                    ExcelFile2.Initialize(strPath, this);
                    ExcelFile2.OpenFile();
                    // The table skips the hidden reference size column; I00203 is passed as it
                    // stands.
                    ExcelFile2.Write(P2Screen2DataTable(dgv_L2_Library, libraryList), UserMessage.I00203, 1, 1);
                    ExcelFile2.CloseFile();
                }
                else
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    string strPath = txt_L2_LibraryFile.Text.Trim();
                    if (Directory.Exists(strPath))
                    {
                        fbd.SelectedPath = strPath;
                    }
                    fbd.Description = UserMessage.B02002;
                    if (fbd.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    txt_L2_LibraryFile.Text = fbd.SelectedPath;
                    strPath = txt_L2_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.COUNTINGLIB_FILE, strPath);
                    LibraryFile.Initialize(strPath);

                    List<LibraryVO> libraryList = P2Screen2LibraryList(2);
                    CheckLibrary3(libraryList);
                    // Mode 2 tells LibraryFile which library the records belong to.
                    LibraryFile.SetData(libraryList, 2);
                }
                // The success message and the button reset come only after an export that raised
                // no exception.
                MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btn_L2_Import.BackColor = SystemColors.Control;
                btn_L2_Read.BackColor = SystemColors.Control;
                btn_L2_Import.UseVisualStyleBackColor = true;
                btn_L2_Read.UseVisualStyleBackColor = true;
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
        /// Reads library 2 from the balance: model, serial number and "RDIdx 2", then one RDLib
        /// command per record (ReadType 2 ends in LibraryList2P2Screen).
        /// </summary>
        private void btn_L2_Read_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();

                LIBRARY_tIndexInfo structData = new LIBRARY_tIndexInfo();
                byte[] inRxByte = null;
                // Com and Usb use Balance, TCP uses TcpBalance; any other type leaves inRxByte
                // null.
                switch (Connection.ConnectType)
                {
                    case Constant.ConnectType.Com:
                    case Constant.ConnectType.Usb:
                        CheckUtil.IsBalanceConnect();
                        // The form is locked before the first command; the UserException and
                        // Exception catches unlock it.
                        Lock();
                        Balance.SentCommand("I11");
                        txt_L2_ModelNumber.Text = Balance.RxData;
                        Balance.SentCommand("I4");
                        txt_L2_SerialNumber.Text = Balance.RxData;
                        // An empty serial number is checked before "RDIdx 2" is sent.
                        CheckUtil.IsSerialNumberEmpty(txt_L2_SerialNumber.Text);
                        Balance.SentCommand("RDIdx 2");
                        inRxByte = Balance.RxByte;
                        break;
                    case Constant.ConnectType.TCP:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("I11");
                        txt_L2_ModelNumber.Text = TcpBalance.RxData;
                        TcpBalance.SentCommand("I4");
                        txt_L2_SerialNumber.Text = TcpBalance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L2_SerialNumber.Text);
                        TcpBalance.SentCommand("RDIdx 2");
                        inRxByte = TcpBalance.RxByte;
                        break;
                }
                // With no reply bytes, the method returns here.
                if (inRxByte == null)
                {
                    return;
                }
                int count = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
                byte[] data = new byte[count];
                // The index struct is taken from offset 8 of the reply, with its marshalled size
                // as the length.
                Array.Copy(inRxByte, 8, data, 0, count);
                structData = (LIBRARY_tIndexInfo)Calculate.BytesToStruct(data, typeof(LIBRARY_tIndexInfo));
                // One read command is built from the record count in totalNum.
                List<string> readCommandList = T52MenuUtil.GetLibraryReadCommandList(structData.totalNum);
                if (Connection.ConnectType == Constant.ConnectType.TCP)
                {
                    TcpBalance.Initialize(this);
                    TcpBalance.CommandListType = TCommandListType.Read;
                    TcpBalance.ReadCommandList = readCommandList;
                    // ReadType 2 is set before UnlockBalance starts the list.
                    TcpBalance.ReadType = 2;
                    TcpBalance.AdminCheck = false;
                    TcpBalance.UnlockBalance();
                }
                else
                {
                    Balance.Initialize(this);
                    Balance.CommandListType = TCommandListType.Read;
                    Balance.ReadCommandList = readCommandList;
                    Balance.ReadType = 2;
                    Balance.AdminCheck = false;
                    Balance.UnlockBalance();
                }
                // The read bar has one step per record.
                DisplayWaittingBar(0);
                ResetWaittingBar(structData.totalNum);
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
        /// Writes the page to the balance: "DE 2", then one WRLib command per filled row.
        /// </summary>
        private void btn_L2_Write_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();
                // The grid is turned into records, checked and made into commands before the form
                // is locked. A check failure still reaches the catch, which calls Unlock.
                List<LibraryVO> libraryList = P2Screen2LibraryList(2);
                CheckLibrary3(libraryList);
                List<byte[]> writeCommandList = T52MenuUtil.GetLibraryWriteCommandList(2, libraryList);
                switch (Connection.ConnectType)
                {
                    case Constant.ConnectType.Com:
                    case Constant.ConnectType.Usb:
                        CheckUtil.IsBalanceConnect();
                        Lock();
                        Balance.SentCommand("I11");
                        txt_L2_ModelNumber.Text = Balance.RxData;
                        Balance.SentCommand("I4");
                        txt_L2_SerialNumber.Text = Balance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L2_SerialNumber.Text);
                        // Initialize comes after the I11 and I4 replies, and UnlockBalance starts
                        // the list.
                        Balance.Initialize(this);
                        Balance.CommandListType = TCommandListType.Write;
                        Balance.WriteCommandList = writeCommandList;
                        Balance.UnlockBalance();
                        break;
                    case Constant.ConnectType.TCP:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("I11");
                        txt_L2_ModelNumber.Text = TcpBalance.RxData;
                        TcpBalance.SentCommand("I4");
                        txt_L2_SerialNumber.Text = TcpBalance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L2_SerialNumber.Text);
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = TCommandListType.Write;
                        TcpBalance.WriteCommandList = writeCommandList;
                        TcpBalance.UnlockBalance();
                        break;
                }
                DisplayWaittingBar(1);
                // The write bar has one step per command.
                ResetWaittingBar(writeCommandList.Count);
                btn_L2_Import.BackColor = SystemColors.Control;
                btn_L2_Read.BackColor = SystemColors.Control;
                btn_L2_Import.UseVisualStyleBackColor = true;
                btn_L2_Read.UseVisualStyleBackColor = true;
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
        /// Keeps the number before the edit for the swap in Library2CellEndEdit; the APW and tare
        /// cells lose their unit suffix so that a bare number is edited.
        /// </summary>
        private void Library2CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // The cell's current text; columns other than 0, 3 and 4 are written back unchanged at
            // the end.
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            double number = 0;
            switch (e.ColumnIndex)
            {
                // The number is parsed only to keep it; the cell text, such as "00012", is left as
                // it is. Text that does not parse counts as 1.
                case 0:
                    try
                    {
                        number = Convert.ToDouble(value);
                    }
                    catch
                    {
                        number = 1;
                    }
                    // Library2CellEndEdit reads m_dbLastNo to give the old number to the row whose
                    // number is taken.
                    m_dbLastNo = number;
                    break;
                case 3:
                case 4:
                    // An empty APW or tare stays empty, so leaving it unedited keeps it blank.
                    if (!string.IsNullOrEmpty(value))
                    {
                        try
                        {
                            // The unit suffix is removed before parsing. "12.50 g" becomes 12.5,
                            // and the editor shows "12.5" through the decimal conversion. Text
                            // that does not parse shows as "0".
                            number = Convert.ToDouble(value.Replace(" g", "").Replace(" PCS", "").Replace(" %", ""));
                        }
                        catch
                        {
                            number = 0;
                        }
                        value = Convert.ToString(Convert.ToDecimal(number));
                    }
                    break;
            }
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        /// <summary>
        /// Columns: 0 No., 1 PN, 2 name, 3 APW, 4 tare, 5 reference size (hidden). The number is
        /// kept in 1..row count and swapped with the row that held it; an APW of 0 or less and a
        /// negative tare are blank (999999), and a changed APW sets the reference size to 0, as on
        /// the Library 3 page.
        /// </summary>
        private void Library2CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            string value = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // 999999 is the blank marker, used when the entry is not accepted.
            double number = 999999;
            switch (e.ColumnIndex)
            {
                case 0:
                    long no;
                    try
                    {
                        // The number is clamped to 1 up to the row count. With 2000 rows, "0"
                        // becomes 1 and "99999" becomes 2000; text that does not parse becomes 1.
                        no = Math.Min(Math.Max(Convert.ToInt64(value), 1), dgv_L2_Library.Rows.Count);
                    }
                    catch
                    {
                        no = 1;
                    }
                    // The clamped number is padded, so 7 becomes "00007".
                    value = Convert.ToString(no).PadLeft(5, '0');
                    // m_dbLastNo is the number kept by Library2CellBeginEdit. If the number did
                    // not change, no other row is touched.
                    if (no != m_dbLastNo)
                    {
                        // The first other row already holding the new number takes the old one.
                        // Editing row A from 3 to 7 turns row B's "00007" into "00003", so numbers
                        // stay unique.
                        for (int i = 0; i < dgv_L2_Library.Rows.Count; i++)
                        {
                            if (i != e.RowIndex && no == Convert.ToInt64(dgv_L2_Library.Rows[i].Cells[0].Value))
                            {
                                dgv_L2_Library.Rows[i].Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(5, '0');
                                break;
                            }
                        }
                    }
                    break;
                case 3:
                case 4:
                    // An empty entry is left empty and skips the parse.
                    if (string.IsNullOrEmpty(value))
                    {
                        break;
                    }
                    try
                    {
                        number = Convert.ToDouble(value);
                        // An APW of 0 or less, or any negative tare, is not accepted and becomes
                        // blank. A tare of 0 is kept.
                        if ((e.ColumnIndex == 3 && number <= 0) || number < 0)
                        {
                            number = 999999;
                        }
                    }
                    catch
                    {
                        // Text that does not parse blanks the APW but sets the tare to 0, which is
                        // shown as a formatted 0 with " g".
                        number = e.ColumnIndex == 3 ? 999999 : 0;
                    }
                    // Accepted values are formatted with m_iAccuracy and given the " g" suffix
                    // that Library2CellBeginEdit strips.
                    value = (number == 999999) ? string.Empty : Calculate.FormatData(Convert.ToDecimal(number), m_iAccuracy) + " g";
                    break;
            }
            // The comparison is with the text the editor left in the cell, before the formatted
            // value replaces it on the next line. If they differ, the reference size is reset to
            // 0.
            if (e.ColumnIndex == 3 && !value.Equals(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
            {
                dgv.Rows[e.RowIndex].Cells[5].Value = 0;
            }
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value;
        }

        /// <summary>
        /// A click on the column 0 header (row index -1) sorts numbers descending. Because every
        /// number is padded to five digits, the text order matches the numeric order.
        /// </summary>
        private void Library2CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                dgv_L2_Library.Sort(dgv_L2_Library.Columns[0], ListSortDirection.Descending);
            }
        }

        /// <summary>
        /// A right-click on a data row stores page 2 and the row in the shared m_iCurrentLibraryID
        /// and m_iCurrentLibraryRow fields. It then selects the clicked cell, sets tsmi_Clear's
        /// text and opens cms_Library at the cursor. Header rows (index -1) are ignored.
        /// </summary>
        private void Library2CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                m_iCurrentLibraryID = 2;
                m_iCurrentLibraryRow = e.RowIndex;
                dgv_L2_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
                tsmi_Clear.Text = UserMessage.E03001;
                cms_Library.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// Shows the list (WeighingNum blank rows when it is empty); 999999 and an APW of 0 or less
        /// are blank.
        /// </summary>
        public void LibraryList2P2Screen(List<LibraryVO> libraryList)
        {
            // A call from another thread is passed to the UI thread with Invoke, which waits while
            // the method runs again there.
            if (InvokeRequired)
            {
                Invoke(new LibraryList2P2ScreenDelegate(LibraryList2P2Screen), libraryList);
                return;
            }
            dgv_L2_Library.Rows.Clear();
            // A null or empty list becomes WeighingNum empty records numbered from 1, so the grid
            // is never left without rows.
            if (libraryList == null || libraryList.Count == 0)
            {
                libraryList = new List<LibraryVO>();
                for (int id = 1; id <= Constant.LibraryNum.WeighingNum; id++)
                {
                    LibraryVO emptyVo = new LibraryVO();
                    emptyVo.IsEmpty = true;
                    emptyVo.Id = id;
                    libraryList.Add(emptyVo);
                }
            }
            foreach (LibraryVO vo in libraryList)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dgv_L2_Library);
                row.Cells[0].Value = Convert.ToString(vo.Id).PadLeft(5, '0');
                row.Cells[1].Value = vo.IsEmpty ? string.Empty : vo.Pn;
                row.Cells[2].Value = vo.IsEmpty ? string.Empty : vo.Name;
                // The APW is blank for an empty record, a value of 0 or less, or 999999. The tare
                // below is blank only for an empty record or 999999, so a tare of 0 is shown.
                row.Cells[3].Value = (vo.IsEmpty || vo.Apw <= 0 || vo.Apw == 999999) ? string.Empty : Calculate.FormatData(Convert.ToDecimal(vo.Apw), m_iAccuracy) + " g";
                row.Cells[4].Value = (vo.IsEmpty || vo.TareWt == 999999) ? string.Empty : Calculate.FormatData(Convert.ToDecimal(vo.TareWt), m_iAccuracy) + " g";
                // The hidden reference size is 0 for empty records.
                row.Cells[5].Value = vo.IsEmpty ? 0 : vo.refSize;
                dgv_L2_Library.Rows.Add(row);
            }
            // Sorting by the padded number puts the rows in ID order, whatever the order of the
            // list.
            dgv_L2_Library.Sort(dgv_L2_Library.Columns[0], ListSortDirection.Ascending);
        }

        /// <summary>
        /// The filled rows (PN, name, APW or tare set) as records; blank values are 999999.
        /// </summary>
        private List<LibraryVO> P2Screen2LibraryList(int mode)
        {
            List<LibraryVO> libraryList = new List<LibraryVO>();
            foreach (DataGridViewRow row in dgv_L2_Library.Rows)
            {
                // A row counts as filled when PN, name, APW or tare has text. A reference size
                // alone does not make a row a record.
                if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value)) || !string.IsNullOrEmpty(Convert.ToString(row.Cells[2].Value))
                    || !string.IsNullOrEmpty(Convert.ToString(row.Cells[3].Value)) || !string.IsNullOrEmpty(Convert.ToString(row.Cells[4].Value)))
                {
                    LibraryVO vo = new LibraryVO();
                    vo.Mode = mode;
                    // The padded number parses as an integer, so "00012" becomes 12.
                    vo.Id = Convert.ToInt32(row.Cells[0].Value);
                    vo.Pn = Convert.ToString(row.Cells[1].Value);
                    vo.Name = Convert.ToString(row.Cells[2].Value);
                    // The APW and tare cells still carry the " g" suffix here; GetDoubleValueEx
                    // turns that text into the stored value.
                    vo.Apw = Calculate.GetDoubleValueEx(Convert.ToString(row.Cells[3].Value));
                    vo.TareWt = Calculate.GetDoubleValueEx(Convert.ToString(row.Cells[4].Value));
                    vo.refSize = Convert.ToInt32(row.Cells[5].Value);
                    // Every record returned is marked not empty, so P2Screen2DataTable writes each
                    // record it gets from this list.
                    vo.IsEmpty = false;
                    libraryList.Add(vo);
                }
            }
            return libraryList;
        }

        /// <summary>
        /// For Excel: the visible columns, one row per filled record, 999999 as a blank cell.
        /// </summary>
        private DataTable P2Screen2DataTable(DataGridView dgv, List<LibraryVO> libraryList)
        {
            DataTable dt = new DataTable();
            // One column is added for each visible grid column, with its header text. The hidden
            // reference size column is left out, and the indexes 0 to 4 below follow the visible
            // columns in order.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible)
                {
                    dt.Columns.Add(new DataColumn(dgv.Columns[i].HeaderText));
                }
            }
            foreach (LibraryVO vo in libraryList)
            {
                // Empty records are skipped, so the sheet holds only filled rows.
                if (!vo.IsEmpty)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = vo.Id;
                    dr[1] = vo.Pn;
                    dr[2] = vo.Name;
                    // Numbers are written raw, without m_iAccuracy formatting or the " g" suffix;
                    // the 999999 marker becomes an empty cell.
                    dr[3] = (vo.Apw == 999999) ? "" : Convert.ToString(vo.Apw);
                    dr[4] = (vo.TareWt == 999999) ? "" : Convert.ToString(vo.TareWt);
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }
}
