using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using T52Mate.Constants;
using T52Mate.Entities;
using T52Mate.Files;
using T52Mate.Utils;
using AlneBex.Entities;
using AlneBex.Files;
using Constant = T52Mate.Constants.Constant;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        // Methods

        private void SetComboListValue(ComboBox cb, List<string> lstValue)
        {
            int index = 0;

            if (cb.SelectedItem != null)
            {
                index = cb.SelectedIndex;
            }

            cb.Items.Clear();

            foreach (string str in lstValue)
            {
                cb.Items.Add(str);
            }

            if (cb.Items.Count > index)
            {
                cb.SelectedIndex = index;
            }

            if ((cb.SelectedItem == null) && (cb.Items.Count > 0))
            {
                cb.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 初始化资料
        /// </summary>
        private void InitializeData()
        {
            this.pan_P1_GMP.Visible = false;
            this.txt_M_Setup_NextTransation.Enabled = false;
            this.grp_M_Setup_SetPassword.Enabled = false;
            this.grp_M_Unit_CustomUnit.Enabled = false;
            this.txt_M_Ethernet_MACAddress.Enabled = false;
            this.txt_M_Ethernet_Port.Enabled = false;
            this.txt_M_Ethernet_Version.Enabled = false;
            this.txt_M_WIFI_MACAddress.Enabled = false;
            this.txt_M_Bluetooth_DeviceName.Enabled = false;
            this.btn_M_Export.Enabled = false;
            this.btn_M_Write.Enabled = false;
            this.btn_M_Reset.Enabled = false;
            this.btn_P1_Export.Enabled = false;
            this.btn_P1_Write.Enabled = false;
            this.btn_P1_Reset.Enabled = false;
            this.btn_M_Import.BackColor = Color.LightGreen;
            this.btn_M_Read.BackColor = Color.LightGreen;
            this.btn_L_Import.BackColor = Color.LightGreen;
            this.btn_L_Read.BackColor = Color.LightGreen;
            this.btn_L2_Import.BackColor = Color.LightGreen;
            this.btn_L2_Read.BackColor = Color.LightGreen;
            this.btn_L3_Import.BackColor = Color.LightGreen;
            this.btn_L3_Read.BackColor = Color.LightGreen;
            this.btn_L4_Import.BackColor = Color.LightGreen;
            this.btn_L4_Read.BackColor = Color.LightGreen;
            this.btn_P1_Import.BackColor = Color.LightGreen;
            this.btn_P1_Read.BackColor = Color.LightGreen;
            this.btn_CancelOperation.BackColor = Color.LightGreen;
            this.pan_Waitting.Visible = false;
        }

        /// <summary>
        /// 初始化连接
        /// </summary>
        private void InitializeConnection()
        {
            Balance.FirstInitializeComponent();
            TcpBalance.FirstInitializeComponent();
            ComPort.InitializeComPort();
            UsbPort.InitializeUsbPort();
            TcpIpPort.InitializeTcpIpPort();

            string type = IniFile.GetString(Constant.SectionKey.Connection, Constant.ConnectionKey.Type, "1");

            if (type == "2")
            {
                Connection.ConnectType = 2;
            }
            else if (type == "3")
            {
                Connection.ConnectType = 3;
            }
            else
            {
                Connection.ConnectType = 1;
            }

            switch (Connection.ConnectType)
            {
                default:
                    break;
                case 1:
                    T52Mate.Entities.Balance.InitializeSerialPort();
                    break;
                case 2:
                    T52Mate.Entities.Balance.InitializeSerialPort();
                    break;
                case 3:
                    T52Mate.Entities.TcpBalance.InitializeTcpClient();
                    break;
            }
        }


    }
}
