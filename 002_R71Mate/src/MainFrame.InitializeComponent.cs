/*
 * Sets up the library tab pages' grids, columns, buttons and the form, then resumes layout and
 * ends initialization of the grids and pictures.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace R71Mate
{
    /// <summary>
    /// Description of R71 Mate
    /// </summary>
    public partial class MainFrame : Form
    {

        #region "tp_Library4"

        #region "dgv_L4_Library"

        /// <summary>
        /// Only sets properties on existing control fields, so those controls must be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R71Mate.MainFrame));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L4_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_L4_Library.RowHeadersVisible = false;
            this.dgv_L4_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L4_Library.ShowCellToolTips = false;
            // 
            // col_L4_Id
            // 
            this.col_L4_Id.Frozen = true;
            resources.ApplyResources(this.col_L4_Id, "col_L4_Id");
            this.col_L4_Id.MaxInputLength = 4;
            this.col_L4_Id.Name = "col_L4_Id";
            // 
            // col_L4_Pn
            // 
            this.col_L4_Pn.Frozen = true;
            resources.ApplyResources(this.col_L4_Pn, "col_L4_Pn");
            this.col_L4_Pn.MaxInputLength = 30;
            this.col_L4_Pn.Name = "col_L4_Pn";
            this.col_L4_Pn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Name
            // 
            this.col_L4_Name.Frozen = true;
            resources.ApplyResources(this.col_L4_Name, "col_L4_Name");
            this.col_L4_Name.MaxInputLength = 30;
            this.col_L4_Name.Name = "col_L4_Name";
            this.col_L4_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Apw
            // 
            this.col_L4_Apw.Frozen = true;
            resources.ApplyResources(this.col_L4_Apw, "col_L4_Apw");
            this.col_L4_Apw.MaxInputLength = 24;
            this.col_L4_Apw.Name = "col_L4_Apw";
            this.col_L4_Apw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_Target
            // 
            this.col_L4_Target.Frozen = true;
            resources.ApplyResources(this.col_L4_Target, "col_L4_Target");
            this.col_L4_Target.MaxInputLength = 24;
            this.col_L4_Target.Name = "col_L4_Target";
            this.col_L4_Target.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_SP1
            // 
            this.col_L4_SP1.Frozen = true;
            resources.ApplyResources(this.col_L4_SP1, "col_L4_SP1");
            this.col_L4_SP1.MaxInputLength = 24;
            this.col_L4_SP1.Name = "col_L4_SP1";
            this.col_L4_SP1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_SP2
            // 
            this.col_L4_SP2.Frozen = true;
            resources.ApplyResources(this.col_L4_SP2, "col_L4_SP2");
            this.col_L4_SP2.MaxInputLength = 24;
            this.col_L4_SP2.Name = "col_L4_SP2";
            this.col_L4_SP2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L4_TareWt
            // 
            this.col_L4_TareWt.Frozen = true;
            resources.ApplyResources(this.col_L4_TareWt, "col_L4_TareWt");
            this.col_L4_TareWt.MaxInputLength = 24;
            this.col_L4_TareWt.Name = "col_L4_TareWt";
            this.col_L4_TareWt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_L4_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L4_ModelNumber, "lbl_L4_ModelNumber");
            this.lbl_L4_ModelNumber.Name = "lbl_L4_ModelNumber";
            // 
            // btn_L4_Write
            // 
            resources.ApplyResources(this.btn_L4_Write, "btn_L4_Write");
            this.btn_L4_Write.Name = "btn_L4_Write";
            this.btn_L4_Write.UseVisualStyleBackColor = true;
            this.btn_L4_Write.Click += new System.EventHandler(this.btn_L4_Write_Click);
            // 
            // btn_L4_Read
            // 
            resources.ApplyResources(this.btn_L4_Read, "btn_L4_Read");
            this.btn_L4_Read.Name = "btn_L4_Read";
            this.btn_L4_Read.UseVisualStyleBackColor = true;
            this.btn_L4_Read.Click += new System.EventHandler(this.btn_L4_Read_Click);
            // 
            // btn_L4_Export
            // 
            resources.ApplyResources(this.btn_L4_Export, "btn_L4_Export");
            this.btn_L4_Export.Name = "btn_L4_Export";
            this.btn_L4_Export.UseVisualStyleBackColor = true;
            this.btn_L4_Export.Click += new System.EventHandler(this.btn_L4_Export_Click);
            // 
            // btn_L4_Import
            // 
            resources.ApplyResources(this.btn_L4_Import, "btn_L4_Import");
            this.btn_L4_Import.Name = "btn_L4_Import";
            this.btn_L4_Import.UseVisualStyleBackColor = true;
            this.btn_L4_Import.Click += new System.EventHandler(this.btn_L4_Import_Click);
            // 
            // lbl_L4_LibraryFile
            // 
            resources.ApplyResources(this.lbl_L4_LibraryFile, "lbl_L4_LibraryFile");
            this.lbl_L4_LibraryFile.Name = "lbl_L4_LibraryFile";
            // 
            // pb_L4_Picture
            // 
            resources.ApplyResources(this.pb_L4_Picture, "pb_L4_Picture");
            this.pb_L4_Picture.Name = "pb_L4_Picture";
            this.pb_L4_Picture.TabStop = false;
            // 
            // tp_Library5
            // 
            this.tp_Library5.Controls.Add(this.bar_L5_Waiting);
            this.tp_Library5.Controls.Add(this.dgv_L5_Library2);
            this.tp_Library5.Controls.Add(this.txt_L5_SerialNumber);
            this.tp_Library5.Controls.Add(this.txt_L5_ModelNumber);
            this.tp_Library5.Controls.Add(this.txt_L5_LibraryFile);
            this.tp_Library5.Controls.Add(this.lbl_L5_SerialNumber);
            this.tp_Library5.Controls.Add(this.dgv_L5_Library1);
            this.tp_Library5.Controls.Add(this.lbl_L5_ModelNumber);
            this.tp_Library5.Controls.Add(this.btn_L5_Write);
            this.tp_Library5.Controls.Add(this.btn_L5_Read);
            this.tp_Library5.Controls.Add(this.btn_L5_Export);
            this.tp_Library5.Controls.Add(this.btn_L5_Import);
            this.tp_Library5.Controls.Add(this.lbl_L5_LibraryFile);
            this.tp_Library5.Controls.Add(this.pb_L5_Picture);
            resources.ApplyResources(this.tp_Library5, "tp_Library5");
            this.tp_Library5.Name = "tp_Library5";
            // 
            // bar_L5_Waiting
            // 
            resources.ApplyResources(this.bar_L5_Waiting, "bar_L5_Waiting");
            this.bar_L5_Waiting.Maximum = 5000;
            this.bar_L5_Waiting.Name = "bar_L5_Waiting";
            // 
            // dgv_L5_Library2
            // 
            this.dgv_L5_Library2.AllowUserToAddRows = false;
            this.dgv_L5_Library2.AllowUserToDeleteRows = false;
            this.dgv_L5_Library2.AllowUserToResizeColumns = false;
            this.dgv_L5_Library2.AllowUserToResizeRows = false;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_Library2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgv_L5_Library2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L5_Library2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L5_Item,
            this.col_L5_Pn,
            this.col_L5_Name,
            this.col_L5_Platform,
            this.col_L5_Weight,
            this.col_L5_Tare});
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L5_Library2.DefaultCellStyle = dataGridViewCellStyle34;
            resources.ApplyResources(this.dgv_L5_Library2, "dgv_L5_Library2");
            this.dgv_L5_Library2.MultiSelect = false;
            this.dgv_L5_Library2.Name = "dgv_L5_Library2";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_Library2.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgv_L5_Library2.RowHeadersVisible = false;
            this.dgv_L5_Library2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L5_Library2.ShowCellToolTips = false;
            // 
            // col_L5_Item
            // 
            resources.ApplyResources(this.col_L5_Item, "col_L5_Item");
            this.col_L5_Item.MaxInputLength = 3;
            this.col_L5_Item.Name = "col_L5_Item";
            // 
            // col_L5_Pn
            // 
            resources.ApplyResources(this.col_L5_Pn, "col_L5_Pn");
            this.col_L5_Pn.MaxInputLength = 30;
            this.col_L5_Pn.Name = "col_L5_Pn";
            this.col_L5_Pn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_Name
            // 
            resources.ApplyResources(this.col_L5_Name, "col_L5_Name");
            this.col_L5_Name.MaxInputLength = 30;
            this.col_L5_Name.Name = "col_L5_Name";
            this.col_L5_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_Platform
            // 
            this.col_L5_Platform.Items.AddRange(new object[] {
            "1",
            "2"});
            resources.ApplyResources(this.col_L5_Platform, "col_L5_Platform");
            this.col_L5_Platform.Name = "col_L5_Platform";
            // 
            // col_L5_Weight
            // 
            resources.ApplyResources(this.col_L5_Weight, "col_L5_Weight");
            this.col_L5_Weight.MaxInputLength = 24;
            this.col_L5_Weight.Name = "col_L5_Weight";
            this.col_L5_Weight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L5_Tare
            // 
            resources.ApplyResources(this.col_L5_Tare, "col_L5_Tare");
            this.col_L5_Tare.MaxInputLength = 24;
            this.col_L5_Tare.Name = "col_L5_Tare";
            this.col_L5_Tare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_L5_SerialNumber
            // 
            resources.ApplyResources(this.txt_L5_SerialNumber, "txt_L5_SerialNumber");
            this.txt_L5_SerialNumber.Name = "txt_L5_SerialNumber";
            this.txt_L5_SerialNumber.ReadOnly = true;
            // 
            // txt_L5_ModelNumber
            // 
            resources.ApplyResources(this.txt_L5_ModelNumber, "txt_L5_ModelNumber");
            this.txt_L5_ModelNumber.Name = "txt_L5_ModelNumber";
            this.txt_L5_ModelNumber.ReadOnly = true;
            // 
            // txt_L5_LibraryFile
            // 
            resources.ApplyResources(this.txt_L5_LibraryFile, "txt_L5_LibraryFile");
            this.txt_L5_LibraryFile.Name = "txt_L5_LibraryFile";
            // 
            // lbl_L5_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L5_SerialNumber, "lbl_L5_SerialNumber");
            this.lbl_L5_SerialNumber.Name = "lbl_L5_SerialNumber";
            // 
            // dgv_L5_Library1
            // 
            this.dgv_L5_Library1.AllowUserToAddRows = false;
            this.dgv_L5_Library1.AllowUserToDeleteRows = false;
            this.dgv_L5_Library1.AllowUserToResizeColumns = false;
            this.dgv_L5_Library1.AllowUserToResizeRows = false;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L5_Library1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgv_L5_Library1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L5_Library1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L5_Id,
            this.col_L5_IdName});
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L5_Library1.DefaultCellStyle = dataGridViewCellStyle37;
            resources.ApplyResources(this.dgv_L5_Library1, "dgv_L5_Library1");
            this.dgv_L5_Library1.MultiSelect = false;
            this.dgv_L5_Library1.Name = "dgv_L5_Library1";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L5_Library1.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgv_L5_Library1.RowHeadersVisible = false;
            this.dgv_L5_Library1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L5_Library1.ShowCellToolTips = false;
            // 
            // col_L5_Id
            // 
            resources.ApplyResources(this.col_L5_Id, "col_L5_Id");
            this.col_L5_Id.MaxInputLength = 2;
            this.col_L5_Id.Name = "col_L5_Id";
            // 
            // col_L5_IdName
            // 
            resources.ApplyResources(this.col_L5_IdName, "col_L5_IdName");
            this.col_L5_IdName.MaxInputLength = 30;
            this.col_L5_IdName.Name = "col_L5_IdName";
            this.col_L5_IdName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_L5_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L5_ModelNumber, "lbl_L5_ModelNumber");
            this.lbl_L5_ModelNumber.Name = "lbl_L5_ModelNumber";
            // 
            // btn_L5_Write
            // 
            resources.ApplyResources(this.btn_L5_Write, "btn_L5_Write");
            this.btn_L5_Write.Name = "btn_L5_Write";
            this.btn_L5_Write.UseVisualStyleBackColor = true;
            this.btn_L5_Write.Click += new System.EventHandler(this.btn_L5_Write_Click);
            // 
            // btn_L5_Read
            // 
            resources.ApplyResources(this.btn_L5_Read, "btn_L5_Read");
            this.btn_L5_Read.Name = "btn_L5_Read";
            this.btn_L5_Read.UseVisualStyleBackColor = true;
            this.btn_L5_Read.Click += new System.EventHandler(this.btn_L5_Read_Click);
            // 
            // btn_L5_Export
            // 
            resources.ApplyResources(this.btn_L5_Export, "btn_L5_Export");
            this.btn_L5_Export.Name = "btn_L5_Export";
            this.btn_L5_Export.UseVisualStyleBackColor = true;
            this.btn_L5_Export.Click += new System.EventHandler(this.btn_L5_Export_Click);
            // 
            // btn_L5_Import
            // 
            resources.ApplyResources(this.btn_L5_Import, "btn_L5_Import");
            this.btn_L5_Import.Name = "btn_L5_Import";
            this.btn_L5_Import.UseVisualStyleBackColor = true;
            this.btn_L5_Import.Click += new System.EventHandler(this.btn_L5_Import_Click);
            // 
            // lbl_L5_LibraryFile
            // 
            resources.ApplyResources(this.lbl_L5_LibraryFile, "lbl_L5_LibraryFile");
            this.lbl_L5_LibraryFile.Name = "lbl_L5_LibraryFile";
            // 
            // pb_L5_Picture
            // 
            resources.ApplyResources(this.pb_L5_Picture, "pb_L5_Picture");
            this.pb_L5_Picture.Name = "pb_L5_Picture";
            this.pb_L5_Picture.TabStop = false;
            // 
            // tp_Library6
            // 
            this.tp_Library6.BackColor = System.Drawing.SystemColors.Control;
            this.tp_Library6.Controls.Add(this.dgv_L6_Library2);
            this.tp_Library6.Controls.Add(this.bar_L6_Waiting);
            this.tp_Library6.Controls.Add(this.txt_L6_SerialNumber);
            this.tp_Library6.Controls.Add(this.txt_L6_ModelNumber);
            this.tp_Library6.Controls.Add(this.lbl_L6_SerialNumber);
            this.tp_Library6.Controls.Add(this.lbl_L6_ModelNumber);
            this.tp_Library6.Controls.Add(this.btn_L6_Write);
            this.tp_Library6.Controls.Add(this.btn_L6_Read);
            this.tp_Library6.Controls.Add(this.dgv_L6_Library1);
            this.tp_Library6.Controls.Add(this.txt_L6_LibraryFile);
            this.tp_Library6.Controls.Add(this.btn_L6_Export);
            this.tp_Library6.Controls.Add(this.btn_L6_Import);
            this.tp_Library6.Controls.Add(this.lbl_L6_LibraryFile);
            this.tp_Library6.Controls.Add(this.pb_L6_Picture);
            resources.ApplyResources(this.tp_Library6, "tp_Library6");
            this.tp_Library6.Name = "tp_Library6";
            // 
            // dgv_L6_Library2
            // 
            this.dgv_L6_Library2.AllowUserToAddRows = false;
            this.dgv_L6_Library2.AllowUserToDeleteRows = false;
            this.dgv_L6_Library2.AllowUserToResizeColumns = false;
            this.dgv_L6_Library2.AllowUserToResizeRows = false;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L6_Library2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.dgv_L6_Library2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L6_Library2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L6_Item,
            this.col_L6_Unit,
            this.col_L6_Value,
            this.col_L6_DisplayValue,
            this.col_L6_ValueInMM,
            this.col_L6_FM});
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L6_Library2.DefaultCellStyle = dataGridViewCellStyle40;
            resources.ApplyResources(this.dgv_L6_Library2, "dgv_L6_Library2");
            this.dgv_L6_Library2.MultiSelect = false;
            this.dgv_L6_Library2.Name = "dgv_L6_Library2";
            this.dgv_L6_Library2.RowHeadersVisible = false;
            this.dgv_L6_Library2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L6_Library2.ShowCellToolTips = false;
            this.dgv_L6_Library2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_L6_Library2_EditingControlShowing);
            // 
            // col_L6_Item
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_L6_Item.DefaultCellStyle = dataGridViewCellStyle41;
            resources.ApplyResources(this.col_L6_Item, "col_L6_Item");
            this.col_L6_Item.MaxInputLength = 3;
            this.col_L6_Item.Name = "col_L6_Item";
            this.col_L6_Item.ReadOnly = true;
            this.col_L6_Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L6_Unit
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_L6_Unit.DefaultCellStyle = dataGridViewCellStyle42;
            this.col_L6_Unit.Items.AddRange(new object[] {
            "",
            "mm",
            "inch",
            "#",
            "cm"});
            resources.ApplyResources(this.col_L6_Unit, "col_L6_Unit");
            this.col_L6_Unit.Name = "col_L6_Unit";
            this.col_L6_Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col_L6_Value
            // 
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_L6_Value.DefaultCellStyle = dataGridViewCellStyle43;
            resources.ApplyResources(this.col_L6_Value, "col_L6_Value");
            this.col_L6_Value.MaxInputLength = 10;
            this.col_L6_Value.Name = "col_L6_Value";
            this.col_L6_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L6_DisplayValue
            // 
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_L6_DisplayValue.DefaultCellStyle = dataGridViewCellStyle44;
            resources.ApplyResources(this.col_L6_DisplayValue, "col_L6_DisplayValue");
            this.col_L6_DisplayValue.MaxInputLength = 10;
            this.col_L6_DisplayValue.Name = "col_L6_DisplayValue";
            this.col_L6_DisplayValue.ReadOnly = true;
            this.col_L6_DisplayValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_L6_DisplayValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L6_ValueInMM
            // 
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_L6_ValueInMM.DefaultCellStyle = dataGridViewCellStyle45;
            resources.ApplyResources(this.col_L6_ValueInMM, "col_L6_ValueInMM");
            this.col_L6_ValueInMM.MaxInputLength = 10;
            this.col_L6_ValueInMM.Name = "col_L6_ValueInMM";
            this.col_L6_ValueInMM.ReadOnly = true;
            this.col_L6_ValueInMM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L6_FM
            // 
            this.col_L6_FM.Items.AddRange(new object[] {
            "Off",
            "On"});
            resources.ApplyResources(this.col_L6_FM, "col_L6_FM");
            this.col_L6_FM.Name = "col_L6_FM";
            // 
            // bar_L6_Waiting
            // 
            resources.ApplyResources(this.bar_L6_Waiting, "bar_L6_Waiting");
            this.bar_L6_Waiting.Maximum = 5000;
            this.bar_L6_Waiting.Name = "bar_L6_Waiting";
            // 
            // txt_L6_SerialNumber
            // 
            resources.ApplyResources(this.txt_L6_SerialNumber, "txt_L6_SerialNumber");
            this.txt_L6_SerialNumber.Name = "txt_L6_SerialNumber";
            this.txt_L6_SerialNumber.ReadOnly = true;
            // 
            // txt_L6_ModelNumber
            // 
            resources.ApplyResources(this.txt_L6_ModelNumber, "txt_L6_ModelNumber");
            this.txt_L6_ModelNumber.Name = "txt_L6_ModelNumber";
            this.txt_L6_ModelNumber.ReadOnly = true;
            // 
            // lbl_L6_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L6_SerialNumber, "lbl_L6_SerialNumber");
            this.lbl_L6_SerialNumber.Name = "lbl_L6_SerialNumber";
            // 
            // lbl_L6_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L6_ModelNumber, "lbl_L6_ModelNumber");
            this.lbl_L6_ModelNumber.Name = "lbl_L6_ModelNumber";
            // 
            // btn_L6_Write
            // 
            resources.ApplyResources(this.btn_L6_Write, "btn_L6_Write");
            this.btn_L6_Write.Name = "btn_L6_Write";
            this.btn_L6_Write.UseVisualStyleBackColor = true;
            this.btn_L6_Write.Click += new System.EventHandler(this.btn_L6_Write_Click);
            // 
            // btn_L6_Read
            // 
            resources.ApplyResources(this.btn_L6_Read, "btn_L6_Read");
            this.btn_L6_Read.Name = "btn_L6_Read";
            this.btn_L6_Read.UseVisualStyleBackColor = true;
            this.btn_L6_Read.Click += new System.EventHandler(this.btn_L6_Read_Click);
            // 
            // dgv_L6_Library1
            // 
            this.dgv_L6_Library1.AllowUserToAddRows = false;
            this.dgv_L6_Library1.AllowUserToDeleteRows = false;
            this.dgv_L6_Library1.AllowUserToResizeColumns = false;
            this.dgv_L6_Library1.AllowUserToResizeRows = false;
            this.dgv_L6_Library1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgv_L6_Library1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L6_Library1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L6_Id,
            this.col_L6_IdName});
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L6_Library1.DefaultCellStyle = dataGridViewCellStyle46;
            resources.ApplyResources(this.dgv_L6_Library1, "dgv_L6_Library1");
            this.dgv_L6_Library1.MultiSelect = false;
            this.dgv_L6_Library1.Name = "dgv_L6_Library1";
            this.dgv_L6_Library1.RowHeadersVisible = false;
            this.dgv_L6_Library1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L6_Library1.ShowCellToolTips = false;
            // 
            // col_L6_Id
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_L6_Id.DefaultCellStyle = dataGridViewCellStyle47;
            resources.ApplyResources(this.col_L6_Id, "col_L6_Id");
            this.col_L6_Id.MaxInputLength = 2;
            this.col_L6_Id.Name = "col_L6_Id";
            // 
            // col_L6_IdName
            // 
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.col_L6_IdName.DefaultCellStyle = dataGridViewCellStyle48;
            resources.ApplyResources(this.col_L6_IdName, "col_L6_IdName");
            this.col_L6_IdName.MaxInputLength = 30;
            this.col_L6_IdName.Name = "col_L6_IdName";
            this.col_L6_IdName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_L6_LibraryFile
            // 
            resources.ApplyResources(this.txt_L6_LibraryFile, "txt_L6_LibraryFile");
            this.txt_L6_LibraryFile.Name = "txt_L6_LibraryFile";
            // 
            // btn_L6_Export
            // 
            resources.ApplyResources(this.btn_L6_Export, "btn_L6_Export");
            this.btn_L6_Export.Name = "btn_L6_Export";
            this.btn_L6_Export.UseVisualStyleBackColor = true;
            this.btn_L6_Export.Click += new System.EventHandler(this.btn_L6_Export_Click);
            // 
            // btn_L6_Import
            // 
            resources.ApplyResources(this.btn_L6_Import, "btn_L6_Import");
            this.btn_L6_Import.Name = "btn_L6_Import";
            this.btn_L6_Import.UseVisualStyleBackColor = true;
            this.btn_L6_Import.Click += new System.EventHandler(this.btn_L6_Import_Click);
            // 
            // lbl_L6_LibraryFile
            // 
            resources.ApplyResources(this.lbl_L6_LibraryFile, "lbl_L6_LibraryFile");
            this.lbl_L6_LibraryFile.Name = "lbl_L6_LibraryFile";
            // 
            // pb_L6_Picture
            // 
            resources.ApplyResources(this.pb_L6_Picture, "pb_L6_Picture");
            this.pb_L6_Picture.Name = "pb_L6_Picture";
            this.pb_L6_Picture.TabStop = false;
            // 
            // tp_Library7
            // 
            this.tp_Library7.BackColor = System.Drawing.SystemColors.Control;
            this.tp_Library7.Controls.Add(this.bar_L7_Waiting);
            this.tp_Library7.Controls.Add(this.txt_L7_SerialNumber);
            this.tp_Library7.Controls.Add(this.txt_L7_ModelNumber);
            this.tp_Library7.Controls.Add(this.txt_L7_LibraryFile);
            this.tp_Library7.Controls.Add(this.lbl_L7_SerialNumber);
            this.tp_Library7.Controls.Add(this.dgv_L7_Library);
            this.tp_Library7.Controls.Add(this.lbl_L7_ModelNumber);
            this.tp_Library7.Controls.Add(this.btn_L7_Write);
            this.tp_Library7.Controls.Add(this.btn_L7_Read);
            this.tp_Library7.Controls.Add(this.btn_L7_Export);
            this.tp_Library7.Controls.Add(this.btn_L7_Import);
            this.tp_Library7.Controls.Add(this.lbl_L7_LibraryFile);
            this.tp_Library7.Controls.Add(this.pb_L7_Picture);
            resources.ApplyResources(this.tp_Library7, "tp_Library7");
            this.tp_Library7.Name = "tp_Library7";
            // 
            // bar_L7_Waiting
            // 
            resources.ApplyResources(this.bar_L7_Waiting, "bar_L7_Waiting");
            this.bar_L7_Waiting.Maximum = 5000;
            this.bar_L7_Waiting.Name = "bar_L7_Waiting";
            // 
            // txt_L7_SerialNumber
            // 
            resources.ApplyResources(this.txt_L7_SerialNumber, "txt_L7_SerialNumber");
            this.txt_L7_SerialNumber.Name = "txt_L7_SerialNumber";
            this.txt_L7_SerialNumber.ReadOnly = true;
            // 
            // txt_L7_ModelNumber
            // 
            resources.ApplyResources(this.txt_L7_ModelNumber, "txt_L7_ModelNumber");
            this.txt_L7_ModelNumber.Name = "txt_L7_ModelNumber";
            this.txt_L7_ModelNumber.ReadOnly = true;
            // 
            // txt_L7_LibraryFile
            // 
            resources.ApplyResources(this.txt_L7_LibraryFile, "txt_L7_LibraryFile");
            this.txt_L7_LibraryFile.Name = "txt_L7_LibraryFile";
            // 
            // lbl_L7_SerialNumber
            // 
            resources.ApplyResources(this.lbl_L7_SerialNumber, "lbl_L7_SerialNumber");
            this.lbl_L7_SerialNumber.Name = "lbl_L7_SerialNumber";
            // 
            // dgv_L7_Library
            // 
            this.dgv_L7_Library.AllowUserToAddRows = false;
            this.dgv_L7_Library.AllowUserToDeleteRows = false;
            this.dgv_L7_Library.AllowUserToResizeColumns = false;
            this.dgv_L7_Library.AllowUserToResizeRows = false;
            this.dgv_L7_Library.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L7_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_L7_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_L7_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_L7_Id,
            this.col_L7_Name,
            this.col_L7_Role});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_L7_Library.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgv_L7_Library, "dgv_L7_Library");
            this.dgv_L7_Library.MultiSelect = false;
            this.dgv_L7_Library.Name = "dgv_L7_Library";
            this.dgv_L7_Library.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_L7_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_L7_Library.RowHeadersVisible = false;
            this.dgv_L7_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_L7_Library.ShowCellToolTips = false;
            // 
            // col_L7_Id
            // 
            resources.ApplyResources(this.col_L7_Id, "col_L7_Id");
            this.col_L7_Id.MaxInputLength = 7;
            this.col_L7_Id.Name = "col_L7_Id";
            this.col_L7_Id.ReadOnly = true;
            // 
            // col_L7_Name
            // 
            resources.ApplyResources(this.col_L7_Name, "col_L7_Name");
            this.col_L7_Name.MaxInputLength = 30;
            this.col_L7_Name.Name = "col_L7_Name";
            this.col_L7_Name.ReadOnly = true;
            this.col_L7_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_L7_Role
            // 
            resources.ApplyResources(this.col_L7_Role, "col_L7_Role");
            this.col_L7_Role.Name = "col_L7_Role";
            this.col_L7_Role.ReadOnly = true;
            this.col_L7_Role.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_L7_ModelNumber
            // 
            resources.ApplyResources(this.lbl_L7_ModelNumber, "lbl_L7_ModelNumber");
            this.lbl_L7_ModelNumber.Name = "lbl_L7_ModelNumber";
            // 
            // btn_L7_Write
            // 
            resources.ApplyResources(this.btn_L7_Write, "btn_L7_Write");
            this.btn_L7_Write.Name = "btn_L7_Write";
            this.btn_L7_Write.UseVisualStyleBackColor = true;
            // 
            // btn_L7_Read
            // 
            resources.ApplyResources(this.btn_L7_Read, "btn_L7_Read");
            this.btn_L7_Read.Name = "btn_L7_Read";
            this.btn_L7_Read.UseVisualStyleBackColor = true;
            this.btn_L7_Read.Click += new System.EventHandler(this.btn_L7_Read_Click);
            // 
            // btn_L7_Export
            // 
            resources.ApplyResources(this.btn_L7_Export, "btn_L7_Export");
            this.btn_L7_Export.Name = "btn_L7_Export";
            this.btn_L7_Export.UseVisualStyleBackColor = true;
            // 
            // btn_L7_Import
            // 
            resources.ApplyResources(this.btn_L7_Import, "btn_L7_Import");
            this.btn_L7_Import.Name = "btn_L7_Import";
            this.btn_L7_Import.UseVisualStyleBackColor = true;
            // 
            // lbl_L7_LibraryFile
            // 
            resources.ApplyResources(this.lbl_L7_LibraryFile, "lbl_L7_LibraryFile");
            this.lbl_L7_LibraryFile.Name = "lbl_L7_LibraryFile";
            // 
            // pb_L7_Picture
            // 
            resources.ApplyResources(this.pb_L7_Picture, "pb_L7_Picture");
            this.pb_L7_Picture.Name = "pb_L7_Picture";
            this.pb_L7_Picture.TabStop = false;
            // 
            // cms_Library
            // 
            this.cms_Library.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Clear});
            this.cms_Library.Name = "cms_Library";
            resources.ApplyResources(this.cms_Library, "cms_Library");
            // 
            // tsmi_Clear
            // 
            this.tsmi_Clear.Name = "tsmi_Clear";
            resources.ApplyResources(this.tsmi_Clear, "tsmi_Clear");
            this.tsmi_Clear.Click += new System.EventHandler(this.tsmi_Clear_Click);

            #endregion
            #region "MainFrame"

            // 
            // lbl_M_LockLib
            // 
            resources.ApplyResources(this.lbl_M_LockLib, "lbl_M_LockLib");
            this.lbl_M_LockLib.Name = "lbl_M_LockLib";
            // 
            // ddl_M_LockKey_LockLib
            // 
            this.ddl_M_LockKey_LockLib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_M_LockKey_LockLib.FormattingEnabled = true;
            resources.ApplyResources(this.ddl_M_LockKey_LockLib, "ddl_M_LockKey_LockLib");
            this.ddl_M_LockKey_LockLib.Name = "ddl_M_LockKey_LockLib";
            // 
            // MainFrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tc_Config);
            this.Controls.Add(this.ddl_Language);
            this.Controls.Add(this.ms_Menu);
            this.Controls.Add(this.pan_Reading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.ms_Menu;
            this.MaximizeBox = false;
            this.Name = "MainFrame";

            #endregion
            #region "MainFrame"

            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.tp_Print1.ResumeLayout(false);
            this.tp_Print1.PerformLayout();
            this.pan_P1_Cover.ResumeLayout(false);
            this.pan_P1_GMP.ResumeLayout(false);
            this.pan_P1_GMP.PerformLayout();
            this.grp_P1_EditTemplate.ResumeLayout(false);
            this.pan_P1_EditTemplate.ResumeLayout(false);
            this.pan_P1_EditTemplate.PerformLayout();
            this.grp_P1_Layout.ResumeLayout(false);
            this.grp_P1_Layout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_P1_Picture)).EndInit();
            this.tp_Library1.ResumeLayout(false);
            this.tp_Library1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L_Library)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L_Picture)).EndInit();
            this.pan_Reading.ResumeLayout(false);
            this.tp_Menu.ResumeLayout(false);
            this.tp_Menu.PerformLayout();
            this.pan_M_Cover.ResumeLayout(false);
            this.pan_M_MenuContainer.ResumeLayout(false);
            this.pan_M_COM3.ResumeLayout(false);
            this.grp_M_COM3_Configuration.ResumeLayout(false);
            this.grp_M_COM3_Configuration.PerformLayout();
            this.grp_M_COM3_AC.ResumeLayout(false);
            this.grp_M_COM3_AC.PerformLayout();
            this.grp_M_COM3_PrintSetup.ResumeLayout(false);
            this.grp_M_COM3_PrintSetup.PerformLayout();
            this.pan_M_COM2.ResumeLayout(false);
            this.grp_M_COM2_Configuration.ResumeLayout(false);
            this.grp_M_COM2_Configuration.PerformLayout();
            this.grp_M_COM2_AC.ResumeLayout(false);
            this.grp_M_COM2_AC.PerformLayout();
            this.grp_M_COM2_PrintSetup.ResumeLayout(false);
            this.grp_M_COM2_PrintSetup.PerformLayout();
            this.pan_M_COM1.ResumeLayout(false);
            this.grp_M_COM1_Configuration.ResumeLayout(false);
            this.grp_M_COM1_Configuration.PerformLayout();
            this.grp_M_COM1_AC.ResumeLayout(false);
            this.grp_M_COM1_AC.PerformLayout();
            this.grp_M_COM1_PrintSetup.ResumeLayout(false);
            this.grp_M_COM1_PrintSetup.PerformLayout();
            this.pan_M_Setup.ResumeLayout(false);
            this.pan_M_Setup.PerformLayout();
            this.pan_M_Setup_2ndPlatform.ResumeLayout(false);
            this.pan_M_Setup_2ndPlatform.PerformLayout();
            this.pan_M_COM4.ResumeLayout(false);
            this.grp_M_COM4_Configuration.ResumeLayout(false);
            this.grp_M_COM4_Configuration.PerformLayout();
            this.grp_M_COM4_AC.ResumeLayout(false);
            this.grp_M_COM4_AC.PerformLayout();
            this.grp_M_COM4_PrintSetup.ResumeLayout(false);
            this.grp_M_COM4_PrintSetup.PerformLayout();
            this.pan_M_User.ResumeLayout(false);
            this.grp_M_User_PasswordRule.ResumeLayout(false);
            this.grp_M_User_PasswordRule.PerformLayout();
            this.grp_M_User_SupervisorAuthority.ResumeLayout(false);
            this.grp_M_User_SupervisorAuthority.PerformLayout();
            this.pan_M_LockKey.ResumeLayout(false);
            this.pan_M_LockKey.PerformLayout();
            this.pan_M_Calibraion.ResumeLayout(false);
            this.pan_M_Calibraion.PerformLayout();
            this.pan_M_Readout.ResumeLayout(false);
            this.pan_M_Readout.PerformLayout();
            this.pan_M_Memory.ResumeLayout(false);
            this.pan_M_Memory.PerformLayout();
            this.pan_M_Mode.ResumeLayout(false);
            this.pan_M_Mode.PerformLayout();
            this.pan_M_Unit.ResumeLayout(false);
            this.pan_M_Unit.PerformLayout();
            this.grp_M_Unit_CustomUnit.ResumeLayout(false);
            this.grp_M_Unit_CustomUnit.PerformLayout();
            this.pan_M_GMP.ResumeLayout(false);
            this.pan_M_GMP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_M_Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_M_Menu)).EndInit();
            this.tc_Config.ResumeLayout(false);
            this.tp_Library2.ResumeLayout(false);
            this.tp_Library2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L2_Library)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L2_Picture)).EndInit();
            this.tp_Library3.ResumeLayout(false);
            this.tp_Library3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L3_Library)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L3_Picture)).EndInit();
            this.tp_Library4.ResumeLayout(false);
            this.tp_Library4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L4_Library)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L4_Picture)).EndInit();
            this.tp_Library5.ResumeLayout(false);
            this.tp_Library5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Library2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L5_Library1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L5_Picture)).EndInit();
            this.tp_Library6.ResumeLayout(false);
            this.tp_Library6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L6_Library2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L6_Library1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L6_Picture)).EndInit();
            this.tp_Library7.ResumeLayout(false);
            this.tp_Library7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_L7_Library)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_L7_Picture)).EndInit();
            this.cms_Library.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
