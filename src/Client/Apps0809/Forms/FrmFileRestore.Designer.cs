namespace BrileNex.Apps0809.Forms
{
	partial class FrmFileRestore
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblBackupFile;
		private System.Windows.Forms.TextBox tbBackupFile;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.GroupBox gbxOptions;
		private System.Windows.Forms.CheckBox cbxOverwrite;
		private System.Windows.Forms.Label lblNewCustCd;
		private System.Windows.Forms.TextBox tbNewCustCd;
		private System.Windows.Forms.CheckBox cbxCopyData;
		private System.Windows.Forms.Button btnRestore;
		private System.Windows.Forms.OpenFileDialog openFileDialog;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblBackupFile = new System.Windows.Forms.Label();
			this.tbBackupFile = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.gbxOptions = new System.Windows.Forms.GroupBox();
			this.cbxOverwrite = new System.Windows.Forms.CheckBox();
			this.lblNewCustCd = new System.Windows.Forms.Label();
			this.tbNewCustCd = new System.Windows.Forms.TextBox();
			this.cbxCopyData = new System.Windows.Forms.CheckBox();
			this.btnRestore = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.gbxOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBackupFile
			// 
			this.lblBackupFile.AutoSize = true;
			this.lblBackupFile.BackColor = System.Drawing.Color.Transparent;
			this.lblBackupFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBackupFile.Location = new System.Drawing.Point(20, 25);
			this.lblBackupFile.Name = "lblBackupFile";
			this.lblBackupFile.Size = new System.Drawing.Size(86, 13);
			this.lblBackupFile.TabIndex = 5;
			this.lblBackupFile.Text = "Backup File";
			// 
			// tbBackupFile
			// 
			this.tbBackupFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBackupFile.Location = new System.Drawing.Point(115, 22);
			this.tbBackupFile.Name = "tbBackupFile";
			this.tbBackupFile.ReadOnly = true;
			this.tbBackupFile.Size = new System.Drawing.Size(290, 20);
			this.tbBackupFile.TabIndex = 6;
			this.tbBackupFile.TabStop = false;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(411, 20);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(30, 23);
			this.btnBrowse.TabIndex = 0;
			this.btnBrowse.Text = "...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.ClickBtnBrowse);
			// 
			// gbxOptions
			// 
			this.gbxOptions.BackColor = System.Drawing.Color.Transparent;
			this.gbxOptions.Controls.Add(this.cbxOverwrite);
			this.gbxOptions.Controls.Add(this.lblNewCustCd);
			this.gbxOptions.Controls.Add(this.tbNewCustCd);
			this.gbxOptions.Controls.Add(this.cbxCopyData);
			this.gbxOptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxOptions.Location = new System.Drawing.Point(20, 60);
			this.gbxOptions.Name = "gbxOptions";
			this.gbxOptions.Size = new System.Drawing.Size(421, 130);
			this.gbxOptions.TabIndex = 1;
			this.gbxOptions.TabStop = false;
			this.gbxOptions.Text = " Restore  To ";
			// 
			// cbxOverwrite
			// 
			this.cbxOverwrite.AutoSize = true;
			this.cbxOverwrite.Location = new System.Drawing.Point(20, 28);
			this.cbxOverwrite.Name = "cbxOverwrite";
			this.cbxOverwrite.Size = new System.Drawing.Size(230, 17);
			this.cbxOverwrite.TabIndex = 0;
			this.cbxOverwrite.Text = "Overwrite an Existing FILE #";
			this.cbxOverwrite.UseVisualStyleBackColor = true;
			// 
			// lblNewCustCd
			// 
			this.lblNewCustCd.AutoSize = true;
			this.lblNewCustCd.Location = new System.Drawing.Point(36, 62);
			this.lblNewCustCd.Name = "lblNewCustCd";
			this.lblNewCustCd.Size = new System.Drawing.Size(44, 13);
			this.lblNewCustCd.TabIndex = 3;
			this.lblNewCustCd.Text = "File #";
			// 
			// tbNewCustCd
			// 
			this.tbNewCustCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbNewCustCd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNewCustCd.Location = new System.Drawing.Point(95, 59);
			this.tbNewCustCd.MaxLength = 7;
			this.tbNewCustCd.Name = "tbNewCustCd";
			this.tbNewCustCd.Size = new System.Drawing.Size(200, 20);
			this.tbNewCustCd.TabIndex = 1;
			this.tbNewCustCd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgNewCustCd);
			// 
			// cbxCopyData
			// 
			this.cbxCopyData.AutoSize = true;
			this.cbxCopyData.Location = new System.Drawing.Point(20, 96);
			this.cbxCopyData.Name = "cbxCopyData";
			this.cbxCopyData.Size = new System.Drawing.Size(250, 17);
			this.cbxCopyData.TabIndex = 2;
			this.cbxCopyData.Text = "Restore the DATA of all Modules";
			this.cbxCopyData.UseVisualStyleBackColor = true;
			// 
			// btnRestore
			// 
			this.btnRestore.Location = new System.Drawing.Point(130, 210);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(200, 27);
			this.btnRestore.TabIndex = 2;
			this.btnRestore.Text = "R E S T O R E";
			this.btnRestore.UseVisualStyleBackColor = true;
			this.btnRestore.Click += new System.EventHandler(this.ClickBtnRestore);
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "bk";
			this.openFileDialog.Title = "Select the Backed-up FILE # for Restoration";
			// 
			// FrmFileRestore
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(461, 255);
			this.Controls.Add(this.btnRestore);
			this.Controls.Add(this.gbxOptions);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.tbBackupFile);
			this.Controls.Add(this.lblBackupFile);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFileRestore";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Restore Single FILE #";
			this.Shown += new System.EventHandler(this.ShownFrmFileRestore);
			this.gbxOptions.ResumeLayout(false);
			this.gbxOptions.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
