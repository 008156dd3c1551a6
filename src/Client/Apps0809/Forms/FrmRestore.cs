/*
 * Lets the user pick a backup file and sends its whole contents, together with the restore choices
 * from the form, to the remote object's Restore call. The check boxes are tied to a RestoreOptions
 * model through a form binding set up after the designer code builds the controls. The click
 * handler reads the file into memory and makes the remote call only if the read completed. It then
 * logs the client out so the user must sign in again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
//
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using tattva2.forms;
// 
namespace BrileNex.Apps0809.Forms {
	#region Class FrmRestore
	// *****************************************************
	// Class          :	FrmRestore
	// Created on     : 23-04-2010, 09:43 (IN Standard Time)
	// Last Modified  : 23-04-2010, 09:43 (IN Standard Time)
	// *****************************************************
	// Class FrmRestore 
	internal class FrmRestore		: System.Windows.Forms.Form
	{
		#region Instance variables

		iClientInterface mClientInterface = null; 

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox cbxRestoreReports;
		private System.Windows.Forms.CheckBox cbxRestoreTax;
		private System.Windows.Forms.OpenFileDialog openFileDialogRestore;
		private System.Windows.Forms.Button btnRestore;

		// Model Object
		private RestoreOptions mRestoreOptions = new RestoreOptions();
		// for binding form and model
		private FormBinding<RestoreOptions> mBindForm = null; 

		private System.ComponentModel.IContainer components = null;
		#endregion

		#region c'tor etc . . .
		public FrmRestore( iClientInterface pClient )
		{
			mClientInterface = pClient;
			// InitializeComponent must run first, because CustomInitialize binds and sets tool
			// tips on the controls it creates.
			this.InitializeComponent();
			this.CustomInitialize();
		}

		private void CustomInitialize()
		{
			mBindForm = new FormBinding<RestoreOptions>(this);  
            Library.Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm,null, null);
			mBindForm.Bind( mRestoreOptions ); 

			ToolTip lttptRestore = new ToolTip();
			lttptRestore.SetToolTip(this.cbxRestoreTax,"Restore All Income-Tax Data & Fa Data from the Saved Back-up . . .");
			lttptRestore.SetToolTip(cbxRestoreReports,"Restore All Saved Output Files . . .");
		}
		
		#endregion

		#region Button clicke Event Handler
		private void ClickBtnRestore(object sender, System.EventArgs e)
		{
            if (openFileDialogRestore.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
                System.IO.FileInfo lFileInfoBackup = new System.IO.FileInfo(openFileDialogRestore.FileName);

                // Buffer to hold the Contents of Back up File
                byte[] lByteArr = new byte[lFileInfoBackup.Length];

				FileStream lStrmBackup = null;
				// Set only after the whole file has been read, so any open or read error leaves it
				// false and the server is never called.
				bool lFDataRead = false;
				try
				{
					lStrmBackup = lFileInfoBackup.OpenRead();	// Create a Stream on File for Reading
					// Read can return fewer bytes than asked, so the loop keeps going until the
					// buffer is full or the stream ends. For a 10,000-byte file read in chunks of
					// 4,096, 4,096 and 1,808, lOffset reaches 10,000 and the loop stops. If the
					// file shrank after its length was taken, Read returns 0 early and the check
					// below throws.
					int lOffset = 0, lRead;
					while (lOffset < lByteArr.Length && (lRead = lStrmBackup.Read(lByteArr, lOffset, lByteArr.Length - lOffset)) > 0) lOffset += lRead;
					if (lOffset < lByteArr.Length) throw new EndOfStreamException();
					// Read the Complete Stream 
					lFDataRead = true;
				}
					// The catch Handler
				catch(Exception ex)
				{
					MessageBox.Show("The BACKUP File could not be Read !!\n\n" + ex.ToString()); 
				}// end catch of Try
					// Finally Clause Block to be executed irrespective of Exception o-r Not
				finally
				{
					try { if(  lStrmBackup != null)		lStrmBackup.Close();  }
					catch{} //Give it a Second Chance ............	  
				}	// End of finally

				// Check if Data was Read From File Successfully ...
				if( lFDataRead )
				{
					try
					{	// Fire Restore Procedure
						// The same mRestoreOptions instance bound to the form is sent, so it
						// carries the check box states. If Restore or Logout throws, the client's
						// exception display is used and the success message is skipped.
						mClientInterface.Connection.RemoteObject.Restore(mRestoreOptions, lByteArr);

						// Logout after Restore is complete
						mClientInterface.Logout();

						// Show Message 
						MessageBox.Show("DATA Successfully RESTORED !!!\n\nPlease LOGIN again to Start working . . .","RESTORE Successful  ! ! !",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);     
					}	// Catch Block of Try -> 
					catch ( Exception ex)
					{
						mClientInterface.DisplayException( ex );  
					}
				}
			}	// End IF 
		}
		#endregion

		#region Dispose      

		/// <summary>
		/// Releases the designer's component container when disposing, then lets the base form
		/// release its controls.
		/// </summary>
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxRestoreReports = new System.Windows.Forms.CheckBox();
			this.cbxRestoreTax = new System.Windows.Forms.CheckBox();
			this.openFileDialogRestore = new System.Windows.Forms.OpenFileDialog();
			this.btnRestore = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbxRestoreReports);
			this.groupBox1.Controls.Add(this.cbxRestoreTax);
			this.groupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(111, 45);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(268, 134);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Modules  To  Restore ";
			// 
			// cbxRestoreReports
			// 
			this.cbxRestoreReports.AutoSize = true;
			this.cbxRestoreReports.Location = new System.Drawing.Point(19, 87);
			this.cbxRestoreReports.Name = "cbxRestoreReports";
			this.cbxRestoreReports.Size = new System.Drawing.Size(148, 17);
			this.cbxRestoreReports.TabIndex = 2;
			this.cbxRestoreReports.Text = "Output Files Saved";
			this.cbxRestoreReports.UseVisualStyleBackColor = true;
			// 
			// cbxRestoreTax
			// 
			this.cbxRestoreTax.AutoSize = true;
			this.cbxRestoreTax.Location = new System.Drawing.Point(19, 46);
			this.cbxRestoreTax.Name = "cbxRestoreTax";
			this.cbxRestoreTax.Size = new System.Drawing.Size(235, 17);
			this.cbxRestoreTax.TabIndex = 0;
			this.cbxRestoreTax.Text = "Income Tax,  Fa  &&  Billing  Data";
			this.cbxRestoreTax.UseVisualStyleBackColor = true;
			// 
			// openFileDialogRestore
			// 
			this.openFileDialogRestore.DefaultExt = "bk";
			this.openFileDialogRestore.Title = "Select the Backed-up File for Restoration";
			// 
			// btnRestore
			// 
			this.btnRestore.Location = new System.Drawing.Point(111, 216);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(257, 23);
			this.btnRestore.TabIndex = 1;
			this.btnRestore.Text = "R E S T O R E";
			this.btnRestore.UseVisualStyleBackColor = true;
			this.btnRestore.Click += new System.EventHandler(this.ClickBtnRestore);
			// 
			// FrmRestore
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 266);
			this.Controls.Add(this.btnRestore);
			this.Controls.Add(this.groupBox1);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRestore";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Restore  Data";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region properties
		#endregion 

	}
	#endregion Class  FrmRestore
}
