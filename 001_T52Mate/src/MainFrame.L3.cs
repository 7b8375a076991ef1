/*
 * Drives the third library table on the main form, a grid whose rows hold an ID, PN, name, APW,
 * under and over limits, tare weight and, in column 7, a size value. Edit handlers strip unit
 * suffixes when editing starts and re-check and re-format on commit, sharing m_dbLastNo between
 * them and using 999999 as the blank marker that the list conversions also use. Grid rows become
 * LibraryVO lists, are checked by CheckLibrary3, then written to an Excel file or library folder,
 * or sent to a serial, USB or TCP balance as a command list. Imports refill the grid through
 * LibraryList2P3Screen, and scrolling to the bottom grows the grid 1000 rows at a time.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using T52Mate.Entities;
using T52Mate.Files;
using T52Mate.Utils;
using T52Mate.Constants;
using T52Mate.UserMessages;
using TD52Mate.Files;
using AlneBex.Files;

namespace T52Mate
{
	public partial class MainFrame : Form
	{

		#region 事件處理

		#region Library3==============================================================================================================

		/// <summary>
		/// 庫表儲存-3號內容編輯完畢後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Library3CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Runs when a cell edit commits: the typed text is checked for its column, normalised
			// or blanked, and written back at the end, with 999999 standing for no valid value.
			DataGridView dgv = (DataGridView)sender;
			string strLibraryValue = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

			double dNo = 999999;
			long lNo = 0;
			if (string.IsNullOrEmpty(strLibraryValue))
			{
				dNo = 999999;
			}
			switch (e.ColumnIndex)
			{
				case 0:
					{
						try
						{
							// The ID is clamped to 1 through the row count, and text that is not a
							// whole number becomes 1. For example, 0 gives 00001 and 5000 in a
							// 1000-row grid gives 01000.
							lNo = Convert.ToInt64(strLibraryValue);

							//小於1
							if (lNo < 1)
							{
								lNo = 1;
							}
							if (lNo > dgv_L3_Library.Rows.Count)
							{
								lNo = dgv_L3_Library.Rows.Count;
							}
						}
						catch
						{
							lNo = 1;
						}
						strLibraryValue = Convert.ToString(lNo).PadLeft(5, '0');
						// m_dbLastNo is the ID this cell held when editing began. If the ID
						// changed, the first other row already holding the new ID takes the old
						// one, so IDs stay unique: changing 00003 to 7 turns the row showing 00007
						// into 00003.
						if (lNo != m_dbLastNo)
						{
							LibraryVO vo2 = new LibraryVO();
							DataGridViewRow dr2 = null;
							for (int i = 0; i < dgv_L3_Library.Rows.Count; i++)
							{
								dr2 = dgv_L3_Library.Rows[i];
								// The edited row is skipped because its cell already holds the new
								// number and would match itself.
								if (i == e.RowIndex)
								{
									continue;
								}
								if (lNo == Convert.ToInt64(dr2.Cells[0].Value))
								{
									dr2.Cells[0].Value = Convert.ToString(m_dbLastNo).PadLeft(5, '0');
									break;
								}
							}
						}
						break;
					}
				// PN and name are passed through as typed.
				case 1:
					{
						//文字範圍無從限制
						strLibraryValue = Convert.ToString(strLibraryValue);
						break;
					}
				case 2:
					{
						//文字範圍無從限制
						strLibraryValue = Convert.ToString(strLibraryValue);
						break;
					}
				case 3:
					{
						// APW, column 3. Empty text leaves the cell blank and skips the limit
						// reformatting below.
						if (string.IsNullOrEmpty(strLibraryValue))
						{
							strLibraryValue = string.Empty;
							break;
						}
						try
						{
							// Zero, negative and unparseable input all count as no APW.
							dNo = Convert.ToDouble(strLibraryValue);
							if (dNo <= 0)
							{
								dNo = 999999;
							}
						}
						catch
						{
							dNo = 999999;
						}
						strLibraryValue = Calculate.FormatData(Convert.ToDecimal(dNo), m_iAccuracy) + " g";
						// Whether a valid APW exists decides the unit of the limits in the same
						// row. With an APW, under and over are redrawn with 0 decimals and " PCS".
						// Without one, they are redrawn with m_iAccuracy decimals and " g". Their
						// numbers are read back through GetDoubleValue, so only the decimals and
						// suffix change.
						if (dNo == 999999)
						{
							dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value))), m_iAccuracy) + " g";
							dgv.Rows[e.RowIndex].Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[5].Value))), m_iAccuracy) + " g";
						}
						else
						{
							dgv.Rows[e.RowIndex].Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value))), 0) + " PCS";
							dgv.Rows[e.RowIndex].Cells[5].Value = Calculate.FormatData(Convert.ToDecimal(Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[5].Value))), 0) + " PCS";
						}

						// An invalid APW blanks both the committed text and the cell. With the
						// cell already cleared, the change check after the switch sees equal text
						// and leaves column 7 alone.
						if (dNo == 999999)
						{
							strLibraryValue = string.Empty;
							dgv.Rows[e.RowIndex].Cells[3].Value = string.Empty;
						}
						break;
					}
				case 4:
					{
						// Under limit, column 4. Unlike the APW, a negative value is allowed here;
						// only unparseable text becomes the blank marker.
						if (string.IsNullOrEmpty(strLibraryValue))
						{
							strLibraryValue = string.Empty;
							break;
						}
						try
						{
							dNo = Convert.ToDouble(strLibraryValue);
						}
						catch
						{
							dNo = 999999;
						}

						// dUpper is read from column 3, the APW, and only chooses the unit suffix.
						// dOver comes from column 5.
						double dUpper = 999999;
						try
						{
							if (!string.IsNullOrEmpty(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value)))
							{
								dUpper = Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value));
							}
						}
						catch
						{
							dUpper = 999999;
						}

						double dOver = 999999;
						try
						{
							string strUpper = Convert.ToString(dgv.Rows[e.RowIndex].Cells[5].Value);
							if (string.IsNullOrEmpty(strUpper))
							{
								dOver = 999999;
							}
							else
							{
								dOver = Calculate.GetDoubleValue(strUpper);
							}
						}
						catch
						{
							dOver = 999999;
						}

						// The under limit is rejected when it exceeds the over limit. When both
						// are negative the magnitudes are compared instead: under -5 with over -3
						// is rejected (5 > 3), while under -3 with over -5 is kept. With mixed
						// signs the plain comparison applies, so under -2 with over 5 passes.
						// Nothing is compared when either side is blank.
						if (dNo != 999999 && dOver != 999999)
						{
							//如果數值都帶有正負
							if (dNo < 0 && dOver < 0)
							{
								if (Math.Abs(dNo) > Math.Abs(dOver))
								{
									dNo = 999999;
								}
							}
							else if (dNo > dOver)
							{
								dNo = 999999;
							}
						}

						// With no APW the limit is a gram value with m_iAccuracy decimals; with an
						// APW it is a piece count with 0 decimals.
						if (dUpper == 999999)
						{
							strLibraryValue = Calculate.FormatData(Convert.ToDecimal(dNo), m_iAccuracy) + " g";
						}
						else
						{
							strLibraryValue = Calculate.FormatData(Convert.ToDecimal(dNo), 0) + " PCS";
						}
						// A rejected under limit clears both this cell and the over limit in
						// column 5.
						if (dNo == 999999)
						{
							strLibraryValue = string.Empty;
							dgv.Rows[e.RowIndex].Cells[5].Value = string.Empty;
						}
						break;
					}
				case 5:
					{
						// Over limit, column 5. It mirrors the under-limit case, using column 4 as
						// the bound.
						if (string.IsNullOrEmpty(strLibraryValue))
						{
							strLibraryValue = string.Empty;
							break;
						}

						try
						{
							dNo = Convert.ToDouble(strLibraryValue);
						}
						catch
						{
							dNo = 999999;
						}

						double dUpper = 999999;
						try
						{
							if (!string.IsNullOrEmpty(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value)))
							{
								dUpper = Calculate.GetDoubleValue(Convert.ToString(dgv.Rows[e.RowIndex].Cells[3].Value));
							}
						}
						catch
						{
							dUpper = 999999;
						}

						double dUnder = 999999;
						try
						{
							string strUnder = Convert.ToString(dgv.Rows[e.RowIndex].Cells[4].Value);
							if (string.IsNullOrEmpty(strUnder))
							{
								dUnder = 999999;
							}
							else
							{
								dUnder = Calculate.GetDoubleValue(strUnder);
							}
						}
						catch
						{
							dUnder = 999999;
						}

						// Rejected when below the under limit. For two negatives it is rejected
						// when its magnitude is smaller, so over -3 against under -5 fails (3 <
						// 5). Only this cell is cleared; column 4 keeps its value.
						if (dNo != 999999 && dUnder != 999999)
						{
							//如果數值都帶有正負
							if (dNo < 0 && dUnder < 0)
							{
								if (Math.Abs(dNo) < Math.Abs(dUnder))
								{
									dNo = 999999;
								}
							}
							else if (dNo < dUnder)
							{
								dNo = 999999;
							}
						}

						if (dUpper == 999999)
						{
							strLibraryValue = Calculate.FormatData(Convert.ToDecimal(dNo), m_iAccuracy) + " g";
						}
						else
						{
							strLibraryValue = Calculate.FormatData(Convert.ToDecimal(dNo), 0) + " PCS";
						}

						if (dNo == 999999)
						{
							strLibraryValue = string.Empty;
						}
						break;
					}
				case 6:
					{
						// Tare weight, column 6, always shown in grams.
						if (string.IsNullOrEmpty(strLibraryValue))
						{
							strLibraryValue = string.Empty;
							break;
						}
						try
						{
							dNo = Convert.ToDouble(strLibraryValue);
							// A negative tare becomes blank, but unparseable text falls to 0 and
							// is shown as a zero weight rather than blank.
							if (dNo < 0)
							{
								dNo = 999999;
							}
						}
						catch
						{
							dNo = 0;
						}
						strLibraryValue = Calculate.FormatData(Convert.ToDecimal(dNo), m_iAccuracy) + " g";
						if (dNo == 999999)
						{
							strLibraryValue = string.Empty;
						}
						break;
					}
			}

			//如果有修改標準PCS，那就將狀態改為0
			if (e.ColumnIndex == 3)
			{
				// The formatted APW always ends in " g", which a parseable typed number cannot, so
				// any accepted APW edit counts as a change and resets column 7.
				// LibraryList2P3Screen fills column 7 from refSize. Equals takes the cell value as
				// an object here, so a null cell never matches.
				if (!strLibraryValue.Equals(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
				{
					dgv.Rows[e.RowIndex].Cells[7].Value = 0;
				}
			}
			// Writing back last lets the checks above still see the raw typed content. It also
			// replaces the typed text with the normalised form.
			dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = strLibraryValue;
		}

		/// <summary>
		/// 不用判斷單元編輯狀態
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Library3CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Clicking the ID column header (row -1) re-sorts by ID in descending order. Because
			// IDs are zero-padded, text order matches numeric order. LibraryList2P3Screen sorts
			// ascending again on its next fill.
			if (e.RowIndex == -1 && e.ColumnIndex == 0)
			{
				//L3_No 排序
				dgv_L3_Library.Sort(dgv_L3_Library.Columns[0], ListSortDirection.Descending);
				return;
			}
		}
		/// <summary>
		/// 滑鼠動作-右鍵
		/// 顯示右鍵選單
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Library3CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Acts only on a right-click over a data row; header rows, with index below 0, are
			// ignored. The table number 3 and the row index go into shared fields used with
			// cms_Library. The clicked cell is selected before the menu opens at the cursor.
			if (e.Button == MouseButtons.Right)
			{
				if (e.RowIndex < 0)
				{
					return;
				}
				m_iCurrentLibraryID = 3;
				m_iCurrentLibraryRow = e.RowIndex;
				dgv_L3_Library.Rows[m_iCurrentLibraryRow].Cells[e.ColumnIndex].Selected = true;
				tsmi_Clear.Text = UserMessage.E03001;
				cms_Library.Show(MousePosition.X, MousePosition.Y);
			}
		}
		/// <summary>
		/// 庫表儲存-3號內容滾動修改顯示行數
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Library3Scroll(object sender, ScrollEventArgs e)
		{
			if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
			{
				// iNo is the index just past the last fully shown row, so it equals Rows.Count
				// once the view reaches the bottom. For example, with 1000 rows, first shown row
				// 980 and 20 rows shown, iNo is 1000 and rows 01001 to 02000 are added.
				int iNo = e.NewValue + dgv_L3_Library.DisplayedRowCount(false);
				if (iNo == dgv_L3_Library.Rows.Count)
				{
					int iMaxRows = 0;
					// Rows are added 1000 at a time only while the total stays within
					// Constant.LibraryNum.MaxLibNum. If fewer than 1000 would remain, the handler
					// returns without adding any.
					if (iNo + 1000 <= Constant.LibraryNum.MaxLibNum)
					{
						iMaxRows = 1000;
					}
					else
					{
						iMaxRows = Constant.LibraryNum.MaxLibNum - iNo;
						return;
					}

					if (iMaxRows > 0)
					{
						// The scroll bar is hidden during the bulk add and restored after it. Each
						// new row gets blank cells and 0 in column 7, like the empty rows built by
						// LibraryList2P3Screen.
						dgv_L3_Library.ScrollBars = ScrollBars.None;
						for (int i = 1; i <= iMaxRows; i++)
						{
							DataGridViewRow row = new DataGridViewRow();
							row.CreateCells(dgv_L3_Library);
							row.Cells[0].Value = Convert.ToString(iNo + i).PadLeft(5, '0');
							row.Cells[1].Value = string.Empty;
							row.Cells[2].Value = string.Empty;
							row.Cells[3].Value = string.Empty;
							row.Cells[4].Value = string.Empty;
							row.Cells[5].Value = string.Empty;
							row.Cells[6].Value = string.Empty;
							row.Cells[7].Value = 0;
							dgv_L3_Library.Rows.Add(row);
						}
						dgv_L3_Library.ScrollBars = ScrollBars.Vertical;
						// Making the first new row, index iNo, selected and current moves the view
						// to the start of the added block.
						dgv_L3_Library.Rows[iNo].Selected = true;
						dgv_L3_Library.CurrentCell = dgv_L3_Library.Rows[iNo].Cells[0];
					}
				}
			}
		}
		#endregion

		#endregion
		#region 自定義方法

		#region Library===============================================================================================================
		/// <summary>
		/// 匯入匯出-按鈕事件-Library3
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_L3_Import_Click(object sender, EventArgs e)
		{
			// Both paths create a LibraryImportFrame only after the user confirms a dialog, so
			// cancelling leaves importFrame null and nothing changes. A ReturnException ends the
			// handler silently; any other exception is logged and shown.
			try
			{
				LibraryImportFrame importFrame = null;
				if (chk_L3_Excel.Checked)
				{
					#region Excel

					OpenFileDialog of = new OpenFileDialog();
					string strPath = txt_L3_LibraryFile.Text.Trim();
					// The file dialog opens in the folder of the current path only when that text
					// contains a backslash.
					if (!string.IsNullOrEmpty(strPath) && strPath.Contains("\\"))
					{
						FileInfo fileInfo = new FileInfo(strPath);
						of.InitialDirectory = fileInfo.DirectoryName;
					}
					of.Title = UserMessage.B02002;
					of.Filter = UserMessage.B02005 + "(*.xlsx)|*.xlsx";
					if (of.ShowDialog(this) == DialogResult.OK)
					{
						txt_L3_LibraryFile.Text = of.FileName;
						strPath = txt_L3_LibraryFile.Text.Trim();
						// After the checks, the path is stored under the File section's
						// CHECKLIB_FILE key. Table 3 data is then loaded and handed to the import
						// dialog, whose last argument is 2 for Excel and 1 for a library folder.
						CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
						CheckUtil.IsFileMatched(strPath, ".xlsx");
						IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.CHECKLIB_FILE, strPath);

						ExcelFile2.Initialize(strPath, this);
						ExcelFile2.GetData(3);
						importFrame = new LibraryImportFrame(3, m_dCapacity, 2);
					}

					#endregion
				}
				else
				{
					#region Library

					FolderBrowserDialog fbd = new FolderBrowserDialog();
					string strPath = txt_L3_LibraryFile.Text.Trim();
					if (Directory.Exists(strPath))
					{
						fbd.SelectedPath = strPath;
					}
					fbd.Description = UserMessage.B02002;
					if (fbd.ShowDialog(this) == DialogResult.OK)
					{
						txt_L3_LibraryFile.Text = fbd.SelectedPath;
						strPath = txt_L3_LibraryFile.Text.Trim();
						CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
						IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.CHECKLIB_FILE, strPath);

						LibraryFile.Initialize(strPath);
						LibraryFile.GetData(3);
						importFrame = new LibraryImportFrame(3, m_dCapacity, 1);
					}

					#endregion
				}

				if (importFrame != null)
				{
					// On OK the grid is rebuilt from the dialog's LibraryList, and the Import and
					// Read buttons go back to the default control colour.
					if (importFrame.ShowDialog(this) == DialogResult.OK)
					{
						LibraryList2P3Screen(importFrame.LibraryList);
						btn_L3_Import.BackColor = SystemColors.Control;
						btn_L3_Read.BackColor = SystemColors.Control;
						btn_L3_Import.UseVisualStyleBackColor = true;
						btn_L3_Read.UseVisualStyleBackColor = true;
					}
				}
			}
			catch (UserException ex)
			{
				LogFile.Write("Message: " + ex.Message, 1);
				MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (ReturnException rex)
			{
			}
			catch (Exception ex)
			{
				LogFile.Write("Message: " + ex.Message, 1);
				MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// 匯入匯出-按鈕事件-Library3
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_L3_Export_Click(object sender, EventArgs e)
		{
			// Checking runs before anything is written. P3Screen2LibraryList collects the filled
			// rows, and CheckLibrary3 throws on a missing or repeated entry, which the catch
			// blocks below report as an error.
			try
			{
				if (chk_L3_Excel.Checked)
				{
					#region Excel

					SaveFileDialog sf = new SaveFileDialog();
					string strPath = txt_L3_LibraryFile.Text.Trim();
					if (!string.IsNullOrEmpty(strPath) && strPath.Contains("\\"))
					{
						FileInfo fileInfo = new FileInfo(strPath);
						sf.InitialDirectory = fileInfo.DirectoryName;
					}
					sf.Title = UserMessage.B02002;
					sf.Filter = UserMessage.B02005 + "(*.xlsx)|*.xlsx";
					if (sf.ShowDialog(this) == DialogResult.OK)
					{
						txt_L3_LibraryFile.Text = sf.FileName;
						strPath = txt_L3_LibraryFile.Text.Trim();
						CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
						CheckUtil.IsFileMatched(strPath, ".xlsx");
						IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.CHECKLIB_FILE, strPath);

						LibraryFile.Initialize(strPath);
						List<LibraryVO> libraryList = P3Screen2LibraryList(3);
						CheckLibrary3(libraryList);
						//寫檔
						ExcelFile2.Initialize(strPath, this);
						// The Excel file is opened, given one table built from the visible grid
						// columns, and closed, in that order.
						ExcelFile2.OpenFile();
						ExcelFile2.Write(P3Screen2DataTable(dgv_L3_Library, libraryList), UserMessage.I00204, 1, 1);
						ExcelFile2.CloseFile();

						MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

					#endregion
				}
				else
				{
					#region Library

					FolderBrowserDialog fbd = new FolderBrowserDialog();
					string strPath = txt_L3_LibraryFile.Text.Trim();
					if (Directory.Exists(strPath))
					{
						fbd.SelectedPath = strPath;
					}
					fbd.Description = UserMessage.B02002;
					if (fbd.ShowDialog(this) == DialogResult.OK)
					{
						txt_L3_LibraryFile.Text = fbd.SelectedPath;
						strPath = txt_L3_LibraryFile.Text.Trim();
						CheckUtil.IsFileInputed(strPath, UserMessage.H01005, UserMessage.H01006);
						IniFile.WriteValue(Constant.SectionKey.File, Constant.FileKey.CHECKLIB_FILE, strPath);
						LibraryFile.Initialize(strPath);

						List<LibraryVO> libraryList = P3Screen2LibraryList(3);
						CheckLibrary3(libraryList);

						//寫檔
						LibraryFile.SetData(libraryList, 3);

						MessageBox.Show(UserMessager.GetMessage("H02006", UserMessage.H01006), UserMessage.H00003, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

					#endregion
				}
				// The button colours are reset whenever no exception occurs, even if the dialog
				// was cancelled.
				btn_L3_Import.BackColor = SystemColors.Control;
				btn_L3_Read.BackColor = SystemColors.Control;
				btn_L3_Import.UseVisualStyleBackColor = true;
				btn_L3_Read.UseVisualStyleBackColor = true;
			}
			catch (UserException ex)
			{
				LogFile.Write("Message: " + ex.Message, 1);
				MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (ReturnException rex)
			{
			}
			catch (Exception ex)
			{
				LogFile.Write("Message: " + ex.Message, 1);
				MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 讀取-按鈕事件-Library3
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_L3_Read_Click(object sender, EventArgs e)
		{
			try
			{
				// The balance is asked for its model (I11) and serial number (I4), then for the
				// index of table 3 (RDIdx 3). The entry reads themselves are handed over as a
				// command list. The UI is locked before the first command and is unlocked here
				// only in the catch blocks.
				OpenConnection();

				string strModel = string.Empty;
				string strSerialnumber = string.Empty;
				LIBRARY_tIndexInfo structData = new LIBRARY_tIndexInfo();
				List<string> readCommandList = new List<string>();

				//啟動連線
				switch (Connection.ConnectType)
				{
					case Constant.ConnectType.Com:
					case Constant.ConnectType.Usb:
						{
							CheckUtil.IsBalanceConnect();

							Lock();
							Balance.SentCommand("I11");
							strModel = Balance.RxData;
							txt_L3_ModelNumber.Text = strModel;
							Balance.SentCommand("I4");
							strSerialnumber = Balance.RxData;
							txt_L3_SerialNumber.Text = strSerialnumber;
							CheckUtil.IsSerialNumberEmpty(strSerialnumber);
							Balance.SentCommand("RDIdx 3");
							byte[] inRxByte = Balance.RxByte;
							int count = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
							byte[] Data = new byte[count];
							// The first 8 bytes of the reply are skipped, and the next
							// Marshal.SizeOf bytes are mapped onto LIBRARY_tIndexInfo. A reply
							// shorter than 8 plus the struct size makes Array.Copy throw, which
							// the general catch reports.
							Array.Copy(inRxByte, 8, Data, 0, count);
							structData = (LIBRARY_tIndexInfo)Calculate.BytesToStruct(Data, typeof(LIBRARY_tIndexInfo));
							int versionLen = Calculate.IndexOf(structData.Version, new byte[1]); //byte172 固定為0
							string strVersion = Encoding.ASCII.GetString(structData.Version, 0, versionLen);
							// totalNum decides how many read commands are built and later sets the
							// size of the waiting bar.
							readCommandList = T52MenuUtil.GetLibraryReadCommandList(structData.totalNum);

							Balance.Initialize(this);
							// CommandListType 1 together with ReadType 3 sets up a read into table
							// 3; the write path uses CommandListType 2.
							Balance.CommandListType = 1;
							Balance.ReadCommandList = readCommandList;
							Balance.ReadType = 3;
							Balance.UnlockBalance();
						}
						break;
					case Constant.ConnectType.TCP:
						{
							CheckUtil.IsTcpBalanceConnect();

							Lock();
							TcpBalance.SentCommand("I11");
							strModel = TcpBalance.RxData;
							txt_L3_ModelNumber.Text = strModel;
							TcpBalance.SentCommand("I4");
							strSerialnumber = TcpBalance.RxData;
							txt_L3_SerialNumber.Text = strSerialnumber;
							CheckUtil.IsSerialNumberEmpty(strSerialnumber);
							TcpBalance.SentCommand("RDIdx 3");
							byte[] inRxByte = TcpBalance.RxByte;
							int count = Marshal.SizeOf(typeof(LIBRARY_tIndexInfo));
							byte[] Data = new byte[count];
							Array.Copy(inRxByte, 8, Data, 0, count);
							structData = (LIBRARY_tIndexInfo)Calculate.BytesToStruct(Data, typeof(LIBRARY_tIndexInfo));
							int versionLen = Calculate.IndexOf(structData.Version, new byte[1]); //byte172 固定為0
							string strVersion = Encoding.ASCII.GetString(structData.Version, 0, versionLen);
							readCommandList = T52MenuUtil.GetLibraryReadCommandList(structData.totalNum);

							TcpBalance.Initialize(this);
							TcpBalance.CommandListType = 1;
							TcpBalance.ReadCommandList = readCommandList;
							TcpBalance.ReadType = 3;
							TcpBalance.UnlockBalance();
						}
						break;
				}
				// The waiting bar is shown in mode 0 and given totalNum steps.
				DisplayWaittingBar(0);
				ResetWaittingBar(structData.totalNum);
			}
			catch (UserException ex)
			{
				LogFile.Write("Message: " + ex.Message, 1);
				MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Unlock releases the lock taken before the balance commands. A ReturnException
				// skips it.
				Unlock();
			}
			catch (ReturnException rex)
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
		/// 寫入-按鈕事件-Library3
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_L3_Write_Click(object sender, EventArgs e)
		{
			try
			{
				// Failures while handling the Library3 operation are logged and shown, and the UI
				// is unlocked.
				Admin_Check_OP(Constant.OperationType.Library3);
			}
			catch (UserException ex)
			{
				LogFile.Write("Message: " + ex.Message, 1);
				MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Unlock();
			}
			catch (ReturnException rex)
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
		/// 寫入-按鈕事件-Library3
		/// </summary>
		public void Write_L3_OP()
		{
			try
			{
				// Public entry for writing table 3 to the balance. The grid is collected and
				// checked, and the write commands are built, before the connection is checked or
				// the UI is locked, so a failing table stops before any balance command is sent.
				OpenConnection();

				List<LibraryVO> dt = P3Screen2LibraryList(3);
				CheckLibrary3(dt);

				string strModel = string.Empty;
				string strSerialnumber = string.Empty;
				// The number of entries in writeCommandList sets the size of the waiting bar,
				// which is shown in mode 1.
				List<byte[]> writeCommandList = T52MenuUtil.GetLibraryWriteCommandList(3, dt);

				//啟動連線
				switch (Connection.ConnectType)
				{
					case Constant.ConnectType.Com:
					case Constant.ConnectType.Usb:
						{
							CheckUtil.IsBalanceConnect();

							Lock();
							Balance.SentCommand("I11");
							strModel = Balance.RxData;
							txt_L3_ModelNumber.Text = strModel;
							Balance.SentCommand("I4");
							strSerialnumber = Balance.RxData;
							txt_L3_SerialNumber.Text = strSerialnumber;
							CheckUtil.IsSerialNumberEmpty(strSerialnumber);

							Balance.Initialize(this);
							// CommandListType 2 selects writing; only WriteCommandList is set, not
							// ReadType.
							Balance.CommandListType = 2;
							Balance.WriteCommandList = writeCommandList;
							Balance.UnlockBalance();
						}
						break;
					case Constant.ConnectType.TCP:
						{
							CheckUtil.IsTcpBalanceConnect();

							Lock();
							TcpBalance.SentCommand("I11");
							strModel = TcpBalance.RxData;
							txt_L3_ModelNumber.Text = strModel;
							TcpBalance.SentCommand("I4");
							strSerialnumber = TcpBalance.RxData;
							txt_L3_SerialNumber.Text = strSerialnumber;
							CheckUtil.IsSerialNumberEmpty(strSerialnumber);

							TcpBalance.Initialize(this);
							TcpBalance.CommandListType = 2;
							TcpBalance.WriteCommandList = writeCommandList;
							TcpBalance.UnlockBalance();
						}
						break;
				}
				DisplayWaittingBar(1);
				ResetWaittingBar(writeCommandList.Count);
				btn_L3_Import.BackColor = SystemColors.Control;
				btn_L3_Read.BackColor = SystemColors.Control;
				btn_L3_Import.UseVisualStyleBackColor = true;
				btn_L3_Read.UseVisualStyleBackColor = true;
			}
			catch (UserException ex)
			{
				LogFile.Write("Message: " + ex.Message, 1);
				MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Unlock();
			}
			catch (ReturnException rex)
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
		/// 檢查錶3號
		/// </summary>
		/// <param name="libraryList"></param>
		private void CheckLibrary3(List<LibraryVO> libraryList)
		{
			// Entries marked IsEmpty are skipped. The first entry with an empty PN, or one already
			// in the list collected so far, throws a UserException carrying its Id, so only the
			// first problem is reported. Duplicate detection goes through List.Contains and
			// therefore LibraryVO's Equals.
			List<LibraryVO> tmpLibraryList = new List<LibraryVO>();
			LibraryVO tmpLibraryVO = new LibraryVO();
			for (int i = 0; i < libraryList.Count; i++)
			{
				tmpLibraryVO = libraryList[i];
				if (tmpLibraryVO.IsEmpty)
				{
					continue;
				}
				if (string.IsNullOrEmpty(tmpLibraryVO.Pn))
				{
					//No.{ 0} 的對應 PN 不可為空白。
					throw new UserException("H02026", tmpLibraryVO.Id);
				}
				//檢查是否有重複的
				if (tmpLibraryList.Contains(tmpLibraryVO))
				{
					//No.{ 0}; 的對應 PN 與其他庫表的相同編號對應 PN 重覆，請修改至不相同再做匯出動作。
					throw new UserException("H02027", tmpLibraryVO.Id);
				}
				tmpLibraryList.Add(tmpLibraryVO);
			}
		}

		/// <summary>
		/// 讀取列寬
		/// </summary>
		private void GetColumnWidth3()
		{
			// Logs the width of each of the seven data columns at log level 2.
			LogFile.Write("ID: \t\t" + col_L3_Id.Width.ToString(), 2);
			LogFile.Write("PN: \t\t" + col_L3_Pn.Width.ToString(), 2);
			LogFile.Write("Name: \t\t" + col_L3_Name.Width.ToString(), 2);
			LogFile.Write("APW: \t" + col_L3_Apw.Width.ToString(), 2);
			LogFile.Write("Under: \t" + col_L3_Under.Width.ToString(), 2);
			LogFile.Write("Over: \t" + col_L3_Over.Width.ToString(), 2);
			LogFile.Write("Tare Wt.: \t" + col_L3_TareWt.Width.ToString(), 2);
		}

		#endregion////////////////////////////////////////////////////////////////////////////////////////////////////////////
		#endregion
		#region Library3 screen

		/// <summary>
		/// 庫表儲存-3號內容編輯開始前
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Library3CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// The number before the edit is kept for the swap in Library3CellEndEdit; the weight
			// cells lose their unit suffix so that a bare number is edited.
			DataGridView dgv = (DataGridView)sender;
			string strLibraryValue = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
			double dNo = 0;
			switch (e.ColumnIndex)
			{
				case 0:
					try
					{
						// A non-numeric ID is remembered as 1.
						dNo = Convert.ToDouble(strLibraryValue);
					}
					catch
					{
						dNo = 1;
					}
					m_dbLastNo = dNo;
					break;
				case 3:
				case 4:
				case 5:
				case 6:
					if (!string.IsNullOrEmpty(strLibraryValue))
					{
						try
						{
							// The suffixes " g", " PCS" and " %" are stripped, and unparseable
							// text becomes 0. Going through decimal writes the number without an
							// exponent, so "12.50 g" is edited as 12.5.
							dNo = Convert.ToDouble(strLibraryValue.Replace(" g", "").Replace(" PCS", "").Replace(" %", ""));
						}
						catch
						{
							dNo = 0;
						}
						strLibraryValue = Convert.ToString(Convert.ToDecimal(dNo));
					}
					break;
			}
			dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = strLibraryValue;
		}

		/// <summary>
		/// 庫表儲存-3號內容顯示
		/// </summary>
		/// <param name="libraryList"></param>
		public void LibraryList2P3Screen(List<LibraryVO> libraryList)
		{
			// When called from another thread, the method runs itself again on the UI thread
			// through Invoke and returns.
			if (InvokeRequired)
			{
				Invoke(new LibraryList2P3ScreenDelegate(LibraryList2P3Screen), libraryList);
				return;
			}
			dgv_L3_Library.Rows.Clear();
			// A null or empty list fills the grid with Constant.LibraryNum.WeighingNum blank rows
			// numbered from 1 upward.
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
			for (int i = 0; i < libraryList.Count; i++)
			{
				DataGridViewRow row = new DataGridViewRow();
				row.CreateCells(dgv_L3_Library);
				LibraryVO vo = libraryList[i];
				// Every row starts with a padded ID, blank cells 1 to 6 and 0 in column 7. Only
				// entries not marked IsEmpty get their values filled in.
				row.Cells[0].Value = Convert.ToString(vo.Id).PadLeft(5, '0');
				row.Cells[7].Value = 0;
				for (int j = 1; j <= 6; j++)
				{
					row.Cells[j].Value = string.Empty;
				}
				if (!vo.IsEmpty)
				{
					// As Library3CellEndEdit shows them: 999999 (and an APW of 0 or less) is
					// blank, and under/over are piece counts once an APW is set.
					bool hasApw = vo.Apw > 0 && vo.Apw != 999999;
					row.Cells[1].Value = vo.Pn;
					row.Cells[2].Value = vo.Name;
					if (hasApw)
					{
						row.Cells[3].Value = Calculate.FormatData(Convert.ToDecimal(vo.Apw), m_iAccuracy) + " g";
					}
					if (vo.UnderLimit != 999999)
					{
						row.Cells[4].Value = hasApw ? Calculate.FormatData(Convert.ToDecimal(vo.UnderLimit), 0) + " PCS" : Calculate.FormatData(Convert.ToDecimal(vo.UnderLimit), m_iAccuracy) + " g";
					}
					if (vo.OverLimit != 999999)
					{
						row.Cells[5].Value = hasApw ? Calculate.FormatData(Convert.ToDecimal(vo.OverLimit), 0) + " PCS" : Calculate.FormatData(Convert.ToDecimal(vo.OverLimit), m_iAccuracy) + " g";
					}
					if (vo.TareWt != 999999)
					{
						row.Cells[6].Value = Calculate.FormatData(Convert.ToDecimal(vo.TareWt), m_iAccuracy) + " g";
					}
					row.Cells[7].Value = vo.refSize;
				}
				dgv_L3_Library.Rows.Add(row);
			}
			// Sorting ascending by the padded ID text puts the rows in numeric order, whatever the
			// order of the list.
			dgv_L3_Library.Sort(dgv_L3_Library.Columns[0], ListSortDirection.Ascending);
		}

		/// <summary>
		/// 庫表儲存-3號內容序列化; rows with no PN, name and values are left out, and blank
		/// values are 999999.
		/// </summary>
		/// <param name="mode"></param>
		/// <returns></returns>
		private List<LibraryVO> P3Screen2LibraryList(int mode)
		{
			List<LibraryVO> libraryList = new List<LibraryVO>();
			for (int i = 0; i < dgv_L3_Library.Rows.Count; i++)
			{
				DataGridViewRow row = dgv_L3_Library.Rows[i];
				bool isFilled = false;
				for (int j = 1; j <= 6; j++)
				{
					// A row counts only if one of cells 1 to 6 has text. The ID and column 7 alone
					// do not make it filled, so untouched rows are left out.
					isFilled = isFilled || !string.IsNullOrEmpty(Convert.ToString(row.Cells[j].Value));
				}
				if (isFilled)
				{
					LibraryVO vo = new LibraryVO();
					vo.Mode = mode;
					// Padded ID text such as 00012 converts to 12.
					vo.Id = Convert.ToInt32(row.Cells[0].Value);
					vo.Pn = Convert.ToString(row.Cells[1].Value);
					vo.Name = Convert.ToString(row.Cells[2].Value);
					vo.Apw = Calculate.GetDoubleValueEx(Convert.ToString(row.Cells[3].Value));
					vo.UnderLimit = Calculate.GetDoubleValueEx(Convert.ToString(row.Cells[4].Value));
					vo.OverLimit = Calculate.GetDoubleValueEx(Convert.ToString(row.Cells[5].Value));
					vo.TareWt = Calculate.GetDoubleValueEx(Convert.ToString(row.Cells[6].Value));
					// Column 7 must hold a value Convert.ToInt32 accepts; new and reset rows hold
					// 0 there.
					vo.refSize = Convert.ToInt32(row.Cells[7].Value);
					vo.IsEmpty = false;
					libraryList.Add(vo);
				}
			}
			return libraryList;
		}

		/// <summary>
		/// 庫表儲存-3號內容 For EXCEL: the visible columns, one row per filled entry.
		/// </summary>
		/// <param name="dgv"></param>
		/// <param name="libraryList"></param>
		/// <returns></returns>
		private DataTable P3Screen2DataTable(DataGridView dgv, List<LibraryVO> libraryList)
		{
			DataTable dt = new DataTable();
			// The header texts of visible columns become the table columns. The rows below fill
			// the first seven by position, so they rely on ID, PN, name, APW, under, over and tare
			// being the first seven visible columns, in that order.
			for (int i = 0; i < dgv.Columns.Count; i++)
			{
				if (dgv.Columns[i].Visible)
				{
					dt.Columns.Add(new DataColumn(dgv.Columns[i].HeaderText));
				}
			}
			foreach (LibraryVO vo in libraryList)
			{
				if (!vo.IsEmpty)
				{
					DataRow dr = dt.NewRow();
					dr[0] = vo.Id;
					dr[1] = vo.Pn;
					dr[2] = vo.Name;
					// Blank markers become empty strings; other values are written as plain
					// numbers without " g" or " PCS".
					dr[3] = (vo.Apw == 999999) ? "" : Convert.ToString(vo.Apw);
					dr[4] = (vo.UnderLimit == 999999) ? "" : Convert.ToString(vo.UnderLimit);
					dr[5] = (vo.OverLimit == 999999) ? "" : Convert.ToString(vo.OverLimit);
					dr[6] = (vo.TareWt == 999999) ? "" : Convert.ToString(vo.TareWt);
					dt.Rows.Add(dr);
				}
			}
			return dt;
		}

		#endregion
	}
}
