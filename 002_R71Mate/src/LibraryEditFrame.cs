/*
 * Grid dialog whose columns depend on the mode passed in. On OK each filled row is read back by
 * column name into a LibraryVO: text columns are copied, combo choices are mapped to numbers, and
 * numeric columns are parsed, clamped and set by reflection. In the sieve mode each entry then
 * gets its size in mm and its table index. A size that cannot be resolved aborts OK with a
 * message, and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using R71Mate.Constants;
using R71Mate.Entities;
using R71Mate.UserMessages;
using R71Mate.Utils;

namespace R71Mate
{
    /// <summary>
    /// Adds entries to a library file from the import dialog (Add), laid out in code. One grid row
    /// per entry, with the fields of the library mode that LibraryVO and the .libx file keep
    /// (1 weighing, 2 counting, 3 check weighing, 4 filling, 5 formulation, 6 sieve). OK turns the
    /// rows into LibraryList; weights are cut to 0..the balance capacity and SP1/SP2 to 0..100 %,
    /// as the library grids of MainFrame do.
    /// </summary>
    public class LibraryEditFrame : Form
    {
        private DataGridView dgv_Library;
        private Button btn_OK;
        private Button btn_Cancel;

        /// <summary>
        /// Library mode; it picks the columns and decides whether sieve sizes are resolved.
        /// </summary>
        private readonly int m_iMode;
        /// <summary>
        /// Upper bound for every numeric column except SP1 and SP2.
        /// </summary>
        private readonly double m_dbMaxValue;
        /// <summary>
        /// Stays empty until an OK click succeeds.
        /// </summary>
        private List<LibraryVO> m_lstLibrary = new List<LibraryVO>();

        /// <summary>
        /// The entries of the rows, set by OK.
        /// </summary>
        public List<LibraryVO> LibraryList
        {
            get { return m_lstLibrary; }
        }

        public LibraryEditFrame(int mode, double max)
        {
            m_iMode = mode;
            m_dbMaxValue = max;
            InitializeComponent();
        }

        /// <summary>
        /// The columns of each mode: field name and header.
        /// </summary>
        private string[][] GetColumns()
        {
            // The first string of each pair is both the grid column name and, for numeric columns,
            // the LibraryVO field that Row2LibraryVO sets by reflection, so the two must match.
            switch (m_iMode)
            {
                case 1:
                    return new[] { new[] { "Pn", UserMessage.E02002 }, new[] { "Name", UserMessage.E02003 }, new[] { "TareWt", UserMessage.E02004 } };
                case 2:
                    return new[] { new[] { "Pn", UserMessage.E02002 }, new[] { "Name", UserMessage.E02003 }, new[] { "Apw", UserMessage.E02005 },
                        new[] { "TareWt", UserMessage.E02004 } };
                case 3:
                    return new[] { new[] { "Pn", UserMessage.E02002 }, new[] { "Name", UserMessage.E02003 }, new[] { "Apw", UserMessage.E02005 },
                        new[] { "UnderLimit", UserMessage.E02006 }, new[] { "OverLimit", UserMessage.E02007 }, new[] { "TareWt", UserMessage.E02004 } };
                case 4:
                    return new[] { new[] { "Pn", UserMessage.E02002 }, new[] { "Name", UserMessage.E02003 }, new[] { "Apw", UserMessage.E02005 },
                        new[] { "TargetWt", UserMessage.E02008 }, new[] { "SP1", UserMessage.E02009 }, new[] { "SP2", UserMessage.E02010 },
                        new[] { "TareWt", UserMessage.E02004 } };
                case 5:
                    return new[] { new[] { "IdName", UserMessage.E02013 }, new[] { "Pn", UserMessage.E02002 }, new[] { "Name", UserMessage.E02003 },
                        new[] { "Platform", UserMessage.E02021 }, new[] { "Weight", UserMessage.E02011 }, new[] { "Tare", UserMessage.E02012 } };
                // Any mode outside 1 to 5 gets the sieve columns.
                default:
                    return new[] { new[] { "IdName", UserMessage.E02014 }, new[] { "Unit", UserMessage.E02016 }, new[] { "Value", UserMessage.E02015 },
                        new[] { "CalculateFM", UserMessage.B03018 } };
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            dgv_Library = new DataGridView();
            dgv_Library.Location = new System.Drawing.Point(12, 12);
            dgv_Library.Size = new System.Drawing.Size(660, 300);
            dgv_Library.AllowUserToAddRows = true;
            dgv_Library.RowHeadersVisible = false;
            dgv_Library.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string[] column in GetColumns())
            {
                DataGridViewColumn col;
                if (column[0] == "Unit" || column[0] == "CalculateFM" || column[0] == "Platform")
                {
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                    combo.Items.AddRange(column[0] == "Unit" ? new object[] { "", "mm", "inch", "#", "cm" }
                        : column[0] == "Platform" ? new object[] { "1", "2" } : new object[] { "Off", "On" });
                    col = combo;
                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                }
                col.Name = column[0];
                col.HeaderText = column[1];
                dgv_Library.Columns.Add(col);
            }
            this.Controls.Add(dgv_Library);

            btn_OK = new Button();
            btn_OK.Text = UserMessage.I00301;
            btn_OK.Location = new System.Drawing.Point(256, 325);
            btn_OK.Size = new System.Drawing.Size(80, 23);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel = new Button();
            btn_Cancel.Text = UserMessage.I00302;
            btn_Cancel.Location = new System.Drawing.Point(348, 325);
            btn_Cancel.Size = new System.Drawing.Size(80, 23);
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_Cancel);

            this.CancelButton = btn_Cancel;
            this.ClientSize = new System.Drawing.Size(684, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = UserMessage.I00303;
            this.ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited so its typed value is read below.
                dgv_Library.EndEdit();
                List<LibraryVO> list = new List<LibraryVO>();
                foreach (DataGridViewRow row in dgv_Library.Rows)
                {
                    // Skips the blank row that AllowUserToAddRows keeps at the bottom.
                    if (!row.IsNewRow)
                    {
                        list.Add(Row2LibraryVO(row));
                    }
                }
                // The list is replaced only after every row has converted, so a failing row leaves
                // LibraryList unchanged.
                m_lstLibrary = list;
                this.DialogResult = DialogResult.OK;
            }
            catch (UserException ex)
            {
                // DialogResult is not set here, so the dialog stays open and the rows can be
                // corrected.
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private LibraryVO Row2LibraryVO(DataGridViewRow row)
        {
            LibraryVO library = new LibraryVO();
            library.Mode = m_iMode;
            foreach (DataGridViewColumn column in dgv_Library.Columns)
            {
                // A null cell becomes an empty string, so every branch below sees text.
                string value = Convert.ToString(row.Cells[column.Index].Value).Trim();
                switch (column.Name)
                {
                    case "Pn": library.Pn = value; break;
                    case "Name": library.Name = value; break;
                    case "IdName": library.IdName = value; break;
                    case "Value": library.Value = value; break;
                    // Anything but "2", including a blank cell, gives platform 1.
                    case "Platform": library.Platform = value == "2" ? 2 : 1; break;
                    // The value is the index in the combo list: "" is 0, mm 1, inch 2, # 3 and cm
                    // 4. Unknown text gives -1, which is raised to 0.
                    case "Unit": library.Unit = Math.Max(0, Array.IndexOf(new[] { "", "mm", "inch", "#", "cm" }, value)); break;
                    // Only "On" gives 1.
                    case "CalculateFM": library.CalculateFM = value == "On" ? 1 : 0; break;
                    default:
                        // Blank number cells keep the LibraryVO default (999999 = not set).
                        if (value.Length > 0)
                        {
                            // Negative input becomes 0, so "-5" is stored as 0.
                            double number = Math.Max(0, Calculate.GetDoubleValue(value));
                            // With a capacity of 220, "300" in TareWt becomes 220, while SP
                            // columns are capped at 100.
                            number = Math.Min(number, column.Name.StartsWith("SP") ? 100 : m_dbMaxValue);
                            // SP values are stored as fractions: "150" is capped to 100 and stored
                            // as 1.0, and "25" is stored as 0.25.
                            typeof(LibraryVO).GetField(column.Name).SetValue(library, column.Name.StartsWith("SP") ? number / 100 : number);
                        }
                        break;
                }
            }
            // Only the sieve mode needs sizes resolved; other modes return the row as read.
            if (m_iMode == Constant.RecipeMode.Sieve)
            {
                SetSieveSize(library);
            }
            return library;
        }

        /// <summary>
        /// Value in mm and sieve table index of a size, as Library6CellEndEdit2 works them out:
        /// 0 is the pan, mm and cm sizes are converted, inch and # sizes are looked up in
        /// Constant.sieveTab. A size that fits none of them gives H02039.
        /// </summary>
        private static void SetSieveSize(LibraryVO library)
        {
            // Spaces are removed before parsing and before comparing with the table's text values.
            string value = library.Value.Replace(" ", "");
            decimal number;
            bool isNumber = decimal.TryParse(value, out number);
            // A zero size in any unit is the pan, for example "0" or "0.0".
            if (isNumber && number == 0)
            {
                library.ValueInMM = 0;
                library.IndexInTab = 0;
                return;
            }
            // Numeric mm and cm sizes need no table lookup; IndexInTab keeps the value it already
            // had in the LibraryVO.
            if (isNumber && (library.Unit == 1 || library.Unit == 4))
            {
                // Unit 1 (mm) is taken as is and unit 4 (cm) is multiplied by ten, so "2.5" cm
                // gives 25 mm.
                library.ValueInMM = library.Unit == 1 ? number : number * 10;
                return;
            }
            for (int i = 0; i < Constant.sieveTab.Length; i++)
            {
                decimal tabNumber;
                // An entry matches by text or, for numeric input, by value, so "8.0" matches a
                // table entry of "8".
                bool same = Constant.sieveTab[i].Value == value || (isNumber && decimal.TryParse(Constant.sieveTab[i].Value, out tabNumber) && tabNumber == number);
                // The table entry's unit, cast to int, must also equal the row's unit index; the
                // first match wins.
                if ((int)Constant.sieveTab[i].Unit == library.Unit && same)
                {
                    library.ValueInMM = Constant.sieveTab[i].ValueInMM;
                    library.IndexInTab = i;
                    return;
                }
            }
            // Reached when neither the rules above nor any table entry fits. btn_OK_Click catches
            // the UserException and shows its message.
            throw new UserException("H02039");
        }
    }
}
