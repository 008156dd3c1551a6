namespace BrileNex.ITax0809.Forms
{
	partial class FrmAnxIfos
	{
		#region Windows Form Designer generated code

		private System.Windows.Forms.Label lblAnnexList;
		private System.Windows.Forms.TextBox tbAnx_Note;
		private System.Windows.Forms.ListBox lbxAnnexList;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Button btnFaImport;
		private System.Windows.Forms.Button btnReport;
		private System.Windows.Forms.Button btnAnnexList;
		private System.Windows.Forms.TabPage tpAnxNote;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.TabPage tpIfosMn;
		private NewPrmCtrl npcIfos;
		private System.Windows.Forms.TabPage tpDedn;
		private NewPrmCtrl npcIfosDed;
		private System.Windows.Forms.Button btnImportCsvTds;
		private System.Windows.Forms.OpenFileDialog ofdCsvImport;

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
		void InitializeComponent()
		{
			this.btnClear = new System.Windows.Forms.Button();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnFaImport = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpIfosMn = new System.Windows.Forms.TabPage();
			this.npcIfos = new NewPrmCtrl();
			this.tpDedn = new System.Windows.Forms.TabPage();
			this.npcIfosDed = new NewPrmCtrl();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnImportCsvTds = new System.Windows.Forms.Button();
			this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
			this.tpAnxNote.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tpIfosMn.SuspendLayout();
			this.tpDedn.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(506, 401);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 26);
			this.btnClear.TabIndex = 6;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// tpAnxNote
			// 
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 4;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText = "All the Notes of Income From Other Sources Module - Will be printed below IFOS An" +
				"nexure";
			this.tpAnxNote.UseVisualStyleBackColor = true;
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(384, 5);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(231, 16);
			this.lblAnnexList.TabIndex = 3;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnnexList.Location = new System.Drawing.Point(642, 328);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 2;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			// 
			// lbxAnnexList
			// 
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(578, 303);
			this.lbxAnnexList.TabIndex = 1;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			// 
			// tbAnx_Note
			// 
			this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAnx_Note.Location = new System.Drawing.Point(9, 6);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(605, 355);
			this.tbAnx_Note.TabIndex = 0;
			this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(694, 401);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 26);
			this.btnReport.TabIndex = 5;
			this.btnReport.Text = "Reports";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// btnFaImport
			// 
			this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFaImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFaImport.Location = new System.Drawing.Point(29, 401);
			this.btnFaImport.Name = "btnFaImport";
			this.btnFaImport.Size = new System.Drawing.Size(96, 26);
			this.btnFaImport.TabIndex = 7;
			this.btnFaImport.Text = "FA Import";
			this.btnFaImport.Click += new System.EventHandler(this.ClickBtnFaImport);
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpIfosMn);
			this.tabControl.Controls.Add(this.tpDedn);
			this.tabControl.Controls.Add(this.tpAnxNote);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tpIfosMn
			// 
			this.tpIfosMn.Controls.Add(this.btnImportCsvTds);
			this.tpIfosMn.Controls.Add(this.npcIfos);
			this.tpIfosMn.Location = new System.Drawing.Point(4, 25);
			this.tpIfosMn.Name = "tpIfosMn";
			this.tpIfosMn.Padding = new System.Windows.Forms.Padding(3);
			this.tpIfosMn.Size = new System.Drawing.Size(765, 366);
			this.tpIfosMn.TabIndex = 6;
			this.tpIfosMn.Text = "Incomes";
			this.tpIfosMn.UseVisualStyleBackColor = true;
			// 
			// npcIfos
			// 
			this.npcIfos.Location = new System.Drawing.Point(143, 18);
			this.npcIfos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.npcIfos.MinimumSize = new System.Drawing.Size(400, 200);
			this.npcIfos.Name = "npcIfos";
			this.npcIfos.ParticConfig = 1;
			this.npcIfos.SectionsColumnVisible = false;
			this.npcIfos.Size = new System.Drawing.Size(499, 342);
			this.npcIfos.TabIndex = 1;
			this.npcIfos.ValidateData += new NewPrmCtrlEventHandler(this.npcOs_ValidateData);
			// 
			// tpDedn
			// 
			this.tpDedn.Controls.Add(this.npcIfosDed);
			this.tpDedn.Location = new System.Drawing.Point(4, 25);
			this.tpDedn.Name = "tpDedn";
			this.tpDedn.Size = new System.Drawing.Size(765, 366);
			this.tpDedn.TabIndex = 7;
			this.tpDedn.Text = "Deductions";
			this.tpDedn.UseVisualStyleBackColor = true;
			// 
			// npcIfosDed
			// 
			this.npcIfosDed.Location = new System.Drawing.Point(143, 18);
			this.npcIfosDed.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.npcIfosDed.MinimumSize = new System.Drawing.Size(533, 200);
			this.npcIfosDed.Name = "npcIfosDed";
			this.npcIfosDed.ParticConfig = 1;
			this.npcIfosDed.SectionsColumnVisible = false;
			this.npcIfosDed.Size = new System.Drawing.Size(533, 342);
			this.npcIfosDed.TabIndex = 2;
			this.npcIfosDed.ValidateData += new NewPrmCtrlEventHandler(this.npcOs_ValidateData);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(600, 401);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// btnImportCsvTds
			// 
			this.btnImportCsvTds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnImportCsvTds.Location = new System.Drawing.Point(12, 333);
			this.btnImportCsvTds.Name = "btnImportCsvTds";
			this.btnImportCsvTds.Size = new System.Drawing.Size(120, 26);
			this.btnImportCsvTds.TabIndex = 17;
			this.btnImportCsvTds.Text = "Import  \'*.csv\'";
			this.btnImportCsvTds.Click += new System.EventHandler(this.ClickBtnImportCsvOs);
			// 
			// ofdCsvImport
			// 
			this.ofdCsvImport.Filter = "CSV Files|*.csv";
			this.ofdCsvImport.Title = "Import CSV File";
			// 
			// FrmAnxIfos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnFaImport);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxIfos";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Income From Other Sources";
			this.Shown += new System.EventHandler(this.ShownFrmAnxIfos);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tpIfosMn.ResumeLayout(false);
			this.tpDedn.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

		#endregion Windows Form Designer generated code
	}//eoc
}//eon
