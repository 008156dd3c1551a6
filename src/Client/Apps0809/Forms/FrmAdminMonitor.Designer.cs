namespace BrileNex.Apps0809.Forms
{
  partial class FrmAdminMonitor
  {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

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
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		this.lblSsnUsers = new System.Windows.Forms.Label();
		this.btnSsnReport = new System.Windows.Forms.Button();
		this.lblSsnTo = new System.Windows.Forms.Label();
		this.lbxUsers = new System.Windows.Forms.ListBox();
		this.btnSsnFilter = new System.Windows.Forms.Button();
		this.lblSsnFiles = new System.Windows.Forms.Label();
		this.btnDelSession = new System.Windows.Forms.Button();
		this.lblSsnFrom = new System.Windows.Forms.Label();
		this.dtpSsnFrom = new System.Windows.Forms.DateTimePicker();
		this.lbxFiles = new System.Windows.Forms.ListBox();
		this.dtpSsnTo = new System.Windows.Forms.DateTimePicker();
		this.gbxSssnHstry = new System.Windows.Forms.GroupBox();
		this.dgvSessionHistory = new System.Windows.Forms.DataGridView();
		this.dgvActiveSessions = new System.Windows.Forms.DataGridView();
		this.dgvcStaff_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcTymeStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcModuleStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcSsnStaff_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcSsnCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcSsnTimeStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcSsnHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvcSsnModuleStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.gbxSssnHstry.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dgvSessionHistory)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dgvActiveSessions)).BeginInit();
		this.SuspendLayout();
		// 
		// lblSsnUsers
		// 
		this.lblSsnUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSsnUsers.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblSsnUsers.Location = new System.Drawing.Point(536, 83);
		this.lblSsnUsers.Name = "lblSsnUsers";
		this.lblSsnUsers.Size = new System.Drawing.Size(45, 14);
		this.lblSsnUsers.TabIndex = 26;
		this.lblSsnUsers.Text = "Users";
		// 
		// btnSsnReport
		// 
		this.btnSsnReport.BackColor = System.Drawing.Color.Tan;
		this.btnSsnReport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnSsnReport.ForeColor = System.Drawing.SystemColors.ControlText;
		this.btnSsnReport.Location = new System.Drawing.Point(8, 259);
		this.btnSsnReport.Name = "btnSsnReport";
		this.btnSsnReport.Size = new System.Drawing.Size(84, 26);
		this.btnSsnReport.TabIndex = 28;
		this.btnSsnReport.Text = "Report";
		this.btnSsnReport.UseVisualStyleBackColor = false;
		this.btnSsnReport.Click += new System.EventHandler(this.ClickBtnSsnReport);
		// 
		// lblSsnTo
		// 
		this.lblSsnTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSsnTo.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblSsnTo.Location = new System.Drawing.Point(536, 51);
		this.lblSsnTo.Name = "lblSsnTo";
		this.lblSsnTo.Size = new System.Drawing.Size(25, 15);
		this.lblSsnTo.TabIndex = 21;
		this.lblSsnTo.Text = "To";
		this.lblSsnTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lbxUsers
		// 
		this.lbxUsers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbxUsers.Location = new System.Drawing.Point(585, 81);
		this.lbxUsers.Name = "lbxUsers";
		this.lbxUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		this.lbxUsers.Size = new System.Drawing.Size(171, 69);
		this.lbxUsers.Sorted = true;
		this.lbxUsers.TabIndex = 24;
		// 
		// btnSsnFilter
		// 
		this.btnSsnFilter.BackColor = System.Drawing.Color.Tan;
		this.btnSsnFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnSsnFilter.ForeColor = System.Drawing.SystemColors.ControlText;
		this.btnSsnFilter.Location = new System.Drawing.Point(585, 258);
		this.btnSsnFilter.Name = "btnSsnFilter";
		this.btnSsnFilter.Size = new System.Drawing.Size(56, 26);
		this.btnSsnFilter.TabIndex = 23;
		this.btnSsnFilter.Text = "Filter";
		this.btnSsnFilter.UseVisualStyleBackColor = false;
		this.btnSsnFilter.Click += new System.EventHandler(this.btnFilter_Click);
		// 
		// lblSsnFiles
		// 
		this.lblSsnFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSsnFiles.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblSsnFiles.Location = new System.Drawing.Point(534, 159);
		this.lblSsnFiles.Name = "lblSsnFiles";
		this.lblSsnFiles.Size = new System.Drawing.Size(51, 15);
		this.lblSsnFiles.TabIndex = 27;
		this.lblSsnFiles.Text = "Clients";
		// 
		// btnDelSession
		// 
		this.btnDelSession.BackColor = System.Drawing.Color.Tan;
		this.btnDelSession.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnDelSession.ForeColor = System.Drawing.SystemColors.ControlText;
		this.btnDelSession.Location = new System.Drawing.Point(652, 258);
		this.btnDelSession.Name = "btnDelSession";
		this.btnDelSession.Size = new System.Drawing.Size(104, 26);
		this.btnDelSession.TabIndex = 30;
		this.btnDelSession.Text = "Delete Range";
		this.btnDelSession.UseVisualStyleBackColor = false;
		this.btnDelSession.Click += new System.EventHandler(this.btnDelSession_Click);
		// 
		// lblSsnFrom
		// 
		this.lblSsnFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSsnFrom.ForeColor = System.Drawing.SystemColors.ControlText;
		this.lblSsnFrom.Location = new System.Drawing.Point(536, 24);
		this.lblSsnFrom.Name = "lblSsnFrom";
		this.lblSsnFrom.Size = new System.Drawing.Size(43, 13);
		this.lblSsnFrom.TabIndex = 20;
		this.lblSsnFrom.Text = "From";
		this.lblSsnFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// dtpSsnFrom
		// 
		this.dtpSsnFrom.CustomFormat = "dd MMM yy, hh:mm tt";
		this.dtpSsnFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dtpSsnFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpSsnFrom.Location = new System.Drawing.Point(585, 20);
		this.dtpSsnFrom.Name = "dtpSsnFrom";
		this.dtpSsnFrom.Size = new System.Drawing.Size(171, 21);
		this.dtpSsnFrom.TabIndex = 19;
		this.dtpSsnFrom.Value = new System.DateTime(2003, 3, 1, 0, 0, 0, 0);
		// 
		// lbxFiles
		// 
		this.lbxFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbxFiles.Location = new System.Drawing.Point(585, 156);
		this.lbxFiles.Name = "lbxFiles";
		this.lbxFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		this.lbxFiles.Size = new System.Drawing.Size(171, 95);
		this.lbxFiles.Sorted = true;
		this.lbxFiles.TabIndex = 25;
		// 
		// dtpSsnTo
		// 
		this.dtpSsnTo.CustomFormat = "dd MMM yy, hh:mm tt";
		this.dtpSsnTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dtpSsnTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpSsnTo.Location = new System.Drawing.Point(585, 48);
		this.dtpSsnTo.Name = "dtpSsnTo";
		this.dtpSsnTo.Size = new System.Drawing.Size(171, 21);
		this.dtpSsnTo.TabIndex = 22;
		// 
		// gbxSssnHstry
		// 
		this.gbxSssnHstry.BackColor = System.Drawing.Color.PeachPuff;
		this.gbxSssnHstry.Controls.Add(this.dgvSessionHistory);
		this.gbxSssnHstry.Controls.Add(this.dtpSsnFrom);
		this.gbxSssnHstry.Controls.Add(this.lblSsnFiles);
		this.gbxSssnHstry.Controls.Add(this.lbxFiles);
		this.gbxSssnHstry.Controls.Add(this.lblSsnTo);
		this.gbxSssnHstry.Controls.Add(this.dtpSsnTo);
		this.gbxSssnHstry.Controls.Add(this.btnDelSession);
		this.gbxSssnHstry.Controls.Add(this.btnSsnReport);
		this.gbxSssnHstry.Controls.Add(this.lblSsnFrom);
		this.gbxSssnHstry.Controls.Add(this.btnSsnFilter);
		this.gbxSssnHstry.Controls.Add(this.lbxUsers);
		this.gbxSssnHstry.Controls.Add(this.lblSsnUsers);
		this.gbxSssnHstry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.gbxSssnHstry.ForeColor = System.Drawing.Color.Blue;
		this.gbxSssnHstry.Location = new System.Drawing.Point(9, 143);
		this.gbxSssnHstry.Name = "gbxSssnHstry";
		this.gbxSssnHstry.Size = new System.Drawing.Size(762, 286);
		this.gbxSssnHstry.TabIndex = 32;
		this.gbxSssnHstry.TabStop = false;
		this.gbxSssnHstry.Text = " Sessions  History ";
		// 
		// dgvSessionHistory
		// 
		this.dgvSessionHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvSessionHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSsnStaff_Nm,
            this.dgvcSsnCust_Nm,
            this.dgvcSsnTimeStart,
            this.dgvcSsnHours,
            this.dgvcSsnModuleStr});
		dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgvSessionHistory.DefaultCellStyle = dataGridViewCellStyle1;
		this.dgvSessionHistory.Location = new System.Drawing.Point(5, 20);
		this.dgvSessionHistory.Name = "dgvSessionHistory";
		this.dgvSessionHistory.RowHeadersWidth = 25;
		this.dgvSessionHistory.Size = new System.Drawing.Size(527, 233);
		this.dgvSessionHistory.TabIndex = 31;
		// 
		// dgvActiveSessions
		// 
		this.dgvActiveSessions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvActiveSessions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcStaff_Nm,
            this.dgvcCust_Nm,
            this.dgvcTymeStr,
            this.dgvcModuleStr});
		this.dgvActiveSessions.Location = new System.Drawing.Point(11, 8);
		this.dgvActiveSessions.Name = "dgvActiveSessions";
		this.dgvActiveSessions.RowHeadersWidth = 25;
		this.dgvActiveSessions.Size = new System.Drawing.Size(644, 129);
		this.dgvActiveSessions.TabIndex = 33;
		// 
		// dgvcStaff_Nm
		// 
		this.dgvcStaff_Nm.DataPropertyName = "Staff_Name";
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dgvcStaff_Nm.DefaultCellStyle = dataGridViewCellStyle2;
		this.dgvcStaff_Nm.HeaderText = "User Name";
		this.dgvcStaff_Nm.Name = "dgvcStaff_Nm";
		this.dgvcStaff_Nm.Width = 150;
		// 
		// dgvcCust_Nm
		// 
		this.dgvcCust_Nm.DataPropertyName = "CustNm";
		this.dgvcCust_Nm.HeaderText = "Client\'s Name  in  Use";
		this.dgvcCust_Nm.Name = "dgvcCust_Nm";
		this.dgvcCust_Nm.Width = 200;
		// 
		// dgvcTymeStr
		// 
		this.dgvcTymeStr.DataPropertyName = "TymeStr";
		this.dgvcTymeStr.HeaderText = "Time\u00A0Started";
		this.dgvcTymeStr.Name = "dgvcTymeStr";
		// 
		// dgvcModuleStr
		// 
		this.dgvcModuleStr.DataPropertyName = "ModuleStr";
		this.dgvcModuleStr.HeaderText = "Module";
		this.dgvcModuleStr.Name = "dgvcModuleStr";
		this.dgvcModuleStr.Width = 150;
		// 
		// dgvcSsnStaff_Nm
		// 
		this.dgvcSsnStaff_Nm.DataPropertyName = "Staff_Nm";
		this.dgvcSsnStaff_Nm.HeaderText = "User\u00A0Name";
		this.dgvcSsnStaff_Nm.Name = "dgvcSsnStaff_Nm";
		// 
		// dgvcSsnCust_Nm
		// 
		this.dgvcSsnCust_Nm.DataPropertyName = "Cust_Nm";
		this.dgvcSsnCust_Nm.HeaderText = "Client\'s Name";
		this.dgvcSsnCust_Nm.Name = "dgvcSsnCust_Nm";
		this.dgvcSsnCust_Nm.Width = 140;
		// 
		// dgvcSsnTimeStart
		// 
		this.dgvcSsnTimeStart.DataPropertyName = "TymeStr";
		this.dgvcSsnTimeStart.HeaderText = "Time\u00A0Started";
		this.dgvcSsnTimeStart.Name = "dgvcSsnTimeStart";
		// 
		// dgvcSsnHours
		// 
		this.dgvcSsnHours.HeaderText = "Hours";
		this.dgvcSsnHours.Name = "dgvcSsnHours";
		this.dgvcSsnHours.Width = 60;
		// 
		// dgvcSsnModuleStr
		// 
		this.dgvcSsnModuleStr.DataPropertyName = "ModuleStr";
		this.dgvcSsnModuleStr.HeaderText = "Module";
		this.dgvcSsnModuleStr.Name = "dgvcSsnModuleStr";
		// 
		// FrmAdminMonitor
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
		this.ClientSize = new System.Drawing.Size(779, 434);
		this.Controls.Add(this.dgvActiveSessions);
		this.Controls.Add(this.gbxSssnHstry);
		this.HelpButton = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FrmAdminMonitor";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Session Monitoring";
		this.Shown += new System.EventHandler(this.ShownFrmMonitor);
		this.gbxSssnHstry.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dgvSessionHistory)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dgvActiveSessions)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion

	private System.Windows.Forms.DateTimePicker dtpSsnTo;
	private System.Windows.Forms.ListBox lbxFiles;
	private System.Windows.Forms.DateTimePicker dtpSsnFrom;
	private System.Windows.Forms.Label lblSsnFrom;
	private System.Windows.Forms.Button btnDelSession;
	private System.Windows.Forms.Label lblSsnFiles;
	private System.Windows.Forms.Button btnSsnFilter;
	private System.Windows.Forms.ListBox lbxUsers;
	private System.Windows.Forms.Label lblSsnTo;
	private System.Windows.Forms.Button btnSsnReport;
	private System.Windows.Forms.Label lblSsnUsers;
	private System.Windows.Forms.GroupBox gbxSssnHstry;
	private System.Windows.Forms.DataGridView dgvSessionHistory;
	private System.Windows.Forms.DataGridView dgvActiveSessions;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStaff_Nm;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCust_Nm;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTymeStr;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcModuleStr;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnStaff_Nm;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnCust_Nm;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnTimeStart;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnHours;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSsnModuleStr;
  }
}
