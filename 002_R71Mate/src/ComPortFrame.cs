/*
 * Shows a connection dialog built in code, where the user picks RS-232, USB or TCP/IP and edits
 * that link's settings. The constructor loads the current values from ComPort, UsbPort and
 * TcpIpPort. Selecting a type runs ShowPortSettings, which refills the six serial lists and
 * enables either those lists or the two text boxes. btn_OK_Click checks the chosen type's input,
 * stores it in that port class and calls its Config method, records the type, and reinitializes
 * TcpBalance or Balance. Any exception in these steps appears in a message box and leaves the
 * dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlneBex.Files;
using R71Mate.Constants;
using R71Mate.Entities;
using R71Mate.UserMessages;
using R71Mate.Utils;

namespace R71Mate
{
    /// <summary>
    /// Connection settings dialog of System > Setting, laid out in code. It edits the connection
    /// type (1 RS-232, 2 USB, 3 TCP/IP) and the settings of that type through ComPort, UsbPort and
    /// TcpIpPort, preset from config.ini. OK saves them and the type to config.ini and sets the
    /// chosen link up again as MainFrame.InitializeConnection does.
    /// </summary>
    public class ComPortFrame : Form
    {
        private ComboBox ddl_Type;
        private ComboBox ddl_Port;
        private ComboBox ddl_BaudRate;
        private ComboBox ddl_DataBits;
        private ComboBox ddl_Parity;
        private ComboBox ddl_StopBits;
        private ComboBox ddl_FlowControl;
        private TextBox txt_IpAddress;
        private TextBox txt_TcpIpPort;
        private Button btn_OK;
        private Button btn_Cancel;

        public ComPortFrame()
        {
            InitializeComponent();

            // These calls must come before the SelectedIndex assignment below, because that
            // assignment runs ShowPortSettings, which reads the port values they load.
            ComPort.InitializeComPort();
            UsbPort.InitializeUsbPort();
            TcpIpPort.InitializeTcpIpPort();
            txt_IpAddress.Text = TcpIpPort.IpAddress;
            txt_TcpIpPort.Text = TcpIpPort.Port;
            // The handler is attached before the index is set. SelectedIndex starts at -1, so
            // setting any index from 0 to 2 raises the event and fills the lists the first time.
            ddl_Type.SelectedIndexChanged += (s, e) => ShowPortSettings();
            // Clamps the stored type to 1..3 and turns it into an index. For example, 0 gives 1,
            // which is index 0 (RS-232), and 7 gives 3, which is index 2 (TCP/IP).
            ddl_Type.SelectedIndex = Math.Min(Math.Max(Connection.ConnectType, 1), 3) - 1;
        }

        /// <summary>
        /// Row i holds captions[i] and fields[i], 30 pixels apart. Indexes 0 to 6 are drop-down
        /// lists and 7 and 8 are text boxes, so the casts below depend on this caption order.
        /// </summary>
        private void InitializeComponent()
        {
            string[] captions = { UserMessage.I00104, UserMessage.A12009, UserMessage.A10001, UserMessage.A10010, UserMessage.A10002,
                UserMessage.A10003, UserMessage.A10004, UserMessage.A12003, UserMessage.A12011 };
            Control[] fields = new Control[captions.Length];

            this.SuspendLayout();
            for (int i = 0; i < captions.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.Location = new System.Drawing.Point(12, 15 + i * 30);
                label.Size = new System.Drawing.Size(140, 20);
                if (i < 7)
                {
                    ComboBox combo = new ComboBox();
                    combo.DropDownStyle = ComboBoxStyle.DropDownList;
                    fields[i] = combo;
                }
                else
                {
                    fields[i] = new TextBox();
                }
                fields[i].Location = new System.Drawing.Point(158, 12 + i * 30);
                fields[i].Size = new System.Drawing.Size(150, 21);
                this.Controls.Add(label);
                this.Controls.Add(fields[i]);
            }
            ddl_Type = (ComboBox)fields[0];
            ddl_Port = (ComboBox)fields[1];
            ddl_BaudRate = (ComboBox)fields[2];
            ddl_DataBits = (ComboBox)fields[3];
            ddl_Parity = (ComboBox)fields[4];
            ddl_StopBits = (ComboBox)fields[5];
            ddl_FlowControl = (ComboBox)fields[6];
            txt_IpAddress = (TextBox)fields[7];
            txt_TcpIpPort = (TextBox)fields[8];
            ddl_Type.Items.AddRange(new object[] { "RS-232", "USB", "TCP/IP" });

            btn_OK = new Button();
            btn_OK.Text = UserMessage.I00301;
            btn_OK.Location = new System.Drawing.Point(152, 285);
            btn_OK.Size = new System.Drawing.Size(75, 25);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel = new Button();
            btn_Cancel.Text = UserMessage.I00302;
            btn_Cancel.Location = new System.Drawing.Point(233, 285);
            btn_Cancel.Size = new System.Drawing.Size(75, 25);
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_Cancel);

            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 322);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = UserMessage.I00102;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the serial lists from ComPort (RS-232) or UsbPort (USB); TCP/IP uses the two
        /// text boxes only.
        /// </summary>
        private void ShowPortSettings()
        {
            // Only index 1 reads from UsbPort. RS-232 and TCP/IP both fill from ComPort, and the
            // lists are then disabled for TCP/IP.
            bool usb = ddl_Type.SelectedIndex == 1;
            SetComboList(ddl_Port, usb ? UsbPort.GetInitialUsbPortList() : ComPort.GetInitialComPortList(),
                usb ? UsbPort.PortValue : ComPort.PortValue);
            SetComboList(ddl_BaudRate, usb ? UsbPort.GetInitialBaudRateList() : ComPort.GetInitialBaudRateList(),
                usb ? UsbPort.BaudRateValue : ComPort.BaudRateValue);
            SetComboList(ddl_DataBits, usb ? UsbPort.GetInitialDataBitsList() : ComPort.GetInitialDataBitsList(),
                usb ? UsbPort.DataBitsValue : ComPort.DataBitsValue);
            SetComboList(ddl_Parity, usb ? UsbPort.GetInitialParityList() : ComPort.GetInitialParityList(),
                usb ? UsbPort.ParityValue : ComPort.ParityValue);
            SetComboList(ddl_StopBits, usb ? UsbPort.GetInitialStopBitsList() : ComPort.GetInitialStopBitsList(),
                usb ? UsbPort.StopBitsValue : ComPort.StopBitsValue);
            SetComboList(ddl_FlowControl, usb ? UsbPort.GetInitialFlowControlList() : ComPort.GetInitialFlowControlList(),
                usb ? UsbPort.FlowControlValue : ComPort.FlowControlValue);

            bool tcp = ddl_Type.SelectedIndex == 2;
            foreach (ComboBox cb in new ComboBox[] { ddl_Port, ddl_BaudRate, ddl_DataBits, ddl_Parity, ddl_StopBits, ddl_FlowControl })
            {
                cb.Enabled = !tcp;
            }
            txt_IpAddress.Enabled = tcp;
            txt_TcpIpPort.Enabled = tcp;
        }

        /// <summary>
        /// A stored port that the list lacks (a Linux device path) is kept as the first item.
        /// </summary>
        private static void SetComboList(ComboBox cb, List<string> items, string value)
        {
            cb.Items.Clear();
            // An empty value or the bare "COM" is not added as an item.
            if (!string.IsNullOrEmpty(value) && !items.Contains(value) && value != "COM")
            {
                items.Insert(0, value);
            }
            cb.Items.AddRange(items.ToArray());
            // If the value is not in the list, SelectedItem stays null and the first item is
            // chosen. For example, "COM" with {COM1, COM3} selects COM1.
            cb.SelectedItem = value;
            if (cb.SelectedItem == null && cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }

        private static string Selected(ComboBox cb)
        {
            // Returns an empty string rather than null when nothing is selected.
            return cb.SelectedItem == null ? string.Empty : cb.SelectedItem.ToString();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Maps index 0..2 to the connection type 1..3.
                int type = ddl_Type.SelectedIndex + 1;
                switch (type)
                {
                    case 1:
                        // The port is checked before any ComPort value is changed.
                        CheckUtil.IsValueInputed(Selected(ddl_Port), UserMessage.A12009);
                        ComPort.PortValue = Selected(ddl_Port);
                        ComPort.BaudRateValue = Selected(ddl_BaudRate);
                        ComPort.DataBitsValue = Selected(ddl_DataBits);
                        ComPort.ParityValue = Selected(ddl_Parity);
                        ComPort.StopBitsValue = Selected(ddl_StopBits);
                        ComPort.FlowControlValue = Selected(ddl_FlowControl);
                        ComPort.ConfigComPort();
                        break;
                    case 2:
                        CheckUtil.IsValueInputed(Selected(ddl_Port), UserMessage.A12009);
                        UsbPort.PortValue = Selected(ddl_Port);
                        UsbPort.BaudRateValue = Selected(ddl_BaudRate);
                        UsbPort.DataBitsValue = Selected(ddl_DataBits);
                        UsbPort.ParityValue = Selected(ddl_Parity);
                        UsbPort.StopBitsValue = Selected(ddl_StopBits);
                        UsbPort.FlowControlValue = Selected(ddl_FlowControl);
                        UsbPort.ConfigUsbPort();
                        break;
                    case 3:
                        CheckUtil.IsIpAddressValid(txt_IpAddress.Text.Trim(), UserMessage.A12003);
                        CheckUtil.IsTcpIpPortValid(txt_TcpIpPort.Text.Trim(), UserMessage.A12011);
                        TcpIpPort.IpAddress = txt_IpAddress.Text.Trim();
                        TcpIpPort.Port = txt_TcpIpPort.Text.Trim();
                        TcpIpPort.ConfigTcpIpPort();
                        break;
                }
                // Reached only when the checks and the Config call for the type did not throw.
                // Otherwise the type is not written and the link is not set up again.
                IniFile.WriteValue(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, type.ToString());
                Connection.ConnectType = type;
                // Type 3 is reset through TcpBalance. Types 1 and 2 share Balance's serial port.
                if (type == 3)
                {
                    TcpBalance.InitializeTcpClient();
                }
                else
                {
                    Balance.InitializeSerialPort();
                }

                // Setting DialogResult closes the modal dialog with OK. Cancel sets it through the
                // button's own DialogResult.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The dialog stays open so the user can correct the input.
                MessageBox.Show(ex.Message, UserMessage.H00001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
