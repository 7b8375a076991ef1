namespace T52Mate
{
    public partial class MainFrame : System.Windows.Forms.Form
    {
        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            resources.ApplyResources(this.chk_M_SDCARD_Library, "chk_M_SDCARD_Library");
            this.chk_M_SDCARD_Library.Name = "chk_M_SDCARD_Library";
            this.chk_M_SDCARD_Library.UseVisualStyleBackColor = true;
            // 
            // grp_M_SDCARD_User
            // 
            this.grp_M_SDCARD_User.Controls.Add(this.grp_M_User_PasswordRule);
            this.grp_M_SDCARD_User.Controls.Add(this.grp_M_User_SupervisorAuthority);
            resources.ApplyResources(this.grp_M_SDCARD_User, "grp_M_SDCARD_User");
            this.grp_M_SDCARD_User.Name = "grp_M_SDCARD_User";
            this.grp_M_SDCARD_User.TabStop = false;
            // 
            // grp_M_User_PasswordRule
            // 
            this.grp_M_User_PasswordRule.Controls.Add(this.ddl_M_User_PR_MinLenght);
            this.grp_M_User_PasswordRule.Controls.Add(this.ddl_M_User_PR_PasswordNotification);
            this.grp_M_User_PasswordRule.Controls.Add(this.ddl_M_User_PR_Complexity);
            this.grp_M_User_PasswordRule.Controls.Add(this.lbl_M_User_PR_PasswordNotification);
            this.grp_M_User_PasswordRule.Controls.Add(this.lbl_M_User_PR_Complexity);
            this.grp_M_User_PasswordRule.Controls.Add(this.lbl_M_User_PR_MinLenght);
            resources.ApplyResources(this.grp_M_User_PasswordRule, "grp_M_User_PasswordRule");
            this.grp_M_User_PasswordRule.Name = "grp_M_User_PasswordRule";
            this.grp_M_User_PasswordRule.TabStop = false;
            // 
            // ddl_M_User_PR_MinLenght
            // 
            this.ddl_M_User_PR_MinLenght.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_PR_MinLenght.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_PR_MinLenght, "ddl_M_User_PR_MinLenght");
            this.ddl_M_User_PR_MinLenght.Name = "ddl_M_User_PR_MinLenght";
            // 
            // ddl_M_User_PR_PasswordNotification
            // 
            this.ddl_M_User_PR_PasswordNotification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_PR_PasswordNotification.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_PR_PasswordNotification, "ddl_M_User_PR_PasswordNotification");
            this.ddl_M_User_PR_PasswordNotification.Name = "ddl_M_User_PR_PasswordNotification";
            // 
            // ddl_M_User_PR_Complexity
            // 
            this.ddl_M_User_PR_Complexity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_PR_Complexity.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_PR_Complexity, "ddl_M_User_PR_Complexity");
            this.ddl_M_User_PR_Complexity.Name = "ddl_M_User_PR_Complexity";
            // 
            // lbl_M_User_PR_PasswordNotification
            // 
            resources.ApplyResources(this.lbl_M_User_PR_PasswordNotification, "lbl_M_User_PR_PasswordNotification");
            this.lbl_M_User_PR_PasswordNotification.Name = "lbl_M_User_PR_PasswordNotification";
            // 
            // lbl_M_User_PR_Complexity
            // 
            resources.ApplyResources(this.lbl_M_User_PR_Complexity, "lbl_M_User_PR_Complexity");
            this.lbl_M_User_PR_Complexity.Name = "lbl_M_User_PR_Complexity";
            // 
            // lbl_M_User_PR_MinLenght
            // 
            resources.ApplyResources(this.lbl_M_User_PR_MinLenght, "lbl_M_User_PR_MinLenght");
            this.lbl_M_User_PR_MinLenght.Name = "lbl_M_User_PR_MinLenght";
            // 
            // grp_M_User_SupervisorAuthority
            // 
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.lbl_M_User_SA_Maintenance);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.lbl_M_User_SA_Library);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.lbl_M_User_SA_Memory);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.lbl_M_User_SA_Communication);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.lbl_M_User_SA_Setup);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.lbl_M_User_SA_DateTime);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.lbl_M_User_SA_Calibration);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.ddl_M_User_SA_Maintenance);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.ddl_M_User_SA_Library);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.ddl_M_User_SA_Memory);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.ddl_M_User_SA_Communication);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.ddl_M_User_SA_Setup);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.ddl_M_User_SA_DateTime);
            this.grp_M_User_SupervisorAuthority.Controls.Add(this.ddl_M_User_SA_Calibration);
            resources.ApplyResources(this.grp_M_User_SupervisorAuthority, "grp_M_User_SupervisorAuthority");
            this.grp_M_User_SupervisorAuthority.Name = "grp_M_User_SupervisorAuthority";
            this.grp_M_User_SupervisorAuthority.TabStop = false;
            // 
            // lbl_M_User_SA_Maintenance
            // 
            resources.ApplyResources(this.lbl_M_User_SA_Maintenance, "lbl_M_User_SA_Maintenance");
            this.lbl_M_User_SA_Maintenance.Name = "lbl_M_User_SA_Maintenance";
            // 
            // lbl_M_User_SA_Library
            // 
            resources.ApplyResources(this.lbl_M_User_SA_Library, "lbl_M_User_SA_Library");
            this.lbl_M_User_SA_Library.Name = "lbl_M_User_SA_Library";
            // 
            // lbl_M_User_SA_Memory
            // 
            resources.ApplyResources(this.lbl_M_User_SA_Memory, "lbl_M_User_SA_Memory");
            this.lbl_M_User_SA_Memory.Name = "lbl_M_User_SA_Memory";
            // 
            // lbl_M_User_SA_Communication
            // 
            resources.ApplyResources(this.lbl_M_User_SA_Communication, "lbl_M_User_SA_Communication");
            this.lbl_M_User_SA_Communication.Name = "lbl_M_User_SA_Communication";
            // 
            // lbl_M_User_SA_Setup
            // 
            resources.ApplyResources(this.lbl_M_User_SA_Setup, "lbl_M_User_SA_Setup");
            this.lbl_M_User_SA_Setup.Name = "lbl_M_User_SA_Setup";
            // 
            // lbl_M_User_SA_DateTime
            // 
            resources.ApplyResources(this.lbl_M_User_SA_DateTime, "lbl_M_User_SA_DateTime");
            this.lbl_M_User_SA_DateTime.Name = "lbl_M_User_SA_DateTime";
            // 
            // lbl_M_User_SA_Calibration
            // 
            resources.ApplyResources(this.lbl_M_User_SA_Calibration, "lbl_M_User_SA_Calibration");
            this.lbl_M_User_SA_Calibration.Name = "lbl_M_User_SA_Calibration";
            // 
            // ddl_M_User_SA_Maintenance
            // 
            this.ddl_M_User_SA_Maintenance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_SA_Maintenance.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_SA_Maintenance, "ddl_M_User_SA_Maintenance");
            this.ddl_M_User_SA_Maintenance.Name = "ddl_M_User_SA_Maintenance";
            // 
            // ddl_M_User_SA_Library
            // 
            this.ddl_M_User_SA_Library.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_SA_Library.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_SA_Library, "ddl_M_User_SA_Library");
            this.ddl_M_User_SA_Library.Name = "ddl_M_User_SA_Library";
            // 
            // ddl_M_User_SA_Memory
            // 
            this.ddl_M_User_SA_Memory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_SA_Memory.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_SA_Memory, "ddl_M_User_SA_Memory");
            this.ddl_M_User_SA_Memory.Name = "ddl_M_User_SA_Memory";
            // 
            // ddl_M_User_SA_Communication
            // 
            this.ddl_M_User_SA_Communication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_SA_Communication.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_SA_Communication, "ddl_M_User_SA_Communication");
            this.ddl_M_User_SA_Communication.Name = "ddl_M_User_SA_Communication";
            // 
            // ddl_M_User_SA_Setup
            // 
            this.ddl_M_User_SA_Setup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_SA_Setup.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_SA_Setup, "ddl_M_User_SA_Setup");
            this.ddl_M_User_SA_Setup.Name = "ddl_M_User_SA_Setup";
            // 
            // ddl_M_User_SA_DateTime
            // 
            this.ddl_M_User_SA_DateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_SA_DateTime.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_SA_DateTime, "ddl_M_User_SA_DateTime");
            this.ddl_M_User_SA_DateTime.Name = "ddl_M_User_SA_DateTime";
            // 
            // ddl_M_User_SA_Calibration
            // 
            this.ddl_M_User_SA_Calibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_User_SA_Calibration.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_User_SA_Calibration, "ddl_M_User_SA_Calibration");
            this.ddl_M_User_SA_Calibration.Name = "ddl_M_User_SA_Calibration";
            // 
            // pan_M_Mode
            // 
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Weighing_ExtOut4);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Weighing_ExtOut3);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Weighing_ExtOut2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Weighing_ExtOut1);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Weighing_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Weighing_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Weighing);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Dynamic_ExtOut4);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Dynamic_ExtOut3);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Dynamic_ExtOut2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Dynamic_ExtOut1);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Dynamic_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Dynamic_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Dynamic);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Check_ExtOut4);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Check_ExtOut3);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Check_ExtOut2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Check_ExtOut1);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Check_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Check_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Check);
            this.pan_M_Mode.Controls.Add(this.lbl_M_Mode_ExtOut4);
            this.pan_M_Mode.Controls.Add(this.lbl_M_Mode_ExtOut3);
            this.pan_M_Mode.Controls.Add(this.lbl_M_Mode_ExtOut2);
            this.pan_M_Mode.Controls.Add(this.lbl_M_Mode_ExtOut1);
            this.pan_M_Mode.Controls.Add(this.lbl_M_Mode_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.lbl_M_Mode_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Counting_ExtOut4);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Counting_ExtOut3);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Counting_ExtOut2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Counting_ExtOut1);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Counting_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Counting_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Counting);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Percent);
            this.pan_M_Mode.Controls.Add(this.btn_M_Mode_Reset);
            resources.ApplyResources(this.pan_M_Mode, "pan_M_Mode");
            this.pan_M_Mode.Name = "pan_M_Mode";
            // 
            // ddl_M_Mode_Weighing_ExtOut4
            // 
            this.ddl_M_Mode_Weighing_ExtOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut4, "ddl_M_Mode_Weighing_ExtOut4");
            this.ddl_M_Mode_Weighing_ExtOut4.Name = "ddl_M_Mode_Weighing_ExtOut4";
            // 
            // ddl_M_Mode_Weighing_ExtOut3
            // 
            this.ddl_M_Mode_Weighing_ExtOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut3, "ddl_M_Mode_Weighing_ExtOut3");
            this.ddl_M_Mode_Weighing_ExtOut3.Name = "ddl_M_Mode_Weighing_ExtOut3";
            // 
            // ddl_M_Mode_Weighing_ExtOut2
            // 
            this.ddl_M_Mode_Weighing_ExtOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut2, "ddl_M_Mode_Weighing_ExtOut2");
            this.ddl_M_Mode_Weighing_ExtOut2.Name = "ddl_M_Mode_Weighing_ExtOut2";
            // 
            // ddl_M_Mode_Weighing_ExtOut1
            // 
            this.ddl_M_Mode_Weighing_ExtOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut1, "ddl_M_Mode_Weighing_ExtOut1");
            this.ddl_M_Mode_Weighing_ExtOut1.Name = "ddl_M_Mode_Weighing_ExtOut1";
            // 
            // ddl_M_Mode_Weighing_ExtIn2
            // 
            this.ddl_M_Mode_Weighing_ExtIn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtIn2, "ddl_M_Mode_Weighing_ExtIn2");
            this.ddl_M_Mode_Weighing_ExtIn2.Name = "ddl_M_Mode_Weighing_ExtIn2";
            // 
            // ddl_M_Mode_Weighing_ExtIn1
            // 
            this.ddl_M_Mode_Weighing_ExtIn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtIn1, "ddl_M_Mode_Weighing_ExtIn1");
            this.ddl_M_Mode_Weighing_ExtIn1.Name = "ddl_M_Mode_Weighing_ExtIn1";
            // 
            // chk_M_Mode_Weighing
            // 
            resources.ApplyResources(this.chk_M_Mode_Weighing, "chk_M_Mode_Weighing");
            this.chk_M_Mode_Weighing.Name = "chk_M_Mode_Weighing";
            this.chk_M_Mode_Weighing.UseVisualStyleBackColor = true;
            // 
            // ddl_M_Mode_Dynamic_ExtOut4
            // 
            this.ddl_M_Mode_Dynamic_ExtOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut4, "ddl_M_Mode_Dynamic_ExtOut4");
            this.ddl_M_Mode_Dynamic_ExtOut4.Name = "ddl_M_Mode_Dynamic_ExtOut4";
            // 
            // ddl_M_Mode_Dynamic_ExtOut3
            // 
            this.ddl_M_Mode_Dynamic_ExtOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut3, "ddl_M_Mode_Dynamic_ExtOut3");
            this.ddl_M_Mode_Dynamic_ExtOut3.Name = "ddl_M_Mode_Dynamic_ExtOut3";
            // 
            // ddl_M_Mode_Dynamic_ExtOut2
            // 
            this.ddl_M_Mode_Dynamic_ExtOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut2, "ddl_M_Mode_Dynamic_ExtOut2");
            this.ddl_M_Mode_Dynamic_ExtOut2.Name = "ddl_M_Mode_Dynamic_ExtOut2";
            // 
            // ddl_M_Mode_Dynamic_ExtOut1
            // 
            this.ddl_M_Mode_Dynamic_ExtOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut1, "ddl_M_Mode_Dynamic_ExtOut1");
            this.ddl_M_Mode_Dynamic_ExtOut1.Name = "ddl_M_Mode_Dynamic_ExtOut1";
            // 
            // ddl_M_Mode_Dynamic_ExtIn2
            // 
            this.ddl_M_Mode_Dynamic_ExtIn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtIn2, "ddl_M_Mode_Dynamic_ExtIn2");
            this.ddl_M_Mode_Dynamic_ExtIn2.Name = "ddl_M_Mode_Dynamic_ExtIn2";
            // 
            // ddl_M_Mode_Dynamic_ExtIn1
            // 
            this.ddl_M_Mode_Dynamic_ExtIn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtIn1, "ddl_M_Mode_Dynamic_ExtIn1");
            this.ddl_M_Mode_Dynamic_ExtIn1.Name = "ddl_M_Mode_Dynamic_ExtIn1";
            // 
            // chk_M_Mode_Dynamic
            // 
            resources.ApplyResources(this.chk_M_Mode_Dynamic, "chk_M_Mode_Dynamic");
            this.chk_M_Mode_Dynamic.Name = "chk_M_Mode_Dynamic";
            this.chk_M_Mode_Dynamic.UseVisualStyleBackColor = true;
            // 
            // ddl_M_Mode_Check_ExtOut4
            // 
            this.ddl_M_Mode_Check_ExtOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Check_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Check_ExtOut4, "ddl_M_Mode_Check_ExtOut4");
            this.ddl_M_Mode_Check_ExtOut4.Name = "ddl_M_Mode_Check_ExtOut4";
            // 
            // ddl_M_Mode_Check_ExtOut3
            // 
            this.ddl_M_Mode_Check_ExtOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Check_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Check_ExtOut3, "ddl_M_Mode_Check_ExtOut3");
            this.ddl_M_Mode_Check_ExtOut3.Name = "ddl_M_Mode_Check_ExtOut3";
            // 
            // ddl_M_Mode_Check_ExtOut2
            // 
            this.ddl_M_Mode_Check_ExtOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Check_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Check_ExtOut2, "ddl_M_Mode_Check_ExtOut2");
            this.ddl_M_Mode_Check_ExtOut2.Name = "ddl_M_Mode_Check_ExtOut2";
            // 
            // ddl_M_Mode_Check_ExtOut1
            // 
            this.ddl_M_Mode_Check_ExtOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Check_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Check_ExtOut1, "ddl_M_Mode_Check_ExtOut1");
            this.ddl_M_Mode_Check_ExtOut1.Name = "ddl_M_Mode_Check_ExtOut1";
            // 
            // ddl_M_Mode_Check_ExtIn2
            // 
            this.ddl_M_Mode_Check_ExtIn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Check_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Check_ExtIn2, "ddl_M_Mode_Check_ExtIn2");
            this.ddl_M_Mode_Check_ExtIn2.Name = "ddl_M_Mode_Check_ExtIn2";
            // 
            // ddl_M_Mode_Check_ExtIn1
            // 
            this.ddl_M_Mode_Check_ExtIn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Check_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Check_ExtIn1, "ddl_M_Mode_Check_ExtIn1");
            this.ddl_M_Mode_Check_ExtIn1.Name = "ddl_M_Mode_Check_ExtIn1";
            // 
            // chk_M_Mode_Check
            // 
            resources.ApplyResources(this.chk_M_Mode_Check, "chk_M_Mode_Check");
            this.chk_M_Mode_Check.Name = "chk_M_Mode_Check";
            this.chk_M_Mode_Check.UseVisualStyleBackColor = true;
            // 
            // lbl_M_Mode_ExtOut4
            // 
            resources.ApplyResources(this.lbl_M_Mode_ExtOut4, "lbl_M_Mode_ExtOut4");
            this.lbl_M_Mode_ExtOut4.Name = "lbl_M_Mode_ExtOut4";
            // 
            // lbl_M_Mode_ExtOut3
            // 
            resources.ApplyResources(this.lbl_M_Mode_ExtOut3, "lbl_M_Mode_ExtOut3");
            this.lbl_M_Mode_ExtOut3.Name = "lbl_M_Mode_ExtOut3";
            // 
            // lbl_M_Mode_ExtOut2
            // 
            resources.ApplyResources(this.lbl_M_Mode_ExtOut2, "lbl_M_Mode_ExtOut2");
            this.lbl_M_Mode_ExtOut2.Name = "lbl_M_Mode_ExtOut2";
            // 
            // lbl_M_Mode_ExtOut1
            // 
            resources.ApplyResources(this.lbl_M_Mode_ExtOut1, "lbl_M_Mode_ExtOut1");
            this.lbl_M_Mode_ExtOut1.Name = "lbl_M_Mode_ExtOut1";
            // 
            // lbl_M_Mode_ExtIn2
            // 
            resources.ApplyResources(this.lbl_M_Mode_ExtIn2, "lbl_M_Mode_ExtIn2");
            this.lbl_M_Mode_ExtIn2.Name = "lbl_M_Mode_ExtIn2";
            // 
            // lbl_M_Mode_ExtIn1
            // 
            resources.ApplyResources(this.lbl_M_Mode_ExtIn1, "lbl_M_Mode_ExtIn1");
            this.lbl_M_Mode_ExtIn1.Name = "lbl_M_Mode_ExtIn1";
            // 
            // ddl_M_Mode_Counting_ExtOut4
            // 
            this.ddl_M_Mode_Counting_ExtOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut4, "ddl_M_Mode_Counting_ExtOut4");
            this.ddl_M_Mode_Counting_ExtOut4.Name = "ddl_M_Mode_Counting_ExtOut4";
            // 
            // ddl_M_Mode_Counting_ExtOut3
            // 
            this.ddl_M_Mode_Counting_ExtOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut3, "ddl_M_Mode_Counting_ExtOut3");
            this.ddl_M_Mode_Counting_ExtOut3.Name = "ddl_M_Mode_Counting_ExtOut3";
            // 
            // ddl_M_Mode_Counting_ExtOut2
            // 
            this.ddl_M_Mode_Counting_ExtOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut2, "ddl_M_Mode_Counting_ExtOut2");
            this.ddl_M_Mode_Counting_ExtOut2.Name = "ddl_M_Mode_Counting_ExtOut2";
            // 
            // ddl_M_Mode_Counting_ExtOut1
            // 
            this.ddl_M_Mode_Counting_ExtOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut1, "ddl_M_Mode_Counting_ExtOut1");
            this.ddl_M_Mode_Counting_ExtOut1.Name = "ddl_M_Mode_Counting_ExtOut1";
            // 
            // ddl_M_Mode_Counting_ExtIn2
            // 
            this.ddl_M_Mode_Counting_ExtIn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtIn2, "ddl_M_Mode_Counting_ExtIn2");
            this.ddl_M_Mode_Counting_ExtIn2.Name = "ddl_M_Mode_Counting_ExtIn2";
            // 
            // ddl_M_Mode_Counting_ExtIn1
            // 
            this.ddl_M_Mode_Counting_ExtIn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtIn1, "ddl_M_Mode_Counting_ExtIn1");
            this.ddl_M_Mode_Counting_ExtIn1.Name = "ddl_M_Mode_Counting_ExtIn1";
            // 
            // chk_M_Mode_Counting
            // 
            resources.ApplyResources(this.chk_M_Mode_Counting, "chk_M_Mode_Counting");
            this.chk_M_Mode_Counting.Name = "chk_M_Mode_Counting";
            this.chk_M_Mode_Counting.UseVisualStyleBackColor = true;
            // 
            // chk_M_Mode_Percent
            // 
            resources.ApplyResources(this.chk_M_Mode_Percent, "chk_M_Mode_Percent");
            this.chk_M_Mode_Percent.Name = "chk_M_Mode_Percent";
            this.chk_M_Mode_Percent.UseVisualStyleBackColor = true;
            // 
            // btn_M_Mode_Reset
            // 
            resources.ApplyResources(this.btn_M_Mode_Reset, "btn_M_Mode_Reset");
            this.btn_M_Mode_Reset.Name = "btn_M_Mode_Reset";
            this.btn_M_Mode_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Mode_Reset.Click += new System.EventHandler(this.btn_M_Mode_Reset_Click);
            // 
            // pan_M_Unit
            // 
            this.pan_M_Unit.Controls.Add(this.grp_M_Unit_CustomUnit);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_CustomUnit);
            this.pan_M_Unit.Controls.Add(this.btn_M_Unit_Reset);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Ton);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Tonne);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_PoundOunce);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Ounce);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Pound);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Gram);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Kilogram);
            resources.ApplyResources(this.pan_M_Unit, "pan_M_Unit");
            this.pan_M_Unit.Name = "pan_M_Unit";
            // 
            // grp_M_Unit_CustomUnit
            // 
            this.grp_M_Unit_CustomUnit.Controls.Add(this.txt_M_Unit_Factor);
            this.grp_M_Unit_CustomUnit.Controls.Add(this.lbl_M_Unit_Factor);
            this.grp_M_Unit_CustomUnit.Controls.Add(this.txt_M_Unit_UnitName);
            this.grp_M_Unit_CustomUnit.Controls.Add(this.lbl_M_Unit_UnitName);
            this.grp_M_Unit_CustomUnit.Controls.Add(this.ddl_M_Unit_LSD);
            this.grp_M_Unit_CustomUnit.Controls.Add(this.lbl_M_Unit_LSD);
            this.grp_M_Unit_CustomUnit.Controls.Add(this.ddl_M_Unit_Exponent);
            this.grp_M_Unit_CustomUnit.Controls.Add(this.lbl_M_Unit_Exponent);
            resources.ApplyResources(this.grp_M_Unit_CustomUnit, "grp_M_Unit_CustomUnit");
            this.grp_M_Unit_CustomUnit.Name = "grp_M_Unit_CustomUnit";
            this.grp_M_Unit_CustomUnit.TabStop = false;
            // 
            // txt_M_Unit_Factor
            // 
            resources.ApplyResources(this.txt_M_Unit_Factor, "txt_M_Unit_Factor");
            this.txt_M_Unit_Factor.Name = "txt_M_Unit_Factor";
            // 
            // lbl_M_Unit_Factor
            // 
            resources.ApplyResources(this.lbl_M_Unit_Factor, "lbl_M_Unit_Factor");
            this.lbl_M_Unit_Factor.Name = "lbl_M_Unit_Factor";
            // 
            // txt_M_Unit_UnitName
            // 
            resources.ApplyResources(this.txt_M_Unit_UnitName, "txt_M_Unit_UnitName");
            this.txt_M_Unit_UnitName.Name = "txt_M_Unit_UnitName";
            // 
            // lbl_M_Unit_UnitName
            // 
            resources.ApplyResources(this.lbl_M_Unit_UnitName, "lbl_M_Unit_UnitName");
            this.lbl_M_Unit_UnitName.Name = "lbl_M_Unit_UnitName";
            // 
            // ddl_M_Unit_LSD
            // 
            this.ddl_M_Unit_LSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Unit_LSD.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Unit_LSD, "ddl_M_Unit_LSD");
            this.ddl_M_Unit_LSD.Name = "ddl_M_Unit_LSD";
            // 
            // lbl_M_Unit_LSD
            // 
            resources.ApplyResources(this.lbl_M_Unit_LSD, "lbl_M_Unit_LSD");
            this.lbl_M_Unit_LSD.Name = "lbl_M_Unit_LSD";
            // 
            // ddl_M_Unit_Exponent
            // 
            this.ddl_M_Unit_Exponent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Unit_Exponent.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Unit_Exponent, "ddl_M_Unit_Exponent");
            this.ddl_M_Unit_Exponent.Name = "ddl_M_Unit_Exponent";
            // 
            // lbl_M_Unit_Exponent
            // 
            resources.ApplyResources(this.lbl_M_Unit_Exponent, "lbl_M_Unit_Exponent");
            this.lbl_M_Unit_Exponent.Name = "lbl_M_Unit_Exponent";
            // 
            // chk_M_Unit_CustomUnit
            // 
            resources.ApplyResources(this.chk_M_Unit_CustomUnit, "chk_M_Unit_CustomUnit");
            this.chk_M_Unit_CustomUnit.Name = "chk_M_Unit_CustomUnit";
            this.chk_M_Unit_CustomUnit.UseVisualStyleBackColor = true;
            // 
            // btn_M_Unit_Reset
            // 
            resources.ApplyResources(this.btn_M_Unit_Reset, "btn_M_Unit_Reset");
            this.btn_M_Unit_Reset.Name = "btn_M_Unit_Reset";
            this.btn_M_Unit_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Unit_Reset.Click += new System.EventHandler(this.btn_M_Unit_Reset_Click);
            // 
            // chk_M_Unit_Ton
            // 
            resources.ApplyResources(this.chk_M_Unit_Ton, "chk_M_Unit_Ton");
            this.chk_M_Unit_Ton.Name = "chk_M_Unit_Ton";
            this.chk_M_Unit_Ton.UseVisualStyleBackColor = true;
            // 
            // chk_M_Unit_Tonne
            // 
            resources.ApplyResources(this.chk_M_Unit_Tonne, "chk_M_Unit_Tonne");
            this.chk_M_Unit_Tonne.Name = "chk_M_Unit_Tonne";
            this.chk_M_Unit_Tonne.UseVisualStyleBackColor = true;
            // 
            // chk_M_Unit_PoundOunce
            // 
            resources.ApplyResources(this.chk_M_Unit_PoundOunce, "chk_M_Unit_PoundOunce");
            this.chk_M_Unit_PoundOunce.Name = "chk_M_Unit_PoundOunce";
            this.chk_M_Unit_PoundOunce.UseVisualStyleBackColor = true;
            // 
            // chk_M_Unit_Ounce
            // 
            resources.ApplyResources(this.chk_M_Unit_Ounce, "chk_M_Unit_Ounce");
            this.chk_M_Unit_Ounce.Name = "chk_M_Unit_Ounce";
            this.chk_M_Unit_Ounce.UseVisualStyleBackColor = true;
            // 
            // chk_M_Unit_Pound
            // 
            resources.ApplyResources(this.chk_M_Unit_Pound, "chk_M_Unit_Pound");
            this.chk_M_Unit_Pound.Name = "chk_M_Unit_Pound";
            this.chk_M_Unit_Pound.UseVisualStyleBackColor = true;
            // 
            // chk_M_Unit_Gram
            // 
            resources.ApplyResources(this.chk_M_Unit_Gram, "chk_M_Unit_Gram");
            this.chk_M_Unit_Gram.Name = "chk_M_Unit_Gram";
            this.chk_M_Unit_Gram.UseVisualStyleBackColor = true;
            // 
            // chk_M_Unit_Kilogram
            // 
            resources.ApplyResources(this.chk_M_Unit_Kilogram, "chk_M_Unit_Kilogram");
            this.chk_M_Unit_Kilogram.Name = "chk_M_Unit_Kilogram";
            this.chk_M_Unit_Kilogram.UseVisualStyleBackColor = true;
            // 
            // pan_M_2ndRS232
            // 
            this.pan_M_2ndRS232.Controls.Add(this.grp_M_2ndRS232_Configuration);
            this.pan_M_2ndRS232.Controls.Add(this.grp_M_2ndRS232_PrintSetup);
            resources.ApplyResources(this.pan_M_2ndRS232, "pan_M_2ndRS232");
            this.pan_M_2ndRS232.Name = "pan_M_2ndRS232";
            // 
            // grp_M_2ndRS232_Configuration
            // 
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.btn_M_2ndRS232_ResetConfig);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.lbl_M_2ndRS232_Baud);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.ddl_M_2ndRS232_Baud);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.grp_M_2ndRS232_AC);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.lbl_M_2ndRS232_Parity);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.ddl_M_2ndRS232_Parity);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.ddl_M_2ndRS232_HandSh);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.lbl_M_2ndRS232_Stop);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.lbl_M_2ndRS232_HandSh);
            this.grp_M_2ndRS232_Configuration.Controls.Add(this.ddl_M_2ndRS232_Stop);
            resources.ApplyResources(this.grp_M_2ndRS232_Configuration, "grp_M_2ndRS232_Configuration");
            this.grp_M_2ndRS232_Configuration.Name = "grp_M_2ndRS232_Configuration";
            this.grp_M_2ndRS232_Configuration.TabStop = false;
            // 
            // btn_M_2ndRS232_ResetConfig
            // 
            resources.ApplyResources(this.btn_M_2ndRS232_ResetConfig, "btn_M_2ndRS232_ResetConfig");
            this.btn_M_2ndRS232_ResetConfig.Name = "btn_M_2ndRS232_ResetConfig";
            this.btn_M_2ndRS232_ResetConfig.UseVisualStyleBackColor = true;
            this.btn_M_2ndRS232_ResetConfig.Click += new System.EventHandler(this.btn_M_2ndRS232_Config_Reset_Click);
            // 
            // lbl_M_2ndRS232_Baud
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_Baud, "lbl_M_2ndRS232_Baud");
            this.lbl_M_2ndRS232_Baud.Name = "lbl_M_2ndRS232_Baud";
            // 
            // ddl_M_2ndRS232_Baud
            // 
            this.ddl_M_2ndRS232_Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_Baud.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_Baud, "ddl_M_2ndRS232_Baud");
            this.ddl_M_2ndRS232_Baud.Name = "ddl_M_2ndRS232_Baud";
            // 
            // grp_M_2ndRS232_AC
            // 
            this.grp_M_2ndRS232_AC.Controls.Add(this.txt_M_2ndRS232_AC_Zero);
            this.grp_M_2ndRS232_AC.Controls.Add(this.lbl_M_2ndRS232_AC_Zero);
            this.grp_M_2ndRS232_AC.Controls.Add(this.txt_M_2ndRS232_AC_Tare);
            this.grp_M_2ndRS232_AC.Controls.Add(this.lbl_M_2ndRS232_AC_Tare);
            this.grp_M_2ndRS232_AC.Controls.Add(this.txt_M_2ndRS232_AC_Print);
            this.grp_M_2ndRS232_AC.Controls.Add(this.lbl_M_2ndRS232_AC_Print);
            resources.ApplyResources(this.grp_M_2ndRS232_AC, "grp_M_2ndRS232_AC");
            this.grp_M_2ndRS232_AC.Name = "grp_M_2ndRS232_AC";
            this.grp_M_2ndRS232_AC.TabStop = false;
            // 
            // txt_M_2ndRS232_AC_Zero
            // 
            resources.ApplyResources(this.txt_M_2ndRS232_AC_Zero, "txt_M_2ndRS232_AC_Zero");
            this.txt_M_2ndRS232_AC_Zero.Name = "txt_M_2ndRS232_AC_Zero";
            // 
            // lbl_M_2ndRS232_AC_Zero
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_AC_Zero, "lbl_M_2ndRS232_AC_Zero");
            this.lbl_M_2ndRS232_AC_Zero.Name = "lbl_M_2ndRS232_AC_Zero";
            // 
            // txt_M_2ndRS232_AC_Tare
            // 
            resources.ApplyResources(this.txt_M_2ndRS232_AC_Tare, "txt_M_2ndRS232_AC_Tare");
            this.txt_M_2ndRS232_AC_Tare.Name = "txt_M_2ndRS232_AC_Tare";
            // 
            // lbl_M_2ndRS232_AC_Tare
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_AC_Tare, "lbl_M_2ndRS232_AC_Tare");
            this.lbl_M_2ndRS232_AC_Tare.Name = "lbl_M_2ndRS232_AC_Tare";
            // 
            // txt_M_2ndRS232_AC_Print
            // 
            resources.ApplyResources(this.txt_M_2ndRS232_AC_Print, "txt_M_2ndRS232_AC_Print");
            this.txt_M_2ndRS232_AC_Print.Name = "txt_M_2ndRS232_AC_Print";
            // 
            // lbl_M_2ndRS232_AC_Print
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_AC_Print, "lbl_M_2ndRS232_AC_Print");
            this.lbl_M_2ndRS232_AC_Print.Name = "lbl_M_2ndRS232_AC_Print";
            // 
            // lbl_M_2ndRS232_Parity
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_Parity, "lbl_M_2ndRS232_Parity");
            this.lbl_M_2ndRS232_Parity.Name = "lbl_M_2ndRS232_Parity";
            // 
            // ddl_M_2ndRS232_Parity
            // 
            this.ddl_M_2ndRS232_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_Parity.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_Parity, "ddl_M_2ndRS232_Parity");
            this.ddl_M_2ndRS232_Parity.Name = "ddl_M_2ndRS232_Parity";
            // 
            // ddl_M_2ndRS232_HandSh
            // 
            this.ddl_M_2ndRS232_HandSh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_HandSh.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_HandSh, "ddl_M_2ndRS232_HandSh");
            this.ddl_M_2ndRS232_HandSh.Name = "ddl_M_2ndRS232_HandSh";
            // 
            // lbl_M_2ndRS232_Stop
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_Stop, "lbl_M_2ndRS232_Stop");
            this.lbl_M_2ndRS232_Stop.Name = "lbl_M_2ndRS232_Stop";
            // 
            // lbl_M_2ndRS232_HandSh
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_HandSh, "lbl_M_2ndRS232_HandSh");
            this.lbl_M_2ndRS232_HandSh.Name = "lbl_M_2ndRS232_HandSh";
            // 
            // ddl_M_2ndRS232_Stop
            // 
            this.ddl_M_2ndRS232_Stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_Stop.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_Stop, "ddl_M_2ndRS232_Stop");
            this.ddl_M_2ndRS232_Stop.Name = "ddl_M_2ndRS232_Stop";
            // 
            // grp_M_2ndRS232_PrintSetup
            // 
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.ddl_M_2ndRS232_PrintOptions);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.lbl_M_2ndRS232_PrintOptions);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.btn_M_2ndRS232_ResetSetup);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.ddl_M_2ndRS232_PrintTemplate);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.lbl_M_2ndRS232_PrintTemplate);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.ddl_M_2ndRS232_Assignment);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.lbl_M_2ndRS232_Assignment);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.txt_M_2ndRS232_Time);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.ddl_M_2ndRS232_Mode);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.lbl_M_2ndRS232_Time);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.lbl_M_2ndRS232_Mode);
            this.grp_M_2ndRS232_PrintSetup.Controls.Add(this.chk_M_2ndRS232_StableWeightOnly);
            resources.ApplyResources(this.grp_M_2ndRS232_PrintSetup, "grp_M_2ndRS232_PrintSetup");
            this.grp_M_2ndRS232_PrintSetup.Name = "grp_M_2ndRS232_PrintSetup";
            this.grp_M_2ndRS232_PrintSetup.TabStop = false;
            // 
            // ddl_M_2ndRS232_PrintOptions
            // 
            this.ddl_M_2ndRS232_PrintOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_PrintOptions.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_PrintOptions, "ddl_M_2ndRS232_PrintOptions");
            this.ddl_M_2ndRS232_PrintOptions.Name = "ddl_M_2ndRS232_PrintOptions";
            // 
            // lbl_M_2ndRS232_PrintOptions
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_PrintOptions, "lbl_M_2ndRS232_PrintOptions");
            this.lbl_M_2ndRS232_PrintOptions.Name = "lbl_M_2ndRS232_PrintOptions";
            // 
            // btn_M_2ndRS232_ResetSetup
            // 
            resources.ApplyResources(this.btn_M_2ndRS232_ResetSetup, "btn_M_2ndRS232_ResetSetup");
            this.btn_M_2ndRS232_ResetSetup.Name = "btn_M_2ndRS232_ResetSetup";
            this.btn_M_2ndRS232_ResetSetup.UseVisualStyleBackColor = true;
            this.btn_M_2ndRS232_ResetSetup.Click += new System.EventHandler(this.btn_M_2ndRS232_Setup_Reset_Click);
            // 
            // ddl_M_2ndRS232_PrintTemplate
            // 
            this.ddl_M_2ndRS232_PrintTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_PrintTemplate, "ddl_M_2ndRS232_PrintTemplate");
            this.ddl_M_2ndRS232_PrintTemplate.Name = "ddl_M_2ndRS232_PrintTemplate";
            // 
            // lbl_M_2ndRS232_PrintTemplate
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_PrintTemplate, "lbl_M_2ndRS232_PrintTemplate");
            this.lbl_M_2ndRS232_PrintTemplate.Name = "lbl_M_2ndRS232_PrintTemplate";
            // 
            // ddl_M_2ndRS232_Assignment
            // 
            this.ddl_M_2ndRS232_Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_Assignment.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_Assignment, "ddl_M_2ndRS232_Assignment");
            this.ddl_M_2ndRS232_Assignment.Name = "ddl_M_2ndRS232_Assignment";
            // 
            // lbl_M_2ndRS232_Assignment
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_Assignment, "lbl_M_2ndRS232_Assignment");
            this.lbl_M_2ndRS232_Assignment.Name = "lbl_M_2ndRS232_Assignment";
            // 
            // txt_M_2ndRS232_Time
            // 
            resources.ApplyResources(this.txt_M_2ndRS232_Time, "txt_M_2ndRS232_Time");
            this.txt_M_2ndRS232_Time.Name = "txt_M_2ndRS232_Time";
            // 
            // ddl_M_2ndRS232_Mode
            // 
            this.ddl_M_2ndRS232_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_2ndRS232_Mode.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_2ndRS232_Mode, "ddl_M_2ndRS232_Mode");
            this.ddl_M_2ndRS232_Mode.Name = "ddl_M_2ndRS232_Mode";
            // 
            // lbl_M_2ndRS232_Time
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_Time, "lbl_M_2ndRS232_Time");
            this.lbl_M_2ndRS232_Time.Name = "lbl_M_2ndRS232_Time";
            // 
            // lbl_M_2ndRS232_Mode
            // 
            resources.ApplyResources(this.lbl_M_2ndRS232_Mode, "lbl_M_2ndRS232_Mode");
            this.lbl_M_2ndRS232_Mode.Name = "lbl_M_2ndRS232_Mode";
            // 
            // chk_M_2ndRS232_StableWeightOnly
            // 
            resources.ApplyResources(this.chk_M_2ndRS232_StableWeightOnly, "chk_M_2ndRS232_StableWeightOnly");
            this.chk_M_2ndRS232_StableWeightOnly.Name = "chk_M_2ndRS232_StableWeightOnly";
            this.chk_M_2ndRS232_StableWeightOnly.UseVisualStyleBackColor = true;
            // 
            // pan_M_WIFI
            // 
            this.pan_M_WIFI.Controls.Add(this.ddl_M_Wireless);
            this.pan_M_WIFI.Controls.Add(this.lbl_M_Wireless);
            this.pan_M_WIFI.Controls.Add(this.grp_M_Bluetooth_Configuration);
            this.pan_M_WIFI.Controls.Add(this.grp_M_WIFI_PrintSetup);
            this.pan_M_WIFI.Controls.Add(this.grp_M_WIFI_Configuration);
            resources.ApplyResources(this.pan_M_WIFI, "pan_M_WIFI");
            this.pan_M_WIFI.Name = "pan_M_WIFI";
            // 
            // ddl_M_Wireless
            // 
            this.ddl_M_Wireless.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Wireless.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Wireless, "ddl_M_Wireless");
            this.ddl_M_Wireless.Name = "ddl_M_Wireless";
            // 
            // lbl_M_Wireless
            // 
            resources.ApplyResources(this.lbl_M_Wireless, "lbl_M_Wireless");
            this.lbl_M_Wireless.Name = "lbl_M_Wireless";
            // 
            // grp_M_Bluetooth_Configuration
            // 
            this.grp_M_Bluetooth_Configuration.Controls.Add(this.lbl_M_Bluetooth_DeviceName);
            this.grp_M_Bluetooth_Configuration.Controls.Add(this.txt_M_Bluetooth_DeviceName);
            resources.ApplyResources(this.grp_M_Bluetooth_Configuration, "grp_M_Bluetooth_Configuration");
            this.grp_M_Bluetooth_Configuration.Name = "grp_M_Bluetooth_Configuration";
            this.grp_M_Bluetooth_Configuration.TabStop = false;
            // 
            // lbl_M_Bluetooth_DeviceName
            // 
            resources.ApplyResources(this.lbl_M_Bluetooth_DeviceName, "lbl_M_Bluetooth_DeviceName");
            this.lbl_M_Bluetooth_DeviceName.Name = "lbl_M_Bluetooth_DeviceName";
            // 
            // txt_M_Bluetooth_DeviceName
            // 
            resources.ApplyResources(this.txt_M_Bluetooth_DeviceName, "txt_M_Bluetooth_DeviceName");
            this.txt_M_Bluetooth_DeviceName.Name = "txt_M_Bluetooth_DeviceName";
            // 
            // grp_M_WIFI_PrintSetup
            // 
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.ddl_M_WIFI_Assignment);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.lbl_M_WIFI_Assignment);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.btn_M_WIFI_ResetSetup);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.ddl_M_WIFI_PrintTemplate);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.lbl_M_WIFI_PrintTemplate);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.lbl_M_WIFI_Time);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.txt_M_WIFI_Time);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.chk_M_WIFI_StableWeightOnly);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.lbl_M_WIFI_Mode);
            this.grp_M_WIFI_PrintSetup.Controls.Add(this.ddl_M_WIFI_Mode);
            resources.ApplyResources(this.grp_M_WIFI_PrintSetup, "grp_M_WIFI_PrintSetup");
            this.grp_M_WIFI_PrintSetup.Name = "grp_M_WIFI_PrintSetup";
            this.grp_M_WIFI_PrintSetup.TabStop = false;
            // 
            // ddl_M_WIFI_Assignment
            // 
            this.ddl_M_WIFI_Assignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_WIFI_Assignment.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_WIFI_Assignment, "ddl_M_WIFI_Assignment");
            this.ddl_M_WIFI_Assignment.Name = "ddl_M_WIFI_Assignment";
            // 
            // lbl_M_WIFI_Assignment
            // 
            resources.ApplyResources(this.lbl_M_WIFI_Assignment, "lbl_M_WIFI_Assignment");
            this.lbl_M_WIFI_Assignment.Name = "lbl_M_WIFI_Assignment";
            // 
            // btn_M_WIFI_ResetSetup
            // 
            resources.ApplyResources(this.btn_M_WIFI_ResetSetup, "btn_M_WIFI_ResetSetup");
            this.btn_M_WIFI_ResetSetup.Name = "btn_M_WIFI_ResetSetup";
            this.btn_M_WIFI_ResetSetup.UseVisualStyleBackColor = true;
            this.btn_M_WIFI_ResetSetup.Click += new System.EventHandler(this.btn_M_WIFI_Setup_Reset_Click);
            // 
            // ddl_M_WIFI_PrintTemplate
            // 
            this.ddl_M_WIFI_PrintTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_WIFI_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_WIFI_PrintTemplate, "ddl_M_WIFI_PrintTemplate");
            this.ddl_M_WIFI_PrintTemplate.Name = "ddl_M_WIFI_PrintTemplate";
            // 
            // lbl_M_WIFI_PrintTemplate
            // 
            resources.ApplyResources(this.lbl_M_WIFI_PrintTemplate, "lbl_M_WIFI_PrintTemplate");
            this.lbl_M_WIFI_PrintTemplate.Name = "lbl_M_WIFI_PrintTemplate";
            // 
            // lbl_M_WIFI_Time
            // 
            resources.ApplyResources(this.lbl_M_WIFI_Time, "lbl_M_WIFI_Time");
            this.lbl_M_WIFI_Time.Name = "lbl_M_WIFI_Time";
            // 
            // txt_M_WIFI_Time
            // 
            resources.ApplyResources(this.txt_M_WIFI_Time, "txt_M_WIFI_Time");
            this.txt_M_WIFI_Time.Name = "txt_M_WIFI_Time";
            // 
            // chk_M_WIFI_StableWeightOnly
            // 
            resources.ApplyResources(this.chk_M_WIFI_StableWeightOnly, "chk_M_WIFI_StableWeightOnly");
            this.chk_M_WIFI_StableWeightOnly.Name = "chk_M_WIFI_StableWeightOnly";
            this.chk_M_WIFI_StableWeightOnly.UseVisualStyleBackColor = true;
            // 
            // lbl_M_WIFI_Mode
            // 
            resources.ApplyResources(this.lbl_M_WIFI_Mode, "lbl_M_WIFI_Mode");
            this.lbl_M_WIFI_Mode.Name = "lbl_M_WIFI_Mode";
            // 
            // ddl_M_WIFI_Mode
            // 
            this.ddl_M_WIFI_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_WIFI_Mode.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_WIFI_Mode, "ddl_M_WIFI_Mode");
            this.ddl_M_WIFI_Mode.Name = "ddl_M_WIFI_Mode";
            // 
            // grp_M_WIFI_Configuration
            // 
            this.grp_M_WIFI_Configuration.Controls.Add(this.lbl_M_WIFI_MACAddress);
            this.grp_M_WIFI_Configuration.Controls.Add(this.lbl_M_WIFI_Port);
            this.grp_M_WIFI_Configuration.Controls.Add(this.txt_M_WIFI_Port);
            this.grp_M_WIFI_Configuration.Controls.Add(this.txt_M_WIFI_MACAddress);
            this.grp_M_WIFI_Configuration.Controls.Add(this.lbl_M_WIFI_IPAddress);
            this.grp_M_WIFI_Configuration.Controls.Add(this.btn_M_WIFI_ResetConfig);
            this.grp_M_WIFI_Configuration.Controls.Add(this.lbl_M_WIFI_PrimaryDNS);
            this.grp_M_WIFI_Configuration.Controls.Add(this.lbl_M_WIFI_Gateway);
            this.grp_M_WIFI_Configuration.Controls.Add(this.lbl_M_WIFI_SubnetMask);
            this.grp_M_WIFI_Configuration.Controls.Add(this.txt_M_WIFI_PrimaryDNS);
            this.grp_M_WIFI_Configuration.Controls.Add(this.grp_M_WIFI_AC);
            this.grp_M_WIFI_Configuration.Controls.Add(this.txt_M_WIFI_SubnetMask);
            this.grp_M_WIFI_Configuration.Controls.Add(this.txt_M_WIFI_Gateway);
            this.grp_M_WIFI_Configuration.Controls.Add(this.txt_M_WIFI_IPAddress);
            this.grp_M_WIFI_Configuration.Controls.Add(this.chk_M_WIFI_DHCP);
            resources.ApplyResources(this.grp_M_WIFI_Configuration, "grp_M_WIFI_Configuration");
            this.grp_M_WIFI_Configuration.Name = "grp_M_WIFI_Configuration";
            this.grp_M_WIFI_Configuration.TabStop = false;
            // 
            // lbl_M_WIFI_MACAddress
            // 
            resources.ApplyResources(this.lbl_M_WIFI_MACAddress, "lbl_M_WIFI_MACAddress");
            this.lbl_M_WIFI_MACAddress.Name = "lbl_M_WIFI_MACAddress";
            // 
            // lbl_M_WIFI_Port
            // 
            resources.ApplyResources(this.lbl_M_WIFI_Port, "lbl_M_WIFI_Port");
            this.lbl_M_WIFI_Port.Name = "lbl_M_WIFI_Port";
            // 
            // txt_M_WIFI_Port
            // 
            resources.ApplyResources(this.txt_M_WIFI_Port, "txt_M_WIFI_Port");
            this.txt_M_WIFI_Port.Name = "txt_M_WIFI_Port";
            // 
            // txt_M_WIFI_MACAddress
            // 
            resources.ApplyResources(this.txt_M_WIFI_MACAddress, "txt_M_WIFI_MACAddress");
            this.txt_M_WIFI_MACAddress.Name = "txt_M_WIFI_MACAddress";
            // 
            // lbl_M_WIFI_IPAddress
            // 
            resources.ApplyResources(this.lbl_M_WIFI_IPAddress, "lbl_M_WIFI_IPAddress");
            this.lbl_M_WIFI_IPAddress.Name = "lbl_M_WIFI_IPAddress";
            // 
            // btn_M_WIFI_ResetConfig
            // 
            resources.ApplyResources(this.btn_M_WIFI_ResetConfig, "btn_M_WIFI_ResetConfig");
            this.btn_M_WIFI_ResetConfig.Name = "btn_M_WIFI_ResetConfig";
            this.btn_M_WIFI_ResetConfig.UseVisualStyleBackColor = true;
            this.btn_M_WIFI_ResetConfig.Click += new System.EventHandler(this.btn_M_WIFI_Config_Reset_Click);
            // 
            // lbl_M_WIFI_PrimaryDNS
            // 
            resources.ApplyResources(this.lbl_M_WIFI_PrimaryDNS, "lbl_M_WIFI_PrimaryDNS");
            this.lbl_M_WIFI_PrimaryDNS.Name = "lbl_M_WIFI_PrimaryDNS";
            // 
            // lbl_M_WIFI_Gateway
            // 
            resources.ApplyResources(this.lbl_M_WIFI_Gateway, "lbl_M_WIFI_Gateway");
            this.lbl_M_WIFI_Gateway.Name = "lbl_M_WIFI_Gateway";
            // 
            // lbl_M_WIFI_SubnetMask
            // 
            resources.ApplyResources(this.lbl_M_WIFI_SubnetMask, "lbl_M_WIFI_SubnetMask");
            this.lbl_M_WIFI_SubnetMask.Name = "lbl_M_WIFI_SubnetMask";
            // 
            // txt_M_WIFI_PrimaryDNS
            // 
            resources.ApplyResources(this.txt_M_WIFI_PrimaryDNS, "txt_M_WIFI_PrimaryDNS");
            this.txt_M_WIFI_PrimaryDNS.Name = "txt_M_WIFI_PrimaryDNS";
            // 
            // grp_M_WIFI_AC
            // 
            this.grp_M_WIFI_AC.Controls.Add(this.txt_M_WIFI_AC_Zero);
            this.grp_M_WIFI_AC.Controls.Add(this.lbl_M_WIFI_AC_Zero);
            this.grp_M_WIFI_AC.Controls.Add(this.txt_M_WIFI_AC_Tare);
            this.grp_M_WIFI_AC.Controls.Add(this.lbl_M_WIFI_AC_Tare);
            this.grp_M_WIFI_AC.Controls.Add(this.txt_M_WIFI_AC_Print);
            this.grp_M_WIFI_AC.Controls.Add(this.lbl_M_WIFI_AC_Print);
            resources.ApplyResources(this.grp_M_WIFI_AC, "grp_M_WIFI_AC");
            this.grp_M_WIFI_AC.Name = "grp_M_WIFI_AC";
            this.grp_M_WIFI_AC.TabStop = false;
            // 
            // txt_M_WIFI_AC_Zero
            // 
            resources.ApplyResources(this.txt_M_WIFI_AC_Zero, "txt_M_WIFI_AC_Zero");
            this.txt_M_WIFI_AC_Zero.Name = "txt_M_WIFI_AC_Zero";
            // 
            // lbl_M_WIFI_AC_Zero
            // 
            resources.ApplyResources(this.lbl_M_WIFI_AC_Zero, "lbl_M_WIFI_AC_Zero");
            this.lbl_M_WIFI_AC_Zero.Name = "lbl_M_WIFI_AC_Zero";
            // 
            // txt_M_WIFI_AC_Tare
            // 
            resources.ApplyResources(this.txt_M_WIFI_AC_Tare, "txt_M_WIFI_AC_Tare");
            this.txt_M_WIFI_AC_Tare.Name = "txt_M_WIFI_AC_Tare";
            // 
            // lbl_M_WIFI_AC_Tare
            // 
            resources.ApplyResources(this.lbl_M_WIFI_AC_Tare, "lbl_M_WIFI_AC_Tare");
            this.lbl_M_WIFI_AC_Tare.Name = "lbl_M_WIFI_AC_Tare";
            // 
            // txt_M_WIFI_AC_Print
            // 
            resources.ApplyResources(this.txt_M_WIFI_AC_Print, "txt_M_WIFI_AC_Print");
            this.txt_M_WIFI_AC_Print.Name = "txt_M_WIFI_AC_Print";
            // 
            // lbl_M_WIFI_AC_Print
            // 
            resources.ApplyResources(this.lbl_M_WIFI_AC_Print, "lbl_M_WIFI_AC_Print");
            this.lbl_M_WIFI_AC_Print.Name = "lbl_M_WIFI_AC_Print";
            // 
            // txt_M_WIFI_SubnetMask
            // 
            resources.ApplyResources(this.txt_M_WIFI_SubnetMask, "txt_M_WIFI_SubnetMask");
            this.txt_M_WIFI_SubnetMask.Name = "txt_M_WIFI_SubnetMask";
            // 
            // txt_M_WIFI_Gateway
            // 
            resources.ApplyResources(this.txt_M_WIFI_Gateway, "txt_M_WIFI_Gateway");
            this.txt_M_WIFI_Gateway.Name = "txt_M_WIFI_Gateway";
            // 
            // txt_M_WIFI_IPAddress
            // 
            resources.ApplyResources(this.txt_M_WIFI_IPAddress, "txt_M_WIFI_IPAddress");
            this.txt_M_WIFI_IPAddress.Name = "txt_M_WIFI_IPAddress";
            // 
            // chk_M_WIFI_DHCP
            // 
            resources.ApplyResources(this.chk_M_WIFI_DHCP, "chk_M_WIFI_DHCP");
            this.chk_M_WIFI_DHCP.Name = "chk_M_WIFI_DHCP";
            this.chk_M_WIFI_DHCP.UseVisualStyleBackColor = true;
            // 
            // pan_M_Ethernet
            // 
            this.pan_M_Ethernet.Controls.Add(this.grp_M_Ethernet_Configuration);
            this.pan_M_Ethernet.Controls.Add(this.grp_M_Ethernet_PrintSetup);
            resources.ApplyResources(this.pan_M_Ethernet, "pan_M_Ethernet");
            this.pan_M_Ethernet.Name = "pan_M_Ethernet";
            // 
            // grp_M_Ethernet_Configuration
            // 
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_MACAddress);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_Port);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_Version);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_Version);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_Port);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_MACAddress);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_SecondaryDNS);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_IPAddress);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.btn_M_Ethernet_ResetConfig);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_PrimaryDNS);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_Gateway);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_SecondaryDNS);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_SubnetMask);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_PrimaryDNS);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.grp_M_Ethernet_AC);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_SubnetMask);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.lbl_M_Ethernet_HostName);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_Gateway);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_HostName);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.txt_M_Ethernet_IPAddress);
            this.grp_M_Ethernet_Configuration.Controls.Add(this.chk_M_Ethernet_DHCP);
            resources.ApplyResources(this.grp_M_Ethernet_Configuration, "grp_M_Ethernet_Configuration");
            this.grp_M_Ethernet_Configuration.Name = "grp_M_Ethernet_Configuration";
            this.grp_M_Ethernet_Configuration.TabStop = false;
            // 
            // lbl_M_Ethernet_MACAddress
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_MACAddress, "lbl_M_Ethernet_MACAddress");
            this.lbl_M_Ethernet_MACAddress.Name = "lbl_M_Ethernet_MACAddress";
            // 
            // lbl_M_Ethernet_Port
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_Port, "lbl_M_Ethernet_Port");
            this.lbl_M_Ethernet_Port.Name = "lbl_M_Ethernet_Port";
            // 
            // lbl_M_Ethernet_Version
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_Version, "lbl_M_Ethernet_Version");
            this.lbl_M_Ethernet_Version.Name = "lbl_M_Ethernet_Version";
            // 
            // txt_M_Ethernet_Version
            // 
            resources.ApplyResources(this.txt_M_Ethernet_Version, "txt_M_Ethernet_Version");
            this.txt_M_Ethernet_Version.Name = "txt_M_Ethernet_Version";
            // 
            // txt_M_Ethernet_Port
            // 
            resources.ApplyResources(this.txt_M_Ethernet_Port, "txt_M_Ethernet_Port");
            this.txt_M_Ethernet_Port.Name = "txt_M_Ethernet_Port";
            // 
            // txt_M_Ethernet_MACAddress
            // 
            resources.ApplyResources(this.txt_M_Ethernet_MACAddress, "txt_M_Ethernet_MACAddress");
            this.txt_M_Ethernet_MACAddress.Name = "txt_M_Ethernet_MACAddress";
            // 
            // lbl_M_Ethernet_SecondaryDNS
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_SecondaryDNS, "lbl_M_Ethernet_SecondaryDNS");
            this.lbl_M_Ethernet_SecondaryDNS.Name = "lbl_M_Ethernet_SecondaryDNS";
            // 
            // lbl_M_Ethernet_IPAddress
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_IPAddress, "lbl_M_Ethernet_IPAddress");
            this.lbl_M_Ethernet_IPAddress.Name = "lbl_M_Ethernet_IPAddress";
            // 
            // btn_M_Ethernet_ResetConfig
            // 
            resources.ApplyResources(this.btn_M_Ethernet_ResetConfig, "btn_M_Ethernet_ResetConfig");
            this.btn_M_Ethernet_ResetConfig.Name = "btn_M_Ethernet_ResetConfig";
            this.btn_M_Ethernet_ResetConfig.UseVisualStyleBackColor = true;
            this.btn_M_Ethernet_ResetConfig.Click += new System.EventHandler(this.btn_M_Ethernet_Config_Reset_Click);
            // 
            // lbl_M_Ethernet_PrimaryDNS
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_PrimaryDNS, "lbl_M_Ethernet_PrimaryDNS");
            this.lbl_M_Ethernet_PrimaryDNS.Name = "lbl_M_Ethernet_PrimaryDNS";
            // 
            // lbl_M_Ethernet_Gateway
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_Gateway, "lbl_M_Ethernet_Gateway");
            this.lbl_M_Ethernet_Gateway.Name = "lbl_M_Ethernet_Gateway";
            // 
            // txt_M_Ethernet_SecondaryDNS
            // 
            resources.ApplyResources(this.txt_M_Ethernet_SecondaryDNS, "txt_M_Ethernet_SecondaryDNS");
            this.txt_M_Ethernet_SecondaryDNS.Name = "txt_M_Ethernet_SecondaryDNS";
            // 
            // lbl_M_Ethernet_SubnetMask
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_SubnetMask, "lbl_M_Ethernet_SubnetMask");
            this.lbl_M_Ethernet_SubnetMask.Name = "lbl_M_Ethernet_SubnetMask";
            // 
            // txt_M_Ethernet_PrimaryDNS
            // 
            resources.ApplyResources(this.txt_M_Ethernet_PrimaryDNS, "txt_M_Ethernet_PrimaryDNS");
            this.txt_M_Ethernet_PrimaryDNS.Name = "txt_M_Ethernet_PrimaryDNS";
            // 
            // grp_M_Ethernet_AC
            // 
            this.grp_M_Ethernet_AC.Controls.Add(this.txt_M_Ethernet_AC_Zero);
            this.grp_M_Ethernet_AC.Controls.Add(this.lbl_M_Ethernet_AC_Zero);
            this.grp_M_Ethernet_AC.Controls.Add(this.txt_M_Ethernet_AC_Tare);
            this.grp_M_Ethernet_AC.Controls.Add(this.lbl_M_Ethernet_AC_Tare);
            this.grp_M_Ethernet_AC.Controls.Add(this.txt_M_Ethernet_AC_Print);
            this.grp_M_Ethernet_AC.Controls.Add(this.lbl_M_Ethernet_AC_Print);
            resources.ApplyResources(this.grp_M_Ethernet_AC, "grp_M_Ethernet_AC");
            this.grp_M_Ethernet_AC.Name = "grp_M_Ethernet_AC";
            this.grp_M_Ethernet_AC.TabStop = false;
            // 
            // txt_M_Ethernet_AC_Zero
            // 
            resources.ApplyResources(this.txt_M_Ethernet_AC_Zero, "txt_M_Ethernet_AC_Zero");
            this.txt_M_Ethernet_AC_Zero.Name = "txt_M_Ethernet_AC_Zero";
            // 
            // lbl_M_Ethernet_AC_Zero
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_AC_Zero, "lbl_M_Ethernet_AC_Zero");
            this.lbl_M_Ethernet_AC_Zero.Name = "lbl_M_Ethernet_AC_Zero";
            // 
            // txt_M_Ethernet_AC_Tare
            // 
            resources.ApplyResources(this.txt_M_Ethernet_AC_Tare, "txt_M_Ethernet_AC_Tare");
            this.txt_M_Ethernet_AC_Tare.Name = "txt_M_Ethernet_AC_Tare";
            // 
            // lbl_M_Ethernet_AC_Tare
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_AC_Tare, "lbl_M_Ethernet_AC_Tare");
            this.lbl_M_Ethernet_AC_Tare.Name = "lbl_M_Ethernet_AC_Tare";
            // 
            // txt_M_Ethernet_AC_Print
            // 
            resources.ApplyResources(this.txt_M_Ethernet_AC_Print, "txt_M_Ethernet_AC_Print");
            this.txt_M_Ethernet_AC_Print.Name = "txt_M_Ethernet_AC_Print";
            // 
            // lbl_M_Ethernet_AC_Print
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_AC_Print, "lbl_M_Ethernet_AC_Print");
            this.lbl_M_Ethernet_AC_Print.Name = "lbl_M_Ethernet_AC_Print";
            // 
            // txt_M_Ethernet_SubnetMask
            // 
            resources.ApplyResources(this.txt_M_Ethernet_SubnetMask, "txt_M_Ethernet_SubnetMask");
            this.txt_M_Ethernet_SubnetMask.Name = "txt_M_Ethernet_SubnetMask";
            // 
            // lbl_M_Ethernet_HostName
            // 
            resources.ApplyResources(this.lbl_M_Ethernet_HostName, "lbl_M_Ethernet_HostName");
            this.lbl_M_Ethernet_HostName.Name = "lbl_M_Ethernet_HostName";
            // 
            // txt_M_Ethernet_Gateway
            // 
            resources.ApplyResources(this.txt_M_Ethernet_Gateway, "txt_M_Ethernet_Gateway");
            this.txt_M_Ethernet_Gateway.Name = "txt_M_Ethernet_Gateway";
            // 
            // txt_M_Ethernet_HostName
            // 
            resources.ApplyResources(this.txt_M_Ethernet_HostName, "txt_M_Ethernet_HostName");
            this.txt_M_Ethernet_HostName.Name = "txt_M_Ethernet_HostName";
            // 
            // txt_M_Ethernet_IPAddress
            // 
            resources.ApplyResources(this.txt_M_Ethernet_IPAddress, "txt_M_Ethernet_IPAddress");
            this.txt_M_Ethernet_IPAddress.Name = "txt_M_Ethernet_IPAddress";
            // 
            // chk_M_Ethernet_DHCP
            // 
            resources.ApplyResources(this.chk_M_Ethernet_DHCP, "chk_M_Ethernet_DHCP");
            this.chk_M_Ethernet_DHCP.Name = "chk_M_Ethernet_DHCP";
            this.chk_M_Ethernet_DHCP.UseVisualStyleBackColor = true;
        }
        #endregion

    }
}
