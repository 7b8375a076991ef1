/*
 * The constructor first builds the six rows and the buttons, then resets ComPort and presets each
 * combo box from ComPort's list and saved value. On OK, the six selections are copied back to
 * ComPort and applied together. Balance's serial port is then set up for the MainFrame that owns
 * the dialog and opened. Any exception on the way is shown and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrinterMenuSetting.Entities;
using PrinterMenuSetting.UserMessages;

namespace PrinterMenuSetting
{
    /// <summary>
    /// COM port settings dialog of Connection > Setting. It offers the same lists as the COM group
    /// of MainFrame, preset from config.ini. OK saves the choice through ComPort, sets up and opens
    /// the balance's serial port for the owner form, and returns DialogResult.OK.
    /// </summary>
    public class ComPortFrame : Form
    {
        private ComboBox ddl_Port;
        private ComboBox ddl_BaudRate;
        private ComboBox ddl_DataBits;
        private ComboBox ddl_Parity;
        private ComboBox ddl_StopBits;
        private ComboBox ddl_FlowControl;
        private Button btn_OK;
        private Button btn_Cancel;

        public ComPortFrame()
        {
            InitializeComponent();

            // ComPort is set up before its lists and current values are read for the presets
            // below.
            ComPort.InitializeComPort();
            SetComboList(ddl_Port, ComPort.GetInitialComPortList(), ComPort.PortValue);
            SetComboList(ddl_BaudRate, ComPort.GetInitialBaudRateList(), ComPort.BaudRateValue);
            SetComboList(ddl_DataBits, ComPort.GetInitialDataBitsList(), ComPort.DataBitsValue);
            SetComboList(ddl_Parity, ComPort.GetInitialParityList(), ComPort.ParityValue);
            SetComboList(ddl_StopBits, ComPort.GetInitialStopBitsList(), ComPort.StopBitsValue);
            SetComboList(ddl_FlowControl, ComPort.GetInitialFlowControlList(), ComPort.FlowControlValue);
        }

        /// <summary>
        /// Row i puts its label at y = 15 + 30i and its combo at y = 12 + 30i; for example, row 5
        /// (flow control) sits at y = 162, above the buttons at 195.
        /// </summary>
        private void InitializeComponent()
        {
            string[] captions = { UserMessage.I102, UserMessage.I103, UserMessage.I104, UserMessage.I105, UserMessage.I106, UserMessage.I107 };
            ComboBox[] combos = new ComboBox[captions.Length];

            this.SuspendLayout();
            for (int i = 0; i < captions.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.Location = new System.Drawing.Point(12, 15 + i * 30);
                label.Size = new System.Drawing.Size(100, 20);
                combos[i] = new ComboBox();
                combos[i].DropDownStyle = ComboBoxStyle.DropDownList;
                combos[i].Location = new System.Drawing.Point(118, 12 + i * 30);
                combos[i].Size = new System.Drawing.Size(150, 21);
                this.Controls.Add(label);
                this.Controls.Add(combos[i]);
            }
            ddl_Port = combos[0];
            ddl_BaudRate = combos[1];
            ddl_DataBits = combos[2];
            ddl_Parity = combos[3];
            ddl_StopBits = combos[4];
            ddl_FlowControl = combos[5];

            btn_OK = new Button();
            btn_OK.Text = UserMessage.I108;
            btn_OK.Location = new System.Drawing.Point(112, 195);
            btn_OK.Size = new System.Drawing.Size(75, 25);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel = new Button();
            btn_Cancel.Text = UserMessage.I006;
            btn_Cancel.Location = new System.Drawing.Point(193, 195);
            btn_Cancel.Size = new System.Drawing.Size(75, 25);
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_Cancel);

            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 232);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = UserMessage.I003;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A value that is not among the items leaves nothing selected, so the first item is taken
        /// instead; an empty list stays unselected.
        /// </summary>
        private static void SetComboList(ComboBox cb, List<string> items, string value)
        {
            cb.Items.AddRange(items.ToArray());
            cb.SelectedItem = value;
            if (cb.SelectedItem == null && cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the port is checked, since an empty port list leaves nothing selected
                // there.
                if (ddl_Port.SelectedItem == null)
                {
                    throw new UserException("E001");
                }
                ComPort.PortValue = ddl_Port.SelectedItem.ToString();
                ComPort.BaudRateValue = ddl_BaudRate.SelectedItem.ToString();
                ComPort.DataBitsValue = ddl_DataBits.SelectedItem.ToString();
                ComPort.ParityValue = ddl_Parity.SelectedItem.ToString();
                ComPort.StopBitsValue = ddl_StopBits.SelectedItem.ToString();
                ComPort.FlowControlValue = ddl_FlowControl.SelectedItem.ToString();
                // ConfigComPort runs only after all six values are set.
                ComPort.ConfigComPort();

                Balance.InitializeSerialPort();
                // The owner is cast to MainFrame, so the dialog has to be shown with a MainFrame
                // owner (or none); any other owner type throws here, and the catch reports it.
                Balance.Frame = (MainFrame)this.Owner;
                Balance.OpenSerialPort();

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Values already stored in ComPort before a failure stay stored.
                MessageBox.Show(ex.Message, UserMessage.I001, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
