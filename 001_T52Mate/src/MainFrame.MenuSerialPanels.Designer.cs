using System;
using System.Drawing;
using System.Windows.Forms;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        #region InitializeComponents

        /// <summary>
        /// Builds the menu panels and library 2 grid; layout and text come from resources.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // grp_M_Ethernet_PrintSetup
            // 
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.chk_M_Ethernet_StableWeightOnly);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.ddl_M_Ethernet_Assignment);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.lbl_M_Ethernet_Assignment);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.btn_M_Ethernet_ResetSetup);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.ddl_M_Ethernet_PrintTemplate);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.lbl_M_Ethernet_PrintTemplate);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.lbl_M_Ethernet_Time);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.txt_M_Ethernet_Time);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.ddl_M_Ethernet_Mode);
            this.grp_M_Ethernet_PrintSetup.Controls.Add(this.lbl_M_Ethernet_Mode);
            resources.ApplyResources(this.grp_M_Ethernet_PrintSetup, "grp_M_Ethernet_PrintSetup");
            this.grp_M_Ethernet_PrintSetup.Name = "grp_M_Ethernet_PrintSetup";
            this.grp_M_Ethernet_PrintSetup.TabStop = false;
            // 
            // chk_M_Ethernet_StableWeightOnly
            // 
            resources.ApplyResources(this.chk_M_Ethernet_StableWeightOnly, "chk_M_Ethernet_StableWeightOnly");
            this.chk_M_Ethernet_StableWeightOnly.Name = "chk_M_Ethernet_StableWeightOnly";
            this.chk_M_Ethernet_StableWeightOnly.UseVisualStyleBackColor = true;
            // 
            // ddl_M_Ethernet_Assignment
            // 
            this.ddl_M_Ethernet_Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Ethernet_Assignment.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Ethernet_Assignment, "ddl_M_Ethernet_Assignment");
            this.ddl_M_Ethernet_Assignment.Name = "ddl_M_Ethernet_Assignment";
            // 
            // lbl_M_Ethernet_Assignment
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_Assignment, "lbl_M_Ethernet_Assignment");
            this.lbl_M_Ethernet_Assignment.Name = "lbl_M_Ethernet_Assignment";
            // 
            // btn_M_Ethernet_ResetSetup
            // 
            resources.ApplyResources(this.btn_M_Ethernet_ResetSetup, "btn_M_Ethernet_ResetSetup");
            this.btn_M_Ethernet_ResetSetup.Name = "btn_M_Ethernet_ResetSetup";
            this.btn_M_Ethernet_ResetSetup.UseVisualStyleBackColor = true;
            this.btn_M_Ethernet_ResetSetup.Click += new System.EventHandler(this.btn_M_Ethernet_Setup_Reset_Click);
            // 
            // ddl_M_Ethernet_PrintTemplate
            // 
            this.ddl_M_Ethernet_PrintTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Ethernet_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Ethernet_PrintTemplate, "ddl_M_Ethernet_PrintTemplate");
            this.ddl_M_Ethernet_PrintTemplate.Name = "ddl_M_Ethernet_PrintTemplate";
            // 
            // lbl_M_Ethernet_PrintTemplate
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_PrintTemplate, "lbl_M_Ethernet_PrintTemplate");
            this.lbl_M_Ethernet_PrintTemplate.Name = "lbl_M_Ethernet_PrintTemplate";
            // 
            // lbl_M_Ethernet_Time
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_Time, "lbl_M_Ethernet_Time");
            this.lbl_M_Ethernet_Time.Name = "lbl_M_Ethernet_Time";
            // 
            // txt_M_Ethernet_Time
            // 
            resources.ApplyResources(this.txt_M_Ethernet_Time, "txt_M_Ethernet_Time");
            this.txt_M_Ethernet_Time.Name = "txt_M_Ethernet_Time";
            // 
            // ddl_M_Ethernet_Mode
            // 
            this.ddl_M_Ethernet_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Ethernet_Mode.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Ethernet_Mode, "ddl_M_Ethernet_Mode");
            this.ddl_M_Ethernet_Mode.Name = "ddl_M_Ethernet_Mode";
            // 
            // lbl_M_Ethernet_Mode
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_Mode, "lbl_M_Ethernet_Mode");
            this.lbl_M_Ethernet_Mode.Name = "lbl_M_Ethernet_Mode";
            // 
            // pan_M_RS232
            // 
            this.pan_M_RS232.Controls.Add(this.grp_M_RS232_Configuration);
            this.pan_M_RS232.Controls.Add(this.grp_M_RS232_PrintSetup);
            resources.ApplyResources(this.pan_M_RS232, "pan_M_RS232");
            this.pan_M_RS232.Name = "pan_M_RS232";
            // 
            // grp_M_RS232_Configuration
            // 
            this.grp_M_RS232_Configuration.Controls.Add(this.btn_M_RS232_ResetConfig);
            this.grp_M_RS232_Configuration.Controls.Add(this.lbl_M_RS232_Baud);
            this.grp_M_RS232_Configuration.Controls.Add(this.ddl_M_RS232_Baud);
            this.grp_M_RS232_Configuration.Controls.Add(this.grp_M_RS232_AC);
            this.grp_M_RS232_Configuration.Controls.Add(this.lbl_M_RS232_Parity);
            this.grp_M_RS232_Configuration.Controls.Add(this.ddl_M_RS232_Parity);
            this.grp_M_RS232_Configuration.Controls.Add(this.ddl_M_RS232_HandSh);
            this.grp_M_RS232_Configuration.Controls.Add(this.lbl_M_RS232_Stop);
            this.grp_M_RS232_Configuration.Controls.Add(this.lbl_M_RS232_HandSh);
            this.grp_M_RS232_Configuration.Controls.Add(this.ddl_M_RS232_Stop);
            resources.ApplyResources(this.grp_M_RS232_Configuration, "grp_M_RS232_Configuration");
            this.grp_M_RS232_Configuration.Name = "grp_M_RS232_Configuration";
            this.grp_M_RS232_Configuration.TabStop = false;
            // 
            // btn_M_RS232_ResetConfig
            // 
            resources.ApplyResources(this.btn_M_RS232_ResetConfig, "btn_M_RS232_ResetConfig");
            this.btn_M_RS232_ResetConfig.Name = "btn_M_RS232_ResetConfig";
            this.btn_M_RS232_ResetConfig.UseVisualStyleBackColor = true;
            this.btn_M_RS232_ResetConfig.Click += new System.EventHandler(this.btn_M_RS232_Config_Reset_Click);
            // 
            // lbl_M_RS232_Baud
            // 
            resources.ApplyResources(this.lbl_M_RS232_Baud, "lbl_M_RS232_Baud");
            this.lbl_M_RS232_Baud.Name = "lbl_M_RS232_Baud";
            // 
            // ddl_M_RS232_Baud
            // 
            this.ddl_M_RS232_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_Baud.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_Baud, "ddl_M_RS232_Baud");
            this.ddl_M_RS232_Baud.Name = "ddl_M_RS232_Baud";
            // 
            // grp_M_RS232_AC
            // 
            this.grp_M_RS232_AC.Controls.Add(this.txt_M_RS232_AC_Zero);
            this.grp_M_RS232_AC.Controls.Add(this.lbl_M_RS232_AC_Zero);
            this.grp_M_RS232_AC.Controls.Add(this.txt_M_RS232_AC_Tare);
            this.grp_M_RS232_AC.Controls.Add(this.lbl_M_RS232_AC_Tare);
            this.grp_M_RS232_AC.Controls.Add(this.txt_M_RS232_AC_Print);
            this.grp_M_RS232_AC.Controls.Add(this.lbl_M_RS232_AC_Print);
            resources.ApplyResources(this.grp_M_RS232_AC, "grp_M_RS232_AC");
            this.grp_M_RS232_AC.Name = "grp_M_RS232_AC";
            this.grp_M_RS232_AC.TabStop = false;
            // 
            // txt_M_RS232_AC_Zero
            // 
            resources.ApplyResources(this.txt_M_RS232_AC_Zero, "txt_M_RS232_AC_Zero");
            this.txt_M_RS232_AC_Zero.Name = "txt_M_RS232_AC_Zero";
            // 
            // lbl_M_RS232_AC_Zero
            // 
            resources.ApplyResources(this.lbl_M_RS232_AC_Zero, "lbl_M_RS232_AC_Zero");
            this.lbl_M_RS232_AC_Zero.Name = "lbl_M_RS232_AC_Zero";
            // 
            // txt_M_RS232_AC_Tare
            // 
            resources.ApplyResources(this.txt_M_RS232_AC_Tare, "txt_M_RS232_AC_Tare");
            this.txt_M_RS232_AC_Tare.Name = "txt_M_RS232_AC_Tare";
            // 
            // lbl_M_RS232_AC_Tare
            // 
            resources.ApplyResources(this.lbl_M_RS232_AC_Tare, "lbl_M_RS232_AC_Tare");
            this.lbl_M_RS232_AC_Tare.Name = "lbl_M_RS232_AC_Tare";
            // 
            // txt_M_RS232_AC_Print
            // 
            resources.ApplyResources(this.txt_M_RS232_AC_Print, "txt_M_RS232_AC_Print");
            this.txt_M_RS232_AC_Print.Name = "txt_M_RS232_AC_Print";
            // 
            // lbl_M_RS232_AC_Print
            // 
            resources.ApplyResources(this.lbl_M_RS232_AC_Print, "lbl_M_RS232_AC_Print");
            this.lbl_M_RS232_AC_Print.Name = "lbl_M_RS232_AC_Print";
            // 
            // lbl_M_RS232_Parity
            // 
            resources.ApplyResources(this.lbl_M_RS232_Parity, "lbl_M_RS232_Parity");
            this.lbl_M_RS232_Parity.Name = "lbl_M_RS232_Parity";
            // 
            // ddl_M_RS232_Parity
            // 
            this.ddl_M_RS232_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_Parity.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_Parity, "ddl_M_RS232_Parity");
            this.ddl_M_RS232_Parity.Name = "ddl_M_RS232_Parity";
            // 
            // ddl_M_RS232_HandSh
            // 
            this.ddl_M_RS232_HandSh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_HandSh.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_HandSh, "ddl_M_RS232_HandSh");
            this.ddl_M_RS232_HandSh.Name = "ddl_M_RS232_HandSh";
            // 
            // lbl_M_RS232_Stop
            // 
            resources.ApplyResources(this.lbl_M_RS232_Stop, "lbl_M_RS232_Stop");
            this.lbl_M_RS232_Stop.Name = "lbl_M_RS232_Stop";
            // 
            // lbl_M_RS232_HandSh
            // 
            resources.ApplyResources(this.lbl_M_RS232_HandSh, "lbl_M_RS232_HandSh");
            this.lbl_M_RS232_HandSh.Name = "lbl_M_RS232_HandSh";
            // 
            // ddl_M_RS232_Stop
            // 
            this.ddl_M_RS232_Stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_Stop.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_Stop, "ddl_M_RS232_Stop");
            this.ddl_M_RS232_Stop.Name = "ddl_M_RS232_Stop";
            // 
            // grp_M_RS232_PrintSetup
            // 
            this.grp_M_RS232_PrintSetup.Controls.Add(this.lbl_M_RS232_Time);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.ddl_M_RS232_PrintOptions);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.lbl_M_RS232_PrintOptions);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.btn_M_RS232_ResetSetup);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.ddl_M_RS232_PrintTemplate);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.lbl_M_RS232_PrintTemplate);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.ddl_M_RS232_Assignment);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.lbl_M_RS232_Assignment);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.txt_M_RS232_Time);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.ddl_M_RS232_Mode);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.chk_M_RS232_StableWeightOnly);
            this.grp_M_RS232_PrintSetup.Controls.Add(this.lbl_M_RS232_Mode);
            resources.ApplyResources(this.grp_M_RS232_PrintSetup, "grp_M_RS232_PrintSetup");
            this.grp_M_RS232_PrintSetup.Name = "grp_M_RS232_PrintSetup";
            this.grp_M_RS232_PrintSetup.TabStop = false;
            // 
            // lbl_M_RS232_Time
            // 
            resources.ApplyResources(this.lbl_M_RS232_Time, "lbl_M_RS232_Time");
            this.lbl_M_RS232_Time.Name = "lbl_M_RS232_Time";
            // 
            // ddl_M_RS232_PrintOptions
            // 
            this.ddl_M_RS232_PrintOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_PrintOptions.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_PrintOptions, "ddl_M_RS232_PrintOptions");
            this.ddl_M_RS232_PrintOptions.Name = "ddl_M_RS232_PrintOptions";
            // 
            // lbl_M_RS232_PrintOptions
            // 
            resources.ApplyResources(this.lbl_M_RS232_PrintOptions, "lbl_M_RS232_PrintOptions");
            this.lbl_M_RS232_PrintOptions.Name = "lbl_M_RS232_PrintOptions";
            // 
            // btn_M_RS232_ResetSetup
            // 
            resources.ApplyResources(this.btn_M_RS232_ResetSetup, "btn_M_RS232_ResetSetup");
            this.btn_M_RS232_ResetSetup.Name = "btn_M_RS232_ResetSetup";
            this.btn_M_RS232_ResetSetup.UseVisualStyleBackColor = true;
            this.btn_M_RS232_ResetSetup.Click += new System.EventHandler(this.btn_M_RS232_Setup_Reset_Click);
            // 
            // ddl_M_RS232_PrintTemplate
            // 
            this.ddl_M_RS232_PrintTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_PrintTemplate, "ddl_M_RS232_PrintTemplate");
            this.ddl_M_RS232_PrintTemplate.Name = "ddl_M_RS232_PrintTemplate";
            // 
            // lbl_M_RS232_PrintTemplate
            // 
            resources.ApplyResources(this.lbl_M_RS232_PrintTemplate, "lbl_M_RS232_PrintTemplate");
            this.lbl_M_RS232_PrintTemplate.Name = "lbl_M_RS232_PrintTemplate";
            // 
            // ddl_M_RS232_Assignment
            // 
            this.ddl_M_RS232_Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_Assignment.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_Assignment, "ddl_M_RS232_Assignment");
            this.ddl_M_RS232_Assignment.Name = "ddl_M_RS232_Assignment";
            // 
            // lbl_M_RS232_Assignment
            // 
            resources.ApplyResources(this.lbl_M_RS232_Assignment, "lbl_M_RS232_Assignment");
            this.lbl_M_RS232_Assignment.Name = "lbl_M_RS232_Assignment";
            // 
            // txt_M_RS232_Time
            // 
            resources.ApplyResources(this.txt_M_RS232_Time, "txt_M_RS232_Time");
            this.txt_M_RS232_Time.Name = "txt_M_RS232_Time";
            // 
            // ddl_M_RS232_Mode
            // 
            this.ddl_M_RS232_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS232_Mode.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS232_Mode, "ddl_M_RS232_Mode");
            this.ddl_M_RS232_Mode.Name = "ddl_M_RS232_Mode";
            // 
            // chk_M_RS232_StableWeightOnly
            // 
            resources.ApplyResources(this.chk_M_RS232_StableWeightOnly, "chk_M_RS232_StableWeightOnly");
            this.chk_M_RS232_StableWeightOnly.Name = "chk_M_RS232_StableWeightOnly";
            this.chk_M_RS232_StableWeightOnly.UseVisualStyleBackColor = true;
            // 
            // lbl_M_RS232_Mode
            // 
            resources.ApplyResources(this.lbl_M_RS232_Mode, "lbl_M_RS232_Mode");
            this.lbl_M_RS232_Mode.Name = "lbl_M_RS232_Mode";
            // 
            // pan_M_RS485
            // 
            this.pan_M_RS485.Controls.Add(this.grp_M_RS485_Configuration);
            this.pan_M_RS485.Controls.Add(this.grp_M_RS485_PrintSetup);
            resources.ApplyResources(this.pan_M_RS485, "pan_M_RS485");
            this.pan_M_RS485.Name = "pan_M_RS485";
            // 
            // grp_M_RS485_Configuration
            // 
            this.grp_M_RS485_Configuration.Controls.Add(this.txt_M_RS485_Address);
            this.grp_M_RS485_Configuration.Controls.Add(this.btn_M_RS485_ResetConfig);
            this.grp_M_RS485_Configuration.Controls.Add(this.lbl_M_RS485_Address);
            this.grp_M_RS485_Configuration.Controls.Add(this.lbl_M_RS485_Baud);
            this.grp_M_RS485_Configuration.Controls.Add(this.ddl_M_RS485_Baud);
            this.grp_M_RS485_Configuration.Controls.Add(this.grp_M_RS485_AC);
            this.grp_M_RS485_Configuration.Controls.Add(this.lbl_M_RS485_Parity);
            this.grp_M_RS485_Configuration.Controls.Add(this.ddl_M_RS485_Parity);
            this.grp_M_RS485_Configuration.Controls.Add(this.ddl_M_RS485_HandSh);
            this.grp_M_RS485_Configuration.Controls.Add(this.lbl_M_RS485_Stop);
            this.grp_M_RS485_Configuration.Controls.Add(this.lbl_M_RS485_HandSh);
            this.grp_M_RS485_Configuration.Controls.Add(this.ddl_M_RS485_Stop);
            resources.ApplyResources(this.grp_M_RS485_Configuration, "grp_M_RS485_Configuration");
            this.grp_M_RS485_Configuration.Name = "grp_M_RS485_Configuration";
            this.grp_M_RS485_Configuration.TabStop = false;
            // 
            // txt_M_RS485_Address
            // 
            resources.ApplyResources(this.txt_M_RS485_Address, "txt_M_RS485_Address");
            this.txt_M_RS485_Address.Name = "txt_M_RS485_Address";
            // 
            // btn_M_RS485_ResetConfig
            // 
            resources.ApplyResources(this.btn_M_RS485_ResetConfig, "btn_M_RS485_ResetConfig");
            this.btn_M_RS485_ResetConfig.Name = "btn_M_RS485_ResetConfig";
            this.btn_M_RS485_ResetConfig.UseVisualStyleBackColor = true;
            this.btn_M_RS485_ResetConfig.Click += new System.EventHandler(this.btn_M_RS485_Config_Reset_Click);
            // 
            // lbl_M_RS485_Address
            // 
            resources.ApplyResources(this.lbl_M_RS485_Address, "lbl_M_RS485_Address");
            this.lbl_M_RS485_Address.Name = "lbl_M_RS485_Address";
            // 
            // lbl_M_RS485_Baud
            // 
            resources.ApplyResources(this.lbl_M_RS485_Baud, "lbl_M_RS485_Baud");
            this.lbl_M_RS485_Baud.Name = "lbl_M_RS485_Baud";
            // 
            // ddl_M_RS485_Baud
            // 
            this.ddl_M_RS485_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS485_Baud.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS485_Baud, "ddl_M_RS485_Baud");
            this.ddl_M_RS485_Baud.Name = "ddl_M_RS485_Baud";
            // 
            // grp_M_RS485_AC
            // 
            this.grp_M_RS485_AC.Controls.Add(this.txt_M_RS485_AC_Zero);
            this.grp_M_RS485_AC.Controls.Add(this.lbl_M_RS485_AC_Zero);
            this.grp_M_RS485_AC.Controls.Add(this.txt_M_RS485_AC_Tare);
            this.grp_M_RS485_AC.Controls.Add(this.lbl_M_RS485_AC_Tare);
            this.grp_M_RS485_AC.Controls.Add(this.txt_M_RS485_AC_Print);
            this.grp_M_RS485_AC.Controls.Add(this.lbl_M_RS485_AC_Print);
            resources.ApplyResources(this.grp_M_RS485_AC, "grp_M_RS485_AC");
            this.grp_M_RS485_AC.Name = "grp_M_RS485_AC";
            this.grp_M_RS485_AC.TabStop = false;
            // 
            // txt_M_RS485_AC_Zero
            // 
            resources.ApplyResources(this.txt_M_RS485_AC_Zero, "txt_M_RS485_AC_Zero");
            this.txt_M_RS485_AC_Zero.Name = "txt_M_RS485_AC_Zero";
            // 
            // lbl_M_RS485_AC_Zero
            // 
            resources.ApplyResources(this.lbl_M_RS485_AC_Zero, "lbl_M_RS485_AC_Zero");
            this.lbl_M_RS485_AC_Zero.Name = "lbl_M_RS485_AC_Zero";
            // 
            // txt_M_RS485_AC_Tare
            // 
            resources.ApplyResources(this.txt_M_RS485_AC_Tare, "txt_M_RS485_AC_Tare");
            this.txt_M_RS485_AC_Tare.Name = "txt_M_RS485_AC_Tare";
            // 
            // lbl_M_RS485_AC_Tare
            // 
            resources.ApplyResources(this.lbl_M_RS485_AC_Tare, "lbl_M_RS485_AC_Tare");
            this.lbl_M_RS485_AC_Tare.Name = "lbl_M_RS485_AC_Tare";
            // 
            // txt_M_RS485_AC_Print
            // 
            resources.ApplyResources(this.txt_M_RS485_AC_Print, "txt_M_RS485_AC_Print");
            this.txt_M_RS485_AC_Print.Name = "txt_M_RS485_AC_Print";
            // 
            // lbl_M_RS485_AC_Print
            // 
            resources.ApplyResources(this.lbl_M_RS485_AC_Print, "lbl_M_RS485_AC_Print");
            this.lbl_M_RS485_AC_Print.Name = "lbl_M_RS485_AC_Print";
            // 
            // lbl_M_RS485_Parity
            // 
            resources.ApplyResources(this.lbl_M_RS485_Parity, "lbl_M_RS485_Parity");
            this.lbl_M_RS485_Parity.Name = "lbl_M_RS485_Parity";
            // 
            // ddl_M_RS485_Parity
            // 
            this.ddl_M_RS485_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS485_Parity.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS485_Parity, "ddl_M_RS485_Parity");
            this.ddl_M_RS485_Parity.Name = "ddl_M_RS485_Parity";
            // 
            // ddl_M_RS485_HandSh
            // 
            this.ddl_M_RS485_HandSh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS485_HandSh.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS485_HandSh, "ddl_M_RS485_HandSh");
            this.ddl_M_RS485_HandSh.Name = "ddl_M_RS485_HandSh";
            // 
            // lbl_M_RS485_Stop
            // 
            resources.ApplyResources(this.lbl_M_RS485_Stop, "lbl_M_RS485_Stop");
            this.lbl_M_RS485_Stop.Name = "lbl_M_RS485_Stop";
            // 
            // lbl_M_RS485_HandSh
            // 
            resources.ApplyResources(this.lbl_M_RS485_HandSh, "lbl_M_RS485_HandSh");
            this.lbl_M_RS485_HandSh.Name = "lbl_M_RS485_HandSh";
            // 
            // ddl_M_RS485_Stop
            // 
            this.ddl_M_RS485_Stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS485_Stop.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS485_Stop, "ddl_M_RS485_Stop");
            this.ddl_M_RS485_Stop.Name = "ddl_M_RS485_Stop";
            // 
            // grp_M_RS485_PrintSetup
            // 
            this.grp_M_RS485_PrintSetup.Controls.Add(this.lbl_M_RS485_Time);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.btn_M_RS485_ResetSetup);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.ddl_M_RS485_PrintTemplate);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.lbl_M_RS485_PrintTemplate);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.ddl_M_RS485_Assignment);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.lbl_M_RS485_Assignment);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.txt_M_RS485_Time);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.ddl_M_RS485_Mode);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.chk_M_RS485_StableWeightOnly);
            this.grp_M_RS485_PrintSetup.Controls.Add(this.lbl_M_RS485_Mode);
            resources.ApplyResources(this.grp_M_RS485_PrintSetup, "grp_M_RS485_PrintSetup");
            this.grp_M_RS485_PrintSetup.Name = "grp_M_RS485_PrintSetup";
            this.grp_M_RS485_PrintSetup.TabStop = false;
            // 
            // lbl_M_RS485_Time
            // 
            resources.ApplyResources(this.lbl_M_RS485_Time, "lbl_M_RS485_Time");
            this.lbl_M_RS485_Time.Name = "lbl_M_RS485_Time";
            // 
            // btn_M_RS485_ResetSetup
            // 
            resources.ApplyResources(this.btn_M_RS485_ResetSetup, "btn_M_RS485_ResetSetup");
            this.btn_M_RS485_ResetSetup.Name = "btn_M_RS485_ResetSetup";
            this.btn_M_RS485_ResetSetup.UseVisualStyleBackColor = true;
            this.btn_M_RS485_ResetSetup.Click += new System.EventHandler(this.btn_M_RS485_Setup_Reset_Click);
            // 
            // ddl_M_RS485_PrintTemplate
            // 
            this.ddl_M_RS485_PrintTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS485_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS485_PrintTemplate, "ddl_M_RS485_PrintTemplate");
            this.ddl_M_RS485_PrintTemplate.Name = "ddl_M_RS485_PrintTemplate";
            // 
            // lbl_M_RS485_PrintTemplate
            // 
            resources.ApplyResources(this.lbl_M_RS485_PrintTemplate, "lbl_M_RS485_PrintTemplate");
            this.lbl_M_RS485_PrintTemplate.Name = "lbl_M_RS485_PrintTemplate";
            // 
            // ddl_M_RS485_Assignment
            // 
            this.ddl_M_RS485_Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS485_Assignment.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS485_Assignment, "ddl_M_RS485_Assignment");
            this.ddl_M_RS485_Assignment.Name = "ddl_M_RS485_Assignment";
            // 
            // lbl_M_RS485_Assignment
            // 
            resources.ApplyResources(this.lbl_M_RS485_Assignment, "lbl_M_RS485_Assignment");
            this.lbl_M_RS485_Assignment.Name = "lbl_M_RS485_Assignment";
            // 
            // txt_M_RS485_Time
            // 
            resources.ApplyResources(this.txt_M_RS485_Time, "txt_M_RS485_Time");
            this.txt_M_RS485_Time.Name = "txt_M_RS485_Time";
            // 
            // ddl_M_RS485_Mode
            // 
            this.ddl_M_RS485_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_RS485_Mode.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_RS485_Mode, "ddl_M_RS485_Mode");
            this.ddl_M_RS485_Mode.Name = "ddl_M_RS485_Mode";
            // 
            // chk_M_RS485_StableWeightOnly
            // 
            resources.ApplyResources(this.chk_M_RS485_StableWeightOnly, "chk_M_RS485_StableWeightOnly");
            this.chk_M_RS485_StableWeightOnly.Name = "chk_M_RS485_StableWeightOnly";
            this.chk_M_RS485_StableWeightOnly.UseVisualStyleBackColor = true;
            // 
            // lbl_M_RS485_Mode
            // 
            resources.ApplyResources(this.lbl_M_RS485_Mode, "lbl_M_RS485_Mode");
            this.lbl_M_RS485_Mode.Name = "lbl_M_RS485_Mode";
            // 
            // pan_M_Setup
            // 
            this.pan_M_Setup.Controls.Add(this.grp_M_Setup_SetPassword);
            this.pan_M_Setup.Controls.Add(this.grp_M_Setup_CapAndGrad);
            this.pan_M_Setup.Controls.Add(this.txt_M_Setup_NextTransation);
            this.pan_M_Setup.Controls.Add(this.lbl_M_Setup_BeepVolume);
            this.pan_M_Setup.Controls.Add(this.lbl_M_Setup_Language);
            this.pan_M_Setup.Controls.Add(this.ddl_M_Setup_BeepVolume);
            this.pan_M_Setup.Controls.Add(this.btn_M_Setup_Reset);
            this.pan_M_Setup.Controls.Add(this.chk_M_Setup_Password);
            this.pan_M_Setup.Controls.Add(this.chk_M_Setup_PowerOnZero);
            this.pan_M_Setup.Controls.Add(this.chk_M_Setup_KeepBeep);
            this.pan_M_Setup.Controls.Add(this.chk_M_Setup_TranscationCounter);
            this.pan_M_Setup.Controls.Add(this.ddl_M_Setup_PowerOnUnit);
            this.pan_M_Setup.Controls.Add(this.lbl_M_Setup_NextTransation);
            this.pan_M_Setup.Controls.Add(this.lbl_M_Setup_PowerOnUnit);
            this.pan_M_Setup.Controls.Add(this.ddl_M_Setup_Range);
            this.pan_M_Setup.Controls.Add(this.lbl_M_Setup_Range);
            this.pan_M_Setup.Controls.Add(this.ddl_M_Setup_CapUnit);
            this.pan_M_Setup.Controls.Add(this.lbl_M_Setup_CapUnit);
            this.pan_M_Setup.Controls.Add(this.ddl_M_Setup_Language);
            resources.ApplyResources(this.pan_M_Setup, "pan_M_Setup");
            this.pan_M_Setup.Name = "pan_M_Setup";
            // 
            // grp_M_Setup_SetPassword
            // 
            this.grp_M_Setup_SetPassword.Controls.Add(this.txt_M_Setup_ConfirmPassword);
            this.grp_M_Setup_SetPassword.Controls.Add(this.lbl_M_Setup_ConfirmPassword);
            this.grp_M_Setup_SetPassword.Controls.Add(this.txt_M_Setup_Password);
            this.grp_M_Setup_SetPassword.Controls.Add(this.lbl_M_Setup_Password);
            resources.ApplyResources(this.grp_M_Setup_SetPassword, "grp_M_Setup_SetPassword");
            this.grp_M_Setup_SetPassword.Name = "grp_M_Setup_SetPassword";
            this.grp_M_Setup_SetPassword.TabStop = false;
            // 
            // txt_M_Setup_ConfirmPassword
            // 
            resources.ApplyResources(this.txt_M_Setup_ConfirmPassword, "txt_M_Setup_ConfirmPassword");
            this.txt_M_Setup_ConfirmPassword.Name = "txt_M_Setup_ConfirmPassword";
            // 
            // lbl_M_Setup_ConfirmPassword
            // 
            resources.ApplyResources(this.lbl_M_Setup_ConfirmPassword, "lbl_M_Setup_ConfirmPassword");
            this.lbl_M_Setup_ConfirmPassword.Name = "lbl_M_Setup_ConfirmPassword";
            // 
            // txt_M_Setup_Password
            // 
            resources.ApplyResources(this.txt_M_Setup_Password, "txt_M_Setup_Password");
            this.txt_M_Setup_Password.Name = "txt_M_Setup_Password";
            // 
            // lbl_M_Setup_Password
            // 
            resources.ApplyResources(this.lbl_M_Setup_Password, "lbl_M_Setup_Password");
            this.lbl_M_Setup_Password.Name = "lbl_M_Setup_Password";
            // 
            // grp_M_Setup_CapAndGrad
            // 
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.txt_M_Setup_Capacity2);
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.txt_M_Setup_Capacity1);
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.ddl_M_Setup_Graduation2);
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.ddl_M_Setup_Graduation1);
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.lbl_M_Setup_Graduation2);
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.lbl_M_Setup_Capacity2);
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.lbl_M_Setup_Graduation1);
            this.grp_M_Setup_CapAndGrad.Controls.Add(this.lbl_M_Setup_Capacity1);
            resources.ApplyResources(this.grp_M_Setup_CapAndGrad, "grp_M_Setup_CapAndGrad");
            this.grp_M_Setup_CapAndGrad.Name = "grp_M_Setup_CapAndGrad";
            this.grp_M_Setup_CapAndGrad.TabStop = false;
            // 
            // txt_M_Setup_Capacity2
            // 
            resources.ApplyResources(this.txt_M_Setup_Capacity2, "txt_M_Setup_Capacity2");
            this.txt_M_Setup_Capacity2.Name = "txt_M_Setup_Capacity2";
            // 
            // txt_M_Setup_Capacity1
            // 
            resources.ApplyResources(this.txt_M_Setup_Capacity1, "txt_M_Setup_Capacity1");
            this.txt_M_Setup_Capacity1.Name = "txt_M_Setup_Capacity1";
            // 
            // ddl_M_Setup_Graduation2
            // 
            this.ddl_M_Setup_Graduation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Setup_Graduation2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Setup_Graduation2, "ddl_M_Setup_Graduation2");
            this.ddl_M_Setup_Graduation2.Name = "ddl_M_Setup_Graduation2";
            // 
            // ddl_M_Setup_Graduation1
            // 
            this.ddl_M_Setup_Graduation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Setup_Graduation1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Setup_Graduation1, "ddl_M_Setup_Graduation1");
            this.ddl_M_Setup_Graduation1.Name = "ddl_M_Setup_Graduation1";
            // 
            // lbl_M_Setup_Graduation2
            // 
            resources.ApplyResources(this.lbl_M_Setup_Graduation2, "lbl_M_Setup_Graduation2");
            this.lbl_M_Setup_Graduation2.Name = "lbl_M_Setup_Graduation2";
            // 
            // lbl_M_Setup_Capacity2
            // 
            resources.ApplyResources(this.lbl_M_Setup_Capacity2, "lbl_M_Setup_Capacity2");
            this.lbl_M_Setup_Capacity2.Name = "lbl_M_Setup_Capacity2";
            // 
            // lbl_M_Setup_Graduation1
            // 
            resources.ApplyResources(this.lbl_M_Setup_Graduation1, "lbl_M_Setup_Graduation1");
            this.lbl_M_Setup_Graduation1.Name = "lbl_M_Setup_Graduation1";
            // 
            // lbl_M_Setup_Capacity1
            // 
            resources.ApplyResources(this.lbl_M_Setup_Capacity1, "lbl_M_Setup_Capacity1");
            this.lbl_M_Setup_Capacity1.Name = "lbl_M_Setup_Capacity1";
            // 
            // txt_M_Setup_NextTransation
            // 
            resources.ApplyResources(this.txt_M_Setup_NextTransation, "txt_M_Setup_NextTransation");
            this.txt_M_Setup_NextTransation.Name = "txt_M_Setup_NextTransation";
            // 
            // lbl_M_Setup_BeepVolume
            // 
            resources.ApplyResources(this.lbl_M_Setup_BeepVolume, "lbl_M_Setup_BeepVolume");
            this.lbl_M_Setup_BeepVolume.Name = "lbl_M_Setup_BeepVolume";
            // 
            // lbl_M_Setup_Language
            // 
            resources.ApplyResources(this.lbl_M_Setup_Language, "lbl_M_Setup_Language");
            this.lbl_M_Setup_Language.Name = "lbl_M_Setup_Language";
            // 
            // ddl_M_Setup_BeepVolume
            // 
            this.ddl_M_Setup_BeepVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Setup_BeepVolume.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Setup_BeepVolume, "ddl_M_Setup_BeepVolume");
            this.ddl_M_Setup_BeepVolume.Name = "ddl_M_Setup_BeepVolume";
            // 
            // btn_M_Setup_Reset
            // 
            resources.ApplyResources(this.btn_M_Setup_Reset, "btn_M_Setup_Reset");
            this.btn_M_Setup_Reset.Name = "btn_M_Setup_Reset";
            this.btn_M_Setup_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Setup_Reset.Click += new System.EventHandler(this.btn_M_Setup_Reset_Click);
            // 
            // chk_M_Setup_Password
            // 
            resources.ApplyResources(this.chk_M_Setup_Password, "chk_M_Setup_Password");
            this.chk_M_Setup_Password.Name = "chk_M_Setup_Password";
            this.chk_M_Setup_Password.UseVisualStyleBackColor = true;
            // 
            // chk_M_Setup_PowerOnZero
            // 
            resources.ApplyResources(this.chk_M_Setup_PowerOnZero, "chk_M_Setup_PowerOnZero");
            this.chk_M_Setup_PowerOnZero.Name = "chk_M_Setup_PowerOnZero";
            this.chk_M_Setup_PowerOnZero.UseVisualStyleBackColor = true;
            // 
            // chk_M_Setup_KeepBeep
            // 
            resources.ApplyResources(this.chk_M_Setup_KeepBeep, "chk_M_Setup_KeepBeep");
            this.chk_M_Setup_KeepBeep.Name = "chk_M_Setup_KeepBeep";
            this.chk_M_Setup_KeepBeep.UseVisualStyleBackColor = true;
            // 
            // chk_M_Setup_TranscationCounter
            // 
            resources.ApplyResources(this.chk_M_Setup_TranscationCounter, "chk_M_Setup_TranscationCounter");
            this.chk_M_Setup_TranscationCounter.Name = "chk_M_Setup_TranscationCounter";
            this.chk_M_Setup_TranscationCounter.UseVisualStyleBackColor = true;
            // 
            // ddl_M_Setup_PowerOnUnit
            // 
            this.ddl_M_Setup_PowerOnUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Setup_PowerOnUnit.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Setup_PowerOnUnit, "ddl_M_Setup_PowerOnUnit");
            this.ddl_M_Setup_PowerOnUnit.Name = "ddl_M_Setup_PowerOnUnit";
            // 
            // lbl_M_Setup_NextTransation
            // 
            resources.ApplyResources(this.lbl_M_Setup_NextTransation, "lbl_M_Setup_NextTransation");
            this.lbl_M_Setup_NextTransation.Name = "lbl_M_Setup_NextTransation";
            // 
            // lbl_M_Setup_PowerOnUnit
            // 
            resources.ApplyResources(this.lbl_M_Setup_PowerOnUnit, "lbl_M_Setup_PowerOnUnit");
            this.lbl_M_Setup_PowerOnUnit.Name = "lbl_M_Setup_PowerOnUnit";
            // 
            // ddl_M_Setup_Range
            // 
            this.ddl_M_Setup_Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Setup_Range.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Setup_Range, "ddl_M_Setup_Range");
            this.ddl_M_Setup_Range.Name = "ddl_M_Setup_Range";
            // 
            // lbl_M_Setup_Range
            // 
            resources.ApplyResources(this.lbl_M_Setup_Range, "lbl_M_Setup_Range");
            this.lbl_M_Setup_Range.Name = "lbl_M_Setup_Range";
            // 
            // ddl_M_Setup_CapUnit
            // 
            this.ddl_M_Setup_CapUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Setup_CapUnit.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Setup_CapUnit, "ddl_M_Setup_CapUnit");
            this.ddl_M_Setup_CapUnit.Name = "ddl_M_Setup_CapUnit";
            // 
            // lbl_M_Setup_CapUnit
            // 
            resources.ApplyResources(this.lbl_M_Setup_CapUnit, "lbl_M_Setup_CapUnit");
            this.lbl_M_Setup_CapUnit.Name = "lbl_M_Setup_CapUnit";
            // 
            // ddl_M_Setup_Language
            // 
            this.ddl_M_Setup_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Setup_Language.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Setup_Language, "ddl_M_Setup_Language");
            this.ddl_M_Setup_Language.Name = "ddl_M_Setup_Language";
            // 
            // pan_M_Calibraion
            // 
            this.pan_M_Calibraion.Controls.Add(this.txt_M_Cal_GeoAdjust);
            this.pan_M_Calibraion.Controls.Add(this.lbl_M_Cal_GeoAdjust);
            resources.ApplyResources(this.pan_M_Calibraion, "pan_M_Calibraion");
            this.pan_M_Calibraion.Name = "pan_M_Calibraion";
            // 
            // txt_M_Cal_GeoAdjust
            // 
            resources.ApplyResources(this.txt_M_Cal_GeoAdjust, "txt_M_Cal_GeoAdjust");
            this.txt_M_Cal_GeoAdjust.Name = "txt_M_Cal_GeoAdjust";
            // 
            // lbl_M_Cal_GeoAdjust
            // 
            resources.ApplyResources(this.lbl_M_Cal_GeoAdjust, "lbl_M_Cal_GeoAdjust");
            this.lbl_M_Cal_GeoAdjust.Name = "lbl_M_Cal_GeoAdjust";
            // 
            // pan_M_Analog
            // 
            this.pan_M_Analog.Controls.Add(this.txt_M_Analog_FullScaleValue);
            this.pan_M_Analog.Controls.Add(this.txt_M_Analog_ZeroValue);
            this.pan_M_Analog.Controls.Add(this.ddl_M_Analog_OutputType);
            this.pan_M_Analog.Controls.Add(this.lbl_M_Analog_FullScaleValue);
            this.pan_M_Analog.Controls.Add(this.lbl_M_Analog_ZeroValue);
            this.pan_M_Analog.Controls.Add(this.lbl_M_Analog_OutputType);
            this.pan_M_Analog.Controls.Add(this.ddl_M_Analog_Source);
            this.pan_M_Analog.Controls.Add(this.lbl_M_Analog_Source);
            resources.ApplyResources(this.pan_M_Analog, "pan_M_Analog");
            this.pan_M_Analog.Name = "pan_M_Analog";
            // 
            // txt_M_Analog_FullScaleValue
            // 
            resources.ApplyResources(this.txt_M_Analog_FullScaleValue, "txt_M_Analog_FullScaleValue");
            this.txt_M_Analog_FullScaleValue.Name = "txt_M_Analog_FullScaleValue";
            // 
            // txt_M_Analog_ZeroValue
            // 
            resources.ApplyResources(this.txt_M_Analog_ZeroValue, "txt_M_Analog_ZeroValue");
            this.txt_M_Analog_ZeroValue.Name = "txt_M_Analog_ZeroValue";
            // 
            // ddl_M_Analog_OutputType
            // 
            this.ddl_M_Analog_OutputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Analog_OutputType.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Analog_OutputType, "ddl_M_Analog_OutputType");
            this.ddl_M_Analog_OutputType.Name = "ddl_M_Analog_OutputType";
            // 
            // lbl_M_Analog_FullScaleValue
            // 
            resources.ApplyResources(this.lbl_M_Analog_FullScaleValue, "lbl_M_Analog_FullScaleValue");
            this.lbl_M_Analog_FullScaleValue.Name = "lbl_M_Analog_FullScaleValue";
            // 
            // lbl_M_Analog_ZeroValue
            // 
            resources.ApplyResources(this.lbl_M_Analog_ZeroValue, "lbl_M_Analog_ZeroValue");
            this.lbl_M_Analog_ZeroValue.Name = "lbl_M_Analog_ZeroValue";
            // 
            // lbl_M_Analog_OutputType
            // 
            resources.ApplyResources(this.lbl_M_Analog_OutputType, "lbl_M_Analog_OutputType");
            this.lbl_M_Analog_OutputType.Name = "lbl_M_Analog_OutputType";
            // 
            // ddl_M_Analog_Source
            // 
            this.ddl_M_Analog_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Analog_Source.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Analog_Source, "ddl_M_Analog_Source");
            this.ddl_M_Analog_Source.Name = "ddl_M_Analog_Source";
            // 
            // lbl_M_Analog_Source
            // 
            resources.ApplyResources(this.lbl_M_Analog_Source, "lbl_M_Analog_Source");
            this.lbl_M_Analog_Source.Name = "lbl_M_Analog_Source";
            // 
            // pan_M_USB
            // 
            this.pan_M_USB.Controls.Add(this.grp_M_USB_Configuration);
            this.pan_M_USB.Controls.Add(this.grp_M_USB_PrintSetup);
            resources.ApplyResources(this.pan_M_USB, "pan_M_USB");
            this.pan_M_USB.Name = "pan_M_USB";
            // 
            // grp_M_USB_Configuration
            // 
            this.grp_M_USB_Configuration.Controls.Add(this.btn_M_USB_ResetConfig);
            this.grp_M_USB_Configuration.Controls.Add(this.lbl_M_USB_Baud);
            this.grp_M_USB_Configuration.Controls.Add(this.ddl_M_USB_Baud);
            this.grp_M_USB_Configuration.Controls.Add(this.grp_M_USB_AC);
            this.grp_M_USB_Configuration.Controls.Add(this.lbl_M_USB_Parity);
            this.grp_M_USB_Configuration.Controls.Add(this.ddl_M_USB_Parity);
            this.grp_M_USB_Configuration.Controls.Add(this.ddl_M_USB_HandSh);
            this.grp_M_USB_Configuration.Controls.Add(this.lbl_M_USB_Stop);
            this.grp_M_USB_Configuration.Controls.Add(this.lbl_M_USB_HandSh);
            this.grp_M_USB_Configuration.Controls.Add(this.ddl_M_USB_Stop);
            resources.ApplyResources(this.grp_M_USB_Configuration, "grp_M_USB_Configuration");
            this.grp_M_USB_Configuration.Name = "grp_M_USB_Configuration";
            this.grp_M_USB_Configuration.TabStop = false;
            // 
            // btn_M_USB_ResetConfig
            // 
            resources.ApplyResources(this.btn_M_USB_ResetConfig, "btn_M_USB_ResetConfig");
            this.btn_M_USB_ResetConfig.Name = "btn_M_USB_ResetConfig";
            this.btn_M_USB_ResetConfig.UseVisualStyleBackColor = true;
            this.btn_M_USB_ResetConfig.Click += new System.EventHandler(this.btn_M_USB_Config_Reset_Click);
            // 
            // lbl_M_USB_Baud
            // 
            resources.ApplyResources(this.lbl_M_USB_Baud, "lbl_M_USB_Baud");
            this.lbl_M_USB_Baud.Name = "lbl_M_USB_Baud";
            // 
            // ddl_M_USB_Baud
            // 
            this.ddl_M_USB_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_USB_Baud.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_USB_Baud, "ddl_M_USB_Baud");
            this.ddl_M_USB_Baud.Name = "ddl_M_USB_Baud";
            // 
            // grp_M_USB_AC
            // 
            this.grp_M_USB_AC.Controls.Add(this.txt_M_USB_AC_Zero);
            this.grp_M_USB_AC.Controls.Add(this.lbl_M_USB_AC_Zero);
            this.grp_M_USB_AC.Controls.Add(this.txt_M_USB_AC_Tare);
            this.grp_M_USB_AC.Controls.Add(this.lbl_M_USB_AC_Tare);
            this.grp_M_USB_AC.Controls.Add(this.txt_M_USB_AC_Print);
            this.grp_M_USB_AC.Controls.Add(this.lbl_M_USB_AC_Print);
            resources.ApplyResources(this.grp_M_USB_AC, "grp_M_USB_AC");
            this.grp_M_USB_AC.Name = "grp_M_USB_AC";
            this.grp_M_USB_AC.TabStop = false;
            // 
            // txt_M_USB_AC_Zero
            // 
            resources.ApplyResources(this.txt_M_USB_AC_Zero, "txt_M_USB_AC_Zero");
            this.txt_M_USB_AC_Zero.Name = "txt_M_USB_AC_Zero";
            // 
            // lbl_M_USB_AC_Zero
            // 
            resources.ApplyResources(this.lbl_M_USB_AC_Zero, "lbl_M_USB_AC_Zero");
            this.lbl_M_USB_AC_Zero.Name = "lbl_M_USB_AC_Zero";
            // 
            // txt_M_USB_AC_Tare
            // 
            resources.ApplyResources(this.txt_M_USB_AC_Tare, "txt_M_USB_AC_Tare");
            this.txt_M_USB_AC_Tare.Name = "txt_M_USB_AC_Tare";
            // 
            // lbl_M_USB_AC_Tare
            // 
            resources.ApplyResources(this.lbl_M_USB_AC_Tare, "lbl_M_USB_AC_Tare");
            this.lbl_M_USB_AC_Tare.Name = "lbl_M_USB_AC_Tare";
            // 
            // txt_M_USB_AC_Print
            // 
            resources.ApplyResources(this.txt_M_USB_AC_Print, "txt_M_USB_AC_Print");
            this.txt_M_USB_AC_Print.Name = "txt_M_USB_AC_Print";
            // 
            // lbl_M_USB_AC_Print
            // 
            resources.ApplyResources(this.lbl_M_USB_AC_Print, "lbl_M_USB_AC_Print");
            this.lbl_M_USB_AC_Print.Name = "lbl_M_USB_AC_Print";
            // 
            // lbl_M_USB_Parity
            // 
            resources.ApplyResources(this.lbl_M_USB_Parity, "lbl_M_USB_Parity");
            this.lbl_M_USB_Parity.Name = "lbl_M_USB_Parity";
            // 
            // ddl_M_USB_Parity
            // 
            this.ddl_M_USB_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_USB_Parity.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_USB_Parity, "ddl_M_USB_Parity");
            this.ddl_M_USB_Parity.Name = "ddl_M_USB_Parity";
            // 
            // ddl_M_USB_HandSh
            // 
            this.ddl_M_USB_HandSh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_USB_HandSh.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_USB_HandSh, "ddl_M_USB_HandSh");
            this.ddl_M_USB_HandSh.Name = "ddl_M_USB_HandSh";
            // 
            // lbl_M_USB_Stop
            // 
            resources.ApplyResources(this.lbl_M_USB_Stop, "lbl_M_USB_Stop");
            this.lbl_M_USB_Stop.Name = "lbl_M_USB_Stop";
            // 
            // lbl_M_USB_HandSh
            // 
            resources.ApplyResources(this.lbl_M_USB_HandSh, "lbl_M_USB_HandSh");
            this.lbl_M_USB_HandSh.Name = "lbl_M_USB_HandSh";
            // 
            // ddl_M_USB_Stop
            // 
            this.ddl_M_USB_Stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_USB_Stop.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_USB_Stop, "ddl_M_USB_Stop");
            this.ddl_M_USB_Stop.Name = "ddl_M_USB_Stop";
            // 
            // grp_M_USB_PrintSetup
            // 
            this.grp_M_USB_PrintSetup.Controls.Add(this.btn_M_USB_ResetSetup);
            this.grp_M_USB_PrintSetup.Controls.Add(this.ddl_M_USB_PrintTemplate);
            this.grp_M_USB_PrintSetup.Controls.Add(this.lbl_M_USB_PrintTemplate);
            this.grp_M_USB_PrintSetup.Controls.Add(this.ddl_M_USB_Assignment);
            this.grp_M_USB_PrintSetup.Controls.Add(this.lbl_M_USB_Assignment);
            this.grp_M_USB_PrintSetup.Controls.Add(this.lbl_M_USB_Time);
            this.grp_M_USB_PrintSetup.Controls.Add(this.txt_M_USB_Time);
            this.grp_M_USB_PrintSetup.Controls.Add(this.ddl_M_USB_Mode);
            this.grp_M_USB_PrintSetup.Controls.Add(this.chk_M_USB_StableWeightOnly);
            this.grp_M_USB_PrintSetup.Controls.Add(this.lbl_M_USB_Mode);
            resources.ApplyResources(this.grp_M_USB_PrintSetup, "grp_M_USB_PrintSetup");
            this.grp_M_USB_PrintSetup.Name = "grp_M_USB_PrintSetup";
            this.grp_M_USB_PrintSetup.TabStop = false;
            // 
            // btn_M_USB_ResetSetup
            // 
            resources.ApplyResources(this.btn_M_USB_ResetSetup, "btn_M_USB_ResetSetup");
            this.btn_M_USB_ResetSetup.Name = "btn_M_USB_ResetSetup";
            this.btn_M_USB_ResetSetup.UseVisualStyleBackColor = true;
            this.btn_M_USB_ResetSetup.Click += new System.EventHandler(this.btn_M_USB_Setup_Reset_Click);
            // 
            // ddl_M_USB_PrintTemplate
            // 
            this.ddl_M_USB_PrintTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_USB_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_USB_PrintTemplate, "ddl_M_USB_PrintTemplate");
            this.ddl_M_USB_PrintTemplate.Name = "ddl_M_USB_PrintTemplate";
            // 
            // lbl_M_USB_PrintTemplate
            // 
            resources.ApplyResources(this.lbl_M_USB_PrintTemplate, "lbl_M_USB_PrintTemplate");
            this.lbl_M_USB_PrintTemplate.Name = "lbl_M_USB_PrintTemplate";
            // 
            // ddl_M_USB_Assignment
            // 
            this.ddl_M_USB_Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_USB_Assignment.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_USB_Assignment, "ddl_M_USB_Assignment");
            this.ddl_M_USB_Assignment.Name = "ddl_M_USB_Assignment";
            // 
            // lbl_M_USB_Assignment
            // 
            resources.ApplyResources(this.lbl_M_USB_Assignment, "lbl_M_USB_Assignment");
            this.lbl_M_USB_Assignment.Name = "lbl_M_USB_Assignment";
            // 
            // lbl_M_USB_Time
            // 
            resources.ApplyResources(this.lbl_M_USB_Time, "lbl_M_USB_Time");
            this.lbl_M_USB_Time.Name = "lbl_M_USB_Time";
            // 
            // txt_M_USB_Time
            // 
            resources.ApplyResources(this.txt_M_USB_Time, "txt_M_USB_Time");
            this.txt_M_USB_Time.Name = "txt_M_USB_Time";
            // 
            // ddl_M_USB_Mode
            // 
            this.ddl_M_USB_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_USB_Mode.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_USB_Mode, "ddl_M_USB_Mode");
            this.ddl_M_USB_Mode.Name = "ddl_M_USB_Mode";
            // 
            // chk_M_USB_StableWeightOnly
            // 
            resources.ApplyResources(this.chk_M_USB_StableWeightOnly, "chk_M_USB_StableWeightOnly");
            this.chk_M_USB_StableWeightOnly.Name = "chk_M_USB_StableWeightOnly";
            this.chk_M_USB_StableWeightOnly.UseVisualStyleBackColor = true;
            // 
            // lbl_M_USB_Mode
            // 
            resources.ApplyResources(this.lbl_M_USB_Mode, "lbl_M_USB_Mode");
            this.lbl_M_USB_Mode.Name = "lbl_M_USB_Mode";
            // 
            // pb_M_Picture
            // 
            resources.ApplyResources(this.pb_M_Picture, "pb_M_Picture");
            this.pb_M_Picture.Name = "pb_M_Picture";
            this.pb_M_Picture.TabStop = false; 
            // 
            // txt_M_SerialNumber
            // 
            resources.ApplyResources(this.txt_M_SerialNumber, "txt_M_SerialNumber");
            this.txt_M_SerialNumber.Name = "txt_M_SerialNumber";
            this.txt_M_SerialNumber.ReadOnly = true;
            // 
            // txt_M_ModelNumber
            // 
            resources.ApplyResources(this.txt_M_ModelNumber, "txt_M_ModelNumber");
            this.txt_M_ModelNumber.Name = "txt_M_ModelNumber";
            this.txt_M_ModelNumber.ReadOnly = true;
            // 
            // txt_M_MenuFile
            // 
            resources.ApplyResources(this.txt_M_MenuFile, "txt_M_MenuFile");
            this.txt_M_MenuFile.Name = "txt_M_MenuFile";
            // 
            // lbl_M_SerialNumber
            // 
            resources.ApplyResources(this.lbl_M_SerialNumber, "lbl_M_SerialNumber");
            this.lbl_M_SerialNumber.Name = "lbl_M_SerialNumber";
            // 
            // lbl_M_ModelNumber
            // 
            resources.ApplyResources(this.lbl_M_ModelNumber, "lbl_M_ModelNumber");
            this.lbl_M_ModelNumber.Name = "lbl_M_ModelNumber";
            // 
            // btn_M_Write
            // 
            resources.ApplyResources(this.btn_M_Write, "btn_M_Write");
            this.btn_M_Write.Name = "btn_M_Write";
            this.btn_M_Write.UseVisualStyleBackColor = true;
            this.btn_M_Write.Click += new System.EventHandler(this.btn_M_Write_Click);
            // 
            // btn_M_Read
            // 
            resources.ApplyResources(this.btn_M_Read, "btn_M_Read");
            this.btn_M_Read.Name = "btn_M_Read";
            this.btn_M_Read.UseVisualStyleBackColor = true;
            this.btn_M_Read.Click += new System.EventHandler(this.btn_M_Read_Click);
            // 
            // btn_M_Reset
            // 
            resources.ApplyResources(this.btn_M_Reset, "btn_M_Reset");
            this.btn_M_Reset.Name = "btn_M_Reset";
            this.btn_M_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Reset.Click += new System.EventHandler(this.btn_M_Reset_Click);
            // 
            // btn_M_Export
            // 
            resources.ApplyResources(this.btn_M_Export, "btn_M_Export");
            this.btn_M_Export.Name = "btn_M_Export";
            this.btn_M_Export.UseVisualStyleBackColor = true;
            this.btn_M_Export.Click += new System.EventHandler(this.btn_M_Export_Click);
            // 
            // btn_M_Import
            // 
            resources.ApplyResources(this.btn_M_Import, "btn_M_Import");
            this.btn_M_Import.Name = "btn_M_Import";
            this.btn_M_Import.UseVisualStyleBackColor = true;
            this.btn_M_Import.Click += new System.EventHandler(this.btn_M_Import_Click);
            // 
            // lbl_M_MenuFile
            // 
            resources.ApplyResources(this.lbl_M_MenuFile, "lbl_M_MenuFile");
            this.lbl_M_MenuFile.Name = "lbl_M_MenuFile";  
            // 
            // dgv_M_Menu
            // 
            this.dgv_M_Menu.AllowUserToAddRows = false;
            this.dgv_M_Menu.AllowUserToDeleteRows = false;
            this.dgv_M_Menu.AllowUserToResizeColumns = false;
            this.dgv_M_Menu.AllowUserToResizeRows = false;
            this.dgv_M_Menu.BackgroundColor = System.Drawing.Color.White;
            this.dgv_M_Menu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_M_Menu.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_M_Menu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_M_Menu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_M_Menu.ColumnHeadersVisible = false;
            this.dgv_M_Menu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Value,
            this.col_Key});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_M_Menu.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgv_M_Menu, "dgv_M_Menu");
            this.dgv_M_Menu.MultiSelect = false;
            this.dgv_M_Menu.Name = "dgv_M_Menu";
            this.dgv_M_Menu.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_M_Menu.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_M_Menu.RowHeadersVisible = false;
            this.dgv_M_Menu.RowTemplate.ReadOnly = true;
            this.dgv_M_Menu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // col_Value
            // 
            resources.ApplyResources(this.col_Value, "col_Value");
            this.col_Value.Name = "col_Value";
            this.col_Value.ReadOnly = true;
            // 
            // col_Key
            // 
            resources.ApplyResources(this.col_Key, "col_Key");
            this.col_Key.Name = "col_Key";
            this.col_Key.ReadOnly = true;
            // 
            // tc_Config
            // 
            this.tc_Config.Controls.Add(this.tp_Menu);
            this.tc_Config.Controls.Add(this.tp_Library1);
            this.tc_Config.Controls.Add(this.tp_Library2);
            this.tc_Config.Controls.Add(this.tp_Library3);
            this.tc_Config.Controls.Add(this.tp_User);
            this.tc_Config.Controls.Add(this.tp_Memory);
            this.tc_Config.Controls.Add(this.tp_Print1);
            resources.ApplyResources(this.tc_Config, "tc_Config");
            this.tc_Config.Name = "tc_Config";
            this.tc_Config.SelectedIndex = 0;
            // 
            // tp_Library2
            // 
            this.tp_Library2.Controls.Add(this.chk_L2_Excel);
            this.tp_Library2.Controls.Add(this.txt_L2_SerialNumber);
            this.tp_Library2.Controls.Add(this.txt_L2_ModelNumber);
            this.tp_Library2.Controls.Add(this.txt_L2_LibraryFile);
            this.tp_Library2.Controls.Add(this.lbl_L2_SerialNumber);
            this.tp_Library2.Controls.Add(this.dgv_L2_Library);
            this.tp_Library2.Controls.Add(this.lbl_L2_ModelNumber);
            this.tp_Library2.Controls.Add(this.btn_L2_Write);
            this.tp_Library2.Controls.Add(this.btn_L2_Read);
            this.tp_Library2.Controls.Add(this.btn_L2_Export);
            this.tp_Library2.Controls.Add(this.btn_L2_Import);
            this.tp_Library2.Controls.Add(this.lbl_L2_LibraryFile);
            this.tp_Library2.Controls.Add(this.pb_L2_Picture);
            resources.ApplyResources(this.tp_Library2, "tp_Library2");
            this.tp_Library2.Name = "tp_Library2";
            // 
            // txt_L2_SerialNumber
            // 
            resources.ApplyResources(this.txt_L2_SerialNumber, "txt_L2_SerialNumber");
            this.txt_L2_SerialNumber.Name = "txt_L2_SerialNumber";
            this.txt_L2_SerialNumber.ReadOnly = true;
            // 
            // txt_L2_ModelNumber
            // 
            resources.ApplyResources(this.txt_L2_ModelNumber, "txt_L2_ModelNumber");
            this.txt_L2_ModelNumber.Name = "txt_L2_ModelNumber";
            this.txt_L2_ModelNumber.ReadOnly = true;
            // 
            // txt_L2_LibraryFile
            // 
            resources.ApplyResources(this.txt_L2_LibraryFile, "txt_L2_LibraryFile");
            this.txt_L2_LibraryFile.Name = "txt_L2_LibraryFile";
            // 
            // lbl_L2_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L2_SerialNumber, "lbl_L2_SerialNumber");
            this.lbl_L2_SerialNumber.Name = "lbl_L2_SerialNumber";
            // 
            // dgv_L2_Library
            // 
            this.dgv_L2_Library.AllowUserToAddRows = false;
            this.dgv_L2_Library.AllowUserToDeleteRows = false;
            this.dgv_L2_Library.AllowUserToResizeColumns = false;
            this.dgv_L2_Library.AllowUserToResizeRows = false;
            this.dgv_L2_Library.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L2_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_L2_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L2_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L2_Id,
            this.col_L2_Pn,
            this.col_L2_Name,
            this.col_L2_Apw,
            this.col_L2_TareWt});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L2_Library.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dgv_L2_Library, "dgv_L2_Library");
            this.dgv_L2_Library.MultiSelect = false;
            this.dgv_L2_Library.Name = "dgv_L2_Library";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L2_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_L2_Library.RowHeadersVisible = false;
            this.dgv_L2_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L2_Library.ShowCellToolTips = false;
            // 
            // col_L2_Id
            // 
            resources.ApplyResources(this.col_L2_Id, "col_L2_Id");
            this.col_L2_Id.MaxInputLength = 5;
            this.col_L2_Id.Name = "col_L2_Id";
            // 
            // col_L2_Pn
            // 
            resources.ApplyResources(this.col_L2_Pn, "col_L2_Pn");
            this.col_L2_Pn.MaxInputLength = 31;
            this.col_L2_Pn.Name = "col_L2_Pn";
            this.col_L2_Pn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_Name
            // 
            resources.ApplyResources(this.col_L2_Name, "col_L2_Name");
            this.col_L2_Name.MaxInputLength = 31;
            this.col_L2_Name.Name = "col_L2_Name";
            this.col_L2_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_Apw
            // 
            resources.ApplyResources(this.col_L2_Apw, "col_L2_Apw");
            this.col_L2_Apw.MaxInputLength = 24;
            this.col_L2_Apw.Name = "col_L2_Apw";
            this.col_L2_Apw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L2_TareWt
            // 
            resources.ApplyResources(this.col_L2_TareWt, "col_L2_TareWt");
        }
        #endregion
    }
}
