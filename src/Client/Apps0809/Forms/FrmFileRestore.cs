using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Apps0809.Forms
{
	/// <summary>
	/// Restores one client file from a file written by FrmFileBackup (RemoteServer.FileRestore):
	/// either as a NEW File #, or over an existing File #, whose master is then replaced. With
	/// "Restore the DATA" ticked every module's data comes back too; otherwise only the client
	/// master and its general info.
	/// </summary>
	internal partial class FrmFileRestore : Form
	{
		#region Instance variables
		private iClientInterface mClientInterface = null;
		private FrmFileNoList mFrmFileNo = null;

		// Its defaults (overwrite, copy the data) are shown when the form opens.
		private FileRestoreOptions mOptions = new FileRestoreOptions();
		#endregion

		#region c'tor etc . . .
		public FrmFileRestore( iClientInterface pClient )
		{
			mClientInterface = pClient;
			this.InitializeComponent();
			this.CustomInitialize();
		}

		private void CustomInitialize()
		{
			this.SuspendLayout();

			Utils_Gui.SetFormProperties( this, ConstantsGui.KlrForm, null, null );
			Utils_Gui.SetButtonProperties( this.btnRestore, "Restore the Selected Backup to the FILE # . . .",
				false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );

			this.cbxOverwrite.Checked = mOptions.Overwrite;
			this.cbxCopyData.Checked = mOptions.CopyData;

			this.ResumeLayout( false );
		}
		#endregion

		#region Event Handling
		private void ShownFrmFileRestore( object sender, EventArgs e )
		{
			RetrieveData();
		}

		private void RetrieveData()
		{
			try
			{
				// Read afresh after each restore, so a restored File # counts as taken.
				mFrmFileNo = new FrmFileNoList( mClientInterface, false );
			}
			catch( Exception ex )
			{
				mClientInterface.DisplayException( ex );
			}
		}

		private void ClickBtnBrowse( object sender, EventArgs e )
		{
			if( this.openFileDialog.ShowDialog() == DialogResult.OK )
				this.tbBackupFile.Text = this.openFileDialog.FileName;
		}

		/// <summary>
		/// To overwrite, the File # is picked from the file list; a new File # is typed and is
		/// checked on Restore.
		/// </summary>
		private void VldtgNewCustCd( object sender, CancelEventArgs e )
		{
			if( this.cbxOverwrite.Checked && mFrmFileNo != null )
			{
				mFrmFileNo.ShowDialog( this.tbNewCustCd.Text );
				this.tbNewCustCd.Text = mFrmFileNo.SelectedClient != null ? mFrmFileNo.SelectedClient.Cust_Cd : string.Empty;
			}
		}

		private void ClickBtnRestore( object sender, EventArgs e )
		{
			string lCustCd = this.tbNewCustCd.Text;
			Mst_Cly_Off lExisting = mFrmFileNo == null ? null : mFrmFileNo[ lCustCd ];

			if( !UtilsString.HasContent( this.tbBackupFile.Text ) )
			{
				MessageBox.Show( "Select the Backup File to Restore . . .", "No Backup File  ??",
					MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}
			if( !UtilsString.HasContent( lCustCd ) )
			{
				MessageBox.Show( "FILE # Can Not be Empty !!", "Empty FILE #  ??",
					MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}
			if( this.cbxOverwrite.Checked )
			{
				if( lExisting == null )
				{
					MessageBox.Show( "Select an existing FILE # to Overwrite . . .", "Invalid FILE # . . .",
						MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
				if( MessageBox.Show( "The DATA of FILE # '" + lCustCd + "'-(" + lExisting.Cust_Nm + ") will be REPLACED by the Backup . . ."
						+ "\n\nAre you SURE about the Action  ??", "Overwrite FILE #  ! ! !",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
					return;
			}
			else if( !FormatHelper.rgxCustCd.IsMatch( lCustCd ) )
			{
				MessageBox.Show( "Invalid Characters in FILE #  !!\n\n[ Allowed only A-Z & 0-9 ],   Please Correct & Proceed  . . .",
					"Invalid File # !!", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}
			else if( lExisting != null )
			{
				MessageBox.Show( "This New File # is Already assigned to another Client !!",
					"Duplicate File # !!  S o r r y . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				mOptions.Data = File.ReadAllBytes( this.tbBackupFile.Text );
				mOptions.Overwrite = this.cbxOverwrite.Checked;
				mOptions.CopyData = this.cbxCopyData.Checked;
				mOptions.NewCustCd = lCustCd;
				// Overwrite replaces this client; a new File # gets its id from the server.
				mOptions.CustId = lExisting != null ? lExisting.Cust_Id : -1L;

				mClientInterface.Connection.RemoteObject.FileRestore( mClientInterface.AccessMgmt.Info.SessionKey, mOptions );

				Cursor.Current = Cursors.Default;
				MessageBox.Show( "FILE # '" + lCustCd + "' was Successfully Restored !!", "RESTORE Successful  ! ! !",
					MessageBoxButtons.OK, MessageBoxIcon.Information );
				RetrieveData();
			}
			catch( Exception ex )
			{
				Cursor.Current = Cursors.Default;
				mClientInterface.DisplayException( ex );
			}
			finally
			{
				// The file's bytes are not kept with the form.
				mOptions.Data = new byte[0];
			}
		}
		#endregion
	}
}
