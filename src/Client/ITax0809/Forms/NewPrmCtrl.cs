/*
 * A user control with two grids: the upper one lists tax parameters and their amounts, and the
 * lower one shows the parameter objects that belong to the selected parameter. Bind puts every
 * object into lstData and binds the parameters. Entering a parameter row copies that parameter's
 * objects into mblLstCurrData, builds the lower grid's columns and shapes the grid for the
 * parameter's kind. Validating either grid raises ValidateData, whose args supply the accepted
 * list (mCurrDataFinal). OverwriteOldDataWithNew then replaces that parameter's entries in lstData
 * with it. Bind must run before any row or validation handler, because those handlers read the
 * lists Bind creates.
 */
namespace BrileNex.ITax0809.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using TXTextControl;

	using log4net;

	using BrileNex;
	using BrileNex.Apps0809.Forms;
	using BrileNex.Apps0809.Library;
	using BrileNex.ITax0809.Data;
	using BrileNex.ITax0809.Library;

	internal class NewPrmCtrl : UserControl
	{

		private static ILog sLogger = LogManager.GetLogger( typeof( NewPrmCtrl ) );

		public NewPrmCtrl() {
			InitializeComponent();
			// Runs after InitializeComponent because it sets properties on grids and a label that
			// only exist once the designer code has built them.
			PostInitialisation();
		}

		private void PostInitialisation() {

			// Turned off on both grids because the columns are built explicitly: by the designer
			// for dgvParam, and by NpcCols and SetupPropertyGrid for dgvData.
			this.dgvParam.AutoGenerateColumns = false;

			this.lblParamDesc.Text = string.Empty;

			this.dgvData.AutoGenerateColumns = false;

			this.SetupNpcChanged();
		}

		/// <summary>
		/// Also decides whether CustomiseForParam puts the parameter's P_Sections before its
		/// P_Items in the detail label.
		/// </summary>
		public bool SectionsColumnVisible {
			get { return this.dgvcParamSection.Visible; }
			set { this.dgvcParamSection.Visible = value; }
		}

		#region	Public Access (TMP TRIAL)
		[Browsable( true )]
		public SplitContainer Splitter {
			get { return this.split; }
		}
		public DataGridViewColumn ParamDescCol {
			get { return this.dgvcParamDesc; }
		}
		public DataGridView DgvParam {
			get { return this.dgvParam; }
		}
		public DataGridView DgvData {
			get { return this.dgvData; }
		}

		#endregion

		#region	IT Methods
		#region	Bind Methods
		/// <summary>
		/// pData is enumerated twice, once for SetAmounts and once to fill lstData, so it must
		/// yield the same items each time. The data is loaded before the parameters because setting
		/// dgvParam's DataSource can raise RowEnter, which uses the lists that Bind&lt;T&gt;(pData)
		/// creates.
		/// </summary>
		public void Bind< T >( iClientInterface pClient, IEnumerable< T > pData, Parameter[] pParams ) where T : iParameterObject {
			mClient = pClient;
			mCurrentClient = mClient.ITax.CurrentClient;
			
			Parameter.SetAmounts( pParams, new List< T >( pData ) );
			
			this.Bind< T >( pData );
			this.Bind( pParams );
		}

		/// <summary>
		/// mShownParam is reset so that the next RowEnter treats its row as a new parameter and
		/// reloads the detail grid, even if it is the same Parameter instance as before.
		/// </summary>
		private void Bind( Parameter[] pParams ) {
			//clear all current info;
			this.mShownParam = null;
			this.dgvParam.DataSource = null;

			//Bind the paramters list to the dgv
			dgvParam.DataSource = pParams;
		}

		/// <summary>
		/// Creates a BindingList&lt;T&gt; typed to the bound type, so AddToCurrData&lt;T&gt; must
		/// be called with that same T. mBindType is kept for SetupPropertyGrid's
		/// GetSubParamDetails.
		/// </summary>
		private void Bind< T >( IEnumerable< T > pData ) where T : iParameterObject {
			//clear all current info;
			this.lstData.Clear();
			this.mBindType = typeof( T );
			
			this.mblLstCurrData = new BindingList< T >();
			this.mCurrDataFinal = new List< T >();
			this.mNpcCols = new NpcCols( typeof( T ) );


			foreach ( T lIpo in pData ) {
				iParameterObject lNewIpo = (iParameterObject)lIpo;
				this.lstData.Add( lNewIpo );
			}
		}

		private void lTempBindingList_ListChanged( object sender, ListChangedEventArgs e ) {
			sLogger.Debug( "list changed: ListChangedType[" + e.ListChangedType + "] NewIndex[" + e.NewIndex + "] OldIndex[" + e.OldIndex + "] PropDesc[" + e.PropertyDescriptor + "]" );

			sLogger.Debug( "list changed stack trace: " + new System.Diagnostics.StackTrace().ToString() );
		}


		/// <summary>
		/// Returns every object for every parameter, including edits already merged back by
		/// OverwriteOldDataWithNew. Each item is cast to T, so a T that does not match throws
		/// InvalidCastException.
		/// </summary>
		public List< T > Data< T >() {
			List< T > lReturn = new List< T >();
			foreach ( iParameterObject lPm in this.lstData ) {
				T lLic = (T)lPm;
				lReturn.Add( lLic );
			}
			return lReturn;
		}
		/// <summary>
		/// Returns only the objects shown for the current parameter, as the detail grid holds them
		/// now, before validation.
		/// </summary>
		public List< T > CurrData< T >() {
			List< T > lReturn = new List< T >();
			foreach ( object lWorkParam in this.mblLstCurrData ) {
				lReturn.Add( (T)lWorkParam );
			}
			return lReturn;
		}
		/// <summary>
		/// Returns a copy, so changes to the returned list do not reach the bound grid.
		/// </summary>
		public IList CurrData() {
			return ( new ArrayList( this.mblLstCurrData ) );
		}

		/// <summary>
		/// After the items are added and the bindings are reset, validation runs.
		/// InvokeValidateData calls ValidateData without a null check, so a handler must be
		/// attached first.
		/// </summary>
		public void AddToCurrData< T >( IEnumerable< T > pItems ) {
			BindingList< T > lbl = (BindingList<T>)this.mblLstCurrData;
			foreach ( T lItem in pItems ) {
				lbl.Add( lItem );
			}
			lbl.ResetBindings();
			this.InvokeValidateData();
		}

		/// <summary>
		/// Returns the control to its state before Bind. dgvData_Vlg and NewPrmCtrl_Vlg check for
		/// the null list before doing anything.
		/// </summary>
		public void Unbind() {
			this.dgvParam.DataSource = null;
			this.dgvData.DataSource = null;
			this.lstData.Clear();
			this.mNpcCols = null;
			this.mCurrDataFinal = null;
			this.mblLstCurrData = null;
			this.mBindType = null;

		}
		#endregion Bind Methods

		/// <summary>
		/// Returns null when the parameter grid has no current row or that row has no bound item.
		/// </summary>
		public Parameter CurrentParam {
			get {
				Parameter lCurrParam = null;
				if ( this.dgvParam.CurrentRow != null
						&& this.dgvParam.CurrentRow.DataBoundItem != null ) {
					//the is in case we go from the data grid into the paramter grid the cast does not fail. which it used to!
					lCurrParam = (Parameter)this.dgvParam.CurrentRow.DataBoundItem;
				}
				return lCurrParam;
			}
		}

		private void dgvParam_RowEnter( object sender, DataGridViewCellEventArgs e ) {

			sLogger.Debug( "dgv param row enter: " + this.mblLstCurrData.Count );

			if ( Utils_Gui.IsValidDgvRowIndex( this.dgvParam, e.RowIndex ) ) {
				// Compared with the parameter shown last (not CurrentParam: some grids move CurrentRow
				// before RowEnter fires), so the comparison below spots a real change.
				Parameter lNewParam = (Parameter)this.dgvParam.Rows[ e.RowIndex ].DataBoundItem;
				Parameter lOldParam = mShownParam;
				if ( lNewParam != lOldParam ) {
					mShownParam = lNewParam;

					// The detail grid is detached before the lists are cleared, so it never shows
					// a list that is being emptied.
					this.dgvData.DataSource = null;

					sLogger.Debug( "cleared mblLstCurrData" );
					this.mblLstCurrData.Clear();
					this.mCurrDataFinal.Clear();

					this.mParticColumn = null;

					// mCurrentClient is set in Bind. A parameter that does not apply to the
					// client's status leaves the detail list empty, hides the grid and locks the
					// amount column.
					if ( lNewParam.IsApplicableToStatus( this.mCurrentClient.Status ) ) {
						this.BindDataWithColumns( lNewParam );

						this.CustomiseForParam( lNewParam );
					} else {
						this.lblParamDesc.Text = "Selected  Item  is Not Applicable to Status : '" + this.mCurrentClient.StatusText + "'";
						this.DgvData.Visible = false;
						this.dgvcParamAmt.ReadOnly = true;
					}

				}
			}
			sLogger.Debug( "dgv param row enter: " + this.mblLstCurrData.Count );

		}

		/// <summary>
		/// Hides the detail grid unless the parameter is a data, property or fixed grid. For
		/// example, with sections shown, P_Sections "A" and P_Items "Rent" give the label "A :
		/// Rent". Only a plain data grid lets the user add or delete rows. When several kinds are
		/// set, the property grid takes precedence, and the fixed layout is used only when the
		/// parameter is not also a data grid.
		/// </summary>
		private void CustomiseForParam( Parameter pNewParam ) {

			this.dgvData.Visible = false;

			this.lblParamDesc.Text = string.Empty;


			this.dgvcParamAmt.ReadOnly = pNewParam.AmountIsReadonly;

			if ( pNewParam.IsDataGrid || pNewParam.IsPropertyGrid || pNewParam.IsFixedDataGrid ) {
				this.dgvData.Visible = true;
				//description split up
				this.lblParamDesc.Text = ( SectionsColumnVisible ? pNewParam.P_Sections + " : " : string.Empty ) + pNewParam.P_Items;

				bool lCanAddDelRows = ( pNewParam.IsDataGrid );
				this.dgvData.AllowUserToAddRows = lCanAddDelRows;
				this.dgvData.AllowUserToDeleteRows = lCanAddDelRows;

				//data grid
				if ( pNewParam.IsPropertyGrid ) {
					this.SetupPropertyGrid( pNewParam );
				} else if ( !pNewParam.IsDataGrid && pNewParam.IsFixedDataGrid ) {
					this.SetupFixedGrid( pNewParam );
				}

			}
		}
		/// <summary>
		/// Rebuilds the list as one row per sub-parameter, in sub-parameter order. An existing
		/// object whose P_Fix_Cd matches is reused, and otherwise a new object is made from the
		/// sub-parameter's code, section and item. For example, sub-codes X, Y, Z with only Y
		/// already loaded give [new X, existing Y, new Z] with P_Ctr 1, 2, 3. Loaded objects whose
		/// code matches no sub-parameter are dropped.
		/// </summary>
		private void SetupFixedGrid( Parameter pNewParam ) {
			Parameter[] lSubParams = pNewParam.SubParams;

			int lCtr = 0;

			//lets extract the existing once first.
			Dictionary< string, iParameterObject > lDic = new Dictionary<string,iParameterObject>();
			foreach ( iParameterObject lIpo in this.mblLstCurrData ) {
				// If two loaded objects share a code, the later one overwrites the earlier and is
				// the only one kept.
				lDic[ lIpo.P_Fix_Cd ] = lIpo;
			}
			this.mblLstCurrData.Clear();


			iParameterObject lExistingParam;
			foreach ( Parameter lSubParam in lSubParams ) {

				lExistingParam = null;
				if ( ! lDic.TryGetValue( lSubParam.P_Fix_Cd, out lExistingParam ) ) {
					lExistingParam = (iParameterObject)this.mblLstCurrData.AddNew();
					lExistingParam.P_Fix_Cd = lSubParam.P_Fix_Cd;
					lExistingParam.P_Sections = lSubParam.P_Sections;
					lExistingParam.P_Items = lSubParam.P_Items;
				} else {
					this.mblLstCurrData.Add( lExistingParam );
				}

				lExistingParam.P_Ctr = ++lCtr;

			}
		}


		/// <summary>
		/// Appends one column per sub-parameter after the NpcCols columns. A column becomes the
		/// particulars column only if it is a text box column, and its width is set only when it is
		/// positive.
		/// </summary>
		private void SetupPropertyGrid( Parameter pNewParam ) {

			Parameter[] lSubParams = pNewParam.SubParams;

			foreach ( Parameter lSubParam in lSubParams ) {
				SubParamDetails lSpd = lSubParam.GetSubParamDetails( this.mBindType );
				DataGridViewColumn lDgvc = lSpd.GetDgvc();
				lDgvc.HeaderText = lSubParam.P_Items;

				this.dgvData.Columns.Add( lDgvc );
				if ( lSubParam.ParticColumn ) {
					if ( lDgvc is DataGridViewTextBoxColumn )
						this.mParticColumn = lDgvc;
				}

				if ( lSubParam.DgvcWidth > 0 )
					lDgvc.Width = lSubParam.DgvcWidth;

			}

			sLogger.Debug( "filling mblLstCurrData with exactly one item" );
			// A property grid edits a single object. A count of 0 or of 2 or more is replaced by
			// one new blank object, and a count of exactly 1 is kept.
			if ( this.mblLstCurrData.Count != 1 ) {
				this.mblLstCurrData.Clear();
				this.mblLstCurrData.AddNew();
			}
		}

		/// <summary>
		/// Both lists receive the same object references, so until validation replaces
		/// mCurrDataFinal, edits in the grid also appear in it.
		/// </summary>
		private void BindDataWithColumns( Parameter pNewParam ) {
			//we want to set up which parameter objects are current..
			sLogger.Debug( "populating mblLstCurrData with data" );
			foreach ( object lPm1 in this.lstData[ pNewParam.P_Fix_Cd, pNewParam.IsFixedDataGrid ] ) {
				this.mblLstCurrData.Add( lPm1 );
				this.mCurrDataFinal.Add( lPm1 );
			}

			// Removes the previous parameter's columns, including any that SetupPropertyGrid
			// added.
			this.dgvData.Columns.Clear();

			this.mParticColumn = null;

			// mParticColumn is passed by reference so that NpcCols can mark the particulars column
			// while building the columns.
			this.dgvData.Columns.AddRange( this.mNpcCols.GetColumns( pNewParam.DataGridConfig, ref mParticColumn ).ToArray() );

			this.dgvData.DataSource = this.mblLstCurrData;

		}

		/// <summary>
		/// Uses CurrentParam, so it must run while the row being left is still current. For
		/// example, lstData [A1, A2, B1] with mCurrDataFinal [A1', A3] for code A becomes [B1, A1',
		/// A3], because the accepted items are appended at the end.
		/// </summary>
		private void OverwriteOldDataWithNew() {

			if ( this.lstData != null ) {
				//let's remove!
				iParameterObject lIpo;
				foreach ( iParameterObject lIpo1 in this.lstData[ this.CurrentParam.P_Fix_Cd, this.CurrentParam.IsFixedDataGrid ] ) {
					lIpo = lIpo1;
					this.lstData.Remove( lIpo );
				}
				if ( this.mCurrDataFinal != null ) {
					foreach ( object lWorkParam in this.mCurrDataFinal ) {
						lIpo = (iParameterObject)lWorkParam;
						this.lstData.Add( lIpo );
					}
				}
			}
		}

		/// <summary>
		/// Runs before the parameter row changes. If the amount is editable, the detail list is
		/// forced to exactly one object carrying the parameter's amount before validation. A cancel
		/// only shows its message, because e.Cancel is not set, and the merge into lstData runs
		/// either way.
		/// </summary>
		private void dgvParam_RowVlg( object sender, DataGridViewCellCancelEventArgs e ) {
			sLogger.Debug( "dgv param row vlg: " + this.mblLstCurrData.Count);
			if ( this.ValidateData != null && ! this.CurrentParam.AmountIsReadonly ) {

				this.dgvData.DataSource = null;


				sLogger.Debug( "filling mblLstCurrData with exactly one item" );
				if ( this.mblLstCurrData.Count != 1 ) {
					this.mblLstCurrData.Clear();
					this.mblLstCurrData.AddNew();
				}
				( (iParameterObject)this.mblLstCurrData[ 0 ] ).P_Amount = this.CurrentParam.P_Amount;


				NewPrmCtrlEventArgs lNpcea = new NewPrmCtrlEventArgs( this );
				this.ValidateData( lNpcea );
				if ( !lNpcea.Cancel ) {
					this.mCurrDataFinal = lNpcea.CurrFinal;
				} else {
					if ( UtilsString.HasContent( lNpcea.CancelMessage ) ) {
						MessageBox.Show( lNpcea.CancelMessage );
					}
				}

				this.dgvData.DataSource = this.mblLstCurrData;


			}
			this.OverwriteOldDataWithNew();
			sLogger.Debug( "dgv param row vlg: " + this.mblLstCurrData.Count);
		}

		/// <summary>
		/// Commits a pending cell edit when focus leaves, so the Validating handler that follows
		/// sees the edited value.
		/// </summary>
		private void dgvData_Leave( object sender, EventArgs e ) {
			this.dgvData.EndEdit();
			this.dgvData.RefreshEdit();
		}

		private void dgvData_Vlg( object sender, CancelEventArgs e ) {
			// Focus can leave the data grid before Bind has run (the tab pages are cycled on Shown).
			if ( this.mblLstCurrData == null || this.CurrentParam == null ) return;
			sLogger.Debug( "dgv data vlg: " + this.mblLstCurrData.Count);

			if ( this.ValidateData != null ) {
				this.dgvData.DataSource = null;

				sLogger.Debug( "this is where the error is raised from" );

				// Puts back every item from the snapshot taken in dgv_DataError that is no longer
				// in the list, then discards the snapshot.
				if ( this.mDataErrorCatchList != null ) {
					foreach ( object li in this.mDataErrorCatchList ) {
						if ( !this.mblLstCurrData.Contains( li ) ) {
							this.mblLstCurrData.Add( li );
						}
					}
					this.mDataErrorCatchList = null;
				}
				// Depends on SetupPropertyGrid having left exactly one object at index 0.
				if ( this.CurrentParam.IsPropertyGrid && !this.CurrentParam.AmountIsReadonly ) {
					( (iParameterObject)this.mblLstCurrData[ 0 ] ).P_Amount = this.CurrentParam.P_Amount;
				}
				NewPrmCtrlEventArgs lNpcea = this.InvokeValidateData();


				// Setting Cancel keeps focus in the detail grid until the handler accepts the
				// data.
				e.Cancel = lNpcea.Cancel;

				// Moves the parameter grid's current cell to the amount column of its current row.
				// This requires a current row.
				this.dgvParam.CurrentCell = this.dgvParam[ this.dgvcParamAmt.Index, this.dgvParam.CurrentRow.Index ];
				this.dgvParam.RefreshEdit();

				this.dgvData.DataSource = this.mblLstCurrData;
			}
			sLogger.Debug( "dgv data vlg: " + this.mblLstCurrData.Count);

		}

		/// <summary>
		/// Applies the handler's CurrFinal only when it does not cancel, and returns the args so
		/// the caller can read Cancel.
		/// </summary>
		private NewPrmCtrlEventArgs InvokeValidateData() {
			NewPrmCtrlEventArgs lNpcea = new NewPrmCtrlEventArgs( this );
			this.ValidateData( lNpcea );

			if ( !lNpcea.Cancel ) {
				this.mCurrDataFinal = lNpcea.CurrFinal;
			} else {
				if ( UtilsString.HasContent( lNpcea.CancelMessage ) ) {
					MessageBox.Show( lNpcea.CancelMessage );
				}
			}
			return lNpcea;
		}

		/// <summary>
		/// Handlers either set Cancel with an optional CancelMessage, or supply CurrFinal, the list
		/// that will replace the current parameter's data.
		/// </summary>
		public event NewPrmCtrlEventHandler ValidateData;

		public event EventHandler NpcChanged;

		private void SetupNpcChanged() {
			//Changed event
			this.DgvParam.CellValueChanged += this.NpcChangedHandler;
			this.dgvData.CellValueChanged += this.NpcChangedHandler;

			//User added or deleted Rows
			this.dgvData.UserAddedRow += this.NpcChangedHandler;
			// UserDeletingRow fires before the row is removed, so NpcChanged subscribers see the
			// change before it happens.
			this.dgvData.UserDeletingRow += this.NpcChangedHandler;
		}

		/// <summary>
		/// Forwards every hooked grid event as NpcChanged, with this control as the sender.
		/// </summary>
		public void NpcChangedHandler( Object sender, EventArgs e ) {
			if ( this.NpcChanged != null ) {
				this.NpcChanged( this, e );
			}

		}
		#endregion	IT Methods

		/// <summary>
		/// Merges the detail edits into lstData when focus leaves the whole control. This needs a
		/// current parameter row.
		/// </summary>
		private void NewPrmCtrl_Vlg( object sender, CancelEventArgs e ) {
			if ( this.mblLstCurrData != null ) {
				sLogger.Debug( "prm ctrl vlg: " + this.mblLstCurrData.Count);
				this.OverwriteOldDataWithNew();
				sLogger.Debug( "prm ctrl vlg: " + this.mblLstCurrData.Count);
			}
		}

		#region	Error Catching
		ArrayList mDataErrorCatchList = null;
		/// <summary>
		/// Only errors from the detail grid take a snapshot of its list, which dgvData_Vlg later
		/// restores from. Both grids then share the common error handling.
		/// </summary>
		private void dgv_DataError( object sender, DataGridViewDataErrorEventArgs e ) {
			if ( sender == this.dgvData )
				this.mDataErrorCatchList = new ArrayList( this.mblLstCurrData );

			UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e );

		}
		#endregion	Error Catching

		/// <summary>
		/// Empties every list and sets each parameter's P_Amount to 0, then rebinds. Because
		/// mShownParam is cleared, the next RowEnter reloads an empty detail grid. This requires
		/// Bind to have run first.
		/// </summary>
		internal void ClearParamAmounts( Parameter[] pParams ) {
			//clear all current info;
			this.mShownParam = null;
			this.dgvParam.DataSource = null;
			this.dgvData.DataSource = null;

			sLogger.Debug( "clearing mblLstCurrData from clear param amounts" );
			this.mblLstCurrData.Clear();
			this.mCurrDataFinal.Clear();

			this.lstData.Clear();

			foreach ( Parameter lP in pParams ) {
				lP.P_Amount = 0;
			}

			this.dgvData.DataSource = this.mblLstCurrData;
			this.dgvParam.DataSource = pParams;

		}

		/// <summary>
		/// Gives the particulars column's text box autocomplete suggestions from mParticItems.
		/// </summary>
		private void dgvData_ECS( object sender, DataGridViewEditingControlShowingEventArgs e ) {
			if ( CurrentParam.ParticColumn ) {
				Utils_Gui.WARNLOGGER.Debug( "partic column: " + this.mParticColumn );
				Utils_Gui.WARNLOGGER.Debug( "partic  count: " + this.mParticItems.Count );
				Utils_Gui.SetAutoCompleteItemsInTextBox( this.mParticColumn, e, this.mParticItems.ToArray(), true );
			}
		}
		/// <summary>
		/// ParticItems exposes this same list, so items a caller adds become suggestions directly.
		/// </summary>
		private List< string > mParticItems = new List< string >();
		[Browsable( false )]
		public List< string > ParticItems {
			get { return this.mParticItems; }
		}
		private DataGridViewColumn mParticColumn = null;
		private int mParticConfig = 1;
		[Browsable( false )]
		public int ParticConfig {
			get { return mParticConfig; }
			set { mParticConfig = value; }
		}

		/// <summary>
		/// Hands each edited cell to UtilsIT, which can add the value to mParticItems according to
		/// mParticConfig.
		/// </summary>
		private void dgvData_CVC( object sender, DataGridViewCellEventArgs e ) {

			if ( CurrentParam.ParticColumn ) {
				UtilsIT.AddAutoCompleteItem( mClient.ITax, this.dgvData,
					e, mParticColumn, mParticItems, mParticConfig );
			}
		}

		/// <summary>
		/// Only a plain data grid and an item that implements ICloneable are handled. How deep the
		/// copy goes depends on that item's Clone, and the copy is appended to the end of the list.
		/// </summary>
		private void dgvData_KeyDown( object sender, KeyEventArgs e ) {
			//Alt+Ctrl+R duplicates the current row
			if ( CurrentParam.IsDataGrid ) {
				if ( !e.Handled ) {
					if ( e.Alt && e.Control &&
						e.KeyCode == Keys.R ) {
						DataGridViewRow lDgvr = this.DgvData.CurrentRow;
						if ( lDgvr != null ) {
							object lBoundItem = lDgvr.DataBoundItem;
							if ( lBoundItem != null ) {
								if ( lBoundItem is ICloneable ) {
									object lClone = ( (ICloneable)lBoundItem ).Clone();
									this.mblLstCurrData.Add( lClone );
								}
							}
						}
					}
				}
			}
		}

		#region IT Members
		#region	Double / Unbounded
		#region	Variables
		private Data.Mst_Cly_Off mCurrentClient = null;
		/// <summary>
		/// The parameter whose objects the detail grid shows. RowEnter compares against it to spot
		/// a real change of parameter.
		/// </summary>
		private Parameter mShownParam = null;
		private iClientInterface mClient = null;

		/// <summary>
		/// Holds the objects of every parameter. The detail grid only ever holds a filtered working
		/// copy.
		/// </summary>
		private LstPrmObjs lstData = new LstPrmObjs();

		/// <summary>
		/// The last accepted list for the shown parameter, which OverwriteOldDataWithNew writes
		/// back into lstData.
		/// </summary>
		private IList mCurrDataFinal = null;

		/// <summary>
		/// The list bound to dgvData, holding the shown parameter's objects. It is null before Bind
		/// and after Unbind.
		/// </summary>
		private IBindingList mblLstCurrData = null;
		#endregion	Variables
		private Type mBindType = null;

		private NpcCols mNpcCols = null;
		#endregion Double / Unbounded
		#endregion	IT Members

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Places the parameter grid in the upper split panel and the label and detail grid in the
		/// lower one, and wires the row, validation, error, key and editing handlers used above.
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			this.split = new SplitContainer();
			this.dgvParam = new DataGridView();
			this.dgvcParamSection = new DataGridViewTextBoxColumn();
			this.dgvcParamDesc = new DataGridViewTextBoxColumn();
			this.dgvcParamAmt = new DataGridViewTextBoxColumn();
			this.dgvData = new DataGridView();
			this.lblParamDesc = new Label();
			this.split.Panel1.SuspendLayout();
			this.split.Panel2.SuspendLayout();
			this.split.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.dgvParam ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.dgvData ) ).BeginInit();
			this.SuspendLayout();
			// 
			// split
			// 
			this.split.Dock = DockStyle.Fill;
			this.split.Location = new Point( 0, 0 );
			this.split.Name = "split";
			this.split.Orientation = Orientation.Horizontal;
			// 
			// split.Panel1
			// 
			this.split.Panel1.AutoScroll = true;
			this.split.Panel1.Controls.Add( this.dgvParam );
			// 
			// split.Panel2
			// 
			this.split.Panel2.AutoScroll = true;
			this.split.Panel2.BackColor = Color.SkyBlue;
			this.split.Panel2.Controls.Add( this.dgvData );
			this.split.Panel2.Controls.Add( this.lblParamDesc );
			this.split.Size = new Size( 505, 316 );
			this.split.SplitterDistance = 116;
			this.split.TabIndex = 0;
			this.split.TabStop = false;
			// 
			// dgvParam
			// 
			this.dgvParam.AllowUserToAddRows = false;
			this.dgvParam.AllowUserToDeleteRows = false;
			this.dgvParam.Anchor = ( (AnchorStyles)( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom )
						| AnchorStyles.Left )
						| AnchorStyles.Right ) ) );
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font( "Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvParam.ColumnHeadersVisible = false;
			this.dgvParam.Columns.AddRange( new DataGridViewColumn[] {
				this.dgvcParamSection,
				this.dgvcParamDesc,
				this.dgvcParamAmt} );
			this.dgvParam.Location = new Point( 3, 2 );
			this.dgvParam.MinimumSize = new Size( 200, 50 );
			this.dgvParam.MultiSelect = false;
			this.dgvParam.Name = "dgvParam";
			this.dgvParam.RowHeadersVisible = false;
			this.dgvParam.RowTemplate.DefaultCellStyle.Font = new Font( "Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.dgvParam.RowTemplate.Height = 18;
			this.dgvParam.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvParam.Size = new Size( 499, 110 );
			this.dgvParam.StandardTab = true;
			this.dgvParam.TabIndex = 1;
			this.dgvParam.RowValidating += new DataGridViewCellCancelEventHandler( this.dgvParam_RowVlg );
			this.dgvParam.RowEnter += new DataGridViewCellEventHandler( this.dgvParam_RowEnter );
			this.dgvParam.DataError += new DataGridViewDataErrorEventHandler( this.dgv_DataError );
			// 
			// dgvcParamSection
			// 
			this.dgvcParamSection.DataPropertyName = "P_Sections";
			dataGridViewCellStyle2.Font = new Font( "Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.dgvcParamSection.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcParamSection.HeaderText = "Section";
			this.dgvcParamSection.Name = "dgvcParamSection";
			this.dgvcParamSection.ReadOnly = true;
			this.dgvcParamSection.Width = 70;
			// 
			// dgvcParamDesc
			// 
			this.dgvcParamDesc.DataPropertyName = "P_Items";
			dataGridViewCellStyle3.Font = new Font( "Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.dgvcParamDesc.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcParamDesc.HeaderText = "P a r t i c u l a r s";
			this.dgvcParamDesc.MaxInputLength = 50;
			this.dgvcParamDesc.Name = "dgvcParamDesc";
			this.dgvcParamDesc.ReadOnly = true;
			this.dgvcParamDesc.Width = 300;
			// 
			// dgvcParamAmt
			// 
			this.dgvcParamAmt.DataPropertyName = "P_Amount";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new Font( "Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle4.Format = "N0";
			this.dgvcParamAmt.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcParamAmt.HeaderText = "A m o u n t";
			this.dgvcParamAmt.MaxInputLength = 15;
			this.dgvcParamAmt.Name = "dgvcParamAmt";
			// 
			// dgvData
			// 
			this.dgvData.Anchor = ( (AnchorStyles)( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom )
						| AnchorStyles.Left )
						| AnchorStyles.Right ) ) );
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = SystemColors.Control;
			dataGridViewCellStyle5.Font = new Font( "Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new Font( "Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvData.Location = new Point( 3, 26 );
			this.dgvData.Name = "dgvData";
			dataGridViewCellStyle7.Font = new Font( "Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvData.RowTemplate.Height = 18;
			this.dgvData.Size = new Size( 499, 167 );
			this.dgvData.TabIndex = 3;
			this.dgvData.KeyDown += new KeyEventHandler( this.dgvData_KeyDown );
			this.dgvData.CellValueChanged += new DataGridViewCellEventHandler( this.dgvData_CVC );
			this.dgvData.DataError += new DataGridViewDataErrorEventHandler( this.dgv_DataError );
			this.dgvData.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler( this.dgvData_ECS );
			this.dgvData.Validating += new CancelEventHandler( this.dgvData_Vlg );
			// 
			// lblParamDesc
			// 
			this.lblParamDesc.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left )
						| AnchorStyles.Right ) ) );
			this.lblParamDesc.AutoEllipsis = true;
			this.lblParamDesc.Font = new Font( "Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblParamDesc.Location = new Point( 3, 6 );
			this.lblParamDesc.MinimumSize = new Size( 50, 17 );
			this.lblParamDesc.Name = "lblParamDesc";
			this.lblParamDesc.RightToLeft = RightToLeft.No;
			this.lblParamDesc.Size = new Size( 499, 17 );
			this.lblParamDesc.TabIndex = 0;
			this.lblParamDesc.Text = "lbl";
			this.lblParamDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// NewPrmCtrl
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.split );
			this.MinimumSize = new Size( 300, 200 );
			this.Name = "NewPrmCtrl";
			this.Size = new Size( 505, 316 );
			this.Validating += new CancelEventHandler( this.NewPrmCtrl_Vlg );
			this.split.Panel1.ResumeLayout( false );
			this.split.Panel2.ResumeLayout( false );
			this.split.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dgvParam ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.dgvData ) ).EndInit();
			this.ResumeLayout( false );

		}

		private SplitContainer split;
		private Label lblParamDesc;
		private DataGridView dgvData;
		private DataGridView dgvParam;
		/// <summary>
		/// Bound to P_Sections, P_Items and P_Amount. The amount column uses the N0 format and
		/// accepts at most 15 characters.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcParamSection;
		private DataGridViewTextBoxColumn dgvcParamDesc;
		private DataGridViewTextBoxColumn dgvcParamAmt;
		#endregion
	}
}
