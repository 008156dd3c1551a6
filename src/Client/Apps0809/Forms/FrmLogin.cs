/*
 * Collects a user code and password, passes them to the access management of the client interface
 * and closes only once that reports a logged-in user. A refused login and a thrown error end the
 * same way: the password box is cleared and refocused while the user code stays for the retry.
 * Enter runs OK and Escape runs Cancel through the form's accept and cancel buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
//
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
//
namespace BrileNex.Apps0809.Forms {
	#region Class FrmLogin
	// Class FrmLogin : asks for the staff code and password and logs in through AccessMgmt.
	// Opened by MdiManager.Login as an MDI child; a refusal from the server is shown through
	// DisplayException and the form stays open for another try.
	internal class FrmLogin		: System.Windows.Forms.Form
	{
		#region Instance variables

		/// <summary>
		/// Set once by the constructor and used by ClickBtnOk for both login and error display, so
		/// it must not be null.
		/// </summary>
		iClientInterface mClientInterface = null;

		private System.Windows.Forms.Label lblStaff_Cd;
		private System.Windows.Forms.TextBox tbStaff_Cd;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		private System.ComponentModel.IContainer components = null;
		#endregion

		#region c'tor etc . . .
		public FrmLogin( iClientInterface pClient )
		{
			mClientInterface = pClient;
			this.InitializeComponent();
			Library.Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
		}
		#endregion

		#region Button click Event Handlers
		private void ClickBtnOk(object sender, System.EventArgs e)
		{
			try
			{
				// Login connects to the server first when needed; a failed connection is reported
				// there and leaves the user logged out, so the form stays open.
				mClientInterface.AccessMgmt.Login( tbStaff_Cd.Text.Trim(), tbPassword.Text );
				if ( mClientInterface.AccessMgmt.IsLoggedIn )
				{
					Close();
					return;
				}
			}
			catch ( Exception ex )
			{
				mClientInterface.DisplayException( ex );
			}
			// Reached after a refusal or an exception, never after a successful login.
			tbPassword.Text = "";
			tbPassword.Focus();
		}

		private void ClickBtnCancel(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblStaff_Cd = new System.Windows.Forms.Label();
			this.tbStaff_Cd = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblStaff_Cd
			// 
			this.lblStaff_Cd.AutoSize = true;
			this.lblStaff_Cd.Location = new System.Drawing.Point(20, 23);
			this.lblStaff_Cd.Name = "lblStaff_Cd";
			this.lblStaff_Cd.Size = new System.Drawing.Size(72, 13);
			this.lblStaff_Cd.TabIndex = 0;
			this.lblStaff_Cd.Text = "User Code :";
			// 
			// tbStaff_Cd
			// 
			this.tbStaff_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbStaff_Cd.Location = new System.Drawing.Point(110, 20);
			this.tbStaff_Cd.MaxLength = 20;
			this.tbStaff_Cd.Name = "tbStaff_Cd";
			this.tbStaff_Cd.Size = new System.Drawing.Size(150, 20);
			this.tbStaff_Cd.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(20, 55);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(72, 13);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Text = "Password :";
			// 
			// tbPassword
			// 
			this.tbPassword.Location = new System.Drawing.Point(110, 52);
			this.tbPassword.MaxLength = 20;
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new System.Drawing.Size(150, 20);
			this.tbPassword.TabIndex = 3;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(104, 90);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "&OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(185, 90);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.ClickBtnCancel);
			// 
			// FrmLogin
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 131);
			this.Controls.Add(this.lblStaff_Cd);
			this.Controls.Add(this.tbStaff_Cd);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.tbPassword);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLogin";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Login";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
	#endregion Class  FrmLogin
}
