using System;
using System.IO;
using System.Windows.Forms;

using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.License.Data;

namespace BrileNex.Apps0809.Forms
{
	/// <summary>
	/// Builds a licence request (the firm's details, the modules and the number of clients wanted),
	/// encrypts it with the licensing public key (LicensingHelper.EncrptRequest) and saves it to a
	/// file to send to the licensor.
	/// </summary>
	internal partial class FrmLicenseReq : Form
	{
		#region Instance variables
		private iClientInterface mClientInterface = null;

		// Model object, filled from the text boxes through the binding
		private LicenseRequest mRequest = new LicenseRequest();
		private FormBinding<LicenseRequest> mBindForm = null;
		#endregion

		#region c'tor etc . . .
		public FrmLicenseReq( iClientInterface pClient )
		{
			mClientInterface = pClient;
			this.InitializeComponent();
			this.CustomInitialize();
		}

		private void CustomInitialize()
		{
			this.SuspendLayout();

			mBindForm = new FormBinding<LicenseRequest>( this );
			Utils_Gui.SetFormProperties( this, ConstantsGui.KlrForm, null, null );
			Utils_Gui.SetButtonProperties( this.btnRequest, "Create the License Request File . . .",
				false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );

			mBindForm.Bind( mRequest );
			mBindForm.SetDataAttributes();

			foreach( LicenseModule lModule in LicensingHelper.dicModuleNames.Keys )
				this.clbxModules.Items.Add( new ListControlItem( LicensingHelper.dicModuleNames[ lModule ], lModule ) );

			this.ResumeLayout( false );
		}
		#endregion

		#region Event Handling
		private void ClickBtnRequest( object sender, EventArgs e )
		{
			try
			{
				mBindForm.WriteValue( mRequest );
				mRequest.ReadCheckedListBox( this.clbxModules );

				string lEncRequest = LicensingHelper.EncrptRequest( mRequest );

				if( this.saveFileDialog.ShowDialog() == DialogResult.OK )
				{
					File.WriteAllText( this.saveFileDialog.FileName, lEncRequest );
					MessageBox.Show( "License Request saved to " + this.saveFileDialog.FileName,
						"License Request", MessageBoxButtons.OK, MessageBoxIcon.Information );
				}
			}
			catch( Exception ex )
			{
				mClientInterface.DisplayException( ex );
			}
		}
		#endregion
	}
}
