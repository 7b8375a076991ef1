/*
 * Offers the files reported by the balance and starts a chunked memory read of the chosen one over
 * the active connection. Choosing a file builds the whole command list first, closes the dialog,
 * and then hands the list to Balance or TcpBalance. The m_bReading flag tells the close handler
 * whether MainFrame must be unlocked now or left locked for the read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using T52Mate.Constants;
using T52Mate.Entities;
using T52Mate.UserMessages;
using T52Mate.Utils;
using AlneBex.Files;

namespace T52Mate
{
    /// <summary>
    /// Edit memory dialog, laid out in code. Balance and TcpBalance show it with the files that
    /// "RDMemIdx" listed (name and length). OK reads the chosen file with "RDMem name offset count"
    /// commands of 128 bytes (ReadType 9, which ends in MainFrame.LibraryList2EditScreen), after
    /// model and serial number as every read does; Cancel unlocks MainFrame.
    /// </summary>
    public class EditableFrame : Form
    {
        /// <summary>
        /// Bytes per RDMem command; a 300-byte file gives offsets 0, 128 and 256 with counts 128,
        /// 128 and 44.
        /// </summary>
        private const int c_iChunkSize = 128;

        private ListBox lst_File;
        private Button btn_OK;
        private Button btn_Cancel;

        private readonly MainFrame m_Frame;
        private readonly List<EditVO> m_lstFile;
        /// <summary>
        /// Set just before closing for a read, so FormClosed leaves MainFrame locked while the read
        /// runs.
        /// </summary>
        private bool m_bReading = false;

        public EditableFrame(MainFrame frame, List<EditVO> files)
        {
            InitializeComponent();

            m_Frame = frame;
            m_lstFile = files;
            foreach (EditVO file in m_lstFile)
            {
                lst_File.Items.Add(file.fileName + "  (" + file.length + " bytes)");
            }
            if (lst_File.Items.Count > 0)
            {
                lst_File.SelectedIndex = 0;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            Label label = new Label();
            label.Text = UserMessage.K01001;
            label.Location = new System.Drawing.Point(12, 12);
            label.Size = new System.Drawing.Size(260, 20);
            lst_File = new ListBox();
            lst_File.Location = new System.Drawing.Point(12, 35);
            lst_File.Size = new System.Drawing.Size(260, 160);
            lst_File.DoubleClick += new EventHandler(btn_OK_Click);
            this.Controls.Add(label);
            this.Controls.Add(lst_File);

            btn_OK = new Button();
            btn_OK.Text = UserMessage.I00301;
            btn_OK.Location = new System.Drawing.Point(116, 205);
            btn_OK.Size = new System.Drawing.Size(75, 25);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel = new Button();
            btn_Cancel.Text = UserMessage.I00302;
            btn_Cancel.Location = new System.Drawing.Point(197, 205);
            btn_Cancel.Size = new System.Drawing.Size(75, 25);
            btn_Cancel.Click += (s, e) => this.Close();
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_Cancel);

            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 242);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = UserMessage.K00001;
            this.FormClosed += (s, e) =>
            {
                if (!m_bReading)
                {
                    m_Frame.Unlock();
                }
            };
            this.ResumeLayout(false);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // A double-click on an empty list also lands here, with no selection.
            if (lst_File.SelectedIndex < 0)
            {
                return;
            }
            EditVO file = m_lstFile[lst_File.SelectedIndex];
            List<string> readCommandList = new List<string>();
            // A zero-length file yields no commands, yet the read is still set up below.
            for (uint offset = 0; offset < file.length; offset += c_iChunkSize)
            {
                readCommandList.Add("RDMem " + file.fileName + " " + offset + " " + Math.Min(c_iChunkSize, file.length - offset));
            }

            m_bReading = true;
            this.Close();
            try
            {
                string model = string.Empty;
                string serial = string.Empty;
                switch (Connection.ConnectType)
                {
                    case Constant.CONNECT_COM:
                    case Constant.CONNECT_USB:
                        CheckUtil.IsBalanceConnect();
                        Balance.SentCommand("I11");
                        model = Balance.RxData;
                        Balance.SentCommand("I4");
                        serial = Balance.RxData;
                        m_Frame.UpdateModelAndSerialNumber(model, serial);
                        // Model and serial are shown before the serial is checked, so even an
                        // empty serial reaches the frame.
                        CheckUtil.IsSerialNumberEmpty(serial);
                        Balance.Initialize(m_Frame);
                        Balance.CommandListType = 1;
                        Balance.ReadCommandList = readCommandList;
                        Balance.ReadType = 9;
                        Balance.UnlockBalance();
                        break;
                    case Constant.CONNECT_TCP:
                        CheckUtil.IsTcpBalanceConnect();
                        TcpBalance.SentCommand("I11");
                        model = TcpBalance.RxData;
                        TcpBalance.SentCommand("I4");
                        serial = TcpBalance.RxData;
                        m_Frame.UpdateModelAndSerialNumber(model, serial);
                        CheckUtil.IsSerialNumberEmpty(serial);
                        TcpBalance.Initialize(m_Frame);
                        TcpBalance.CommandListType = 1;
                        TcpBalance.ReadCommandList = readCommandList;
                        TcpBalance.ReadType = 9;
                        TcpBalance.UnlockBalance();
                        break;
                }
                m_Frame.DisplayWaittingBar(0);
                // The bar is shown at 0 and sized to the number of chunk commands, for example 3
                // for a 300-byte file.
                m_Frame.ResetWaittingBar(readCommandList.Count);
            }
            catch (ReturnException)
            {
            }
            catch (Exception ex)
            {
                // Other failures are logged and shown, and MainFrame is unlocked here because the
                // close handler skipped it; a ReturnException is swallowed without either.
                LogFile.Write("Message: " + ex.Message, 1);
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_Frame.Unlock();
            }
        }
    }
}
