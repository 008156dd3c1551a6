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
	/// Backs up one client file (File #) with all its modules' data: the server returns the
	/// file serialised as bytes (RemoteServer.FileBackup), which are saved where the user chooses.
	/// FrmFileRestore reads such a file back.
	/// </summary>
	internal partial class FrmFileBackup : Form
	{
		#region Instance variables
		private iClientInterface mClientInterface = null;
		private FrmFileNoList mFrmFileNo = null;
		#endregion

		#region c'tor etc . . .
		public FrmFileBackup( iClientInterface pClient )
		{
			mClientInterface = pClient;
			this.InitializeComponent();
			this.CustomInitialize();
		}

		private void CustomInitialize()
		{
			this.SuspendLayout();

			Utils_Gui.SetFormProperties( this, ConstantsGui.KlrForm, null, null );
			Utils_Gui.SetButtonProperties( this.btnBackup, "Backup the DATA of the Selected FILE # to a File . . .",
				false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );

			this.ResumeLayout( false );
		}
		#endregion

		#region Event Handling
		private void ShownFrmFileBackup( object sender, EventArgs e )
		{
			try
			{
				// The list is read without setting the current client, as in the other File #
				// utilities.
				mFrmFileNo = new FrmFileNoList( mClientInterface, false );

				// The client being worked on is offered first.
				Mst_Cly_Off lCurrent = mClientInterface.ITax.CurrentClient;
				if( lCurrent != null )
					this.tbFileNo.Text = lCurrent.Cust_Cd;
			}
			catch( Exception ex )
			{
				mClientInterface.DisplayException( ex );
			}
		}

		/// <summary>
		/// Opens the file list filtered by the typed text, so the box only holds a listed File #
		/// or nothing.
		/// </summary>
		private void VldtgFileNo( object sender, CancelEventArgs e )
		{
			if( mFrmFileNo == null )
				return;
			mFrmFileNo.ShowDialog( this.tbFileNo.Text );
			this.tbFileNo.Text = mFrmFileNo.SelectedClient != null ? mFrmFileNo.SelectedClient.Cust_Cd : string.Empty;
		}

		private void ClickBtnBackup( object sender, EventArgs e )
		{
			Mst_Cly_Off lClient = ( mFrmFileNo == null || !UtilsString.HasContent( this.tbFileNo.Text ) )
				? null : mFrmFileNo[ this.tbFileNo.Text ];
			if( lClient == null )
			{
				MessageBox.Show( "No FILE # Selected for Backup . . .", "Empty FILE #  ??",
					MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			this.saveFileDialog.FileName = lClient.Cust_Cd;
			if( this.saveFileDialog.ShowDialog() != DialogResult.OK )
				return;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The whole file arrives as one byte array before anything is written.
				byte[] lBytes = mClientInterface.Connection.RemoteObject.FileBackup(
					mClientInterface.AccessMgmt.Info.SessionKey, lClient.Cust_Id );
				File.WriteAllBytes( this.saveFileDialog.FileName, lBytes );

				Cursor.Current = Cursors.Default;
				MessageBox.Show( "FILE # '" + lClient.Cust_Cd + "' Backed up to " + this.saveFileDialog.FileName,
					"BACKUP Successful !!", MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
			catch( Exception ex )
			{
				Cursor.Current = Cursors.Default;
				mClientInterface.DisplayException( ex );
			}
		}
		#endregion
	}
}
