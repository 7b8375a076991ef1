/*
 * Builds a modal dialog with one grid whose columns depend on the mode. On OK, every filled row
 * becomes a LibraryVO numbered from 1 in grid order. A row that fails its check raises a
 * UserException, which is shown in a message box and leaves the dialog open. Cancel closes the
 * dialog through its DialogResult and leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using T52Mate.Entities;
using T52Mate.UserMessages;
using T52Mate.Utils;

namespace T52Mate
{
    /// <summary>
    /// Adds entries to a library folder from the import dialog (Add), laid out in code: one grid
    /// row per entry, with the fields of the library mode (1 weighing: PN, name, tare; 2 counting:
    /// and APW; 3 check: and under, over; 4 users: user ID and name). OK turns the rows into
    /// LibraryList. As on the library pages, a blank weight is unset (999999), an APW of 0 or less
    /// is unset, and APW and tare are kept within 0..the balance capacity (maxValue).
    /// </summary>
    public class LibraryEditFrame : Form
    {
        /// <summary>
        /// Compared exactly with the parsed number, so only this value skips the APW and tare
        /// adjustment.
        /// </summary>
        private const double DEFAULT_VALUE = 999999.0;

        private DataGridView dgv_Library;
        private Button btn_OK;
        private Button btn_Cancel;

        private readonly int m_iMode;
        private readonly double m_dbMaxValue;
        private List<LibraryVO> m_lstLibrary = new List<LibraryVO>();

        /// <summary>
        /// The entries of the rows, set by OK.
        /// </summary>
        public List<LibraryVO> LibraryList
        {
            get { return m_lstLibrary; }
        }

        public LibraryEditFrame(int mode, double maxValue)
        {
            // Both fields are set before InitializeComponent because GetColumns reads m_iMode
            // while the columns are built.
            m_iMode = mode;
            m_dbMaxValue = maxValue;
            InitializeComponent();
        }

        /// <summary>
        /// The columns of the mode: LibraryVO field and header, in the order of LibraryImportFrame.
        /// </summary>
        private string[][] GetColumns()
        {
            // Any mode other than 1, 2 or 3 gets the user columns.
            switch (m_iMode)
            {
                case 1:
                    return new[] { new[] { "Pn", UserMessage.F02001 }, new[] { "Name", UserMessage.F02002 }, new[] { "TareWt", UserMessage.F02003 } };
                case 2:
                    return new[] { new[] { "Pn", UserMessage.F02001 }, new[] { "Name", UserMessage.F02002 }, new[] { "TareWt", UserMessage.F02003 },
                        new[] { "Apw", UserMessage.F02004 } };
                case 3:
                    return new[] { new[] { "Pn", UserMessage.F02001 }, new[] { "Name", UserMessage.F02002 }, new[] { "TareWt", UserMessage.F02003 },
                        new[] { "Apw", UserMessage.F02004 }, new[] { "UnderLimit", UserMessage.F02005 }, new[] { "OverLimit", UserMessage.F02006 } };
                default:
                    return new[] { new[] { "UserId", UserMessage.F02007 }, new[] { "UserName", UserMessage.F02008 } };
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            Label label = new Label();
            label.Text = UserMessage.F01001;
            label.Location = new System.Drawing.Point(12, 12);
            label.Size = new System.Drawing.Size(660, 20);
            this.Controls.Add(label);

            dgv_Library = new DataGridView();
            dgv_Library.Location = new System.Drawing.Point(12, 35);
            dgv_Library.Size = new System.Drawing.Size(660, 280);
            dgv_Library.AllowUserToAddRows = true;
            dgv_Library.RowHeadersVisible = false;
            dgv_Library.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string[] column in GetColumns())
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = column[0];
                col.HeaderText = column[1];
                col.MaxInputLength = (column[0] == "Pn" || column[0] == "Name" || column[0] == "UserId" || column[0] == "UserName") ? 30 : 24;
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
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = UserMessage.F00001;
            this.ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits the cell still being edited, so its typed text is read rather
                // than lost.
                dgv_Library.EndEdit();
                List<LibraryVO> list = new List<LibraryVO>();
                foreach (DataGridViewRow row in dgv_Library.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        // Ids count only converted rows, so three filled rows get 1, 2 and 3, and
                        // an error message names the same number.
                        list.Add(Row2LibraryVO(row, list.Count + 1));
                    }
                }
                // The list is replaced only after every row has converted; a throw from any row
                // keeps the previous list.
                m_lstLibrary = list;
                // Setting DialogResult closes the modal dialog and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (UserException ex)
            {
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A row without PN (user ID for users) gives H02026 (H02030) with its number, as the
        /// library checks of MainFrame do.
        /// </summary>
        private LibraryVO Row2LibraryVO(DataGridViewRow row, int id)
        {
            LibraryVO library = new LibraryVO();
            library.Mode = m_iMode;
            library.Id = id;
            library.IsEmpty = false;
            foreach (DataGridViewColumn column in dgv_Library.Columns)
            {
                // Convert.ToString gives an empty string for a null cell, so Trim does not throw
                // on blank cells.
                string value = Convert.ToString(row.Cells[column.Index].Value).Trim();
                switch (column.Name)
                {
                    case "Pn": library.Pn = value; break;
                    case "Name": library.Name = value; break;
                    case "UserId": library.UserId = value; break;
                    case "UserName": library.UserName = value; break;
                    default:
                        double number = Calculate.GetDoubleValueEx(value);
                        // Example with maxValue 3000: tare 3500 becomes 3000, tare -2 becomes 0,
                        // and APW 0 or -1 becomes DEFAULT_VALUE. Under and over limits are stored
                        // as parsed.
                        if (number != DEFAULT_VALUE && (column.Name == "Apw" || column.Name == "TareWt"))
                        {
                            number = (column.Name == "Apw" && number <= 0) ? DEFAULT_VALUE : Math.Min(Math.Max(number, 0), m_dbMaxValue);
                        }
                        // Reflection sets the LibraryVO field with the column's name, so each
                        // numeric column name must match a public LibraryVO field that takes a
                        // double.
                        typeof(LibraryVO).GetField(column.Name).SetValue(library, number);
                        break;
                }
            }
            // Mode 4 requires a user ID and every other mode requires a PN; all other fields may
            // stay blank.
            if (m_iMode == 4 ? string.IsNullOrEmpty(library.UserId) : string.IsNullOrEmpty(library.Pn))
            {
                throw new UserException(m_iMode == 4 ? "H02030" : "H02026", id);
            }
            return library;
        }
    }
}
