namespace R71Mate
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;

    public partial class MainFrame : Form
    {
        /// <summary>
        /// Resource keys must match each control's name, or ApplyResources applies nothing.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainFrame));
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();

            // =============================== PRINT
            // ================================
            //
            // txt_P1_Field23
            //
            resources.ApplyResources(this.txt_P1_Field23, "txt_P1_Field23");
            this.txt_P1_Field23.Name = "txt_P1_Field23";
            //
            // ddl_P1_Field40
            //
            this.ddl_P1_Field40.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field40.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field40, "ddl_P1_Field40");
            this.ddl_P1_Field40.Name = "ddl_P1_Field40";
            //
            // txt_P1_Field20
            //
            resources.ApplyResources(this.txt_P1_Field20, "txt_P1_Field20");
            this.txt_P1_Field20.Name = "txt_P1_Field20";
            //
            // ddl_P1_Field38
            //
            this.ddl_P1_Field38.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field38.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field38, "ddl_P1_Field38");
            this.ddl_P1_Field38.Name = "ddl_P1_Field38";
            //
            // txt_P1_Field19
            //
            resources.ApplyResources(this.txt_P1_Field19, "txt_P1_Field19");
            this.txt_P1_Field19.Name = "txt_P1_Field19";
            //
            // ddl_P1_Field41
            //
            this.ddl_P1_Field41.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field41.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field41, "ddl_P1_Field41");
            this.ddl_P1_Field41.Name = "ddl_P1_Field41";
            //
            // txt_P1_Field18
            //
            resources.ApplyResources(this.txt_P1_Field18, "txt_P1_Field18");
            this.txt_P1_Field18.Name = "txt_P1_Field18";
            //
            // ddl_P1_Field39
            //
            this.ddl_P1_Field39.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field39.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field39, "ddl_P1_Field39");
            this.ddl_P1_Field39.Name = "ddl_P1_Field39";
            //
            // lbl_P1_Field50
            //
            resources.ApplyResources(this.lbl_P1_Field50, "lbl_P1_Field50");
            this.lbl_P1_Field50.Name = "lbl_P1_Field50";
            //
            // ddl_P1_Field42
            //
            this.ddl_P1_Field42.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field42.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field42, "ddl_P1_Field42");
            this.ddl_P1_Field42.Name = "ddl_P1_Field42";
            //
            // lbl_P1_Field47
            //
            resources.ApplyResources(this.lbl_P1_Field47, "lbl_P1_Field47");
            this.lbl_P1_Field47.Name = "lbl_P1_Field47";
            //
            // lbl_P1_Field27
            //
            resources.ApplyResources(this.lbl_P1_Field27, "lbl_P1_Field27");
            this.lbl_P1_Field27.Name = "lbl_P1_Field27";
            //
            // lbl_P1_Field49
            //
            resources.ApplyResources(this.lbl_P1_Field49, "lbl_P1_Field49");
            this.lbl_P1_Field49.Name = "lbl_P1_Field49";
            //
            // lbl_P1_Field28
            //
            resources.ApplyResources(this.lbl_P1_Field28, "lbl_P1_Field28");
            this.lbl_P1_Field28.Name = "lbl_P1_Field28";
            //
            // lbl_P1_Field46
            //
            resources.ApplyResources(this.lbl_P1_Field46, "lbl_P1_Field46");
            this.lbl_P1_Field46.Name = "lbl_P1_Field46";
            //
            // lbl_P1_Field29
            //
            resources.ApplyResources(this.lbl_P1_Field29, "lbl_P1_Field29");
            this.lbl_P1_Field29.Name = "lbl_P1_Field29";
            //
            // lbl_P1_Field48
            //
            resources.ApplyResources(this.lbl_P1_Field48, "lbl_P1_Field48");
            this.lbl_P1_Field48.Name = "lbl_P1_Field48";
            //
            // lbl_P1_Field30
            //
            resources.ApplyResources(this.lbl_P1_Field30, "lbl_P1_Field30");
            this.lbl_P1_Field30.Name = "lbl_P1_Field30";
            //
            // lbl_P1_Field45
            //
            resources.ApplyResources(this.lbl_P1_Field45, "lbl_P1_Field45");
            this.lbl_P1_Field45.Name = "lbl_P1_Field45";
            //
            // lbl_P1_Field31
            //
            resources.ApplyResources(this.lbl_P1_Field31, "lbl_P1_Field31");
            this.lbl_P1_Field31.Name = "lbl_P1_Field31";
            //
            // lbl_P1_Field44
            //
            resources.ApplyResources(this.lbl_P1_Field44, "lbl_P1_Field44");
            this.lbl_P1_Field44.Name = "lbl_P1_Field44";
            //
            // lbl_P1_Field32
            //
            resources.ApplyResources(this.lbl_P1_Field32, "lbl_P1_Field32");
            this.lbl_P1_Field32.Name = "lbl_P1_Field32";
            //
            // lbl_P1_Field43
            //
            resources.ApplyResources(this.lbl_P1_Field43, "lbl_P1_Field43");
            this.lbl_P1_Field43.Name = "lbl_P1_Field43";
            //
            // lbl_P1_Field33
            //
            resources.ApplyResources(this.lbl_P1_Field33, "lbl_P1_Field33");
            this.lbl_P1_Field33.Name = "lbl_P1_Field33";
            //
            // lbl_P1_Field25
            //
            resources.ApplyResources(this.lbl_P1_Field25, "lbl_P1_Field25");
            this.lbl_P1_Field25.Name = "lbl_P1_Field25";
            //
            // lbl_P1_Field34
            //
            resources.ApplyResources(this.lbl_P1_Field34, "lbl_P1_Field34");
            this.lbl_P1_Field34.Name = "lbl_P1_Field34";
            //
            // lbl_P1_Field22
            //
            resources.ApplyResources(this.lbl_P1_Field22, "lbl_P1_Field22");
            this.lbl_P1_Field22.Name = "lbl_P1_Field22";
            //
            // lbl_P1_Field35
            //
            resources.ApplyResources(this.lbl_P1_Field35, "lbl_P1_Field35");
            this.lbl_P1_Field35.Name = "lbl_P1_Field35";
            //
            // lbl_P1_Field24
            //
            resources.ApplyResources(this.lbl_P1_Field24, "lbl_P1_Field24");
            this.lbl_P1_Field24.Name = "lbl_P1_Field24";
            //
            // lbl_P1_Field36
            //
            resources.ApplyResources(this.lbl_P1_Field36, "lbl_P1_Field36");
            this.lbl_P1_Field36.Name = "lbl_P1_Field36";
            //
            // lbl_P1_Field21
            //
            resources.ApplyResources(this.lbl_P1_Field21, "lbl_P1_Field21");
            this.lbl_P1_Field21.Name = "lbl_P1_Field21";
            //
            // lbl_P1_Field37
            //
            resources.ApplyResources(this.lbl_P1_Field37, "lbl_P1_Field37");
            this.lbl_P1_Field37.Name = "lbl_P1_Field37";
            //
            // lbl_P1_Field23
            //
            resources.ApplyResources(this.lbl_P1_Field23, "lbl_P1_Field23");
            this.lbl_P1_Field23.Name = "lbl_P1_Field23";
            //
            // lbl_P1_Field40
            //
            resources.ApplyResources(this.lbl_P1_Field40, "lbl_P1_Field40");
            this.lbl_P1_Field40.Name = "lbl_P1_Field40";
            //
            // lbl_P1_Field20
            //
            resources.ApplyResources(this.lbl_P1_Field20, "lbl_P1_Field20");
            this.lbl_P1_Field20.Name = "lbl_P1_Field20";
            //
            // lbl_P1_Field38
            //
            resources.ApplyResources(this.lbl_P1_Field38, "lbl_P1_Field38");
            this.lbl_P1_Field38.Name = "lbl_P1_Field38";
            //
            // lbl_P1_Field19
            //
            resources.ApplyResources(this.lbl_P1_Field19, "lbl_P1_Field19");
            this.lbl_P1_Field19.Name = "lbl_P1_Field19";
            //
            // lbl_P1_Field41
            //
            resources.ApplyResources(this.lbl_P1_Field41, "lbl_P1_Field41");
            this.lbl_P1_Field41.Name = "lbl_P1_Field41";
            //
            // lbl_P1_Field18
            //
            resources.ApplyResources(this.lbl_P1_Field18, "lbl_P1_Field18");
            this.lbl_P1_Field18.Name = "lbl_P1_Field18";
            //
            // lbl_P1_Field39
            //
            resources.ApplyResources(this.lbl_P1_Field39, "lbl_P1_Field39");
            this.lbl_P1_Field39.Name = "lbl_P1_Field39";
            //
            // ddl_P1_Field50
            //
            this.ddl_P1_Field50.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field50.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field50, "ddl_P1_Field50");
            this.ddl_P1_Field50.Name = "ddl_P1_Field50";
            //
            // lbl_P1_Field42
            //
            resources.ApplyResources(this.lbl_P1_Field42, "lbl_P1_Field42");
            this.lbl_P1_Field42.Name = "lbl_P1_Field42";
            //
            // ddl_P1_Field47
            //
            this.ddl_P1_Field47.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field47.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field47, "ddl_P1_Field47");
            this.ddl_P1_Field47.Name = "ddl_P1_Field47";
            //
            // txt_P1_Field26
            //
            resources.ApplyResources(this.txt_P1_Field26, "txt_P1_Field26");
            this.txt_P1_Field26.Name = "txt_P1_Field26";
            //
            // ddl_P1_Field49
            //
            this.ddl_P1_Field49.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field49.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field49, "ddl_P1_Field49");
            this.ddl_P1_Field49.Name = "ddl_P1_Field49";
            //
            // txt_P1_Field27
            //
            resources.ApplyResources(this.txt_P1_Field27, "txt_P1_Field27");
            this.txt_P1_Field27.Name = "txt_P1_Field27";
            //
            // ddl_P1_Field46
            //
            this.ddl_P1_Field46.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field46.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field46, "ddl_P1_Field46");
            this.ddl_P1_Field46.Name = "ddl_P1_Field46";
            //
            // txt_P1_Field28
            //
            resources.ApplyResources(this.txt_P1_Field28, "txt_P1_Field28");
            this.txt_P1_Field28.Name = "txt_P1_Field28";
            //
            // ddl_P1_Field48
            //
            this.ddl_P1_Field48.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field48.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field48, "ddl_P1_Field48");
            this.ddl_P1_Field48.Name = "ddl_P1_Field48";
            //
            // txt_P1_Field29
            //
            resources.ApplyResources(this.txt_P1_Field29, "txt_P1_Field29");
            this.txt_P1_Field29.Name = "txt_P1_Field29";
            //
            // ddl_P1_Field45
            //
            this.ddl_P1_Field45.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field45.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field45, "ddl_P1_Field45");
            this.ddl_P1_Field45.Name = "ddl_P1_Field45";
            //
            // txt_P1_Field30
            //
            resources.ApplyResources(this.txt_P1_Field30, "txt_P1_Field30");
            this.txt_P1_Field30.Name = "txt_P1_Field30";
            //
            // ddl_P1_Field44
            //
            this.ddl_P1_Field44.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field44.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field44, "ddl_P1_Field44");
            this.ddl_P1_Field44.Name = "ddl_P1_Field44";
            //
            // txt_P1_Field31
            //
            resources.ApplyResources(this.txt_P1_Field31, "txt_P1_Field31");
            this.txt_P1_Field31.Name = "txt_P1_Field31";
            //
            // ddl_P1_Field43
            //
            this.ddl_P1_Field43.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field43.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field43, "ddl_P1_Field43");
            this.ddl_P1_Field43.Name = "ddl_P1_Field43";
            //
            // txt_P1_Field32
            //
            resources.ApplyResources(this.txt_P1_Field32, "txt_P1_Field32");
            this.txt_P1_Field32.Name = "txt_P1_Field32";
            //
            // ddl_P1_Field25
            //
            this.ddl_P1_Field25.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field25.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field25, "ddl_P1_Field25");
            this.ddl_P1_Field25.Name = "ddl_P1_Field25";
            //
            // txt_P1_Field33
            //
            resources.ApplyResources(this.txt_P1_Field33, "txt_P1_Field33");
            this.txt_P1_Field33.Name = "txt_P1_Field33";
            //
            // ddl_P1_Field22
            //
            this.ddl_P1_Field22.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field22.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field22, "ddl_P1_Field22");
            this.ddl_P1_Field22.Name = "ddl_P1_Field22";
            //
            // txt_P1_Field34
            //
            resources.ApplyResources(this.txt_P1_Field34, "txt_P1_Field34");
            this.txt_P1_Field34.Name = "txt_P1_Field34";
            //
            // ddl_P1_Field24
            //
            this.ddl_P1_Field24.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field24.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field24, "ddl_P1_Field24");
            this.ddl_P1_Field24.Name = "ddl_P1_Field24";
            //
            // txt_P1_Field35
            //
            resources.ApplyResources(this.txt_P1_Field35, "txt_P1_Field35");
            this.txt_P1_Field35.Name = "txt_P1_Field35";
            //
            // ddl_P1_Field21
            //
            this.ddl_P1_Field21.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field21.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field21, "ddl_P1_Field21");
            this.ddl_P1_Field21.Name = "ddl_P1_Field21";
            //
            // txt_P1_Field36
            //
            resources.ApplyResources(this.txt_P1_Field36, "txt_P1_Field36");
            this.txt_P1_Field36.Name = "txt_P1_Field36";
            //
            // ddl_P1_Field23
            //
            this.ddl_P1_Field23.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field23.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field23, "ddl_P1_Field23");
            this.ddl_P1_Field23.Name = "ddl_P1_Field23";
            //
            // txt_P1_Field37
            //
            resources.ApplyResources(this.txt_P1_Field37, "txt_P1_Field37");
            this.txt_P1_Field37.Name = "txt_P1_Field37";
            //
            // ddl_P1_Field20
            //
            this.ddl_P1_Field20.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field20.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field20, "ddl_P1_Field20");
            this.ddl_P1_Field20.Name = "ddl_P1_Field20";
            //
            // txt_P1_Field40
            //
            resources.ApplyResources(this.txt_P1_Field40, "txt_P1_Field40");
            this.txt_P1_Field40.Name = "txt_P1_Field40";
            //
            // ddl_P1_Field19
            //
            this.ddl_P1_Field19.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field19.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field19, "ddl_P1_Field19");
            this.ddl_P1_Field19.Name = "ddl_P1_Field19";
            //
            // txt_P1_Field42
            //
            resources.ApplyResources(this.txt_P1_Field42, "txt_P1_Field42");
            this.txt_P1_Field42.Name = "txt_P1_Field42";
            //
            // ddl_P1_Field18
            //
            this.ddl_P1_Field18.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field18.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field18, "ddl_P1_Field18");
            this.ddl_P1_Field18.Name = "ddl_P1_Field18";
            //
            // txt_P1_Field38
            //
            resources.ApplyResources(this.txt_P1_Field38, "txt_P1_Field38");
            this.txt_P1_Field38.Name = "txt_P1_Field38";
            //
            // txt_P1_Field17
            //
            resources.ApplyResources(this.txt_P1_Field17, "txt_P1_Field17");
            this.txt_P1_Field17.Name = "txt_P1_Field17";
            //
            // txt_P1_Field39
            //
            resources.ApplyResources(this.txt_P1_Field39, "txt_P1_Field39");
            this.txt_P1_Field39.Name = "txt_P1_Field39";
            //
            // txt_P1_Field14
            //
            resources.ApplyResources(this.txt_P1_Field14, "txt_P1_Field14");
            this.txt_P1_Field14.Name = "txt_P1_Field14";
            //
            // txt_P1_Field41
            //
            resources.ApplyResources(this.txt_P1_Field41, "txt_P1_Field41");
            this.txt_P1_Field41.Name = "txt_P1_Field41";
            //
            // txt_P1_Field16
            //
            resources.ApplyResources(this.txt_P1_Field16, "txt_P1_Field16");
            this.txt_P1_Field16.Name = "txt_P1_Field16";
            //
            // txt_P1_Field13
            //
            resources.ApplyResources(this.txt_P1_Field13, "txt_P1_Field13");
            this.txt_P1_Field13.Name = "txt_P1_Field13";
            //
            // txt_P1_Field15
            //
            resources.ApplyResources(this.txt_P1_Field15, "txt_P1_Field15");
            this.txt_P1_Field15.Name = "txt_P1_Field15";
            //
            // txt_P1_Field12
            //
            resources.ApplyResources(this.txt_P1_Field12, "txt_P1_Field12");
            this.txt_P1_Field12.Name = "txt_P1_Field12";
            //
            // txt_P1_Field11
            //
            resources.ApplyResources(this.txt_P1_Field11, "txt_P1_Field11");
            this.txt_P1_Field11.Name = "txt_P1_Field11";
            //
            // txt_P1_Field10
            //
            resources.ApplyResources(this.txt_P1_Field10, "txt_P1_Field10");
            this.txt_P1_Field10.Name = "txt_P1_Field10";
            //
            // txt_P1_Field9
            //
            resources.ApplyResources(this.txt_P1_Field9, "txt_P1_Field9");
            this.txt_P1_Field9.Name = "txt_P1_Field9";
            //
            // txt_P1_Field8
            //
            resources.ApplyResources(this.txt_P1_Field8, "txt_P1_Field8");
            this.txt_P1_Field8.Name = "txt_P1_Field8";
            //
            // txt_P1_Field7
            //
            resources.ApplyResources(this.txt_P1_Field7, "txt_P1_Field7");
            this.txt_P1_Field7.Name = "txt_P1_Field7";
            //
            // txt_P1_Field6
            //
            resources.ApplyResources(this.txt_P1_Field6, "txt_P1_Field6");
            this.txt_P1_Field6.Name = "txt_P1_Field6";
            //
            // txt_P1_Field5
            //
            resources.ApplyResources(this.txt_P1_Field5, "txt_P1_Field5");
            this.txt_P1_Field5.Name = "txt_P1_Field5";
            //
            // txt_P1_Field4
            //
            resources.ApplyResources(this.txt_P1_Field4, "txt_P1_Field4");
            this.txt_P1_Field4.Name = "txt_P1_Field4";
            //
            // txt_P1_Field3
            //
            resources.ApplyResources(this.txt_P1_Field3, "txt_P1_Field3");
            this.txt_P1_Field3.Name = "txt_P1_Field3";
            //
            // txt_P1_Field2
            //
            resources.ApplyResources(this.txt_P1_Field2, "txt_P1_Field2");
            this.txt_P1_Field2.Name = "txt_P1_Field2";
            //
            // txt_P1_Field1
            //
            resources.ApplyResources(this.txt_P1_Field1, "txt_P1_Field1");
            this.txt_P1_Field1.Name = "txt_P1_Field1";
            //
            // lbl_P1_Field17
            //
            resources.ApplyResources(this.lbl_P1_Field17, "lbl_P1_Field17");
            this.lbl_P1_Field17.Name = "lbl_P1_Field17";
            //
            // lbl_P1_Field14
            //
            resources.ApplyResources(this.lbl_P1_Field14, "lbl_P1_Field14");
            this.lbl_P1_Field14.Name = "lbl_P1_Field14";
            //
            // lbl_P1_Field16
            //
            resources.ApplyResources(this.lbl_P1_Field16, "lbl_P1_Field16");
            this.lbl_P1_Field16.Name = "lbl_P1_Field16";
            //
            // lbl_P1_Field13
            //
            resources.ApplyResources(this.lbl_P1_Field13, "lbl_P1_Field13");
            this.lbl_P1_Field13.Name = "lbl_P1_Field13";
            //
            // lbl_P1_Field15
            //
            resources.ApplyResources(this.lbl_P1_Field15, "lbl_P1_Field15");
            this.lbl_P1_Field15.Name = "lbl_P1_Field15";
            //
            // lbl_P1_Field12
            //
            resources.ApplyResources(this.lbl_P1_Field12, "lbl_P1_Field12");
            this.lbl_P1_Field12.Name = "lbl_P1_Field12";
            //
            // lbl_P1_Field11
            //
            resources.ApplyResources(this.lbl_P1_Field11, "lbl_P1_Field11");
            this.lbl_P1_Field11.Name = "lbl_P1_Field11";
            //
            // lbl_P1_Field10
            //
            resources.ApplyResources(this.lbl_P1_Field10, "lbl_P1_Field10");
            this.lbl_P1_Field10.Name = "lbl_P1_Field10";
            //
            // lbl_P1_Field9
            //
            resources.ApplyResources(this.lbl_P1_Field9, "lbl_P1_Field9");
            this.lbl_P1_Field9.Name = "lbl_P1_Field9";
            //
            // lbl_P1_Field8
            //
            resources.ApplyResources(this.lbl_P1_Field8, "lbl_P1_Field8");
            this.lbl_P1_Field8.Name = "lbl_P1_Field8";
            //
            // lbl_P1_Field7
            //
            resources.ApplyResources(this.lbl_P1_Field7, "lbl_P1_Field7");
            this.lbl_P1_Field7.Name = "lbl_P1_Field7";
            //
            // lbl_P1_Field6
            //
            resources.ApplyResources(this.lbl_P1_Field6, "lbl_P1_Field6");
            this.lbl_P1_Field6.Name = "lbl_P1_Field6";
            //
            // lbl_P1_Field5
            //
            resources.ApplyResources(this.lbl_P1_Field5, "lbl_P1_Field5");
            this.lbl_P1_Field5.Name = "lbl_P1_Field5";
            //
            // lbl_P1_Field4
            //
            resources.ApplyResources(this.lbl_P1_Field4, "lbl_P1_Field4");
            this.lbl_P1_Field4.Name = "lbl_P1_Field4";
            //
            // lbl_P1_Field3
            //
            resources.ApplyResources(this.lbl_P1_Field3, "lbl_P1_Field3");
            this.lbl_P1_Field3.Name = "lbl_P1_Field3";
            //
            // lbl_P1_Field2
            //
            resources.ApplyResources(this.lbl_P1_Field2, "lbl_P1_Field2");
            this.lbl_P1_Field2.Name = "lbl_P1_Field2";
            //
            // lbl_P1_Field1
            //
            resources.ApplyResources(this.lbl_P1_Field1, "lbl_P1_Field1");
            this.lbl_P1_Field1.Name = "lbl_P1_Field1";
            //
            // ddl_P1_Field17
            //
            this.ddl_P1_Field17.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field17.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field17, "ddl_P1_Field17");
            this.ddl_P1_Field17.Name = "ddl_P1_Field17";
            //
            // ddl_P1_Field14
            //
            this.ddl_P1_Field14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field14.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field14, "ddl_P1_Field14");
            this.ddl_P1_Field14.Name = "ddl_P1_Field14";
            //
            // ddl_P1_Field16
            //
            this.ddl_P1_Field16.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field16.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field16, "ddl_P1_Field16");
            this.ddl_P1_Field16.Name = "ddl_P1_Field16";
            //
            // ddl_P1_Field13
            //
            this.ddl_P1_Field13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field13.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field13, "ddl_P1_Field13");
            this.ddl_P1_Field13.Name = "ddl_P1_Field13";
            //
            // ddl_P1_Field15
            //
            this.ddl_P1_Field15.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field15.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field15, "ddl_P1_Field15");
            this.ddl_P1_Field15.Name = "ddl_P1_Field15";
            //
            // ddl_P1_Field12
            //
            this.ddl_P1_Field12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field12.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field12, "ddl_P1_Field12");
            this.ddl_P1_Field12.Name = "ddl_P1_Field12";
            //
            // ddl_P1_Field11
            //
            this.ddl_P1_Field11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field11.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field11, "ddl_P1_Field11");
            this.ddl_P1_Field11.Name = "ddl_P1_Field11";
            //
            // ddl_P1_Field10
            //
            this.ddl_P1_Field10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field10.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field10, "ddl_P1_Field10");
            this.ddl_P1_Field10.Name = "ddl_P1_Field10";
            //
            // ddl_P1_Field9
            //
            this.ddl_P1_Field9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field9.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field9, "ddl_P1_Field9");
            this.ddl_P1_Field9.Name = "ddl_P1_Field9";
            //
            // ddl_P1_Field8
            //
            this.ddl_P1_Field8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field8.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field8, "ddl_P1_Field8");
            this.ddl_P1_Field8.Name = "ddl_P1_Field8";
            //
            // ddl_P1_Field7
            //
            this.ddl_P1_Field7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field7.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field7, "ddl_P1_Field7");
            this.ddl_P1_Field7.Name = "ddl_P1_Field7";
            //
            // ddl_P1_Field6
            //
            this.ddl_P1_Field6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field6.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field6, "ddl_P1_Field6");
            this.ddl_P1_Field6.Name = "ddl_P1_Field6";
            //
            // ddl_P1_Field5
            //
            this.ddl_P1_Field5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field5.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field5, "ddl_P1_Field5");
            this.ddl_P1_Field5.Name = "ddl_P1_Field5";
            //
            // ddl_P1_Field4
            //
            this.ddl_P1_Field4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field4.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field4, "ddl_P1_Field4");
            this.ddl_P1_Field4.Name = "ddl_P1_Field4";
            //
            // ddl_P1_Field3
            //
            this.ddl_P1_Field3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field3.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field3, "ddl_P1_Field3");
            this.ddl_P1_Field3.Name = "ddl_P1_Field3";
            //
            // ddl_P1_Field2
            //
            this.ddl_P1_Field2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field2.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field2, "ddl_P1_Field2");
            this.ddl_P1_Field2.Name = "ddl_P1_Field2";
            //
            // ddl_P1_Field1
            //
            this.ddl_P1_Field1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_Field1.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_Field1, "ddl_P1_Field1");
            this.ddl_P1_Field1.Name = "ddl_P1_Field1";
            //
            // txt_P1_PrintViewer
            //
            resources.ApplyResources(this.txt_P1_PrintViewer, "txt_P1_PrintViewer");
            this.txt_P1_PrintViewer.Name = "txt_P1_PrintViewer";
            this.txt_P1_PrintViewer.ReadOnly = true;
            //
            // bar_P1_Waiting
            //
            resources.ApplyResources(this.bar_P1_Waiting, "bar_P1_Waiting");
            this.bar_P1_Waiting.Maximum = 5000;
            this.bar_P1_Waiting.Name = "bar_P1_Waiting";
            //
            // grp_P1_Layout
            //
            this.grp_P1_Layout.Controls.Add(this.ddl_P1_PrintTemplate);
            this.grp_P1_Layout.Controls.Add(this.lbl_P1_PrintTemplate);
            resources.ApplyResources(this.grp_P1_Layout, "grp_P1_Layout");
            this.grp_P1_Layout.Name = "grp_P1_Layout";
            this.grp_P1_Layout.TabStop = false;
            //
            // ddl_P1_PrintTemplate
            //
            this.ddl_P1_PrintTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_P1_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_P1_PrintTemplate, "ddl_P1_PrintTemplate");
            this.ddl_P1_PrintTemplate.Name = "ddl_P1_PrintTemplate";
            //
            // lbl_P1_PrintTemplate
            //
            resources.ApplyResources(this.lbl_P1_PrintTemplate, "lbl_P1_PrintTemplate");
            this.lbl_P1_PrintTemplate.Name = "lbl_P1_PrintTemplate";
            //
            // txt_P1_SerialNumber
            //
            resources.ApplyResources(this.txt_P1_SerialNumber, "txt_P1_SerialNumber");
            this.txt_P1_SerialNumber.Name = "txt_P1_SerialNumber";
            this.txt_P1_SerialNumber.ReadOnly = true;
            //
            // txt_P1_ModelNumber
            //
            resources.ApplyResources(this.txt_P1_ModelNumber, "txt_P1_ModelNumber");
            this.txt_P1_ModelNumber.Name = "txt_P1_ModelNumber";
            this.txt_P1_ModelNumber.ReadOnly = true;
            //
            // txt_P1_PrintFile
            //
            resources.ApplyResources(this.txt_P1_PrintFile, "txt_P1_PrintFile");
            this.txt_P1_PrintFile.Name = "txt_P1_PrintFile";
            //
            // pb_P1_Picture
            //
            resources.ApplyResources(this.pb_P1_Picture, "pb_P1_Picture");
            this.pb_P1_Picture.Name = "pb_P1_Picture";
            this.pb_P1_Picture.TabStop = false;
            //
            // lbl_P1_SerialNumber
            //
            resources.ApplyResources(this.lbl_P1_SerialNumber, "lbl_P1_SerialNumber");
            this.lbl_P1_SerialNumber.Name = "lbl_P1_SerialNumber";
            //
            // btn_P1_Reset
            //
            resources.ApplyResources(this.btn_P1_Reset, "btn_P1_Reset");
            this.btn_P1_Reset.Name = "btn_P1_Reset";
            this.btn_P1_Reset.UseVisualStyleBackColor = true;
            this.btn_P1_Reset.Click += new EventHandler(this.btn_P1_Reset_Click);
            //
            // lbl_P1_ModelNumber
            //
            resources.ApplyResources(this.lbl_P1_ModelNumber, "lbl_P1_ModelNumber");
            this.lbl_P1_ModelNumber.Name = "lbl_P1_ModelNumber";
            //
            // btn_P1_Write
            //
            resources.ApplyResources(this.btn_P1_Write, "btn_P1_Write");
            this.btn_P1_Write.Name = "btn_P1_Write";
            this.btn_P1_Write.UseVisualStyleBackColor = true;
            this.btn_P1_Write.Click += new EventHandler(this.btn_P1_Write_Click);
            //
            // btn_P1_Read
            //
            resources.ApplyResources(this.btn_P1_Read, "btn_P1_Read");
            this.btn_P1_Read.Name = "btn_P1_Read";
            this.btn_P1_Read.UseVisualStyleBackColor = true;
            this.btn_P1_Read.Click += new EventHandler(this.btn_P1_Read_Click);
            //
            // btn_P1_Export
            //
            resources.ApplyResources(this.btn_P1_Export, "btn_P1_Export");
            this.btn_P1_Export.Name = "btn_P1_Export";
            this.btn_P1_Export.UseVisualStyleBackColor = true;
            this.btn_P1_Export.Click += new EventHandler(this.btn_P1_Export_Click);
            //
            // btn_P1_Import
            //
            resources.ApplyResources(this.btn_P1_Import, "btn_P1_Import");
            this.btn_P1_Import.Name = "btn_P1_Import";
            this.btn_P1_Import.UseVisualStyleBackColor = true;
            this.btn_P1_Import.Click += new EventHandler(this.btn_P1_Import_Click);
            //
            // lbl_P1_PrintFile
            //
            resources.ApplyResources(this.lbl_P1_PrintFile, "lbl_P1_PrintFile");
            this.lbl_P1_PrintFile.Name = "lbl_P1_PrintFile";

            // =============================== LIBRARY
            // ================================
            tp_Library1.Controls.Add(this.bar_L_Waiting);
            tp_Library1.Controls.Add(this.txt_L_SerialNumber);
            tp_Library1.Controls.Add(this.txt_L_ModelNumber);
            tp_Library1.Controls.Add(this.txt_L_LibraryFile);
            tp_Library1.Controls.Add(this.lbl_L_SerialNumber);
            tp_Library1.Controls.Add(this.dgv_L_Library);
            tp_Library1.Controls.Add(this.lbl_L_ModelNumber);
            tp_Library1.Controls.Add(this.btn_L_Write);
            tp_Library1.Controls.Add(this.btn_L_Read);
            tp_Library1.Controls.Add(this.btn_L_Export);
            tp_Library1.Controls.Add(this.btn_L_Import);
            tp_Library1.Controls.Add(this.lbl_L_LibraryFile);
            tp_Library1.Controls.Add(this.pb_L_Picture);
            resources.ApplyResources(this.tp_Library1, "tp_Library1");
            this.tp_Library1.Name = "tp_Library1";
            //
            // bar_L_Waiting
            //
            resources.ApplyResources(this.bar_L_Waiting, "bar_L_Waiting");
            this.bar_L_Waiting.Maximum = 5000;
            this.bar_L_Waiting.Name = "bar_L_Waiting";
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
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgv_L_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_L_Library.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L_Library.Columns.AddRange(new DataGridViewColumn[] { this.col_L_Id, this.col_L_Pn, this.col_L_Name, this.col_L_TareWt });
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgv_L_Library.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.dgv_L_Library, "dgv_L_Library");
            this.dgv_L_Library.MultiSelect = false;
            this.dgv_L_Library.Name = "dgv_L_Library";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgv_L_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_L_Library.RowHeadersVisible = false;
            this.dgv_L_Library.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv_L_Library.ShowCellToolTips = false;
            //
            // col_L_Id
            //
            resources.ApplyResources(this.col_L_Id, "col_L_Id");
            this.col_L_Id.MaxInputLength = 4;
            this.col_L_Id.Name = "col_L_Id";
            //
            // col_L_Pn
            //
            resources.ApplyResources(this.col_L_Pn, "col_L_Pn");
            this.col_L_Pn.MaxInputLength = 30;
            this.col_L_Pn.Name = "col_L_Pn";
            this.col_L_Pn.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // col_L_Name
            //
            resources.ApplyResources(this.col_L_Name, "col_L_Name");
            this.col_L_Name.MaxInputLength = 30;
            this.col_L_Name.Name = "col_L_Name";
            this.col_L_Name.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // col_L_TareWt
            //
            resources.ApplyResources(this.col_L_TareWt, "col_L_TareWt");
            this.col_L_TareWt.MaxInputLength = 24;
            this.col_L_TareWt.Name = "col_L_TareWt";
            this.col_L_TareWt.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            this.btn_L_Write.Click += new EventHandler(this.btn_L_Write_Click);
            //
            // btn_L_Read
            //
            resources.ApplyResources(this.btn_L_Read, "btn_L_Read");
            this.btn_L_Read.Name = "btn_L_Read";
            this.btn_L_Read.UseVisualStyleBackColor = true;
            this.btn_L_Read.Click += new EventHandler(this.btn_L_Read_Click);
            //
            // btn_L_Export
            //
            resources.ApplyResources(this.btn_L_Export, "btn_L_Export");
            this.btn_L_Export.Name = "btn_L_Export";
            this.btn_L_Export.UseVisualStyleBackColor = true;
            this.btn_L_Export.Click += new EventHandler(this.btn_L_Export_Click);
            //
            // btn_L_Import
            //
            resources.ApplyResources(this.btn_L_Import, "btn_L_Import");
            this.btn_L_Import.Name = "btn_L_Import";
            this.btn_L_Import.UseVisualStyleBackColor = true;
            this.btn_L_Import.Click += new EventHandler(this.btn_L_Import_Click);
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
            // pan_Reading
            //
            this.pan_Reading.BorderStyle = BorderStyle.FixedSingle;
            this.pan_Reading.Controls.Add(this.lbl_ReadingBar);
            this.pan_Reading.Controls.Add(this.lbl_Reading);
            resources.ApplyResources(this.pan_Reading, "pan_Reading");
            this.pan_Reading.Name = "pan_Reading";
            //
            // lbl_ReadingBar
            //
            resources.ApplyResources(this.lbl_ReadingBar, "lbl_ReadingBar");
            this.lbl_ReadingBar.Maximum = 5000;
            this.lbl_ReadingBar.Name = "lbl_ReadingBar";
            //
            // lbl_Reading
            //
            resources.ApplyResources(this.lbl_Reading, "lbl_Reading");
            this.lbl_Reading.Name = "lbl_Reading";

            // =============================== MENU
            // ================================
            this.tp_Menu.Controls.Add(this.pan_M_Cover);
            this.tp_Menu.Controls.Add(this.pan_M_MenuContainer);
            this.tp_Menu.Controls.Add(this.bar_M_Waiting);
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
            this.pan_M_MenuContainer.BorderStyle = BorderStyle.FixedSingle;
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_LockKey);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Calibraion);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Readout);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Memory);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Mode);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Unit);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_GMP);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_COM3);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_COM2);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_COM1);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_Setup);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_COM4);
            this.pan_M_MenuContainer.Controls.Add(this.pan_M_User);
            resources.ApplyResources(this.pan_M_MenuContainer, "pan_M_MenuContainer");
            this.pan_M_MenuContainer.Name = "pan_M_MenuContainer";
            //
            // pan_M_COM3
            //
            this.pan_M_COM3.Controls.Add(this.grp_M_COM3_Configuration);
            this.pan_M_COM3.Controls.Add(this.btn_M_COM3_Reset);
            this.pan_M_COM3.Controls.Add(this.grp_M_COM3_PrintSetup);
            resources.ApplyResources(this.pan_M_COM3, "pan_M_COM3");
            this.pan_M_COM3.Name = "pan_M_COM3";
            //
            // grp_M_COM3_Configuration
            //
            this.grp_M_COM3_Configuration.Controls.Add(this.lbl_M_COM3_Baud);
            this.grp_M_COM3_Configuration.Controls.Add(this.grp_M_COM3_AC);
            this.grp_M_COM3_Configuration.Controls.Add(this.ddl_M_COM3_Baud);
            this.grp_M_COM3_Configuration.Controls.Add(this.ddl_M_COM3_HandSh);
            this.grp_M_COM3_Configuration.Controls.Add(this.lbl_M_COM3_Parity);
            this.grp_M_COM3_Configuration.Controls.Add(this.lbl_M_COM3_HandSh);
            this.grp_M_COM3_Configuration.Controls.Add(this.ddl_M_COM3_Parity);
            this.grp_M_COM3_Configuration.Controls.Add(this.ddl_M_COM3_Stop);
            this.grp_M_COM3_Configuration.Controls.Add(this.lbl_M_COM3_Stop);
            resources.ApplyResources(this.grp_M_COM3_Configuration, "grp_M_COM3_Configuration");
            this.grp_M_COM3_Configuration.Name = "grp_M_COM3_Configuration";
            this.grp_M_COM3_Configuration.TabStop = false;
            //
            // lbl_M_COM3_Baud
            //
            resources.ApplyResources(this.lbl_M_COM3_Baud, "lbl_M_COM3_Baud");
            this.lbl_M_COM3_Baud.Name = "lbl_M_COM3_Baud";
            //
            // grp_M_COM3_AC
            //
            this.grp_M_COM3_AC.Controls.Add(this.txt_M_COM3_AC_Zero);
            this.grp_M_COM3_AC.Controls.Add(this.lbl_M_COM3_AC_Zero);
            this.grp_M_COM3_AC.Controls.Add(this.txt_M_COM3_AC_Tare);
            this.grp_M_COM3_AC.Controls.Add(this.lbl_M_COM3_AC_Tare);
            this.grp_M_COM3_AC.Controls.Add(this.txt_M_COM3_AC_Print);
            this.grp_M_COM3_AC.Controls.Add(this.lbl_M_COM3_AC_Print);
            resources.ApplyResources(this.grp_M_COM3_AC, "grp_M_COM3_AC");
            this.grp_M_COM3_AC.Name = "grp_M_COM3_AC";
            this.grp_M_COM3_AC.TabStop = false;
            //
            // txt_M_COM3_AC_Zero
            //
            resources.ApplyResources(this.txt_M_COM3_AC_Zero, "txt_M_COM3_AC_Zero");
            this.txt_M_COM3_AC_Zero.Name = "txt_M_COM3_AC_Zero";
            //
            // lbl_M_COM3_AC_Zero
            //
            resources.ApplyResources(this.lbl_M_COM3_AC_Zero, "lbl_M_COM3_AC_Zero");
            this.lbl_M_COM3_AC_Zero.Name = "lbl_M_COM3_AC_Zero";
            //
            // txt_M_COM3_AC_Tare
            //
            resources.ApplyResources(this.txt_M_COM3_AC_Tare, "txt_M_COM3_AC_Tare");
            this.txt_M_COM3_AC_Tare.Name = "txt_M_COM3_AC_Tare";
            //
            // lbl_M_COM3_AC_Tare
            //
            resources.ApplyResources(this.lbl_M_COM3_AC_Tare, "lbl_M_COM3_AC_Tare");
            this.lbl_M_COM3_AC_Tare.Name = "lbl_M_COM3_AC_Tare";
            //
            // txt_M_COM3_AC_Print
            //
            resources.ApplyResources(this.txt_M_COM3_AC_Print, "txt_M_COM3_AC_Print");
            this.txt_M_COM3_AC_Print.Name = "txt_M_COM3_AC_Print";
            //
            // lbl_M_COM3_AC_Print
            //
            resources.ApplyResources(this.lbl_M_COM3_AC_Print, "lbl_M_COM3_AC_Print");
            this.lbl_M_COM3_AC_Print.Name = "lbl_M_COM3_AC_Print";
            //
            // ddl_M_COM3_Baud
            //
            this.ddl_M_COM3_Baud.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM3_Baud.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM3_Baud, "ddl_M_COM3_Baud");
            this.ddl_M_COM3_Baud.Name = "ddl_M_COM3_Baud";
            //
            // ddl_M_COM3_HandSh
            //
            this.ddl_M_COM3_HandSh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM3_HandSh.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM3_HandSh, "ddl_M_COM3_HandSh");
            this.ddl_M_COM3_HandSh.Name = "ddl_M_COM3_HandSh";
            //
            // lbl_M_COM3_Parity
            //
            resources.ApplyResources(this.lbl_M_COM3_Parity, "lbl_M_COM3_Parity");
            this.lbl_M_COM3_Parity.Name = "lbl_M_COM3_Parity";
            //
            // lbl_M_COM3_HandSh
            //
            resources.ApplyResources(this.lbl_M_COM3_HandSh, "lbl_M_COM3_HandSh");
            this.lbl_M_COM3_HandSh.Name = "lbl_M_COM3_HandSh";
            //
            // ddl_M_COM3_Parity
            //
            this.ddl_M_COM3_Parity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM3_Parity.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM3_Parity, "ddl_M_COM3_Parity");
            this.ddl_M_COM3_Parity.Name = "ddl_M_COM3_Parity";
            //
            // ddl_M_COM3_Stop
            //
            this.ddl_M_COM3_Stop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM3_Stop.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM3_Stop, "ddl_M_COM3_Stop");
            this.ddl_M_COM3_Stop.Name = "ddl_M_COM3_Stop";
            //
            // lbl_M_COM3_Stop
            //
            resources.ApplyResources(this.lbl_M_COM3_Stop, "lbl_M_COM3_Stop");
            this.lbl_M_COM3_Stop.Name = "lbl_M_COM3_Stop";
            //
            // btn_M_COM3_Reset
            //
            resources.ApplyResources(this.btn_M_COM3_Reset, "btn_M_COM3_Reset");
            this.btn_M_COM3_Reset.Name = "btn_M_COM3_Reset";
            this.btn_M_COM3_Reset.UseVisualStyleBackColor = true;
            this.btn_M_COM3_Reset.Click += new EventHandler(this.btn_M_COM3_Reset_Click);
            //
            // grp_M_COM3_PrintSetup
            //
            this.grp_M_COM3_PrintSetup.Controls.Add(this.ddl_M_Print3_PrintOptions);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_PrintOptions);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.ddl_M_Print3_PrintCal);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_PrintCal);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.ddl_M_Print3_Platform);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_Platform);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.chk_M_Print3_Checksum);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_Continuous);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.chk_M_Print3_Sics);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.ddl_M_Print3_PrintTemplate);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_PrintTemplate);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.chk_M_Print3_DataTransfer);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.chk_M_Print3_StableOnly);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_Interval);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_WhenStbl);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.ddl_M_Print3_AutoPrint);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.lbl_M_Print3_AutoPrint);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.ddl_M_Print3_WhenStbl);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.txt_M_Print3_Interval);
            this.grp_M_COM3_PrintSetup.Controls.Add(this.ddl_M_Print3_Continuous);
            resources.ApplyResources(this.grp_M_COM3_PrintSetup, "grp_M_COM3_PrintSetup");
            this.grp_M_COM3_PrintSetup.Name = "grp_M_COM3_PrintSetup";
            this.grp_M_COM3_PrintSetup.TabStop = false;
            //
            // ddl_M_Print3_PrintOptions
            //
            this.ddl_M_Print3_PrintOptions.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print3_PrintOptions.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print3_PrintOptions, "ddl_M_Print3_PrintOptions");
            this.ddl_M_Print3_PrintOptions.Name = "ddl_M_Print3_PrintOptions";
            //
            // lbl_M_Print3_PrintOptions
            //
            resources.ApplyResources(this.lbl_M_Print3_PrintOptions, "lbl_M_Print3_PrintOptions");
            this.lbl_M_Print3_PrintOptions.Name = "lbl_M_Print3_PrintOptions";
            //
            // ddl_M_Print3_PrintCal
            //
            this.ddl_M_Print3_PrintCal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print3_PrintCal.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print3_PrintCal, "ddl_M_Print3_PrintCal");
            this.ddl_M_Print3_PrintCal.Name = "ddl_M_Print3_PrintCal";
            //
            // lbl_M_Print3_PrintCal
            //
            resources.ApplyResources(this.lbl_M_Print3_PrintCal, "lbl_M_Print3_PrintCal");
            this.lbl_M_Print3_PrintCal.Name = "lbl_M_Print3_PrintCal";
            //
            // ddl_M_Print3_Platform
            //
            this.ddl_M_Print3_Platform.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print3_Platform.FormattingEnabled = true;
            this.ddl_M_Print3_Platform.Items.AddRange(new object[] { resources.GetString("ddl_M_Print3_Platform.Items"), resources.GetString("ddl_M_Print3_Platform.Items1"), resources.GetString("ddl_M_Print3_Platform.Items2"), });
            resources.ApplyResources(this.ddl_M_Print3_Platform, "ddl_M_Print3_Platform");
            this.ddl_M_Print3_Platform.Name = "ddl_M_Print3_Platform";
            //
            // lbl_M_Print3_Platform
            //
            resources.ApplyResources(this.lbl_M_Print3_Platform, "lbl_M_Print3_Platform");
            this.lbl_M_Print3_Platform.Name = "lbl_M_Print3_Platform";
            //
            // chk_M_Print3_Checksum
            //
            resources.ApplyResources(this.chk_M_Print3_Checksum, "chk_M_Print3_Checksum");
            this.chk_M_Print3_Checksum.Name = "chk_M_Print3_Checksum";
            this.chk_M_Print3_Checksum.UseVisualStyleBackColor = true;
            //
            // lbl_M_Print3_Continuous
            //
            resources.ApplyResources(this.lbl_M_Print3_Continuous, "lbl_M_Print3_Continuous");
            this.lbl_M_Print3_Continuous.Name = "lbl_M_Print3_Continuous";
            //
            // chk_M_Print3_Sics
            //
            resources.ApplyResources(this.chk_M_Print3_Sics, "chk_M_Print3_Sics");
            this.chk_M_Print3_Sics.Name = "chk_M_Print3_Sics";
            this.chk_M_Print3_Sics.UseVisualStyleBackColor = true;
            //
            // ddl_M_Print3_PrintTemplate
            //
            this.ddl_M_Print3_PrintTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print3_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print3_PrintTemplate, "ddl_M_Print3_PrintTemplate");
            this.ddl_M_Print3_PrintTemplate.Name = "ddl_M_Print3_PrintTemplate";
            //
            // lbl_M_Print3_PrintTemplate
            //
            resources.ApplyResources(this.lbl_M_Print3_PrintTemplate, "lbl_M_Print3_PrintTemplate");
            this.lbl_M_Print3_PrintTemplate.Name = "lbl_M_Print3_PrintTemplate";
            //
            // chk_M_Print3_DataTransfer
            //
            resources.ApplyResources(this.chk_M_Print3_DataTransfer, "chk_M_Print3_DataTransfer");
            this.chk_M_Print3_DataTransfer.Name = "chk_M_Print3_DataTransfer";
            this.chk_M_Print3_DataTransfer.UseVisualStyleBackColor = true;
            //
            // chk_M_Print3_StableOnly
            //
            resources.ApplyResources(this.chk_M_Print3_StableOnly, "chk_M_Print3_StableOnly");
            this.chk_M_Print3_StableOnly.Name = "chk_M_Print3_StableOnly";
            this.chk_M_Print3_StableOnly.UseVisualStyleBackColor = true;
            //
            // lbl_M_Print3_Interval
            //
            resources.ApplyResources(this.lbl_M_Print3_Interval, "lbl_M_Print3_Interval");
            this.lbl_M_Print3_Interval.Name = "lbl_M_Print3_Interval";
            //
            // lbl_M_Print3_WhenStbl
            //
            resources.ApplyResources(this.lbl_M_Print3_WhenStbl, "lbl_M_Print3_WhenStbl");
            this.lbl_M_Print3_WhenStbl.Name = "lbl_M_Print3_WhenStbl";
            //
            // ddl_M_Print3_AutoPrint
            //
            this.ddl_M_Print3_AutoPrint.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print3_AutoPrint.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print3_AutoPrint, "ddl_M_Print3_AutoPrint");
            this.ddl_M_Print3_AutoPrint.Name = "ddl_M_Print3_AutoPrint";
            //
            // lbl_M_Print3_AutoPrint
            //
            resources.ApplyResources(this.lbl_M_Print3_AutoPrint, "lbl_M_Print3_AutoPrint");
            this.lbl_M_Print3_AutoPrint.Name = "lbl_M_Print3_AutoPrint";
            //
            // ddl_M_Print3_WhenStbl
            //
            this.ddl_M_Print3_WhenStbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print3_WhenStbl.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print3_WhenStbl, "ddl_M_Print3_WhenStbl");
            this.ddl_M_Print3_WhenStbl.Name = "ddl_M_Print3_WhenStbl";
            //
            // txt_M_Print3_Interval
            //
            resources.ApplyResources(this.txt_M_Print3_Interval, "txt_M_Print3_Interval");
            this.txt_M_Print3_Interval.Name = "txt_M_Print3_Interval";
            //
            // ddl_M_Print3_Continuous
            //
            this.ddl_M_Print3_Continuous.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print3_Continuous.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print3_Continuous, "ddl_M_Print3_Continuous");
            this.ddl_M_Print3_Continuous.Name = "ddl_M_Print3_Continuous";
            //
            // pan_M_COM2
            //
            this.pan_M_COM2.Controls.Add(this.grp_M_COM2_Configuration);
            this.pan_M_COM2.Controls.Add(this.btn_M_COM2_Reset);
            this.pan_M_COM2.Controls.Add(this.grp_M_COM2_PrintSetup);
            resources.ApplyResources(this.pan_M_COM2, "pan_M_COM2");
            this.pan_M_COM2.Name = "pan_M_COM2";
            //
            // grp_M_COM2_Configuration
            //
            this.grp_M_COM2_Configuration.Controls.Add(this.lbl_M_COM2_Baud);
            this.grp_M_COM2_Configuration.Controls.Add(this.grp_M_COM2_AC);
            this.grp_M_COM2_Configuration.Controls.Add(this.ddl_M_COM2_Baud);
            this.grp_M_COM2_Configuration.Controls.Add(this.ddl_M_COM2_HandSh);
            this.grp_M_COM2_Configuration.Controls.Add(this.lbl_M_COM2_Parity);
            this.grp_M_COM2_Configuration.Controls.Add(this.lbl_M_COM2_HandSh);
            this.grp_M_COM2_Configuration.Controls.Add(this.ddl_M_COM2_Parity);
            this.grp_M_COM2_Configuration.Controls.Add(this.ddl_M_COM2_Stop);
            this.grp_M_COM2_Configuration.Controls.Add(this.lbl_M_COM2_Stop);
            resources.ApplyResources(this.grp_M_COM2_Configuration, "grp_M_COM2_Configuration");
            this.grp_M_COM2_Configuration.Name = "grp_M_COM2_Configuration";
            this.grp_M_COM2_Configuration.TabStop = false;
            //
            // lbl_M_COM2_Baud
            //
            resources.ApplyResources(this.lbl_M_COM2_Baud, "lbl_M_COM2_Baud");
            this.lbl_M_COM2_Baud.Name = "lbl_M_COM2_Baud";
            //
            // grp_M_COM2_AC
            //
            this.grp_M_COM2_AC.Controls.Add(this.txt_M_COM2_AC_Zero);
            this.grp_M_COM2_AC.Controls.Add(this.lbl_M_COM2_AC_Zero);
            this.grp_M_COM2_AC.Controls.Add(this.txt_M_COM2_AC_Tare);
            this.grp_M_COM2_AC.Controls.Add(this.lbl_M_COM2_AC_Tare);
            this.grp_M_COM2_AC.Controls.Add(this.txt_M_COM2_AC_Print);
            this.grp_M_COM2_AC.Controls.Add(this.lbl_M_COM2_AC_Print);
            resources.ApplyResources(this.grp_M_COM2_AC, "grp_M_COM2_AC");
            this.grp_M_COM2_AC.Name = "grp_M_COM2_AC";
            this.grp_M_COM2_AC.TabStop = false;
            //
            // txt_M_COM2_AC_Zero
            //
            resources.ApplyResources(this.txt_M_COM2_AC_Zero, "txt_M_COM2_AC_Zero");
            this.txt_M_COM2_AC_Zero.Name = "txt_M_COM2_AC_Zero";
            //
            // lbl_M_COM2_AC_Zero
            //
            resources.ApplyResources(this.lbl_M_COM2_AC_Zero, "lbl_M_COM2_AC_Zero");
            this.lbl_M_COM2_AC_Zero.Name = "lbl_M_COM2_AC_Zero";
            //
            // txt_M_COM2_AC_Tare
            //
            resources.ApplyResources(this.txt_M_COM2_AC_Tare, "txt_M_COM2_AC_Tare");
            this.txt_M_COM2_AC_Tare.Name = "txt_M_COM2_AC_Tare";
            //
            // lbl_M_COM2_AC_Tare
            //
            resources.ApplyResources(this.lbl_M_COM2_AC_Tare, "lbl_M_COM2_AC_Tare");
            this.lbl_M_COM2_AC_Tare.Name = "lbl_M_COM2_AC_Tare";
            //
            // txt_M_COM2_AC_Print
            //
            resources.ApplyResources(this.txt_M_COM2_AC_Print, "txt_M_COM2_AC_Print");
            this.txt_M_COM2_AC_Print.Name = "txt_M_COM2_AC_Print";
            //
            // lbl_M_COM2_AC_Print
            //
            resources.ApplyResources(this.lbl_M_COM2_AC_Print, "lbl_M_COM2_AC_Print");
            this.lbl_M_COM2_AC_Print.Name = "lbl_M_COM2_AC_Print";
            //
            // ddl_M_COM2_Baud
            //
            this.ddl_M_COM2_Baud.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM2_Baud.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM2_Baud, "ddl_M_COM2_Baud");
            this.ddl_M_COM2_Baud.Name = "ddl_M_COM2_Baud";
            //
            // ddl_M_COM2_HandSh
            //
            this.ddl_M_COM2_HandSh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM2_HandSh.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM2_HandSh, "ddl_M_COM2_HandSh");
            this.ddl_M_COM2_HandSh.Name = "ddl_M_COM2_HandSh";
            //
            // lbl_M_COM2_Parity
            //
            resources.ApplyResources(this.lbl_M_COM2_Parity, "lbl_M_COM2_Parity");
            this.lbl_M_COM2_Parity.Name = "lbl_M_COM2_Parity";
            //
            // lbl_M_COM2_HandSh
            //
            resources.ApplyResources(this.lbl_M_COM2_HandSh, "lbl_M_COM2_HandSh");
            this.lbl_M_COM2_HandSh.Name = "lbl_M_COM2_HandSh";
            //
            // ddl_M_COM2_Parity
            //
            this.ddl_M_COM2_Parity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM2_Parity.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM2_Parity, "ddl_M_COM2_Parity");
            this.ddl_M_COM2_Parity.Name = "ddl_M_COM2_Parity";
            //
            // ddl_M_COM2_Stop
            //
            this.ddl_M_COM2_Stop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_COM2_Stop.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_COM2_Stop, "ddl_M_COM2_Stop");
            this.ddl_M_COM2_Stop.Name = "ddl_M_COM2_Stop";
            //
            // lbl_M_COM2_Stop
            //
            resources.ApplyResources(this.lbl_M_COM2_Stop, "lbl_M_COM2_Stop");
            this.lbl_M_COM2_Stop.Name = "lbl_M_COM2_Stop";
            //
            // btn_M_COM2_Reset
            //
            resources.ApplyResources(this.btn_M_COM2_Reset, "btn_M_COM2_Reset");
            this.btn_M_COM2_Reset.Name = "btn_M_COM2_Reset";
            this.btn_M_COM2_Reset.UseVisualStyleBackColor = true;
            this.btn_M_COM2_Reset.Click += new EventHandler(this.btn_M_COM2_Reset_Click);
            //
            // grp_M_COM2_PrintSetup
            //
            this.grp_M_COM2_PrintSetup.Controls.Add(this.ddl_M_Print2_Platform);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.lbl_M_Print2_Platform);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.chk_M_Print2_Checksum);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.chk_M_Print2_Sics);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.ddl_M_Print2_PrintCal);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.ddl_M_Print2_PrintTemplate);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.lbl_M_Print2_PrintCal);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.lbl_M_Print2_PrintTemplate);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.chk_M_Print2_DataTransfer);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.chk_M_Print2_StableOnly);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.ddl_M_Print2_AutoPrint);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.lbl_M_Print2_AutoPrint);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.lbl_M_Print2_Continuous);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.lbl_M_Print2_Interval);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.lbl_M_Print2_WhenStbl);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.txt_M_Print2_Interval);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.ddl_M_Print2_WhenStbl);
            this.grp_M_COM2_PrintSetup.Controls.Add(this.ddl_M_Print2_Continuous);
            resources.ApplyResources(this.grp_M_COM2_PrintSetup, "grp_M_COM2_PrintSetup");
            this.grp_M_COM2_PrintSetup.Name = "grp_M_COM2_PrintSetup";
            this.grp_M_COM2_PrintSetup.TabStop = false;
            //
            // ddl_M_Print2_Platform
            //
            this.ddl_M_Print2_Platform.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print2_Platform.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print2_Platform, "ddl_M_Print2_Platform");
            this.ddl_M_Print2_Platform.Name = "ddl_M_Print2_Platform";
            //
            // lbl_M_Print2_Platform
            //
            resources.ApplyResources(this.lbl_M_Print2_Platform, "lbl_M_Print2_Platform");
            this.lbl_M_Print2_Platform.Name = "lbl_M_Print2_Platform";
            //
            // chk_M_Print2_Checksum
            //
            resources.ApplyResources(this.chk_M_Print2_Checksum, "chk_M_Print2_Checksum");
            this.chk_M_Print2_Checksum.Name = "chk_M_Print2_Checksum";
            this.chk_M_Print2_Checksum.UseVisualStyleBackColor = true;
            //
            // chk_M_Print2_Sics
            //
            resources.ApplyResources(this.chk_M_Print2_Sics, "chk_M_Print2_Sics");
            this.chk_M_Print2_Sics.Name = "chk_M_Print2_Sics";
            this.chk_M_Print2_Sics.UseVisualStyleBackColor = true;
            //
            // ddl_M_Print2_PrintCal
            //
            this.ddl_M_Print2_PrintCal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print2_PrintCal.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print2_PrintCal, "ddl_M_Print2_PrintCal");
            this.ddl_M_Print2_PrintCal.Name = "ddl_M_Print2_PrintCal";
            //
            // ddl_M_Print2_PrintTemplate
            //
            this.ddl_M_Print2_PrintTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddl_M_Print2_PrintTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_Print2_PrintTemplate, "ddl_M_Print2_PrintTemplate");
            this.ddl_M_Print2_PrintTemplate.Name = "ddl_M_Print2_PrintTemplate";
            //
            // lbl_M_Print2_PrintCal
            //
            resources.ApplyResources(this.lbl_M_Print2_PrintCal, "lbl_M_Print2_PrintCal");
            this.lbl_M_Print2_PrintCal.Name = "lbl_M_Print2_PrintCal";
        }
    }
}
