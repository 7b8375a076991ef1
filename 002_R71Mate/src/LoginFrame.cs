using System;
using System.Collections.Generic;
using System.Windows.Forms;
using R71Mate.Entities;
using R71Mate.UserMessages;

namespace R71Mate
{
    /// <summary>
    /// Administrator login before a write, laid out in code. Balance/TcpBalance create it after
    /// reading the user library (library 7) with the write type that MainFrame.Admin_Check_OP was
    /// given: 1 menu, 2 to 7 libraries 1 to 6, 8 print settings. OK with the name and password of
    /// an Admin user starts that write on MainFrame; Cancel unlocks MainFrame. A balance without
    /// users needs no login: the write starts at once (the form is then never shown).
    /// </summary>
    public class LoginFrame : Form
    {
        private TextBox txt_UserName;
        private TextBox txt_Password;
        private Button btn_OK;
        private Button btn_Cancel;

        private readonly MainFrame m_Frame;
        private readonly int m_iWriteType;
        private readonly List<LibraryVO> m_lstUser;
        private bool m_bWriting = false;

        public LoginFrame(MainFrame frame, int writeType, List<LibraryVO> users)
        {
            InitializeComponent();

            m_Frame = frame;
            m_iWriteType = writeType;
            m_lstUser = users;
            if (m_lstUser.Count == 0)
            {
                // The caller runs inside the frame's Invoke from the receive thread; the write
                // waits for replies, so it starts once that call has returned.
                m_Frame.BeginInvoke((MethodInvoker)Write);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            string[] captions = { UserMessage.B03003, UserMessage.L01002 };
            TextBox[] fields = new TextBox[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.Location = new System.Drawing.Point(12, 15 + i * 30);
                label.Size = new System.Drawing.Size(100, 20);
                fields[i] = new TextBox();
                fields[i].Location = new System.Drawing.Point(118, 12 + i * 30);
                fields[i].Size = new System.Drawing.Size(150, 21);
                this.Controls.Add(label);
                this.Controls.Add(fields[i]);
            }
            txt_UserName = fields[0];
            txt_Password = fields[1];
            txt_Password.UseSystemPasswordChar = true;

            btn_OK = new Button();
            btn_OK.Text = UserMessage.I00301;
            btn_OK.Location = new System.Drawing.Point(112, 80);
            btn_OK.Size = new System.Drawing.Size(75, 25);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel = new Button();
            btn_Cancel.Text = UserMessage.I00302;
            btn_Cancel.Location = new System.Drawing.Point(193, 80);
            btn_Cancel.Size = new System.Drawing.Size(75, 25);
            btn_Cancel.Click += (s, e) => this.Close();
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_Cancel);

            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 117);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = UserMessage.B03022;
            this.FormClosed += (s, e) =>
            {
                if (!m_bWriting)
                {
                    m_Frame.Unlock();
                }
            };
            this.ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            foreach (LibraryVO user in m_lstUser)
            {
                if (!user.IsEmpty && user.UserRole == (int)UserRole.Admin
                    && user.UserName.Equals(txt_UserName.Text.Trim())
                    && user.UserPassword.Equals(txt_Password.Text))
                {
                    m_bWriting = true;
                    this.Close();
                    Write();
                    return;
                }
            }
            MessageBox.Show(this, UserMessage.H02049, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            txt_Password.Clear();
        }

        /// <summary>
        /// Starts the write that the write type names.
        /// </summary>
        private void Write()
        {
            switch (m_iWriteType)
            {
                case 1: m_Frame.Write_Menu_OP(); break;
                case 2: m_Frame.Write_L_OP(); break;
                case 3: m_Frame.Write_L2_OP(); break;
                case 4: m_Frame.Write_L3_OP(); break;
                case 5: m_Frame.Write_L4_OP(); break;
                case 6: m_Frame.Write_L5_OP(); break;
                case 7: m_Frame.Write_L6_OP(); break;
                case 8: m_Frame.Write_P1_OP(); break;
            }
        }
    }
}
