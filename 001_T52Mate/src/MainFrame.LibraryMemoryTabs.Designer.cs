namespace T52Mate {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class MainFrame : Form {
		//--------------------------------------

		private void InitializeComponentPart6() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainFrame));
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();

			this.col_L2_TareWt.MaxInputLength = 24;
			this.col_L2_TareWt.Name = "col_L2_TareWt";
			this.col_L2_TareWt.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// lbl_L2_ModelNumber
			// 
			resources.ApplyResources(this.lbl_L2_ModelNumber, "lbl_L2_ModelNumber");
			this.lbl_L2_ModelNumber.Name = "lbl_L2_ModelNumber";
			// 
			// btn_L2_Write
			// 
			resources.ApplyResources(this.btn_L2_Write, "btn_L2_Write");
			this.btn_L2_Write.Name = "btn_L2_Write";
			this.btn_L2_Write.UseVisualStyleBackColor = true;
			this.btn_L2_Write.Click += new System.EventHandler(this.btn_L2_Write_Click);
			// 
			// btn_L2_Read
			// 
			resources.ApplyResources(this.btn_L2_Read, "btn_L2_Read");
			this.btn_L2_Read.Name = "btn_L2_Read";
			this.btn_L2_Read.UseVisualStyleBackColor = true;
			this.btn_L2_Read.Click += new System.EventHandler(this.btn_L2_Read_Click);
			// 
			// btn_L2_Export
			// 
			resources.ApplyResources(this.btn_L2_Export, "btn_L2_Export");
			this.btn_L2_Export.Name = "btn_L2_Export";
			this.btn_L2_Export.UseVisualStyleBackColor = true;
			this.btn_L2_Export.Click += new System.EventHandler(this.btn_L2_Export_Click);
			// 
			// btn_L2_Import
			// 
			resources.ApplyResources(this.btn_L2_Import, "btn_L2_Import");
			this.btn_L2_Import.Name = "btn_L2_Import";
			this.btn_L2_Import.UseVisualStyleBackColor = true;
			this.btn_L2_Import.Click += new System.EventHandler(this.btn_L2_Import_Click);
			// 
			// lbl_L2_LibraryFile
			// 
			resources.ApplyResources(this.lbl_L2_LibraryFile, "lbl_L2_LibraryFile");
			this.lbl_L2_LibraryFile.Name = "lbl_L2_LibraryFile";
			// 
			// pb_L2_Picture
			// 
			resources.ApplyResources(this.pb_L2_Picture, "pb_L2_Picture");
			this.pb_L2_Picture.Name = "pb_L2_Picture";
			this.pb_L2_Picture.TabStop = false;
			// 
			// tp_Library3
			// 
			this.tp_Library3.Controls.Add(this.chk_L3_Excel);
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
			// 
			// txt_L3_SerialNumber
			// 
			resources.ApplyResources(this.txt_L3_SerialNumber, "txt_L3_SerialNumber");
			this.txt_L3_SerialNumber.Name = "txt_L3_SerialNumber";
			this.txt_L3_SerialNumber.ReadOnly = true;
			// 
			// txt_L3_ModelNumber
			// 
			resources.ApplyResources(this.txt_L3_ModelNumber, "txt_L3_ModelNumber");
			this.txt_L3_ModelNumber.Name = "txt_L3_ModelNumber";
			this.txt_L3_ModelNumber.ReadOnly = true;
			// 
			// txt_L3_LibraryFile
			// 
			resources.ApplyResources(this.txt_L3_LibraryFile, "txt_L3_LibraryFile");
			this.txt_L3_LibraryFile.Name = "txt_L3_LibraryFile";
			// 
			// lbl_L3_ModelNumber
			// 
			resources.ApplyResources(this.lbl_L3_ModelNumber, "lbl_L3_ModelNumber");
			this.lbl_L3_ModelNumber.Name = "lbl_L3_ModelNumber";
			// 
			// lbl_L3_SerialNumber
			// 
			resources.ApplyResources(this.lbl_L3_SerialNumber, "lbl_L3_SerialNumber");
			this.lbl_L3_SerialNumber.Name = "lbl_L3_SerialNumber";
			// 
			// dgv_L3_Library
			// 
			this.dgv_L3_Library.AllowUserToAddRows = false;
			this.dgv_L3_Library.AllowUserToDeleteRows = false;
			this.dgv_L3_Library.AllowUserToResizeColumns = false;
			this.dgv_L3_Library.AllowUserToResizeRows = false;
			this.dgv_L3_Library.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
			this.dgv_L3_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgv_L3_Library.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_L3_Library.Columns.AddRange(new DataGridViewColumn[] {
			this.col_L3_Id,
			this.col_L3_Pn,
			this.col_L3_Name,
			this.col_L3_Apw,
			this.col_L3_Under,
			this.col_L3_Over,
			this.col_L3_TareWt});
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
			this.dgv_L3_Library.DefaultCellStyle = dataGridViewCellStyle8;
			resources.ApplyResources(this.dgv_L3_Library, "dgv_L3_Library");
			this.dgv_L3_Library.MultiSelect = false;
			this.dgv_L3_Library.Name = "dgv_L3_Library";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
			this.dgv_L3_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dgv_L3_Library.RowHeadersVisible = false;
			this.dgv_L3_Library.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgv_L3_Library.ShowCellToolTips = false;
			// 
			// col_L3_Id
			// 
			resources.ApplyResources(this.col_L3_Id, "col_L3_Id");
			this.col_L3_Id.MaxInputLength = 5;
			this.col_L3_Id.Name = "col_L3_Id";
			// 
			// col_L3_Pn
			// 
			resources.ApplyResources(this.col_L3_Pn, "col_L3_Pn");
			this.col_L3_Pn.MaxInputLength = 31;
			this.col_L3_Pn.Name = "col_L3_Pn";
			this.col_L3_Pn.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_L3_Name
			// 
			resources.ApplyResources(this.col_L3_Name, "col_L3_Name");
			this.col_L3_Name.MaxInputLength = 31;
			this.col_L3_Name.Name = "col_L3_Name";
			this.col_L3_Name.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_L3_Apw
			// 
			resources.ApplyResources(this.col_L3_Apw, "col_L3_Apw");
			this.col_L3_Apw.MaxInputLength = 24;
			this.col_L3_Apw.Name = "col_L3_Apw";
			this.col_L3_Apw.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_L3_Under
			// 
			resources.ApplyResources(this.col_L3_Under, "col_L3_Under");
			this.col_L3_Under.MaxInputLength = 24;
			this.col_L3_Under.Name = "col_L3_Under";
			this.col_L3_Under.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_L3_Over
			// 
			resources.ApplyResources(this.col_L3_Over, "col_L3_Over");
			this.col_L3_Over.MaxInputLength = 24;
			this.col_L3_Over.Name = "col_L3_Over";
			this.col_L3_Over.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_L3_TareWt
			// 
			resources.ApplyResources(this.col_L3_TareWt, "col_L3_TareWt");
			this.col_L3_TareWt.MaxInputLength = 24;
			this.col_L3_TareWt.Name = "col_L3_TareWt";
			this.col_L3_TareWt.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// btn_L3_Write
			// 
			resources.ApplyResources(this.btn_L3_Write, "btn_L3_Write");
			this.btn_L3_Write.Name = "btn_L3_Write";
			this.btn_L3_Write.UseVisualStyleBackColor = true;
			this.btn_L3_Write.Click += new System.EventHandler(this.btn_L3_Write_Click);
			// 
			// btn_L3_Read
			// 
			resources.ApplyResources(this.btn_L3_Read, "btn_L3_Read");
			this.btn_L3_Read.Name = "btn_L3_Read";
			this.btn_L3_Read.UseVisualStyleBackColor = true;
			this.btn_L3_Read.Click += new System.EventHandler(this.btn_L3_Read_Click);
			// 
			// btn_L3_Export
			// 
			resources.ApplyResources(this.btn_L3_Export, "btn_L3_Export");
			this.btn_L3_Export.Name = "btn_L3_Export";
			this.btn_L3_Export.UseVisualStyleBackColor = true;
			this.btn_L3_Export.Click += new System.EventHandler(this.btn_L3_Export_Click);
			// 
			// btn_L3_Import
			// 
			resources.ApplyResources(this.btn_L3_Import, "btn_L3_Import");
			this.btn_L3_Import.Name = "btn_L3_Import";
			this.btn_L3_Import.UseVisualStyleBackColor = true;
			this.btn_L3_Import.Click += new System.EventHandler(this.btn_L3_Import_Click);
			// 
			// lbl_L3_LibraryFile
			// 
			resources.ApplyResources(this.lbl_L3_LibraryFile, "lbl_L3_LibraryFile");
			this.lbl_L3_LibraryFile.Name = "lbl_L3_LibraryFile";
			// 
			// pb_L3_Picture
			// 
			resources.ApplyResources(this.pb_L3_Picture, "pb_L3_Picture");
			this.pb_L3_Picture.Name = "pb_L3_Picture";
			this.pb_L3_Picture.TabStop = false;
			// 
			// tp_User
			// 
			this.tp_User.BackColor = SystemColors.Control;
			this.tp_User.Controls.Add(this.txt_L4_SerialNumber);
			this.tp_User.Controls.Add(this.txt_L4_ModelNumber);
			this.tp_User.Controls.Add(this.txt_L4_LibraryFile);
			this.tp_User.Controls.Add(this.lbl_L4_SerialNumber);
			this.tp_User.Controls.Add(this.dgv_L4_Library);
			this.tp_User.Controls.Add(this.lbl_L4_ModelNumber);
			this.tp_User.Controls.Add(this.btn_L4_Write);
			this.tp_User.Controls.Add(this.btn_L4_Read);
			this.tp_User.Controls.Add(this.btn_L4_Export);
			this.tp_User.Controls.Add(this.btn_L4_Import);
			this.tp_User.Controls.Add(this.lbl_L4_LibraryFile);
			this.tp_User.Controls.Add(this.pb_L4_Picture);
			resources.ApplyResources(this.tp_User, "tp_User");
			this.tp_User.Name = "tp_User";
			// 
			// txt_L4_SerialNumber
			// 
			resources.ApplyResources(this.txt_L4_SerialNumber, "txt_L4_SerialNumber");
			this.txt_L4_SerialNumber.Name = "txt_L4_SerialNumber";
			this.txt_L4_SerialNumber.ReadOnly = true;
			// 
			// txt_L4_ModelNumber
			// 
			resources.ApplyResources(this.txt_L4_ModelNumber, "txt_L4_ModelNumber");
			this.txt_L4_ModelNumber.Name = "txt_L4_ModelNumber";
			this.txt_L4_ModelNumber.ReadOnly = true;
			// 
			// txt_L4_LibraryFile
			// 
			resources.ApplyResources(this.txt_L4_LibraryFile, "txt_L4_LibraryFile");
			this.txt_L4_LibraryFile.Name = "txt_L4_LibraryFile";
			// 
			// lbl_L4_SerialNumber
			// 
			resources.ApplyResources(this.lbl_L4_SerialNumber, "lbl_L4_SerialNumber");
			this.lbl_L4_SerialNumber.Name = "lbl_L4_SerialNumber";
			// 
			// dgv_L4_Library
			// 
			this.dgv_L4_Library.AllowUserToAddRows = false;
			this.dgv_L4_Library.AllowUserToDeleteRows = false;
			this.dgv_L4_Library.AllowUserToResizeColumns = false;
			this.dgv_L4_Library.AllowUserToResizeRows = false;
			this.dgv_L4_Library.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
			this.dgv_L4_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.dgv_L4_Library.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_L4_Library.Columns.AddRange(new DataGridViewColumn[] {
			this.col_L4_Id,
			this.col_L4_UserId,
			this.col_L4_Name,
			this.col_L4_Role});
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = SystemColors.Window;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
			this.dgv_L4_Library.DefaultCellStyle = dataGridViewCellStyle11;
			resources.ApplyResources(this.dgv_L4_Library, "dgv_L4_Library");
			this.dgv_L4_Library.MultiSelect = false;
			this.dgv_L4_Library.Name = "dgv_L4_Library";
			this.dgv_L4_Library.ReadOnly = true;
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
			this.dgv_L4_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
			this.dgv_L4_Library.RowHeadersVisible = false;
			this.dgv_L4_Library.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgv_L4_Library.ShowCellToolTips = false;
			// 
			// col_L4_Id
			// 
			resources.ApplyResources(this.col_L4_Id, "col_L4_Id");
			this.col_L4_Id.Name = "col_L4_Id";
			this.col_L4_Id.MaxInputLength = 7;
			this.col_L4_Id.ReadOnly = true;
			// 
			// col_L4_UserId
			// 
			resources.ApplyResources(this.col_L4_UserId, "col_L4_UserId");
			this.col_L4_UserId.MaxInputLength = 30;
			this.col_L4_UserId.Name = "col_L4_UserId";
			this.col_L4_UserId.ReadOnly = true;
			this.col_L4_UserId.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_L4_Name
			// 
			resources.ApplyResources(this.col_L4_Name, "col_L4_Name");
			this.col_L4_Name.MaxInputLength = 30;
			this.col_L4_Name.Name = "col_L4_Name";
			this.col_L4_Name.ReadOnly = true;
			this.col_L4_Name.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_L4_Role
			// 
			resources.ApplyResources(this.col_L4_Role, "col_L4_Role");
			this.col_L4_Role.Name = "col_L4_Role";
			this.col_L4_Role.ReadOnly = true;
			this.col_L4_Role.SortMode = DataGridViewColumnSortMode.NotSortable;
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
			// tp_Memory
			// 
			this.tp_Memory.BackColor = System.Drawing.SystemColors.Control;
			this.tp_Memory.Controls.Add(this.pan_Mem_Alibi);
			this.tp_Memory.Controls.Add(this.pan_Mem_Edt);
			resources.ApplyResources(this.tp_Memory, "tp_Memory");
			this.tp_Memory.Name = "tp_Memory";

			// 
			// pan_Mem_Alibi
			// 
			this.pan_Mem_Alibi.Controls.Add(this.txt_Alibi_SerialNumber);
			this.pan_Mem_Alibi.Controls.Add(this.txt_Alibi_ModelNumber);
			this.pan_Mem_Alibi.Controls.Add(this.txt_Alibi_LibraryFile);
			this.pan_Mem_Alibi.Controls.Add(this.lbl_Alibi_SerialNumber);
			this.pan_Mem_Alibi.Controls.Add(this.dgv_Alibi_Library);
			this.pan_Mem_Alibi.Controls.Add(this.lbl_Alibi_ModelNumber);
			this.pan_Mem_Alibi.Controls.Add(this.btn_Alibi_Read);
			this.pan_Mem_Alibi.Controls.Add(this.btn_Alibi_Export);
			this.pan_Mem_Alibi.Controls.Add(this.lbl_Alibi_LibraryFile);
			this.pan_Mem_Alibi.Controls.Add(this.pb_Alibi_Picture);
			resources.ApplyResources(this.pan_Mem_Alibi, "pan_Mem_Alibi");
			this.pan_Mem_Alibi.Name = "pan_Mem_Alibi";
			// 
			// txt_Alibi_SerialNumber
			// 
			resources.ApplyResources(this.txt_Alibi_SerialNumber, "txt_Alibi_SerialNumber");
			this.txt_Alibi_SerialNumber.Name = "txt_Alibi_SerialNumber";
			this.txt_Alibi_SerialNumber.ReadOnly = true;
			// 
			// txt_Alibi_ModelNumber
			// 
			resources.ApplyResources(this.txt_Alibi_ModelNumber, "txt_Alibi_ModelNumber");
			this.txt_Alibi_ModelNumber.Name = "txt_Alibi_ModelNumber";
			this.txt_Alibi_ModelNumber.ReadOnly = true;
			// 
			// txt_Alibi_LibraryFile
			// 
			resources.ApplyResources(this.txt_Alibi_LibraryFile, "txt_Alibi_LibraryFile");
			this.txt_Alibi_LibraryFile.Name = "txt_Alibi_LibraryFile";
			// 
			// lbl_Alibi_SerialNumber
			// 
			resources.ApplyResources(this.lbl_Alibi_SerialNumber, "lbl_Alibi_SerialNumber");
			this.lbl_Alibi_SerialNumber.Name = "lbl_Alibi_SerialNumber";
			// 
			// dgv_Alibi_Library
			// 
			this.dgv_Alibi_Library.AllowUserToAddRows = false;
			this.dgv_Alibi_Library.AllowUserToDeleteRows = false;
			this.dgv_Alibi_Library.AllowUserToResizeColumns = false;
			this.dgv_Alibi_Library.AllowUserToResizeRows = false;
			this.dgv_Alibi_Library.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
			this.dgv_Alibi_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
			this.dgv_Alibi_Library.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Alibi_Library.Columns.AddRange(new DataGridViewColumn[] {
			this.col_Alibi_ID,
			this.col_Alibi_Weight,
			this.col_Alibi_TareWt,
			this.col_Alibi_DateTime});
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
			this.dgv_Alibi_Library.DefaultCellStyle = dataGridViewCellStyle14;
			resources.ApplyResources(this.dgv_Alibi_Library, "dgv_Alibi_Library");
			this.dgv_Alibi_Library.MultiSelect = false;
			this.dgv_Alibi_Library.Name = "dgv_Alibi_Library";
			this.dgv_Alibi_Library.ReadOnly = true;
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
			this.dgv_Alibi_Library.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.dgv_Alibi_Library.RowHeadersVisible = false;
			this.dgv_Alibi_Library.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgv_Alibi_Library.ShowCellToolTips = false;
			// 
			// col_Alibi_ID
			// 
			resources.ApplyResources(this.col_Alibi_ID, "col_Alibi_ID");
			this.col_Alibi_ID.MaxInputLength = 7;
			this.col_Alibi_ID.Name = "col_Alibi_ID";
			this.col_Alibi_ID.ReadOnly = true;
			// 
			// col_Alibi_Weight
			// 
			resources.ApplyResources(this.col_Alibi_Weight, "col_Alibi_Weight");
			this.col_Alibi_Weight.MaxInputLength = 20;
			this.col_Alibi_Weight.Name = "col_Alibi_Weight";
			this.col_Alibi_Weight.ReadOnly = true;
			this.col_Alibi_Weight.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_Alibi_TareWt
			// 
			resources.ApplyResources(this.col_Alibi_TareWt, "col_Alibi_TareWt");
			this.col_Alibi_TareWt.MaxInputLength = 20;
			this.col_Alibi_TareWt.Name = "col_Alibi_TareWt";
			this.col_Alibi_TareWt.ReadOnly = true;
			this.col_Alibi_TareWt.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// col_Alibi_DateTime
			// 
			resources.ApplyResources(this.col_Alibi_DateTime, "col_Alibi_DateTime");
			this.col_Alibi_DateTime.MaxInputLength = 32;
			this.col_Alibi_DateTime.Name = "col_Alibi_DateTime";
			this.col_Alibi_DateTime.ReadOnly = true;
			this.col_Alibi_DateTime.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// lbl_Alibi_ModelNumber
			// 
			resources.ApplyResources(this.lbl_Alibi_ModelNumber, "lbl_Alibi_ModelNumber");
			this.lbl_Alibi_ModelNumber.Name = "lbl_Alibi_ModelNumber";
			// 
			// btn_Alibi_Read
			// 
			resources.ApplyResources(this.btn_Alibi_Read, "btn_Alibi_Read");
			this.btn_Alibi_Read.Name = "btn_Alibi_Read";
			this.btn_Alibi_Read.UseVisualStyleBackColor = true;
			this.btn_Alibi_Read.Click += new System.EventHandler(this.btn_Alibi_Read_Click);
			// 
			// btn_Alibi_Export
			// 
			resources.ApplyResources(this.btn_Alibi_Export, "btn_Alibi_Export");
			this.btn_Alibi_Export.Name = "btn_Alibi_Export";
			this.btn_Alibi_Export.UseVisualStyleBackColor = true;
			this.btn_Alibi_Export.Click += new System.EventHandler(this.btn_Alibi_Export_Click);
			// 
			// lbl_Alibi_LibraryFile
			// 
			resources.ApplyResources(this.lbl_Alibi_LibraryFile, "lbl_Alibi_LibraryFile");
			this.lbl_Alibi_LibraryFile.Name = "lbl_Alibi_LibraryFile";
			// 
			// pb_Alibi_Picture
			// 
			resources.ApplyResources(this.pb_Alibi_Picture, "pb_Alibi_Picture");
			this.pb_Alibi_Picture.Name = "pb_Alibi_Picture";
			this.pb_Alibi_Picture.TabStop = false;

			// 
			// pan_Mem_Edt
			// 
			resources.ApplyResources(this.pan_Mem_Edt, "pan_Mem_Edt");
			this.pan_Mem_Edt.Controls.Add(this.txt_Edt_String);
			this.pan_Mem_Edt.Controls.Add(this.txt_Edt_SerialNumber);
			this.pan_Mem_Edt.Controls.Add(this.txt_Edt_ModelNumber);
			this.pan_Mem_Edt.Controls.Add(this.txt_Edit_LibraryFile);
			this.pan_Mem_Edt.Controls.Add(this.lbl_Edt_SerialNumber);
			this.pan_Mem_Edt.Controls.Add(this.lbl_Edt_ModelNumber);
			this.pan_Mem_Edt.Controls.Add(this.btn_Edit_Read);
			this.pan_Mem_Edt.Controls.Add(this.btn_Edit_Export);
			this.pan_Mem_Edt.Controls.Add(this.lbl_Edt_LibraryFile);
			this.pan_Mem_Edt.Controls.Add(this.pb_Edt_Picture);
			this.pan_Mem_Edt.Name = "pan_Mem_Edt";
			// 
			// txt_Edt_String
			// 
			resources.ApplyResources(this.txt_Edt_String, "txt_Edt_String");
			this.txt_Edt_String.Name = "txt_Edt_String";
			this.txt_Edt_String.ReadOnly = true;
			// 
			// txt_Edt_SerialNumber
			// 
			resources.ApplyResources(this.txt_Edt_SerialNumber, "txt_Edt_SerialNumber");
			this.txt_Edt_SerialNumber.Name = "txt_Edt_SerialNumber";
			this.txt_Edt_SerialNumber.ReadOnly = true;
			// 
			// txt_Edt_ModelNumber
			// 
			resources.ApplyResources(this.txt_Edt_ModelNumber, "txt_Edt_ModelNumber");
			this.txt_Edt_ModelNumber.Name = "txt_Edt_ModelNumber";
			this.txt_Edt_ModelNumber.ReadOnly = true;
			// 
			// txt_Edit_LibraryFile
			// 
			resources.ApplyResources(this.txt_Edit_LibraryFile, "txt_Edit_LibraryFile");
			this.txt_Edit_LibraryFile.Name = "txt_Edit_LibraryFile";
			// 
			// lbl_Edt_SerialNumber
			// 
			resources.ApplyResources(this.lbl_Edt_SerialNumber, "lbl_Edt_SerialNumber");
			this.lbl_Edt_SerialNumber.Name = "lbl_Edt_SerialNumber";
			// 
			// lbl_Edt_ModelNumber
			// 
			resources.ApplyResources(this.lbl_Edt_ModelNumber, "lbl_Edt_ModelNumber");
			this.lbl_Edt_ModelNumber.Name = "lbl_Edt_ModelNumber";
			// 
			// btn_Edit_Read
			// 
			resources.ApplyResources(this.btn_Edit_Read, "btn_Edit_Read");
			this.btn_Edit_Read.Name = "btn_Edit_Read";
			this.btn_Edit_Read.UseVisualStyleBackColor = true;
			this.btn_Edit_Read.Click += new System.EventHandler(this.btn_Edit_Read_Click);
			// 
			// btn_Edit_Export
			// 
			resources.ApplyResources(this.btn_Edit_Export, "btn_Edit_Export");
			this.btn_Edit_Export.Name = "btn_Edit_Export";
			this.btn_Edit_Export.UseVisualStyleBackColor = true;
			this.btn_Edit_Export.Click += new System.EventHandler(this.btn_Edit_Export_Click);
			// 
			// lbl_Edt_LibraryFile
			// 
			resources.ApplyResources(this.lbl_Edt_LibraryFile, "lbl_Edt_LibraryFile");
			this.lbl_Edt_LibraryFile.Name = "lbl_Edt_LibraryFile";
			// 
			// pb_Edt_Picture
			// 
			resources.ApplyResources(this.pb_Edt_Picture, "pb_Edt_Picture");
			this.pb_Edt_Picture.Name = "pb_Edt_Picture";
			this.pb_Edt_Picture.TabStop = false;

			// 
			// cms_Library
			// 
			this.cms_Library.Items.AddRange(new ToolStripItem[] {
			this.tsmi_Clear});
			this.cms_Library.Name = "cms_Library";
			resources.ApplyResources(this.cms_Library, "cms_Library");
			// 
			// tsmi_Clear
			// 
			this.tsmi_Clear.Name = "tsmi_Clear";
			resources.ApplyResources(this.tsmi_Clear, "tsmi_Clear");
			this.tsmi_Clear.Click += new System.EventHandler(this.tsmi_Clear_Click);

			//
			// chk_L_Excel
			//
			resources.ApplyResources(this.chk_L_Excel, "chk_L_Excel");
			this.chk_L_Excel.Name = "chk_L_Excel";
			this.chk_L_Excel.UseVisualStyleBackColor = true;
			//
			// chk_L2_Excel
			//
			resources.ApplyResources(this.chk_L2_Excel, "chk_L2_Excel");
			this.chk_L2_Excel.Name = "chk_L2_Excel";
			this.chk_L2_Excel.UseVisualStyleBackColor = true;
			//
			// chk_L3_Excel
			//
			resources.ApplyResources(this.chk_L3_Excel, "chk_L3_Excel");
			this.chk_L3_Excel.Name = "chk_L3_Excel";
			this.chk_L3_Excel.UseVisualStyleBackColor = true;
			// 
			// MainFrame
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tc_Config);
			this.Controls.Add(this.ddl_Language);
			this.Controls.Add(this.ms_Menu);
			this.Controls.Add(this.pan_Waitting);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.ms_Menu;
			this.MaximizeBox = false;
			this.Name = "MainFrame";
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
			this.pan_Waitting.ResumeLayout(false);
			this.tp_Menu.ResumeLayout(false);
			this.tp_Menu.PerformLayout();
			this.pan_M_Cover.ResumeLayout(false);
			this.pan_M_MenuContainer.ResumeLayout(false);
			this.pan_M_GMP.ResumeLayout(false);
			this.pan_M_GMP.PerformLayout();
			this.pan_M_LockKey.ResumeLayout(false);
			this.pan_M_LockKey.PerformLayout();
			this.pan_M_Readout.ResumeLayout(false);
			this.pan_M_Readout.PerformLayout();
			this.pan_M_SDCARD.ResumeLayout(false);
			this.pan_M_SDCARD.PerformLayout();
			this.grp_M_SDCARD_Memory.ResumeLayout(false);
			this.grp_M_SDCARD_Memory.PerformLayout();
			this.grp_M_SDCARD_User.ResumeLayout(false);
			this.grp_M_User_PasswordRule.ResumeLayout(false);
			this.grp_M_User_PasswordRule.PerformLayout();
			this.grp_M_User_SupervisorAuthority.ResumeLayout(false);
			this.grp_M_User_SupervisorAuthority.PerformLayout();
			this.pan_M_Mode.ResumeLayout(false);
			this.pan_M_Mode.PerformLayout();
			this.pan_M_Unit.ResumeLayout(false);
			this.pan_M_Unit.PerformLayout();
			this.grp_M_Unit_CustomUnit.ResumeLayout(false);
			this.grp_M_Unit_CustomUnit.PerformLayout();
			this.pan_M_2ndRS232.ResumeLayout(false);
			this.grp_M_2ndRS232_Configuration.ResumeLayout(false);
			this.grp_M_2ndRS232_Configuration.PerformLayout();
			this.grp_M_2ndRS232_AC.ResumeLayout(false);
			this.grp_M_2ndRS232_AC.PerformLayout();
			this.grp_M_2ndRS232_PrintSetup.ResumeLayout(false);
			this.grp_M_2ndRS232_PrintSetup.PerformLayout();
			this.pan_M_WIFI.ResumeLayout(false);
			this.pan_M_WIFI.PerformLayout();
			this.grp_M_Bluetooth_Configuration.ResumeLayout(false);
			this.grp_M_Bluetooth_Configuration.PerformLayout();
			this.grp_M_WIFI_PrintSetup.ResumeLayout(false);
			this.grp_M_WIFI_PrintSetup.PerformLayout();
			this.grp_M_WIFI_Configuration.ResumeLayout(false);
			this.grp_M_WIFI_Configuration.PerformLayout();
			this.grp_M_WIFI_AC.ResumeLayout(false);
			this.grp_M_WIFI_AC.PerformLayout();
			this.pan_M_Ethernet.ResumeLayout(false);
			this.grp_M_Ethernet_Configuration.ResumeLayout(false);
			this.grp_M_Ethernet_Configuration.PerformLayout();
			this.grp_M_Ethernet_AC.ResumeLayout(false);
			this.grp_M_Ethernet_AC.PerformLayout();
			this.grp_M_Ethernet_PrintSetup.ResumeLayout(false);
			this.grp_M_Ethernet_PrintSetup.PerformLayout();
			this.pan_M_RS232.ResumeLayout(false);
			this.grp_M_RS232_Configuration.ResumeLayout(false);
			this.grp_M_RS232_Configuration.PerformLayout();
			this.grp_M_RS232_AC.ResumeLayout(false);
			this.grp_M_RS232_AC.PerformLayout();
			this.grp_M_RS232_PrintSetup.ResumeLayout(false);
			this.grp_M_RS232_PrintSetup.PerformLayout();
			this.pan_M_RS485.ResumeLayout(false);
			this.grp_M_RS485_Configuration.ResumeLayout(false);
			this.grp_M_RS485_Configuration.PerformLayout();
			this.grp_M_RS485_AC.ResumeLayout(false);
			this.grp_M_RS485_AC.PerformLayout();
			this.grp_M_RS485_PrintSetup.ResumeLayout(false);
			this.grp_M_RS485_PrintSetup.PerformLayout();
			this.pan_M_Setup.ResumeLayout(false);
			this.pan_M_Setup.PerformLayout();
			this.grp_M_Setup_SetPassword.ResumeLayout(false);
			this.grp_M_Setup_SetPassword.PerformLayout();
			this.grp_M_Setup_CapAndGrad.ResumeLayout(false);
			this.grp_M_Setup_CapAndGrad.PerformLayout();
			this.pan_M_Calibraion.ResumeLayout(false);
			this.pan_M_Calibraion.PerformLayout();
			this.pan_M_Analog.ResumeLayout(false);
			this.pan_M_Analog.PerformLayout();
			this.pan_M_USB.ResumeLayout(false);
			this.grp_M_USB_Configuration.ResumeLayout(false);
			this.grp_M_USB_Configuration.PerformLayout();
			this.grp_M_USB_AC.ResumeLayout(false);
			this.grp_M_USB_AC.PerformLayout();
			this.grp_M_USB_PrintSetup.ResumeLayout(false);
			this.grp_M_USB_PrintSetup.PerformLayout();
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
			this.tp_User.ResumeLayout(false);
			this.tp_User.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_L4_Library)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_L4_Picture)).EndInit();
			this.tp_Memory.ResumeLayout(false);
			this.pan_Mem_Alibi.ResumeLayout(false);
			this.pan_Mem_Alibi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv_Alibi_Library)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_Alibi_Picture)).EndInit();
			this.pan_Mem_Edt.ResumeLayout(false);
			this.pan_Mem_Edt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pb_Edt_Picture)).EndInit();
			this.cms_Library.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		//--------------------------------------

	}
}
