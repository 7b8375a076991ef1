using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

// ----- join to MainFrame.cs partial class
namespace R71Mate {
    public partial class MainFrame : Form {

        private void InitializeComponentPart5()
        {
    
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R71Mate.MainFrame));
            DataGridViewCellStyle dgv_M_Menu_dgvCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_M_Menu_dgvTxtCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_M_Menu_dgvRowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L2_Library_dgvCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L2_Library_dgvTxtCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L2_Library_dgvRowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L3_Library_dgvCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L3_Library_dgvTxtCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L3_Library_dgvRowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L4_Library_dgvCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgv_L4_Library_dgvTxtCellStyle = new DataGridViewCellStyle();

            
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Filling_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Filling_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Filling);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Formulation_ExtOut4);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Formulation_ExtOut3);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Formulation_ExtOut2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Formulation_ExtOut1);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Formulation_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_Formulation_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Formulation);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_CheckWeigh_ExtOut4);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_CheckWeigh_ExtOut3);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_CheckWeigh_ExtOut2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_CheckWeigh_ExtOut1);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_CheckWeigh_ExtIn2);
            this.pan_M_Mode.Controls.Add(this.ddl_M_Mode_CheckWeigh_ExtIn1);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_CheckWeigh);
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
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Sieve);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Differential);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Density);
            this.pan_M_Mode.Controls.Add(this.chk_M_Mode_Percent);
            this.pan_M_Mode.Controls.Add(this.btn_M_Mode_Reset);
            resources.ApplyResources(this.pan_M_Mode, "pan_M_Mode");
            this.pan_M_Mode.Name = "pan_M_Mode";
            
            this.ddl_M_Mode_Weighing_ExtOut4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut4, "ddl_M_Mode_Weighing_ExtOut4");
            this.ddl_M_Mode_Weighing_ExtOut4.Name = "ddl_M_Mode_Weighing_ExtOut4";
            
            this.ddl_M_Mode_Weighing_ExtOut3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut3, "ddl_M_Mode_Weighing_ExtOut3");
            this.ddl_M_Mode_Weighing_ExtOut3.Name = "ddl_M_Mode_Weighing_ExtOut3";
            
            this.ddl_M_Mode_Weighing_ExtOut2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut2, "ddl_M_Mode_Weighing_ExtOut2");
            this.ddl_M_Mode_Weighing_ExtOut2.Name = "ddl_M_Mode_Weighing_ExtOut2";
            
            this.ddl_M_Mode_Weighing_ExtOut1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtOut1, "ddl_M_Mode_Weighing_ExtOut1");
            this.ddl_M_Mode_Weighing_ExtOut1.Name = "ddl_M_Mode_Weighing_ExtOut1";
            
            this.ddl_M_Mode_Weighing_ExtIn2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtIn2, "ddl_M_Mode_Weighing_ExtIn2");
            this.ddl_M_Mode_Weighing_ExtIn2.Name = "ddl_M_Mode_Weighing_ExtIn2";
            
            this.ddl_M_Mode_Weighing_ExtIn1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Weighing_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Weighing_ExtIn1, "ddl_M_Mode_Weighing_ExtIn1");
            this.ddl_M_Mode_Weighing_ExtIn1.Name = "ddl_M_Mode_Weighing_ExtIn1";

            resources.ApplyResources(this.chk_M_Mode_Weighing, "chk_M_Mode_Weighing");
            this.chk_M_Mode_Weighing.Name = "chk_M_Mode_Weighing";
            this.chk_M_Mode_Weighing.UseVisualStyleBackColor = true;


            this.ddl_M_Mode_Dynamic_ExtOut4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut4, "ddl_M_Mode_Dynamic_ExtOut4");
            this.ddl_M_Mode_Dynamic_ExtOut4.Name = "ddl_M_Mode_Dynamic_ExtOut4";
            
            this.ddl_M_Mode_Dynamic_ExtOut3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut3, "ddl_M_Mode_Dynamic_ExtOut3");
            this.ddl_M_Mode_Dynamic_ExtOut3.Name = "ddl_M_Mode_Dynamic_ExtOut3";
            
            this.ddl_M_Mode_Dynamic_ExtOut2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut2, "ddl_M_Mode_Dynamic_ExtOut2");
            this.ddl_M_Mode_Dynamic_ExtOut2.Name = "ddl_M_Mode_Dynamic_ExtOut2";
            
            this.ddl_M_Mode_Dynamic_ExtOut1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtOut1, "ddl_M_Mode_Dynamic_ExtOut1");
            this.ddl_M_Mode_Dynamic_ExtOut1.Name = "ddl_M_Mode_Dynamic_ExtOut1";
            
            this.ddl_M_Mode_Dynamic_ExtIn2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtIn2, "ddl_M_Mode_Dynamic_ExtIn2");
            this.ddl_M_Mode_Dynamic_ExtIn2.Name = "ddl_M_Mode_Dynamic_ExtIn2";
            
            this.ddl_M_Mode_Dynamic_ExtIn1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Dynamic_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Dynamic_ExtIn1, "ddl_M_Mode_Dynamic_ExtIn1");
            this.ddl_M_Mode_Dynamic_ExtIn1.Name = "ddl_M_Mode_Dynamic_ExtIn1";

            resources.ApplyResources(this.chk_M_Mode_Dynamic, "chk_M_Mode_Dynamic");
            this.chk_M_Mode_Dynamic.Name = "chk_M_Mode_Dynamic";
            this.chk_M_Mode_Dynamic.UseVisualStyleBackColor = true;


            this.ddl_M_Mode_Filling_ExtOut4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Filling_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Filling_ExtOut4, "ddl_M_Mode_Filling_ExtOut4");
            this.ddl_M_Mode_Filling_ExtOut4.Name = "ddl_M_Mode_Filling_ExtOut4";
            
            this.ddl_M_Mode_Filling_ExtOut3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Filling_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Filling_ExtOut3, "ddl_M_Mode_Filling_ExtOut3");
            this.ddl_M_Mode_Filling_ExtOut3.Name = "ddl_M_Mode_Filling_ExtOut3";
            
            this.ddl_M_Mode_Filling_ExtOut2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Filling_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Filling_ExtOut2, "ddl_M_Mode_Filling_ExtOut2");
            this.ddl_M_Mode_Filling_ExtOut2.Name = "ddl_M_Mode_Filling_ExtOut2";
            
            this.ddl_M_Mode_Filling_ExtOut1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Filling_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Filling_ExtOut1, "ddl_M_Mode_Filling_ExtOut1");
            this.ddl_M_Mode_Filling_ExtOut1.Name = "ddl_M_Mode_Filling_ExtOut1";
            
            this.ddl_M_Mode_Filling_ExtIn2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Filling_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Filling_ExtIn2, "ddl_M_Mode_Filling_ExtIn2");
            this.ddl_M_Mode_Filling_ExtIn2.Name = "ddl_M_Mode_Filling_ExtIn2";
            
            this.ddl_M_Mode_Filling_ExtIn1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Filling_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Filling_ExtIn1, "ddl_M_Mode_Filling_ExtIn1");
            this.ddl_M_Mode_Filling_ExtIn1.Name = "ddl_M_Mode_Filling_ExtIn1";

            resources.ApplyResources(this.chk_M_Mode_Filling, "chk_M_Mode_Filling");
            this.chk_M_Mode_Filling.Name = "chk_M_Mode_Filling";
            this.chk_M_Mode_Filling.UseVisualStyleBackColor = true;


            this.ddl_M_Mode_Formulation_ExtOut4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Formulation_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Formulation_ExtOut4, "ddl_M_Mode_Formulation_ExtOut4");
            this.ddl_M_Mode_Formulation_ExtOut4.Name = "ddl_M_Mode_Formulation_ExtOut4";
            
            this.ddl_M_Mode_Formulation_ExtOut3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Formulation_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Formulation_ExtOut3, "ddl_M_Mode_Formulation_ExtOut3");
            this.ddl_M_Mode_Formulation_ExtOut3.Name = "ddl_M_Mode_Formulation_ExtOut3";
            
            this.ddl_M_Mode_Formulation_ExtOut2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Formulation_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Formulation_ExtOut2, "ddl_M_Mode_Formulation_ExtOut2");
            this.ddl_M_Mode_Formulation_ExtOut2.Name = "ddl_M_Mode_Formulation_ExtOut2";
            
            this.ddl_M_Mode_Formulation_ExtOut1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Formulation_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Formulation_ExtOut1, "ddl_M_Mode_Formulation_ExtOut1");
            this.ddl_M_Mode_Formulation_ExtOut1.Name = "ddl_M_Mode_Formulation_ExtOut1";
            
            this.ddl_M_Mode_Formulation_ExtIn2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Formulation_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Formulation_ExtIn2, "ddl_M_Mode_Formulation_ExtIn2");
            this.ddl_M_Mode_Formulation_ExtIn2.Name = "ddl_M_Mode_Formulation_ExtIn2";
            
            this.ddl_M_Mode_Formulation_ExtIn1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Formulation_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Formulation_ExtIn1, "ddl_M_Mode_Formulation_ExtIn1");
            this.ddl_M_Mode_Formulation_ExtIn1.Name = "ddl_M_Mode_Formulation_ExtIn1";

            resources.ApplyResources(this.chk_M_Mode_Formulation, "chk_M_Mode_Formulation");
            this.chk_M_Mode_Formulation.Name = "chk_M_Mode_Formulation";
            this.chk_M_Mode_Formulation.UseVisualStyleBackColor = true;


            this.ddl_M_Mode_CheckWeigh_ExtOut4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_CheckWeigh_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_CheckWeigh_ExtOut4, "ddl_M_Mode_CheckWeigh_ExtOut4");
            this.ddl_M_Mode_CheckWeigh_ExtOut4.Name = "ddl_M_Mode_CheckWeigh_ExtOut4";
            
            this.ddl_M_Mode_CheckWeigh_ExtOut3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_CheckWeigh_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_CheckWeigh_ExtOut3, "ddl_M_Mode_CheckWeigh_ExtOut3");
            this.ddl_M_Mode_CheckWeigh_ExtOut3.Name = "ddl_M_Mode_CheckWeigh_ExtOut3";
            
            this.ddl_M_Mode_CheckWeigh_ExtOut2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_CheckWeigh_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_CheckWeigh_ExtOut2, "ddl_M_Mode_CheckWeigh_ExtOut2");
            this.ddl_M_Mode_CheckWeigh_ExtOut2.Name = "ddl_M_Mode_CheckWeigh_ExtOut2";
            
            this.ddl_M_Mode_CheckWeigh_ExtOut1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_CheckWeigh_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_CheckWeigh_ExtOut1, "ddl_M_Mode_CheckWeigh_ExtOut1");
            this.ddl_M_Mode_CheckWeigh_ExtOut1.Name = "ddl_M_Mode_CheckWeigh_ExtOut1";
            
            this.ddl_M_Mode_CheckWeigh_ExtIn2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_CheckWeigh_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_CheckWeigh_ExtIn2, "ddl_M_Mode_CheckWeigh_ExtIn2");
            this.ddl_M_Mode_CheckWeigh_ExtIn2.Name = "ddl_M_Mode_CheckWeigh_ExtIn2";
            
            this.ddl_M_Mode_CheckWeigh_ExtIn1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_CheckWeigh_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_CheckWeigh_ExtIn1, "ddl_M_Mode_CheckWeigh_ExtIn1");
            this.ddl_M_Mode_CheckWeigh_ExtIn1.Name = "ddl_M_Mode_CheckWeigh_ExtIn1";

            resources.ApplyResources(this.chk_M_Mode_CheckWeigh, "chk_M_Mode_CheckWeigh");
            this.chk_M_Mode_CheckWeigh.Name = "chk_M_Mode_CheckWeigh";
            this.chk_M_Mode_CheckWeigh.UseVisualStyleBackColor = true;


            resources.ApplyResources(this.lbl_M_Mode_ExtOut4, "lbl_M_Mode_ExtOut4");
            this.lbl_M_Mode_ExtOut4.Name = "lbl_M_Mode_ExtOut4";

            resources.ApplyResources(this.lbl_M_Mode_ExtOut3, "lbl_M_Mode_ExtOut3");
            this.lbl_M_Mode_ExtOut3.Name = "lbl_M_Mode_ExtOut3";

            resources.ApplyResources(this.lbl_M_Mode_ExtOut2, "lbl_M_Mode_ExtOut2");
            this.lbl_M_Mode_ExtOut2.Name = "lbl_M_Mode_ExtOut2";

            resources.ApplyResources(this.lbl_M_Mode_ExtOut1, "lbl_M_Mode_ExtOut1");
            this.lbl_M_Mode_ExtOut1.Name = "lbl_M_Mode_ExtOut1";

            resources.ApplyResources(this.lbl_M_Mode_ExtIn2, "lbl_M_Mode_ExtIn2");
            this.lbl_M_Mode_ExtIn2.Name = "lbl_M_Mode_ExtIn2";

            resources.ApplyResources(this.lbl_M_Mode_ExtIn1, "lbl_M_Mode_ExtIn1");
            this.lbl_M_Mode_ExtIn1.Name = "lbl_M_Mode_ExtIn1";


            this.ddl_M_Mode_Counting_ExtOut4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut4, "ddl_M_Mode_Counting_ExtOut4");
            this.ddl_M_Mode_Counting_ExtOut4.Name = "ddl_M_Mode_Counting_ExtOut4";
            
            this.ddl_M_Mode_Counting_ExtOut3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut3, "ddl_M_Mode_Counting_ExtOut3");
            this.ddl_M_Mode_Counting_ExtOut3.Name = "ddl_M_Mode_Counting_ExtOut3";
            
            this.ddl_M_Mode_Counting_ExtOut2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut2, "ddl_M_Mode_Counting_ExtOut2");
            this.ddl_M_Mode_Counting_ExtOut2.Name = "ddl_M_Mode_Counting_ExtOut2";
            
            this.ddl_M_Mode_Counting_ExtOut1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtOut1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtOut1, "ddl_M_Mode_Counting_ExtOut1");
            this.ddl_M_Mode_Counting_ExtOut1.Name = "ddl_M_Mode_Counting_ExtOut1";
            
            this.ddl_M_Mode_Counting_ExtIn2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtIn2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtIn2, "ddl_M_Mode_Counting_ExtIn2");
            this.ddl_M_Mode_Counting_ExtIn2.Name = "ddl_M_Mode_Counting_ExtIn2";
            
            this.ddl_M_Mode_Counting_ExtIn1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Mode_Counting_ExtIn1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Mode_Counting_ExtIn1, "ddl_M_Mode_Counting_ExtIn1");
            this.ddl_M_Mode_Counting_ExtIn1.Name = "ddl_M_Mode_Counting_ExtIn1";

            resources.ApplyResources(this.chk_M_Mode_Counting, "chk_M_Mode_Counting");
            this.chk_M_Mode_Counting.Name = "chk_M_Mode_Counting";
            this.chk_M_Mode_Counting.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.chk_M_Mode_Sieve, "chk_M_Mode_Sieve");
            this.chk_M_Mode_Sieve.Name = "chk_M_Mode_Sieve";
            this.chk_M_Mode_Sieve.UseVisualStyleBackColor = true;


            resources.ApplyResources(this.chk_M_Mode_Differential, "chk_M_Mode_Differential");
            this.chk_M_Mode_Differential.Name = "chk_M_Mode_Differential";
            this.chk_M_Mode_Differential.UseVisualStyleBackColor = true;


            resources.ApplyResources(this.chk_M_Mode_Density, "chk_M_Mode_Density");
            this.chk_M_Mode_Density.Name = "chk_M_Mode_Density";
            this.chk_M_Mode_Density.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.chk_M_Mode_Percent, "chk_M_Mode_Percent");
            this.chk_M_Mode_Percent.Name = "chk_M_Mode_Percent";
            this.chk_M_Mode_Percent.UseVisualStyleBackColor = true;


            resources.ApplyResources(this.btn_M_Mode_Reset, "btn_M_Mode_Reset");
            this.btn_M_Mode_Reset.Name = "btn_M_Mode_Reset";
            this.btn_M_Mode_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Mode_Reset.Click += new EventHandler(this.btn_M_Mode_Reset_Click);


            this.pan_M_Unit.Controls.Add(this.grp_M_Unit_CustomUnit);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_CustomUnit);
            this.pan_M_Unit.Controls.Add(this.btn_M_Unit_Reset);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_PoundOunce);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Ounce);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Pound);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Gram);
            this.pan_M_Unit.Controls.Add(this.chk_M_Unit_Kilogram);
            resources.ApplyResources(this.pan_M_Unit, "pan_M_Unit");
            this.pan_M_Unit.Name = "pan_M_Unit";
    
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
            
            resources.ApplyResources(this.txt_M_Unit_Factor, "txt_M_Unit_Factor");
            this.txt_M_Unit_Factor.Name = "txt_M_Unit_Factor";
            
            resources.ApplyResources(this.lbl_M_Unit_Factor, "lbl_M_Unit_Factor");
            this.lbl_M_Unit_Factor.Name = "lbl_M_Unit_Factor";
            
            resources.ApplyResources(this.txt_M_Unit_UnitName, "txt_M_Unit_UnitName");
            this.txt_M_Unit_UnitName.Name = "txt_M_Unit_UnitName";
            
            resources.ApplyResources(this.lbl_M_Unit_UnitName, "lbl_M_Unit_UnitName");
            this.lbl_M_Unit_UnitName.Name = "lbl_M_Unit_UnitName";
            
            this.ddl_M_Unit_LSD.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Unit_LSD.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Unit_LSD, "ddl_M_Unit_LSD");
            this.ddl_M_Unit_LSD.Name = "ddl_M_Unit_LSD";
            
            resources.ApplyResources(this.lbl_M_Unit_LSD, "lbl_M_Unit_LSD");
            this.lbl_M_Unit_LSD.Name = "lbl_M_Unit_LSD";
            
            this.ddl_M_Unit_Exponent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Unit_Exponent.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Unit_Exponent, "ddl_M_Unit_Exponent");
            this.ddl_M_Unit_Exponent.Name = "ddl_M_Unit_Exponent";
            
            resources.ApplyResources(this.lbl_M_Unit_Exponent, "lbl_M_Unit_Exponent");
            this.lbl_M_Unit_Exponent.Name = "lbl_M_Unit_Exponent";
    
            resources.ApplyResources(this.chk_M_Unit_CustomUnit, "chk_M_Unit_CustomUnit");
            this.chk_M_Unit_CustomUnit.Name = "chk_M_Unit_CustomUnit";
            this.chk_M_Unit_CustomUnit.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.btn_M_Unit_Reset, "btn_M_Unit_Reset");
            this.btn_M_Unit_Reset.Name = "btn_M_Unit_Reset";
            this.btn_M_Unit_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Unit_Reset.Click += new EventHandler(this.btn_M_Unit_Reset_Click);

            resources.ApplyResources(this.chk_M_Unit_PoundOunce, "chk_M_Unit_PoundOunce");
            this.chk_M_Unit_PoundOunce.Name = "chk_M_Unit_PoundOunce";
            this.chk_M_Unit_PoundOunce.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.chk_M_Unit_Ounce, "chk_M_Unit_Ounce");
            this.chk_M_Unit_Ounce.Name = "chk_M_Unit_Ounce";
            this.chk_M_Unit_Ounce.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.chk_M_Unit_Pound, "chk_M_Unit_Pound");
            this.chk_M_Unit_Pound.Name = "chk_M_Unit_Pound";
            this.chk_M_Unit_Pound.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.chk_M_Unit_Gram, "chk_M_Unit_Gram");
            this.chk_M_Unit_Gram.Name = "chk_M_Unit_Gram";
            this.chk_M_Unit_Gram.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.chk_M_Unit_Kilogram, "chk_M_Unit_Kilogram");
            this.chk_M_Unit_Kilogram.Name = "chk_M_Unit_Kilogram";
            this.chk_M_Unit_Kilogram.UseVisualStyleBackColor = true;


            this.pan_M_GMP.Controls.Add(this.dtp_M_GMP_Time);
            this.pan_M_GMP.Controls.Add(this.dtp_M_GMP_Date);
            this.pan_M_GMP.Controls.Add(this.txt_M_GMP_ScaleID);
            this.pan_M_GMP.Controls.Add(this.lbl_M_GMP_ScaleID);
            this.pan_M_GMP.Controls.Add(this.txt_M_GMP_ProjectID);
            this.pan_M_GMP.Controls.Add(this.lbl_M_GMP_ProjectID);
            this.pan_M_GMP.Controls.Add(this.lbl_M_GMP_Time);
            this.pan_M_GMP.Controls.Add(this.ddl_M_GMP_TimeFormat);
            this.pan_M_GMP.Controls.Add(this.lbl_M_GMP_TimeFormat);
            this.pan_M_GMP.Controls.Add(this.lbl_M_GMP_Date);
            this.pan_M_GMP.Controls.Add(this.ddl_M_GMP_DateFormat);
            this.pan_M_GMP.Controls.Add(this.lbl_M_GMP_DateFormat);
            this.pan_M_GMP.Controls.Add(this.btn_M_GMP_Reset);
            resources.ApplyResources(this.pan_M_GMP, "pan_M_GMP");
            this.pan_M_GMP.Name = "pan_M_GMP";
    
            resources.ApplyResources(this.dtp_M_GMP_Time, "dtp_M_GMP_Time");
            this.dtp_M_GMP_Time.Format = DateTimePickerFormat.Custom;
            this.dtp_M_GMP_Time.MaxDate = new DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.dtp_M_GMP_Time.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtp_M_GMP_Time.Name = "dtp_M_GMP_Time";
            this.dtp_M_GMP_Time.ShowUpDown = true;
            
            resources.ApplyResources(this.dtp_M_GMP_Date, "dtp_M_GMP_Date");
            this.dtp_M_GMP_Date.Format = DateTimePickerFormat.Custom;
            this.dtp_M_GMP_Date.Name = "dtp_M_GMP_Date";
            
            resources.ApplyResources(this.txt_M_GMP_ScaleID, "txt_M_GMP_ScaleID");
            this.txt_M_GMP_ScaleID.Name = "txt_M_GMP_ScaleID";
            
            resources.ApplyResources(this.lbl_M_GMP_ScaleID, "lbl_M_GMP_ScaleID");
            this.lbl_M_GMP_ScaleID.Name = "lbl_M_GMP_ScaleID";
            
            resources.ApplyResources(this.txt_M_GMP_ProjectID, "txt_M_GMP_ProjectID");
            this.txt_M_GMP_ProjectID.Name = "txt_M_GMP_ProjectID";
            
            resources.ApplyResources(this.lbl_M_GMP_ProjectID, "lbl_M_GMP_ProjectID");
            this.lbl_M_GMP_ProjectID.Name = "lbl_M_GMP_ProjectID";
            
            resources.ApplyResources(this.lbl_M_GMP_Time, "lbl_M_GMP_Time");
            this.lbl_M_GMP_Time.Name = "lbl_M_GMP_Time";
            
            this.ddl_M_GMP_TimeFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_GMP_TimeFormat.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_GMP_TimeFormat, "ddl_M_GMP_TimeFormat");
            this.ddl_M_GMP_TimeFormat.Name = "ddl_M_GMP_TimeFormat";
            
            resources.ApplyResources(this.lbl_M_GMP_TimeFormat, "lbl_M_GMP_TimeFormat");
            this.lbl_M_GMP_TimeFormat.Name = "lbl_M_GMP_TimeFormat";
            
            resources.ApplyResources(this.lbl_M_GMP_Date, "lbl_M_GMP_Date");
            this.lbl_M_GMP_Date.Name = "lbl_M_GMP_Date";
            
            this.ddl_M_GMP_DateFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_GMP_DateFormat.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_GMP_DateFormat, "ddl_M_GMP_DateFormat");
            this.ddl_M_GMP_DateFormat.Name = "ddl_M_GMP_DateFormat";
            
            resources.ApplyResources(this.lbl_M_GMP_DateFormat, "lbl_M_GMP_DateFormat");
            this.lbl_M_GMP_DateFormat.Name = "lbl_M_GMP_DateFormat";
    
            resources.ApplyResources(this.btn_M_GMP_Reset, "btn_M_GMP_Reset");
            this.btn_M_GMP_Reset.Name = "btn_M_GMP_Reset";
            this.btn_M_GMP_Reset.UseVisualStyleBackColor = true;
            this.btn_M_GMP_Reset.Click += new EventHandler(this.btn_M_GMP_Reset_Click);
            
            resources.ApplyResources(this.bar_M_Waiting, "bar_M_Waiting");
            this.bar_M_Waiting.Maximum = 5000;
            this.bar_M_Waiting.Name = "bar_M_Waiting";
            
            resources.ApplyResources(this.pb_M_Picture, "pb_M_Picture");
            this.pb_M_Picture.Name = "pb_M_Picture";
            this.pb_M_Picture.TabStop = false;
            
            resources.ApplyResources(this.txt_M_SerialNumber, "txt_M_SerialNumber");
            this.txt_M_SerialNumber.Name = "txt_M_SerialNumber";
            this.txt_M_SerialNumber.ReadOnly = true;
            
            resources.ApplyResources(this.txt_M_ModelNumber, "txt_M_ModelNumber");
            this.txt_M_ModelNumber.Name = "txt_M_ModelNumber";
            this.txt_M_ModelNumber.ReadOnly = true;
            
            resources.ApplyResources(this.txt_M_MenuFile, "txt_M_MenuFile");
            this.txt_M_MenuFile.Name = "txt_M_MenuFile";
            
            resources.ApplyResources(this.lbl_M_SerialNumber, "lbl_M_SerialNumber");
            this.lbl_M_SerialNumber.Name = "lbl_M_SerialNumber";
            
            resources.ApplyResources(this.lbl_M_ModelNumber, "lbl_M_ModelNumber");
            this.lbl_M_ModelNumber.Name = "lbl_M_ModelNumber";

            resources.ApplyResources(this.btn_M_Write, "btn_M_Write");
            this.btn_M_Write.Name = "btn_M_Write";
            this.btn_M_Write.UseVisualStyleBackColor = true;
            this.btn_M_Write.Click += new EventHandler(this.btn_M_Write_Click);

            resources.ApplyResources(this.btn_M_Read, "btn_M_Read");
            this.btn_M_Read.Name = "btn_M_Read";
            this.btn_M_Read.UseVisualStyleBackColor = true;
            this.btn_M_Read.Click += new EventHandler(this.btn_M_Read_Click);

            resources.ApplyResources(this.btn_M_Reset, "btn_M_Reset");
            this.btn_M_Reset.Name = "btn_M_Reset";
            this.btn_M_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Reset.Click += new EventHandler(this.btn_M_Reset_Click);

            resources.ApplyResources(this.btn_M_Export, "btn_M_Export");
            this.btn_M_Export.Name = "btn_M_Export";
            this.btn_M_Export.UseVisualStyleBackColor = true;
            this.btn_M_Export.Click += new EventHandler(this.btn_M_Export_Click);

            resources.ApplyResources(this.btn_M_Import, "btn_M_Import");
            this.btn_M_Import.Name = "btn_M_Import";
            this.btn_M_Import.UseVisualStyleBackColor = true;
            this.btn_M_Import.Click += new EventHandler(this.btn_M_Import_Click);

            
            resources.ApplyResources(this.lbl_M_MenuFile, "lbl_M_MenuFile");
            this.lbl_M_MenuFile.Name = "lbl_M_MenuFile";
            
            this.dgv_M_Menu.AllowUserToAddRows = false;
            this.dgv_M_Menu.AllowUserToDeleteRows = false;
            this.dgv_M_Menu.AllowUserToResizeColumns = false;
            this.dgv_M_Menu.AllowUserToResizeRows = false;
            this.dgv_M_Menu.BackgroundColor = System.Drawing.Color.White;
            this.dgv_M_Menu.BorderStyle = BorderStyle.Fixed3D;
            this.dgv_M_Menu.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv_M_Menu_dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_M_Menu_dgvCellStyle.BackColor = SystemColors.Control;
            dgv_M_Menu_dgvCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_M_Menu_dgvCellStyle.ForeColor = SystemColors.WindowText;
            dgv_M_Menu_dgvCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_M_Menu_dgvCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_M_Menu_dgvCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_M_Menu.ColumnHeadersDefaultCellStyle = dgv_M_Menu_dgvCellStyle;
            this.dgv_M_Menu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_M_Menu.ColumnHeadersVisible = false;
            this.dgv_M_Menu.Columns.AddRange(new DataGridViewColumn[] { this.col_Value, this.col_Key });
            dgv_M_Menu_dgvTxtCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_M_Menu_dgvTxtCellStyle.BackColor = SystemColors.Window;
            dgv_M_Menu_dgvTxtCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_M_Menu_dgvTxtCellStyle.ForeColor = SystemColors.ControlText;
            dgv_M_Menu_dgvTxtCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_M_Menu_dgvTxtCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_M_Menu_dgvTxtCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_M_Menu.DefaultCellStyle = dgv_M_Menu_dgvTxtCellStyle;
            resources.ApplyResources(this.dgv_M_Menu, "dgv_M_Menu");
            this.dgv_M_Menu.MultiSelect = false;
            this.dgv_M_Menu.Name = "dgv_M_Menu";
            this.dgv_M_Menu.ReadOnly = true;
            dgv_M_Menu_dgvRowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_M_Menu_dgvRowHeaderCellStyle.BackColor = SystemColors.Control;
            dgv_M_Menu_dgvRowHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_M_Menu_dgvRowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            dgv_M_Menu_dgvRowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_M_Menu_dgvRowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_M_Menu_dgvRowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_M_Menu.RowHeadersDefaultCellStyle = dgv_M_Menu_dgvRowHeaderCellStyle;
            this.dgv_M_Menu.RowHeadersVisible = false;
            this.dgv_M_Menu.RowTemplate.ReadOnly = true;
            this.dgv_M_Menu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            
            resources.ApplyResources(this.col_Value, "col_Value");
            this.col_Value.Name = "col_Value";
            this.col_Value.ReadOnly = true;
            
            resources.ApplyResources(this.col_Key, "col_Key");
            this.col_Key.Name = "col_Key";
            this.col_Key.ReadOnly = true;


            this.tc_Config.Controls.Add(this.tp_Menu); // tc_Config.TabPage[0]
            this.tc_Config.Controls.Add(this.tp_Library1); // tc_Config.TabPage[1]
            this.tc_Config.Controls.Add(this.tp_Library2);  // tc_Config.TabPage[2]
            this.tc_Config.Controls.Add(this.tp_Library3);  // tc_Config.TabPage[3]
            this.tc_Config.Controls.Add(this.tp_Library4);  // tc_Config.TabPage[4]
            this.tc_Config.Controls.Add(this.tp_Library5); // tc_Config.TabPage[5]
            this.tc_Config.Controls.Add(this.tp_Library6);  // tc_Config.TabPage[6]
            this.tc_Config.Controls.Add(this.tp_Library7);  // tc_Config.TabPage[7]
            this.tc_Config.Controls.Add(this.tp_Print1);  // tc_Config.TabPage[8]
            resources.ApplyResources(this.tc_Config, "tc_Config");
            this.tc_Config.Name = "tc_Config";
            this.tc_Config.SelectedIndex = 0;

            this.tp_Library2.Controls.Add(this.bar_L2_Waiting);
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
            
            resources.ApplyResources(this.bar_L2_Waiting, "bar_L2_Waiting");
            this.bar_L2_Waiting.Maximum = 5000;
            this.bar_L2_Waiting.Name = "bar_L2_Waiting";
            
            resources.ApplyResources(this.txt_L2_SerialNumber, "txt_L2_SerialNumber");
            this.txt_L2_SerialNumber.Name = "txt_L2_SerialNumber";
            this.txt_L2_SerialNumber.ReadOnly = true;
            
            resources.ApplyResources(this.txt_L2_ModelNumber, "txt_L2_ModelNumber");
            this.txt_L2_ModelNumber.Name = "txt_L2_ModelNumber";
            this.txt_L2_ModelNumber.ReadOnly = true;
            
            resources.ApplyResources(this.txt_L2_LibraryFile, "txt_L2_LibraryFile");
            this.txt_L2_LibraryFile.Name = "txt_L2_LibraryFile";
            
            resources.ApplyResources(this.lbl_L2_SerialNumber, "lbl_L2_SerialNumber");
            this.lbl_L2_SerialNumber.Name = "lbl_L2_SerialNumber";
            
            this.dgv_L2_Library.AllowUserToAddRows = false;
            this.dgv_L2_Library.AllowUserToDeleteRows = false;
            this.dgv_L2_Library.AllowUserToResizeColumns = false;
            this.dgv_L2_Library.AllowUserToResizeRows = false;
            dgv_L2_Library_dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_L2_Library_dgvCellStyle.BackColor = SystemColors.Control;
            dgv_L2_Library_dgvCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L2_Library_dgvCellStyle.ForeColor = SystemColors.WindowText;
            dgv_L2_Library_dgvCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L2_Library_dgvCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L2_Library_dgvCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_L2_Library.ColumnHeadersDefaultCellStyle = dgv_L2_Library_dgvCellStyle;
            this.dgv_L2_Library.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L2_Library.Columns.AddRange(new DataGridViewColumn[] { this.col_L2_Id, this.col_L2_Pn, this.col_L2_Name, this.col_L2_Apw, this.col_L2_TareWt });
            dgv_L2_Library_dgvTxtCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_L2_Library_dgvTxtCellStyle.BackColor = SystemColors.Window;
            dgv_L2_Library_dgvTxtCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L2_Library_dgvTxtCellStyle.ForeColor = SystemColors.ControlText;
            dgv_L2_Library_dgvTxtCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L2_Library_dgvTxtCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L2_Library_dgvTxtCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_L2_Library.DefaultCellStyle = dgv_L2_Library_dgvTxtCellStyle;
            resources.ApplyResources(this.dgv_L2_Library, "dgv_L2_Library");
            this.dgv_L2_Library.MultiSelect = false;
            this.dgv_L2_Library.Name = "dgv_L2_Library";
            dgv_L2_Library_dgvRowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_L2_Library_dgvRowHeaderCellStyle.BackColor = SystemColors.Control;
            dgv_L2_Library_dgvRowHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L2_Library_dgvRowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            dgv_L2_Library_dgvRowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L2_Library_dgvRowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L2_Library_dgvRowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_L2_Library.RowHeadersDefaultCellStyle = dgv_L2_Library_dgvRowHeaderCellStyle;
            this.dgv_L2_Library.RowHeadersVisible = false;
            this.dgv_L2_Library.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv_L2_Library.ShowCellToolTips = false;
            
            resources.ApplyResources(this.col_L2_Id, "col_L2_Id");
            this.col_L2_Id.MaxInputLength = 4;
            this.col_L2_Id.Name = "col_L2_Id";
            
            resources.ApplyResources(this.col_L2_Pn, "col_L2_Pn");
            this.col_L2_Pn.MaxInputLength = 30;
            this.col_L2_Pn.Name = "col_L2_Pn";
            this.col_L2_Pn.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            resources.ApplyResources(this.col_L2_Name, "col_L2_Name");
            this.col_L2_Name.MaxInputLength = 30;
            this.col_L2_Name.Name = "col_L2_Name";
            this.col_L2_Name.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            resources.ApplyResources(this.col_L2_Apw, "col_L2_Apw");
            this.col_L2_Apw.MaxInputLength = 24;
            this.col_L2_Apw.Name = "col_L2_Apw";
            this.col_L2_Apw.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            resources.ApplyResources(this.col_L2_TareWt, "col_L2_TareWt");
            this.col_L2_TareWt.MaxInputLength = 24;
            this.col_L2_TareWt.Name = "col_L2_TareWt";
            this.col_L2_TareWt.SortMode = DataGridViewColumnSortMode.NotSortable;

            resources.ApplyResources(this.lbl_L2_ModelNumber, "lbl_L2_ModelNumber");
            this.lbl_L2_ModelNumber.Name = "lbl_L2_ModelNumber";

            resources.ApplyResources(this.btn_L2_Write, "btn_L2_Write");
            this.btn_L2_Write.Name = "btn_L2_Write";
            this.btn_L2_Write.UseVisualStyleBackColor = true;
            this.btn_L2_Write.Click += new EventHandler(this.btn_L2_Write_Click);

            resources.ApplyResources(this.btn_L2_Read, "btn_L2_Read");
            this.btn_L2_Read.Name = "btn_L2_Read";
            this.btn_L2_Read.UseVisualStyleBackColor = true;
            this.btn_L2_Read.Click += new EventHandler(this.btn_L2_Read_Click);

            resources.ApplyResources(this.btn_L2_Export, "btn_L2_Export");
            this.btn_L2_Export.Name = "btn_L2_Export";
            this.btn_L2_Export.UseVisualStyleBackColor = true;
            this.btn_L2_Export.Click += new EventHandler(this.btn_L2_Export_Click);

            resources.ApplyResources(this.btn_L2_Import, "btn_L2_Import");
            this.btn_L2_Import.Name = "btn_L2_Import";
            this.btn_L2_Import.UseVisualStyleBackColor = true;
            this.btn_L2_Import.Click += new EventHandler(this.btn_L2_Import_Click);

            resources.ApplyResources(this.lbl_L2_LibraryFile, "lbl_L2_LibraryFile");
            this.lbl_L2_LibraryFile.Name = "lbl_L2_LibraryFile";

            resources.ApplyResources(this.pb_L2_Picture, "pb_L2_Picture");
            this.pb_L2_Picture.Name = "pb_L2_Picture";
            this.pb_L2_Picture.TabStop = false;

            this.tp_Library3.Controls.Add(this.bar_L3_Waiting);
            this.tp_Library3.Controls.Add(this.txt_L3_SerialNumber);
            this.tp_Library3.Controls.Add(this.txt_L3_ModelNumber);
            this.tp_Library3.Controls.Add(this.txt_L3_LibraryFile);
            this.tp_Library3.Controls.Add(this.lbl_L3_ModelNumber);
            this.tp_Library3.Controls.Add(this.lbl_L3_SerialNumber);
            this.tp_Library3.Controls.Add(this.dgv_L3_Library);
            this.tp_Library3.Controls.Add(this.btn_L3_Write);
            this.tp_Library3.Controls.Add(this.btn_L3_Read);
            this.tp_Library3.Controls.Add(this.btn_L3_Export);
            this.tp_Library3.Controls.Add(this.btn_L3_Import);
            this.tp_Library3.Controls.Add(this.lbl_L3_LibraryFile);
            this.tp_Library3.Controls.Add(this.pb_L3_Picture);
            resources.ApplyResources(this.tp_Library3, "tp_Library3");
            this.tp_Library3.Name = "tp_Library3";

            resources.ApplyResources(this.bar_L3_Waiting, "bar_L3_Waiting");
            this.bar_L3_Waiting.Maximum = 5000;
            this.bar_L3_Waiting.Name = "bar_L3_Waiting";

            resources.ApplyResources(this.txt_L3_SerialNumber, "txt_L3_SerialNumber");
            this.txt_L3_SerialNumber.Name = "txt_L3_SerialNumber";
            this.txt_L3_SerialNumber.ReadOnly = true;

            resources.ApplyResources(this.txt_L3_ModelNumber, "txt_L3_ModelNumber");
            this.txt_L3_ModelNumber.Name = "txt_L3_ModelNumber";
            this.txt_L3_ModelNumber.ReadOnly = true;

            resources.ApplyResources(this.txt_L3_LibraryFile, "txt_L3_LibraryFile");
            this.txt_L3_LibraryFile.Name = "txt_L3_LibraryFile";

            resources.ApplyResources(this.lbl_L3_ModelNumber, "lbl_L3_ModelNumber");
            this.lbl_L3_ModelNumber.Name = "lbl_L3_ModelNumber";

            resources.ApplyResources(this.lbl_L3_SerialNumber, "lbl_L3_SerialNumber");
            this.lbl_L3_SerialNumber.Name = "lbl_L3_SerialNumber";

            this.dgv_L3_Library.AllowUserToAddRows = false;
            this.dgv_L3_Library.AllowUserToDeleteRows = false;
            this.dgv_L3_Library.AllowUserToResizeColumns = false;
            this.dgv_L3_Library.AllowUserToResizeRows = false;
            dgv_L3_Library_dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_L3_Library_dgvCellStyle.BackColor = SystemColors.Control;
            dgv_L3_Library_dgvCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L3_Library_dgvCellStyle.ForeColor = SystemColors.WindowText;
            dgv_L3_Library_dgvCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L3_Library_dgvCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L3_Library_dgvCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_L3_Library.ColumnHeadersDefaultCellStyle = dgv_L3_Library_dgvCellStyle;
            this.dgv_L3_Library.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L3_Library.Columns.AddRange(new DataGridViewColumn[] { this.col_L3_Id, this.col_L3_Pn, this.col_L3_Name, this.col_L3_Apw, this.col_L3_Under, this.col_L3_Over, this.col_L3_TareWt });
            dgv_L3_Library_dgvTxtCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_L3_Library_dgvTxtCellStyle.BackColor = SystemColors.Window;
            dgv_L3_Library_dgvTxtCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L3_Library_dgvTxtCellStyle.ForeColor = SystemColors.ControlText;
            dgv_L3_Library_dgvTxtCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L3_Library_dgvTxtCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L3_Library_dgvTxtCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_L3_Library.DefaultCellStyle = dgv_L3_Library_dgvTxtCellStyle;
            resources.ApplyResources(this.dgv_L3_Library, "dgv_L3_Library");
            this.dgv_L3_Library.MultiSelect = false;
            this.dgv_L3_Library.Name = "dgv_L3_Library";
            dgv_L3_Library_dgvRowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_L3_Library_dgvRowHeaderCellStyle.BackColor = SystemColors.Control;
            dgv_L3_Library_dgvRowHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L3_Library_dgvRowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            dgv_L3_Library_dgvRowHeaderCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L3_Library_dgvRowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L3_Library_dgvRowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_L3_Library.RowHeadersDefaultCellStyle = dgv_L3_Library_dgvRowHeaderCellStyle;
            this.dgv_L3_Library.RowHeadersVisible = false;
            this.dgv_L3_Library.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv_L3_Library.ShowCellToolTips = false;

            this.col_L3_Id.Frozen = true;
            resources.ApplyResources(this.col_L3_Id, "col_L3_Id");
            this.col_L3_Id.MaxInputLength = 4;
            this.col_L3_Id.Name = "col_L3_Id";
            
            this.col_L3_Pn.Frozen = true;
            resources.ApplyResources(this.col_L3_Pn, "col_L3_Pn");
            this.col_L3_Pn.MaxInputLength = 30;
            this.col_L3_Pn.Name = "col_L3_Pn";
            this.col_L3_Pn.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            this.col_L3_Name.Frozen = true;
            resources.ApplyResources(this.col_L3_Name, "col_L3_Name");
            this.col_L3_Name.MaxInputLength = 30;
            this.col_L3_Name.Name = "col_L3_Name";
            this.col_L3_Name.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            this.col_L3_Apw.Frozen = true;
            resources.ApplyResources(this.col_L3_Apw, "col_L3_Apw");
            this.col_L3_Apw.MaxInputLength = 24;
            this.col_L3_Apw.Name = "col_L3_Apw";
            this.col_L3_Apw.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            this.col_L3_Under.Frozen = true;
            resources.ApplyResources(this.col_L3_Under, "col_L3_Under");
            this.col_L3_Under.MaxInputLength = 24;
            this.col_L3_Under.Name = "col_L3_Under";
            this.col_L3_Under.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            this.col_L3_Over.Frozen = true;
            resources.ApplyResources(this.col_L3_Over, "col_L3_Over");
            this.col_L3_Over.MaxInputLength = 24;
            this.col_L3_Over.Name = "col_L3_Over";
            this.col_L3_Over.SortMode = DataGridViewColumnSortMode.NotSortable;

            this.col_L3_TareWt.Frozen = true;
            resources.ApplyResources(this.col_L3_TareWt, "col_L3_TareWt");
            this.col_L3_TareWt.MaxInputLength = 24;
            this.col_L3_TareWt.Name = "col_L3_TareWt";
            this.col_L3_TareWt.SortMode = DataGridViewColumnSortMode.NotSortable;

            resources.ApplyResources(this.btn_L3_Write, "btn_L3_Write");
            this.btn_L3_Write.Name = "btn_L3_Write";
            this.btn_L3_Write.UseVisualStyleBackColor = true;
            this.btn_L3_Write.Click += new EventHandler(this.btn_L3_Write_Click);

            resources.ApplyResources(this.btn_L3_Read, "btn_L3_Read");
            this.btn_L3_Read.Name = "btn_L3_Read";
            this.btn_L3_Read.UseVisualStyleBackColor = true;
            this.btn_L3_Read.Click += new EventHandler(this.btn_L3_Read_Click);

            resources.ApplyResources(this.btn_L3_Export, "btn_L3_Export");
            this.btn_L3_Export.Name = "btn_L3_Export";
            this.btn_L3_Export.UseVisualStyleBackColor = true;
            this.btn_L3_Export.Click += new EventHandler(this.btn_L3_Export_Click);

            resources.ApplyResources(this.btn_L3_Import, "btn_L3_Import");
            this.btn_L3_Import.Name = "btn_L3_Import";
            this.btn_L3_Import.UseVisualStyleBackColor = true;
            this.btn_L3_Import.Click += new EventHandler(this.btn_L3_Import_Click);

            resources.ApplyResources(this.lbl_L3_LibraryFile, "lbl_L3_LibraryFile");
            this.lbl_L3_LibraryFile.Name = "lbl_L3_LibraryFile";

            resources.ApplyResources(this.pb_L3_Picture, "pb_L3_Picture");
            this.pb_L3_Picture.Name = "pb_L3_Picture";
            this.pb_L3_Picture.TabStop = false;

            this.tp_Library4.Controls.Add(this.bar_L4_Waiting);
            this.tp_Library4.Controls.Add(this.txt_L4_SerialNumber);
            this.tp_Library4.Controls.Add(this.txt_L4_ModelNumber);
            this.tp_Library4.Controls.Add(this.txt_L4_LibraryFile);
            this.tp_Library4.Controls.Add(this.lbl_L4_SerialNumber);
            this.tp_Library4.Controls.Add(this.dgv_L4_Library);
            this.tp_Library4.Controls.Add(this.lbl_L4_ModelNumber);
            this.tp_Library4.Controls.Add(this.btn_L4_Write);
            this.tp_Library4.Controls.Add(this.btn_L4_Read);
            this.tp_Library4.Controls.Add(this.btn_L4_Export);
            this.tp_Library4.Controls.Add(this.btn_L4_Import);
            this.tp_Library4.Controls.Add(this.lbl_L4_LibraryFile);
            this.tp_Library4.Controls.Add(this.pb_L4_Picture);
            resources.ApplyResources(this.tp_Library4, "tp_Library4");
            this.tp_Library4.Name = "tp_Library4";

            resources.ApplyResources(this.bar_L4_Waiting, "bar_L4_Waiting");
            this.bar_L4_Waiting.Maximum = 5000;
            this.bar_L4_Waiting.Name = "bar_L4_Waiting";

            resources.ApplyResources(this.txt_L4_SerialNumber, "txt_L4_SerialNumber");
            this.txt_L4_SerialNumber.Name = "txt_L4_SerialNumber";
            this.txt_L4_SerialNumber.ReadOnly = true;

            resources.ApplyResources(this.txt_L4_ModelNumber, "txt_L4_ModelNumber");
            this.txt_L4_ModelNumber.Name = "txt_L4_ModelNumber";
            this.txt_L4_ModelNumber.ReadOnly = true;

            resources.ApplyResources(this.txt_L4_LibraryFile, "txt_L4_LibraryFile");
            this.txt_L4_LibraryFile.Name = "txt_L4_LibraryFile";

            resources.ApplyResources(this.lbl_L4_SerialNumber, "lbl_L4_SerialNumber");
            this.lbl_L4_SerialNumber.Name = "lbl_L4_SerialNumber";

            this.dgv_L4_Library.AllowUserToAddRows = false;
            this.dgv_L4_Library.AllowUserToDeleteRows = false;
            this.dgv_L4_Library.AllowUserToResizeColumns = false;
            this.dgv_L4_Library.AllowUserToResizeRows = false;
            dgv_L4_Library_dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_L4_Library_dgvCellStyle.BackColor = SystemColors.Control;
            dgv_L4_Library_dgvCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L4_Library_dgvCellStyle.ForeColor = SystemColors.WindowText;
            dgv_L4_Library_dgvCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L4_Library_dgvCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L4_Library_dgvCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_L4_Library.ColumnHeadersDefaultCellStyle = dgv_L4_Library_dgvCellStyle;
            this.dgv_L4_Library.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L4_Library.Columns.AddRange(new DataGridViewColumn[] { this.col_L4_Id, this.col_L4_Pn, this.col_L4_Name, this.col_L4_Apw, this.col_L4_Target, this.col_L4_SP1, this.col_L4_SP2, this.col_L4_TareWt });
            dgv_L4_Library_dgvTxtCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_L4_Library_dgvTxtCellStyle.BackColor = SystemColors.Window;
            dgv_L4_Library_dgvTxtCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv_L4_Library_dgvTxtCellStyle.ForeColor = SystemColors.ControlText;
            dgv_L4_Library_dgvTxtCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgv_L4_Library_dgvTxtCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv_L4_Library_dgvTxtCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_L4_Library.DefaultCellStyle = dgv_L4_Library_dgvTxtCellStyle;
            resources.ApplyResources(this.dgv_L4_Library, "dgv_L4_Library");
            this.dgv_L4_Library.MultiSelect = false;
            this.dgv_L4_Library.Name = "dgv_L4_Library";
        }
    }

}
