/*
 * Part of the main form that sets the initial state of its controls and starts the balance
 * connection. InitializeData hides panels and progress bars, disables some inputs and the export,
 * write and reset buttons, and colors the import and read buttons. InitializeConnection prepares
 * every port kind, reads the connection type from the INI file and opens either a serial port or a
 * TCP client. SetComboListValue refills a combo box while keeping its selected position where it
 * can.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlneBex.Files;

namespace R71Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Refills the combo box from the list and keeps the old selected index if it still fits;
        /// otherwise it selects the first item. Example: index 3 was selected and the new list has
        /// 2 items, so index 3 is skipped and index 0 is selected. An empty list leaves nothing
        /// selected.
        /// </summary>
        private void SetComboListValue(ComboBox cb, List<string> lstValue)
        {
            // Index 0 is the default when nothing was selected.
            int i = 0;
            if (cb.SelectedItem != null)
            {
                i = cb.SelectedIndex;
            }

            cb.Items.Clear();
            foreach (string s in lstValue)
            {
                cb.Items.Add(s);
            }

            // The bounds check is needed because setting SelectedIndex past the item count throws
            // ArgumentOutOfRangeException.
            if (cb.Items.Count > i)
            {
                cb.SelectedIndex = i;
            }

            // Covers a list that shrank below the old index.
            if (cb.SelectedItem == null && cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }

        private void InitializeData()
        {
            // 非表示
            pan_M_Setup_2ndPlatform.Visible = false;
            pan_P1_GMP.Visible = false;

            // 使用不可
            txt_M_Setup_Match1.Enabled = false;
            txt_M_Setup_Match2.Enabled = false;
            grp_M_Unit_CustomUnit.Enabled = false;
            ddl_M_COM2_Parity.Enabled = false;
            ddl_M_COM2_Stop.Enabled = false;
            ddl_M_COM2_HandSh.Enabled = false;
            ddl_M_COM3_HandSh.Enabled = false;

            // Export, write and reset start disabled for both the M and P1 groups, while only
            // import and read get the green highlight.
            btn_M_Export.Enabled = false;
            btn_M_Write.Enabled = false;
            btn_M_Reset.Enabled = false;

            btn_P1_Export.Enabled = false;
            btn_P1_Write.Enabled = false;
            btn_P1_Reset.Enabled = false;

            // 色
            btn_M_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_M_Read.BackColor = System.Drawing.Color.LightGreen;

            btn_L_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_L_Read.BackColor = System.Drawing.Color.LightGreen;

            btn_L2_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_L2_Read.BackColor = System.Drawing.Color.LightGreen;

            btn_L3_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_L3_Read.BackColor = System.Drawing.Color.LightGreen;

            btn_L4_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_L4_Read.BackColor = System.Drawing.Color.LightGreen;

            btn_L5_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_L5_Read.BackColor = System.Drawing.Color.LightGreen;

            btn_L6_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_L6_Read.BackColor = System.Drawing.Color.LightGreen;

            btn_P1_Import.BackColor = System.Drawing.Color.LightGreen;
            btn_P1_Read.BackColor = System.Drawing.Color.LightGreen;

            // 進捗バー
            bar_L_Waiting.Visible = false;
            bar_L2_Waiting.Visible = false;
            bar_L3_Waiting.Visible = false;
            bar_L4_Waiting.Visible = false;
            bar_L5_Waiting.Visible = false;
            bar_L6_Waiting.Visible = false;
            bar_L7_Waiting.Visible = false;

            // 読み込み中
            pan_Reading.Visible = false;
        }

        private void InitializeConnection()
        {
            // Both balance types and all three port kinds are set up before the INI type is read,
            // whatever that type is.
            Entities.Balance.FirstInitializeComponent();
            Entities.TcpBalance.FirstInitializeComponent();

            Entities.ComPort.InitializeComPort();
            Entities.UsbPort.InitializeUsbPort();
            Entities.TcpIpPort.InitializeTcpIpPort();

            // The default is "1" when the key is missing, and any value other than "2" or "3" also
            // maps to type 1. For example, "5" gives type 1.
            string type = IniFile.GetString(Constants.Constant.SectionKey.Connection, Constants.Constant.ConnectionKey.Type, "1");
            if (type == "2")
            {
                Entities.Connection.ConnectType = 2;
            }
            else if (type == "3")
            {
                Entities.Connection.ConnectType = 3;
            }
            else
            {
                Entities.Connection.ConnectType = 1;
            }

            // Types 1 and 2 both open the serial port, and only type 3 uses the TCP client.
            switch (Entities.Connection.ConnectType)
            {
                case 1:
                    Entities.Balance.InitializeSerialPort();
                    break;
                case 2:
                    Entities.Balance.InitializeSerialPort();
                    break;
                case 3:
                    Entities.TcpBalance.InitializeTcpClient();
                    break;
            }
        }
    }
}
