/*
 * Runs the launcher window: it builds its controls in code, reads the saved connection type and
 * the COM, USB and TCP/IP settings through the port classes, and fills the language, software and
 * serial lists. Changing the language resets the thread's UI culture, rebuilds DDLItems and
 * refills the lists while keeping their choices. Start first writes every setting back to
 * config.ini and then builds the chosen part's form, passing itself and the language ISO name. A
 * part id stored in Software marks that a part was started, and it is cleared when the launcher
 * becomes visible again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MateTools.Constants;
using MateTools.Entities;
using MateTools.Files;
using MateTools.UserMessages;

namespace MateTools
{
    /// <summary>
    /// The launcher: language, software, connection type and the COM/USB/TCP settings that the parts read from
    /// config.ini. Start opens the chosen part and hides this form; the part shows it again when it exits.
    /// </summary>
    public class MainFrame : Form
    {
        private ComboBox ddl_Language;
        private ComboBox ddl_Software;
        private GroupBox grp_Connection;
        private RadioButton rdo_Com;
        private RadioButton rdo_Usb;
        private RadioButton rdo_TcpIp;
        private GroupBox grp_Com;
        /// <summary>
        /// Indexes follow serialLabels: 0 port, 1 baud rate, 2 data bits, 3 parity, 4 stop bits, 5
        /// flow control. InitializeData and SaveSettings depend on this order.
        /// </summary>
        private ComboBox[] ddl_Com;
        private GroupBox grp_Usb;
        private ComboBox[] ddl_Usb;
        private GroupBox grp_TcpIp;
        private TextBox txt_IpAddress;
        private TextBox txt_TcpIpPort;
        private Button btn_Start;
        private Button btn_Exit;

        /// <summary>
        /// Software list items: Key is the Software.SoftwareType id, Value the text shown.
        /// </summary>
        private List<KeyValuePair<int, string>> m_lstSoftware;

        /// <summary>
        /// The controls must exist before Initialize fills and selects them.
        /// </summary>
        public MainFrame()
        {
            InitializeComponent();
            Initialize();
        }

        #region initialize method

        /// <summary>
        /// Serial row i sits at y = 25 + 30 * i, so the sixth row (i = 5) is at y = 175, inside the
        /// 210-high COM and USB boxes.
        /// </summary>
        private void InitializeComponent()
        {
            string[] serialLabels = { "Port:", "Baud rate:", "Data bits:", "Parity:", "Stop bits:", "Flow control:" };
            this.SuspendLayout();
            this.ddl_Language = AddComboBox(this, "Language:", 12, 15);
            this.ddl_Software = AddComboBox(this, "Software:", 12, 45);

            this.grp_Connection = AddGroupBox("Connection", 12, 80, 610, 50);
            this.rdo_Com = AddRadioButton("COM", 110);
            this.rdo_Usb = AddRadioButton("USB", 250);
            this.rdo_TcpIp = AddRadioButton("TCP/IP", 390);

            this.grp_Com = AddGroupBox("COM", 12, 140, 300, 210);
            this.grp_Usb = AddGroupBox("USB", 322, 140, 300, 210);
            this.ddl_Com = new ComboBox[serialLabels.Length];
            this.ddl_Usb = new ComboBox[serialLabels.Length];
            for (int i = 0; i < serialLabels.Length; i++)
            {
                this.ddl_Com[i] = AddComboBox(this.grp_Com, serialLabels[i], 10, 25 + 30 * i);
                this.ddl_Usb[i] = AddComboBox(this.grp_Usb, serialLabels[i], 10, 25 + 30 * i);
            }

            this.grp_TcpIp = AddGroupBox("TCP/IP", 12, 360, 610, 60);
            this.txt_IpAddress = AddTextBox("IP address:", 10);
            this.txt_TcpIpPort = AddTextBox("Port:", 320);

            this.btn_Start = AddButton("&Start", 416);
            this.btn_Start.Click += new EventHandler(this.btn_Start_Click);
            this.btn_Exit = AddButton("&Exit", 522);
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);

            this.AcceptButton = this.btn_Start;
            this.ClientSize = new Size(634, 475);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainFrame";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MateTools";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The label is set 3 px lower to line up with the combo's text. DropDownList lets the user
        /// pick only listed items, so SelectedItem is always a listed string or null.
        /// </summary>
        private static ComboBox AddComboBox(Control parent, string text, int x, int y)
        {
            Label label = new Label();
            label.Location = new Point(x, y + 3);
            label.Size = new Size(95, 20);
            label.Text = text;
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new Point(x + 98, y);
            comboBox.Size = new Size(180, 21);
            parent.Controls.Add(label);
            parent.Controls.Add(comboBox);
            return comboBox;
        }

        private GroupBox AddGroupBox(string text, int x, int y, int width, int height)
        {
            GroupBox groupBox = new GroupBox();
            groupBox.Location = new Point(x, y);
            groupBox.Size = new Size(width, height);
            groupBox.Text = text;
            this.Controls.Add(groupBox);
            return groupBox;
        }

        /// <summary>
        /// All three buttons share one GroupBox, so checking one unchecks the others, and they all
        /// share one handler.
        /// </summary>
        private RadioButton AddRadioButton(string text, int x)
        {
            RadioButton radioButton = new RadioButton();
            radioButton.Location = new Point(x, 20);
            radioButton.Size = new Size(100, 22);
            radioButton.Text = text;
            radioButton.CheckedChanged += new EventHandler(this.ConnectionTypeCheckedChanged);
            this.grp_Connection.Controls.Add(radioButton);
            return radioButton;
        }

        /// <summary>
        /// Adds to grp_TcpIp, so it must run after that box is created.
        /// </summary>
        private TextBox AddTextBox(string text, int x)
        {
            Label label = new Label();
            label.Location = new Point(x, 27);
            label.Size = new Size(95, 20);
            label.Text = text;
            TextBox textBox = new TextBox();
            textBox.Location = new Point(x + 98, 24);
            textBox.Size = new Size(180, 21);
            this.grp_TcpIp.Controls.Add(label);
            this.grp_TcpIp.Controls.Add(textBox);
            return textBox;
        }

        private Button AddButton(string text, int x)
        {
            Button button = new Button();
            button.Location = new Point(x, 435);
            button.Size = new Size(100, 28);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Program.Initialize has run: config.ini, the language list and DDLItems are ready.
        /// </summary>
        private void Initialize()
        {
            // The combo shows native names. The ISO name is later derived from the shown text.
            foreach (KeyValuePair<string, string> language in Language.GetInitialLanguageList())
            {
                ddl_Language.Items.Add(language.Value);
            }
            ddl_Language.SelectedItem = Language.GetLanguageNativeName(Language.GetInitialLanguage());
            // The handler is attached only after the initial selection, so setting SelectedItem
            // above does not run SelectUILanguage.
            ddl_Language.SelectedIndexChanged += new EventHandler(SelectUILanguage);

            // The parts read [CONNECTION] TYPE with "1" (COM) as default.
            Connection.ConnectType = Convert.ToInt32(IniFile.GetString(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, "1"));
            // Any value other than 2 or 3 falls to COM; for example, a TYPE of 5 checks rdo_Com.
            // Each Checked change raises ConnectionTypeCheckedChanged, which enables the matching
            // group.
            rdo_Usb.Checked = Connection.ConnectType == 2;
            rdo_TcpIp.Checked = Connection.ConnectType == 3;
            rdo_Com.Checked = !rdo_Usb.Checked && !rdo_TcpIp.Checked;

            // The port classes load their values first, because FillList falls back to those
            // values when nothing is selected.
            ComPort.InitializeComPort();
            UsbPort.InitializeUsbPort();
            TcpIpPort.InitializeTcpIpPort();
            txt_IpAddress.Text = TcpIpPort.IpAddress;
            txt_TcpIpPort.Text = TcpIpPort.Port;
            InitializeData();

            // A part that exits shows the launcher again.
            this.VisibleChanged += delegate
            {
                // A nonzero current software means a part was started and has now handed control
                // back.
                if (Visible && Software.GetCurrentSoftware() != 0)
                {
                    Software.CancelCurrentSoftware();
                    // The part changed the thread's UI culture and may have saved its own language.
                    SelectUILanguage(ddl_Language, EventArgs.Empty);
                }
            };
        }

        /// <summary>
        /// Fills the software and serial lists in the current language. A list already filled keeps its selection.
        /// </summary>
        private void InitializeData()
        {
            // The selection is captured before rebinding, because a new DataSource resets it to
            // the first item. On the first call it is null, so the first software stays selected.
            object softwareId = ddl_Software.SelectedValue;
            m_lstSoftware = new List<KeyValuePair<int, string>>(Software.GetInitialSoftwareList(Language.GetLanguageISOName(ddl_Language.Text)));
            ddl_Software.DataSource = m_lstSoftware;
            ddl_Software.DisplayMember = "Value";
            ddl_Software.ValueMember = "Key";
            if (softwareId != null)
            {
                ddl_Software.SelectedValue = softwareId;
            }

            // Port names are not translated (translated is false). A port that is no longer listed
            // falls back to the saved value instead of keeping its position.
            FillList(ddl_Com[0], ComPort.GetInitialComPortList(), ComPort.PortValue, false);
            FillList(ddl_Com[1], ComPort.GetInitialBaudRateList(), ComPort.BaudRateValue);
            FillList(ddl_Com[2], ComPort.GetInitialDataBitsList(), ComPort.DataBitsValue);
            FillList(ddl_Com[3], ComPort.GetInitialParityList(), ComPort.ParityValue);
            FillList(ddl_Com[4], ComPort.GetInitialStopBitsList(), ComPort.StopBitsValue);
            FillList(ddl_Com[5], ComPort.GetInitialFlowControlList(), ComPort.FlowControlValue);
            FillList(ddl_Usb[0], UsbPort.GetInitialUsbPortList(), UsbPort.PortValue, false);
            FillList(ddl_Usb[1], UsbPort.GetInitialBaudRateList(), UsbPort.BaudRateValue);
            FillList(ddl_Usb[2], UsbPort.GetInitialDataBitsList(), UsbPort.DataBitsValue);
            FillList(ddl_Usb[3], UsbPort.GetInitialParityList(), UsbPort.ParityValue);
            FillList(ddl_Usb[4], UsbPort.GetInitialStopBitsList(), UsbPort.StopBitsValue);
            FillList(ddl_Usb[5], UsbPort.GetInitialFlowControlList(), UsbPort.FlowControlValue);
        }

        /// <summary>
        /// The chosen item stays where it is still listed; a translated list keeps the position of its choice.
        /// </summary>
        private static void FillList(ComboBox ddl, List<string> items, string value, bool translated = true)
        {
            // With translated true, an old choice at index 2 that is missing from the new list
            // keeps index 2. With translated false, a removed port gives -1 and then
            // IndexOf(value); if the value is also absent, SelectedIndex becomes -1 and nothing is
            // selected. An empty list likewise ends at -1.
            int index = items.IndexOf(ddl.SelectedItem as string);
            index = index < 0 && translated ? ddl.SelectedIndex : index;
            ddl.Items.Clear();
            ddl.Items.AddRange(items.ToArray());
            ddl.SelectedIndex = index >= 0 && index < items.Count ? index : items.IndexOf(value);
        }

        #endregion

        #region event method

        private void SelectUILanguage(object sender, EventArgs e)
        {
            // The order matters: the language is stored and the UI culture changed before DDLItems
            // is rebuilt, and InitializeData then reads the freshly translated lists.
            Language.SetCurrentLanguage(Language.GetLanguageISOName(ddl_Language.Text));
            Language.ChangeUILanguage();
            DDLItems.Initialize();
            InitializeData();
        }

        /// <summary>
        /// Only the settings of the chosen connection type can be edited.
        /// </summary>
        private void ConnectionTypeCheckedChanged(object sender, EventArgs e)
        {
            // One click fires this twice, once for the button that unchecks and once for the one
            // that checks. Each time all three groups are recomputed, so the final state matches
            // the checked button.
            grp_Com.Enabled = rdo_Com.Checked;
            grp_Usb.Enabled = rdo_Usb.Checked;
            grp_TcpIp.Enabled = rdo_TcpIp.Checked;
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings are written before the part starts, so the part reads the new
                // config.ini. Any exception, including casting a null SelectedValue to int, shows
                // a warning and leaves the launcher open.
                SaveSettings();
                StartSoftware((int)ddl_Software.SelectedValue);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Restores the culture before the application ends.
            Language.RevertCurrentCulture();
            Application.Exit();
        }

        #endregion

        #region public method

        /// <summary>
        /// Writes the connection type and the COM, USB and TCP/IP settings to config.ini. A list with nothing
        /// selected (no port found) keeps the value read at start.
        /// </summary>
        public void SaveSettings()
        {
            // The mapping is USB 2, TCP/IP 3, otherwise 1, matching what Initialize reads back.
            Connection.ConnectType = rdo_Usb.Checked ? 2 : (rdo_TcpIp.Checked ? 3 : 1);
            IniFile.WriteValue(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, Connection.ConnectType.ToString());

            // A combo with no selection, such as an empty port list, keeps the value loaded at
            // start.
            ComPort.PortValue = SelectedText(ddl_Com[0], ComPort.PortValue);
            ComPort.BaudRateValue = SelectedText(ddl_Com[1], ComPort.BaudRateValue);
            ComPort.DataBitsValue = SelectedText(ddl_Com[2], ComPort.DataBitsValue);
            ComPort.ParityValue = SelectedText(ddl_Com[3], ComPort.ParityValue);
            ComPort.StopBitsValue = SelectedText(ddl_Com[4], ComPort.StopBitsValue);
            ComPort.FlowControlValue = SelectedText(ddl_Com[5], ComPort.FlowControlValue);
            // Called only after all six COM values are assigned, so it sees a complete set.
            ComPort.ConfigComPort();

            UsbPort.PortValue = SelectedText(ddl_Usb[0], UsbPort.PortValue);
            UsbPort.BaudRateValue = SelectedText(ddl_Usb[1], UsbPort.BaudRateValue);
            UsbPort.DataBitsValue = SelectedText(ddl_Usb[2], UsbPort.DataBitsValue);
            UsbPort.ParityValue = SelectedText(ddl_Usb[3], UsbPort.ParityValue);
            UsbPort.StopBitsValue = SelectedText(ddl_Usb[4], UsbPort.StopBitsValue);
            UsbPort.FlowControlValue = SelectedText(ddl_Usb[5], UsbPort.FlowControlValue);
            UsbPort.ConfigUsbPort();

            // Both texts are stored exactly as typed.
            TcpIpPort.IpAddress = txt_IpAddress.Text;
            TcpIpPort.Port = txt_TcpIpPort.Text;
            TcpIpPort.ConfigTcpIpPort();
        }

        private static string SelectedText(ComboBox ddl, string value)
        {
            return ddl.SelectedItem == null ? value : ddl.SelectedItem.ToString();
        }

        /// <summary>
        /// Opens the part that holds the software id with the launcher's language and hides the launcher.
        /// Returns the part's form, or null when no part of this program holds the software.
        /// </summary>
        public Form StartSoftware(int softwareId)
        {
            // Must run before the switch, which reads the id back through GetCurrentSoftware.
            Software.SetCurrentSoftware(softwareId);
            string language = Language.GetLanguageISOName(ddl_Language.Text);
            Form frame = null;
            // One case line per part.
            switch (Software.GetCurrentSoftware())
            {
                case Software.SoftwareType.Printer: frame = new PrinterMenuSetting.MainFrame(this, language); break;
                case Software.SoftwareType.R71: frame = new R71Mate.MainFrame(this, language); break;
                case Software.SoftwareType.T52: frame = new T52Mate.MainFrame(this, language); break;
                case Software.SoftwareType.ART: frame = new AlneBex.MainFrame(this, language); break;
            }

            // Clearing the id keeps the launcher's VisibleChanged handler from treating this as a
            // returning part. If the id is not in m_lstSoftware, Find returns a default pair whose
            // Value is null.
            if (frame == null)
            {
                Software.CancelCurrentSoftware();
                MessageBox.Show(string.Format(UserMessage.D03001, m_lstSoftware.Find(s => s.Key == softwareId).Value),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // Hiding raises VisibleChanged with Visible false, so the handler does nothing until
            // the part shows the launcher again.
            this.Hide();
            frame.Show();
            return frame;
        }

        #endregion
    }
}
