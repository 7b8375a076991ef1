namespace PrinterMenuSetting
{
    partial class MainFrame
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.lbl_Prompt = new System.Windows.Forms.Label();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.grp_ComSetting = new System.Windows.Forms.GroupBox();
            this.ddl_FlowControl = new System.Windows.Forms.ComboBox();
            this.ddl_Language = new System.Windows.Forms.ComboBox();
            this.lbl_FlowControl = new System.Windows.Forms.Label();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.ddl_StopBits = new System.Windows.Forms.ComboBox();
            this.lbl_StopBits = new System.Windows.Forms.Label();
            this.ddl_Parity = new System.Windows.Forms.ComboBox();
            this.lbl_Parity = new System.Windows.Forms.Label();
            this.ddl_DataBits = new System.Windows.Forms.ComboBox();
            this.lbl_DataBits = new System.Windows.Forms.Label();
            this.ddl_BaudRate = new System.Windows.Forms.ComboBox();
            this.lbl_BaudRate = new System.Windows.Forms.Label();
            this.ddl_Port = new System.Windows.Forms.ComboBox();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.grp_MenuSetting = new System.Windows.Forms.GroupBox();
            this.btn_SaveStatus = new System.Windows.Forms.Button();
            this.btn_GetStatus = new System.Windows.Forms.Button();
            this.txt_Description = new System.Windows.Forms.TextBox();
            this.ddl_FlowControl2 = new System.Windows.Forms.ComboBox();
            this.lbl_FlowControl2 = new System.Windows.Forms.Label();
            this.ddl_StopBits2 = new System.Windows.Forms.ComboBox();
            this.lbl_StopBits2 = new System.Windows.Forms.Label();
            this.ddl_Parity2 = new System.Windows.Forms.ComboBox();
            this.lbl_Parity2 = new System.Windows.Forms.Label();
            this.ddl_DataBits2 = new System.Windows.Forms.ComboBox();
            this.lbl_DataBits2 = new System.Windows.Forms.Label();
            this.ddl_BaudRate2 = new System.Windows.Forms.ComboBox();
            this.lbl_BaudRate2 = new System.Windows.Forms.Label();
            this.ddl_OTSettings = new System.Windows.Forms.ComboBox();
            this.lbl_OTSettings = new System.Windows.Forms.Label();
            this.ddl_BalanceFeature = new System.Windows.Forms.ComboBox();
            this.lbl_BalanceFeature = new System.Windows.Forms.Label();
            this.ddl_CharSet = new System.Windows.Forms.ComboBox();
            this.lbl_CharSet = new System.Windows.Forms.Label();
            this.ddl_TimeFormat = new System.Windows.Forms.ComboBox();
            this.lbl_TimeFormat = new System.Windows.Forms.Label();
            this.ddl_DateFormat = new System.Windows.Forms.ComboBox();
            this.lbl_DateFormat = new System.Windows.Forms.Label();
            this.ddl_Header = new System.Windows.Forms.ComboBox();
            this.lbl_Header = new System.Windows.Forms.Label();
            this.dtp_DateTime = new System.Windows.Forms.DateTimePicker();
            this.rb_Custom = new System.Windows.Forms.RadioButton();
            this.rb_CurrentSystemTime = new System.Windows.Forms.RadioButton();
            this.rb_KeepPrinterTime = new System.Windows.Forms.RadioButton();
            this.lbl_DateTime = new System.Windows.Forms.Label();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.mi_System = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Connection = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.grp_ComSetting.SuspendLayout();
            this.grp_MenuSetting.SuspendLayout();
            this.ms_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Prompt
            // 
            this.lbl_Prompt.AutoSize = true;
            this.lbl_Prompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Prompt.Location = new System.Drawing.Point(29, 23);
            this.lbl_Prompt.Name = "lbl_Prompt";
            this.lbl_Prompt.Size = new System.Drawing.Size(215, 16);
            this.lbl_Prompt.TabIndex = 0;
            this.lbl_Prompt.Text = "Please config the COM port setting.";
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(31, 261);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(110, 25);
            this.btn_Reset.TabIndex = 219;
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // grp_ComSetting
            // 
            this.grp_ComSetting.Controls.Add(this.ddl_FlowControl);
            this.grp_ComSetting.Controls.Add(this.ddl_Language);
            this.grp_ComSetting.Controls.Add(this.lbl_FlowControl);
            this.grp_ComSetting.Controls.Add(this.btn_Disconnect);
            this.grp_ComSetting.Controls.Add(this.btn_Connect);
            this.grp_ComSetting.Controls.Add(this.ddl_StopBits);
            this.grp_ComSetting.Controls.Add(this.lbl_Prompt);
            this.grp_ComSetting.Controls.Add(this.lbl_StopBits);
            this.grp_ComSetting.Controls.Add(this.ddl_Parity);
            this.grp_ComSetting.Controls.Add(this.lbl_Parity);
            this.grp_ComSetting.Controls.Add(this.ddl_DataBits);
            this.grp_ComSetting.Controls.Add(this.lbl_DataBits);
            this.grp_ComSetting.Controls.Add(this.ddl_BaudRate);
            this.grp_ComSetting.Controls.Add(this.lbl_BaudRate);
            this.grp_ComSetting.Controls.Add(this.ddl_Port);
            this.grp_ComSetting.Controls.Add(this.lbl_Port);
            this.grp_ComSetting.Location = new System.Drawing.Point(12, 29);
            this.grp_ComSetting.Name = "grp_ComSetting";
            this.grp_ComSetting.Size = new System.Drawing.Size(609, 171);
            this.grp_ComSetting.TabIndex = 1;
            this.grp_ComSetting.TabStop = false;
            this.grp_ComSetting.Text = "COM Setting";
            // 
            // ddl_FlowControl
            // 
            this.ddl_FlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_FlowControl.FormattingEnabled = true;
            this.ddl_FlowControl.Location = new System.Drawing.Point(451, 106);
            this.ddl_FlowControl.Name = "ddl_FlowControl";
            this.ddl_FlowControl.Size = new System.Drawing.Size(121, 21);
            this.ddl_FlowControl.TabIndex = 106;
            // 
            // ddl_Language
            // 
            this.ddl_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Language.FormattingEnabled = true;
            this.ddl_Language.Location = new System.Drawing.Point(451, 18);
            this.ddl_Language.Name = "ddl_Language";
            this.ddl_Language.Size = new System.Drawing.Size(121, 21);
            this.ddl_Language.TabIndex = 301;
            this.ddl_Language.Visible = false;
            // 
            // lbl_FlowControl
            // 
            this.lbl_FlowControl.AutoSize = true;
            this.lbl_FlowControl.Location = new System.Drawing.Point(352, 109);
            this.lbl_FlowControl.Name = "lbl_FlowControl";
            this.lbl_FlowControl.Size = new System.Drawing.Size(67, 13);
            this.lbl_FlowControl.TabIndex = 48;
            this.lbl_FlowControl.Text = "Flow control:";
            // 
            // btn_Disconnect
            // 
            this.btn_Disconnect.Location = new System.Drawing.Point(355, 138);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(90, 25);
            this.btn_Disconnect.TabIndex = 109;
            this.btn_Disconnect.Text = "Disconnect";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            this.btn_Disconnect.Click += new System.EventHandler(this.btn_Disconnect_Click);
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(154, 138);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(90, 25);
            this.btn_Connect.TabIndex = 107;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // ddl_StopBits
            // 
            this.ddl_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_StopBits.FormattingEnabled = true;
            this.ddl_StopBits.Location = new System.Drawing.Point(128, 106);
            this.ddl_StopBits.Name = "ddl_StopBits";
            this.ddl_StopBits.Size = new System.Drawing.Size(121, 21);
            this.ddl_StopBits.TabIndex = 105;
            // 
            // lbl_StopBits
            // 
            this.lbl_StopBits.AutoSize = true;
            this.lbl_StopBits.Location = new System.Drawing.Point(29, 109);
            this.lbl_StopBits.Name = "lbl_StopBits";
            this.lbl_StopBits.Size = new System.Drawing.Size(51, 13);
            this.lbl_StopBits.TabIndex = 49;
            this.lbl_StopBits.Text = "Stop bits:";
            // 
            // ddl_Parity
            // 
            this.ddl_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Parity.FormattingEnabled = true;
            this.ddl_Parity.Location = new System.Drawing.Point(451, 79);
            this.ddl_Parity.Name = "ddl_Parity";
            this.ddl_Parity.Size = new System.Drawing.Size(121, 21);
            this.ddl_Parity.TabIndex = 104;
            // 
            // lbl_Parity
            // 
            this.lbl_Parity.AutoSize = true;
            this.lbl_Parity.Location = new System.Drawing.Point(352, 82);
            this.lbl_Parity.Name = "lbl_Parity";
            this.lbl_Parity.Size = new System.Drawing.Size(36, 13);
            this.lbl_Parity.TabIndex = 50;
            this.lbl_Parity.Text = "Parity:";
            // 
            // ddl_DataBits
            // 
            this.ddl_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_DataBits.FormattingEnabled = true;
            this.ddl_DataBits.Location = new System.Drawing.Point(128, 79);
            this.ddl_DataBits.Name = "ddl_DataBits";
            this.ddl_DataBits.Size = new System.Drawing.Size(121, 21);
            this.ddl_DataBits.TabIndex = 103;
            // 
            // lbl_DataBits
            // 
            this.lbl_DataBits.AutoSize = true;
            this.lbl_DataBits.Location = new System.Drawing.Point(29, 82);
            this.lbl_DataBits.Name = "lbl_DataBits";
            this.lbl_DataBits.Size = new System.Drawing.Size(52, 13);
            this.lbl_DataBits.TabIndex = 51;
            this.lbl_DataBits.Text = "Data bits:";
            // 
            // ddl_BaudRate
            // 
            this.ddl_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_BaudRate.FormattingEnabled = true;
            this.ddl_BaudRate.Location = new System.Drawing.Point(451, 52);
            this.ddl_BaudRate.Name = "ddl_BaudRate";
            this.ddl_BaudRate.Size = new System.Drawing.Size(121, 21);
            this.ddl_BaudRate.TabIndex = 102;
            // 
            // lbl_BaudRate
            // 
            this.lbl_BaudRate.AutoSize = true;
            this.lbl_BaudRate.Location = new System.Drawing.Point(352, 55);
            this.lbl_BaudRate.Name = "lbl_BaudRate";
            this.lbl_BaudRate.Size = new System.Drawing.Size(56, 13);
            this.lbl_BaudRate.TabIndex = 52;
            this.lbl_BaudRate.Text = "Baud rate:";
            // 
            // ddl_Port
            // 
            this.ddl_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Port.FormattingEnabled = true;
            this.ddl_Port.Location = new System.Drawing.Point(128, 52);
            this.ddl_Port.Name = "ddl_Port";
            this.ddl_Port.Size = new System.Drawing.Size(121, 21);
            this.ddl_Port.TabIndex = 101;
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Location = new System.Drawing.Point(29, 55);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(29, 13);
            this.lbl_Port.TabIndex = 53;
            this.lbl_Port.Text = "Port:";
            // 
            // grp_MenuSetting
            // 
            this.grp_MenuSetting.Controls.Add(this.btn_SaveStatus);
            this.grp_MenuSetting.Controls.Add(this.btn_GetStatus);
            this.grp_MenuSetting.Controls.Add(this.txt_Description);
            this.grp_MenuSetting.Controls.Add(this.ddl_FlowControl2);
            this.grp_MenuSetting.Controls.Add(this.lbl_FlowControl2);
            this.grp_MenuSetting.Controls.Add(this.btn_Reset);
            this.grp_MenuSetting.Controls.Add(this.ddl_StopBits2);
            this.grp_MenuSetting.Controls.Add(this.lbl_StopBits2);
            this.grp_MenuSetting.Controls.Add(this.ddl_Parity2);
            this.grp_MenuSetting.Controls.Add(this.lbl_Parity2);
            this.grp_MenuSetting.Controls.Add(this.ddl_DataBits2);
            this.grp_MenuSetting.Controls.Add(this.lbl_DataBits2);
            this.grp_MenuSetting.Controls.Add(this.ddl_BaudRate2);
            this.grp_MenuSetting.Controls.Add(this.lbl_BaudRate2);
            this.grp_MenuSetting.Controls.Add(this.ddl_OTSettings);
            this.grp_MenuSetting.Controls.Add(this.lbl_OTSettings);
            this.grp_MenuSetting.Controls.Add(this.ddl_BalanceFeature);
            this.grp_MenuSetting.Controls.Add(this.lbl_BalanceFeature);
            this.grp_MenuSetting.Controls.Add(this.ddl_CharSet);
            this.grp_MenuSetting.Controls.Add(this.lbl_CharSet);
            this.grp_MenuSetting.Controls.Add(this.ddl_TimeFormat);
            this.grp_MenuSetting.Controls.Add(this.lbl_TimeFormat);
            this.grp_MenuSetting.Controls.Add(this.ddl_DateFormat);
            this.grp_MenuSetting.Controls.Add(this.lbl_DateFormat);
            this.grp_MenuSetting.Controls.Add(this.ddl_Header);
            this.grp_MenuSetting.Controls.Add(this.lbl_Header);
            this.grp_MenuSetting.Controls.Add(this.dtp_DateTime);
            this.grp_MenuSetting.Controls.Add(this.rb_Custom);
            this.grp_MenuSetting.Controls.Add(this.rb_CurrentSystemTime);
            this.grp_MenuSetting.Controls.Add(this.rb_KeepPrinterTime);
            this.grp_MenuSetting.Controls.Add(this.lbl_DateTime);
            this.grp_MenuSetting.Location = new System.Drawing.Point(13, 206);
            this.grp_MenuSetting.Name = "grp_MenuSetting";
            this.grp_MenuSetting.Size = new System.Drawing.Size(608, 294);
            this.grp_MenuSetting.TabIndex = 2;
            this.grp_MenuSetting.TabStop = false;
            this.grp_MenuSetting.Text = "Menu Setting";
            // 
            // btn_SaveStatus
            // 
            this.btn_SaveStatus.Location = new System.Drawing.Point(461, 261);
            this.btn_SaveStatus.Name = "btn_SaveStatus";
            this.btn_SaveStatus.Size = new System.Drawing.Size(110, 25);
            this.btn_SaveStatus.TabIndex = 218;
            this.btn_SaveStatus.Text = "Write";
            this.btn_SaveStatus.UseVisualStyleBackColor = true;
            this.btn_SaveStatus.Click += new System.EventHandler(this.btn_SaveStatus_Click);
            // 
            // btn_GetStatus
            // 
            this.btn_GetStatus.Location = new System.Drawing.Point(345, 261);
            this.btn_GetStatus.Name = "btn_GetStatus";
            this.btn_GetStatus.Size = new System.Drawing.Size(110, 25);
            this.btn_GetStatus.TabIndex = 217;
            this.btn_GetStatus.Text = "Read";
            this.btn_GetStatus.UseVisualStyleBackColor = true;
            this.btn_GetStatus.Click += new System.EventHandler(this.btn_GetStatus_Click);
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(31, 214);
            this.txt_Description.Multiline = true;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.ReadOnly = true;
            this.txt_Description.Size = new System.Drawing.Size(540, 41);
            this.txt_Description.TabIndex = 216;
            // 
            // ddl_FlowControl2
            // 
            this.ddl_FlowControl2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_FlowControl2.FormattingEnabled = true;
            this.ddl_FlowControl2.Location = new System.Drawing.Point(450, 160);
            this.ddl_FlowControl2.Name = "ddl_FlowControl2";
            this.ddl_FlowControl2.Size = new System.Drawing.Size(121, 21);
            this.ddl_FlowControl2.TabIndex = 215;
            // 
            // lbl_FlowControl2
            // 
            this.lbl_FlowControl2.AutoSize = true;
            this.lbl_FlowControl2.Location = new System.Drawing.Point(351, 163);
            this.lbl_FlowControl2.Name = "lbl_FlowControl2";
            this.lbl_FlowControl2.Size = new System.Drawing.Size(68, 13);
            this.lbl_FlowControl2.TabIndex = 78;
            this.lbl_FlowControl2.Text = "Flow Control:";
            // 
            // ddl_StopBits2
            // 
            this.ddl_StopBits2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_StopBits2.FormattingEnabled = true;
            this.ddl_StopBits2.Location = new System.Drawing.Point(450, 133);
            this.ddl_StopBits2.Name = "ddl_StopBits2";
            this.ddl_StopBits2.Size = new System.Drawing.Size(121, 21);
            this.ddl_StopBits2.TabIndex = 214;
            // 
            // lbl_StopBits2
            // 
            this.lbl_StopBits2.AutoSize = true;
            this.lbl_StopBits2.Location = new System.Drawing.Point(351, 136);
            this.lbl_StopBits2.Name = "lbl_StopBits2";
            this.lbl_StopBits2.Size = new System.Drawing.Size(51, 13);
            this.lbl_StopBits2.TabIndex = 76;
            this.lbl_StopBits2.Text = "Stop bits:";
            // 
            // ddl_Parity2
            // 
            this.ddl_Parity2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Parity2.FormattingEnabled = true;
            this.ddl_Parity2.Location = new System.Drawing.Point(450, 106);
            this.ddl_Parity2.Name = "ddl_Parity2";
            this.ddl_Parity2.Size = new System.Drawing.Size(121, 21);
            this.ddl_Parity2.TabIndex = 213;
            // 
            // lbl_Parity2
            // 
            this.lbl_Parity2.AutoSize = true;
            this.lbl_Parity2.Location = new System.Drawing.Point(351, 109);
            this.lbl_Parity2.Name = "lbl_Parity2";
            this.lbl_Parity2.Size = new System.Drawing.Size(36, 13);
            this.lbl_Parity2.TabIndex = 72;
            this.lbl_Parity2.Text = "Parity:";
            // 
            // ddl_DataBits2
            // 
            this.ddl_DataBits2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_DataBits2.FormattingEnabled = true;
            this.ddl_DataBits2.Location = new System.Drawing.Point(450, 79);
            this.ddl_DataBits2.Name = "ddl_DataBits2";
            this.ddl_DataBits2.Size = new System.Drawing.Size(121, 21);
            this.ddl_DataBits2.TabIndex = 212;
            // 
            // lbl_DataBits2
            // 
            this.lbl_DataBits2.AutoSize = true;
            this.lbl_DataBits2.Location = new System.Drawing.Point(351, 82);
            this.lbl_DataBits2.Name = "lbl_DataBits2";
            this.lbl_DataBits2.Size = new System.Drawing.Size(33, 13);
            this.lbl_DataBits2.TabIndex = 73;
            this.lbl_DataBits2.Text = "Data:";
            // 
            // ddl_BaudRate2
            // 
            this.ddl_BaudRate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_BaudRate2.FormattingEnabled = true;
            this.ddl_BaudRate2.Location = new System.Drawing.Point(450, 52);
            this.ddl_BaudRate2.Name = "ddl_BaudRate2";
            this.ddl_BaudRate2.Size = new System.Drawing.Size(121, 21);
            this.ddl_BaudRate2.TabIndex = 211;
            // 
            // lbl_BaudRate2
            // 
            this.lbl_BaudRate2.AutoSize = true;
            this.lbl_BaudRate2.Location = new System.Drawing.Point(351, 55);
            this.lbl_BaudRate2.Name = "lbl_BaudRate2";
            this.lbl_BaudRate2.Size = new System.Drawing.Size(56, 13);
            this.lbl_BaudRate2.TabIndex = 74;
            this.lbl_BaudRate2.Text = "Baud rate:";
            // 
            // ddl_OTSettings
            // 
            this.ddl_OTSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_OTSettings.FormattingEnabled = true;
            this.ddl_OTSettings.Location = new System.Drawing.Point(127, 187);
            this.ddl_OTSettings.Name = "ddl_OTSettings";
            this.ddl_OTSettings.Size = new System.Drawing.Size(170, 21);
            this.ddl_OTSettings.TabIndex = 210;
            // 
            // lbl_OTSettings
            // 
            this.lbl_OTSettings.AutoSize = true;
            this.lbl_OTSettings.Location = new System.Drawing.Point(28, 190);
            this.lbl_OTSettings.Name = "lbl_OTSettings";
            this.lbl_OTSettings.Size = new System.Drawing.Size(71, 13);
            this.lbl_OTSettings.TabIndex = 66;
            this.lbl_OTSettings.Text = "O/T Settings:";
            // 
            // ddl_BalanceFeature
            // 
            this.ddl_BalanceFeature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_BalanceFeature.FormattingEnabled = true;
            this.ddl_BalanceFeature.Location = new System.Drawing.Point(127, 160);
            this.ddl_BalanceFeature.Name = "ddl_BalanceFeature";
            this.ddl_BalanceFeature.Size = new System.Drawing.Size(170, 21);
            this.ddl_BalanceFeature.TabIndex = 209;
            // 
            // lbl_BalanceFeature
            // 
            this.lbl_BalanceFeature.AutoSize = true;
            this.lbl_BalanceFeature.Location = new System.Drawing.Point(28, 163);
            this.lbl_BalanceFeature.Name = "lbl_BalanceFeature";
            this.lbl_BalanceFeature.Size = new System.Drawing.Size(88, 13);
            this.lbl_BalanceFeature.TabIndex = 67;
            this.lbl_BalanceFeature.Text = "Balance Feature:";
            // 
            // ddl_CharSet
            // 
            this.ddl_CharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_CharSet.FormattingEnabled = true;
            this.ddl_CharSet.Location = new System.Drawing.Point(127, 133);
            this.ddl_CharSet.Name = "ddl_CharSet";
            this.ddl_CharSet.Size = new System.Drawing.Size(170, 21);
            this.ddl_CharSet.TabIndex = 208;
            // 
            // lbl_CharSet
            // 
            this.lbl_CharSet.AutoSize = true;
            this.lbl_CharSet.Location = new System.Drawing.Point(28, 136);
            this.lbl_CharSet.Name = "lbl_CharSet";
            this.lbl_CharSet.Size = new System.Drawing.Size(51, 13);
            this.lbl_CharSet.TabIndex = 68;
            this.lbl_CharSet.Text = "Char Set:";
            // 
            // ddl_TimeFormat
            // 
            this.ddl_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_TimeFormat.FormattingEnabled = true;
            this.ddl_TimeFormat.Location = new System.Drawing.Point(127, 106);
            this.ddl_TimeFormat.Name = "ddl_TimeFormat";
            this.ddl_TimeFormat.Size = new System.Drawing.Size(170, 21);
            this.ddl_TimeFormat.TabIndex = 207;
            // 
            // lbl_TimeFormat
            // 
            this.lbl_TimeFormat.AutoSize = true;
            this.lbl_TimeFormat.Location = new System.Drawing.Point(28, 109);
            this.lbl_TimeFormat.Name = "lbl_TimeFormat";
            this.lbl_TimeFormat.Size = new System.Drawing.Size(68, 13);
            this.lbl_TimeFormat.TabIndex = 60;
            this.lbl_TimeFormat.Text = "Time Format:";
            // 
            // ddl_DateFormat
            // 
            this.ddl_DateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_DateFormat.FormattingEnabled = true;
            this.ddl_DateFormat.Location = new System.Drawing.Point(127, 79);
            this.ddl_DateFormat.Name = "ddl_DateFormat";
            this.ddl_DateFormat.Size = new System.Drawing.Size(170, 21);
            this.ddl_DateFormat.TabIndex = 206;
            // 
            // lbl_DateFormat
            // 
            this.lbl_DateFormat.AutoSize = true;
            this.lbl_DateFormat.Location = new System.Drawing.Point(28, 82);
            this.lbl_DateFormat.Name = "lbl_DateFormat";
            this.lbl_DateFormat.Size = new System.Drawing.Size(68, 13);
            this.lbl_DateFormat.TabIndex = 61;
            this.lbl_DateFormat.Text = "Date Format:";
            // 
            // ddl_Header
            // 
            this.ddl_Header.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Header.FormattingEnabled = true;
            this.ddl_Header.Location = new System.Drawing.Point(127, 52);
            this.ddl_Header.Name = "ddl_Header";
            this.ddl_Header.Size = new System.Drawing.Size(170, 21);
            this.ddl_Header.TabIndex = 205;
            // 
            // lbl_Header
            // 
            this.lbl_Header.AutoSize = true;
            this.lbl_Header.Location = new System.Drawing.Point(28, 55);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Size = new System.Drawing.Size(45, 13);
            this.lbl_Header.TabIndex = 62;
            this.lbl_Header.Text = "Header:";
            // 
            // dtp_DateTime
            // 
            this.dtp_DateTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtp_DateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_DateTime.Location = new System.Drawing.Point(425, 26);
            this.dtp_DateTime.MaxDate = new System.DateTime(2089, 12, 31, 0, 0, 0, 0);
            this.dtp_DateTime.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtp_DateTime.Name = "dtp_DateTime";
            this.dtp_DateTime.Size = new System.Drawing.Size(146, 20);
            this.dtp_DateTime.TabIndex = 204;
            // 
            // rb_Custom
            // 
            this.rb_Custom.AutoSize = true;
            this.rb_Custom.Location = new System.Drawing.Point(360, 28);
            this.rb_Custom.Name = "rb_Custom";
            this.rb_Custom.Size = new System.Drawing.Size(60, 17);
            this.rb_Custom.TabIndex = 203;
            this.rb_Custom.TabStop = true;
            this.rb_Custom.Text = "Custom";
            this.rb_Custom.UseVisualStyleBackColor = true;
            // 
            // rb_CurrentSystemTime
            // 
            this.rb_CurrentSystemTime.AutoSize = true;
            this.rb_CurrentSystemTime.Location = new System.Drawing.Point(224, 28);
            this.rb_CurrentSystemTime.Name = "rb_CurrentSystemTime";
            this.rb_CurrentSystemTime.Size = new System.Drawing.Size(122, 17);
            this.rb_CurrentSystemTime.TabIndex = 202;
            this.rb_CurrentSystemTime.TabStop = true;
            this.rb_CurrentSystemTime.Text = "Current System Time";
            this.rb_CurrentSystemTime.UseVisualStyleBackColor = true;
            // 
            // rb_KeepPrinterTime
            // 
            this.rb_KeepPrinterTime.AutoSize = true;
            this.rb_KeepPrinterTime.Location = new System.Drawing.Point(101, 28);
            this.rb_KeepPrinterTime.Name = "rb_KeepPrinterTime";
            this.rb_KeepPrinterTime.Size = new System.Drawing.Size(109, 17);
            this.rb_KeepPrinterTime.TabIndex = 201;
            this.rb_KeepPrinterTime.TabStop = true;
            this.rb_KeepPrinterTime.Text = "Keep Printer Time";
            this.rb_KeepPrinterTime.UseVisualStyleBackColor = true;
            // 
            // lbl_DateTime
            // 
            this.lbl_DateTime.AutoSize = true;
            this.lbl_DateTime.Location = new System.Drawing.Point(28, 30);
            this.lbl_DateTime.Name = "lbl_DateTime";
            this.lbl_DateTime.Size = new System.Drawing.Size(59, 13);
            this.lbl_DateTime.TabIndex = 54;
            this.lbl_DateTime.Text = "Date Time:";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(531, 509);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 25);
            this.btn_Exit.TabIndex = 302;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = true;
            this.btn_Exit.Visible = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // ms_Menu
            // 
            this.ms_Menu.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_System,
            this.mi_Connection});
            this.ms_Menu.Location = new System.Drawing.Point(0, 0);
            this.ms_Menu.Name = "ms_Menu";
            this.ms_Menu.Size = new System.Drawing.Size(636, 25);
            this.ms_Menu.TabIndex = 303;
            this.ms_Menu.Text = "Menu";
            // 
            // mi_System
            // 
            this.mi_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Exit});
            this.mi_System.Name = "mi_System";
            this.mi_System.Size = new System.Drawing.Size(61, 21);
            this.mi_System.Text = "&System";
            // 
            // mi_Exit
            // 
            this.mi_Exit.Name = "mi_Exit";
            this.mi_Exit.Size = new System.Drawing.Size(96, 22);
            this.mi_Exit.Text = "&Exit";
            this.mi_Exit.Click += new System.EventHandler(this.mi_Exit_Click);
            // 
            // mi_Connection
            // 
            this.mi_Connection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Setting});
            this.mi_Connection.Name = "mi_Connection";
            this.mi_Connection.Size = new System.Drawing.Size(85, 21);
            this.mi_Connection.Text = "&Connection";
            this.mi_Connection.Visible = false;
            // 
            // mi_Setting
            // 
            this.mi_Setting.Name = "mi_Setting";
            this.mi_Setting.Size = new System.Drawing.Size(152, 22);
            this.mi_Setting.Text = "&Setting";
            this.mi_Setting.Click += new System.EventHandler(this.mi_Setting_Click);
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 538);
            this.Controls.Add(this.ms_Menu);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.grp_MenuSetting);
            this.Controls.Add(this.grp_ComSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printer Menu Setting";
            this.grp_ComSetting.ResumeLayout(false);
            this.grp_ComSetting.PerformLayout();
            this.grp_MenuSetting.ResumeLayout(false);
            this.grp_MenuSetting.PerformLayout();
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Prompt;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.GroupBox grp_ComSetting;
        private System.Windows.Forms.ComboBox ddl_FlowControl;
        private System.Windows.Forms.Label lbl_FlowControl;
        private System.Windows.Forms.ComboBox ddl_StopBits;
        private System.Windows.Forms.Label lbl_StopBits;
        private System.Windows.Forms.ComboBox ddl_Parity;
        private System.Windows.Forms.Label lbl_Parity;
        private System.Windows.Forms.ComboBox ddl_DataBits;
        private System.Windows.Forms.Label lbl_DataBits;
        private System.Windows.Forms.ComboBox ddl_BaudRate;
        private System.Windows.Forms.Label lbl_BaudRate;
        private System.Windows.Forms.ComboBox ddl_Port;
        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.Button btn_Disconnect;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.GroupBox grp_MenuSetting;
        private System.Windows.Forms.Label lbl_DateTime;
        private System.Windows.Forms.DateTimePicker dtp_DateTime;
        private System.Windows.Forms.RadioButton rb_Custom;
        private System.Windows.Forms.RadioButton rb_CurrentSystemTime;
        private System.Windows.Forms.RadioButton rb_KeepPrinterTime;
        private System.Windows.Forms.ComboBox ddl_OTSettings;
        private System.Windows.Forms.Label lbl_OTSettings;
        private System.Windows.Forms.ComboBox ddl_BalanceFeature;
        private System.Windows.Forms.Label lbl_BalanceFeature;
        private System.Windows.Forms.ComboBox ddl_CharSet;
        private System.Windows.Forms.Label lbl_CharSet;
        private System.Windows.Forms.ComboBox ddl_TimeFormat;
        private System.Windows.Forms.Label lbl_TimeFormat;
        private System.Windows.Forms.ComboBox ddl_DateFormat;
        private System.Windows.Forms.Label lbl_DateFormat;
        private System.Windows.Forms.ComboBox ddl_Header;
        private System.Windows.Forms.Label lbl_Header;
        private System.Windows.Forms.ComboBox ddl_FlowControl2;
        private System.Windows.Forms.Label lbl_FlowControl2;
        private System.Windows.Forms.ComboBox ddl_StopBits2;
        private System.Windows.Forms.Label lbl_StopBits2;
        private System.Windows.Forms.ComboBox ddl_Parity2;
        private System.Windows.Forms.Label lbl_Parity2;
        private System.Windows.Forms.ComboBox ddl_DataBits2;
        private System.Windows.Forms.Label lbl_DataBits2;
        private System.Windows.Forms.ComboBox ddl_BaudRate2;
        private System.Windows.Forms.Label lbl_BaudRate2;
        private System.Windows.Forms.TextBox txt_Description;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_SaveStatus;
        private System.Windows.Forms.Button btn_GetStatus;
        private System.Windows.Forms.ComboBox ddl_Language;
        private System.Windows.Forms.MenuStrip ms_Menu;
        private System.Windows.Forms.ToolStripMenuItem mi_System;
        private System.Windows.Forms.ToolStripMenuItem mi_Exit;
        private System.Windows.Forms.ToolStripMenuItem mi_Connection;
        private System.Windows.Forms.ToolStripMenuItem mi_Setting;
    }
}
