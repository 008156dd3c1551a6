namespace BrileNex.Apps0809.Forms
{
	partial class FrmFileBackup
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblFileNo;
		private System.Windows.Forms.TextBox tbFileNo;
		private System.Windows.Forms.Button btnBackup;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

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
			this.lblFileNo = new System.Windows.Forms.Label();
			this.tbFileNo = new System.Windows.Forms.TextBox();
			this.btnBackup = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// lblFileNo
			// 
			this.lblFileNo.AutoSize = true;
			this.lblFileNo.BackColor = System.Drawing.Color.Transparent;
			this.lblFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFileNo.Location = new System.Drawing.Point(60, 42);
			this.lblFileNo.Name = "lblFileNo";
			this.lblFileNo.Size = new System.Drawing.Size(44, 13);
			this.lblFileNo.TabIndex = 2;
			this.lblFileNo.Text = "File #";
			// 
			// tbFileNo
			// 
			this.tbFileNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbFileNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFileNo.Location = new System.Drawing.Point(125, 39);
			this.tbFileNo.MaxLength = 7;
			this.tbFileNo.Name = "tbFileNo";
			this.tbFileNo.Size = new System.Drawing.Size(200, 20);
			this.tbFileNo.TabIndex = 0;
			this.tbFileNo.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgFileNo);
			// 
			// btnBackup
			// 
			this.btnBackup.Location = new System.Drawing.Point(105, 95);
			this.btnBackup.Name = "btnBackup";
			this.btnBackup.Size = new System.Drawing.Size(180, 27);
			this.btnBackup.TabIndex = 1;
			this.btnBackup.Text = "B A C K U P";
			this.btnBackup.UseVisualStyleBackColor = true;
			this.btnBackup.Click += new System.EventHandler(this.ClickBtnBackup);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.CheckPathExists = true;
			this.saveFileDialog.DefaultExt = "bk";
			this.saveFileDialog.Title = "Save Backup of the FILE # As :";
			this.saveFileDialog.ValidateNames = true;
			// 
			// FrmFileBackup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(390, 150);
			this.Controls.Add(this.btnBackup);
			this.Controls.Add(this.tbFileNo);
			this.Controls.Add(this.lblFileNo);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFileBackup";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Backup Single FILE #";
			this.Shown += new System.EventHandler(this.ShownFrmFileBackup);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
