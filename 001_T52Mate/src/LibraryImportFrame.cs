/*
 * Shows a modal dialog that lists library records, lets the user tick rows, and hands the ticked
 * ones back as a fixed-length LibraryVO list. The constructor stores the mode, weight limit and
 * source type, then Initialize localizes the texts, sets which columns show for the mode, and
 * fills the grid from LibraryFile or ExcelFile2. Cell clicks and the select-all box flip the
 * "1"/"0" flags in column 0 and keep m_iSelectCount and the counter label in step.
 * LibraryCellFormatting adds units to the stored numbers, and Screen2LibraryList parses that
 * displayed text back when OK or Delete is pressed. DEFAULT_VALUE marks an unset number in both
 * directions and shows as a blank cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using T52Mate.Constants;
using T52Mate.UserMessages;
using T52Mate.Entities;
using T52Mate.Files;
using T52Mate.Utils;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;
using AlneBex.Files;
using LibraryNum = T52Mate.Constants.Constant.LibraryNum;

namespace T52Mate
{
    public partial class LibraryImportFrame : Form
    {
        /// <summary>
        /// 未设定值
        /// </summary>
        private const double DEFAULT_VALUE = 999999.0;

        /// <summary>
        /// Library modes (m_iMode): 1 weighing, 2 counting, 3 check, 4 user.
        /// </summary>
        private enum WeighMode
        {
            /// <summary>
            /// m_iMode is compared with these values, and it is taken from the constructor
            /// unchanged. Count (3) is the only mode that shows Under/Over and can show them in
            /// PCS, and UserID (4) is the only one that uses 4-digit counters and MaxUserNum.
            /// </summary>
            Normal = 1,
            Percent = 2,
            Count = 3,
            UserID = 4
        }

        /// <summary>
        /// Columns of dgv_Library after col_Select (0).
        /// </summary>
        private enum ColumnNo
        {
            /// <summary>
            /// These values are used directly as cell indexes, so their order must match the
            /// Columns.AddRange order in InitializeComponent, where col_Select is index 0.
            /// LibraryCellFormatting uses the literals 3 to 6, which equal Apw, Under, Over and
            /// TareWt here.
            /// </summary>
            Pn = 1,
            Name,
            Apw,
            Under,
            Over,
            TareWt,
            UserId,
            UserName
        }

        /// <summary>
        /// 有效显示精度
        /// </summary>
        private int m_iAccuracy = 3;

        /// <summary>
        /// Library Browse的模式
        /// </summary>
        private int m_iMode;
        /// <summary>
        /// 被选择的行数
        /// </summary>
        private int m_iSelectCount = 0;

        /// <summary>
        /// Library的识别名称
        /// </summary>
        private string m_IdName = string.Empty;
        /// <summary>
        /// 要素的重量上限值，单位为g
        /// </summary>
        private double m_dbMaxValue = 3000.0;

        /// <summary>
        /// 选择返回的Library
        /// </summary>
        private List<LibraryVO> m_lstLibrary = new List<LibraryVO>();

        private string m_strNewIdName = string.Empty;

        private string m_strOldIdName = string.Empty;

        /// <summary>
        /// 写入文件类型.1:LibraryDat 2:Excel
        /// </summary>
        private int m_iType;

        /// <summary>
        /// With bRevert 0, GetSystemMenu returns the window menu that RemoveXButton then edits.
        /// </summary>
        [DllImport("USER32.DLL")]
        public static extern int        GetSystemMenu(int hwnd, int bRevert);
        /// <summary>
        /// wFlags picks whether nPosition is a position or a command id; RemoveXButton passes
        /// 0x400, the Win32 MF_BYPOSITION flag.
        /// </summary>
        [DllImport("USER32.DLL")]
        public static extern int        RemoveMenu(int hMenu, int nPosition, int wFlags);

        /// <summary>
        /// Holds nothing until OK succeeds, because only btn_OK_Click assigns m_lstLibrary; after
        /// Cancel the caller gets the initial empty list.
        /// </summary>
        public List<LibraryVO> LibraryList
        {
            get { return this.m_lstLibrary; }
        }

        /// <summary>
        /// InitializeComponent must run first, because Initialize writes texts, column settings and
        /// rows into the controls it creates.
        /// </summary>
        public LibraryImportFrame(int mode, double dbMaxValue, int type)
        {
            InitializeComponent();
            this.m_iMode = mode;
            this.m_dbMaxValue = dbMaxValue;
            this.m_iType = type;
            Initialize();
        }

        private void Initialize()
        {
            try
            {
                // Reading this.Handle inside the constructor makes WinForms create the window
                // handle early, so the system menu exists before the form is shown.
                this.RemoveXButton(this.Handle.ToInt32());
                this.InitializeMessage();

                // If anything in this try throws, the message box is shown and the form still
                // opens, but without the grid handlers wired below.
                this.InitializeData();

                // The handlers are attached only after the grid is filled; filling the grid does
                // not touch the selection counter.
                this.dgv_Library.CellClick += new DataGridViewCellEventHandler(LibraryCellClick);
                this.dgv_Library.CellFormatting += new DataGridViewCellFormattingEventHandler(LibraryCellFormatting);
                this.chk_SelectAll.CheckedChanged += new EventHandler(SelectAllCheckedChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    UserMessage.H00001,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 特殊项目的显示转换
        /// </summary>
        /// <param name="sender">触发的对象</param>
        private void LibraryCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text changes here; the cell values keep their stored strings.
            // Screen2LibraryList reads this displayed text back through FormattedValue, so the
            // suffixes matter there as well.
            DataGridView dgv = (DataGridView)sender;
            double value = 0.0;
            switch (e.ColumnIndex)
            {
                // Unit weight (Apw). Text that cannot be parsed, zero and negative values all
                // become DEFAULT_VALUE and show blank; for example "0.000" shows as an empty cell.
                case 3: //单重
                    try
                    {
                        value = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        value = DEFAULT_VALUE;
                    }
                    if (value <= 0)
                    {
                        value = DEFAULT_VALUE;
                    }
                    if (value == DEFAULT_VALUE)
                    {
                        e.Value = string.Empty;
                    }
                    else
                    {
                        e.Value = Calculate.FormatData(Convert.ToDecimal(value), m_iAccuracy) + " g";
                    }
                    break;
                case 4: //下限
                case 5: //上限
                    try
                    {
                        value = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        value = DEFAULT_VALUE;
                    }
                    if (this.m_iMode == (int)WeighMode.Count)
                    {

                        if (value == DEFAULT_VALUE)
                        {
                            e.Value = string.Empty;
                        }
                        else
                        {
                            // Reads the row's raw Apw value, not its formatted text, to decide
                            // whether the limits are weights or piece counts.
                            double apw = DEFAULT_VALUE;
                            try
                            {
                                apw = Convert.ToDouble(dgv.Rows[e.RowIndex].Cells[(int)ColumnNo.Apw].Value);
                            }
                            catch
                            {
                                apw = DEFAULT_VALUE;
                            }
                            // Without a usable unit weight the limit stays in grams. With one, it
                            // is shown as a whole count: a stored "12.000" beside Apw "0.500"
                            // becomes FormatData(12, 0) + " PCS".
                            if (apw == DEFAULT_VALUE)
                            {
                                e.Value = Calculate.FormatData(Convert.ToDecimal(value), m_iAccuracy) + " g";
                            }
                            else
                            {
                                e.Value = Calculate.FormatData(Convert.ToDecimal(value), 0) + " PCS" ;
                            }
                        }
                    }
                    else
                    {
                        // Under and Over are hidden in every mode except Count (see
                        // InitializeData), so this gram display only matters if that visibility
                        // changes.
                        e.Value = Calculate.FormatData(Convert.ToDecimal(value), m_iAccuracy) + " g"; 
                    }
                    break;
                case 6: //去皮重量
                    try
                    {
                        value = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        value = DEFAULT_VALUE;
                    }
                    // Unlike Apw, a tare of zero is kept and shown; only negative or unparsable
                    // values become blank.
                    if (value < 0)
                    {
                        value = DEFAULT_VALUE;
                    }
                    if (value == DEFAULT_VALUE)
                    {
                        e.Value = string.Empty;
                    }
                    else
                    {
                        e.Value = Calculate.FormatData(Convert.ToDecimal(value), m_iAccuracy) + " g";
                    }
                    break;
            }
        }

        /// <summary>
        /// 显示画面内容的国际化
        /// </summary>
        private void InitializeMessage()
        {
            //By UserMessage
            this.btn_OK.Text = UserMessage.I00301;
            // Overwrites the designer placeholder texts such as "Prompt" with the texts from
            // UserMessage.
            this.btn_Cancel.Text = UserMessage.I00302;
            this.btn_Add.Text = UserMessage.I00303;
            this.btn_Delete.Text = UserMessage.I00304;

            this.Text = UserMessage.E00001;

            this.lbl_Prompt.Text = UserMessage.E01001;

            this.col_Select.HeaderText = UserMessage.E02001;
            this.col_Pn.HeaderText = UserMessage.E02002;
            this.col_Name.HeaderText = UserMessage.E02003;
            this.col_TareWt.HeaderText = UserMessage.E02004;
            this.col_Apw.HeaderText = UserMessage.E02005;
            this.col_Under.HeaderText = UserMessage.E02006;
            this.col_Over.HeaderText = UserMessage.E02007;
            this.col_UserId.HeaderText = UserMessage.E02008;
            this.col_UserName.HeaderText = UserMessage.E02009;
        }

        /// <summary>
        /// 显示画面内容的初始化
        /// </summary>
        private void InitializeData()
        {
            // The counter labels are zero-padded to 4 digits in UserID mode and to 5 otherwise, so
            // a count of 7 shows "0007" or "00007". The total label shows MaxUserNum or MaxLibNum
            // to match.
            if (this.m_iMode == (int)WeighMode.UserID)
            {
                this.lbl_Count.Text = Convert.ToString(this.m_iSelectCount).PadLeft(4, '0');
                this.lbl_All.Text = Convert.ToString(LibraryNum.MaxUserNum).PadLeft(4, '0');
            }
            else
            {
                this.lbl_Count.Text = Convert.ToString(this.m_iSelectCount).PadLeft(5, '0');
                this.lbl_All.Text = Convert.ToString(LibraryNum.MaxLibNum).PadLeft(5, '0');
            }

            // In every mode the visible data columns add up to 824 pixels: 276+274+274, 4×206,
            // 2×140+4×136 and 2×412. Keep that total when changing widths so the columns still fit
            // the 944-pixel grid next to col_Select.
            switch (this.m_iMode)
            {
                case (int)WeighMode.Normal:
                    col_Pn.Visible = true;
                    col_Name.Visible = true;
                    col_TareWt.Visible = true;

                    col_Apw.Visible = false;
                    col_Under.Visible = false;
                    col_Over.Visible = false;
                    col_UserId.Visible = false;
                    col_UserName.Visible = false;

                    col_Pn.Width = 276;
                    col_Name.Width = 274;
                    col_TareWt.Width = 274;
                    break;
                case (int)WeighMode.Percent:
                    col_Pn.Visible = true;
                    col_Name.Visible = true;
                    col_TareWt.Visible = true;
                    col_Apw.Visible = true;

                    col_Under.Visible = false;
                    col_Over.Visible = false;
                    col_UserId.Visible = false;
                    col_UserName.Visible = false;

                    col_Pn.Width = 206;
                    col_Name.Width = 206;
                    col_Apw.Width = 206;
                    col_TareWt.Width = 206;
                    break;
                case (int)WeighMode.Count:
                    col_Pn.Visible = true;
                    col_Name.Visible = true;
                    col_TareWt.Visible = true;
                    col_Apw.Visible = true;
                    col_Under.Visible = true;
                    col_Over.Visible = true;
                    col_UserId.Visible = false;
                    col_UserName.Visible = false;

                    col_Pn.Width = 140;
                    col_Name.Width = 140;
                    col_Apw.Width = 136;
                    col_Under.Width = 136;
                    col_Over.Width = 136;
                    col_TareWt.Width = 136;
                    break;
                case (int)WeighMode.UserID:
                    col_Pn.Visible = false;
                    col_Name.Visible = false;
                    col_TareWt.Visible = false;
                    col_Apw.Visible = false;
                    col_Under.Visible = false;
                    col_Over.Visible = false;
                    col_UserId.Visible = true;
                    col_UserName.Visible = true;

                    col_UserId.Width = 412;
                    col_UserName.Width = 412;
                    break;
            }

            // Type 1 reads LibraryFile.LibraryList. Any other type reads the Excel list and
            // disables Add and Delete, so those buttons only ever act on the library file.
            if (m_iType == 1)
            {
                LibraryList2Screen(LibraryFile.LibraryList);
            }
            else
            {
                LibraryList2Screen(TD52Mate.Files.ExcelFile2.LibraryList);
                this.btn_Add.Enabled = false;
                this.btn_Delete.Enabled = false;
            }
        }

        /// <summary>
        /// Select All状态变换的处理
        /// </summary>
        /// <param name="sender">触发得对象</param>
        /// <param name="e">触发对象的事件变量</param>
        private void SelectAllCheckedChanged(Object sender, EventArgs e)
        {
            // Counting restarts from zero on every toggle, so the counter always reflects what
            // this pass marks, not earlier clicks.
            m_iSelectCount = 0;

            if (this.chk_SelectAll.Checked)
            {
                for (int i = 0; i < this.dgv_Library.Rows.Count; i++)
                {
                    // At most MaxLibNum rows are ticked, in grid order. With a cap of N and N+2
                    // rows, the last two stay "0". The same cap applies in UserID mode.
                    if (this.m_iSelectCount >= LibraryNum.MaxLibNum)
                    {
                        this.dgv_Library.Rows[i].Cells[0].Value = "0";
                    }
                    else
                    {
                        this.dgv_Library.Rows[i].Cells[0].Value = "1";
                        m_iSelectCount++;
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.dgv_Library.Rows.Count; i++)
                {
                    this.dgv_Library.Rows[i].Cells[0].Value = "0";
                }
            }
            if (this.m_iMode == (int)WeighMode.UserID)
            {
                this.lbl_Count.Text = Convert.ToString(this.m_iSelectCount).PadLeft(4, '0');
            }
            else
            {
                this.lbl_Count.Text = Convert.ToString(this.m_iSelectCount).PadLeft(5, '0');
            }
        }

        /// <summary>
        /// 行选择状态变换的处理
        /// </summary>
        /// <param name="sender">触发得对象</param>
        /// <param name="e">触发对象的事件变量</param>
        private void LibraryCellClick(Object sender, DataGridViewCellEventArgs e)
        {
            // col_Select is read-only, so this handler is the only thing that toggles it; a click
            // on any cell in the row flips the row's flag.
            DataGridView dgv = (DataGridView)sender;
            // RowIndex -1 is the column header row, so header clicks change nothing.
            if (e.RowIndex != -1)
            {
                if (Convert.ToString(dgv.Rows[e.RowIndex].Cells[0].Value) == "1")
                {
                    dgv.Rows[e.RowIndex].Cells[0].Value = "0";
                    this.m_iSelectCount--;
                }
                else
                {
                    // A row is ticked only while the counter is below MaxLibNum. Further clicks on
                    // unticked rows do nothing but still refresh the label.
                    if (this.m_iSelectCount < LibraryNum.MaxLibNum)
                    {
                        dgv.Rows[e.RowIndex].Cells[0].Value = "1";
                        this.m_iSelectCount++;
                    }
                }
                if (this.m_iMode == (int)WeighMode.UserID)
                {
                    this.lbl_Count.Text = Convert.ToString(this.m_iSelectCount).PadLeft(4, '0');
                }
                else
                {
                    this.lbl_Count.Text = Convert.ToString(this.m_iSelectCount).PadLeft(5, '0');
                }
            }
        }

        /// <summary>
        /// 显示画面显示数据工具
        /// </summary>
        /// <param name="libraryList">原始显示数据列表</param>
        private void LibraryList2Screen(List<LibraryVO> libraryList)
        {
            //删除全部行
            dgv_Library.Rows.Clear();

            // Rows are cleared first, so each call replaces the grid contents instead of adding to
            // them. The Add and Delete refreshes depend on this.
            DataGridViewRow dgr = null;
            LibraryVO vo = null;
            List<LibraryVO> voList = new List<LibraryVO>();
            string strIdName = string.Empty;
            for (int i = 0; i < libraryList.Count; i++)
            {
                vo = libraryList[i];

                dgr = new DataGridViewRow();
                // CreateCells builds one cell for each grid column, so the ColumnNo indexes below
                // line up with the designer columns.
                dgr.CreateCells(dgv_Library);

                // An int 0 is stored instead of "0". The selection tests compare
                // Convert.ToString(value) with "1", so the row reads as unticked either way.
                dgr.Cells[0].Value = 0;
                dgr.Cells[(int)ColumnNo.Pn].Value = vo.Pn;
                dgr.Cells[(int)ColumnNo.Name].Value = vo.Name;
                // Apw is always formatted, even when it equals DEFAULT_VALUE;
                // LibraryCellFormatting then blanks it. Under, Over and TareWt are blanked here
                // instead.
                dgr.Cells[(int)ColumnNo.Apw].Value = Calculate.FormatData(Convert.ToDecimal(vo.Apw), m_iAccuracy);
                //下限
                dgr.Cells[(int)ColumnNo.Under].Value = (vo.UnderLimit == DEFAULT_VALUE) ? "" : Calculate.FormatData(Convert.ToDecimal(vo.UnderLimit), m_iAccuracy);
                //上限
                dgr.Cells[(int)ColumnNo.Over].Value = (vo.OverLimit == DEFAULT_VALUE) ? "" : Calculate.FormatData(Convert.ToDecimal(vo.OverLimit), m_iAccuracy);
                //去皮值
                dgr.Cells[(int)ColumnNo.TareWt].Value = (vo.TareWt == DEFAULT_VALUE) ? "" : Calculate.FormatData(Convert.ToDecimal(vo.TareWt), m_iAccuracy);
                //UserId
                dgr.Cells[(int)ColumnNo.UserId].Value = vo.UserId;
                //UserName
                dgr.Cells[(int)ColumnNo.UserName].Value = vo.UserName;

                dgv_Library.Rows.Add(dgr);
            }
        }

        /// <summary>
        /// 显示画面显示数据工具
        /// </summary>
        /// <returns>去掉空值指数数据列表</returns>
        private List<LibraryVO> Screen2LibraryList()
        {
            // Returns the ticked rows in grid order with Ids 1, 2, 3 and so on, followed by empty
            // placeholder entries.
            List<LibraryVO> libraryList = new List<LibraryVO>();
            LibraryVO vo = new LibraryVO();
            int count = 0;
            string strIdName = string.Empty;

            DataGridViewRow dgr = null;

            for (int i = 0; i < this.dgv_Library.Rows.Count; i++)
            {
                dgr = this.dgv_Library.Rows[i];
                vo = new LibraryVO();

                if ("1".Equals(Convert.ToString(dgr.Cells[0].Value)))
                {
                    count++;
                    vo.Id = count;
                    vo.Mode = m_iMode;

                    vo.IsEmpty = false;
                    // The values come from FormattedValue, which is the text LibraryCellFormatting
                    // produced, units included. Parsing it depends on Calculate.GetDoubleValue
                    // accepting text such as "1.250 g" or "5 PCS".
                    vo.Pn = Convert.ToString(dgr.Cells[(int)ColumnNo.Pn].FormattedValue);
                    vo.Name = Convert.ToString(dgr.Cells[(int)ColumnNo.Name].FormattedValue);
                    // A blank display (an unset, zero or negative Apw) becomes DEFAULT_VALUE
                    // again, so unset values survive the round trip as the same marker.
                    if (string.IsNullOrEmpty(Convert.ToString(dgr.Cells[(int)ColumnNo.Apw].FormattedValue)))
                    {
                        vo.Apw = DEFAULT_VALUE;
                    }
                    else
                    {
                        vo.Apw = Calculate.GetDoubleValue(Convert.ToString(dgr.Cells[(int)ColumnNo.Apw].FormattedValue));
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(dgr.Cells[(int)ColumnNo.Under].FormattedValue)))
                    {
                        vo.UnderLimit = DEFAULT_VALUE;
                    }
                    else
                    {
                        vo.UnderLimit = Calculate.GetDoubleValue(Convert.ToString(dgr.Cells[(int)ColumnNo.Under].FormattedValue));
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(dgr.Cells[(int)ColumnNo.Over].FormattedValue)))
                    {
                        vo.OverLimit = DEFAULT_VALUE;
                    }
                    else
                    {
                        vo.OverLimit = Calculate.GetDoubleValue(Convert.ToString(dgr.Cells[(int)ColumnNo.Over].FormattedValue));
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(dgr.Cells[(int)ColumnNo.TareWt].FormattedValue)))
                    {
                        vo.TareWt = DEFAULT_VALUE;
                    }
                    else
                    {
                        vo.TareWt = Calculate.GetDoubleValue(Convert.ToString(dgr.Cells[(int)ColumnNo.TareWt].FormattedValue));
                    }
                    vo.UserId = Convert.ToString(dgr.Cells[(int)ColumnNo.UserId].FormattedValue);
                    vo.UserName = Convert.ToString(dgr.Cells[(int)ColumnNo.UserName].FormattedValue);

                    libraryList.Add(vo);
                }
            }
            // The list is padded up to MaxUserNum in UserID mode and WeighingNum otherwise. With 3
            // ticked rows and a limit of 5, Ids 4 and 5 are added as IsEmpty entries.
            int limitNum = 0;
            if (this.m_iMode == (int)WeighMode.UserID)
            {
                limitNum = LibraryNum.MaxUserNum;
            }
            else
            {
                limitNum = LibraryNum.WeighingNum;
            }
            // If the ticked count already reaches the limit, no padding is added and the list is
            // returned as long as the selection.
            if (count < limitNum)
            {
                int num = limitNum - count;
                for (int i = 0; i < num; i++)
                {
                    // A placeholder sets only Id, Mode and IsEmpty; every other field keeps the
                    // LibraryVO default.
                    vo = new LibraryVO();

                    vo.Id = count + 1;
                    vo.Mode = m_iMode;
                    vo.IsEmpty = true;
                    count++;

                    libraryList.Add(vo);
                }
            }

            return libraryList;
        }

        /// <summary>
        /// 去掉X
        /// </summary>
        /// <param name="iHWND">FormID</param>
        public int RemoveXButton(int iHWND)
        {
            // Removes the entry at zero-based position 6 of the window menu. When that entry is
            // Close, Windows also disables the title-bar X. The return value is RemoveMenu's
            // result, where nonzero means it succeeded.
            int hMenu = GetSystemMenu(this.Handle.ToInt32(), 0);
            int bAns = RemoveMenu(hMenu, 6, 0x400);

            return bAns;
        }

        private void Check()
        {
            // Counts the rows whose select cell reads "1", using the same test as
            // Screen2LibraryList.
            int selCount = 0;
            DataGridViewRow dgr = null;
            for (int i = 0; i < this.dgv_Library.Rows.Count; i++)
            {
                dgr = this.dgv_Library.Rows[i];
                if ("1".Equals(Convert.ToString(dgr.Cells[0].Value)))
                {
                    selCount++;
                }
            }

            int selNum = selCount;
            int weighingNum = LibraryNum.WeighingNum;

        }


        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is built before DialogResult is set. If it throws, DialogResult
                // stays unset and the dialog remains open with the grid as it was.
                this.m_lstLibrary = Screen2LibraryList();
                // Setting DialogResult on a modal form closes it; the caller then reads
                // LibraryList.
                this.DialogResult = DialogResult.OK;
            }
            catch (UserException ex)
            {
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // m_lstLibrary is not touched, so LibraryList keeps whatever it held before.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The edit dialog gets the same mode and weight limit that this form received.
            LibraryEditFrame frm = new LibraryEditFrame(this.m_iMode, this.m_dbMaxValue);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (m_iType == 1)
                {
                    // The new entries are written first, and then GetData reloads
                    // LibraryFile.LibraryList, so the grid below is refilled from the reloaded
                    // list.
                    LibraryFile.SetData(frm.LibraryList, this.m_iMode);
                    LibraryFile.GetData(this.m_iMode);
                }
                this.LibraryList2Screen(LibraryFile.LibraryList);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The list of ticked rows, padded with placeholders, is built before the
                // confirmation, so parsing errors appear before the question is asked.
                List<LibraryVO> lstVO = this.Screen2LibraryList();
                if (MessageBox.Show(UserMessager.GetMessage("H02015"), UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (m_iType == 1)
                    {
                        // DeleteData receives the padded list, placeholders included, and GetData
                        // reloads the file. The grid is then refilled, which clears all ticks.
                        LibraryFile.DeleteData(lstVO, this.m_iMode);
                        LibraryFile.GetData(this.m_iMode);
                    }
                    this.LibraryList2Screen(LibraryFile.LibraryList);
                }
            }
            catch (UserException ex)
            {
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GetColumnWidth()
        {
            // Writes each column's current pixel width to LogFile with argument 2. This is useful
            // when adjusting the per-mode widths set in InitializeData.
            LogFile.Write("Select: \t" + this.col_Select.Width.ToString(), 2);
            LogFile.Write("PN: \t\t" + this.col_Pn.Width.ToString(), 2);
            LogFile.Write("Name: \t\t" + this.col_Name.Width.ToString(), 2);
            LogFile.Write("TareWt: \t" + this.col_TareWt.Width.ToString(), 2);
            LogFile.Write("APW: \t" + this.col_Apw.Width.ToString(), 2);
            LogFile.Write("Under: " + this.col_Under.Width.ToString(), 2);
            LogFile.Write("Over: \t" + this.col_Over.Width.ToString(), 2);
            LogFile.Write("UserId: \t\t" + this.col_UserId.Width.ToString(), 2);
            LogFile.Write("UserName: \t" + this.col_UserName.Width.ToString(), 2);
        }
    }
}
