using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace R71Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Layout is suspended first so the many property changes below don't each trigger a
        /// relayout.
        /// </summary>
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.pan_M_User.SuspendLayout();
            this.grp_M_User_PasswordRule.SuspendLayout();
            this.grp_M_User_SupervisorAuthority.SuspendLayout();
            this.pan_M_LockKey.SuspendLayout();
            this.pan_M_Calibraion.SuspendLayout();
            this.pan_M_Readout.SuspendLayout();
            this.pan_M_Memory.SuspendLayout();
            this.pan_M_Mode.SuspendLayout();
            this.pan_M_Unit.SuspendLayout();
            this.grp_M_Unit_CustomUnit.SuspendLayout();
            this.pan_M_GMP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_M_Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_M_Menu)).BeginInit();
            this.tc_Config.SuspendLayout();
            this.tp_Library2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L2_Library)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L2_Picture)).BeginInit();
            this.tp_Library3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L3_Library)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L3_Picture)).BeginInit();
            this.tp_Library4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L4_Library)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L4_Picture)).BeginInit();
            this.tp_Library5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Library2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Library1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L5_Picture)).BeginInit();
            this.tp_Library6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L6_Library2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L6_Library1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L6_Picture)).BeginInit();
            this.tp_Library7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L7_Library)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L7_Picture)).BeginInit();
            this.cms_Library.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_Menu
            // 
            this.ms_Menu.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_System,
            this.mi_Connection});
            resources.ApplyResources(this.ms_Menu, "ms_Menu");
            this.ms_Menu.Name = "ms_Menu";
            // 
            // mi_System
            // 
            this.mi_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Exit});
            this.mi_System.Name = "mi_System";
            resources.ApplyResources(this.mi_System, "mi_System");
            // 
            // mi_Exit
            // 
            this.mi_Exit.Name = "mi_Exit";
            resources.ApplyResources(this.mi_Exit, "mi_Exit");
            this.mi_Exit.Click += new System.EventHandler(this.mi_Exit_Click);
            // 
            // mi_Connection
            // 
            this.mi_Connection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_Setting,
            this.mi_Language});
            this.mi_Connection.Name = "mi_Connection";
            resources.ApplyResources(this.mi_Connection, "mi_Connection");
            // 
            // mi_Setting
            // 
            this.mi_Setting.Name = "mi_Setting";
            resources.ApplyResources(this.mi_Setting, "mi_Setting");
            this.mi_Setting.Click += new System.EventHandler(this.mi_Setting_Click);
            // 
            // mi_Language
            // 
            this.mi_Language.Name = "mi_Language";
            resources.ApplyResources(this.mi_Language, "mi_Language");
            this.mi_Language.Click += new System.EventHandler(this.mi_Language_Click);
            // 
            // ddl_Language
            // 
            this.ddl_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Language.FormattingEnabled = true;
            this.ddl_Language.Items.AddRange(new object[] {
            resources.GetString("ddl_Language.Items"),
            resources.GetString("ddl_Language.Items1"),
            resources.GetString("ddl_Language.Items2"),
            resources.GetString("ddl_Language.Items3"),
            resources.GetString("ddl_Language.Items4"),
            resources.GetString("ddl_Language.Items5"),
            resources.GetString("ddl_Language.Items6"),
            resources.GetString("ddl_Language.Items7"),
            resources.GetString("ddl_Language.Items8"),
            resources.GetString("ddl_Language.Items9"),
            resources.GetString("ddl_Language.Items10")});
            resources.ApplyResources(this.ddl_Language, "ddl_Language");
            this.ddl_Language.Name = "ddl_Language";
            // 
            // tp_Print1
            // 
            this.tp_Print1.Controls.Add(this.pan_P1_Cover);
            this.tp_Print1.Controls.Add(this.grp_P1_EditTemplate);
            this.tp_Print1.Controls.Add(this.txt_P1_PrintViewer);
            this.tp_Print1.Controls.Add(this.bar_P1_Waiting);
            this.tp_Print1.Controls.Add(this.grp_P1_Layout);
            this.tp_Print1.Controls.Add(this.txt_P1_SerialNumber);
            this.tp_Print1.Controls.Add(this.txt_P1_ModelNumber);
            this.tp_Print1.Controls.Add(this.txt_P1_PrintFile);
            this.tp_Print1.Controls.Add(this.pb_P1_Picture);
            this.tp_Print1.Controls.Add(this.lbl_P1_SerialNumber);
            this.tp_Print1.Controls.Add(this.btn_P1_Reset);
            this.tp_Print1.Controls.Add(this.lbl_P1_ModelNumber);
            this.tp_Print1.Controls.Add(this.btn_P1_Write);
            this.tp_Print1.Controls.Add(this.btn_P1_Read);
            this.tp_Print1.Controls.Add(this.btn_P1_Export);
            this.tp_Print1.Controls.Add(this.btn_P1_Import);
            this.tp_Print1.Controls.Add(this.lbl_P1_PrintFile);
            resources.ApplyResources(this.tp_Print1, "tp_Print1");
            this.tp_Print1.Name = "tp_Print1";
            // 
            // pan_P1_Cover
            // 
            this.pan_P1_Cover.Controls.Add(this.lbl_P1_CoverInformation);
            this.pan_P1_Cover.Controls.Add(this.pan_P1_GMP);
            resources.ApplyResources(this.pan_P1_Cover, "pan_P1_Cover");
            this.pan_P1_Cover.Name = "pan_P1_Cover";
            // 
            // lbl_P1_CoverInformation
            // 
            resources.ApplyResources(this.lbl_P1_CoverInformation, "lbl_P1_CoverInformation");
            this.lbl_P1_CoverInformation.Name = "lbl_P1_CoverInformation";
            // 
            // pan_P1_GMP
            // 
            this.pan_P1_GMP.Controls.Add(this.txt_P1_UserID);
            this.pan_P1_GMP.Controls.Add(this.lbl_P1_UserID2);
            this.pan_P1_GMP.Controls.Add(this.dtp_P1_Time);
            this.pan_P1_GMP.Controls.Add(this.dtp_P1_Date);
            this.pan_P1_GMP.Controls.Add(this.txt_P1_ScaleID);
            this.pan_P1_GMP.Controls.Add(this.txt_P1_ProjectID);
            this.pan_P1_GMP.Controls.Add(this.lbl_P1_Time);
            this.pan_P1_GMP.Controls.Add(this.ddl_P1_TimeFormat);
            this.pan_P1_GMP.Controls.Add(this.lbl_P1_TimeFormat);
            this.pan_P1_GMP.Controls.Add(this.lbl_P1_Date);
            this.pan_P1_GMP.Controls.Add(this.ddl_P1_DateFormat);
            this.pan_P1_GMP.Controls.Add(this.lbl_P1_DateFormat);
            this.pan_P1_GMP.Controls.Add(this.lbl_P1_ScaleID2);
            this.pan_P1_GMP.Controls.Add(this.lbl_P1_ProjectID2);
            resources.ApplyResources(this.pan_P1_GMP, "pan_P1_GMP");
            this.pan_P1_GMP.Name = "pan_P1_GMP";
            // 
            // txt_P1_UserID
            // 
            resources.ApplyResources(this.txt_P1_UserID, "txt_P1_UserID");
            this.txt_P1_UserID.Name = "txt_P1_UserID";
            // 
            // lbl_P1_UserID2
            // 
            resources.ApplyResources(this.lbl_P1_UserID2, "lbl_P1_UserID2");
            this.lbl_P1_UserID2.Name = "lbl_P1_UserID2";
            // 
            // dtp_P1_Time
            // 
            resources.ApplyResources(this.dtp_P1_Time, "dtp_P1_Time");
            this.dtp_P1_Time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_P1_Time.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.dtp_P1_Time.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtp_P1_Time.Name = "dtp_P1_Time";
            this.dtp_P1_Time.ShowUpDown = true;
            // 
            // dtp_P1_Date
            // 
            resources.ApplyResources(this.dtp_P1_Date, "dtp_P1_Date");
            this.dtp_P1_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_P1_Date.Name = "dtp_P1_Date";
            // 
            // txt_P1_ScaleID
            // 
            resources.ApplyResources(this.txt_P1_ScaleID, "txt_P1_ScaleID");
            this.txt_P1_ScaleID.Name = "txt_P1_ScaleID";
            // 
            // txt_P1_ProjectID
            // 
            resources.ApplyResources(this.txt_P1_ProjectID, "txt_P1_ProjectID");
            this.txt_P1_ProjectID.Name = "txt_P1_ProjectID";
            // 
            // lbl_P1_Time
            // 
            resources.ApplyResources(this.lbl_P1_Time, "lbl_P1_Time");
            this.lbl_P1_Time.Name = "lbl_P1_Time";
            // 
            // ddl_P1_TimeFormat
            // 
            this.ddl_P1_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_TimeFormat.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_TimeFormat, "ddl_P1_TimeFormat");
            this.ddl_P1_TimeFormat.Name = "ddl_P1_TimeFormat";
            // 
            // lbl_P1_TimeFormat
            // 
            resources.ApplyResources(this.lbl_P1_TimeFormat, "lbl_P1_TimeFormat");
            this.lbl_P1_TimeFormat.Name = "lbl_P1_TimeFormat";
            // 
            // lbl_P1_Date
            // 
            resources.ApplyResources(this.lbl_P1_Date, "lbl_P1_Date");
            this.lbl_P1_Date.Name = "lbl_P1_Date";
            // 
            // ddl_P1_DateFormat
            // 
            this.ddl_P1_DateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_DateFormat.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_DateFormat, "ddl_P1_DateFormat");
            this.ddl_P1_DateFormat.Name = "ddl_P1_DateFormat";
            // 
            // lbl_P1_DateFormat
            // 
            resources.ApplyResources(this.lbl_P1_DateFormat, "lbl_P1_DateFormat");
            this.lbl_P1_DateFormat.Name = "lbl_P1_DateFormat";
            // 
            // lbl_P1_ScaleID2
            // 
            resources.ApplyResources(this.lbl_P1_ScaleID2, "lbl_P1_ScaleID2");
            this.lbl_P1_ScaleID2.Name = "lbl_P1_ScaleID2";
            // 
            // lbl_P1_ProjectID2
            // 
            resources.ApplyResources(this.lbl_P1_ProjectID2, "lbl_P1_ProjectID2");
            this.lbl_P1_ProjectID2.Name = "lbl_P1_ProjectID2";
            // 
            // grp_P1_EditTemplate
            // 
            this.grp_P1_EditTemplate.Controls.Add(this.pan_P1_EditTemplate);
            resources.ApplyResources(this.grp_P1_EditTemplate, "grp_P1_EditTemplate");
            this.grp_P1_EditTemplate.Name = "grp_P1_EditTemplate";
            this.grp_P1_EditTemplate.TabStop = false;
            // 
            // pan_P1_EditTemplate
            // 
            resources.ApplyResources(this.pan_P1_EditTemplate, "pan_P1_EditTemplate");
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus50);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus46);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus38);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus36);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus28);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus26);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus50);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus46);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus18);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus36);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus16);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus49);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus45);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus26);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus35);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus8);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus38);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus25);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus28);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus49);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus16);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus45);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus18);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus35);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus15);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus37);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus25);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus27);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus48);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus8);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus44);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus17);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus34);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus15);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus37);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus24);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus27);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus48);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus7);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus44);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus17);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus34);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus14);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus47);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus24);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus43);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus7);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus33);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus14);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus47);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus23);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus43);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus6);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus33);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus13);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus23);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus42);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus6);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus32);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus13);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus22);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus42);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus5);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus32);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus12);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus22);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus41);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus5);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus31);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus12);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus21);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus41);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus4);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus31);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus11);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus21);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus40);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus4);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus30);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus11);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus20);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus40);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus3);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus30);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus10);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus20);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus39);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus3);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus29);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus10);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus19);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus39);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus2);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus29);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus9);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus19);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus2);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus9);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Minus1);
            this.pan_P1_EditTemplate.Controls.Add(this.btn_P1_Plus1);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field50);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field26);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field26);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field47);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field27);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field49);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field28);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field46);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field29);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field48);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field30);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field45);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field31);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field44);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field32);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field43);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field33);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field25);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field34);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field22);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field35);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field24);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field36);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field21);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field37);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field23);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field40);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field20);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field38);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field19);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field41);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field18);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field39);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field50);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field42);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field47);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field27);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field49);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field28);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field46);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field29);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field48);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field30);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field45);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field31);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field44);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field32);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field43);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field33);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field25);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field34);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field22);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field35);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field24);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field36);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field21);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field37);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field23);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field40);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field20);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field38);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field19);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field41);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field18);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field39);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field50);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field42);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field47);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field26);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field49);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field27);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field46);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field28);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field48);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field29);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field45);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field30);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field44);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field31);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field43);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field32);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field25);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field33);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field22);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field34);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field24);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field35);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field21);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field36);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field23);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field37);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field20);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field40);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field19);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field42);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field18);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field38);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field17);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field39);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field14);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field41);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field16);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field13);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field15);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field12);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field11);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field10);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field9);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field8);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field7);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field6);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field5);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field4);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field3);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field2);
            this.pan_P1_EditTemplate.Controls.Add(this.txt_P1_Field1);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field17);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field14);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field16);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field13);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field15);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field12);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field11);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field10);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field9);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field8);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field7);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field6);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field5);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field4);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field3);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field2);
            this.pan_P1_EditTemplate.Controls.Add(this.lbl_P1_Field1);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field17);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field14);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field16);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field13);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field15);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field12);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field11);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field10);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field9);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field8);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field7);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field6);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field5);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field4);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field3);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field2);
            this.pan_P1_EditTemplate.Controls.Add(this.ddl_P1_Field1);
            this.pan_P1_EditTemplate.Name = "pan_P1_EditTemplate";
            // 
            // btn_P1_Minus50
            // 
            resources.ApplyResources(this.btn_P1_Minus50, "btn_P1_Minus50");
            this.btn_P1_Minus50.Name = "btn_P1_Minus50";
            this.btn_P1_Minus50.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus46
            // 
            resources.ApplyResources(this.btn_P1_Minus46, "btn_P1_Minus46");
            this.btn_P1_Minus46.Name = "btn_P1_Minus46";
            this.btn_P1_Minus46.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus38
            // 
            resources.ApplyResources(this.btn_P1_Minus38, "btn_P1_Minus38");
            this.btn_P1_Minus38.Name = "btn_P1_Minus38";
            this.btn_P1_Minus38.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus36
            // 
            resources.ApplyResources(this.btn_P1_Minus36, "btn_P1_Minus36");
            this.btn_P1_Minus36.Name = "btn_P1_Minus36";
            this.btn_P1_Minus36.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus28
            // 
            resources.ApplyResources(this.btn_P1_Minus28, "btn_P1_Minus28");
            this.btn_P1_Minus28.Name = "btn_P1_Minus28";
            this.btn_P1_Minus28.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus26
            // 
            resources.ApplyResources(this.btn_P1_Minus26, "btn_P1_Minus26");
            this.btn_P1_Minus26.Name = "btn_P1_Minus26";
            this.btn_P1_Minus26.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus50
            // 
            resources.ApplyResources(this.btn_P1_Plus50, "btn_P1_Plus50");
            this.btn_P1_Plus50.Name = "btn_P1_Plus50";
            this.btn_P1_Plus50.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus46
            // 
            resources.ApplyResources(this.btn_P1_Plus46, "btn_P1_Plus46");
            this.btn_P1_Plus46.Name = "btn_P1_Plus46";
            this.btn_P1_Plus46.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus18
            // 
            resources.ApplyResources(this.btn_P1_Minus18, "btn_P1_Minus18");
            this.btn_P1_Minus18.Name = "btn_P1_Minus18";
            this.btn_P1_Minus18.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus36
            // 
            resources.ApplyResources(this.btn_P1_Plus36, "btn_P1_Plus36");
            this.btn_P1_Plus36.Name = "btn_P1_Plus36";
            this.btn_P1_Plus36.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus16
            // 
            resources.ApplyResources(this.btn_P1_Minus16, "btn_P1_Minus16");
            this.btn_P1_Minus16.Name = "btn_P1_Minus16";
            this.btn_P1_Minus16.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus49
            // 
            resources.ApplyResources(this.btn_P1_Minus49, "btn_P1_Minus49");
            this.btn_P1_Minus49.Name = "btn_P1_Minus49";
            this.btn_P1_Minus49.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus45
            // 
            resources.ApplyResources(this.btn_P1_Minus45, "btn_P1_Minus45");
            this.btn_P1_Minus45.Name = "btn_P1_Minus45";
            this.btn_P1_Minus45.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus26
            // 
            resources.ApplyResources(this.btn_P1_Plus26, "btn_P1_Plus26");
            this.btn_P1_Plus26.Name = "btn_P1_Plus26";
            this.btn_P1_Plus26.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus35
            // 
            resources.ApplyResources(this.btn_P1_Minus35, "btn_P1_Minus35");
            this.btn_P1_Minus35.Name = "btn_P1_Minus35";
            this.btn_P1_Minus35.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus8
            // 
            resources.ApplyResources(this.btn_P1_Minus8, "btn_P1_Minus8");
            this.btn_P1_Minus8.Name = "btn_P1_Minus8";
            this.btn_P1_Minus8.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus38
            // 
            resources.ApplyResources(this.btn_P1_Plus38, "btn_P1_Plus38");
            this.btn_P1_Plus38.Name = "btn_P1_Plus38";
            this.btn_P1_Plus38.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus25
            // 
            resources.ApplyResources(this.btn_P1_Minus25, "btn_P1_Minus25");
            this.btn_P1_Minus25.Name = "btn_P1_Minus25";
            this.btn_P1_Minus25.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus28
            // 
            resources.ApplyResources(this.btn_P1_Plus28, "btn_P1_Plus28");
            this.btn_P1_Plus28.Name = "btn_P1_Plus28";
            this.btn_P1_Plus28.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus49
            // 
            resources.ApplyResources(this.btn_P1_Plus49, "btn_P1_Plus49");
            this.btn_P1_Plus49.Name = "btn_P1_Plus49";
            this.btn_P1_Plus49.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus16
            // 
            resources.ApplyResources(this.btn_P1_Plus16, "btn_P1_Plus16");
            this.btn_P1_Plus16.Name = "btn_P1_Plus16";
            this.btn_P1_Plus16.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus45
            // 
            resources.ApplyResources(this.btn_P1_Plus45, "btn_P1_Plus45");
            this.btn_P1_Plus45.Name = "btn_P1_Plus45";
            this.btn_P1_Plus45.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus18
            // 
            resources.ApplyResources(this.btn_P1_Plus18, "btn_P1_Plus18");
            this.btn_P1_Plus18.Name = "btn_P1_Plus18";
            this.btn_P1_Plus18.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus35
            // 
            resources.ApplyResources(this.btn_P1_Plus35, "btn_P1_Plus35");
            this.btn_P1_Plus35.Name = "btn_P1_Plus35";
            this.btn_P1_Plus35.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus15
            // 
            resources.ApplyResources(this.btn_P1_Minus15, "btn_P1_Minus15");
            this.btn_P1_Minus15.Name = "btn_P1_Minus15";
            this.btn_P1_Minus15.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus37
            // 
            resources.ApplyResources(this.btn_P1_Minus37, "btn_P1_Minus37");
            this.btn_P1_Minus37.Name = "btn_P1_Minus37";
            this.btn_P1_Minus37.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus25
            // 
            resources.ApplyResources(this.btn_P1_Plus25, "btn_P1_Plus25");
            this.btn_P1_Plus25.Name = "btn_P1_Plus25";
            this.btn_P1_Plus25.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus27
            // 
            resources.ApplyResources(this.btn_P1_Minus27, "btn_P1_Minus27");
            this.btn_P1_Minus27.Name = "btn_P1_Minus27";
            this.btn_P1_Minus27.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus48
            // 
            resources.ApplyResources(this.btn_P1_Minus48, "btn_P1_Minus48");
            this.btn_P1_Minus48.Name = "btn_P1_Minus48";
            this.btn_P1_Minus48.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus8
            // 
            resources.ApplyResources(this.btn_P1_Plus8, "btn_P1_Plus8");
            this.btn_P1_Plus8.Name = "btn_P1_Plus8";
            this.btn_P1_Plus8.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus44
            // 
            resources.ApplyResources(this.btn_P1_Minus44, "btn_P1_Minus44");
            this.btn_P1_Minus44.Name = "btn_P1_Minus44";
            this.btn_P1_Minus44.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus17
            // 
            resources.ApplyResources(this.btn_P1_Minus17, "btn_P1_Minus17");
            this.btn_P1_Minus17.Name = "btn_P1_Minus17";
            this.btn_P1_Minus17.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus34
            // 
            resources.ApplyResources(this.btn_P1_Minus34, "btn_P1_Minus34");
            this.btn_P1_Minus34.Name = "btn_P1_Minus34";
            this.btn_P1_Minus34.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus15
            // 
            resources.ApplyResources(this.btn_P1_Plus15, "btn_P1_Plus15");
            this.btn_P1_Plus15.Name = "btn_P1_Plus15";
            this.btn_P1_Plus15.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus37
            // 
            resources.ApplyResources(this.btn_P1_Plus37, "btn_P1_Plus37");
            this.btn_P1_Plus37.Name = "btn_P1_Plus37";
            this.btn_P1_Plus37.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus24
            // 
            resources.ApplyResources(this.btn_P1_Minus24, "btn_P1_Minus24");
            this.btn_P1_Minus24.Name = "btn_P1_Minus24";
            this.btn_P1_Minus24.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus27
            // 
            resources.ApplyResources(this.btn_P1_Plus27, "btn_P1_Plus27");
            this.btn_P1_Plus27.Name = "btn_P1_Plus27";
            this.btn_P1_Plus27.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus48
            // 
            resources.ApplyResources(this.btn_P1_Plus48, "btn_P1_Plus48");
            this.btn_P1_Plus48.Name = "btn_P1_Plus48";
            this.btn_P1_Plus48.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus7
            // 
            resources.ApplyResources(this.btn_P1_Minus7, "btn_P1_Minus7");
            this.btn_P1_Minus7.Name = "btn_P1_Minus7";
            this.btn_P1_Minus7.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus44
            // 
            resources.ApplyResources(this.btn_P1_Plus44, "btn_P1_Plus44");
            this.btn_P1_Plus44.Name = "btn_P1_Plus44";
            this.btn_P1_Plus44.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus17
            // 
            resources.ApplyResources(this.btn_P1_Plus17, "btn_P1_Plus17");
            this.btn_P1_Plus17.Name = "btn_P1_Plus17";
            this.btn_P1_Plus17.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus34
            // 
            resources.ApplyResources(this.btn_P1_Plus34, "btn_P1_Plus34");
            this.btn_P1_Plus34.Name = "btn_P1_Plus34";
            this.btn_P1_Plus34.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus14
            // 
            resources.ApplyResources(this.btn_P1_Minus14, "btn_P1_Minus14");
            this.btn_P1_Minus14.Name = "btn_P1_Minus14";
            this.btn_P1_Minus14.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus47
            // 
            resources.ApplyResources(this.btn_P1_Minus47, "btn_P1_Minus47");
            this.btn_P1_Minus47.Name = "btn_P1_Minus47";
            this.btn_P1_Minus47.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus24
            // 
            resources.ApplyResources(this.btn_P1_Plus24, "btn_P1_Plus24");
            this.btn_P1_Plus24.Name = "btn_P1_Plus24";
            this.btn_P1_Plus24.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus43
            // 
            resources.ApplyResources(this.btn_P1_Minus43, "btn_P1_Minus43");
            this.btn_P1_Minus43.Name = "btn_P1_Minus43";
            this.btn_P1_Minus43.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus7
            // 
            resources.ApplyResources(this.btn_P1_Plus7, "btn_P1_Plus7");
            this.btn_P1_Plus7.Name = "btn_P1_Plus7";
            this.btn_P1_Plus7.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus33
            // 
            resources.ApplyResources(this.btn_P1_Minus33, "btn_P1_Minus33");
            this.btn_P1_Minus33.Name = "btn_P1_Minus33";
            this.btn_P1_Minus33.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus14
            // 
            resources.ApplyResources(this.btn_P1_Plus14, "btn_P1_Plus14");
            this.btn_P1_Plus14.Name = "btn_P1_Plus14";
            this.btn_P1_Plus14.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus47
            // 
            resources.ApplyResources(this.btn_P1_Plus47, "btn_P1_Plus47");
            this.btn_P1_Plus47.Name = "btn_P1_Plus47";
            this.btn_P1_Plus47.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus23
            // 
            resources.ApplyResources(this.btn_P1_Minus23, "btn_P1_Minus23");
            this.btn_P1_Minus23.Name = "btn_P1_Minus23";
            this.btn_P1_Minus23.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus43
            // 
            resources.ApplyResources(this.btn_P1_Plus43, "btn_P1_Plus43");
            this.btn_P1_Plus43.Name = "btn_P1_Plus43";
            this.btn_P1_Plus43.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus6
            // 
            resources.ApplyResources(this.btn_P1_Minus6, "btn_P1_Minus6");
            this.btn_P1_Minus6.Name = "btn_P1_Minus6";
            this.btn_P1_Minus6.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus33
            // 
            resources.ApplyResources(this.btn_P1_Plus33, "btn_P1_Plus33");
            this.btn_P1_Plus33.Name = "btn_P1_Plus33";
            this.btn_P1_Plus33.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus13
            // 
            resources.ApplyResources(this.btn_P1_Minus13, "btn_P1_Minus13");
            this.btn_P1_Minus13.Name = "btn_P1_Minus13";
            this.btn_P1_Minus13.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus23
            // 
            resources.ApplyResources(this.btn_P1_Plus23, "btn_P1_Plus23");
            this.btn_P1_Plus23.Name = "btn_P1_Plus23";
            this.btn_P1_Plus23.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus42
            // 
            resources.ApplyResources(this.btn_P1_Minus42, "btn_P1_Minus42");
            this.btn_P1_Minus42.Name = "btn_P1_Minus42";
            this.btn_P1_Minus42.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus6
            // 
            resources.ApplyResources(this.btn_P1_Plus6, "btn_P1_Plus6");
            this.btn_P1_Plus6.Name = "btn_P1_Plus6";
            this.btn_P1_Plus6.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus32
            // 
            resources.ApplyResources(this.btn_P1_Minus32, "btn_P1_Minus32");
            this.btn_P1_Minus32.Name = "btn_P1_Minus32";
            this.btn_P1_Minus32.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus13
            // 
            resources.ApplyResources(this.btn_P1_Plus13, "btn_P1_Plus13");
            this.btn_P1_Plus13.Name = "btn_P1_Plus13";
            this.btn_P1_Plus13.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus22
            // 
            resources.ApplyResources(this.btn_P1_Minus22, "btn_P1_Minus22");
            this.btn_P1_Minus22.Name = "btn_P1_Minus22";
            this.btn_P1_Minus22.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus42
            // 
            resources.ApplyResources(this.btn_P1_Plus42, "btn_P1_Plus42");
            this.btn_P1_Plus42.Name = "btn_P1_Plus42";
            this.btn_P1_Plus42.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus5
            // 
            resources.ApplyResources(this.btn_P1_Minus5, "btn_P1_Minus5");
            this.btn_P1_Minus5.Name = "btn_P1_Minus5";
            this.btn_P1_Minus5.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus32
            // 
            resources.ApplyResources(this.btn_P1_Plus32, "btn_P1_Plus32");
            this.btn_P1_Plus32.Name = "btn_P1_Plus32";
            this.btn_P1_Plus32.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus12
            // 
            resources.ApplyResources(this.btn_P1_Minus12, "btn_P1_Minus12");
            this.btn_P1_Minus12.Name = "btn_P1_Minus12";
            this.btn_P1_Minus12.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus22
            // 
            resources.ApplyResources(this.btn_P1_Plus22, "btn_P1_Plus22");
            this.btn_P1_Plus22.Name = "btn_P1_Plus22";
            this.btn_P1_Plus22.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus41
            // 
            resources.ApplyResources(this.btn_P1_Minus41, "btn_P1_Minus41");
            this.btn_P1_Minus41.Name = "btn_P1_Minus41";
            this.btn_P1_Minus41.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus5
            // 
            resources.ApplyResources(this.btn_P1_Plus5, "btn_P1_Plus5");
            this.btn_P1_Plus5.Name = "btn_P1_Plus5";
            this.btn_P1_Plus5.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus31
            // 
            resources.ApplyResources(this.btn_P1_Minus31, "btn_P1_Minus31");
            this.btn_P1_Minus31.Name = "btn_P1_Minus31";
            this.btn_P1_Minus31.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus12
            // 
            resources.ApplyResources(this.btn_P1_Plus12, "btn_P1_Plus12");
            this.btn_P1_Plus12.Name = "btn_P1_Plus12";
            this.btn_P1_Plus12.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus21
            // 
            resources.ApplyResources(this.btn_P1_Minus21, "btn_P1_Minus21");
            this.btn_P1_Minus21.Name = "btn_P1_Minus21";
            this.btn_P1_Minus21.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus41
            // 
            resources.ApplyResources(this.btn_P1_Plus41, "btn_P1_Plus41");
            this.btn_P1_Plus41.Name = "btn_P1_Plus41";
            this.btn_P1_Plus41.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus4
            // 
            resources.ApplyResources(this.btn_P1_Minus4, "btn_P1_Minus4");
            this.btn_P1_Minus4.Name = "btn_P1_Minus4";
            this.btn_P1_Minus4.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus31
            // 
            resources.ApplyResources(this.btn_P1_Plus31, "btn_P1_Plus31");
            this.btn_P1_Plus31.Name = "btn_P1_Plus31";
            this.btn_P1_Plus31.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus11
            // 
            resources.ApplyResources(this.btn_P1_Minus11, "btn_P1_Minus11");
            this.btn_P1_Minus11.Name = "btn_P1_Minus11";
            this.btn_P1_Minus11.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus21
            // 
            resources.ApplyResources(this.btn_P1_Plus21, "btn_P1_Plus21");
            this.btn_P1_Plus21.Name = "btn_P1_Plus21";
            this.btn_P1_Plus21.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus40
            // 
            resources.ApplyResources(this.btn_P1_Minus40, "btn_P1_Minus40");
            this.btn_P1_Minus40.Name = "btn_P1_Minus40";
            this.btn_P1_Minus40.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus4
            // 
            this.btn_P1_Plus4.BackgroundImage = global::R71Mate.Properties.Resources.plus;
            resources.ApplyResources(this.btn_P1_Plus4, "btn_P1_Plus4");
            this.btn_P1_Plus4.Name = "btn_P1_Plus4";
            this.btn_P1_Plus4.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus30
            // 
            resources.ApplyResources(this.btn_P1_Minus30, "btn_P1_Minus30");
            this.btn_P1_Minus30.Name = "btn_P1_Minus30";
            this.btn_P1_Minus30.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus11
            // 
            resources.ApplyResources(this.btn_P1_Plus11, "btn_P1_Plus11");
            this.btn_P1_Plus11.Name = "btn_P1_Plus11";
            this.btn_P1_Plus11.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus20
            // 
            resources.ApplyResources(this.btn_P1_Minus20, "btn_P1_Minus20");
            this.btn_P1_Minus20.Name = "btn_P1_Minus20";
            this.btn_P1_Minus20.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus40
            // 
            resources.ApplyResources(this.btn_P1_Plus40, "btn_P1_Plus40");
            this.btn_P1_Plus40.Name = "btn_P1_Plus40";
            this.btn_P1_Plus40.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus3
            // 
            resources.ApplyResources(this.btn_P1_Minus3, "btn_P1_Minus3");
            this.btn_P1_Minus3.Name = "btn_P1_Minus3";
            this.btn_P1_Minus3.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus30
            // 
            resources.ApplyResources(this.btn_P1_Plus30, "btn_P1_Plus30");
            this.btn_P1_Plus30.Name = "btn_P1_Plus30";
            this.btn_P1_Plus30.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus10
            // 
            resources.ApplyResources(this.btn_P1_Minus10, "btn_P1_Minus10");
            this.btn_P1_Minus10.Name = "btn_P1_Minus10";
            this.btn_P1_Minus10.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus20
            // 
            resources.ApplyResources(this.btn_P1_Plus20, "btn_P1_Plus20");
            this.btn_P1_Plus20.Name = "btn_P1_Plus20";
            this.btn_P1_Plus20.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus39
            // 
            resources.ApplyResources(this.btn_P1_Minus39, "btn_P1_Minus39");
            this.btn_P1_Minus39.Name = "btn_P1_Minus39";
            this.btn_P1_Minus39.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus3
            // 
            resources.ApplyResources(this.btn_P1_Plus3, "btn_P1_Plus3");
            this.btn_P1_Plus3.Name = "btn_P1_Plus3";
            this.btn_P1_Plus3.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus29
            // 
            resources.ApplyResources(this.btn_P1_Minus29, "btn_P1_Minus29");
            this.btn_P1_Minus29.Name = "btn_P1_Minus29";
            this.btn_P1_Minus29.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus10
            // 
            resources.ApplyResources(this.btn_P1_Plus10, "btn_P1_Plus10");
            this.btn_P1_Plus10.Name = "btn_P1_Plus10";
            this.btn_P1_Plus10.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus19
            // 
            resources.ApplyResources(this.btn_P1_Minus19, "btn_P1_Minus19");
            this.btn_P1_Minus19.Name = "btn_P1_Minus19";
            this.btn_P1_Minus19.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus39
            // 
            resources.ApplyResources(this.btn_P1_Plus39, "btn_P1_Plus39");
            this.btn_P1_Plus39.Name = "btn_P1_Plus39";
            this.btn_P1_Plus39.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus2
            // 
            resources.ApplyResources(this.btn_P1_Minus2, "btn_P1_Minus2");
            this.btn_P1_Minus2.Name = "btn_P1_Minus2";
            this.btn_P1_Minus2.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus29
            // 
            resources.ApplyResources(this.btn_P1_Plus29, "btn_P1_Plus29");
            this.btn_P1_Plus29.Name = "btn_P1_Plus29";
            this.btn_P1_Plus29.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus9
            // 
            resources.ApplyResources(this.btn_P1_Minus9, "btn_P1_Minus9");
            this.btn_P1_Minus9.Name = "btn_P1_Minus9";
            this.btn_P1_Minus9.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus19
            // 
            resources.ApplyResources(this.btn_P1_Plus19, "btn_P1_Plus19");
            this.btn_P1_Plus19.Name = "btn_P1_Plus19";
            this.btn_P1_Plus19.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus2
            // 
            resources.ApplyResources(this.btn_P1_Plus2, "btn_P1_Plus2");
            this.btn_P1_Plus2.Name = "btn_P1_Plus2";
            this.btn_P1_Plus2.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus9
            // 
            resources.ApplyResources(this.btn_P1_Plus9, "btn_P1_Plus9");
            this.btn_P1_Plus9.Name = "btn_P1_Plus9";
            this.btn_P1_Plus9.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Minus1
            // 
            this.btn_P1_Minus1.BackgroundImage = global::R71Mate.Properties.Resources.minus;
            resources.ApplyResources(this.btn_P1_Minus1, "btn_P1_Minus1");
            this.btn_P1_Minus1.Name = "btn_P1_Minus1";
            this.btn_P1_Minus1.UseVisualStyleBackColor = true;
            // 
            // btn_P1_Plus1
            // 
            this.btn_P1_Plus1.BackgroundImage = global::R71Mate.Properties.Resources.plus;
            resources.ApplyResources(this.btn_P1_Plus1, "btn_P1_Plus1");
            this.btn_P1_Plus1.Name = "btn_P1_Plus1";
            this.btn_P1_Plus1.UseVisualStyleBackColor = true;
            // 
            // txt_P1_Field50
            // 
            resources.ApplyResources(this.txt_P1_Field50, "txt_P1_Field50");
            this.txt_P1_Field50.Name = "txt_P1_Field50";
            // 
            // lbl_P1_Field26
            // 
            resources.ApplyResources(this.lbl_P1_Field26, "lbl_P1_Field26");
            this.lbl_P1_Field26.Name = "lbl_P1_Field26";
            // 
            // ddl_P1_Field26
            // 
            this.ddl_P1_Field26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field26.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field26, "ddl_P1_Field26");
            this.ddl_P1_Field26.Name = "ddl_P1_Field26";
            // 
            // txt_P1_Field47
            // 
            resources.ApplyResources(this.txt_P1_Field47, "txt_P1_Field47");
            this.txt_P1_Field47.Name = "txt_P1_Field47";
            // 
            // ddl_P1_Field27
            // 
            this.ddl_P1_Field27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field27.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field27, "ddl_P1_Field27");
            this.ddl_P1_Field27.Name = "ddl_P1_Field27";
            // 
            // txt_P1_Field49
            // 
            resources.ApplyResources(this.txt_P1_Field49, "txt_P1_Field49");
            this.txt_P1_Field49.Name = "txt_P1_Field49";
            // 
            // ddl_P1_Field28
            // 
            this.ddl_P1_Field28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field28.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field28, "ddl_P1_Field28");
            this.ddl_P1_Field28.Name = "ddl_P1_Field28";
            // 
            // txt_P1_Field46
            // 
            resources.ApplyResources(this.txt_P1_Field46, "txt_P1_Field46");
            this.txt_P1_Field46.Name = "txt_P1_Field46";
            // 
            // ddl_P1_Field29
            // 
            this.ddl_P1_Field29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field29.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field29, "ddl_P1_Field29");
            this.ddl_P1_Field29.Name = "ddl_P1_Field29";
            // 
            // txt_P1_Field48
            // 
            resources.ApplyResources(this.txt_P1_Field48, "txt_P1_Field48");
            this.txt_P1_Field48.Name = "txt_P1_Field48";
            // 
            // ddl_P1_Field30
            // 
            this.ddl_P1_Field30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field30.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field30, "ddl_P1_Field30");
            this.ddl_P1_Field30.Name = "ddl_P1_Field30";
            // 
            // txt_P1_Field45
            // 
            resources.ApplyResources(this.txt_P1_Field45, "txt_P1_Field45");
            this.txt_P1_Field45.Name = "txt_P1_Field45";
            // 
            // ddl_P1_Field31
            // 
            this.ddl_P1_Field31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field31.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field31, "ddl_P1_Field31");
            this.ddl_P1_Field31.Name = "ddl_P1_Field31";
            // 
            // txt_P1_Field44
            // 
            resources.ApplyResources(this.txt_P1_Field44, "txt_P1_Field44");
            this.txt_P1_Field44.Name = "txt_P1_Field44";
            // 
            // ddl_P1_Field32
            // 
            this.ddl_P1_Field32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field32.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field32, "ddl_P1_Field32");
            this.ddl_P1_Field32.Name = "ddl_P1_Field32";
            // 
            // txt_P1_Field43
            // 
            resources.ApplyResources(this.txt_P1_Field43, "txt_P1_Field43");
            this.txt_P1_Field43.Name = "txt_P1_Field43";
            // 
            // ddl_P1_Field33
            // 
            this.ddl_P1_Field33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field33.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field33, "ddl_P1_Field33");
            this.ddl_P1_Field33.Name = "ddl_P1_Field33";
            // 
            // txt_P1_Field25
            // 
            resources.ApplyResources(this.txt_P1_Field25, "txt_P1_Field25");
            this.txt_P1_Field25.Name = "txt_P1_Field25";
            // 
            // ddl_P1_Field34
            // 
            this.ddl_P1_Field34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field34.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field34, "ddl_P1_Field34");
            this.ddl_P1_Field34.Name = "ddl_P1_Field34";
            // 
            // txt_P1_Field22
            // 
            resources.ApplyResources(this.txt_P1_Field22, "txt_P1_Field22");
            this.txt_P1_Field22.Name = "txt_P1_Field22";
            // 
            // ddl_P1_Field35
            // 
            this.ddl_P1_Field35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field35.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field35, "ddl_P1_Field35");
            this.ddl_P1_Field35.Name = "ddl_P1_Field35";
            // 
            // txt_P1_Field24
            // 
            resources.ApplyResources(this.txt_P1_Field24, "txt_P1_Field24");
            this.txt_P1_Field24.Name = "txt_P1_Field24";
            // 
            // ddl_P1_Field36
            // 
            this.ddl_P1_Field36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field36.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field36, "ddl_P1_Field36");
            this.ddl_P1_Field36.Name = "ddl_P1_Field36";
            // 
            // txt_P1_Field21
            // 
            resources.ApplyResources(this.txt_P1_Field21, "txt_P1_Field21");
            this.txt_P1_Field21.Name = "txt_P1_Field21";
            // 
            // ddl_P1_Field37
            // 
            this.ddl_P1_Field37.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field37.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field37, "ddl_P1_Field37");
            this.ddl_P1_Field37.Name = "ddl_P1_Field37";
        }
    }
}
