/*
 * Shows a modal dialog that lists library entries from LibraryFile or ExcelFile, lets the user
 * tick the ones to import, and on OK turns the ticks into a fixed-size list of LibraryVO records
 * exposed through LibraryList. The constructor stores the recipe mode, maximum value and import
 * type; Initialize then sets captions, chooses the visible columns for the mode, and has
 * LibraryList2Screen build the grid rows. In Formulation and Sieve modes each grid row stands for
 * a run of entries sharing one IdName, and the row keeps that run's LibraryVO list in cell 20.
 * LibraryCellClick and SelectAllCheckedChanged toggle cell 0 between "0" and "1" and keep the
 * shared counters m_iSelectCount, m_iSelectCountF1 and m_iSelectCountF2 within the
 * Constant.LibraryNum limits. Screen2LibraryList reads the ticked rows back, numbers them and pads
 * the result with blank records up to those limits. OK, Add and Delete all go through these two
 * methods, and any grid rebuild clears every tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using AlneBex.Files;
using R71Mate.UserMessages;
using R71Mate.Files;
using R71Mate.Entities;
using R71Mate.Utils;
using R71Mate.Constants;

namespace R71Mate
{
    /// <summary>
    /// description:LibraryImportForm.cs LibraryImportForm
    /// </summary>
    public class LibraryImportFrame : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private Label lbl_Prompt;

        private Button btn_OK;
        private Button btn_Cancel;
        /// <summary>
        /// Grid whose cell 0 holds the tick state ("1" ticked; "0" or the int 0 unticked) that
        /// every selection and export method reads.
        /// </summary>
        private DataGridView dgv_Library;
        private Button btn_Delete;
        private Button btn_Add;
        private Label lbl_Count;
        private Label lbl_All;
        private Label lbl_Slash;
        /// <summary>
        /// Select-all box; its CheckedChanged handler either ticks rows in grid order up to the
        /// mode's limits or unticks every row.
        /// </summary>
        private CheckBox chk_SelectAll;

        /// <summary>
        /// In flat modes, the number of ticked rows. In Formulation and Sieve modes, the total
        /// entry count summed over the ticked groups, which is checked against Num1 × Num2.
        /// </summary>
        private int m_iSelectCount = 0;
        /// <summary>
        /// Number of ticked IdName groups in Formulation and Sieve modes; lbl_Count shows this
        /// value in those modes.
        /// </summary>
        private int m_iSelectCountF1 = 0;
        /// <summary>
        /// Running entry count of the current group while SelectAllCheckedChanged walks the rows;
        /// it is reset to 0 whenever a new IdName starts.
        /// </summary>
        private int m_iSelectCountF2 = 0;

        /// <summary>
        /// Number of decimals passed to Calculate.FormatData for grams and percentages; Under/Over
        /// values shown in PCS use 0 decimals instead.
        /// </summary>
        private int m_iAccuracy = 3;
        /// <summary>
        /// Recipe mode, compared with Constant.RecipeMode values; it decides the visible columns,
        /// the counter rules and the shape of the output list.
        /// </summary>
        private int m_iMode;
        /// <summary>
        /// Import source. Constant.ImportType.QDRAS reads and writes LibraryFile; any other value
        /// reads ExcelFile and disables Add and Delete.
        /// </summary>
        private int m_iType;
        /// <summary>
        /// Name of the last group seen during select-all, used to detect where a new group begins.
        /// </summary>
        private String m_IdName = String.Empty;
        /// <summary>
        /// Grid cell indexes follow the AddRange order in InitializeComponent: 0 Select, 1 IdName,
        /// 2 Pn, 3 Name, 4 Apw, 5 Under, 6 Over, 7 Target, 8 SP1, 9 SP2, 10 TareWt, 11 Weight, 12
        /// Tare, 13 Platform, 14 Unit, 15 Value, 16 DisplayValue, 17 ValueInMM, 18 ItemSize, 19
        /// SetSize, 20 Lists. The code addresses cells by these numbers, so reordering the columns
        /// changes what every handler reads.
        /// </summary>
        DataGridViewCheckBoxColumn col_Select;
        DataGridViewTextBoxColumn col_IdName;
        DataGridViewTextBoxColumn col_Pn;
        DataGridViewTextBoxColumn col_Name;
        DataGridViewTextBoxColumn col_Apw;
        DataGridViewTextBoxColumn col_Under;
        DataGridViewTextBoxColumn col_Over;
        DataGridViewTextBoxColumn col_Target;
        DataGridViewTextBoxColumn col_SP1;
        DataGridViewTextBoxColumn col_SP2;
        DataGridViewTextBoxColumn col_TareWt;
        DataGridViewTextBoxColumn col_Weight;
        DataGridViewTextBoxColumn col_Tare;
        DataGridViewTextBoxColumn col_Platform;
        DataGridViewTextBoxColumn col_Unit;
        DataGridViewTextBoxColumn col_Value;
        DataGridViewTextBoxColumn col_DisplayValue;
        DataGridViewTextBoxColumn col_ValueInMM;


        DataGridViewTextBoxColumn col_ItemSize;
        DataGridViewTextBoxColumn col_SetSize;

        /// <summary>
        /// Hidden in every mode InitializeData handles. Cell 20 of each Formulation or Sieve row
        /// holds that group's List&lt;LibraryVO&gt; object rather than text.
        /// </summary>
        DataGridViewTextBoxColumn col_Lists;
        
        /// <summary>
        /// Only passed on to LibraryEditFrame by btn_Add_Click.
        /// </summary>
        private double m_dbMaxValue = 3000d;
        
        /// <summary>
        /// Holds the result of a successful OK. Until then it is the empty list created here.
        /// </summary>
        private List<LibraryVO> m_lstLibrary = new List<LibraryVO>();
        
        /// <summary>
        /// These carry the previous and current group names across rows inside Screen2LibraryList.
        /// Because they are fields, they keep their values between calls.
        /// </summary>
        private string m_strOldIdName = string.Empty;
        private string m_strNewIdName = string.Empty;

        /// <summary>
        /// imported library list
        /// </summary>
        public List<LibraryVO> LibraryList
        {
            get
            {
                // Returns the field itself, so callers see the list that btn_OK_Click assigned.
                return m_lstLibrary;
            }
        }

        /// <summary>
        /// construct method
        /// </summary>
        public LibraryImportFrame(int mode, double dbMaxValue,int type)
        {
            // The controls must exist before Initialize touches them, and the mode, limit and type
            // fields must be set before Initialize reads them, hence this order.
            InitializeComponent();

            this.m_iMode = mode;
            this.m_dbMaxValue = dbMaxValue;
            this.m_iType = type;
            Initialize();
        }

        #region initialize method

        /// <summary>
        /// initialize method
        /// </summary>
        private void Initialize()
        {
            try
            {
                // Reading Handle creates the window handle here, inside the constructor, so the
                // window menu can be changed before the form is shown.
                RemoveXButton(this.Handle.ToInt32());
                InitializeMessage();
                // The rows are loaded before the handlers below are attached.
                InitializeData();

                dgv_Library.CellClick += new DataGridViewCellEventHandler(LibraryCellClick);
                dgv_Library.CellFormatting += new DataGridViewCellFormattingEventHandler(LibraryCellFormatting);
                chk_SelectAll.CheckedChanged += new EventHandler(SelectAllCheckedChanged);
            }
            catch (Exception exp)
            {
                // Any failure during setup is shown as a warning, and the form still opens,
                // possibly with an empty or partly filled grid.
                MessageBox.Show(exp.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rewrites each cell's display text by column index whenever the grid paints or
        /// FormattedValue is read; the stored cell values stay plain numbers or strings. The value
        /// 999999 works as an unset marker: parse failures and out-of-range values are mapped to it
        /// and then shown as empty. Because Screen2LibraryList reads FormattedValue, the text built
        /// here, with its unit suffix, is what gets parsed back on export.
        /// </summary>
        private void LibraryCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            double dbValue = 0;
            switch (e.ColumnIndex)
            {
                case 4://APW
                    try
                    {
                        dbValue = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        dbValue = 999999d;
                    }

                    // A zero or negative APW counts as unset and is shown blank; a stored 1.5 is
                    // shown as FormatData(1.5, 3) followed by " g".
                    if (dbValue <= 0)
                    {
                        dbValue = 999999d;
                    }

                    if (dbValue == 999999d)
                    {
                        e.Value = string.Empty;
                    }
                    else
                    {
                        e.Value = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                    }
                    break;
                case 5://UnderLimit
                case 6://OverLimit
                    try
                    {
                        dbValue = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        dbValue = 999999d;
                    }

                    // Only PnBatch shows these columns. There, a limit is shown as a piece count
                    // when the row has a usable APW, and otherwise in grams.
                    if (m_iMode == Constant.RecipeMode.PnBatch)
                    {
                        if (dbValue == 999999d)
                        {
                            e.Value = string.Empty;
                        }
                        else
                        {
                            double dbAPW = 999999d;
                            try
                            {
                                // Reads the raw APW stored in column 4 of the same row, not its
                                // formatted text, so an empty or non-numeric stored string falls
                                // back to the marker.
                                dbAPW = Convert.ToDouble(dgv.Rows[e.RowIndex].Cells[4].Value);
                            }
                            catch
                            {
                                dbAPW = 999999d;
                            }
                            
                            if (dbAPW <= 0)
                            {
                                dbAPW = 999999d;
                            }
                            
                            // Without a positive APW no piece count applies, so the limit stays in
                            // grams with m_iAccuracy decimals.
                            if (dbAPW == 999999d)
                            {
                                e.Value = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                            }
                            else
                            {
                                // With an APW present the limit is shown as whole pieces, using 0
                                // decimals and a PCS suffix.
                                e.Value = Calculate.FormatData(Convert.ToDecimal(dbValue), 0) + " PCS";
                            }
                            
                        }
                    }
                    else
                    {
                        // Outside PnBatch there is no marker check; InitializeData hides these
                        // columns in every other mode.
                        e.Value = Calculate.FormatData(Convert.ToDecimal(dbValue),m_iAccuracy) + " g";
                    }

                    break;
                case 8://SP1
                case 9://SP2
                    // LibraryList2Screen stores set points multiplied by 100. Here they are
                    // clamped to 0–100 before the % suffix is added, and unreadable input counts
                    // as 0; for example, a stored 150 is shown as 100 %.
                    try
                    {
                        dbValue = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        dbValue = 0;
                    }

                    if (dbValue < 0)
                    {
                        dbValue = 0;
                    }
                    if (dbValue > 100)
                    {
                        dbValue = 100;
                    }

                    e.Value = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " %";
                    break;
                case 7://TargetWt
                case 10://TareWt
                    try
                    {
                        dbValue = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        dbValue = 999999d;
                    }

                    // A negative target or tare weight is treated as unset and shown blank, while
                    // zero still displays as a weight.
                    if(dbValue < 0)
                    {
                        dbValue = 999999d;
                    }

                    if (dbValue == 999999d)
                    {
                        e.Value = string.Empty;
                    }
                    else
                    {
                        e.Value = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                    }
                    break;
                case 11://Weight
                case 12://Tare
                    // Weight and Tare are never blank: both parse failures and negative values
                    // display as 0 g.
                    try
                    {
                        dbValue = Convert.ToDouble(e.Value);
                    }
                    catch
                    {
                        dbValue = 0;
                    }

                    if(dbValue < 0)
                    {
                        dbValue = 0;
                    }
                    e.Value = Calculate.FormatData(Convert.ToDecimal(dbValue), m_iAccuracy) + " g";
                    break;
                // Other columns, including IdName, keep their stored text. The Select check box
                // column maps "1"/"0" through its TrueValue and FalseValue.
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Replaces the designer captions with UserMessage texts. Only Formulation and Sieve get a
        /// mode-specific IdName header; other modes keep the designer text.
        /// </summary>
        private void InitializeMessage()
        {
            this.btn_OK.Text = UserMessage.I00301;
            this.btn_Cancel.Text = UserMessage.I00302;
            
            this.btn_Add.Text = UserMessage.I00303;
            this.btn_Delete.Text = UserMessage.I00304;

            this.Text = UserMessage.E00001;
            this.lbl_Prompt.Text = UserMessage.E01001;

            this.col_Select.HeaderText = UserMessage.E02001;
            if (m_iMode == Constant.RecipeMode.Formulation)
            {
                this.col_IdName.HeaderText = UserMessage.E02013;
            }
            else if (m_iMode == Constant.RecipeMode.Sieve)
            {
                this.col_IdName.HeaderText = UserMessage.E02014;
            }
            this.col_Pn.HeaderText = UserMessage.E02002;
            this.col_Name.HeaderText = UserMessage.E02003;
            this.col_TareWt.HeaderText = UserMessage.E02004;
            this.col_Apw.HeaderText = UserMessage.E02005;
            this.col_Under.HeaderText = UserMessage.E02006;
            this.col_Over.HeaderText = UserMessage.E02007;
            this.col_Target.HeaderText = UserMessage.E02008;
            this.col_SP1.HeaderText = UserMessage.E02009;
            this.col_SP2.HeaderText = UserMessage.E02010;
            this.col_Weight.HeaderText = UserMessage.E02011;
            this.col_Tare.HeaderText = UserMessage.E02012;
            this.col_Value.HeaderText = UserMessage.E02015;
            this.col_Unit.HeaderText = UserMessage.E02016;
            this.col_DisplayValue.HeaderText = UserMessage.E02017;
            this.col_ValueInMM.HeaderText = UserMessage.E02018;
            this.col_ItemSize.HeaderText = UserMessage.E02019;
            this.col_SetSize.HeaderText = UserMessage.E02020;
            this.col_Platform.HeaderText = UserMessage.E02021;
        }

        /// <summary>
        /// Sets the "selected / maximum" counter, shows or hides columns and sets their widths for
        /// the mode, then loads rows from the source chosen by m_iType.
        /// </summary>
        private void InitializeData()
        {
            // Group modes show two-digit counts against their group limit, and every other mode
            // shows four digits against WeighingNum. PadLeft only pads, so a longer number still
            // prints in full.
            if (m_iMode == Constant.RecipeMode.Formulation)
            {
                this.lbl_Count.Text = Convert.ToString(m_iSelectCount).PadLeft(2, '0');
                this.lbl_All.Text = Convert.ToString(Constant.LibraryNum.FormulationNum1).PadLeft(2, '0');
            }
            else if (m_iMode == Constant.RecipeMode.Sieve)
            {
                this.lbl_Count.Text = Convert.ToString(m_iSelectCount).PadLeft(2, '0');
                this.lbl_All.Text = Convert.ToString(Constant.LibraryNum.SieveNum1).PadLeft(2, '0');
            }
            else
            {
                this.lbl_Count.Text = Convert.ToString(m_iSelectCount).PadLeft(4, '0');
                this.lbl_All.Text = Convert.ToString(Constant.LibraryNum.WeighingNum).PadLeft(4, '0');
            }
            
            // Each case sets the visibility of every column except col_Select, so the result does
            // not depend on designer defaults. Widths are set only for the columns that end up
            // visible. A mode that matches no case keeps the designer settings.
            switch (m_iMode)
            {
                case Constant.RecipeMode.Weighing:
                    this.col_IdName.Visible = false;
                    this.col_Pn.Visible = true;
                    this.col_Name.Visible = true;

                    this.col_Platform.Visible = false;
                    this.col_TareWt.Visible = true;
                    this.col_Apw.Visible = false;
                    this.col_Under.Visible = false;
                    this.col_Over.Visible = false;
                    this.col_Target.Visible = false;
                    this.col_SP1.Visible = false;
                    this.col_SP2.Visible = false;
                    this.col_Weight.Visible = false;
                    this.col_Tare.Visible = false;

                    this.col_Value.Visible = false;
                    this.col_Unit.Visible = false;
                    this.col_DisplayValue.Visible = false;
                    this.col_ValueInMM.Visible = false;

                    this.col_ItemSize.Visible = false;
                    this.col_SetSize.Visible = false;
                    this.col_Lists.Visible = false;

                    col_Pn.Width = 276;
                    col_Name.Width = 274;
                    col_TareWt.Width = 274;
                    break;
                // Mode value 2 is matched by its literal value; it differs from Weighing only in
                // also showing APW.
                case 2:
                    this.col_IdName.Visible = false;
                    this.col_Pn.Visible = true;
                    this.col_Name.Visible = true;

                    this.col_Platform.Visible = false;
                    this.col_TareWt.Visible = true;
                    this.col_Apw.Visible = true;
                    this.col_Under.Visible = false;
                    this.col_Over.Visible = false;
                    this.col_Target.Visible = false;
                    this.col_SP1.Visible = false;
                    this.col_SP2.Visible = false;
                    this.col_Weight.Visible = false;
                    this.col_Tare.Visible = false;

                    this.col_Value.Visible = false;
                    this.col_Unit.Visible = false;
                    this.col_DisplayValue.Visible = false;
                    this.col_ValueInMM.Visible = false;

                    this.col_ItemSize.Visible = false;
                    this.col_SetSize.Visible = false;
                    this.col_Lists.Visible = false;
                    col_Pn.Width = 206;
                    col_Name.Width = 206;
                    col_Apw.Width = 206;
                    col_TareWt.Width = 206;
                    break;
                // PnBatch adds Under and Over, which LibraryCellFormatting may show as piece
                // counts.
                case Constant.RecipeMode.PnBatch:
                    this.col_IdName.Visible = false;
                    this.col_Pn.Visible = true;
                    this.col_Name.Visible = true;

                    this.col_Platform.Visible = false;
                    this.col_TareWt.Visible = true;
                    this.col_Apw.Visible = true;
                    this.col_Under.Visible = true;
                    this.col_Over.Visible = true;
                    this.col_Target.Visible = false;
                    this.col_SP1.Visible = false;
                    this.col_SP2.Visible = false;
                    this.col_Weight.Visible = false;
                    this.col_Tare.Visible = false;

                    this.col_Value.Visible = false;
                    this.col_Unit.Visible = false;
                    this.col_DisplayValue.Visible = false;
                    this.col_ValueInMM.Visible = false;

                    this.col_ItemSize.Visible = false;
                    this.col_SetSize.Visible = false;
                    this.col_Lists.Visible = false;
                    col_Pn.Width = 140;
                    col_Name.Width = 140;
                    col_Apw.Width = 136;
                    col_Under.Width = 136;
                    col_Over.Width = 136;
                    col_TareWt.Width = 136;
                    break;
                // Filling shows the target weight and the two set-point percentages.
                case Constant.RecipeMode.Filling:
                    this.col_IdName.Visible = false;
                    this.col_Pn.Visible = true;
                    this.col_Name.Visible = true;

                    this.col_Platform.Visible = false;
                    this.col_TareWt.Visible = true;
                    this.col_Apw.Visible = true;
                    this.col_Under.Visible = false;
                    this.col_Over.Visible = false;
                    this.col_Target.Visible = true;
                    this.col_SP1.Visible = true;
                    this.col_SP2.Visible = true;
                    this.col_Weight.Visible = false;
                    this.col_Tare.Visible = false;

                    this.col_Value.Visible = false;
                    this.col_Unit.Visible = false;
                    this.col_DisplayValue.Visible = false;
                    this.col_ValueInMM.Visible = false;

                    this.col_ItemSize.Visible = false;
                    this.col_SetSize.Visible = false;
                    this.col_Lists.Visible = false;

                    col_Pn.Width = 130;
                    col_Name.Width = 130;
                    col_Apw.Width = 120;
                    col_Target.Width = 120;
                    col_SP1.Width = 120;
                    col_SP2.Width = 120;
                    col_TareWt.Width = 120;
                    break;
                // Formulation and Sieve show one row per IdName group with its entry count, kept
                // in ItemSize (cell 18) for Formulation and SetSize (cell 19) for Sieve.
                case Constant.RecipeMode.Formulation:
                    this.col_IdName.Visible = true;
                    this.col_Pn.Visible = false;
                    this.col_Name.Visible = false;

                    this.col_Platform.Visible = false;
                    this.col_TareWt.Visible = false;
                    this.col_Apw.Visible = false;
                    this.col_Under.Visible = false;
                    this.col_Over.Visible = false;
                    this.col_Target.Visible = false;
                    this.col_SP1.Visible = false;
                    this.col_SP2.Visible = false;
                    this.col_Weight.Visible = false;
                    this.col_Tare.Visible = false;

                    this.col_Value.Visible = false;
                    this.col_Unit.Visible = false;
                    this.col_DisplayValue.Visible = false;
                    this.col_ValueInMM.Visible = false;

                    this.col_ItemSize.Visible = true;
                    this.col_SetSize.Visible = false;
                    this.col_Lists.Visible = false;
                    col_IdName.Width = 420;
                    col_ItemSize.Width = 420;
                    break;
                case Constant.RecipeMode.Sieve:
                    this.col_IdName.Visible = true;
                    this.col_Pn.Visible = false;
                    this.col_Name.Visible = false;

                    this.col_Platform.Visible = false;
                    this.col_TareWt.Visible = false;
                    this.col_Apw.Visible = false;
                    this.col_Under.Visible = false;
                    this.col_Over.Visible = false;
                    this.col_Target.Visible = false;
                    this.col_SP1.Visible = false;
                    this.col_SP2.Visible = false;
                    this.col_Weight.Visible = false;
                    this.col_Tare.Visible = false;

                    this.col_Value.Visible = false;
                    this.col_Unit.Visible = false;
                    this.col_DisplayValue.Visible = false;
                    this.col_ValueInMM.Visible = false;

                    this.col_ItemSize.Visible = false;
                    this.col_SetSize.Visible = true;
                    this.col_Lists.Visible = false;
                    col_IdName.Width = 420;
                    col_SetSize.Width = 420;
                    break;
                default:
                    break;
            }

            // The grid is filled from the static list held by the chosen source class. Rows can be
            // added or deleted only for QDRAS imports, so both buttons are disabled for the other
            // source.
            if (m_iType == Constant.ImportType.QDRAS)
            {
                this.LibraryList2Screen(LibraryFile.LibraryList);
            }
            else
            {
                this.LibraryList2Screen(ExcelFile.LibraryList);
                this.btn_Add.Enabled = false;
                this.btn_Delete.Enabled = false;
            }

        }

        /// <summary>
        /// Rebuilds the whole selection whenever the header box changes: the counters are zeroed,
        /// then rows are ticked in grid order until a limit is hit, or all rows are unticked when
        /// the box is cleared.
        /// </summary>
        private void SelectAllCheckedChanged(object sender, EventArgs e)
        {
            if(m_iMode == Constant.RecipeMode.Formulation)
            {
                m_iSelectCountF1 = 0;
                m_iSelectCountF2 = 0;
                m_iSelectCount = 0;
                if (this.chk_SelectAll.Checked)
                {
                    m_IdName = string.Empty;
                    String idName = string.Empty;
                    for (int i = 0; i < dgv_Library.Rows.Count; i++)
                    {
                        // LibraryList2Screen merges runs of equal IdName into one row, so each row
                        // usually opens a new group here: F1 goes up and F2 restarts at 0.
                        idName = Convert.ToString(this.dgv_Library.Rows[i].Cells[1].FormattedValue).Trim();
                        if (!m_IdName.Equals(idName))
                        {
                            m_IdName = idName;
                            // Once FormulationNum1 groups are taken, every later row is left
                            // unticked.
                            if (m_iSelectCountF1 < Constant.LibraryNum.FormulationNum1)
                            {
                                m_iSelectCountF1++;
                                m_iSelectCountF2 = 0;
                            }
                            else
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                                continue;
                            }
                        }

                        if (m_IdName.Equals(idName))
                        {
                            // A row is refused if the group count is over its limit or the overall
                            // entry total already exceeds FormulationNum1 × FormulationNum2.
                            if (m_iSelectCountF1 > Constant.LibraryNum.FormulationNum1)
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                            }
                            else if (m_iSelectCount > Constant.LibraryNum.FormulationNum1 * Constant.LibraryNum.FormulationNum2)
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                            }
                            else if (m_iSelectCountF2 + Convert.ToInt32(this.dgv_Library.Rows[i].Cells[18].Value) > Constant.LibraryNum.FormulationNum2)
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                                m_iSelectCountF1--;
                            }
                            else
                            {
                                // A ticked row adds its entry count from cell 18 to both the
                                // per-group total and the overall total.
                                this.dgv_Library.Rows[i].Cells[0].Value = "1";
                                m_iSelectCountF2 += Convert.ToInt32(this.dgv_Library.Rows[i].Cells[18].Value);
                                m_iSelectCount += Convert.ToInt32(this.dgv_Library.Rows[i].Cells[18].Value);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgv_Library.Rows.Count; i++)
                    {
                        this.dgv_Library.Rows[i].Cells[0].Value = "0";
                    }
                }
                // In this mode the label counts groups, not entries.
                this.lbl_Count.Text = Convert.ToString(m_iSelectCountF1).PadLeft(2, '0');
            }
            else if (m_iMode == Constant.RecipeMode.Sieve)
            {
                // Same walk as the Formulation branch, using SieveNum1/SieveNum2 and counts from
                // cell 19. Here the overall limit test uses >= where the Formulation branch uses
                // >.
                m_iSelectCountF1 = 0;
                m_iSelectCountF2 = 0;
                m_iSelectCount = 0;
                if (this.chk_SelectAll.Checked)
                {
                    m_IdName = string.Empty;
                    String idName = string.Empty;
                    for (int i = 0; i < dgv_Library.Rows.Count; i++)
                    {
                        idName = Convert.ToString(this.dgv_Library.Rows[i].Cells[1].FormattedValue).Trim();
                        if (!m_IdName.Equals(idName))
                        {
                            m_IdName = idName;
                            if (m_iSelectCountF1 < Constant.LibraryNum.SieveNum1)
                            {
                                m_iSelectCountF1++;
                                m_iSelectCountF2 = 0;
                            }
                            else
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                                continue;
                            }
                        }

                        if (m_IdName.Equals(idName))
                        {
                            if (m_iSelectCountF1 > Constant.LibraryNum.SieveNum1)
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                            }
                            else if (m_iSelectCount >= Constant.LibraryNum.SieveNum1 * Constant.LibraryNum.SieveNum2)
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                            }
                            else if (m_iSelectCountF2 + Convert.ToInt32(this.dgv_Library.Rows[i].Cells[19].Value) > Constant.LibraryNum.SieveNum2)
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "0";
                                m_iSelectCountF1--;
                            }
                            else
                            {
                                this.dgv_Library.Rows[i].Cells[0].Value = "1";
                                m_iSelectCountF2 += Convert.ToInt32(this.dgv_Library.Rows[i].Cells[19].Value);
                                m_iSelectCount += Convert.ToInt32(this.dgv_Library.Rows[i].Cells[19].Value);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgv_Library.Rows.Count; i++)
                    {
                        this.dgv_Library.Rows[i].Cells[0].Value = "0";
                    }
                }
                this.lbl_Count.Text = Convert.ToString(m_iSelectCountF1).PadLeft(2, '0');
            }
            else
            {
                // Flat modes tick the first WeighingNum rows in grid order and untick the rest;
                // with 12 rows and a limit of 10, rows 10 and 11 stay "0".
                m_iSelectCount = 0;
                if (this.chk_SelectAll.Checked)
                {
                    for (int i = 0; i < dgv_Library.Rows.Count; i++)
                    {
                        if (m_iSelectCount < Constant.LibraryNum.WeighingNum)
                        {
                            this.dgv_Library.Rows[i].Cells[0].Value = "1";
                            m_iSelectCount++;
                        }
                        else
                        {
                            this.dgv_Library.Rows[i].Cells[0].Value = "0";
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dgv_Library.Rows.Count; i++)
                    {
                        this.dgv_Library.Rows[i].Cells[0].Value = "0";
                    }
                }
                this.lbl_Count.Text = Convert.ToString(m_iSelectCount).PadLeft(4, '0');
            }
        }

        #region event method

        /// <summary>
        /// Toggles the tick of the clicked row; a click on any cell of the row counts. The Select
        /// column is read-only, so this handler is the only way a single row changes. Header clicks
        /// arrive with row -1 and are ignored. Removing a tick always succeeds; adding one happens
        /// only while the mode's limits allow it, and chk_SelectAll is not updated.
        /// </summary>
        private void LibraryCellClick(object sender,DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if(e.RowIndex != -1)
            {
                if (m_iMode == Constant.RecipeMode.Formulation)
                {
                    String select = Convert.ToString(dgv.Rows[e.RowIndex].Cells[0].Value);
                    String idName = Convert.ToString(dgv.Rows[e.RowIndex].Cells[1].FormattedValue).Trim();
                    
                    Int32 dgvSelect = 0;
                    Boolean selectCheck = false;

                    // Unticking gives back one group and that group's entries from cell 18.
                    if ("1".Equals(select))
                    {
                        dgv.Rows[e.RowIndex].Cells[0].Value = "0";
                        m_iSelectCountF1--;
                        m_iSelectCount -= Convert.ToInt32(dgv.Rows[e.RowIndex].Cells[18].Value);
                    }
                    else
                    {
                        // A group is accepted only if its own size fits FormulationNum2, fewer
                        // than FormulationNum1 groups are ticked, and the overall total is below
                        // FormulationNum1 × FormulationNum2 before this group is added. A refused
                        // click changes nothing.
                        dgvSelect = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells[18].Value);
                        selectCheck = m_iSelectCountF1 < Constant.LibraryNum.FormulationNum1;
                        if (dgvSelect <= Constant.LibraryNum.FormulationNum2 &&
                            m_iSelectCount < Constant.LibraryNum.FormulationNum1 * Constant.LibraryNum.FormulationNum2 && 
                            selectCheck )
                        {
                            dgv.Rows[e.RowIndex].Cells[0].Value = "1";
                            m_iSelectCountF1++;
                            m_iSelectCount += dgvSelect;
                        }
                    }
                    this.lbl_Count.Text = Convert.ToString(m_iSelectCountF1).PadLeft(2, '0');
                }
                else if (m_iMode == Constant.RecipeMode.Sieve)
                {
                    // Same toggle as the Formulation branch, with SieveNum1/SieveNum2 and the
                    // entry count from cell 19.
                    String select = Convert.ToString(dgv.Rows[e.RowIndex].Cells[0].Value);
                    String idName = Convert.ToString(dgv.Rows[e.RowIndex].Cells[1].FormattedValue).Trim();

                    Int32 dgvSelect = 0;
                    Boolean selectCheck = false;
                    
                    if ("1".Equals(select))
                    {
                        dgv.Rows[e.RowIndex].Cells[0].Value = "0";
                        m_iSelectCountF1--;
                        m_iSelectCount -= Convert.ToInt32(dgv.Rows[e.RowIndex].Cells[19].Value);
                    }
                    else
                    {
                        dgvSelect = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells[19].Value);
                        selectCheck = m_iSelectCountF1 < Constant.LibraryNum.SieveNum1;
                        if (dgvSelect <= Constant.LibraryNum.SieveNum2 &&
                            m_iSelectCount < Constant.LibraryNum.SieveNum1 * Constant.LibraryNum.SieveNum2 &&
                            selectCheck)
                        {
                            dgv.Rows[e.RowIndex].Cells[0].Value = "1";
                            m_iSelectCountF1++;
                            m_iSelectCount += dgvSelect;
                        }
                    }
                    this.lbl_Count.Text = Convert.ToString(m_iSelectCountF1).PadLeft(2, '0');
                }
                else
                {
                    // After loading, cell 0 holds the int 0, and after toggling it holds the
                    // string "1" or "0". object Equals with "1" is true only for the string "1",
                    // so the other two values both count as unticked.
                    if ("1".Equals(dgv.Rows[e.RowIndex].Cells[0].Value))
                    {
                        dgv.Rows[e.RowIndex].Cells[0].Value = "0";
                        m_iSelectCount--;
                    }
                    else
                    {
                        // Once WeighingNum rows are ticked, further clicks on unticked rows are
                        // ignored without a message.
                        if (m_iSelectCount < Constant.LibraryNum.WeighingNum)
                        {
                            dgv.Rows[e.RowIndex].Cells[0].Value = "1";
                            m_iSelectCount++;
                        }
                    }
                    this.lbl_Count.Text = Convert.ToString(m_iSelectCount).PadLeft(4, '0');
                }
            }
        }

        /// <summary>
        /// Counts the ticked rows and throws UserException with key H02013 when more than
        /// WeighingNum are ticked.
        /// </summary>
        private void Check()
        {
            //Select
            Int32 iSelected = 0;

            DataGridViewRow dgvr = null;
            for (int i = 0; i < dgv_Library.Rows.Count; i++)
            {
                dgvr = dgv_Library.Rows[i];
                if ("1".Equals(Convert.ToString(dgvr.Cells[0].Value)))
                {
                    iSelected++;
                }
            }

            if (iSelected > Constant.LibraryNum.WeighingNum)
            {
                throw new UserException("H02013");
            }
        }

        /// <summary>
        /// Builds the import list and sets DialogResult to OK, which closes the modal dialog. If
        /// Screen2LibraryList throws, the error is shown and the dialog stays open with
        /// m_lstLibrary unchanged; a ReturnException is swallowed without any message.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                m_lstLibrary = Screen2LibraryList();
                this.DialogResult = DialogResult.OK;
            }
            catch (UserException uexp)
            {
                MessageBox.Show(uexp.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// m_lstLibrary is not touched, so LibraryList keeps whatever it held before.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens LibraryEditFrame for the same mode and limit. On OK, a QDRAS import writes the new
        /// entries with SetData and reloads them with GetData, then the grid is rebuilt, which
        /// clears every tick and counter.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            LibraryEditFrame editFrame = new LibraryEditFrame(m_iMode, m_dbMaxValue);
            if (editFrame.ShowDialog(this) == DialogResult.OK)
            {
                if (m_iType == Constant.ImportType.QDRAS)
                {
                    LibraryFile.SetData(editFrame.LibraryList, m_iMode);
                    LibraryFile.GetData(m_iMode);
                }
                // Always reloads from LibraryFile.LibraryList; Add is enabled only for QDRAS
                // imports, where that list is also the grid's source.
                this.LibraryList2Screen(LibraryFile.LibraryList);
            }
        }

        /// <summary>
        /// Collects the ticked rows before asking, so a failure there shows an error without any
        /// confirmation prompt. After Yes, a QDRAS import deletes the list from LibraryFile and
        /// reloads it, and the grid is rebuilt with all ticks cleared.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same list OK would build, including the blank padding records that
                // Screen2LibraryList appends.
                List<LibraryVO> list = Screen2LibraryList();
                if (MessageBox.Show(UserMessager.GetMessage("H02015"), UserMessage.H00002, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (m_iType == Constant.ImportType.QDRAS)
                    {
                        LibraryFile.DeleteData(list);
                        LibraryFile.GetData(m_iMode);
                    }
                    this.LibraryList2Screen(LibraryFile.LibraryList);
                }
            }
            catch (UserException uexp)
            {
                MessageBox.Show(uexp.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ReturnException)
            {
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Scans the ticked rows in order. idNameCount counts runs of consecutive ticked rows with
        /// the same name, and itemCount counts the ticked rows named idName. Returns true if idName
        /// starts one of those runs or fewer than FormulationNum1 runs are ticked. Example: ticked
        /// rows A, A, B with idName C and FormulationNum1 = 2 give idNameCount 2, itemCount 0, and
        /// false. Names are compared untrimmed.
        /// </summary>
        private bool GetLibrary5IdNameCount(string idName, out int idNameCount, out int itemCount)
        {
            bool canCheck = false;

            idNameCount = 0;
            itemCount = 0;

            DataGridViewRow dgvr = null;
            String dgvIdName = string.Empty;
            string formulatonIdName = string.Empty;
            for (int i = 0; i < this.dgv_Library.Rows.Count; i++)
            {
                dgvr = this.dgv_Library.Rows[i];
                if ("1".Equals(Convert.ToString(dgvr.Cells[0].Value)))
                {
                    dgvIdName = Convert.ToString(dgvr.Cells[1].FormattedValue);
                    if (!formulatonIdName.Equals(dgvIdName))
                    {
                        formulatonIdName = dgvIdName;
                        idNameCount++;
                        if (idName.Equals(dgvIdName))
                        {
                            canCheck = true;
                        }
                    }
                    if (idName.Equals(dgvIdName))
                    {
                        itemCount++;
                    }
                }
            }

            if (!canCheck)
            {
                if (idNameCount < Constant.LibraryNum.FormulationNum1)
                {
                    canCheck = true;
                }
            }

            return canCheck;
        }

        /// <summary>
        /// Same scan as GetLibrary5IdNameCount, but with SieveNum1 as the run limit.
        /// </summary>
        private bool GetLibrary6IdNameCount(string idName, out int idNameCount, out int itemCount)
        {
            bool canCheck = false;

            idNameCount = 0;
            itemCount = 0;

            DataGridViewRow dgvr = null;
            String dgvIdName = string.Empty;
            string formulatonIdName = string.Empty;
            for (int i = 0; i < this.dgv_Library.Rows.Count; i++)
            {
                dgvr = this.dgv_Library.Rows[i];
                if ("1".Equals(Convert.ToString(dgvr.Cells[0].Value)))
                {
                    dgvIdName = Convert.ToString(dgvr.Cells[1].FormattedValue);
                    if (!formulatonIdName.Equals(dgvIdName))
                    {
                        formulatonIdName = dgvIdName;
                        idNameCount++;
                        if (idName.Equals(dgvIdName))
                        {
                            canCheck = true;
                        }
                    }
                    if (idName.Equals(dgvIdName))
                    {
                        itemCount++;
                    }
                }
            }

            if (!canCheck)
            {
                if (idNameCount < Constant.LibraryNum.SieveNum1)
                {
                    canCheck = true;
                }
            }

            return canCheck;
        }

        /// <summary>
        /// Clears the grid and all selection counters, then adds the rows. Flat modes get one row
        /// per entry, with values stored as formatted strings. Formulation and Sieve merge each run
        /// of adjacent entries sharing a non-empty IdName into one row, whose cell 18 or 19 holds
        /// the run length and cell 20 holds the entries. Example: IdNames A, A, B, "", B, C give
        /// rows A(2), B(2), C(1); the empty name is skipped, so both Bs form one run.
        /// </summary>
        private void LibraryList2Screen(List<LibraryVO> libraryList)
        {
            //clear grid
            this.dgv_Library.Rows.Clear();
            // The header check box keeps its current state; only the counters and the label are
            // reset.
            m_iSelectCount = 0;
            m_iSelectCountF1 = 0;
            m_iSelectCountF2 = 0;
            this.lbl_Count.Text = Convert.ToString(m_iSelectCount).PadLeft((m_iMode == Constant.RecipeMode.Formulation || m_iMode == Constant.RecipeMode.Sieve) ? 2 : 4, '0');

            //load grid
            DataGridViewRow dgvr = null;
            List<LibraryVO> subLibraryList = new List<LibraryVO>();
            string nowIdName = string.Empty;
            for (int ix = 0; ix < libraryList.Count; ix++)
            {
                LibraryVO libraryVO = libraryList[ix];
                if (m_iMode == Constant.RecipeMode.Formulation)
                {
                    // Entries without an IdName are dropped in the group modes and never reach
                    // Screen2LibraryList.
                    if (string.IsNullOrEmpty(libraryVO.IdName))
                    {
                        continue;
                    }

                    // The entry has the same name as the open run, so it extends the run and no
                    // row is added yet.
                    if (libraryVO.IdName.Equals(nowIdName))
                    {
                        subLibraryList.Add(libraryVO);
                        continue;
                    }
                    else
                    {
                        // The first named entry opens the first run.
                        if (string.IsNullOrEmpty(nowIdName))
                        {
                            subLibraryList.Add(libraryVO);
                            nowIdName = libraryVO.IdName;
                            continue;
                        }
                        else
                        {
                            // A new name closes the previous run. Its row is built here and added
                            // at the end of the loop, then a fresh list starts with the current
                            // entry.
                            dgvr = new DataGridViewRow();
                            dgvr.CreateCells(dgv_Library);
                            dgvr.Cells[0].Value = 0;
                            dgvr.Cells[1].Value = nowIdName;
                            dgvr.Cells[18].Value = subLibraryList.Count;
                            // The list object itself goes into the cell; Screen2LibraryList later
                            // casts it back and changes Id and Item on these same entry objects.
                            dgvr.Cells[20].Value = subLibraryList;

                            subLibraryList = new List<LibraryVO>();
                            subLibraryList.Add(libraryVO);
                            nowIdName = libraryVO.IdName;
                        }
                    }
                }
                else if (m_iMode == Constant.RecipeMode.Sieve)
                {
                    if (string.IsNullOrEmpty(libraryVO.IdName))
                    {
                        continue;
                    }

                    if (libraryVO.IdName.Equals(nowIdName))
                    {
                        subLibraryList.Add(libraryVO);
                        continue;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(nowIdName))
                        {
                            subLibraryList.Add(libraryVO);
                            nowIdName = libraryVO.IdName;
                            continue;
                        }
                        else
                        {
                            dgvr = new DataGridViewRow();
                            dgvr.CreateCells(dgv_Library);
                            dgvr.Cells[0].Value = 0;
                            dgvr.Cells[1].Value = nowIdName;
                            dgvr.Cells[19].Value = subLibraryList.Count;
                            dgvr.Cells[20].Value = subLibraryList;

                            subLibraryList = new List<LibraryVO>();
                            subLibraryList.Add(libraryVO);
                            nowIdName = libraryVO.IdName;
                        }
                    }
                }
                else
                {
                    dgvr = new DataGridViewRow();
                    dgvr.CreateCells(dgv_Library);
                    dgvr.Cells[0].Value = 0;
                    dgvr.Cells[1].Value = libraryVO.IdName;
                    dgvr.Cells[2].Value = libraryVO.Pn;
                    dgvr.Cells[3].Value = libraryVO.Name;
                    // Stored as text with m_iAccuracy decimals; LibraryCellFormatting parses this
                    // text again when drawing.
                    dgvr.Cells[4].Value = Calculate.FormatData(Convert.ToDecimal(libraryVO.Apw), m_iAccuracy);
                    // 999999 marks an unset limit or weight. It is stored as an empty string,
                    // which the formatter shows blank.
                    dgvr.Cells[5].Value = libraryVO.UnderLimit == 999999d ? "" : Calculate.FormatData(Convert.ToDecimal(libraryVO.UnderLimit), m_iAccuracy);
                    dgvr.Cells[6].Value = libraryVO.OverLimit == 999999d ? "" : Calculate.FormatData(Convert.ToDecimal(libraryVO.OverLimit), m_iAccuracy);
                    dgvr.Cells[7].Value = libraryVO.TargetWt == 999999d ? "" : Calculate.FormatData(Convert.ToDecimal(libraryVO.TargetWt), m_iAccuracy);
                    // SP1 and SP2 are stored multiplied by 100 so the grid shows percentages; for
                    // example, 0.25 becomes 25, formatted with m_iAccuracy decimals.
                    dgvr.Cells[8].Value = Calculate.FormatData(Convert.ToDecimal(libraryVO.SP1) * 100, m_iAccuracy);
                    dgvr.Cells[9].Value = Calculate.FormatData(Convert.ToDecimal(libraryVO.SP2) * 100, m_iAccuracy);
                    dgvr.Cells[10].Value = libraryVO.TareWt == 999999d ? "" : Calculate.FormatData(Convert.ToDecimal(libraryVO.TareWt), m_iAccuracy);
                }
                // Reached only when this pass built a row; the continue statements skip it while a
                // run is still growing.
                dgv_Library.Rows.Add(dgvr);
            }//for

            // The last run has no following name to close it, so its row is added here. With no
            // named entries the list is empty and no group row appears.
            if (subLibraryList != null && subLibraryList.Count > 0)
            {
                if (m_iMode == Constant.RecipeMode.Formulation)
                {
                    dgvr = new DataGridViewRow();
                    dgvr.CreateCells(dgv_Library);
                    dgvr.Cells[0].Value = 0;
                    dgvr.Cells[1].Value = nowIdName;
                    dgvr.Cells[18].Value = subLibraryList.Count;
                    dgvr.Cells[20].Value = subLibraryList;

                    dgv_Library.Rows.Add(dgvr);
                }
                else if (m_iMode == Constant.RecipeMode.Sieve)
                {
                    dgvr = new DataGridViewRow();
                    dgvr.CreateCells(dgv_Library);
                    dgvr.Cells[0].Value = 0;
                    dgvr.Cells[1].Value = nowIdName;
                    dgvr.Cells[19].Value = subLibraryList.Count;
                    dgvr.Cells[20].Value = subLibraryList;

                    dgv_Library.Rows.Add(dgvr);
                }
            }
        }

        /// <summary>
        /// Turns the ticked rows into LibraryVO records in grid order. Flat modes produce one
        /// record per ticked row with Id 1, 2, …, then empty records up to WeighingNum. Group modes
        /// give each ticked group the next Id and renumber its entries' Item from 1. Every group is
        /// padded with IsSubEmpty records to Num2 entries, then whole empty groups are added up to
        /// Num1.
        /// </summary>
        private List<LibraryVO> Screen2LibraryList()
        {
            List<LibraryVO> list = new List<LibraryVO>();
            LibraryVO libraryVO = new LibraryVO();
            Int32 libraryID = 0;
            Int32 itemCount = 0;
            string nowIdName = string.Empty;

            DataGridViewRow dgvr = null;
            for (int ix = 0; ix < this.dgv_Library.Rows.Count; ix++)
            {
                dgvr = this.dgv_Library.Rows[ix];
                libraryVO = new LibraryVO();

                // Only rows whose cell 0 converts to "1" are read; rows never clicked hold the int
                // 0 and are skipped.
                if ("1".Equals(Convert.ToString(dgvr.Cells[0].Value)))
                {
                    if (m_iMode == Constant.RecipeMode.Formulation)
                    {
                        m_strNewIdName = Convert.ToString(dgvr.Cells[1].FormattedValue);
                        // libraryID 0 means no ticked group has been seen yet, so the first one
                        // takes Id 1.
                        if (libraryID == 0)
                        {
                            ++libraryID;
                            m_strOldIdName = m_strNewIdName;
                        }
                        else
                        {
                            // A name change closes the previous group, which is padded with blank
                            // records numbered after its real entries, Item continuing from
                            // itemCount + 1. With FormulationNum2 = 5, a group of 3 gets two
                            // blanks with Item 4 and 5.
                            if (!m_strOldIdName.Equals(m_strNewIdName))
                            {
                                if (itemCount < Constant.LibraryNum.FormulationNum2)
                                {
                                    for(int in1 = 0, total = Constant.LibraryNum.FormulationNum2 - itemCount; in1 < total; ++in1)
                                    {
                                        libraryVO = new LibraryVO();
                                        libraryVO.IdName = m_strOldIdName;
                                        libraryVO.Id = libraryID;
                                        libraryVO.Mode = this.m_iMode;
                                        libraryVO.IsEmpty = false;
                                        libraryVO.IsSubEmpty = true;
                                        libraryVO.Item = itemCount % Constant.LibraryNum.FormulationNum2 + 1;
                                        ++itemCount;
                                        list.Add(libraryVO);
                                    }
                                    itemCount = 0;
                                }
                                m_strOldIdName = m_strNewIdName;
                                
                                ++libraryID;
                            }
                        }//check is first recode
                        // itemCount now holds this group's size; the padding step uses it when the
                        // next group or the end of the loop closes the group.
                        itemCount = Convert.ToInt32(dgvr.Cells[18].Value);
                        // Renumbers the row's stored entries in place: each gets the group Id and
                        // an Item from 1 to FormulationNum2, and the modulo wraps the numbering if
                        // the group is larger.
                        for (int ix2 = 0; ix2 < itemCount; ++ix2 )
                        {
                            ((List<LibraryVO>)dgvr.Cells[20].Value)[ix2].Id = libraryID;
                            ((List<LibraryVO>)dgvr.Cells[20].Value)[ix2].Item = ix2 % Constant.LibraryNum.FormulationNum2 + 1;
                        }
                        list.AddRange((List<LibraryVO>)dgvr.Cells[20].Value);
                    }
                    else if (m_iMode == Constant.RecipeMode.Sieve)
                    {
                        // Same grouping as the Formulation branch, with the size from cell 19 and
                        // SieveNum2 as the group size.
                        m_strNewIdName = Convert.ToString(dgvr.Cells[1].FormattedValue);
                        if (libraryID == 0)
                        {
                            ++libraryID;
                            m_strOldIdName = m_strNewIdName;
                        }
                        else
                        {
                            if (!m_strOldIdName.Equals(m_strNewIdName))
                            {
                                if (itemCount < Constant.LibraryNum.SieveNum2)
                                {
                                    for (int in1 = 0, total = Constant.LibraryNum.SieveNum2 - itemCount; in1 < total; ++in1)
                                    {
                                        libraryVO = new LibraryVO();
                                        libraryVO.IdName = m_strOldIdName;
                                        libraryVO.Id = libraryID;
                                        libraryVO.Mode = this.m_iMode;
                                        libraryVO.IsEmpty = false;
                                        libraryVO.IsSubEmpty = true;
                                        libraryVO.Item = itemCount % Constant.LibraryNum.SieveNum2 + 1;
                                        ++itemCount;
                                        list.Add(libraryVO);
                                    }
                                    itemCount = 0;
                                }
                                m_strOldIdName = m_strNewIdName;

                                ++libraryID;
                            }
                        }//check is first recode
                        itemCount = Convert.ToInt32(dgvr.Cells[19].Value);
                        for (int ix2 = 0; ix2 < itemCount; ++ix2)
                        {
                            ((List<LibraryVO>)dgvr.Cells[20].Value)[ix2].Id = libraryID;
                            ((List<LibraryVO>)dgvr.Cells[20].Value)[ix2].Item = ix2 % Constant.LibraryNum.SieveNum2 + 1;
                        }
                        list.AddRange((List<LibraryVO>)dgvr.Cells[20].Value);
                    }
                    else
                    {
                        // Flat modes number the ticked rows 1, 2, … in grid order, whatever ids
                        // they had in the source.
                        libraryID++;
                        libraryVO.Id = libraryID;
                        libraryVO.Mode = this.m_iMode;
                        libraryVO.IsEmpty = false;
                        libraryVO.IsSubEmpty = false;

                        libraryVO.IdName = Convert.ToString(dgvr.Cells[1].FormattedValue);

                        // FormattedValue passes through LibraryCellFormatting, so these values
                        // arrive as display text with a " g", " PCS" or " %" suffix, or blank. The
                        // columns the loader leaves blank for 999999 are parsed with
                        // GetDoubleValueEx; the rest use GetDoubleValue.
                        libraryVO.Pn = Convert.ToString(dgvr.Cells[2].FormattedValue);
                        libraryVO.Name = Convert.ToString(dgvr.Cells[3].FormattedValue);
                        
                        libraryVO.Apw = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[4].FormattedValue));
                        libraryVO.UnderLimit = Calculate.GetDoubleValueEx(Convert.ToString(dgvr.Cells[5].FormattedValue));
                        libraryVO.OverLimit = Calculate.GetDoubleValueEx(Convert.ToString(dgvr.Cells[6].FormattedValue));
                        libraryVO.TargetWt = Calculate.GetDoubleValueEx(Convert.ToString(dgvr.Cells[7].FormattedValue));
                        libraryVO.SP1 = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[8].FormattedValue)) / Constant.LibraryNum.FormulationNum2;
                        libraryVO.SP2 = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[9].FormattedValue)) / Constant.LibraryNum.FormulationNum2;
                        libraryVO.TareWt = Calculate.GetDoubleValueEx(Convert.ToString(dgvr.Cells[10].FormattedValue));
                        libraryVO.Weight = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[11].FormattedValue));
                        libraryVO.Tare = Calculate.GetDoubleValue(Convert.ToString(dgvr.Cells[12].FormattedValue));
                        
                        list.Add(libraryVO);
                    }
                }//if
            }//for

            if (m_iMode == Constant.RecipeMode.Formulation)
            {
                // With nothing ticked, group 1 becomes the open group, so it receives a full set
                // of blanks below.
                if (libraryID == 0)
                {
                    libraryID++;
                }

                // 明细不足时补足空白
                if (itemCount < Constant.LibraryNum.FormulationNum2)
                {
                    // Pads the last open group. Its records take the name last stored in
                    // m_strNewIdName; when nothing is ticked, itemCount is 0 and a whole group of
                    // blanks is added.
                    for (int in1 = 0, total = Constant.LibraryNum.FormulationNum2 - itemCount; in1 < total; ++in1)
                    {
                        libraryVO = new LibraryVO();
                        libraryVO.IdName = m_strNewIdName;
                        libraryVO.Id = libraryID;
                        libraryVO.Mode = this.m_iMode;
                        libraryVO.IsEmpty = false;
                        libraryVO.IsSubEmpty = true;
                        libraryVO.Item = itemCount % Constant.LibraryNum.FormulationNum2 + 1;
                        ++itemCount;
                        list.Add(libraryVO);
                    }
                    itemCount = 0;
                }

                // 配方总配方数不足时添加空配方
                if (libraryID < Constant.LibraryNum.FormulationNum1)
                {
                    itemCount = 0;
                    // Adds whole empty groups with IsEmpty set. Ids run from libraryID + 1 up to
                    // FormulationNum1, and libraryID advances after every FormulationNum2 records.
                    // Example: 2 ticked groups with FormulationNum1 = 4 and FormulationNum2 = 3
                    // give six records with Ids 3, 3, 3, 4, 4, 4 and Item 1, 2, 3 for each Id.
                    for (int ix = 0, total = Constant.LibraryNum.FormulationNum1 - libraryID; ix < total * Constant.LibraryNum.FormulationNum2; ++ix)
                    {
                        libraryVO = new LibraryVO();
                        libraryVO.Id = libraryID + 1;
                        libraryVO.Mode = this.m_iMode;
                        libraryVO.IsEmpty = true;
                        libraryVO.IsSubEmpty = true;
                        libraryVO.Item = itemCount % Constant.LibraryNum.FormulationNum2 + 1;
                        ++itemCount;
                        if (itemCount % Constant.LibraryNum.FormulationNum2 == 0)
                        {
                            ++libraryID;
                        }
                        list.Add(libraryVO);
                    }
                }
            }
            else if (m_iMode == Constant.RecipeMode.Sieve)
            {
                // Same end-of-list padding as the Formulation branch, with SieveNum1 groups of
                // SieveNum2 entries.
                if (libraryID == 0)
                {
                    libraryID++;
                }

                // 明细不足时补足空白
                if (itemCount < Constant.LibraryNum.SieveNum2)
                {
                    for (int in1 = 0, total = Constant.LibraryNum.SieveNum2 - itemCount; in1 < total; ++in1)
                    {
                        libraryVO = new LibraryVO();
                        libraryVO.IdName = m_strNewIdName;
                        libraryVO.Id = libraryID;
                        libraryVO.Mode = this.m_iMode;
                        libraryVO.IsEmpty = false;
                        libraryVO.IsSubEmpty = true;
                        libraryVO.Item = itemCount % Constant.LibraryNum.SieveNum2 + 1;
                        ++itemCount;
                        list.Add(libraryVO);
                    }
                    itemCount = 0;
                }

                // 配方总配方数不足时添加空配方
                if (libraryID < Constant.LibraryNum.SieveNum1)
                {
                    itemCount = 0;
                    for (int ix = 0, total = Constant.LibraryNum.SieveNum1 - libraryID; ix < total * Constant.LibraryNum.SieveNum2; ++ix)
                    {
                        libraryVO = new LibraryVO();
                        libraryVO.Id = libraryID + 1;
                        libraryVO.Mode = this.m_iMode;
                        libraryVO.IsEmpty = true;
                        libraryVO.IsSubEmpty = true;
                        libraryVO.Item = itemCount % Constant.LibraryNum.SieveNum2 + 1;
                        ++itemCount;
                        if (itemCount % Constant.LibraryNum.SieveNum2 == 0)
                        {
                            ++libraryID;
                        }
                        list.Add(libraryVO);
                    }
                }
            }
            else
            {
                // Flat modes pad with empty records whose Ids continue after the ticked ones; 3
                // ticked rows with WeighingNum 10 add Ids 4 to 10.
                if (libraryID < Constant.LibraryNum.WeighingNum)
                {
                    for (int ix2 = 0, total = Constant.LibraryNum.WeighingNum - libraryID; ix2 < total; ++ix2)
                    {
                        libraryVO = new LibraryVO();
                        libraryVO.Id = libraryID + 1;
                        libraryVO.Mode = this.m_iMode;
                        libraryVO.IsEmpty = true;
                        libraryVO.IsSubEmpty = true;
                        ++libraryID;
                        list.Add(libraryVO);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Writes the current width of every column except Platform, ItemSize, SetSize and Lists to
        /// LogFile, passing 2 as the second argument of each call.
        /// </summary>
        private void GetColumnWidth()
        {
            LogFile.Write("Select: \t" + col_Select.Width.ToString(), 2);
            LogFile.Write("IdName: \t\t" + col_IdName.Width.ToString(), 2);
            LogFile.Write("PN: \t\t" + col_Pn.Width.ToString(), 2);
            LogFile.Write("Name: \t\t" + col_Name.Width.ToString(), 2);
            LogFile.Write("TareWt: \t" + col_TareWt.Width.ToString(), 2);
            LogFile.Write("APW: \t" + col_Apw.Width.ToString(), 2);
            LogFile.Write("Under: " + col_Under.Width.ToString(), 2);
            LogFile.Write("Over: \t" + col_Over.Width.ToString(), 2);
            LogFile.Write("Target: \t" + col_Target.Width.ToString(), 2);
            LogFile.Write("SP1: \t\t" + col_SP1.Width.ToString(), 2);
            LogFile.Write("SP2: \t" + col_SP2.Width.ToString(), 2);
            LogFile.Write("Weight: \t\t" + col_Weight.Width.ToString(), 2);
            LogFile.Write("Tare: \t" + col_Tare.Width.ToString(), 2);
            LogFile.Write("Value: \t\t" + col_Value.Width.ToString(), 2);
            LogFile.Write("Unit: \t" + col_Unit.Width.ToString(), 2);
            LogFile.Write("Display Value: \t\t" + col_DisplayValue.Width.ToString(), 2);
            LogFile.Write("Value(mm): \t" + col_ValueInMM.Width.ToString(), 2);
        }
        #endregion
        #endregion
        #region component method

        /// <summary>
        /// Win32 flag that tells RemoveMenu its position argument is a zero-based item index rather
        /// than a command id.
        /// </summary>
        public const int MF_BYPOSITION = 0x400;
        /// <summary>
        /// Win32 window-menu functions from user32; window and menu handles are passed as int,
        /// converted from IntPtr with ToInt32.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL")]// DLL文件USER32.dll
        //获取系统菜单的方法
        public static extern int GetSystemMenu(int hwnd, int bRevert);
        //Remove菜单的方法
        [System.Runtime.InteropServices.DllImport("USER32.DLL")]
        public static extern int RemoveMenu(int hMenu, int nPosition, int wFlags);
        
        /// <summary>
        /// Gets the form's own window menu (bRevert 0 returns the current menu instead of resetting
        /// it) and removes the item at position 6, which in the standard window menu is Close. It
        /// works on this.Handle and returns RemoveMenu's result, which is nonzero on success.
        /// </summary>
        public int RemoveXButton(int iHWND)
        {
            int m_iRevert = 0;
            int hMenu = GetSystemMenu(this.Handle.ToInt32(), m_iRevert);
            return RemoveMenu(hMenu, 6, MF_BYPOSITION);
        }
        
        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Microsoft Visual C# .NET 自动生成的代码
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.lbl_Prompt = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.dgv_Library = new System.Windows.Forms.DataGridView();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.lbl_Count = new System.Windows.Forms.Label();
            this.lbl_All = new System.Windows.Forms.Label();
            this.lbl_Slash = new System.Windows.Forms.Label();
            this.chk_SelectAll = new System.Windows.Forms.CheckBox();
            this.col_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_IdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Pn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Apw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Under = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Over = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Target = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_SP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_SP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TareWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Tare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Platform = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_DisplayValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ValueInMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ItemSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_SetSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Lists = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Library)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Prompt
            // 
            this.lbl_Prompt.Location = new System.Drawing.Point(21, 17);
            this.lbl_Prompt.Name = "lbl_Prompt";
            this.lbl_Prompt.Size = new System.Drawing.Size(944, 31);
            this.lbl_Prompt.TabIndex = 0;
            this.lbl_Prompt.Text = "Prompt";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(401, 459);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(500, 458);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // dgv_Library
            // 
            this.dgv_Library.AllowUserToAddRows = false;
            this.dgv_Library.AllowUserToDeleteRows = false;
            this.dgv_Library.AllowUserToResizeColumns = false;
            this.dgv_Library.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Select,
            this.col_IdName,
            this.col_Pn,
            this.col_Name,
            this.col_Apw,
            this.col_Under,
            this.col_Over,
            this.col_Target,
            this.col_SP1,
            this.col_SP2,
            this.col_TareWt,
            this.col_Weight,
            this.col_Tare,
            this.col_Platform,
            this.col_Unit,
            this.col_Value,
            this.col_DisplayValue,
            this.col_ValueInMM,
            this.col_ItemSize,
            this.col_SetSize,
            this.col_Lists});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Library.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Library.Location = new System.Drawing.Point(21, 70);
            this.dgv_Library.MultiSelect = false;
            this.dgv_Library.Name = "dgv_Library";
            this.dgv_Library.RowHeadersVisible = false;
            this.dgv_Library.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Library.ShowCellToolTips = false;
            this.dgv_Library.Size = new System.Drawing.Size(944, 375);
            this.dgv_Library.TabIndex = 0;
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(855, 41);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(80, 23);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(769, 41);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(80, 23);
            this.btn_Add.TabIndex = 3;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // lbl_Count
            // 
            this.lbl_Count.Location = new System.Drawing.Point(21, 51);
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(31, 13);
            this.lbl_Count.TabIndex = 54;
            this.lbl_Count.Text = "0001";
            this.lbl_Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_All
            // 
            this.lbl_All.Location = new System.Drawing.Point(60, 51);
            this.lbl_All.Name = "lbl_All";
            this.lbl_All.Size = new System.Drawing.Size(31, 13);
            this.lbl_All.TabIndex = 55;
            this.lbl_All.Text = "3500";
            this.lbl_All.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Slash
            // 
            this.lbl_Slash.AutoSize = true;
            this.lbl_Slash.Location = new System.Drawing.Point(49, 51);
            this.lbl_Slash.Name = "lbl_Slash";
            this.lbl_Slash.Size = new System.Drawing.Size(12, 13);
            this.lbl_Slash.TabIndex = 56;
            this.lbl_Slash.Text = "/";
            // 
            // chk_SelectAll
            // 
            this.chk_SelectAll.AutoSize = true;
            this.chk_SelectAll.Location = new System.Drawing.Point(24, 75);
            this.chk_SelectAll.Name = "chk_SelectAll";
            this.chk_SelectAll.Size = new System.Drawing.Size(15, 14);
            this.chk_SelectAll.TabIndex = 57;
            this.chk_SelectAll.UseVisualStyleBackColor = true;
            // 
            // col_Select
            // 
            this.col_Select.FalseValue = "0";
            this.col_Select.HeaderText = "SELECT";
            this.col_Select.Name = "col_Select";
            this.col_Select.ReadOnly = true;
            this.col_Select.TrueValue = "1";
            // 
            // col_IdName
            // 
            this.col_IdName.HeaderText = "Name";
            this.col_IdName.MaxInputLength = 30;
            this.col_IdName.Name = "col_IdName";
            this.col_IdName.ReadOnly = true;
            this.col_IdName.Width = 200;
            // 
            // col_Pn
            // 
            this.col_Pn.HeaderText = "PN";
            this.col_Pn.MaxInputLength = 30;
            this.col_Pn.Name = "col_Pn";
            this.col_Pn.ReadOnly = true;
            this.col_Pn.Width = 200;
            // 
            // col_Name
            // 
            this.col_Name.HeaderText = "Name";
            this.col_Name.MaxInputLength = 30;
            this.col_Name.Name = "col_Name";
            this.col_Name.ReadOnly = true;
            this.col_Name.Width = 200;
            // 
            // col_Apw
            // 
            this.col_Apw.HeaderText = "APW";
            this.col_Apw.MaxInputLength = 24;
            this.col_Apw.Name = "col_Apw";
            this.col_Apw.ReadOnly = true;
            // 
            // col_Under
            // 
            this.col_Under.HeaderText = "Under";
            this.col_Under.MaxInputLength = 24;
            this.col_Under.Name = "col_Under";
            this.col_Under.ReadOnly = true;
            // 
            // col_Over
            // 
            this.col_Over.HeaderText = "Over";
            this.col_Over.MaxInputLength = 24;
            this.col_Over.Name = "col_Over";
            this.col_Over.ReadOnly = true;
            // 
            // col_Target
            // 
            this.col_Target.HeaderText = "Target";
            this.col_Target.MaxInputLength = 24;
            this.col_Target.Name = "col_Target";
            this.col_Target.ReadOnly = true;
            // 
            // col_SP1
            // 
            this.col_SP1.HeaderText = "SP1";
            this.col_SP1.MaxInputLength = 24;
            this.col_SP1.Name = "col_SP1";
            this.col_SP1.ReadOnly = true;
            // 
            // col_SP2
            // 
            this.col_SP2.HeaderText = "SP2";
            this.col_SP2.MaxInputLength = 24;
            this.col_SP2.Name = "col_SP2";
            this.col_SP2.ReadOnly = true;
            // 
            // col_TareWt
            // 
            this.col_TareWt.HeaderText = "Tare Wt.";
            this.col_TareWt.MaxInputLength = 24;
            this.col_TareWt.Name = "col_TareWt";
            this.col_TareWt.ReadOnly = true;
            // 
            // col_Weight
            // 
            this.col_Weight.HeaderText = "Weight";
            this.col_Weight.MaxInputLength = 24;
            this.col_Weight.Name = "col_Weight";
            this.col_Weight.ReadOnly = true;
            // 
            // col_Tare
            // 
            this.col_Tare.HeaderText = "Tare";
            this.col_Tare.MaxInputLength = 24;
            this.col_Tare.Name = "col_Tare";
            this.col_Tare.ReadOnly = true;
            // 
            // col_Platform
            // 
            this.col_Platform.HeaderText = "Platform";
            this.col_Platform.Name = "col_Platform";
            // 
            // col_Unit
            // 
            this.col_Unit.HeaderText = "Unit";
            this.col_Unit.Name = "col_Unit";
            this.col_Unit.ReadOnly = true;
            this.col_Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_Value
            // 
            this.col_Value.HeaderText = "Value";
            this.col_Value.Name = "col_Value";
            this.col_Value.ReadOnly = true;
            // 
            // col_DisplayValue
            // 
            this.col_DisplayValue.HeaderText = "Display Value";
            this.col_DisplayValue.Name = "col_DisplayValue";
            this.col_DisplayValue.ReadOnly = true;
            // 
            // col_ValueInMM
            // 
            this.col_ValueInMM.HeaderText = "Value(mm)";
            this.col_ValueInMM.Name = "col_ValueInMM";
            this.col_ValueInMM.ReadOnly = true;
            // 
            // col_ItemSize
            // 
            this.col_ItemSize.HeaderText = "Item Size";
            this.col_ItemSize.Name = "col_ItemSize";
            this.col_ItemSize.ReadOnly = true;
            // 
            // col_SetSize
            // 
            this.col_SetSize.HeaderText = "Set Size";
            this.col_SetSize.Name = "col_SetSize";
            this.col_SetSize.ReadOnly = true;
            // 
            // col_Lists
            // 
            this.col_Lists.HeaderText = "Lists";
            this.col_Lists.Name = "col_Lists";
            // 
            // LibraryImportFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 496);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.chk_SelectAll);
            this.Controls.Add(this.lbl_Slash);
            this.Controls.Add(this.lbl_All);
            this.Controls.Add(this.lbl_Count);
            this.Controls.Add(this.dgv_Library);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_Prompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LibraryImportFrame";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Library Import";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Library)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }

}
