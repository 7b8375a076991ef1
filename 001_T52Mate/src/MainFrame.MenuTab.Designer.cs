using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace T52Mate
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Controls must already exist; their layout and text come from the form's resources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_P1_Field25.Name = "txt_P1_Field25";
            this.ddl_P1_Field34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field34.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field34, "ddl_P1_Field34");
            this.ddl_P1_Field34.Name = "ddl_P1_Field34";
            resources.ApplyResources(this.txt_P1_Field22, "txt_P1_Field22");
            this.txt_P1_Field22.Name = "txt_P1_Field22";
            this.ddl_P1_Field35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field35.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field35, "ddl_P1_Field35");
            this.ddl_P1_Field35.Name = "ddl_P1_Field35";
            resources.ApplyResources(this.txt_P1_Field24, "txt_P1_Field24");
            this.txt_P1_Field24.Name = "txt_P1_Field24";
            this.ddl_P1_Field36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field36.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field36, "ddl_P1_Field36");
            this.ddl_P1_Field36.Name = "ddl_P1_Field36";
            resources.ApplyResources(this.txt_P1_Field21, "txt_P1_Field21");
            this.txt_P1_Field21.Name = "txt_P1_Field21";
            this.ddl_P1_Field37.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field37.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field37, "ddl_P1_Field37");
            this.ddl_P1_Field37.Name = "ddl_P1_Field37";
            resources.ApplyResources(this.txt_P1_Field23, "txt_P1_Field23");
            this.txt_P1_Field23.Name = "txt_P1_Field23";
            this.ddl_P1_Field40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field40.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field40, "ddl_P1_Field40");
            this.ddl_P1_Field40.Name = "ddl_P1_Field40";
            resources.ApplyResources(this.txt_P1_Field20, "txt_P1_Field20");
            this.txt_P1_Field20.Name = "txt_P1_Field20";
            this.ddl_P1_Field38.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field38.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field38, "ddl_P1_Field38");
            this.ddl_P1_Field38.Name = "ddl_P1_Field38";
            resources.ApplyResources(this.txt_P1_Field19, "txt_P1_Field19");
            this.txt_P1_Field19.Name = "txt_P1_Field19";
            this.ddl_P1_Field41.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field41.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field41, "ddl_P1_Field41");
            this.ddl_P1_Field41.Name = "ddl_P1_Field41";
            resources.ApplyResources(this.txt_P1_Field18, "txt_P1_Field18");
            this.txt_P1_Field18.Name = "txt_P1_Field18";
            this.ddl_P1_Field39.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field39.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field39, "ddl_P1_Field39");
            this.ddl_P1_Field39.Name = "ddl_P1_Field39";
            resources.ApplyResources(this.lbl_P1_Field50, "lbl_P1_Field50");
            this.lbl_P1_Field50.Name = "lbl_P1_Field50";
            this.ddl_P1_Field42.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field42.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field42, "ddl_P1_Field42");
            this.ddl_P1_Field42.Name = "ddl_P1_Field42";
            resources.ApplyResources(this.lbl_P1_Field47, "lbl_P1_Field47");
            this.lbl_P1_Field47.Name = "lbl_P1_Field47";
            resources.ApplyResources(this.lbl_P1_Field27, "lbl_P1_Field27");
            this.lbl_P1_Field27.Name = "lbl_P1_Field27";
            resources.ApplyResources(this.lbl_P1_Field49, "lbl_P1_Field49");
            this.lbl_P1_Field49.Name = "lbl_P1_Field49";
            resources.ApplyResources(this.lbl_P1_Field28, "lbl_P1_Field28");
            this.lbl_P1_Field28.Name = "lbl_P1_Field28";
            resources.ApplyResources(this.lbl_P1_Field46, "lbl_P1_Field46");
            this.lbl_P1_Field46.Name = "lbl_P1_Field46";
            resources.ApplyResources(this.lbl_P1_Field29, "lbl_P1_Field29");
            this.lbl_P1_Field29.Name = "lbl_P1_Field29";
            resources.ApplyResources(this.lbl_P1_Field48, "lbl_P1_Field48");
            this.lbl_P1_Field48.Name = "lbl_P1_Field48";
            resources.ApplyResources(this.lbl_P1_Field30, "lbl_P1_Field30");
            this.lbl_P1_Field30.Name = "lbl_P1_Field30";
            resources.ApplyResources(this.lbl_P1_Field45, "lbl_P1_Field45");
            this.lbl_P1_Field45.Name = "lbl_P1_Field45";
            resources.ApplyResources(this.lbl_P1_Field31, "lbl_P1_Field31");
            this.lbl_P1_Field31.Name = "lbl_P1_Field31";
            resources.ApplyResources(this.lbl_P1_Field44, "lbl_P1_Field44");
            this.lbl_P1_Field44.Name = "lbl_P1_Field44";
            resources.ApplyResources(this.lbl_P1_Field32, "lbl_P1_Field32");
            this.lbl_P1_Field32.Name = "lbl_P1_Field32";
            resources.ApplyResources(this.lbl_P1_Field43, "lbl_P1_Field43");
            this.lbl_P1_Field43.Name = "lbl_P1_Field43";
            resources.ApplyResources(this.lbl_P1_Field33, "lbl_P1_Field33");
            this.lbl_P1_Field33.Name = "lbl_P1_Field33";
            resources.ApplyResources(this.lbl_P1_Field25, "lbl_P1_Field25");
            this.lbl_P1_Field25.Name = "lbl_P1_Field25";
            resources.ApplyResources(this.lbl_P1_Field34, "lbl_P1_Field34");
            this.lbl_P1_Field34.Name = "lbl_P1_Field34";
            resources.ApplyResources(this.lbl_P1_Field22, "lbl_P1_Field22");
            this.lbl_P1_Field22.Name = "lbl_P1_Field22";
            resources.ApplyResources(this.lbl_P1_Field35, "lbl_P1_Field35");
            this.lbl_P1_Field35.Name = "lbl_P1_Field35";
            resources.ApplyResources(this.lbl_P1_Field24, "lbl_P1_Field24");
            this.lbl_P1_Field24.Name = "lbl_P1_Field24";
            resources.ApplyResources(this.lbl_P1_Field36, "lbl_P1_Field36");
            this.lbl_P1_Field36.Name = "lbl_P1_Field36";
            resources.ApplyResources(this.lbl_P1_Field21, "lbl_P1_Field21");
            this.lbl_P1_Field21.Name = "lbl_P1_Field21";
            resources.ApplyResources(this.lbl_P1_Field37, "lbl_P1_Field37");
            this.lbl_P1_Field37.Name = "lbl_P1_Field37";
            resources.ApplyResources(this.lbl_P1_Field23, "lbl_P1_Field23");
            this.lbl_P1_Field23.Name = "lbl_P1_Field23";
            resources.ApplyResources(this.lbl_P1_Field40, "lbl_P1_Field40");
            this.lbl_P1_Field40.Name = "lbl_P1_Field40";
            resources.ApplyResources(this.lbl_P1_Field20, "lbl_P1_Field20");
            this.lbl_P1_Field20.Name = "lbl_P1_Field20";
            resources.ApplyResources(this.lbl_P1_Field38, "lbl_P1_Field38");
            this.lbl_P1_Field38.Name = "lbl_P1_Field38";
            resources.ApplyResources(this.lbl_P1_Field19, "lbl_P1_Field19");
            this.lbl_P1_Field19.Name = "lbl_P1_Field19";
            resources.ApplyResources(this.lbl_P1_Field41, "lbl_P1_Field41");
            this.lbl_P1_Field41.Name = "lbl_P1_Field41";
            resources.ApplyResources(this.lbl_P1_Field18, "lbl_P1_Field18");
            this.lbl_P1_Field18.Name = "lbl_P1_Field18";
            resources.ApplyResources(this.lbl_P1_Field39, "lbl_P1_Field39");
            this.lbl_P1_Field39.Name = "lbl_P1_Field39";
            this.ddl_P1_Field50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field50.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field50, "ddl_P1_Field50");
            this.ddl_P1_Field50.Name = "ddl_P1_Field50";
            resources.ApplyResources(this.lbl_P1_Field42, "lbl_P1_Field42");
            this.lbl_P1_Field42.Name = "lbl_P1_Field42";
            this.ddl_P1_Field47.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field47.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field47, "ddl_P1_Field47");
            this.ddl_P1_Field47.Name = "ddl_P1_Field47";
            resources.ApplyResources(this.txt_P1_Field26, "txt_P1_Field26");
            this.txt_P1_Field26.Name = "txt_P1_Field26";
            this.ddl_P1_Field49.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field49.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field49, "ddl_P1_Field49");
            this.ddl_P1_Field49.Name = "ddl_P1_Field49";
            resources.ApplyResources(this.txt_P1_Field27, "txt_P1_Field27");
            this.txt_P1_Field27.Name = "txt_P1_Field27";
            this.ddl_P1_Field46.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field46.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field46, "ddl_P1_Field46");
            this.ddl_P1_Field46.Name = "ddl_P1_Field46";
            resources.ApplyResources(this.txt_P1_Field28, "txt_P1_Field28");
            this.txt_P1_Field28.Name = "txt_P1_Field28";
            this.ddl_P1_Field48.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field48.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field48, "ddl_P1_Field48");
            this.ddl_P1_Field48.Name = "ddl_P1_Field48";
            resources.ApplyResources(this.txt_P1_Field29, "txt_P1_Field29");
            this.txt_P1_Field29.Name = "txt_P1_Field29";
            this.ddl_P1_Field45.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field45.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field45, "ddl_P1_Field45");
            this.ddl_P1_Field45.Name = "ddl_P1_Field45";
            resources.ApplyResources(this.txt_P1_Field30, "txt_P1_Field30");
            this.txt_P1_Field30.Name = "txt_P1_Field30";
            this.ddl_P1_Field44.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field44.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field44, "ddl_P1_Field44");
            this.ddl_P1_Field44.Name = "ddl_P1_Field44";
            resources.ApplyResources(this.txt_P1_Field31, "txt_P1_Field31");
            this.txt_P1_Field31.Name = "txt_P1_Field31";
            this.ddl_P1_Field43.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field43.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field43, "ddl_P1_Field43");
            this.ddl_P1_Field43.Name = "ddl_P1_Field43";
            resources.ApplyResources(this.txt_P1_Field32, "txt_P1_Field32");
            this.txt_P1_Field32.Name = "txt_P1_Field32";
            this.ddl_P1_Field25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field25.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field25, "ddl_P1_Field25");
            this.ddl_P1_Field25.Name = "ddl_P1_Field25";
            resources.ApplyResources(this.txt_P1_Field33, "txt_P1_Field33");
            this.txt_P1_Field33.Name = "txt_P1_Field33";
            this.ddl_P1_Field22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field22.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field22, "ddl_P1_Field22");
            this.ddl_P1_Field22.Name = "ddl_P1_Field22";
            resources.ApplyResources(this.txt_P1_Field34, "txt_P1_Field34");
            this.txt_P1_Field34.Name = "txt_P1_Field34";
            this.ddl_P1_Field24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field24.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field24, "ddl_P1_Field24");
            this.ddl_P1_Field24.Name = "ddl_P1_Field24";
            resources.ApplyResources(this.txt_P1_Field35, "txt_P1_Field35");
            this.txt_P1_Field35.Name = "txt_P1_Field35";
            this.ddl_P1_Field21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field21.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field21, "ddl_P1_Field21");
            this.ddl_P1_Field21.Name = "ddl_P1_Field21";
            resources.ApplyResources(this.txt_P1_Field36, "txt_P1_Field36");
            this.txt_P1_Field36.Name = "txt_P1_Field36";
            this.ddl_P1_Field23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field23.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field23, "ddl_P1_Field23");
            this.ddl_P1_Field23.Name = "ddl_P1_Field23";
            resources.ApplyResources(this.txt_P1_Field37, "txt_P1_Field37");
            this.txt_P1_Field37.Name = "txt_P1_Field37";
            this.ddl_P1_Field20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field20.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field20, "ddl_P1_Field20");
            this.ddl_P1_Field20.Name = "ddl_P1_Field20";
            resources.ApplyResources(this.txt_P1_Field40, "txt_P1_Field40");
            this.txt_P1_Field40.Name = "txt_P1_Field40";
            this.ddl_P1_Field19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field19.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field19, "ddl_P1_Field19");
            this.ddl_P1_Field19.Name = "ddl_P1_Field19";
            resources.ApplyResources(this.txt_P1_Field42, "txt_P1_Field42");
            this.txt_P1_Field42.Name = "txt_P1_Field42";
            this.ddl_P1_Field18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field18.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field18, "ddl_P1_Field18");
            this.ddl_P1_Field18.Name = "ddl_P1_Field18";
            resources.ApplyResources(this.txt_P1_Field38, "txt_P1_Field38");
            this.txt_P1_Field38.Name = "txt_P1_Field38";
            resources.ApplyResources(this.txt_P1_Field17, "txt_P1_Field17");
            this.txt_P1_Field17.Name = "txt_P1_Field17";
            resources.ApplyResources(this.txt_P1_Field39, "txt_P1_Field39");
            this.txt_P1_Field39.Name = "txt_P1_Field39";
            resources.ApplyResources(this.txt_P1_Field14, "txt_P1_Field14");
            this.txt_P1_Field14.Name = "txt_P1_Field14";
            resources.ApplyResources(this.txt_P1_Field41, "txt_P1_Field41");
            this.txt_P1_Field41.Name = "txt_P1_Field41";
            resources.ApplyResources(this.txt_P1_Field16, "txt_P1_Field16");
            this.txt_P1_Field16.Name = "txt_P1_Field16";
            resources.ApplyResources(this.txt_P1_Field13, "txt_P1_Field13");
            this.txt_P1_Field13.Name = "txt_P1_Field13";
            resources.ApplyResources(this.txt_P1_Field15, "txt_P1_Field15");
            this.txt_P1_Field15.Name = "txt_P1_Field15";
            resources.ApplyResources(this.txt_P1_Field12, "txt_P1_Field12");
            this.txt_P1_Field12.Name = "txt_P1_Field12";
            resources.ApplyResources(this.txt_P1_Field11, "txt_P1_Field11");
            this.txt_P1_Field11.Name = "txt_P1_Field11";
            resources.ApplyResources(this.txt_P1_Field10, "txt_P1_Field10");
            this.txt_P1_Field10.Name = "txt_P1_Field10";
            resources.ApplyResources(this.txt_P1_Field9, "txt_P1_Field9");
            this.txt_P1_Field9.Name = "txt_P1_Field9";
            resources.ApplyResources(this.txt_P1_Field8, "txt_P1_Field8");
            this.txt_P1_Field8.Name = "txt_P1_Field8";
            resources.ApplyResources(this.txt_P1_Field7, "txt_P1_Field7");
            this.txt_P1_Field7.Name = "txt_P1_Field7";
            resources.ApplyResources(this.txt_P1_Field6, "txt_P1_Field6");
            this.txt_P1_Field6.Name = "txt_P1_Field6";
            resources.ApplyResources(this.txt_P1_Field5, "txt_P1_Field5");
            this.txt_P1_Field5.Name = "txt_P1_Field5";
            resources.ApplyResources(this.txt_P1_Field4, "txt_P1_Field4");
            this.txt_P1_Field4.Name = "txt_P1_Field4";
            resources.ApplyResources(this.txt_P1_Field3, "txt_P1_Field3");
            this.txt_P1_Field3.Name = "txt_P1_Field3";
            resources.ApplyResources(this.txt_P1_Field2, "txt_P1_Field2");
            this.txt_P1_Field2.Name = "txt_P1_Field2";
            resources.ApplyResources(this.txt_P1_Field1, "txt_P1_Field1");
            this.txt_P1_Field1.Name = "txt_P1_Field1";
            resources.ApplyResources(this.lbl_P1_Field17, "lbl_P1_Field17");
            this.lbl_P1_Field17.Name = "lbl_P1_Field17";
            resources.ApplyResources(this.lbl_P1_Field14, "lbl_P1_Field14");
            this.lbl_P1_Field14.Name = "lbl_P1_Field14";
            resources.ApplyResources(this.lbl_P1_Field16, "lbl_P1_Field16");
            this.lbl_P1_Field16.Name = "lbl_P1_Field16";
            resources.ApplyResources(this.lbl_P1_Field13, "lbl_P1_Field13");
            this.lbl_P1_Field13.Name = "lbl_P1_Field13";
            resources.ApplyResources(this.lbl_P1_Field15, "lbl_P1_Field15");
            this.lbl_P1_Field15.Name = "lbl_P1_Field15";
            resources.ApplyResources(this.lbl_P1_Field12, "lbl_P1_Field12");
            this.lbl_P1_Field12.Name = "lbl_P1_Field12";
            resources.ApplyResources(this.lbl_P1_Field11, "lbl_P1_Field11");
            this.lbl_P1_Field11.Name = "lbl_P1_Field11";
            resources.ApplyResources(this.lbl_P1_Field10, "lbl_P1_Field10");
            this.lbl_P1_Field10.Name = "lbl_P1_Field10";
            resources.ApplyResources(this.lbl_P1_Field9, "lbl_P1_Field9");
            this.lbl_P1_Field9.Name = "lbl_P1_Field9";
            resources.ApplyResources(this.lbl_P1_Field8, "lbl_P1_Field8");
            this.lbl_P1_Field8.Name = "lbl_P1_Field8";
            resources.ApplyResources(this.lbl_P1_Field7, "lbl_P1_Field7");
            this.lbl_P1_Field7.Name = "lbl_P1_Field7";
            resources.ApplyResources(this.lbl_P1_Field6, "lbl_P1_Field6");
            this.lbl_P1_Field6.Name = "lbl_P1_Field6";
            resources.ApplyResources(this.lbl_P1_Field5, "lbl_P1_Field5");
            this.lbl_P1_Field5.Name = "lbl_P1_Field5";
            resources.ApplyResources(this.lbl_P1_Field4, "lbl_P1_Field4");
            this.lbl_P1_Field4.Name = "lbl_P1_Field4";
            resources.ApplyResources(this.lbl_P1_Field3, "lbl_P1_Field3");
            this.lbl_P1_Field3.Name = "lbl_P1_Field3";
            resources.ApplyResources(this.lbl_P1_Field2, "lbl_P1_Field2");
            this.lbl_P1_Field2.Name = "lbl_P1_Field2";
            resources.ApplyResources(this.lbl_P1_Field1, "lbl_P1_Field1");
            this.lbl_P1_Field1.Name = "lbl_P1_Field1";
            this.ddl_P1_Field17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field17.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field17, "ddl_P1_Field17");
            this.ddl_P1_Field17.Name = "ddl_P1_Field17";
            this.ddl_P1_Field14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field14.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field14, "ddl_P1_Field14");
            this.ddl_P1_Field14.Name = "ddl_P1_Field14";
            this.ddl_P1_Field16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field16.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field16, "ddl_P1_Field16");
            this.ddl_P1_Field16.Name = "ddl_P1_Field16";
            this.ddl_P1_Field13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field13.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field13, "ddl_P1_Field13");
            this.ddl_P1_Field13.Name = "ddl_P1_Field13";
            this.ddl_P1_Field15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field15.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field15, "ddl_P1_Field15");
            this.ddl_P1_Field15.Name = "ddl_P1_Field15";
            this.ddl_P1_Field12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field12.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field12, "ddl_P1_Field12");
            this.ddl_P1_Field12.Name = "ddl_P1_Field12";
            this.ddl_P1_Field11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field11.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field11, "ddl_P1_Field11");
            this.ddl_P1_Field11.Name = "ddl_P1_Field11";
            this.ddl_P1_Field10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field10.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field10, "ddl_P1_Field10");
            this.ddl_P1_Field10.Name = "ddl_P1_Field10";
            this.ddl_P1_Field9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field9.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field9, "ddl_P1_Field9");
            this.ddl_P1_Field9.Name = "ddl_P1_Field9";
            this.ddl_P1_Field8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field8.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field8, "ddl_P1_Field8");
            this.ddl_P1_Field8.Name = "ddl_P1_Field8";
            this.ddl_P1_Field7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field7.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field7, "ddl_P1_Field7");
            this.ddl_P1_Field7.Name = "ddl_P1_Field7";
            this.ddl_P1_Field6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field6.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field6, "ddl_P1_Field6");
            this.ddl_P1_Field6.Name = "ddl_P1_Field6";
            this.ddl_P1_Field5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field5.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field5, "ddl_P1_Field5");
            this.ddl_P1_Field5.Name = "ddl_P1_Field5";
            this.ddl_P1_Field4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field4, "ddl_P1_Field4");
            this.ddl_P1_Field4.Name = "ddl_P1_Field4";
            this.ddl_P1_Field3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field3, "ddl_P1_Field3");
            this.ddl_P1_Field3.Name = "ddl_P1_Field3";
            this.ddl_P1_Field2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field2, "ddl_P1_Field2");
            this.ddl_P1_Field2.Name = "ddl_P1_Field2";
            this.ddl_P1_Field1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_Field1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field1, "ddl_P1_Field1");
            this.ddl_P1_Field1.Name = "ddl_P1_Field1";
            resources.ApplyResources(this.txt_P1_PrintViewer, "txt_P1_PrintViewer");
            this.txt_P1_PrintViewer.Name = "txt_P1_PrintViewer";
            this.txt_P1_PrintViewer.ReadOnly = true;

            this.grp_P1_Layout.Controls.Add(this.ddl_P1_PrintTemplate);
            this.grp_P1_Layout.Controls.Add(this.lbl_P1_PrintTemplate);
            resources.ApplyResources(this.grp_P1_Layout, "grp_P1_Layout");
            this.grp_P1_Layout.Name = "grp_P1_Layout";
            this.grp_P1_Layout.TabStop = false;
            this.ddl_P1_PrintTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_P1_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_PrintTemplate, "ddl_P1_PrintTemplate");
            this.ddl_P1_PrintTemplate.Name = "ddl_P1_PrintTemplate";
            resources.ApplyResources(this.lbl_P1_PrintTemplate, "lbl_P1_PrintTemplate");
            this.lbl_P1_PrintTemplate.Name = "lbl_P1_PrintTemplate";
            resources.ApplyResources(this.txt_P1_SerialNumber, "txt_P1_SerialNumber");
            this.txt_P1_SerialNumber.Name = "txt_P1_SerialNumber";
            this.txt_P1_SerialNumber.ReadOnly = true;
            resources.ApplyResources(this.txt_P1_ModelNumber, "txt_P1_ModelNumber");
            this.txt_P1_ModelNumber.Name = "txt_P1_ModelNumber";
            this.txt_P1_ModelNumber.ReadOnly = true;
            resources.ApplyResources(this.txt_P1_PrintFile, "txt_P1_PrintFile");
            this.txt_P1_PrintFile.Name = "txt_P1_PrintFile";
            resources.ApplyResources(this.lbl_P1_SerialNumber, "lbl_P1_SerialNumber");
            this.lbl_P1_SerialNumber.Name = "lbl_P1_SerialNumber";
            resources.ApplyResources(this.btn_P1_Reset, "btn_P1_Reset");
            this.btn_P1_Reset.Name = "btn_P1_Reset";
            this.btn_P1_Reset.UseVisualStyleBackColor = true;
            this.btn_P1_Reset.Click += new System.EventHandler(this.btn_P1_Reset_Click);
            resources.ApplyResources(this.lbl_P1_ModelNumber, "lbl_P1_ModelNumber");
            this.lbl_P1_ModelNumber.Name = "lbl_P1_ModelNumber";
            resources.ApplyResources(this.btn_P1_Write, "btn_P1_Write");
            this.btn_P1_Write.Name = "btn_P1_Write";
            this.btn_P1_Write.UseVisualStyleBackColor = true;
            this.btn_P1_Write.Click += new System.EventHandler(this.btn_P1_Write_Click);
            resources.ApplyResources(this.btn_P1_Read, "btn_P1_Read");
            this.btn_P1_Read.Name = "btn_P1_Read";
            this.btn_P1_Read.UseVisualStyleBackColor = true;
            this.btn_P1_Read.Click += new System.EventHandler(this.btn_P1_Read_Click);
            //
            // btn_P1_Export
            //
            resources.ApplyResources(this.btn_P1_Export, "btn_P1_Export");
            this.btn_P1_Export.Name = "btn_P1_Export";
            this.btn_P1_Export.UseVisualStyleBackColor = true;
            this.btn_P1_Export.Click += new System.EventHandler(this.btn_P1_Export_Click);
            //
            // btn_P1_Import
            //
            resources.ApplyResources(this.btn_P1_Import, "btn_P1_Import");
            this.btn_P1_Import.Name = "btn_P1_Import";
            this.btn_P1_Import.UseVisualStyleBackColor = true;
            this.btn_P1_Import.Click += new System.EventHandler(this.btn_P1_Import_Click);
            //
            // lbl_P1_PrintFile
            //
            resources.ApplyResources(this.lbl_P1_PrintFile, "lbl_P1_PrintFile");
            this.lbl_P1_PrintFile.Name = "lbl_P1_PrintFile";
            //
            // pb_P1_Picture
            //
            resources.ApplyResources(this.pb_P1_Picture, "pb_P1_Picture");
            this.pb_P1_Picture.Name = "pb_P1_Picture";
            this.pb_P1_Picture.TabStop = false;
            //
            // tp_Library1
            //
            this.tp_Library1.Controls.Add(this.chk_L_Excel);
            this.tp_Library1.Controls.Add(this.txt_L_SerialNumber);
            this.tp_Library1.Controls.Add(this.txt_L_ModelNumber);
            this.tp_Library1.Controls.Add(this.txt_L_LibraryFile);
            this.tp_Library1.Controls.Add(this.lbl_L_SerialNumber);
            this.tp_Library1.Controls.Add(this.dgv_L_Library);
            this.tp_Library1.Controls.Add(this.lbl_L_ModelNumber);
            this.tp_Library1.Controls.Add(this.btn_L_Write);
            this.tp_Library1.Controls.Add(this.btn_L_Read);
            this.tp_Library1.Controls.Add(this.btn_L_Export);
            this.tp_Library1.Controls.Add(this.btn_L_Import);
            this.tp_Library1.Controls.Add(this.lbl_L_LibraryFile);
            this.tp_Library1.Controls.Add(this.pb_L_Picture);
            resources.ApplyResources(this.tp_Library1, "tp_Library1");
            this.tp_Library1.Name = "tp_Library1";
            //
            // txt_L_SerialNumber
            //
            resources.ApplyResources(this.txt_L_SerialNumber, "txt_L_SerialNumber");
            this.txt_L_SerialNumber.Name = "txt_L_SerialNumber";
            this.txt_L_SerialNumber.ReadOnly = true;
            //
            // txt_L_ModelNumber
            //
            resources.ApplyResources(this.txt_L_ModelNumber, "txt_L_ModelNumber");
            this.txt_L_ModelNumber.Name = "txt_L_ModelNumber";
            this.txt_L_ModelNumber.ReadOnly = true;
            //
            // txt_L_LibraryFile
            //
            resources.ApplyResources(this.txt_L_LibraryFile, "txt_L_LibraryFile");
            this.txt_L_LibraryFile.Name = "txt_L_LibraryFile";
            //
            // lbl_L_SerialNumber
            //
            resources.ApplyResources(this.lbl_L_SerialNumber, "lbl_L_SerialNumber");
            this.lbl_L_SerialNumber.Name = "lbl_L_SerialNumber";
            //
            // dgv_L_Library
            //
            this.dgv_L_Library.AllowUserToAddRows = false;
            this.dgv_L_Library.AllowUserToDeleteRows = false;
            this.dgv_L_Library.AllowUserToResizeColumns = false;
            this.dgv_L_Library.AllowUserToResizeRows = false;
            this.dgv_L_Library.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_L_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L_Id,
            this.col_L_Pn,
            this.col_L_Name,
            this.col_L_TareWt});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L_Library.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgv_L_Library, "dgv_L_Library");
            this.dgv_L_Library.MultiSelect = false;
            this.dgv_L_Library.Name = "dgv_L_Library";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_L_Library.RowHeadersVisible = false;
            this.dgv_L_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L_Library.ShowCellToolTips = false;
            //
            // col_L_Id
            //
            resources.ApplyResources(this.col_L_Id, "col_L_Id");
            this.col_L_Id.MaxInputLength = 5;
            this.col_L_Id.Name = "col_L_Id";
            //
            // col_L_Pn
            //
            resources.ApplyResources(this.col_L_Pn, "col_L_Pn");
            this.col_L_Pn.MaxInputLength = 31;
            this.col_L_Pn.Name = "col_L_Pn";
            this.col_L_Pn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // col_L_Name
            //
            resources.ApplyResources(this.col_L_Name, "col_L_Name");
            this.col_L_Name.MaxInputLength = 31;
            this.col_L_Name.Name = "col_L_Name";
            this.col_L_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // col_L_TareWt
            //
            resources.ApplyResources(this.col_L_TareWt, "col_L_TareWt");
            this.col_L_TareWt.MaxInputLength = 24;
            this.col_L_TareWt.Name = "col_L_TareWt";
            this.col_L_TareWt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // lbl_L_ModelNumber
            //
            resources.ApplyResources(this.lbl_L_ModelNumber, "lbl_L_ModelNumber");
            this.lbl_L_ModelNumber.Name = "lbl_L_ModelNumber";
            //
            // btn_L_Write
            //
            resources.ApplyResources(this.btn_L_Write, "btn_L_Write");
            this.btn_L_Write.Name = "btn_L_Write";
            this.btn_L_Write.UseVisualStyleBackColor = true;
            this.btn_L_Write.Click += new System.EventHandler(this.btn_L_Write_Click);
            //
            // btn_L_Read
            //
            resources.ApplyResources(this.btn_L_Read, "btn_L_Read");
            this.btn_L_Read.Name = "btn_L_Read";
            this.btn_L_Read.UseVisualStyleBackColor = true;
            this.btn_L_Read.Click += new System.EventHandler(this.btn_L_Read_Click);
            //
            // btn_L_Export
            //
            resources.ApplyResources(this.btn_L_Export, "btn_L_Export");
            this.btn_L_Export.Name = "btn_L_Export";
            this.btn_L_Export.UseVisualStyleBackColor = true;
            this.btn_L_Export.Click += new System.EventHandler(this.btn_L_Export_Click);
            //
            // btn_L_Import
            //
            resources.ApplyResources(this.btn_L_Import, "btn_L_Import");
            this.btn_L_Import.Name = "btn_L_Import";
            this.btn_L_Import.UseVisualStyleBackColor = true;
            this.btn_L_Import.Click += new System.EventHandler(this.btn_L_Import_Click);
            //
            // lbl_L_LibraryFile
            //
            resources.ApplyResources(this.lbl_L_LibraryFile, "lbl_L_LibraryFile");
            this.lbl_L_LibraryFile.Name = "lbl_L_LibraryFile";
            //
            // pb_L_Picture
            //
            resources.ApplyResources(this.pb_L_Picture, "pb_L_Picture");
            this.pb_L_Picture.Name = "pb_L_Picture";
            this.pb_L_Picture.TabStop = false;
            //
            // pan_Waitting
            //
            this.pan_Waitting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_Waitting.Controls.Add(this.btn_CancelOperation);
            this.pan_Waitting.Controls.Add(this.bar_Waitting);
            this.pan_Waitting.Controls.Add(this.lbl_Waitting);
            resources.ApplyResources(this.pan_Waitting, "pan_Waitting");
            this.pan_Waitting.Name = "pan_Waitting";
            //
            // btn_CancelOperation
            //
            resources.ApplyResources(this.btn_CancelOperation, "btn_CancelOperation");
            this.btn_CancelOperation.Name = "btn_CancelOperation";
            this.btn_CancelOperation.UseVisualStyleBackColor = true;
            this.btn_CancelOperation.Click += new System.EventHandler(this.btn_CancelOpertion_Click);
            //
            // bar_Waitting
            //
            resources.ApplyResources(this.bar_Waitting, "bar_Waitting");
            this.bar_Waitting.Maximum = 5000;
            this.bar_Waitting.Name = "bar_Waitting";
            //
            // lbl_Waitting
            //
            resources.ApplyResources(this.lbl_Waitting, "lbl_Waitting");
            this.lbl_Waitting.Name = "lbl_Waitting";
            //
            // tp_Menu
            //
            this.tp_Menu.Controls.Add(this.pan_M_Cover);
            this.tp_Menu.Controls.Add(this.pan_M_MenuContainer);
            this.tp_Menu.Controls.Add(this.pb_M_Picture);
            this.tp_Menu.Controls.Add(this.txt_M_SerialNumber);
            this.tp_Menu.Controls.Add(this.txt_M_ModelNumber);
            this.tp_Menu.Controls.Add(this.txt_M_MenuFile);
            this.tp_Menu.Controls.Add(this.lbl_M_SerialNumber);
            this.tp_Menu.Controls.Add(this.lbl_M_ModelNumber);
            this.tp_Menu.Controls.Add(this.btn_M_Write);
            this.tp_Menu.Controls.Add(this.btn_M_Read);
            this.tp_Menu.Controls.Add(this.btn_M_Reset);
            this.tp_Menu.Controls.Add(this.btn_M_Export);
            this.tp_Menu.Controls.Add(this.btn_M_Import);
            this.tp_Menu.Controls.Add(this.lbl_M_MenuFile);
            this.tp_Menu.Controls.Add(this.dgv_M_Menu);
            resources.ApplyResources(this.tp_Menu, "tp_Menu");
            this.tp_Menu.Name = "tp_Menu";
            //
            // pan_M_Cover
            //
            this.pan_M_Cover.Controls.Add(this.lbl_M_CoverInformation);
            resources.ApplyResources(this.pan_M_Cover, "pan_M_Cover");
            this.pan_M_Cover.Name = "pan_M_Cover";
            //
            // lbl_M_CoverInformation
            //
            resources.ApplyResources(this.lbl_M_CoverInformation, "lbl_M_CoverInformation");
            this.lbl_M_CoverInformation.Name = "lbl_M_CoverInformation";
            //
            // pan_M_MenuContainer
            //
            this.pan_M_MenuContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_GMP);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_LockKey);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Readout);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_SDCARD);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Mode);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Unit);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_2ndRS232);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_WIFI);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Ethernet);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_RS232);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_RS485);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Setup);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Calibraion);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Analog);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_USB);
            resources.ApplyResources(this.pan_M_MenuContainer, "pan_M_MenuContainer");
            this.pan_M_MenuContainer.Name = "pan_M_MenuContainer";
            //
            // pan_M_GMP
            //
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
            //
            // dtp_M_GMP_Time
            //
            resources.ApplyResources(this.dtp_M_GMP_Time, "dtp_M_GMP_Time");
            this.dtp_M_GMP_Time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_M_GMP_Time.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.dtp_M_GMP_Time.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtp_M_GMP_Time.Name = "dtp_M_GMP_Time";
            this.dtp_M_GMP_Time.ShowUpDown = true;
            //
            // dtp_M_GMP_Date
            //
            resources.ApplyResources(this.dtp_M_GMP_Date, "dtp_M_GMP_Date");
            this.dtp_M_GMP_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_M_GMP_Date.Name = "dtp_M_GMP_Date";
            //
            // txt_M_GMP_ScaleID
            //
            resources.ApplyResources(this.txt_M_GMP_ScaleID, "txt_M_GMP_ScaleID");
            this.txt_M_GMP_ScaleID.Name = "txt_M_GMP_ScaleID";
            //
            // lbl_M_GMP_ScaleID
            //
            resources.ApplyResources(this.lbl_M_GMP_ScaleID, "lbl_M_GMP_ScaleID");
            this.lbl_M_GMP_ScaleID.Name = "lbl_M_GMP_ScaleID";
            //
            // txt_M_GMP_ProjectID
            //
            resources.ApplyResources(this.txt_M_GMP_ProjectID, "txt_M_GMP_ProjectID");
            this.txt_M_GMP_ProjectID.Name = "txt_M_GMP_ProjectID";
            //
            // lbl_M_GMP_ProjectID
            //
            resources.ApplyResources(this.lbl_M_GMP_ProjectID, "lbl_M_GMP_ProjectID");
            this.lbl_M_GMP_ProjectID.Name = "lbl_M_GMP_ProjectID";
            //
            // lbl_M_GMP_Time
            //
            resources.ApplyResources(this.lbl_M_GMP_Time, "lbl_M_GMP_Time");
            this.lbl_M_GMP_Time.Name = "lbl_M_GMP_Time";
            //
            // ddl_M_GMP_TimeFormat
            //
            this.ddl_M_GMP_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_GMP_TimeFormat.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_GMP_TimeFormat, "ddl_M_GMP_TimeFormat");
            this.ddl_M_GMP_TimeFormat.Name = "ddl_M_GMP_TimeFormat";
            //
            // lbl_M_GMP_TimeFormat
            //
            resources.ApplyResources(this.lbl_M_GMP_TimeFormat, "lbl_M_GMP_TimeFormat");
            this.lbl_M_GMP_TimeFormat.Name = "lbl_M_GMP_TimeFormat";
            //
            // lbl_M_GMP_Date
            //
            resources.ApplyResources(this.lbl_M_GMP_Date, "lbl_M_GMP_Date");
            this.lbl_M_GMP_Date.Name = "lbl_M_GMP_Date";
            //
            // ddl_M_GMP_DateFormat
            //
            this.ddl_M_GMP_DateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_GMP_DateFormat.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_GMP_DateFormat, "ddl_M_GMP_DateFormat");
            this.ddl_M_GMP_DateFormat.Name = "ddl_M_GMP_DateFormat";
            //
            // lbl_M_GMP_DateFormat
            //
            resources.ApplyResources(this.lbl_M_GMP_DateFormat, "lbl_M_GMP_DateFormat");
            this.lbl_M_GMP_DateFormat.Name = "lbl_M_GMP_DateFormat";
            //
            // btn_M_GMP_Reset
            //
            resources.ApplyResources(this.btn_M_GMP_Reset, "btn_M_GMP_Reset");
            this.btn_M_GMP_Reset.Name = "btn_M_GMP_Reset";
            this.btn_M_GMP_Reset.UseVisualStyleBackColor = true;
            this.btn_M_GMP_Reset.Click += new System.EventHandler(this.btn_M_GMP_Reset_Click);
            //
            // pan_M_LockKey
            //
            this.pan_M_LockKey.Controls.Add(this.btn_M_LockKey_Reset);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockMenu);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockMode);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockPrint);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockMenu);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockMode);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockPrint);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockTare);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockSoft);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockUnit);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockZero);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockTare);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockSoft);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockUnit);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockZero);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockOff);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockOff);
            this.pan_M_LockKey.Controls.Add(this.ddl_M_LockKey_LockAll);
            this.pan_M_LockKey.Controls.Add(this.lbl_M_LockAll);
            resources.ApplyResources(this.pan_M_LockKey, "pan_M_LockKey");
            this.pan_M_LockKey.Name = "pan_M_LockKey";
            //
            // btn_M_LockKey_Reset
            //
            resources.ApplyResources(this.btn_M_LockKey_Reset, "btn_M_LockKey_Reset");
            this.btn_M_LockKey_Reset.Name = "btn_M_LockKey_Reset";
            this.btn_M_LockKey_Reset.UseVisualStyleBackColor = true;
            this.btn_M_LockKey_Reset.Click += new System.EventHandler(this.btn_M_LockKey_Reset_Click);
            //
            // ddl_M_LockKey_LockMenu
            //
            this.ddl_M_LockKey_LockMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockMenu.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockMenu, "ddl_M_LockKey_LockMenu");
            this.ddl_M_LockKey_LockMenu.Name = "ddl_M_LockKey_LockMenu";
            //
            // ddl_M_LockKey_LockMode
            //
            this.ddl_M_LockKey_LockMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockMode.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockMode, "ddl_M_LockKey_LockMode");
            this.ddl_M_LockKey_LockMode.Name = "ddl_M_LockKey_LockMode";
            //
            // ddl_M_LockKey_LockPrint
            //
            this.ddl_M_LockKey_LockPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockPrint.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockPrint, "ddl_M_LockKey_LockPrint");
            this.ddl_M_LockKey_LockPrint.Name = "ddl_M_LockKey_LockPrint";
            //
            // lbl_M_LockMenu
            //
            resources.ApplyResources(this.lbl_M_LockMenu, "lbl_M_LockMenu");
            this.lbl_M_LockMenu.Name = "lbl_M_LockMenu";
            //
            // lbl_M_LockMode
            //
            resources.ApplyResources(this.lbl_M_LockMode, "lbl_M_LockMode");
            this.lbl_M_LockMode.Name = "lbl_M_LockMode";
            //
            // lbl_M_LockPrint
            //
            resources.ApplyResources(this.lbl_M_LockPrint, "lbl_M_LockPrint");
            this.lbl_M_LockPrint.Name = "lbl_M_LockPrint";
            //
            // ddl_M_LockKey_LockTare
            //
            this.ddl_M_LockKey_LockTare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockTare.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockTare, "ddl_M_LockKey_LockTare");
            this.ddl_M_LockKey_LockTare.Name = "ddl_M_LockKey_LockTare";
            //
            // ddl_M_LockKey_LockSoft
            //
            this.ddl_M_LockKey_LockSoft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockSoft.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockSoft, "ddl_M_LockKey_LockSoft");
            this.ddl_M_LockKey_LockSoft.Name = "ddl_M_LockKey_LockSoft";
            //
            // ddl_M_LockKey_LockUnit
            //
            this.ddl_M_LockKey_LockUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockUnit.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockUnit, "ddl_M_LockKey_LockUnit");
            this.ddl_M_LockKey_LockUnit.Name = "ddl_M_LockKey_LockUnit";
            //
            // ddl_M_LockKey_LockZero
            //
            this.ddl_M_LockKey_LockZero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockZero.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockZero, "ddl_M_LockKey_LockZero");
            this.ddl_M_LockKey_LockZero.Name = "ddl_M_LockKey_LockZero";
            //
            // lbl_M_LockTare
            //
            resources.ApplyResources(this.lbl_M_LockTare, "lbl_M_LockTare");
            this.lbl_M_LockTare.Name = "lbl_M_LockTare";
            //
            // lbl_M_LockSoft
            //
            resources.ApplyResources(this.lbl_M_LockSoft, "lbl_M_LockSoft");
            this.lbl_M_LockSoft.Name = "lbl_M_LockSoft";
            //
            // lbl_M_LockUnit
            //
            resources.ApplyResources(this.lbl_M_LockUnit, "lbl_M_LockUnit");
            this.lbl_M_LockUnit.Name = "lbl_M_LockUnit";
            //
            // lbl_M_LockZero
            //
            resources.ApplyResources(this.lbl_M_LockZero, "lbl_M_LockZero");
            this.lbl_M_LockZero.Name = "lbl_M_LockZero";
            //
            // ddl_M_LockKey_LockOff
            //
            this.ddl_M_LockKey_LockOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockOff.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockOff, "ddl_M_LockKey_LockOff");
            this.ddl_M_LockKey_LockOff.Name = "ddl_M_LockKey_LockOff";
            //
            // lbl_M_LockOff
            //
            resources.ApplyResources(this.lbl_M_LockOff, "lbl_M_LockOff");
            this.lbl_M_LockOff.Name = "lbl_M_LockOff";
            //
            // ddl_M_LockKey_LockAll
            //
            this.ddl_M_LockKey_LockAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockAll.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockAll, "ddl_M_LockKey_LockAll");
            this.ddl_M_LockKey_LockAll.Name = "ddl_M_LockKey_LockAll";
            //
            // lbl_M_LockAll
            //
            resources.ApplyResources(this.lbl_M_LockAll, "lbl_M_LockAll");
            this.lbl_M_LockAll.Name = "lbl_M_LockAll";
            //
            // pan_M_Readout
            //
            this.pan_M_Readout.Controls.Add(this.btn_M_Readout_Reset);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_AdjustContrast);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_ScreenSaver);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_AZT);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_AdjustContrast);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_ScreenSaver);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_AZT);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_AutoOff);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_Brightness);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_Backlight);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_FilterLevel);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_AutoOff);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_Brightness);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_Backlight);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_FilterLevel);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_ZeroRange);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_ZeroRange);
            this.pan_M_Readout.Controls.Add(this.ddl_M_Readout_Stability);
            this.pan_M_Readout.Controls.Add(this.lbl_M_Readout_Stability);
            resources.ApplyResources(this.pan_M_Readout, "pan_M_Readout");
            this.pan_M_Readout.Name = "pan_M_Readout";
            //
            // btn_M_Readout_Reset
            //
            resources.ApplyResources(this.btn_M_Readout_Reset, "btn_M_Readout_Reset");
            this.btn_M_Readout_Reset.Name = "btn_M_Readout_Reset";
            this.btn_M_Readout_Reset.UseVisualStyleBackColor = true;
            this.btn_M_Readout_Reset.Click += new System.EventHandler(this.btn_M_Readout_Reset_Click);
            //
            // ddl_M_Readout_AdjustContrast
            //
            this.ddl_M_Readout_AdjustContrast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_AdjustContrast.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_AdjustContrast, "ddl_M_Readout_AdjustContrast");
            this.ddl_M_Readout_AdjustContrast.Name = "ddl_M_Readout_AdjustContrast";
            //
            // ddl_M_Readout_ScreenSaver
            //
            this.ddl_M_Readout_ScreenSaver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_ScreenSaver.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_ScreenSaver, "ddl_M_Readout_ScreenSaver");
            this.ddl_M_Readout_ScreenSaver.Name = "ddl_M_Readout_ScreenSaver";
            //
            // ddl_M_Readout_AZT
            //
            this.ddl_M_Readout_AZT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_AZT.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_AZT, "ddl_M_Readout_AZT");
            this.ddl_M_Readout_AZT.Name = "ddl_M_Readout_AZT";
            //
            // lbl_M_Readout_AdjustContrast
            //
            resources.ApplyResources(this.lbl_M_Readout_AdjustContrast, "lbl_M_Readout_AdjustContrast");
            this.lbl_M_Readout_AdjustContrast.Name = "lbl_M_Readout_AdjustContrast";
            //
            // lbl_M_Readout_ScreenSaver
            //
            resources.ApplyResources(this.lbl_M_Readout_ScreenSaver, "lbl_M_Readout_ScreenSaver");
            this.lbl_M_Readout_ScreenSaver.Name = "lbl_M_Readout_ScreenSaver";
            //
            // lbl_M_Readout_AZT
            //
            resources.ApplyResources(this.lbl_M_Readout_AZT, "lbl_M_Readout_AZT");
            this.lbl_M_Readout_AZT.Name = "lbl_M_Readout_AZT";
            //
            // ddl_M_Readout_AutoOff
            //
            this.ddl_M_Readout_AutoOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_AutoOff.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_AutoOff, "ddl_M_Readout_AutoOff");
            this.ddl_M_Readout_AutoOff.Name = "ddl_M_Readout_AutoOff";
            //
            // ddl_M_Readout_Brightness
            //
            this.ddl_M_Readout_Brightness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_Brightness.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_Brightness, "ddl_M_Readout_Brightness");
            this.ddl_M_Readout_Brightness.Name = "ddl_M_Readout_Brightness";
            //
            // ddl_M_Readout_Backlight
            //
            this.ddl_M_Readout_Backlight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_Backlight.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_Backlight, "ddl_M_Readout_Backlight");
            this.ddl_M_Readout_Backlight.Name = "ddl_M_Readout_Backlight";
            //
            // ddl_M_Readout_FilterLevel
            //
            this.ddl_M_Readout_FilterLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_FilterLevel.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_FilterLevel, "ddl_M_Readout_FilterLevel");
            this.ddl_M_Readout_FilterLevel.Name = "ddl_M_Readout_FilterLevel";
            //
            // lbl_M_Readout_AutoOff
            //
            resources.ApplyResources(this.lbl_M_Readout_AutoOff, "lbl_M_Readout_AutoOff");
            this.lbl_M_Readout_AutoOff.Name = "lbl_M_Readout_AutoOff";
            //
            // lbl_M_Readout_Brightness
            //
            resources.ApplyResources(this.lbl_M_Readout_Brightness, "lbl_M_Readout_Brightness");
            this.lbl_M_Readout_Brightness.Name = "lbl_M_Readout_Brightness";
            //
            // lbl_M_Readout_Backlight
            //
            resources.ApplyResources(this.lbl_M_Readout_Backlight, "lbl_M_Readout_Backlight");
            this.lbl_M_Readout_Backlight.Name = "lbl_M_Readout_Backlight";
            //
            // lbl_M_Readout_FilterLevel
            //
            resources.ApplyResources(this.lbl_M_Readout_FilterLevel, "lbl_M_Readout_FilterLevel");
            this.lbl_M_Readout_FilterLevel.Name = "lbl_M_Readout_FilterLevel";
            //
            // ddl_M_Readout_ZeroRange
            //
            this.ddl_M_Readout_ZeroRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_ZeroRange.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_ZeroRange, "ddl_M_Readout_ZeroRange");
            this.ddl_M_Readout_ZeroRange.Name = "ddl_M_Readout_ZeroRange";
            //
            // lbl_M_Readout_ZeroRange
            //
            resources.ApplyResources(this.lbl_M_Readout_ZeroRange, "lbl_M_Readout_ZeroRange");
            this.lbl_M_Readout_ZeroRange.Name = "lbl_M_Readout_ZeroRange";
            //
            // ddl_M_Readout_Stability
            //
            this.ddl_M_Readout_Stability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_Readout_Stability.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Readout_Stability, "ddl_M_Readout_Stability");
            this.ddl_M_Readout_Stability.Name = "ddl_M_Readout_Stability";
            //
            // lbl_M_Readout_Stability
            //
            resources.ApplyResources(this.lbl_M_Readout_Stability, "lbl_M_Readout_Stability");
            this.lbl_M_Readout_Stability.Name = "lbl_M_Readout_Stability";
            //
            // pan_M_SDCARD
            //
            this.pan_M_SDCARD.Controls.Add(this.grp_M_SDCARD_Memory);
            this.pan_M_SDCARD.Controls.Add(this.chk_M_SDCARD_Library);
            this.pan_M_SDCARD.Controls.Add(this.grp_M_SDCARD_User);
            resources.ApplyResources(this.pan_M_SDCARD, "pan_M_SDCARD");
            this.pan_M_SDCARD.Name = "pan_M_SDCARD";
            //
            // grp_M_SDCARD_Memory
            //
            this.grp_M_SDCARD_Memory.Controls.Add(this.lbl_M_SDCARD_Mode);
            this.grp_M_SDCARD_Memory.Controls.Add(this.ddl_M_SDCARD_Memory);
            this.grp_M_SDCARD_Memory.Controls.Add(this.ddl_M_SDCARD_LinkTo);
            this.grp_M_SDCARD_Memory.Controls.Add(this.lbl_M_SDCARD_LinkTo);
            resources.ApplyResources(this.grp_M_SDCARD_Memory, "grp_M_SDCARD_Memory");
            this.grp_M_SDCARD_Memory.Name = "grp_M_SDCARD_Memory";
            this.grp_M_SDCARD_Memory.TabStop = false;
            //
            // lbl_M_SDCARD_Mode
            //
            resources.ApplyResources(this.lbl_M_SDCARD_Mode, "lbl_M_SDCARD_Mode");
            this.lbl_M_SDCARD_Mode.Name = "lbl_M_SDCARD_Mode";
            //
            // ddl_M_SDCARD_Memory
            //
            this.ddl_M_SDCARD_Memory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_SDCARD_Memory.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_SDCARD_Memory, "ddl_M_SDCARD_Memory");
            this.ddl_M_SDCARD_Memory.Name = "ddl_M_SDCARD_Memory";
            //
            // ddl_M_SDCARD_LinkTo
            //
            this.ddl_M_SDCARD_LinkTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_SDCARD_LinkTo.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_SDCARD_LinkTo, "ddl_M_SDCARD_LinkTo");
            this.ddl_M_SDCARD_LinkTo.Name = "ddl_M_SDCARD_LinkTo";
            //
            // lbl_M_SDCARD_LinkTo
            //
            resources.ApplyResources(this.lbl_M_SDCARD_LinkTo, "lbl_M_SDCARD_LinkTo");
            this.lbl_M_SDCARD_LinkTo.Name = "lbl_M_SDCARD_LinkTo";
        }
    }
}
