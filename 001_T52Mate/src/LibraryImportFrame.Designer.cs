namespace T52Mate 
{
	partial class LibraryImportFrame
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lbl_Prompt;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.DataGridView dgv_Library;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Label lbl_Count;
		private System.Windows.Forms.Label lbl_All;
		private System.Windows.Forms.Label lbl_Slash;
		private System.Windows.Forms.CheckBox chk_SelectAll;
		private System.Windows.Forms.DataGridViewCheckBoxColumn col_Select;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Pn;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Name;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Apw;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Under;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_Over;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_TareWt;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_UserId;
		private System.Windows.Forms.DataGridViewTextBoxColumn col_UserName;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_Prompt = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.dgv_Library = new System.Windows.Forms.DataGridView();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.lbl_Count = new System.Windows.Forms.Label();
            this.lbl_All = new System.Windows.Forms.Label();
            this.lbl_Slash = new System.Windows.Forms.Label();
            this.chk_SelectAll = new System.Windows.Forms.CheckBox();
            this.col_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_Pn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Apw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Under = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Over = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TareWt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_UserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Library)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Prompt
            // 
            this.lbl_Prompt.Location = new System.Drawing.Point(21, 17);
            this.lbl_Prompt.Name = "lbl_Prompt";
            this.lbl_Prompt.Size = new System.Drawing.Size(944, 31);
            this.lbl_Prompt.TabIndex = 0;
            this.lbl_Prompt.Text = "Prompt";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(401, 459);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(500, 458);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // dgv_Library
            // 
            this.dgv_Library.AllowUserToAddRows = false;
            this.dgv_Library.AllowUserToDeleteRows = false;
            this.dgv_Library.AllowUserToResizeColumns = false;
            this.dgv_Library.AllowUserToResizeRows = false;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Library.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgv_Library.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Library.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Select,
            this.col_Pn,
            this.col_Name,
            this.col_Apw,
            this.col_Under,
            this.col_Over,
            this.col_TareWt,
            this.col_UserId,
            this.col_UserName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Library.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Library.Location = new System.Drawing.Point(21, 70);
            this.dgv_Library.MultiSelect = false;
            this.dgv_Library.Name = "dgv_Library";
            this.dgv_Library.RowHeadersVisible = false;
            this.dgv_Library.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Library.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Library.ShowCellToolTips = false;
            this.dgv_Library.Size = new System.Drawing.Size(944, 375);
            this.dgv_Library.TabIndex = 0;
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(855, 41);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(80, 23);
            this.btn_Delete.TabIndex = 4;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(769, 41);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(80, 23);
            this.btn_Add.TabIndex = 3;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // lbl_Count
            // 
            this.lbl_Count.Location = new System.Drawing.Point(7, 49);
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(45, 16);
            this.lbl_Count.TabIndex = 54;
            this.lbl_Count.Text = "0001";
            this.lbl_Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_All
            // 
            this.lbl_All.Location = new System.Drawing.Point(76, 51);
            this.lbl_All.Name = "lbl_All";
            this.lbl_All.Size = new System.Drawing.Size(45, 13);
            this.lbl_All.TabIndex = 55;
            this.lbl_All.Text = "3500";
            this.lbl_All.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Slash
            // 
            this.lbl_Slash.AutoSize = true;
            this.lbl_Slash.Location = new System.Drawing.Point(59, 51);
            this.lbl_Slash.Name = "lbl_Slash";
            this.lbl_Slash.Size = new System.Drawing.Size(12, 13);
            this.lbl_Slash.TabIndex = 56;
            this.lbl_Slash.Text = "/";
            // 
            // chk_SelectAll
            // 
            this.chk_SelectAll.AutoSize = true;
            this.chk_SelectAll.Location = new System.Drawing.Point(24, 75);
            this.chk_SelectAll.Name = "chk_SelectAll";
            this.chk_SelectAll.Size = new System.Drawing.Size(15, 14);
            this.chk_SelectAll.TabIndex = 57;
            this.chk_SelectAll.UseVisualStyleBackColor = true;
            // 
            // col_Select
            // 
            this.col_Select.FalseValue = "0";
            this.col_Select.HeaderText = "SELECT";
            this.col_Select.Name = "col_Select";
            this.col_Select.ReadOnly = true;
            this.col_Select.TrueValue = "1";
            // 
            // col_Pn
            // 
            this.col_Pn.HeaderText = "PN";
            this.col_Pn.MaxInputLength = 30;
            this.col_Pn.Name = "col_Pn";
            this.col_Pn.ReadOnly = true;
            this.col_Pn.Width = 200;
            // 
            // col_Name
            // 
            this.col_Name.HeaderText = "Name";
            this.col_Name.MaxInputLength = 30;
            this.col_Name.Name = "col_Name";
            this.col_Name.ReadOnly = true;
            this.col_Name.Width = 200;
            // 
            // col_Apw
            // 
            this.col_Apw.HeaderText = "APW";
            this.col_Apw.MaxInputLength = 24;
            this.col_Apw.Name = "col_Apw";
            this.col_Apw.ReadOnly = true;
            // 
            // col_Under
            // 
            this.col_Under.HeaderText = "Under";
            this.col_Under.MaxInputLength = 24;
            this.col_Under.Name = "col_Under";
            this.col_Under.ReadOnly = true;
            // 
            // col_Over
            // 
            this.col_Over.HeaderText = "Over";
            this.col_Over.MaxInputLength = 24;
            this.col_Over.Name = "col_Over";
            this.col_Over.ReadOnly = true;
            // 
            // col_TareWt
            // 
            this.col_TareWt.HeaderText = "Tare Wt.";
            this.col_TareWt.MaxInputLength = 24;
            this.col_TareWt.Name = "col_TareWt";
            this.col_TareWt.ReadOnly = true;
            // 
            // col_UserId
            // 
            this.col_UserId.HeaderText = "User ID";
            this.col_UserId.MaxInputLength = 24;
            this.col_UserId.Name = "col_UserId";
            this.col_UserId.ReadOnly = true;
            // 
            // col_UserName
            // 
            this.col_UserName.HeaderText = "User Name";
            this.col_UserName.MaxInputLength = 24;
            this.col_UserName.Name = "col_UserName";
            this.col_UserName.ReadOnly = true;
            // 
            // LibraryImportFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 496);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.chk_SelectAll);
            this.Controls.Add(this.lbl_Slash);
            this.Controls.Add(this.lbl_All);
            this.Controls.Add(this.lbl_Count);
            this.Controls.Add(this.dgv_Library);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_Prompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LibraryImportFrame";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Library Import";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Library)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
