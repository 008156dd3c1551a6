namespace BrileNex.Apps0809.Forms
{
	partial class FrmLicenseReq
	{
		private System.ComponentModel.IContainer components = null;

		// Each "tb" + property name is bound to that property of LicenseRequest.
		private System.Windows.Forms.Label lblFirmName;
		private System.Windows.Forms.TextBox tbFirmName;
		private System.Windows.Forms.Label lblProprietorName;
		private System.Windows.Forms.TextBox tbProprietorName;
		private System.Windows.Forms.Label lblContactNameOne;
		private System.Windows.Forms.TextBox tbContactNameOne;
		private System.Windows.Forms.Label lblContactNameTwo;
		private System.Windows.Forms.TextBox tbContactNameTwo;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox tbAddress;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox tbPhone;
		private System.Windows.Forms.Label lblPrimaryEmail;
		private System.Windows.Forms.TextBox tbPrimaryEmail;
		private System.Windows.Forms.Label lblSecondaryEmail;
		private System.Windows.Forms.TextBox tbSecondaryEmail;
		private System.Windows.Forms.Label lblAgent;
		private System.Windows.Forms.TextBox tbAgent;
		private System.Windows.Forms.Label lblL_Fees;
		private System.Windows.Forms.TextBox tbL_Fees;
		private System.Windows.Forms.Label lblClientCount;
		private System.Windows.Forms.TextBox tbClientCount;
		private System.Windows.Forms.Label lblModules;
		private System.Windows.Forms.CheckedListBox clbxModules;
		private System.Windows.Forms.Button btnRequest;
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
			this.lblFirmName = new System.Windows.Forms.Label();
			this.tbFirmName = new System.Windows.Forms.TextBox();
			this.lblProprietorName = new System.Windows.Forms.Label();
			this.tbProprietorName = new System.Windows.Forms.TextBox();
			this.lblContactNameOne = new System.Windows.Forms.Label();
			this.tbContactNameOne = new System.Windows.Forms.TextBox();
			this.lblContactNameTwo = new System.Windows.Forms.Label();
			this.tbContactNameTwo = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.tbAddress = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.tbPhone = new System.Windows.Forms.TextBox();
			this.lblPrimaryEmail = new System.Windows.Forms.Label();
			this.tbPrimaryEmail = new System.Windows.Forms.TextBox();
			this.lblSecondaryEmail = new System.Windows.Forms.Label();
			this.tbSecondaryEmail = new System.Windows.Forms.TextBox();
			this.lblAgent = new System.Windows.Forms.Label();
			this.tbAgent = new System.Windows.Forms.TextBox();
			this.lblL_Fees = new System.Windows.Forms.Label();
			this.tbL_Fees = new System.Windows.Forms.TextBox();
			this.lblClientCount = new System.Windows.Forms.Label();
			this.tbClientCount = new System.Windows.Forms.TextBox();
			this.lblModules = new System.Windows.Forms.Label();
			this.clbxModules = new System.Windows.Forms.CheckedListBox();
			this.btnRequest = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// lblFirmName
			// 
			this.lblFirmName.AutoSize = true;
			this.lblFirmName.BackColor = System.Drawing.Color.Transparent;
			this.lblFirmName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFirmName.Location = new System.Drawing.Point(15, 23);
			this.lblFirmName.Name = "lblFirmName";
			this.lblFirmName.Size = new System.Drawing.Size(120, 13);
			this.lblFirmName.TabIndex = 20;
			this.lblFirmName.Text = "Firm Name";
			// 
			// tbFirmName
			// 
			this.tbFirmName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFirmName.Location = new System.Drawing.Point(145, 20);
			this.tbFirmName.Name = "tbFirmName";
			this.tbFirmName.Size = new System.Drawing.Size(260, 20);
			this.tbFirmName.TabIndex = 0;
			// 
			// lblProprietorName
			// 
			this.lblProprietorName.AutoSize = true;
			this.lblProprietorName.BackColor = System.Drawing.Color.Transparent;
			this.lblProprietorName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProprietorName.Location = new System.Drawing.Point(15, 51);
			this.lblProprietorName.Name = "lblProprietorName";
			this.lblProprietorName.Size = new System.Drawing.Size(120, 13);
			this.lblProprietorName.TabIndex = 21;
			this.lblProprietorName.Text = "Proprietor";
			// 
			// tbProprietorName
			// 
			this.tbProprietorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbProprietorName.Location = new System.Drawing.Point(145, 48);
			this.tbProprietorName.Name = "tbProprietorName";
			this.tbProprietorName.Size = new System.Drawing.Size(260, 20);
			this.tbProprietorName.TabIndex = 1;
			// 
			// lblContactNameOne
			// 
			this.lblContactNameOne.AutoSize = true;
			this.lblContactNameOne.BackColor = System.Drawing.Color.Transparent;
			this.lblContactNameOne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContactNameOne.Location = new System.Drawing.Point(15, 79);
			this.lblContactNameOne.Name = "lblContactNameOne";
			this.lblContactNameOne.Size = new System.Drawing.Size(120, 13);
			this.lblContactNameOne.TabIndex = 22;
			this.lblContactNameOne.Text = "Contact Person 1";
			// 
			// tbContactNameOne
			// 
			this.tbContactNameOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbContactNameOne.Location = new System.Drawing.Point(145, 76);
			this.tbContactNameOne.Name = "tbContactNameOne";
			this.tbContactNameOne.Size = new System.Drawing.Size(260, 20);
			this.tbContactNameOne.TabIndex = 2;
			// 
			// lblContactNameTwo
			// 
			this.lblContactNameTwo.AutoSize = true;
			this.lblContactNameTwo.BackColor = System.Drawing.Color.Transparent;
			this.lblContactNameTwo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContactNameTwo.Location = new System.Drawing.Point(15, 107);
			this.lblContactNameTwo.Name = "lblContactNameTwo";
			this.lblContactNameTwo.Size = new System.Drawing.Size(120, 13);
			this.lblContactNameTwo.TabIndex = 23;
			this.lblContactNameTwo.Text = "Contact Person 2";
			// 
			// tbContactNameTwo
			// 
			this.tbContactNameTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbContactNameTwo.Location = new System.Drawing.Point(145, 104);
			this.tbContactNameTwo.Name = "tbContactNameTwo";
			this.tbContactNameTwo.Size = new System.Drawing.Size(260, 20);
			this.tbContactNameTwo.TabIndex = 3;
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.BackColor = System.Drawing.Color.Transparent;
			this.lblAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddress.Location = new System.Drawing.Point(15, 135);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(120, 13);
			this.lblAddress.TabIndex = 24;
			this.lblAddress.Text = "Address";
			// 
			// tbAddress
			// 
			this.tbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAddress.Location = new System.Drawing.Point(145, 132);
			this.tbAddress.Multiline = true;
			this.tbAddress.Name = "tbAddress";
			this.tbAddress.Size = new System.Drawing.Size(260, 46);
			this.tbAddress.TabIndex = 4;
			// 
			// lblPhone
			// 
			this.lblPhone.AutoSize = true;
			this.lblPhone.BackColor = System.Drawing.Color.Transparent;
			this.lblPhone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPhone.Location = new System.Drawing.Point(15, 189);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(120, 13);
			this.lblPhone.TabIndex = 25;
			this.lblPhone.Text = "Phone";
			// 
			// tbPhone
			// 
			this.tbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPhone.Location = new System.Drawing.Point(145, 186);
			this.tbPhone.Name = "tbPhone";
			this.tbPhone.Size = new System.Drawing.Size(260, 20);
			this.tbPhone.TabIndex = 5;
			// 
			// lblPrimaryEmail
			// 
			this.lblPrimaryEmail.AutoSize = true;
			this.lblPrimaryEmail.BackColor = System.Drawing.Color.Transparent;
			this.lblPrimaryEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrimaryEmail.Location = new System.Drawing.Point(15, 217);
			this.lblPrimaryEmail.Name = "lblPrimaryEmail";
			this.lblPrimaryEmail.Size = new System.Drawing.Size(120, 13);
			this.lblPrimaryEmail.TabIndex = 26;
			this.lblPrimaryEmail.Text = "E-mail";
			// 
			// tbPrimaryEmail
			// 
			this.tbPrimaryEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPrimaryEmail.Location = new System.Drawing.Point(145, 214);
			this.tbPrimaryEmail.Name = "tbPrimaryEmail";
			this.tbPrimaryEmail.Size = new System.Drawing.Size(260, 20);
			this.tbPrimaryEmail.TabIndex = 6;
			// 
			// lblSecondaryEmail
			// 
			this.lblSecondaryEmail.AutoSize = true;
			this.lblSecondaryEmail.BackColor = System.Drawing.Color.Transparent;
			this.lblSecondaryEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecondaryEmail.Location = new System.Drawing.Point(15, 245);
			this.lblSecondaryEmail.Name = "lblSecondaryEmail";
			this.lblSecondaryEmail.Size = new System.Drawing.Size(120, 13);
			this.lblSecondaryEmail.TabIndex = 27;
			this.lblSecondaryEmail.Text = "E-mail (2nd)";
			// 
			// tbSecondaryEmail
			// 
			this.tbSecondaryEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSecondaryEmail.Location = new System.Drawing.Point(145, 242);
			this.tbSecondaryEmail.Name = "tbSecondaryEmail";
			this.tbSecondaryEmail.Size = new System.Drawing.Size(260, 20);
			this.tbSecondaryEmail.TabIndex = 7;
			// 
			// lblAgent
			// 
			this.lblAgent.AutoSize = true;
			this.lblAgent.BackColor = System.Drawing.Color.Transparent;
			this.lblAgent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAgent.Location = new System.Drawing.Point(15, 273);
			this.lblAgent.Name = "lblAgent";
			this.lblAgent.Size = new System.Drawing.Size(120, 13);
			this.lblAgent.TabIndex = 28;
			this.lblAgent.Text = "Agent";
			// 
			// tbAgent
			// 
			this.tbAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAgent.Location = new System.Drawing.Point(145, 270);
			this.tbAgent.Name = "tbAgent";
			this.tbAgent.Size = new System.Drawing.Size(260, 20);
			this.tbAgent.TabIndex = 8;
			// 
			// lblL_Fees
			// 
			this.lblL_Fees.AutoSize = true;
			this.lblL_Fees.BackColor = System.Drawing.Color.Transparent;
			this.lblL_Fees.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblL_Fees.Location = new System.Drawing.Point(15, 301);
			this.lblL_Fees.Name = "lblL_Fees";
			this.lblL_Fees.Size = new System.Drawing.Size(120, 13);
			this.lblL_Fees.TabIndex = 29;
			this.lblL_Fees.Text = "License Fees";
			// 
			// tbL_Fees
			// 
			this.tbL_Fees.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbL_Fees.Location = new System.Drawing.Point(145, 298);
			this.tbL_Fees.Name = "tbL_Fees";
			this.tbL_Fees.Size = new System.Drawing.Size(110, 20);
			this.tbL_Fees.TabIndex = 9;
			// 
			// lblClientCount
			// 
			this.lblClientCount.AutoSize = true;
			this.lblClientCount.BackColor = System.Drawing.Color.Transparent;
			this.lblClientCount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblClientCount.Location = new System.Drawing.Point(15, 329);
			this.lblClientCount.Name = "lblClientCount";
			this.lblClientCount.Size = new System.Drawing.Size(120, 13);
			this.lblClientCount.TabIndex = 30;
			this.lblClientCount.Text = "No. of Users";
			// 
			// tbClientCount
			// 
			this.tbClientCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbClientCount.Location = new System.Drawing.Point(145, 326);
			this.tbClientCount.Name = "tbClientCount";
			this.tbClientCount.Size = new System.Drawing.Size(110, 20);
			this.tbClientCount.TabIndex = 10;
			// 
			// lblModules
			// 
			this.lblModules.AutoSize = true;
			this.lblModules.BackColor = System.Drawing.Color.Transparent;
			this.lblModules.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModules.Location = new System.Drawing.Point(425, 23);
			this.lblModules.Name = "lblModules";
			this.lblModules.Size = new System.Drawing.Size(60, 13);
			this.lblModules.TabIndex = 40;
			this.lblModules.Text = "Modules";
			// 
			// clbxModules
			// 
			this.clbxModules.CheckOnClick = true;
			this.clbxModules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clbxModules.FormattingEnabled = true;
			this.clbxModules.Location = new System.Drawing.Point(425, 43);
			this.clbxModules.Name = "clbxModules";
			this.clbxModules.Size = new System.Drawing.Size(200, 214);
			this.clbxModules.TabIndex = 11;
			// 
			// btnRequest
			// 
			this.btnRequest.Location = new System.Drawing.Point(220, 364);
			this.btnRequest.Name = "btnRequest";
			this.btnRequest.Size = new System.Drawing.Size(200, 27);
			this.btnRequest.TabIndex = 12;
			this.btnRequest.Text = "License  Request";
			this.btnRequest.UseVisualStyleBackColor = true;
			this.btnRequest.Click += new System.EventHandler(this.ClickBtnRequest);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.CheckPathExists = true;
			this.saveFileDialog.DefaultExt = "req";
			this.saveFileDialog.Title = "Save License Request As :";
			this.saveFileDialog.ValidateNames = true;
			// 
			// FrmLicenseReq
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(645, 409);
			this.Controls.Add(this.btnRequest);
			this.Controls.Add(this.clbxModules);
			this.Controls.Add(this.lblModules);
			this.Controls.Add(this.lblFirmName);
			this.Controls.Add(this.tbFirmName);
			this.Controls.Add(this.lblProprietorName);
			this.Controls.Add(this.tbProprietorName);
			this.Controls.Add(this.lblContactNameOne);
			this.Controls.Add(this.tbContactNameOne);
			this.Controls.Add(this.lblContactNameTwo);
			this.Controls.Add(this.tbContactNameTwo);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.tbAddress);
			this.Controls.Add(this.lblPhone);
			this.Controls.Add(this.tbPhone);
			this.Controls.Add(this.lblPrimaryEmail);
			this.Controls.Add(this.tbPrimaryEmail);
			this.Controls.Add(this.lblSecondaryEmail);
			this.Controls.Add(this.tbSecondaryEmail);
			this.Controls.Add(this.lblAgent);
			this.Controls.Add(this.tbAgent);
			this.Controls.Add(this.lblL_Fees);
			this.Controls.Add(this.tbL_Fees);
			this.Controls.Add(this.lblClientCount);
			this.Controls.Add(this.tbClientCount);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLicenseReq";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " License Request";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
