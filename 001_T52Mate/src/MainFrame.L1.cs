/*
 * Handlers for the Library 1 page's grid and buttons on MainFrame. Import loads a folder
 * (LibraryFile) or an .xlsx file (ExcelFile2) with mode 1, passes it through LibraryImportFrame
 * and shows the accepted list with LibraryList2P1Screen. Export turns the grid into records with
 * P1Screen2LibraryList and checks them with CheckLibrary3 before any file is written. Read and
 * Write lock the form and send I11 and I4 one at a time for the model and serial number. They then
 * give a command list to Balance (Com or Usb) or TcpBalance (TCP) and start it with UnlockBalance,
 * with the waiting bar sized to the work. The chosen path is saved under WEIGHINGLIB_FILE.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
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
    /// Library 1 (weighing) page: the buttons and the scroll handler, as the Library 3 and 4 pages
    /// do them. The library is written without the administrator check, as Library 4 is.
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Adds blank rows up to Constant.LibraryNum.MaxLibNum when the last row is scrolled into view.
        /// </summary>
        private void Library1Scroll(object sender, ScrollEventArgs e)
        {
            // Only vertical scrolling can grow the grid; horizontal scroll events fall through.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // NewValue is the first displayed row index, so adding the number of fully shown
                // rows gives the index just past the last visible row. With 1000 rows and 20
                // visible, NewValue 980 gives 1000, which equals Rows.Count, so a block is added.
                int iNo = e.NewValue + dgv_L_Library.DisplayedRowCount(false);
                if (iNo == dgv_L_Library.Rows.Count)
                {
                    // Rows are added only in whole blocks of 1000. With 1000 rows, the block is
                    // added only if 2000 does not exceed MaxLibNum; otherwise the grid stays as it
                    // is.
                    if (iNo + 1000 > Constant.LibraryNum.MaxLibNum)
                    {
                        return;
                    }
                    // The scroll bar is off while the block is added and is turned back on after
                    // the loop.
                    dgv_L_Library.ScrollBars = ScrollBars.None;
                    for (int i = 1; i <= 1000; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        row.CreateCells(dgv_L_Library);
                        // Numbers continue from the current count, so iNo 1000 gives "01001" to
                        // "02000". Padding to five digits keeps the text sort of column 0 in
                        // numeric order.
                        row.Cells[0].Value = Convert.ToString(iNo + i).PadLeft(5, '0');
                        row.Cells[1].Value = string.Empty;
                        row.Cells[2].Value = string.Empty;
                        row.Cells[3].Value = string.Empty;
                        dgv_L_Library.Rows.Add(row);
                    }
                    dgv_L_Library.ScrollBars = ScrollBars.Vertical;
                    // The first new row, at index iNo, becomes the selection and the current cell,
                    // so the view moves to it.
                    dgv_L_Library.Rows[iNo].Selected = true;
                    dgv_L_Library.CurrentCell = dgv_L_Library.Rows[iNo].Cells[0];
                }
            }
        }

        /// <summary>
        /// Imports a library folder, or an .xlsx file when chk_L_Excel is checked, through
        /// LibraryImportFrame.
        /// </summary>
        private void btn_L_Import_Click(object sender, EventArgs e)
        {
            try
            {
                LibraryImportFrame importFrame = null;
                if (chk_L_Excel.Checked)
                {
                    OpenFileDialog of = new OpenFileDialog();
                    string strPath = txt_L_LibraryFile.Text.Trim();
                    // A folder is preset only when the box holds a path with a backslash; an empty
                    // box or a bare name leaves the dialog's default folder.
                    if (!string.IsNullOrEmpty(strPath) && strPath.Contains("\\"))
                    {
                        FileInfo fileInfo = new FileInfo(strPath);
                        of.InitialDirectory = fileInfo.DirectoryName;
                    }
                    of.Title = UserMessage.B02002;
                    of.Filter = UserMessage.B02005 + "(*.xlsx)|*.xlsx";
                    if (of.ShowDialog(this) == DialogResult.OK)
                    {
                        txt_L_LibraryFile.Text = of.FileName;
                        strPath = txt_L_LibraryFile.Text.Trim();
                        // These checks run after the path is put in the box. A UserException from
                        // them ends in the catch below, which logs it and shows its message.
                        CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                        CheckUtil.IsFileMatched(strPath, ".xlsx");
                        // The path is saved to the ini file before the workbook is read, so it is
                        // kept even if loading fails.
                        IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.WEIGHINGLIB_FILE, strPath);

                        ExcelFile2.Initialize(strPath, this);
                        ExcelFile2.GetData(1);
                        // The last argument is 2 on this .xlsx path and 1 on the folder path
                        // below; the first is the library number.
                        importFrame = new LibraryImportFrame(1, m_dCapacity, 2);
                    }
                }
                else
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    string strPath = txt_L_LibraryFile.Text.Trim();
                    if (Directory.Exists(strPath))
                    {
                        fbd.SelectedPath = strPath;
                    }
                    fbd.Description = UserMessage.B02002;
                    if (fbd.ShowDialog(this) == DialogResult.OK)
                    {
                        txt_L_LibraryFile.Text = fbd.SelectedPath;
                        strPath = txt_L_LibraryFile.Text.Trim();
                        CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                        IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.WEIGHINGLIB_FILE, strPath);

                        LibraryFile.Initialize(strPath);
                        LibraryFile.GetData(1);
                        importFrame = new LibraryImportFrame(1, m_dCapacity, 1);
                    }
                }

                // importFrame stays null when the file or folder dialog is cancelled, so nothing
                // is shown. The grid is replaced only when the import frame returns OK.
                if (importFrame != null && importFrame.ShowDialog(this) == DialogResult.OK)
                {
                    LibraryList2P1Screen(importFrame.LibraryList);
                    btn_L_Import.BackColor = SystemColors.Control;
                    btn_L_Read.BackColor = SystemColors.Control;
                    btn_L_Import.UseVisualStyleBackColor = true;
                    btn_L_Read.UseVisualStyleBackColor = true;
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
        /// Exports the page to a library folder, or to an .xlsx file when chk_L_Excel is checked.
        /// </summary>
        private void btn_L_Export_Click(object sender, EventArgs e)
        {
            try
            {
                if (chk_L_Excel.Checked)
                {
                    SaveFileDialog sf = new SaveFileDialog();
                    string strPath = txt_L_LibraryFile.Text.Trim();
                    if (!string.IsNullOrEmpty(strPath) && strPath.Contains("\\"))
                    {
                        FileInfo fileInfo = new FileInfo(strPath);
                        sf.InitialDirectory = fileInfo.DirectoryName;
                    }
                    sf.Title = UserMessage.B02002;
                    sf.Filter = UserMessage.B02005 + "(*.xlsx)|*.xlsx";
                    // Cancelling the dialog returns before any check or save, with no message.
                    if (sf.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    txt_L_LibraryFile.Text = sf.FileName;
                    strPath = txt_L_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                    CheckUtil.IsFileMatched(strPath, ".xlsx");
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.WEIGHINGLIB_FILE, strPath);

                    // The records are built and checked before the workbook is opened, so a check
                    // failure leaves the file untouched.
                    List<LibraryVO> libraryList = P1Screen2LibraryList(1);
                    CheckLibrary3(libraryList);
                    ExcelFile2.Initialize(strPath, this);
                    ExcelFile2.OpenFile();
                    // The table holds only the visible columns and the filled records. I00202 and
                    // the two 1 arguments go unchanged to ExcelFile2.Write.
                    ExcelFile2.Write(P1Screen2DataTable(dgv_L_Library, libraryList), UserMessage.I00202, 1, 1);
                    ExcelFile2.CloseFile();
                }
                else
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    string strPath = txt_L_LibraryFile.Text.Trim();
                    if (Directory.Exists(strPath))
                    {
                        fbd.SelectedPath = strPath;
                    }
                    fbd.Description = UserMessage.B02002;
                    if (fbd.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    txt_L_LibraryFile.Text = fbd.SelectedPath;
                    strPath = txt_L_LibraryFile.Text.Trim();
                    CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
                    IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.WEIGHINGLIB_FILE, strPath);
                    LibraryFile.Initialize(strPath);

                    List<LibraryVO> libraryList = P1Screen2LibraryList(1);
                    CheckLibrary3(libraryList);
                    LibraryFile.SetData(libraryList, 1);
                }
                // This message is reached only when either branch has finished without an
                // exception.
                MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
                btn_L_Import.BackColor = SystemColors.Control;
                btn_L_Read.BackColor = SystemColors.Control;
                btn_L_Import.UseVisualStyleBackColor = true;
                btn_L_Read.UseVisualStyleBackColor = true;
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
        /// Reads library 1 from the balance: model, serial number and "RDIdx 1", then one RDLib
        /// command per record (ReadType 1 ends in LibraryList2P1Screen).
        /// </summary>
        private void btn_L_Read_Click(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened before the connection type is checked below.
                OpenConnection();

                LIBRARY_tIndexInfo structData = new LIBRARY_tIndexInfo();
                byte[] inRxByte = null;
                // A connection type other than Com, Usb or TCP leaves inRxByte null, so the method
                // returns below without locking the form.
                switch (Connection.ConnectType)
                {
                    case Constant.ConnectType.Com:
                    case Constant.ConnectType.Usb:
                        CheckUtil.IsBalanceConnect();
                        // From this point the form is locked; a UserException or other exception
                        // unlocks it in the catch blocks.
                        Lock();
                        Balance.SentCommand("I11");
                        txt_L_ModelNumber.Text = Balance.RxData;
                        Balance.SentCommand("I4");
                        txt_L_SerialNumber.Text = Balance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L_SerialNumber.Text);
                        Balance.SentCommand("RDIdx 1");
                        inRxByte = Balance.RxByte;
                        break;
                    case Constant.ConnectType.TCP:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("I11");
                        txt_L_ModelNumber.Text = TcpBalance.RxData;
                        TcpBalance.SentCommand("I4");
                        txt_L_SerialNumber.Text = TcpBalance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L_SerialNumber.Text);
                        TcpBalance.SentCommand("RDIdx 1");
                        inRxByte = TcpBalance.RxByte;
                        break;
                }
                // With no reply bytes, the method returns here.
                if (inRxByte == null)
                {
                    return;
                }
                // The index struct starts after the first 8 bytes of the reply and is as long as
                // its marshalled size. A shorter reply makes Array.Copy throw, which the general
                // catch reports before unlocking.
                int count = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
                byte[] data = new byte[count];
                Array.Copy(inRxByte, 8, data, 0, count);
                structData = (LIBRARY_tIndexInfo)Calculate.BytesToStruct(data, typeof(LIBRARY_tIndexInfo));
                // One read command is built from totalNum, the record count the balance reported.
                List<string> readCommandList = T52MenuUtil.GetLibraryReadCommandList(structData.totalNum);
                // The else branch covers both Com and Usb.
                if (Connection.ConnectType == Constant.ConnectType.TCP)
                {
                    // Initialize runs first and UnlockBalance runs last. Between them the command
                    // list, ReadType 1 and AdminCheck false are set.
                    TcpBalance.Initialize(this);
                    TcpBalance.CommandListType = TCommandListType.Read;
                    TcpBalance.ReadCommandList = readCommandList;
                    TcpBalance.ReadType = 1;
                    TcpBalance.AdminCheck = false;
                    TcpBalance.UnlockBalance();
                }
                else
                {
                    Balance.Initialize(this);
                    Balance.CommandListType = TCommandListType.Read;
                    Balance.ReadCommandList = readCommandList;
                    Balance.ReadType = 1;
                    Balance.AdminCheck = false;
                    Balance.UnlockBalance();
                }
                // Mode 0 of the waiting bar is used for reading, with one step per record; Write
                // uses mode 1 and the command count.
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
        /// Writes the page to the balance: "DE 1", then one WRLib command per filled row.
        /// </summary>
        private void btn_L_Write_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();
                // The grid is read and checked before the connection type is known, so both
                // transports send the same command list.
                List<LibraryVO> libraryList = P1Screen2LibraryList(1);
                CheckLibrary3(libraryList);
                List<byte[]> writeCommandList = T52MenuUtil.GetLibraryWriteCommandList(1, libraryList);
                switch (Connection.ConnectType)
                {
                    case Constant.ConnectType.Com:
                    case Constant.ConnectType.Usb:
                        CheckUtil.IsBalanceConnect();
                        Lock();
                        Balance.SentCommand("I11");
                        txt_L_ModelNumber.Text = Balance.RxData;
                        Balance.SentCommand("I4");
                        txt_L_SerialNumber.Text = Balance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L_SerialNumber.Text);
                        // The I11 and I4 replies come first. Initialize and the list setup follow,
                        // and UnlockBalance starts sending.
                        Balance.Initialize(this);
                        Balance.CommandListType = TCommandListType.Write;
                        Balance.WriteCommandList = writeCommandList;
                        Balance.UnlockBalance();
                        break;
                    case Constant.ConnectType.TCP:
                        CheckUtil.IsTcpBalanceConnect();
                        Lock();
                        TcpBalance.SentCommand("I11");
                        txt_L_ModelNumber.Text = TcpBalance.RxData;
                        TcpBalance.SentCommand("I4");
                        txt_L_SerialNumber.Text = TcpBalance.RxData;
                        CheckUtil.IsSerialNumberEmpty(txt_L_SerialNumber.Text);
                        TcpBalance.Initialize(this);
                        TcpBalance.CommandListType = TCommandListType.Write;
                        TcpBalance.WriteCommandList = writeCommandList;
                        TcpBalance.UnlockBalance();
                        break;
                }
                DisplayWaittingBar(1);
                // The bar has one step per command in the list.
                ResetWaittingBar(writeCommandList.Count);
                btn_L_Import.BackColor = SystemColors.Control;
                btn_L_Read.BackColor = SystemColors.Control;
                btn_L_Import.UseVisualStyleBackColor = true;
                btn_L_Read.UseVisualStyleBackColor = true;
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
    }
}
