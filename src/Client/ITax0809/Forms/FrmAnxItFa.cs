/*
 * Loads a client's FA annexure for one year from the data manager and binds its six parts to
 * grids. It keeps running balance sheet and P&L totals, imports CSV data into the selected tab,
 * and sends filtered rows back on save. The constructor stores the client interface and year,
 * InitializeComponent builds the controls and CustomInitialize configures them. Data arrives only
 * when Shown calls RetrieveData, which wraps each list in a BindingList so grid edits, imports and
 * totals all act on the same row objects. One dirty flag, set by ControlsChangedHandler from cell
 * edits, row removals and imports, gates both Save and the prompt in FrmClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using tattva2.csv;

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// The form edits one year's FA annexure for the current client in six grids. Nothing is
	/// written until Save, and only when a change was recorded.
	/// </summary>
	internal class FrmAnxItFa : Form
	{
		/// <summary>
		/// The selected page decides which import ClickBtnImport runs, and DoSave sets
		/// SelectedIndex back to 0 after a save. The page order set in InitializeComponent is
		/// Balance Sheet, P&amp;L, Other Info, then Trading, RM and FG quantities.
		/// </summary>
		private TabControl tabControl;

		/// <summary>
		/// ClickBtnImport compares SelectedTab with these page fields by reference, so each field
		/// must stay the same page object that was added to tabControl.
		/// </summary>
		private TabPage tpBs;
		private Label lblBs;
		/// <summary>
		/// Read-only box that only ShowTot_BS writes. It shows the asset total in N2 format, and
		/// that total can be negative when subtracted codes outweigh the added ones.
		/// </summary>
		private TextBox tbAsset;
		private Label lblAsset;
		/// <summary>
		/// Read-only box that only ShowTot_BS writes, holding the sum of the liability codes.
		/// </summary>
		private TextBox tbLiab;
		private Label lblLiab;
		/// <summary>
		/// Bound to mblFaBs. Users can neither add nor delete rows here, and the description column
		/// is read-only, so only amounts change.
		/// </summary>
		private DataGridView dgvFaBs;
		private DataGridViewTextBoxColumn dgvcBsFa_Desc;
		/// <summary>
		/// Bound to Fa_Amt with format N0 and at most 13 typed characters. Text that cannot convert
		/// to the property's type raises DataError, which goes to DataErrDgv.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcBsFa_Amt;

		private TabPage tpPl;
		/// <summary>
		/// Read-only box that ShowTot_PL fills with credits minus debits. It shows a negative
		/// figure when debits are larger.
		/// </summary>
		private TextBox tbPlPbt;
		private Label lblPlPbt;
		private TextBox tbPlDr;
		private Label lblPlDr;
		private TextBox tbPlCr;
		private Label lblPlCr;
		private Label lblPl;
		/// <summary>
		/// Bound to mblFaPl. Its RowValidating handler, RwVldtgDgv_PL, refreshes the three P&amp;L
		/// boxes from the whole list.
		/// </summary>
		private DataGridView dgvFaPl;
		private DataGridViewTextBoxColumn dgvcPlFa_Desc;
		private DataGridViewTextBoxColumn dgvcPlFa_Amt;
		
		private TabPage tpOi;
		private Label lblOi;
		/// <summary>
		/// Bound to mblFaOi. Unlike the other two amount grids it has no RowValidating handler, so
		/// its edits drive no totals.
		/// </summary>
		private DataGridView dgvFaOi;
		private DataGridViewTextBoxColumn dgvcOiFa_Desc;
		private DataGridViewTextBoxColumn dgvcOiFa_Amt;
		
		private TabPage tpQdTrdg;
		private TabPage tpQdRm;
		private TabPage tpQdFg;
		
		/// <summary>
		/// The three quantity grids keep the default AllowUserToAddRows and AllowUserToDeleteRows,
		/// so users can add and remove rows there. Those changes reach the wrapped lists through
		/// the binding lists.
		/// </summary>
		private DataGridView dgvQdRm;
		private Label lblQdRm;
		private DataGridView dgvQdTrdg;
		private DataGridViewTextBoxColumn dgvcTgItm_Name;
		/// <summary>
		/// Combo column whose items CustomInitialize fills from QdUnits. A row value that matches
		/// no item raises the grid's DataError event.
		/// </summary>
		private DataGridViewComboBoxColumn dgvcTgItm_Unit;
		private DataGridViewTextBoxColumn dgvcTgOpng_Stk;
		private DataGridViewTextBoxColumn dgvcTgPrchs_Prv;
		private DataGridViewTextBoxColumn dgvcTgSales;
		private DataGridViewTextBoxColumn dgvcTgClsg_Stk;
		private DataGridViewTextBoxColumn dgvcTgShortg_Xcs;
		private Label lblQdTrdg;
		/// <summary>
		/// Bound to mBlQdFg. Its Prvs_Cnsmptn column is headed as goods manufactured, while the RM
		/// grid shows the same property as consumption.
		/// </summary>
		private DataGridView dgvQdFg;
		private Label lblQdFg;
		private DataGridViewTextBoxColumn dgvcRmItm_Name;
		private DataGridViewComboBoxColumn dgvcRmItm_Unit;
		private DataGridViewTextBoxColumn dgvcRmOpng_Stk;
		private DataGridViewTextBoxColumn dgvcRmPrchs_Prv;
		private DataGridViewTextBoxColumn dgvcRmPrvs_Cnsmptn;
		private DataGridViewTextBoxColumn dgvcRmSales;
		private DataGridViewTextBoxColumn dgvcRmClsg_Stk;
		private DataGridViewTextBoxColumn dgvcRmYld_Fp;
		private DataGridViewTextBoxColumn dgvcRmYld_Pc;
		private DataGridViewTextBoxColumn dgvcRmShortg_Xcs;
		private DataGridViewTextBoxColumn dgvcFgItm_Name;
		private DataGridViewComboBoxColumn dgvcFgItm_Unit;
		private DataGridViewTextBoxColumn dgvcFgOpng_Stk;
		private DataGridViewTextBoxColumn dgvcFgPrchs_Prv;
		private DataGridViewTextBoxColumn dgvcFgPrvs_Cnsmptn;
		private DataGridViewTextBoxColumn dgvcFgSales;
		private DataGridViewTextBoxColumn dgvcFgClsg_Stk;
		private DataGridViewTextBoxColumn dgvcFgShortg_Xcs;

		/// <summary>
		/// One button serves all six pages. ClickBtnImport chooses the import by the selected page.
		/// </summary>
		private Button btnImportCsv;
		/// <summary>
		/// Enabled only through ControlsChangedHandler, after RetrieveData has disabled it once
		/// loading ends.
		/// </summary>
		private Button btnSave;

		/// <summary>
		/// Every import shares this dialog. Its filter shows only .csv files, and it keeps the last
		/// chosen FileName between imports.
		/// </summary>
		private OpenFileDialog ofdCsvImport;


		/// <summary>
		/// Bool
		/// </summary>
		private bool mCloseThisForm = false;

		/// <summary>
		/// Bool
		/// </summary>
		private bool mControlsChanged = false;

		/// <summary>
		/// Int32
		/// </summary>
		private int mYear_CN = 1;

		/// <summary>
		/// iClientInterface
		/// </summary>
		private iClientInterface mClientInterface = null;

		/// <summary>
		/// iGuiITax
		/// </summary>
		private iGuiITax mDataMngr = null;

		/// <summary>
		/// List< Anx_ItFa >
		/// </summary>
		private List< Anx_ItFa > mFaBs = new List< Anx_ItFa >( );

		/// <summary>
		/// BindingList< Anx_ItFa >
		/// </summary>
		private BindingList< Anx_ItFa > mblFaBs = null;

		/// <summary>
		/// List< Anx_ItFa >
		/// </summary>
		private List< Anx_ItFa > mFaPl = new List< Anx_ItFa >( );

		/// <summary>
		/// BindingList< Anx_ItFa >
		/// </summary>
		private BindingList< Anx_ItFa > mblFaPl = null;

		/// <summary>
		/// List< Anx_ItFa >
		/// </summary>
		private List< Anx_ItFa > mFaOi = new List< Anx_ItFa >( );

		/// <summary>
		/// BindingList< Anx_ItFa >
		/// </summary>
		private BindingList< Anx_ItFa > mblFaOi = null;

		/// <summary>
		/// List< Anx_ItFa_Qd >
		/// </summary>
		private List< Anx_ItFa_Qd > mQdTrdg = new List< Anx_ItFa_Qd >( );

		/// <summary>
		/// BindingList< Anx_ItFa_Qd >
		/// </summary>
		private BindingList< Anx_ItFa_Qd > mBlQdTrdg = null;

		/// <summary>
		/// List< Anx_ItFa_Qd >
		/// </summary>
		private List< Anx_ItFa_Qd > mQdRm = new List< Anx_ItFa_Qd >( );

		/// <summary>
		/// BindingList< Anx_ItFa_Qd >
		/// </summary>
		private BindingList< Anx_ItFa_Qd > mBlQdRm = null;

		/// <summary>
		/// List<Anx_ItFa_Qd >
		/// </summary>
		private List< Anx_ItFa_Qd > mQdFg = new List< Anx_ItFa_Qd >( );

		/// <summary>
		/// BindingList< Anx_ItFa_Qd >
		/// </summary>
		private BindingList< Anx_ItFa_Qd > mBlQdFg = null;

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// pYear_CN selects the year for both loading and saving.
		/// </summary>
		public FrmAnxItFa( iClientInterface pClientInterface, int pYear_CN )
		{
			// The data manager is taken from the client interface once and reused for retrieving,
			// for the finalisation check and for saving.
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			// This replaces the default of 1. Both ItFaRetrieve and the ItFaInfo built in DoSave
			// use this value.
			mYear_CN = pYear_CN;

			InitializeComponent( );
			// This must follow InitializeComponent, because it configures grids, buttons and combo
			// columns that InitializeComponent creates.
			CustomInitialize( );
		}

		private void CustomInitialize()
		{
			// Layout stays suspended while the grids, buttons and pages are restyled.
			// ResumeLayout(false) at the end resumes without forcing an immediate layout pass.
			this.SuspendLayout( );

			// Only the designer columns appear. Otherwise, binding would add a column for every
			// public property of the row types.
			dgvFaBs.AutoGenerateColumns =
				dgvFaPl.AutoGenerateColumns =
				dgvFaOi.AutoGenerateColumns =
				dgvQdTrdg.AutoGenerateColumns =
				dgvQdRm.AutoGenerateColumns =
				dgvQdFg.AutoGenerateColumns = false;

			Utils_Gui.SetFormProperties( this, ConstantsGui.KlrForm, null, null );

			Utils_Gui.SetButtonProperties( btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );
			Utils_Gui.SetButtonProperties( btnImportCsv, Messages.FrmAnxFbt_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand );

			// Unit choices come from QdUnits, and imported rows are mapped onto the same codes in
			// RefineData.
			ListControlItem.AssignListToDgvcCombo( dgvcTgItm_Unit, UtilsApp.StringPairs( QdUnits.sDesc, QdUnits.iValue, false ) );
			// Each unit column gets its own list built from the same QdUnits arrays, so all three
			// quantity grids offer identical choices.
			ListControlItem.AssignListToDgvcCombo( dgvcRmItm_Unit, UtilsApp.StringPairs( QdUnits.sDesc, QdUnits.iValue, false ) );
			ListControlItem.AssignListToDgvcCombo( dgvcFgItm_Unit, UtilsApp.StringPairs( QdUnits.sDesc, QdUnits.iValue, false ) );

			Utils_Gui.SetTabPgKlr( new TabPage[ ] { tpBs, tpPl, tpOi, tpQdTrdg, tpQdRm, tpQdFg }, ConstantsGui.KlrScrn_DE, "" );
			// ControlsChangedHandler takes plain EventArgs, and it binds to
			// DataGridViewRowsRemovedEventHandler here and to DataGridViewCellEventHandler in
			// RetrieveData through delegate parameter contravariance.
			foreach( DataGridView lDgv in new DataGridView[ ]{ dgvQdFg, dgvQdRm, dgvQdTrdg } )
			{
				// Only the quantity grids allow row deletion, so only they need RowsRemoved to
				// mark the form dirty.
				lDgv.RowsRemoved += new DataGridViewRowsRemovedEventHandler( ControlsChangedHandler );
			}

			this.ResumeLayout( false );
		}

		/// <summary>
		/// RetrieveData runs once, from Shown. Only the quantity lists are cleared before filling.
		/// </summary>
		private void RetrieveData( )
		{
			// Any failure while retrieving or binding lands in the catch, so a partly bound form
			// is closed by Shown instead of staying open.
			try
			{
				//Clearing existing lists
				mQdTrdg.Clear( );
				mQdRm.Clear( );
				mQdFg.Clear( );
				
				// ItFaRetrieve returns the stored lists for mYear_CN. The amount lists pass
				// through ConstructGridDisplayData, while the quantity rows are used as they come.
				ItFaInfo lItFa = mDataMngr.ItFaRetrieve( mYear_CN );

				// The second argument names the part. The rows returned are the ones whose
				// P_Fix_Cd values ShowTot_BS and the balance sheet import table match against.
				Anx_ItFa[ ] tFaBs = Anx_ItFa.ConstructGridDisplayData( lItFa.FaBs, "ItBs" );
				mFaBs.AddRange( tFaBs );
				// The binding list wraps mFaBs rather than copying it, so grid edits land in the
				// list that DoSave filters and the totals read.
				mblFaBs = new BindingList< Anx_ItFa >( mFaBs );
				// Setting DataSource builds the grid rows from the binding list and fills only the
				// designer columns, matched by their DataPropertyName.
				dgvFaBs.DataSource = mblFaBs;
				
				Anx_ItFa[ ] tFaPl = Anx_ItFa.ConstructGridDisplayData( lItFa.FaPl, "ItPl" );
				mFaPl.AddRange( tFaPl );
				mblFaPl = new BindingList< Anx_ItFa >( mFaPl );
				dgvFaPl.DataSource = mblFaPl;

				Anx_ItFa[ ] tFaOi = Anx_ItFa.ConstructGridDisplayData( lItFa.FaOi, "ItOi" );
				mFaOi.AddRange( tFaOi );
				mblFaOi = new BindingList< Anx_ItFa >( mFaOi );
				dgvFaOi.DataSource = mblFaOi;

				// Quantity rows are added exactly as stored, so these grids start with only the
				// rows that were saved before, possibly none.
				mQdTrdg.AddRange( lItFa.FaQdTrdg );
				mBlQdTrdg = new BindingList< Anx_ItFa_Qd >( mQdTrdg );
				dgvQdTrdg.DataSource = mBlQdTrdg;

				mQdRm.AddRange( lItFa.FaQdRm );
				mBlQdRm = new BindingList< Anx_ItFa_Qd >( mQdRm );
				dgvQdRm.DataSource = mBlQdRm;

				mQdFg.AddRange( lItFa.FaQdFg );
				mBlQdFg = new BindingList< Anx_ItFa_Qd >( mQdFg );
				dgvQdFg.DataSource = mBlQdFg;
				
				// Change handlers are attached only after the data sources are set, so loading the
				// grids does not mark the form dirty.
				dgvFaBs.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );
				// CellValueChanged fires when an edited value is committed to the cell, not on
				// each keystroke, so Save becomes enabled once a cell edit ends.
				dgvFaPl.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );
				dgvFaOi.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );
				dgvQdTrdg.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );
				dgvQdRm.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );
				dgvQdFg.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );

				// Only the P&L totals are filled on load. Balance sheet totals appear once a
				// balance sheet row is validated.
				ShowTot_PL( mFaPl.ToArray( ) );

				// Clearing the flag and disabling Save after the subscriptions leaves the form
				// clean at the end of a successful load.
				ControlsChanged = false;
				btnSave.Enabled = false;
			}
			catch( Exception e )
			{
				// The exception is shown and not rethrown, so control returns normally to Shown,
				// which then checks mCloseThisForm.
				mClientInterface.DisplayException( e );
				// This tells Shown to close the form. ControlsChanged is still false then, so
				// closing asks nothing.
				mCloseThisForm = true;
			}
		}

		#region FormEvents

		private void ShownFrmAnxItFa( object sender, EventArgs e )
		{
			// Tab cycling runs before RetrieveData, while the grids have no data source yet.
			Utils_Gui.CycleThroughTabPages( tabControl );

			// Loading runs on Shown, not in the constructor, so a load error appears after the
			// window is visible and can still close it.
			RetrieveData( );
			// Closing here raises FormClosing; with no changes recorded, the form closes without a
			// prompt.
			if( mCloseThisForm ) Close( );
			// This clears any dirty flag raised by grid events while the tabs were cycled and the
			// grids were bound.
			mControlsChanged = false;
		}

		#region ControlsChanged

		private bool ControlsChanged
		{
			// The property only wraps the field. Setting it leaves btnSave unchanged, so code that
			// clears it does not disable the button.
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
		}

		/// <param name="pSender">object</param>
		/// <param name="pEvent">EventArgs </param>
		private void ControlsChangedHandler( object pSender, EventArgs pEvent )
		{
			// This handler is shared by CellValueChanged, RowsRemoved and the imports, so any of
			// them enables Save.
			ControlsChanged = true;
			// After a successful save the button stays enabled, because DoSave clears only the
			// flag. Clicking again then returns true at once, since nothing has changed.
			btnSave.Enabled = true;
		}

		#endregion ControlsChanged

		#region Save

		private void ClickBtnSave( object sender, EventArgs e )
		{
			// The bool result is not used here, because DoSave has already shown any error and
			// left the changes pending.
			DoSave( );
		}

		/// <summary>
		/// This returns true when nothing changed, without touching the data manager. A false
		/// return tells FrmClosing to keep the form open.
		/// </summary>
		private bool DoSave( )
		{
			// This starts true, so the path with no changes reports success to FrmClosing.
			bool lSuccess = true;

			if( ControlsChanged ) // Only Upon Changes
			{
				try
				{
					// This runs first, so an exception here leaves the form dirty and nothing is
					// saved.
					mDataMngr.CheckReturnFinalised( true );
					// A new ItFaInfo is built for mYear_CN, and its customer id and all six lists
					// are set below before it is saved.
					ItFaInfo lItFa = new ItFaInfo( mYear_CN );

					( (ReqSsnKey)lItFa ).CustId = mDataMngr.CurrentClient.Cust_Id;
					// Rows without a value are left out of the saved module, while the lists shown
					// on screen keep them.
					lItFa.FaBs = FilterBadDataBeforeSaveMn( mFaBs );
					lItFa.FaPl = FilterBadDataBeforeSaveMn( mFaPl );
					lItFa.FaOi = FilterBadDataBeforeSaveMn( mFaOi );

					lItFa.FaQdTrdg = FilterBadDataBeforeSaveMnQd( mQdTrdg );
					lItFa.FaQdRm = FilterBadDataBeforeSaveMnQd( mQdRm );
					lItFa.FaQdFg = FilterBadDataBeforeSaveMnQd( mQdFg );

					// SetDefaults runs last, after the customer id and all six filtered lists are
					// in place.
					lItFa.SetDefaults( mClientInterface.ITax.CurrentClient.Cust_Id );

					// Only rows that passed RowHasValue reach ItFaSave, so a row whose value was
					// cleared on screen drops out of the stored data.
					mDataMngr.ItFaSave( lItFa );
					// The client code for the message is read only after ItFaSave has returned, so
					// the confirmation appears only for a completed save.
					string lCodeClient = mClientInterface.ITax.CurrentClient.Cust_Cd;
					MessageBox.Show( "FA Module for Client  '" + lCodeClient + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );

					// The flag is cleared only after ItFaSave returns, so a failure keeps the
					// changes pending.
					ControlsChanged = false;
					// After a save, the form returns to the Balance Sheet tab.
					tabControl.SelectedIndex = 0;
				}
				catch( Exception e )
				{
					// Failures from CheckReturnFinalised, the filters, SetDefaults or ItFaSave all
					// end here, with the flag still set.
					lSuccess = false;
					mClientInterface.DisplayException( e );
				}
			}
			return lSuccess;
		}

		/// <summary>
		/// This keeps only rows that have a value, in their original order. An empty list gives an
		/// empty array.
		/// </summary>
		private Anx_ItFa[ ] FilterBadDataBeforeSaveMn( List< Anx_ItFa > pList )
		{
			// The returned array is new, but it holds the same row objects the grids show, so the
			// saved module and the screen share instances.
			List< Anx_ItFa > lTraverseList = new List< Anx_ItFa >( );
			foreach( Anx_ItFa lItFa in pList )
			{
				if( lItFa.RowHasValue )
				{
					lTraverseList.Add( lItFa );
				}
			}
			return lTraverseList.ToArray( );
		}

		/// <summary>
		/// This is the same filter for quantity rows. For example, three rows of which the middle
		/// one has no value give a two-element array holding the first and third.
		/// </summary>
		private Anx_ItFa_Qd[ ] FilterBadDataBeforeSaveMnQd( List< Anx_ItFa_Qd > pList )
		{
			List< Anx_ItFa_Qd > lTraverseList = new List< Anx_ItFa_Qd >( );
			foreach( Anx_ItFa_Qd lItFa_Qd in pList )
			{
				if( lItFa_Qd.RowHasValue )
				{
					lTraverseList.Add( lItFa_Qd );
				}
			}
			return lTraverseList.ToArray( );
		}

		private void FrmClosing( object sender, FormClosingEventArgs e )
		{
			// With no changes recorded this handler does nothing and the close goes ahead.
			if( ControlsChanged )
			{
				// Button1, Yes, is the default, so pressing Enter at the prompt saves.
				DialogResult lDlogRes = MessageBox.Show( Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
				// Yes saves and cancels the close when saving fails; No closes without saving.
				if( lDlogRes.Equals( DialogResult.Yes ) )
					e.Cancel = ! DoSave( );
				else
					Dispose( true );
			}
		}
		#endregion Save

		#endregion FormEvents

		#region Balance Sheet

		/// <summary>
		/// Both totals are recomputed from the whole list, not just this row. Rows with no bound
		/// item are skipped.
		/// </summary>
		private void RwVldtgDgv_BS( object sender, DataGridViewCellCancelEventArgs e )
		{
			// The DataBoundItem check skips rows without a bound object, such as a new-row
			// placeholder. This grid disallows added rows, so every displayed row is bound.
			DataGridViewRow lDgvRowCurr = dgvFaBs.Rows[ e.RowIndex ];
			if( lDgvRowCurr != null && lDgvRowCurr.DataBoundItem != null )
			{
				ShowTot_BS( mFaBs.ToArray( ) );
			}
		}

		private void ShowTot_BS( Anx_ItFa[ ] pBs )
		{
			// Both totals start at zero and add Fa_Amt as given, so a negative amount lowers
			// whichever total its code belongs to.
			double lLiabs = 0;
			double lAstTot = 0;
			foreach( Anx_ItFa lItBs in pBs )
			{
				// Codes not listed in either group, such as authorised capital and the trailing
				// total codes, are counted in neither total.
				switch( lItBs.P_Fix_Cd )
				{
					//LIABILITIES	//LIABILITIES	//LIABILITIES	//LIABILITIES	//LIABILITIES
					case "ItBsCptl":
					case "ItBsCptlSAM":
					case "ItBsRsrvReval":
					case "ItBsRsrvCaptl":
					case "ItBsRsrvStatry":
					case "ItBsRsrvRdmtn":
					case "ItBsRsrvSecPrm":
					case "ItBsRsrvDebRdm":
					case "ItBsRsrvGnrl":
					case "ItBsRsrvPL":
					case "ItBsRsrvOthr":
					case "ItBsSlDeb":
					case "ItBsSlFc":
					case "ItBsSlRBnk":
					case "ItBsSlROthr":
					case "ItBsUlLtBnk":
					case "ItBsUlLtOthr":
					case "ItBsUlStBnk":
					case "ItBsUlStOthr":
					case "ItBsDfrdTax":
						// Worked example: ItBsCptl 5,000 and ItBsSlRBnk 2,000 give Sources of
						// Funds 7,000.00.
						lLiabs += lItBs.Fa_Amt;
						break;
					//LIABILITIES	//LIABILITIES	//LIABILITIES	//LIABILITIES	//LIABILITIES

					//ASSETS	//ASSETS	//ASSETS	//ASSETS	//ASSETS
					case "ItBsFaDpr":
					case "ItBsClSndryCr":
					case "ItBsClLsdAsst":
					case "ItBsClUnpdDiv":
					case "ItBsClUnpdMd":
					case "ItBsClUnpdCm":
					case "ItBsClIntAccrd":
					case "ItBsClIntUndue":
					case "ItBsProvIt":
					case "ItBsProvFbt":
					case "ItBsProvWt":
					case "ItBsProvLSG":
					case "ItBsProvOthr":
					case "ItBsProvPDiv":
					case "ItBsProvTDiv":
						// These codes reduce Application of Funds. For example, a gross block of
						// 1,000 with depreciation of 200 gives 800.
						lAstTot -= lItBs.Fa_Amt;
						break;
					//ASSETS	//ASSETS	//ASSETS	//ASSETS	//ASSETS
					case "ItBsFaGross":
					case "ItBsFaCWinP":
					case "ItBsIvLiQtd":
					case "ItBsIvLiUQtd":
					case "ItBsIvTiEqty":
					case "ItBsIvTiPrfc":
					case "ItBsIvTiDeb":
					case "ItBsStkStore":
					case "ItBsStkRawM":
					case "ItBsStkSip":
					case "ItBsStkFgTg":
					case "ItBsSDrSix":
					case "ItBsSDrOthr":
					case "ItBsBalCash":
					case "ItBsBalBank":
					case "ItBsOthrCAsst":
					case "ItBsAdvSCo":
					case "ItBsAdvRcvrbl":
					case "ItBsAdvDepost":
					case "ItBsAdvRvnuA":
					case "ItBsMiscExp":
					case "ItBsDfrdTxA":
					case "ItBsPLacc":
						// Worked example: ItBsFaGross 1,000 and ItBsBalBank 300, with
						// ItBsClSndryCr 100, give Application of Funds 1,000 + 300 − 100 =
						// 1,200.00.
						lAstTot += lItBs.Fa_Amt;
						break;
					default: break;
				}
			}
			// Totals use "N2" while the amount columns use "N0", so totals can show decimals that
			// the grid rounds away.
			tbLiab.Text = lLiabs.ToString( "N2" );
			tbAsset.Text = lAstTot.ToString( "N2" );
		}

		#endregion Balance Sheet

		#region P & L Account

		private void RwVldtgDgv_PL( object sender, DataGridViewCellCancelEventArgs e )
		{
			// This uses the same guard as the balance sheet. The P&L grid also disallows added
			// rows, so it passes for every displayed row.
			DataGridViewRow lDgvRowCurr = dgvFaPl.Rows[ e.RowIndex ];
			if( lDgvRowCurr != null && lDgvRowCurr.DataBoundItem != null )
			{
				ShowTot_PL( mFaPl.ToArray( ) );
			}
		}
		
		private void ShowTot_PL( Anx_ItFa[ ] pPl )
		{
			double lIncome = 0;
			double lExpns = 0;
			foreach( Anx_ItFa lItPl in pPl )
			{
				// Codes outside both groups (tax provisions, appropriations and totals) are left
				// out, so the profit shown is before tax. For example, credits of 500 and debits
				// of 300 show 200. The default label's place among the cases has no effect.
				switch( lItPl.P_Fix_Cd )
				{
					//INCOMES	//INCOMES	//INCOMES	//INCOMES	//INCOMES
					case "ItPlSales":
					case "ItPlTxRued":
					case "ItPlTxRstx":
					case "ItPlTxRvat":
					case "ItPlTxRothr":
					case "ItPlOiRent":
					case "ItPlOiComsn":
					case "ItPlOiDiv":
					case "ItPlOiInt":
					case "ItPlOiPonFa":
					case "ItPlOiPonSTT":
					case "ItPlOiPonInv":
					case "ItPlOiPonCf":
					case "ItPlOiAgri":
					case "ItPlOiOthr":
					case "ItPlClsgStk":
						// Closing stock is counted with the credits, next to sales and other
						// income.
						lIncome += lItPl.Fa_Amt;
						break;
					//INCOMES	//INCOMES	//INCOMES	//INCOMES	//INCOMES

					//EXPENSES	//EXPENSES	//EXPENSES	//EXPENSES	//EXPENSES
					default: break;
					case "ItPlOpngStk":
					case "ItPlPurchase":
					case "ItPlTxPcd":
					case "ItPlTxPcvd":
					case "ItPlTxPsad":
					case "ItPlTxPued":
					case "ItPlTxPstx":
					case "ItPlTxPvat":
					case "ItPlTxPothr":
					case "ItPlFrghtIn":
					case "ItPlConsmptnSSP":
					case "ItPlPower":
					case "ItPlRent":
					case "ItPlRepairBldg":
					case "ItPlRepairMchnry":
					case "ItPlC2eSalWgs":
					case "ItPlC2eBonus":
					case "ItPlC2eRme":
					case "ItPlC2eLnEncsh":
					case "ItPlC2eLvTB":
					case "ItPlC2eAsf":
					case "ItPlC2eRpf":
					case "ItPlC2eRgf":
					case "ItPlC2eOthrF":
					case "ItPlC2eOthrB":
					case "ItPlC2eFbt":
					case "ItPlInsMdcl":
					case "ItPlInsLife":
					case "ItPlInsKeym":
					case "ItPlInsOthr":
					case "ItPlWSwelfare":
					case "ItPlEntrtnmt":
					case "ItPlHsptlty":
					case "ItPlConfrnc":
					case "ItPlSalesPromtn":
					case "ItPlAdvrtsmnt":
					case "ItPlCommssn":
					case "ItPlHotel":
					case "ItPlTavelExp":
					case "ItPlConvy":
					case "ItPlTele":
					case "ItPlGustHs":
					case "ItPlClub":
					case "ItPlFstvl":
					case "ItPlSchlrshp":
					case "ItPlGift":
					case "ItPlDonatn":
					case "ItPlRtPued":
					case "ItPlRtPstx":
					case "ItPlRtPvat":
					case "ItPlRtPcss":
					case "ItPlRtPothr":
					case "ItPlAudtFee":
					case "ItPlOthrExp":
					case "ItPlBadDebts":
					case "ItPlProvBadD":
					case "ItPlOthrProv":
					case "ItPlInterest":
					case "ItPlDprctn":
						// Opening stock and purchases count as debits. Opening stock 100 and
						// purchases 400 against closing stock 150 leave debits ahead by 350.
						lExpns += lItPl.Fa_Amt;
						break;
					//EXPENSES	//EXPENSES	//EXPENSES	//EXPENSES	//EXPENSES
				}
			}

			tbPlCr.Text = lIncome.ToString( "N2" );
			tbPlDr.Text = lExpns.ToString( "N2" );
			// The profit uses N2 like the other two boxes, and it shows a minus sign when debits
			// are larger.
			tbPlPbt.Text = ( lIncome - lExpns ).ToString( "N2" );
		}

		#endregion P & L Account

		#region Grids

		/// <param name="sender">object </param>
		/// <param name="e">DataGridViewDataErrorEventArgs </param>
		private void DataErrDgv( object sender, DataGridViewDataErrorEventArgs e )
		{
			// Every grid sends DataError here, so conversion failures such as letters in an amount
			// cell are handled in one place and the grid's default error dialog is not used.
			UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e );
		}

		/// <summary>
		/// Import acts on the selected tab only, and each tab has its own file layout and row
		/// mapping.
		/// </summary>
		private void ClickBtnImport( object sender, EventArgs e )
		{
			// These are reference comparisons with the page fields. If no branch matches, the
			// click does nothing.
			if( tabControl.SelectedTab == tpBs )
			{
				Bal_Sheet( sender, e );
			}
			else if( tabControl.SelectedTab == tpPl )
			{
				P_Loss( sender, e );
			}
			else if( tabControl.SelectedTab == tpOi )
			{
				Other_Info( sender, e );
			}
			else if( tabControl.SelectedTab == tpQdTrdg )
			{
				QnttvDtls_T( sender, e );
			}
			else if( tabControl.SelectedTab == tpQdRm )
			{
				QnttvDtls_Rm( sender, e );
			}
			else if( tabControl.SelectedTab == tpQdFg )
			{
				QnttvDtls_Fg( sender, e );
			}
		}

		#region balance sheet
		/// <summary>
		/// This imports balance sheet amounts from a CSV. Rows are matched to displayed rows
		/// through Fa_Ctr and the fix-code table, and only Fa_Amt is overwritten.
		/// </summary>
		private void Bal_Sheet( object sender, EventArgs e )
		{string[] lpByFixCode = new string[ ] {
                "",
                "ItBsCptlAthrsd",
                "ItBsCptl",
                "ItBsCptlSAM",
                "ItBsRsrvReval",
                "ItBsRsrvCaptl",
                "ItBsRsrvStatry",
                "ItBsRsrvRdmtn",
                "ItBsRsrvSecPrm",
                "ItBsRsrvDebRdm",
                "ItBsRsrvGnrl",
                "ItBsRsrvOthr",
                "ItBsRsrvPL",
                "ItBsSlDeb",
                "ItBsSlFc",
                "ItBsSlRBnk",
                "ItBsSlROthr",
                "ItBsUlLtBnk",
                "ItBsUlLtOthr",
                "ItBsUlStBnk",
                "ItBsUlStOthr",
                "ItBsDfrdTax",
                "ItBsFaGross",
                "ItBsFaDpr",
                "ItBsFaCWinP",
                "ItBsIvLiQtd",
                "ItBsIvLiUQtd",
                "ItBsIvTiEqty",
                "ItBsIvTiPrfc",
                "ItBsIvTiDeb",
                "ItBsStkStore",
                "ItBsStkRawM",
                "ItBsStkSip",
                "ItBsStkFgTg",
                "ItBsSDrSix",
                "ItBsSDrOthr",
                "ItBsBalCash",
                "ItBsBalBank",
                "ItBsOthrCAsst",
                "ItBsAdvSCo",
                "ItBsAdvRcvrbl",
                "ItBsAdvDepost",
                "ItBsAdvRvnuA",
                "ItBsClSndryCr",
                "ItBsClLsdAsst",
                "ItBsClUnpdDiv",
                "ItBsClUnpdMd",
                "ItBsClUnpdCm",
                "ItBsClIntAccrd",
                "ItBsClIntUndue",
                "ItBsProvIt",
                "ItBsProvFbt",
                "ItBsProvWt",
                "ItBsProvLSG",
                "ItBsProvOthr",
                "ItBsProvPDiv",
                "ItBsProvTDiv",
                "ItBsMiscExp",
                "ItBsDfrdTxA",
                "ItBsPLacc",
                "ItBsTotSDr",
                "ItBsTotSCr",
                "ItBsTotSinT",
                "ItBsCashBal" };
			// 68 + 9 = 77, so this import expects 76 data rows. The table above is indexed by each
			// row's Fa_Ctr, and slot 0 is left blank.
			int lCount_Matching_pByFixCode = 68 + 9;

			// Cancelling the dialog skips the whole import, and no message is shown.
			if( DialogResult.OK == ofdCsvImport.ShowDialog( ) )
			{
				FileStream lFileStream = null;
				try
				{
					// FileMode.Open with the default read-write access fails on a missing or
					// read-only file, or on one held open elsewhere. The error is shown and no row
					// changes.
					lFileStream = new FileStream( ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
					// Of each imported row, only Fa_Ctr and Fa_Amt are read. The imported objects
					// never enter the bound list.
					CsvSerializer< Anx_ItFa > lCsvSrlzr = new CsvSerializer< Anx_ItFa >( );
					Anx_ItFa[ ] lImported = lCsvSrlzr.DeSerialize( lFileStream );
					// The count box appears before the count check, so a file with the wrong count
					// shows two boxes in turn.
					MessageBox.Show( "FOUND Entries : " + lImported.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					// The file must hold exactly 76 data rows (68 + 9, less one). Any other count
					// changes nothing and only shows the error box, which reports that same 76.
					if( lImported.Length == lCount_Matching_pByFixCode - 1 )
					{
						// This marks the form dirty before any amount is copied, so even a file
						// whose rows match nothing enables Save.
						ControlsChangedHandler( sender, e );
						// lpByFixCode has 64 entries, slot 0 included. For example, counter 1
						// names ItBsCptlAthrsd, counter 59 names ItBsPLacc and counter 63 names
						// ItBsCashBal.
						foreach( Anx_ItFa lImprtd in lImported )
						{
							// Counter 0 maps to the blank first slot and is skipped. A counter is
							// looked up only while it is below both the expected count and the
							// table length, so a counter with no table entry is ignored rather
							// than indexing out of range.
							if( lImprtd.Fa_Ctr > 0 && lImprtd.Fa_Ctr < lCount_Matching_pByFixCode && lImprtd.Fa_Ctr < lpByFixCode.Length )
							{
								// The search starts at the top of mblFaBs for each imported row. A
								// 76-row file against n displayed rows costs up to 76 × n
								// comparisons.
								foreach( Anx_ItFa lCurrDisplytd in mblFaBs )
								{
									// Only the first displayed row with the same fix code takes
									// the amount. When two imported rows carry the same counter,
									// the later one wins, and a code with no displayed row is
									// dropped.
									if( lCurrDisplytd.P_Fix_Cd == lpByFixCode[ lImprtd.Fa_Ctr ] )
									{
										// Only the amount is copied. The displayed row keeps its
										// description and fix code as loaded.
										lCurrDisplytd.Fa_Amt = lImprtd.Fa_Amt;
										break;
									}
								}
							}
						}
						// This refreshes the grid after amounts were written straight into the
						// bound items rather than through the binding list.
						mblFaBs.ResetBindings( );
					}
					else
					{
						MessageBox.Show( "Imported Rows Does NOT Tally with COMPUTAX's required Rows (Header+"
							+ ( lCount_Matching_pByFixCode - 1 )
							+ ")  !!\n\nPlease Recheck all '.csv' File Entries  . . .", "ERROR in Importing Entries . . .",
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					}
				}
				catch( Exception e2 )
				{
					// Failures before the count check, such as a file that cannot be parsed, leave
					// every amount unchanged. A failure inside the copy loop leaves earlier rows
					// already overwritten and the form marked dirty.
					mClientInterface.DisplayException( e2 );
				}
				finally
				{
					// Closing is attempted even after a failure, and an error while closing is
					// ignored.
					if( lFileStream != null )
					{
						try
						{
							lFileStream.Close( );
						}
						catch
						{ }
					}
				}
			}
		}
		#endregion

		#region p&l a/c
		/// <summary>
		/// Imports P&amp;L amounts with the same open, deserialize, count and match steps as
		/// Bal_Sheet, using the P&amp;L table, mblFaPl and an expected count of 100.
		/// </summary>
		private void P_Loss( object sender, EventArgs e )
		{
			string[] lpByFixCode = new string[ ]{
                "",
                "ItPlSales",
                "ItPlTxRued",
                "ItPlTxRstx",
                "ItPlTxRvat",
                "ItPlTxRothr",
                "ItPlOiRent",
                "ItPlOiComsn",
                "ItPlOiDiv",
                "ItPlOiInt",
                "ItPlOiPonFa",
                "ItPlOiPonSTT",
                "ItPlOiPonInv",
                "ItPlOiPonCf",
                "ItPlOiAgri",
                "ItPlOiOthr",
                "ItPlClsgStk",
                "ItPlOpngStk",
                "ItPlPurchase",
                "ItPlTxPcd",
                "ItPlTxPcvd",
                "ItPlTxPsad",
                "ItPlTxPued",
                "ItPlTxPstx",
                "ItPlTxPvat",
                "ItPlTxPothr",
                "ItPlFrghtIn",
                "ItPlConsmptnSSP",
                "ItPlPower",
                "ItPlRent",
                "ItPlRepairBldg",
                "ItPlRepairMchnry",
                "ItPlC2eSalWgs",
                "ItPlC2eBonus",
                "ItPlC2eRme",
                "ItPlC2eLnEncsh",
                "ItPlC2eLvTB",
                "ItPlC2eAsf",
                "ItPlC2eRpf",
                "ItPlC2eRgf",
                "ItPlC2eOthrF",
                "ItPlC2eOthrB",
                "ItPlC2eFbt",
                "ItPlInsMdcl",
                "ItPlInsLife",
                "ItPlInsKeym",
                "ItPlInsOthr",
                "ItPlWSwelfare",
                "ItPlEntrtnmt",
                "ItPlHsptlty",
                "ItPlConfrnc",
                "ItPlSalesPromtn",
                "ItPlAdvrtsmnt",
                "ItPlCommssn",
                "ItPlHotel",
                "ItPlTavelExp",
                "ItPlConvy",
                "ItPlTele",
                "ItPlGustHs",
                "ItPlClub",
                "ItPlFstvl",
                "ItPlSchlrshp",
                "ItPlGift",
                "ItPlDonatn",
                "ItPlRtPued",
                "ItPlRtPstx",
                "ItPlRtPvat",
                "ItPlRtPcss",
                "ItPlRtPothr",
                "ItPlAudtFee",
                "ItPlOthrExp",
                "ItPlBadDebts",
                "ItPlProvBadD",
                "ItPlOthrProv",
                "ItPlInterest",
                "ItPlDprctn",
                "ItPlProvCurTx",
                "ItPlProvFbt",
                "ItPlProvDfrdTx",
                "ItPlBalBfd",
                "ItPlAppRSrpls",
                "ItPlAppPDiv",
                "ItPlAppTxDiv",
                "ItPlAppDivEYr",
                "ItPlGRcpts",
                "ItPlGProfit",
                "ItPlExpns",
                "ItPlNetProfit" };
			
			// The P&L file must hold exactly 100 data rows. The table is indexed by Fa_Ctr, with
			// slot 0 blank.
			int lCount_Matching_pByFixCode = 101; 

			if( DialogResult.OK == ofdCsvImport.ShowDialog( ) )
			{
				FileStream lFileStream = null;
				try
				{
					// FileShare.ReadWrite lets the file open even while another program still
					// holds it open for writing.
					lFileStream = new FileStream( ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
					CsvSerializer< Anx_ItFa > lCsvSrlzr = new CsvSerializer< Anx_ItFa >( );
					Anx_ItFa[ ] lImported = lCsvSrlzr.DeSerialize( lFileStream );
					MessageBox.Show( "FOUND Entries : " + lImported.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					if( lImported.Length == lCount_Matching_pByFixCode - 1 )
					{
						ControlsChangedHandler( sender, e );
						// lpByFixCode has 88 entries here. For example, counter 1 names ItPlSales,
						// counter 75 names ItPlDprctn and counter 87 names ItPlNetProfit.
						foreach( Anx_ItFa lImprtd in lImported )
						{
							// The same rule applies as in the balance sheet import: counter 0, and
							// counters at or past the table length, are skipped.
							if( lImprtd.Fa_Ctr > 0 && lImprtd.Fa_Ctr < lCount_Matching_pByFixCode && lImprtd.Fa_Ctr < lpByFixCode.Length )
							{
								foreach( Anx_ItFa lCurrDisplytd in mblFaPl )
								{
									if( lCurrDisplytd.P_Fix_Cd == lpByFixCode[ lImprtd.Fa_Ctr ] )
									{
										lCurrDisplytd.Fa_Amt = lImprtd.Fa_Amt;
										break;
									}
								}
							}
						}
						// ResetBindings redraws the grid, but the credit, debit and profit boxes
						// change only at the next RowValidating in the P&L grid.
						mblFaPl.ResetBindings( );
					}
					else
					{
						MessageBox.Show( "Imported Rows Does NOT Tally with COMPUTAX's required Rows (Header+"
							+ ( lCount_Matching_pByFixCode - 1 )
							+ ")  !!\n\nPlease Recheck all '.csv' File Entries  . . .", "ERROR in Importing Entries . . .",
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					}
				}
				catch( Exception e2 )
				{
					mClientInterface.DisplayException( e2 );
				}
				finally
				{
					if( lFileStream != null )
					{
						try
						{
							lFileStream.Close( );
						}
						catch
						{ }
					}
				}
			}
		}
		#endregion

		#region other information
		/// <summary>
		/// Imports Other Info amounts with the same steps as Bal_Sheet, against a 20-entry table in
		/// which counter 19 names ItOiIE_DrCr.
		/// </summary>
		private void Other_Info( object sender, EventArgs e )
		{
			string[] lpByFixCode = new string[ ]{
                "",
                "ItOiAcgMthd",
                "ItOiAcgMthdChng",
                "ItOiPlDvtn",
                "ItOiClsgStkRM",
                "ItOiClsgStkFG",
                "ItOiCSValnChngs",
                "ItOiPlDvtn2",
                "ItOiSec28Itms",
                "ItOiPrfrmaCr",
                "ItOiEscltnClaim",
                "ItOiIncmOI",
                "ItOiCaptlRcpt",
                "ItOiCrUed",
                "ItOiCrStx",
                "ItOiCrVat",
                "ItOiCrOthr",
                "ItOiPG33",
                "ItOiTax41",
                "ItOiIE_DrCr" };
			
			// Here the expected count is the table length itself, 20, so the file must hold 19
			// data rows. Counters 1 to 19 map one to one onto the table.
			int lCount_Matching_pByFixCode = lpByFixCode.Length;

			if( DialogResult.OK == ofdCsvImport.ShowDialog( ) )
			{
				FileStream lFileStream = null;
				try
				{
					lFileStream = new FileStream( ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
					CsvSerializer< Anx_ItFa > lCsvSrlzr = new CsvSerializer< Anx_ItFa >( );
					Anx_ItFa[ ] lImported = lCsvSrlzr.DeSerialize( lFileStream );
					MessageBox.Show( "FOUND Entries : " + lImported.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					if( lImported.Length == lCount_Matching_pByFixCode - 1 )
					{
						ControlsChangedHandler( sender, e );
						foreach( Anx_ItFa lImprtd in lImported )
						{
							// The count equals the table length, so this single bound also keeps
							// the index inside the table.
							if( lImprtd.Fa_Ctr > 0 && lImprtd.Fa_Ctr < lCount_Matching_pByFixCode )
							{
								foreach( Anx_ItFa lCurrDisplytd in mblFaOi )
								{
									if( lCurrDisplytd.P_Fix_Cd == lpByFixCode[ lImprtd.Fa_Ctr ] )
									{
										lCurrDisplytd.Fa_Amt = lImprtd.Fa_Amt;
										break;
									}
								}
							}
						}
						// The Other Info grid has no totals, so redrawing it is the last step.
						mblFaOi.ResetBindings( );
					}
					else
					{
						MessageBox.Show( "Imported Rows Does NOT Tally with COMPUTAX's required Rows (Header+"
							+ ( lCount_Matching_pByFixCode - 1 )
							+ ")  !!\n\nPlease Recheck all '.csv' File Entries  . . .", "ERROR in Importing Entries . . .",
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					}
				}
				catch( Exception e2 )
				{
					mClientInterface.DisplayException( e2 );
				}
				finally
				{
					if( lFileStream != null )
					{
						try
						{
							lFileStream.Close( );
						}
						catch
						{ }
					}
				}
			}
		}
		#endregion

		#region quntitative details
		/// <summary>
		/// Imports trading quantity rows. DeSerialize receives the CSV-TRDG layout key, and no row
		/// count is checked, so the file may hold any number of rows.
		/// </summary>
		private void QnttvDtls_T( object sender, EventArgs e )
		{
			if( DialogResult.OK == ofdCsvImport.ShowDialog( ) )
			{
				FileStream lFileStream = null;
				try
				{
					lFileStream = new FileStream( ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
					CsvSerializer< Anx_ItFa_Qd > lCsvSrlzr = new CsvSerializer< Anx_ItFa_Qd >( );
					Anx_ItFa_Qd[ ] lImported = lCsvSrlzr.DeSerialize( lFileStream, "CSV-TRDG" );
					MessageBox.Show( "FOUND Entries : " + lImported.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );

					// RefineData runs before the length test. A file whose rows all lack values is
					// reported as holding no data, even though the FOUND box showed a count.
					Anx_ItFa_Qd[ ] lImprtd = RefineData( lImported );

					// A file with no usable rows leaves both the grid and the dirty flag
					// untouched.
					if( lImprtd.Length > 0 )
					{
						ControlsChangedHandler( sender, e );
						// Imported rows are appended after the existing ones and earlier entries
						// are kept, so importing the same file twice doubles its rows.
						mQdTrdg.AddRange( lImprtd );
						mBlQdTrdg.ResetBindings( );
					}
					else
						MessageBox.Show( Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				}
				catch( Exception e2 )
				{
					// Open and parse failures land here. Nothing has been appended then, because
					// AddRange is reached only after deserializing and refining succeed.
					mClientInterface.DisplayException( e2 );
				}
				finally
				{
					if( lFileStream != null )
					{
						try
						{
							lFileStream.Close( );
						}
						catch
						{ }
					}
				}
			}
		}
		/// <summary>
		/// Works like the trading import, with the CSV-RM layout key, and appends to mQdRm.
		/// </summary>
		private void QnttvDtls_Rm( object sender, EventArgs e )
		{
			if( DialogResult.OK == ofdCsvImport.ShowDialog( ) )
			{
				FileStream lFileStream = null;
				try
				{
					lFileStream = new FileStream( ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
					CsvSerializer< Anx_ItFa_Qd > lCsvSrlzr = new CsvSerializer< Anx_ItFa_Qd >( );
					Anx_ItFa_Qd[ ] lImported = lCsvSrlzr.DeSerialize( lFileStream, "CSV-RM" );
					MessageBox.Show( "FOUND Entries : " + lImported.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );

					Anx_ItFa_Qd[ ] lImprtd = RefineData( lImported );

					if( lImprtd.Length > 0 )
					{
						ControlsChangedHandler( sender, e );
						// Appended rows can be edited and deleted in the grid like loaded ones,
						// and deleting one raises RowsRemoved, which keeps the form dirty.
						mQdRm.AddRange( lImprtd );
						mBlQdRm.ResetBindings( );
					}
					else
						MessageBox.Show( Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				}
				catch( Exception e2 )
				{
					mClientInterface.DisplayException( e2 );
				}
				finally
				{
					if( lFileStream != null )
					{
						try
						{
							lFileStream.Close( );
						}
						catch
						{ }
					}
				}
			}
		}
		/// <summary>
		/// Works like the trading import, with the CSV-FG layout key, and appends to mQdFg.
		/// </summary>
		private void QnttvDtls_Fg( object sender, EventArgs e )
		{
			if( DialogResult.OK == ofdCsvImport.ShowDialog( ) )
			{
				FileStream lFileStream = null;
				try
				{
					lFileStream = new FileStream( ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
					CsvSerializer< Anx_ItFa_Qd > lCsvSrlzr = new CsvSerializer< Anx_ItFa_Qd >( );
					Anx_ItFa_Qd[ ] lImported = lCsvSrlzr.DeSerialize( lFileStream, "CSV-FG" );
					MessageBox.Show( "FOUND Entries : " + lImported.Length, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );

					Anx_ItFa_Qd[ ] lImprtd = RefineData( lImported );

					if( lImprtd.Length > 0 )
					{
						ControlsChangedHandler( sender, e );
						mQdFg.AddRange( lImprtd );
						mBlQdFg.ResetBindings( );
					}
					else
						MessageBox.Show( Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				}
				catch( Exception e2 )
				{
					mClientInterface.DisplayException( e2 );
				}
				finally
				{
					if( lFileStream != null )
					{
						try
						{
							lFileStream.Close( );
						}
						catch
						{ }
					}
				}
			}
		}
		/// <summary>
		/// This drops rows with no value and maps each unit onto a code QdUnits accepts. It returns
		/// an empty array when nothing is left.
		/// </summary>
		private Anx_ItFa_Qd[] RefineData( Anx_ItFa_Qd[] pImportedRows )
		{
			// Rows keep their file order. For example, a file of five rows with two empty ones
			// gives a three-element array.
			List< Anx_ItFa_Qd > lRowsToPass = new List< Anx_ItFa_Qd >( );
			foreach( Anx_ItFa_Qd lCsvQuant in pImportedRows )
			{
				if( lCsvQuant.RowHasValue )
				{
					// The unit is overwritten on the imported object itself, so the row appended
					// to the list carries the code GetValidCode returned, not the file's text.
					lCsvQuant.Itm_Unit = QdUnits.GetValidCode( lCsvQuant.Itm_Unit );
					lRowsToPass.Add( lCsvQuant );
				}
			}
			return lRowsToPass.ToArray( );
		}
		#endregion

		#endregion Grids

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in this form, so only the base disposal does any work.
			if( disposing && components != null )
			{
				components.Dispose( );
			}
			// base.Dispose releases the form's child controls, including the tab pages, grids and
			// buttons added to Controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle( );
			DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle( );
			this.tabControl = new System.Windows.Forms.TabControl( );
			this.tpBs = new System.Windows.Forms.TabPage( );
			this.tbAsset = new System.Windows.Forms.TextBox( );
			this.lblAsset = new System.Windows.Forms.Label( );
			this.tbLiab = new System.Windows.Forms.TextBox( );
			this.lblLiab = new System.Windows.Forms.Label( );
			this.lblBs = new System.Windows.Forms.Label( );
			this.dgvFaBs = new System.Windows.Forms.DataGridView( );
			this.dgvcBsFa_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcBsFa_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.tpPl = new System.Windows.Forms.TabPage( );
			this.tbPlPbt = new System.Windows.Forms.TextBox( );
			this.lblPlPbt = new System.Windows.Forms.Label( );
			this.tbPlDr = new System.Windows.Forms.TextBox( );
			this.lblPlDr = new System.Windows.Forms.Label( );
			this.tbPlCr = new System.Windows.Forms.TextBox( );
			this.lblPlCr = new System.Windows.Forms.Label( );
			this.lblPl = new System.Windows.Forms.Label( );
			this.dgvFaPl = new System.Windows.Forms.DataGridView( );
			this.dgvcPlFa_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcPlFa_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.tpOi = new System.Windows.Forms.TabPage( );
			this.lblOi = new System.Windows.Forms.Label( );
			this.dgvFaOi = new System.Windows.Forms.DataGridView( );
			this.dgvcOiFa_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcOiFa_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.tpQdTrdg = new System.Windows.Forms.TabPage( );
			this.dgvQdTrdg = new System.Windows.Forms.DataGridView( );
			this.dgvcTgItm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcTgItm_Unit = new System.Windows.Forms.DataGridViewComboBoxColumn( );
			this.dgvcTgOpng_Stk = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcTgPrchs_Prv = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcTgSales = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcTgClsg_Stk = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcTgShortg_Xcs = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.lblQdTrdg = new System.Windows.Forms.Label( );
			this.tpQdRm = new System.Windows.Forms.TabPage( );
			this.dgvQdRm = new System.Windows.Forms.DataGridView( );
			this.dgvcRmItm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmItm_Unit = new System.Windows.Forms.DataGridViewComboBoxColumn( );
			this.dgvcRmOpng_Stk = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmPrchs_Prv = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmPrvs_Cnsmptn = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmSales = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmClsg_Stk = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmYld_Fp = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmYld_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcRmShortg_Xcs = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.lblQdRm = new System.Windows.Forms.Label( );
			this.tpQdFg = new System.Windows.Forms.TabPage( );
			this.dgvQdFg = new System.Windows.Forms.DataGridView( );
			this.dgvcFgItm_Name = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcFgItm_Unit = new System.Windows.Forms.DataGridViewComboBoxColumn( );
			this.dgvcFgOpng_Stk = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcFgPrchs_Prv = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcFgPrvs_Cnsmptn = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcFgSales = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcFgClsg_Stk = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.dgvcFgShortg_Xcs = new System.Windows.Forms.DataGridViewTextBoxColumn( );
			this.lblQdFg = new System.Windows.Forms.Label( );
			this.btnImportCsv = new System.Windows.Forms.Button( );
			this.btnSave = new System.Windows.Forms.Button( );
			this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog( );
			this.tabControl.SuspendLayout( );
			this.tpBs.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvFaBs ) ).BeginInit( );
			this.tpPl.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvFaPl ) ).BeginInit( );
			this.tpOi.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvFaOi ) ).BeginInit( );
			this.tpQdTrdg.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvQdTrdg ) ).BeginInit( );
			this.tpQdRm.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvQdRm ) ).BeginInit( );
			this.tpQdFg.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvQdFg ) ).BeginInit( );
			this.SuspendLayout( );
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add( this.tpBs );
			this.tabControl.Controls.Add( this.tpPl );
			this.tabControl.Controls.Add( this.tpOi );
			this.tabControl.Controls.Add( this.tpQdTrdg );
			this.tabControl.Controls.Add( this.tpQdRm );
			this.tabControl.Controls.Add( this.tpQdFg );
			this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabControl.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point( 3, 3 );
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size( 773, 395 );
			this.tabControl.TabIndex = 2;
			this.tabControl.TabStop = false;
			// 
			// tpBs
			// 
			this.tpBs.Controls.Add( this.tbAsset );
			this.tpBs.Controls.Add( this.lblAsset );
			this.tpBs.Controls.Add( this.tbLiab );
			this.tpBs.Controls.Add( this.lblLiab );
			this.tpBs.Controls.Add( this.lblBs );
			this.tpBs.Controls.Add( this.dgvFaBs );
			this.tpBs.Location = new System.Drawing.Point( 4, 25 );
			this.tpBs.Name = "tpBs";
			this.tpBs.Size = new System.Drawing.Size( 765, 366 );
			this.tpBs.TabIndex = 0;
			this.tpBs.Text = "Balance Sheet";
			this.tpBs.ToolTipText = "Enter All Incomes for Calculating Advance Tax";
			this.tpBs.UseVisualStyleBackColor = true;
			// 
			// tbAsset
			// 
			this.tbAsset.Location = new System.Drawing.Point( 650, 265 );
			this.tbAsset.Name = "tbAsset";
			this.tbAsset.ReadOnly = true;
			this.tbAsset.Size = new System.Drawing.Size( 108, 21 );
			this.tbAsset.TabIndex = 7;
			this.tbAsset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblAsset
			// 
			this.lblAsset.Location = new System.Drawing.Point( 655, 230 );
			this.lblAsset.Name = "lblAsset";
			this.lblAsset.Size = new System.Drawing.Size( 100, 32 );
			this.lblAsset.TabIndex = 6;
			this.lblAsset.Text = "Application of Funds";
			this.lblAsset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbLiab
			// 
			this.tbLiab.Location = new System.Drawing.Point( 650, 115 );
			this.tbLiab.Name = "tbLiab";
			this.tbLiab.ReadOnly = true;
			this.tbLiab.Size = new System.Drawing.Size( 108, 21 );
			this.tbLiab.TabIndex = 5;
			this.tbLiab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblLiab
			// 
			this.lblLiab.Location = new System.Drawing.Point( 654, 84 );
			this.lblLiab.Name = "lblLiab";
			this.lblLiab.Size = new System.Drawing.Size( 100, 28 );
			this.lblLiab.TabIndex = 4;
			this.lblLiab.Text = "Sources  of Funds";
			this.lblLiab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBs
			// 
			this.lblBs.BackColor = System.Drawing.Color.Tan;
			this.lblBs.Location = new System.Drawing.Point( 13, 11 );
			this.lblBs.Name = "lblBs";
			this.lblBs.Size = new System.Drawing.Size( 631, 16 );
			this.lblBs.TabIndex = 3;
			this.lblBs.Text = "Balance  Sheet  Items ";
			this.lblBs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvFaBs
			// 
			this.dgvFaBs.AllowUserToAddRows = false;
			this.dgvFaBs.AllowUserToDeleteRows = false;
			this.dgvFaBs.AllowUserToResizeColumns = false;
			this.dgvFaBs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFaBs.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[ ] {
            this.dgvcBsFa_Desc,
            this.dgvcBsFa_Amt} );
			this.dgvFaBs.Location = new System.Drawing.Point( 13, 28 );
			this.dgvFaBs.Name = "dgvFaBs";
			this.dgvFaBs.RowHeadersVisible = false;
			this.dgvFaBs.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.dgvFaBs.RowTemplate.Height = 18;
			this.dgvFaBs.Size = new System.Drawing.Size( 631, 331 );
			this.dgvFaBs.TabIndex = 2;
			this.dgvFaBs.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler( this.RwVldtgDgv_BS );
			this.dgvFaBs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.DataErrDgv );
			// 
			// dgvcBsFa_Desc
			// 
			this.dgvcBsFa_Desc.DataPropertyName = "Fa_Desc";
			this.dgvcBsFa_Desc.Frozen = true;
			this.dgvcBsFa_Desc.HeaderText = " P a r t i c u l a r s";
			this.dgvcBsFa_Desc.Name = "dgvcBsFa_Desc";
			this.dgvcBsFa_Desc.ReadOnly = true;
			this.dgvcBsFa_Desc.Width = 500;
			// 
			// dgvcBsFa_Amt
			// 
			this.dgvcBsFa_Amt.DataPropertyName = "Fa_Amt";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle1.Format = "N0";
			dataGridViewCellStyle1.NullValue = null;
			this.dgvcBsFa_Amt.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcBsFa_Amt.HeaderText = " A m o u n t";
			this.dgvcBsFa_Amt.MaxInputLength = 13;
			this.dgvcBsFa_Amt.Name = "dgvcBsFa_Amt";
			this.dgvcBsFa_Amt.Width = 110;
			// 
			// tpPl
			// 
			this.tpPl.Controls.Add( this.tbPlPbt );
			this.tpPl.Controls.Add( this.lblPlPbt );
			this.tpPl.Controls.Add( this.tbPlDr );
			this.tpPl.Controls.Add( this.lblPlDr );
			this.tpPl.Controls.Add( this.tbPlCr );
			this.tpPl.Controls.Add( this.lblPlCr );
			this.tpPl.Controls.Add( this.lblPl );
			this.tpPl.Controls.Add( this.dgvFaPl );
			this.tpPl.Location = new System.Drawing.Point( 4, 25 );
			this.tpPl.Name = "tpPl";
			this.tpPl.Size = new System.Drawing.Size( 765, 366 );
			this.tpPl.TabIndex = 1;
			this.tpPl.Text = "P & L A/c";
			this.tpPl.UseVisualStyleBackColor = true;
			// 
			// tbPlPbt
			// 
			this.tbPlPbt.Location = new System.Drawing.Point( 652, 289 );
			this.tbPlPbt.Name = "tbPlPbt";
			this.tbPlPbt.ReadOnly = true;
			this.tbPlPbt.Size = new System.Drawing.Size( 106, 21 );
			this.tbPlPbt.TabIndex = 11;
			this.tbPlPbt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPlPbt
			// 
			this.lblPlPbt.Location = new System.Drawing.Point( 656, 257 );
			this.lblPlPbt.Name = "lblPlPbt";
			this.lblPlPbt.Size = new System.Drawing.Size( 100, 29 );
			this.lblPlPbt.TabIndex = 10;
			this.lblPlPbt.Text = "Profit Before Tax";
			this.lblPlPbt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPlDr
			// 
			this.tbPlDr.Location = new System.Drawing.Point( 652, 191 );
			this.tbPlDr.Name = "tbPlDr";
			this.tbPlDr.ReadOnly = true;
			this.tbPlDr.Size = new System.Drawing.Size( 106, 21 );
			this.tbPlDr.TabIndex = 9;
			this.tbPlDr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPlDr
			// 
			this.lblPlDr.Location = new System.Drawing.Point( 672, 158 );
			this.lblPlDr.Name = "lblPlDr";
			this.lblPlDr.Size = new System.Drawing.Size( 69, 30 );
			this.lblPlDr.TabIndex = 8;
			this.lblPlDr.Text = "Total  Of Debits";
			this.lblPlDr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbPlCr
			// 
			this.tbPlCr.Location = new System.Drawing.Point( 652, 98 );
			this.tbPlCr.Name = "tbPlCr";
			this.tbPlCr.ReadOnly = true;
			this.tbPlCr.Size = new System.Drawing.Size( 106, 21 );
			this.tbPlCr.TabIndex = 7;
			this.tbPlCr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPlCr
			// 
			this.lblPlCr.Location = new System.Drawing.Point( 671, 65 );
			this.lblPlCr.Name = "lblPlCr";
			this.lblPlCr.Size = new System.Drawing.Size( 70, 30 );
			this.lblPlCr.TabIndex = 6;
			this.lblPlCr.Text = "Total  of Credits";
			this.lblPlCr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPl
			// 
			this.lblPl.BackColor = System.Drawing.Color.Tan;
			this.lblPl.Location = new System.Drawing.Point( 13, 11 );
			this.lblPl.Name = "lblPl";
			this.lblPl.Size = new System.Drawing.Size( 631, 16 );
			this.lblPl.TabIndex = 5;
			this.lblPl.Text = "P  &&  L  Account  Items ";
			this.lblPl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvFaPl
			// 
			this.dgvFaPl.AllowUserToAddRows = false;
			this.dgvFaPl.AllowUserToDeleteRows = false;
			this.dgvFaPl.AllowUserToResizeColumns = false;
			this.dgvFaPl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFaPl.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[ ] {
            this.dgvcPlFa_Desc,
            this.dgvcPlFa_Amt} );
			this.dgvFaPl.Location = new System.Drawing.Point( 13, 28 );
			this.dgvFaPl.Name = "dgvFaPl";
			this.dgvFaPl.RowHeadersVisible = false;
			this.dgvFaPl.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.dgvFaPl.RowTemplate.Height = 18;
			this.dgvFaPl.Size = new System.Drawing.Size( 631, 331 );
			this.dgvFaPl.TabIndex = 4;
			this.dgvFaPl.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler( this.RwVldtgDgv_PL );
			this.dgvFaPl.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.DataErrDgv );
			// 
			// dgvcPlFa_Desc
			// 
			this.dgvcPlFa_Desc.DataPropertyName = "Fa_Desc";
			this.dgvcPlFa_Desc.Frozen = true;
			this.dgvcPlFa_Desc.HeaderText = " P a r t i c u l a r s";
			this.dgvcPlFa_Desc.Name = "dgvcPlFa_Desc";
			this.dgvcPlFa_Desc.ReadOnly = true;
			this.dgvcPlFa_Desc.Width = 500;
			// 
			// dgvcPlFa_Amt
			// 
			this.dgvcPlFa_Amt.DataPropertyName = "Fa_Amt";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvcPlFa_Amt.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcPlFa_Amt.HeaderText = " A m o u n t";
			this.dgvcPlFa_Amt.MaxInputLength = 13;
			this.dgvcPlFa_Amt.Name = "dgvcPlFa_Amt";
			this.dgvcPlFa_Amt.Width = 110;
			// 
			// tpOi
			// 
			this.tpOi.Controls.Add( this.lblOi );
			this.tpOi.Controls.Add( this.dgvFaOi );
			this.tpOi.Location = new System.Drawing.Point( 4, 25 );
			this.tpOi.Name = "tpOi";
			this.tpOi.Size = new System.Drawing.Size( 765, 366 );
			this.tpOi.TabIndex = 2;
			this.tpOi.Text = "Other Info";
			this.tpOi.UseVisualStyleBackColor = true;
			// 
			// lblOi
			// 
			this.lblOi.BackColor = System.Drawing.Color.Tan;
			this.lblOi.Location = new System.Drawing.Point( 66, 11 );
			this.lblOi.Name = "lblOi";
			this.lblOi.Size = new System.Drawing.Size( 631, 16 );
			this.lblOi.TabIndex = 7;
			this.lblOi.Text = "Other  Informations";
			this.lblOi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvFaOi
			// 
			this.dgvFaOi.AllowUserToAddRows = false;
			this.dgvFaOi.AllowUserToDeleteRows = false;
			this.dgvFaOi.AllowUserToResizeColumns = false;
			this.dgvFaOi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFaOi.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[ ] {
            this.dgvcOiFa_Desc,
            this.dgvcOiFa_Amt} );
			this.dgvFaOi.Location = new System.Drawing.Point( 66, 28 );
			this.dgvFaOi.Name = "dgvFaOi";
			this.dgvFaOi.RowHeadersVisible = false;
			this.dgvFaOi.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.dgvFaOi.RowTemplate.Height = 18;
			this.dgvFaOi.Size = new System.Drawing.Size( 631, 331 );
			this.dgvFaOi.TabIndex = 6;
			this.dgvFaOi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.DataErrDgv );
			// 
			// dgvcOiFa_Desc
			// 
			this.dgvcOiFa_Desc.DataPropertyName = "Fa_Desc";
			this.dgvcOiFa_Desc.Frozen = true;
			this.dgvcOiFa_Desc.HeaderText = " P a r t i c u l a r s";
			this.dgvcOiFa_Desc.Name = "dgvcOiFa_Desc";
			this.dgvcOiFa_Desc.ReadOnly = true;
			this.dgvcOiFa_Desc.Width = 500;
			// 
			// dgvcOiFa_Amt
			// 
			this.dgvcOiFa_Amt.DataPropertyName = "Fa_Amt";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = null;
			this.dgvcOiFa_Amt.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcOiFa_Amt.HeaderText = " A m o u n t";
			this.dgvcOiFa_Amt.MaxInputLength = 13;
			this.dgvcOiFa_Amt.Name = "dgvcOiFa_Amt";
			this.dgvcOiFa_Amt.Width = 110;
			// 
			// tpQdTrdg
			// 
			this.tpQdTrdg.Controls.Add( this.dgvQdTrdg );
			this.tpQdTrdg.Controls.Add( this.lblQdTrdg );
			this.tpQdTrdg.Location = new System.Drawing.Point( 4, 25 );
			this.tpQdTrdg.Name = "tpQdTrdg";
			this.tpQdTrdg.Size = new System.Drawing.Size( 765, 366 );
			this.tpQdTrdg.TabIndex = 5;
			this.tpQdTrdg.Text = "QD - Trading";
			this.tpQdTrdg.UseVisualStyleBackColor = true;
			// 
			// dgvQdTrdg
			// 
			this.dgvQdTrdg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvQdTrdg.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[ ] {
            this.dgvcTgItm_Name,
            this.dgvcTgItm_Unit,
            this.dgvcTgOpng_Stk,
            this.dgvcTgPrchs_Prv,
            this.dgvcTgSales,
            this.dgvcTgClsg_Stk,
            this.dgvcTgShortg_Xcs} );
			this.dgvQdTrdg.Location = new System.Drawing.Point( 8, 34 );
			this.dgvQdTrdg.Name = "dgvQdTrdg";
			this.dgvQdTrdg.RowHeadersWidth = 30;
			dataGridViewCellStyle4.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			this.dgvQdTrdg.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvQdTrdg.RowTemplate.Height = 18;
			this.dgvQdTrdg.Size = new System.Drawing.Size( 749, 315 );
			this.dgvQdTrdg.TabIndex = 17;
			this.dgvQdTrdg.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.DataErrDgv );
			// 
			// dgvcTgItm_Name
			// 
			this.dgvcTgItm_Name.DataPropertyName = "Itm_Name";
			this.dgvcTgItm_Name.Frozen = true;
			this.dgvcTgItm_Name.HeaderText = "Item Name";
			this.dgvcTgItm_Name.MaxInputLength = 25;
			this.dgvcTgItm_Name.Name = "dgvcTgItm_Name";
			this.dgvcTgItm_Name.Width = 175;
			// 
			// dgvcTgItm_Unit
			// 
			this.dgvcTgItm_Unit.DataPropertyName = "Itm_Unit";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle5.Format = "N0";
			this.dgvcTgItm_Unit.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcTgItm_Unit.DisplayStyleForCurrentCellOnly = true;
			this.dgvcTgItm_Unit.DropDownWidth = 125;
			this.dgvcTgItm_Unit.HeaderText = "Unit";
			this.dgvcTgItm_Unit.MaxDropDownItems = 10;
			this.dgvcTgItm_Unit.Name = "dgvcTgItm_Unit";
			this.dgvcTgItm_Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcTgItm_Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcTgItm_Unit.Width = 80;
			// 
			// dgvcTgOpng_Stk
			// 
			this.dgvcTgOpng_Stk.DataPropertyName = "Opng_Stk";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle6.Format = "N0";
			this.dgvcTgOpng_Stk.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcTgOpng_Stk.HeaderText = "Opening Stock";
			this.dgvcTgOpng_Stk.MaxInputLength = 14;
			this.dgvcTgOpng_Stk.Name = "dgvcTgOpng_Stk";
			this.dgvcTgOpng_Stk.Width = 80;
			// 
			// dgvcTgPrchs_Prv
			// 
			this.dgvcTgPrchs_Prv.DataPropertyName = "Prchs_Prv";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle7.Format = "N0";
			this.dgvcTgPrchs_Prv.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcTgPrchs_Prv.HeaderText = "Purchases";
			this.dgvcTgPrchs_Prv.MaxInputLength = 14;
			this.dgvcTgPrchs_Prv.Name = "dgvcTgPrchs_Prv";
			this.dgvcTgPrchs_Prv.Width = 80;
			// 
			// dgvcTgSales
			// 
			this.dgvcTgSales.DataPropertyName = "Sales";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle8.Format = "N0";
			this.dgvcTgSales.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcTgSales.HeaderText = "Sales";
			this.dgvcTgSales.MaxInputLength = 14;
			this.dgvcTgSales.Name = "dgvcTgSales";
			// 
			// dgvcTgClsg_Stk
			// 
			this.dgvcTgClsg_Stk.DataPropertyName = "Clsg_Stk";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle9.Format = "N0";
			this.dgvcTgClsg_Stk.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcTgClsg_Stk.HeaderText = "Closing Stock";
			this.dgvcTgClsg_Stk.MaxInputLength = 14;
			this.dgvcTgClsg_Stk.Name = "dgvcTgClsg_Stk";
			// 
			// dgvcTgShortg_Xcs
			// 
			this.dgvcTgShortg_Xcs.DataPropertyName = "Shortg_Xcs";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle10.Format = "N0";
			this.dgvcTgShortg_Xcs.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcTgShortg_Xcs.HeaderText = "Shortage/ Excess";
			this.dgvcTgShortg_Xcs.MaxInputLength = 14;
			this.dgvcTgShortg_Xcs.Name = "dgvcTgShortg_Xcs";
			// 
			// lblQdTrdg
			// 
			this.lblQdTrdg.AllowDrop = true;
			this.lblQdTrdg.BackColor = System.Drawing.Color.Tan;
			this.lblQdTrdg.Location = new System.Drawing.Point( 8, 17 );
			this.lblQdTrdg.Name = "lblQdTrdg";
			this.lblQdTrdg.Size = new System.Drawing.Size( 749, 15 );
			this.lblQdTrdg.TabIndex = 16;
			this.lblQdTrdg.Text = "Quantitative Details - Trading";
			this.lblQdTrdg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tpQdRm
			// 
			this.tpQdRm.Controls.Add( this.dgvQdRm );
			this.tpQdRm.Controls.Add( this.lblQdRm );
			this.tpQdRm.Location = new System.Drawing.Point( 4, 25 );
			this.tpQdRm.Name = "tpQdRm";
			this.tpQdRm.Size = new System.Drawing.Size( 765, 366 );
			this.tpQdRm.TabIndex = 6;
			this.tpQdRm.Text = "QD - RM";
			this.tpQdRm.UseVisualStyleBackColor = true;
			// 
			// dgvQdRm
			// 
			this.dgvQdRm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvQdRm.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[ ] {
            this.dgvcRmItm_Name,
            this.dgvcRmItm_Unit,
            this.dgvcRmOpng_Stk,
            this.dgvcRmPrchs_Prv,
            this.dgvcRmPrvs_Cnsmptn,
            this.dgvcRmSales,
            this.dgvcRmClsg_Stk,
            this.dgvcRmYld_Fp,
            this.dgvcRmYld_Pc,
            this.dgvcRmShortg_Xcs} );
			this.dgvQdRm.Location = new System.Drawing.Point( 7, 31 );
			this.dgvQdRm.Name = "dgvQdRm";
			this.dgvQdRm.RowHeadersWidth = 30;
			dataGridViewCellStyle11.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			this.dgvQdRm.RowsDefaultCellStyle = dataGridViewCellStyle11;
			this.dgvQdRm.RowTemplate.Height = 18;
			this.dgvQdRm.Size = new System.Drawing.Size( 751, 315 );
			this.dgvQdRm.TabIndex = 13;
			this.dgvQdRm.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.DataErrDgv );
			// 
			// dgvcRmItm_Name
			// 
			this.dgvcRmItm_Name.DataPropertyName = "Itm_Name";
			this.dgvcRmItm_Name.Frozen = true;
			this.dgvcRmItm_Name.HeaderText = "Item Name";
			this.dgvcRmItm_Name.MaxInputLength = 25;
			this.dgvcRmItm_Name.Name = "dgvcRmItm_Name";
			this.dgvcRmItm_Name.Width = 200;
			// 
			// dgvcRmItm_Unit
			// 
			this.dgvcRmItm_Unit.DataPropertyName = "Itm_Unit";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle12.Format = "N0";
			this.dgvcRmItm_Unit.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcRmItm_Unit.DisplayStyleForCurrentCellOnly = true;
			this.dgvcRmItm_Unit.DropDownWidth = 125;
			this.dgvcRmItm_Unit.HeaderText = "Unit";
			this.dgvcRmItm_Unit.MaxDropDownItems = 10;
			this.dgvcRmItm_Unit.Name = "dgvcRmItm_Unit";
			this.dgvcRmItm_Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcRmItm_Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcRmItm_Unit.Width = 80;
			// 
			// dgvcRmOpng_Stk
			// 
			this.dgvcRmOpng_Stk.DataPropertyName = "Opng_Stk";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle13.Format = "N0";
			this.dgvcRmOpng_Stk.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcRmOpng_Stk.HeaderText = "Opening Stock";
			this.dgvcRmOpng_Stk.MaxInputLength = 14;
			this.dgvcRmOpng_Stk.Name = "dgvcRmOpng_Stk";
			this.dgvcRmOpng_Stk.Width = 80;
			// 
			// dgvcRmPrchs_Prv
			// 
			this.dgvcRmPrchs_Prv.DataPropertyName = "Prchs_Prv";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle14.Format = "N0";
			this.dgvcRmPrchs_Prv.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcRmPrchs_Prv.HeaderText = "Purchases";
			this.dgvcRmPrchs_Prv.MaxInputLength = 14;
			this.dgvcRmPrchs_Prv.Name = "dgvcRmPrchs_Prv";
			this.dgvcRmPrchs_Prv.Width = 80;
			// 
			// dgvcRmPrvs_Cnsmptn
			// 
			this.dgvcRmPrvs_Cnsmptn.DataPropertyName = "Prvs_Cnsmptn";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle15.Format = "N0";
			this.dgvcRmPrvs_Cnsmptn.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvcRmPrvs_Cnsmptn.HeaderText = "Consumption";
			this.dgvcRmPrvs_Cnsmptn.MaxInputLength = 14;
			this.dgvcRmPrvs_Cnsmptn.Name = "dgvcRmPrvs_Cnsmptn";
			// 
			// dgvcRmSales
			// 
			this.dgvcRmSales.DataPropertyName = "Sales";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle16.Format = "N0";
			this.dgvcRmSales.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcRmSales.HeaderText = "Sales";
			this.dgvcRmSales.MaxInputLength = 14;
			this.dgvcRmSales.Name = "dgvcRmSales";
			// 
			// dgvcRmClsg_Stk
			// 
			this.dgvcRmClsg_Stk.DataPropertyName = "Clsg_Stk";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle17.Format = "N0";
			this.dgvcRmClsg_Stk.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvcRmClsg_Stk.HeaderText = "Closing Stock";
			this.dgvcRmClsg_Stk.MaxInputLength = 14;
			this.dgvcRmClsg_Stk.Name = "dgvcRmClsg_Stk";
			// 
			// dgvcRmYld_Fp
			// 
			this.dgvcRmYld_Fp.DataPropertyName = "Yld_Fp";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle18.Format = "N0";
			this.dgvcRmYld_Fp.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvcRmYld_Fp.HeaderText = "Yield FP";
			this.dgvcRmYld_Fp.MaxInputLength = 14;
			this.dgvcRmYld_Fp.Name = "dgvcRmYld_Fp";
			// 
			// dgvcRmYld_Pc
			// 
			this.dgvcRmYld_Pc.DataPropertyName = "Yld_Pc";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle19.Format = "N2";
			this.dgvcRmYld_Pc.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvcRmYld_Pc.HeaderText = "Yield %";
			this.dgvcRmYld_Pc.MaxInputLength = 10;
			this.dgvcRmYld_Pc.Name = "dgvcRmYld_Pc";
			// 
			// dgvcRmShortg_Xcs
			// 
			this.dgvcRmShortg_Xcs.DataPropertyName = "Shortg_Xcs";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle20.Format = "N0";
			this.dgvcRmShortg_Xcs.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvcRmShortg_Xcs.HeaderText = "Shortage/Excess";
			this.dgvcRmShortg_Xcs.MaxInputLength = 14;
			this.dgvcRmShortg_Xcs.Name = "dgvcRmShortg_Xcs";
			// 
			// lblQdRm
			// 
			this.lblQdRm.AllowDrop = true;
			this.lblQdRm.BackColor = System.Drawing.Color.Tan;
			this.lblQdRm.Location = new System.Drawing.Point( 7, 14 );
			this.lblQdRm.Name = "lblQdRm";
			this.lblQdRm.Size = new System.Drawing.Size( 751, 15 );
			this.lblQdRm.TabIndex = 12;
			this.lblQdRm.Text = "Quantitative Details - Raw Materials";
			this.lblQdRm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tpQdFg
			// 
			this.tpQdFg.Controls.Add( this.dgvQdFg );
			this.tpQdFg.Controls.Add( this.lblQdFg );
			this.tpQdFg.Location = new System.Drawing.Point( 4, 25 );
			this.tpQdFg.Name = "tpQdFg";
			this.tpQdFg.Size = new System.Drawing.Size( 765, 366 );
			this.tpQdFg.TabIndex = 7;
			this.tpQdFg.Text = "QD - FG";
			this.tpQdFg.UseVisualStyleBackColor = true;
			// 
			// dgvQdFg
			// 
			this.dgvQdFg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvQdFg.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[ ] {
            this.dgvcFgItm_Name,
            this.dgvcFgItm_Unit,
            this.dgvcFgOpng_Stk,
            this.dgvcFgPrchs_Prv,
            this.dgvcFgPrvs_Cnsmptn,
            this.dgvcFgSales,
            this.dgvcFgClsg_Stk,
            this.dgvcFgShortg_Xcs} );
			this.dgvQdFg.Location = new System.Drawing.Point( 8, 34 );
			this.dgvQdFg.Name = "dgvQdFg";
			this.dgvQdFg.RowHeadersWidth = 30;
			dataGridViewCellStyle21.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			this.dgvQdFg.RowsDefaultCellStyle = dataGridViewCellStyle21;
			this.dgvQdFg.RowTemplate.Height = 18;
			this.dgvQdFg.Size = new System.Drawing.Size( 749, 315 );
			this.dgvQdFg.TabIndex = 21;
			this.dgvQdFg.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.DataErrDgv );
			// 
			// dgvcFgItm_Name
			// 
			this.dgvcFgItm_Name.DataPropertyName = "Itm_Name";
			this.dgvcFgItm_Name.Frozen = true;
			this.dgvcFgItm_Name.HeaderText = "Item Name";
			this.dgvcFgItm_Name.MaxInputLength = 25;
			this.dgvcFgItm_Name.Name = "dgvcFgItm_Name";
			this.dgvcFgItm_Name.Width = 175;
			// 
			// dgvcFgItm_Unit
			// 
			this.dgvcFgItm_Unit.DataPropertyName = "Itm_Unit";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle22.Format = "N0";
			this.dgvcFgItm_Unit.DefaultCellStyle = dataGridViewCellStyle22;
			this.dgvcFgItm_Unit.DisplayStyleForCurrentCellOnly = true;
			this.dgvcFgItm_Unit.DropDownWidth = 125;
			this.dgvcFgItm_Unit.HeaderText = "Unit";
			this.dgvcFgItm_Unit.MaxDropDownItems = 10;
			this.dgvcFgItm_Unit.Name = "dgvcFgItm_Unit";
			this.dgvcFgItm_Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcFgItm_Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgvcFgItm_Unit.Width = 80;
			// 
			// dgvcFgOpng_Stk
			// 
			this.dgvcFgOpng_Stk.DataPropertyName = "Opng_Stk";
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle23.Format = "N0";
			this.dgvcFgOpng_Stk.DefaultCellStyle = dataGridViewCellStyle23;
			this.dgvcFgOpng_Stk.HeaderText = "Opening Stock";
			this.dgvcFgOpng_Stk.MaxInputLength = 14;
			this.dgvcFgOpng_Stk.Name = "dgvcFgOpng_Stk";
			this.dgvcFgOpng_Stk.Width = 80;
			// 
			// dgvcFgPrchs_Prv
			// 
			this.dgvcFgPrchs_Prv.DataPropertyName = "Prchs_Prv";
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle24.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle24.Format = "N0";
			this.dgvcFgPrchs_Prv.DefaultCellStyle = dataGridViewCellStyle24;
			this.dgvcFgPrchs_Prv.HeaderText = "Purchases";
			this.dgvcFgPrchs_Prv.MaxInputLength = 14;
			this.dgvcFgPrchs_Prv.Name = "dgvcFgPrchs_Prv";
			this.dgvcFgPrchs_Prv.Width = 80;
			// 
			// dgvcFgPrvs_Cnsmptn
			// 
			this.dgvcFgPrvs_Cnsmptn.DataPropertyName = "Prvs_Cnsmptn";
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle25.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle25.Format = "N0";
			this.dgvcFgPrvs_Cnsmptn.DefaultCellStyle = dataGridViewCellStyle25;
			this.dgvcFgPrvs_Cnsmptn.HeaderText = "F-Goods Manufactured";
			this.dgvcFgPrvs_Cnsmptn.MaxInputLength = 14;
			this.dgvcFgPrvs_Cnsmptn.Name = "dgvcFgPrvs_Cnsmptn";
			// 
			// dgvcFgSales
			// 
			this.dgvcFgSales.DataPropertyName = "Sales";
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle26.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle26.Format = "N0";
			this.dgvcFgSales.DefaultCellStyle = dataGridViewCellStyle26;
			this.dgvcFgSales.HeaderText = "Sales";
			this.dgvcFgSales.MaxInputLength = 14;
			this.dgvcFgSales.Name = "dgvcFgSales";
			// 
			// dgvcFgClsg_Stk
			// 
			this.dgvcFgClsg_Stk.DataPropertyName = "Clsg_Stk";
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle27.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle27.Format = "N0";
			this.dgvcFgClsg_Stk.DefaultCellStyle = dataGridViewCellStyle27;
			this.dgvcFgClsg_Stk.HeaderText = "Closing Stock";
			this.dgvcFgClsg_Stk.MaxInputLength = 14;
			this.dgvcFgClsg_Stk.Name = "dgvcFgClsg_Stk";
			// 
			// dgvcFgShortg_Xcs
			// 
			this.dgvcFgShortg_Xcs.DataPropertyName = "Shortg_Xcs";
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle28.Font = new System.Drawing.Font( "Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				( (byte)( 0 ) ) );
			dataGridViewCellStyle28.Format = "N0";
			this.dgvcFgShortg_Xcs.DefaultCellStyle = dataGridViewCellStyle28;
			this.dgvcFgShortg_Xcs.HeaderText = "Shortage/ Excess";
			this.dgvcFgShortg_Xcs.MaxInputLength = 14;
			this.dgvcFgShortg_Xcs.Name = "dgvcFgShortg_Xcs";
			// 
			// lblQdFg
			// 
			this.lblQdFg.AllowDrop = true;
			this.lblQdFg.BackColor = System.Drawing.Color.Tan;
			this.lblQdFg.Location = new System.Drawing.Point( 8, 17 );
			this.lblQdFg.Name = "lblQdFg";
			this.lblQdFg.Size = new System.Drawing.Size( 749, 15 );
			this.lblQdFg.TabIndex = 20;
			this.lblQdFg.Text = "Quantitative Details - Finished Goods";
			this.lblQdFg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnImportCsv
			// 
			this.btnImportCsv.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btnImportCsv.Location = new System.Drawing.Point( 10, 400 );
			this.btnImportCsv.Name = "btnImportCsv";
			this.btnImportCsv.Size = new System.Drawing.Size( 120, 26 );
			this.btnImportCsv.TabIndex = 12;
			this.btnImportCsv.Text = "Import  \'*.csv\'";
			this.btnImportCsv.Click += new System.EventHandler( this.ClickBtnImport );
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point( 697, 400 );
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size( 75, 26 );
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.Click += new System.EventHandler( this.ClickBtnSave );
			// 
			// ofdCsvImport
			// 
			this.ofdCsvImport.Filter = "CSV Files|*.csv";
			this.ofdCsvImport.Title = "Import CSV File";
			// 
			// FrmAnxItFa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 779, 434 );
			this.Controls.Add( this.btnImportCsv );
			this.Controls.Add( this.btnSave );
			this.Controls.Add( this.tabControl );
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmAnxItFa";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "  Fa  Entries";
			this.Shown += new System.EventHandler( this.ShownFrmAnxItFa );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.FrmClosing );
			this.tabControl.ResumeLayout( false );
			this.tpBs.ResumeLayout( false );
			this.tpBs.PerformLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvFaBs ) ).EndInit( );
			this.tpPl.ResumeLayout( false );
			this.tpPl.PerformLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.dgvFaPl ) ).EndInit( );
			this.tpOi.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dgvFaOi ) ).EndInit( );
			this.tpQdTrdg.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dgvQdTrdg ) ).EndInit( );
			this.tpQdRm.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dgvQdRm ) ).EndInit( );
			this.tpQdFg.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dgvQdFg ) ).EndInit( );
			this.ResumeLayout( false );

		}
		#endregion
	}
}
