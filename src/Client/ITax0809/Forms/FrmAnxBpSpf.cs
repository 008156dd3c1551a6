/*
 * A data-entry form edits three things for the current client: a grid of profit-share rows, a grid
 * of deductions and a free-text annexure note. All three arrive in one SpfInfo when the form is
 * first shown and go back in one SpfInfo on save. The two grids are bound through BindingLists
 * that wrap the backing lists, so code that changes those lists directly must call ResetBindings
 * to redraw. The ControlsChanged flag enables Save and triggers a save prompt on closing. Whenever
 * the positive profits add up to more than zero, CalculateProfitDedn keeps one fixed-code
 * deduction row equal to that sum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using tattva2.forms;

namespace BrileNex.ITax0809.Forms
{

	//======================================================
	
	internal class FrmAnxBpSpf : Form
	{
    private TabPage tpAnxNote;
    private ListBox lbxAnnexList;
    private TabPage tpSpfDed;
    private Button btnLoadDbInfo;
    private Label lblAnnexList;
    private TextBox tbAnx_Note;
    private Button btnAnnexList;
    private Button btnClear;
    private Button btnReport;
    private TabPage tpSpf;
    private Button btnSave;
    private TabControl tabControl;
    #region INITIALIZING GUI
		private Label lblSpf;
		private DataGridView dgvSpf;
		private DataGridView dgvSpfDed;
		private Label lblSpfDed;
		private DataGridViewTextBoxColumn dgvcO_Desc;
		private DataGridViewTextBoxColumn dgvcO_Amt;
		private DataGridViewTextBoxColumn dgvcDescrptn;
		private DataGridViewTextBoxColumn dgvcProf_Amt;
		private DataGridViewTextBoxColumn dgvcInt_Amt;
		private DataGridViewTextBoxColumn dgvcSal_Rem_Amt;
		private DataGridViewTextBoxColumn dgvcProf_Pc;
		private DataGridViewTextBoxColumn dgvcCapital_Bal;
		private DataGridViewTextBoxColumn dgvcPAN;
		/// <summary>
		/// Backing field for ControlsChanged; write it through the property, because setting true
		/// there also enables Save.
		/// </summary>
		private	bool mControlsChanged = false;

		/// <summary>
		/// Set when loading fails; the Shown handler closes the form after RetrieveData returns,
		/// since the catch only records the failure.
		/// </summary>
		private	bool mCloseThisForm	= false;

		/// <summary>
		/// Indexed by a partner's Cust_Id in ClickBtnLoad to fetch name and PAN; it is created in
		/// RetrieveData.
		/// </summary>
		private	FrmFileNoList				mFNoList = null;

		private	iClientInterface			mClientInterface = null;
		private	iGuiITax					mDataMngr = null;

		/// <summary>
		/// mSpfData and mDedn are the lists the grids show, because the BindingLists below wrap
		/// them rather than copy them.
		/// </summary>
		private	List<Anx_Spf_Urf_Mn>		mSpfData = new List<Anx_Spf_Urf_Mn>();
		private BindingList<Anx_Spf_Urf_Mn>	mblSpf = null;
		private	List<Anx_Spf_Urf_Othr>		mDedn = new List<Anx_Spf_Urf_Othr>();
		private BindingList<Anx_Spf_Urf_Othr>	mblDedn = null;

		private	FormBinding<Anx_Notes> mFormAnxNotes	= null;
		private	Anx_Notes mAnxNotes	= null;

		/// <summary>
		/// Filled from the master particulars on load and copied to an array each time a deduction
		/// cell editor opens.
		/// </summary>
		private	List<string>	mParticList = new List<string>();      // for auto Suggestion Source

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;


		/// <summary>
		/// Only the managers are captured here; data loading waits for the Shown event.
		/// </summary>
		public FrmAnxBpSpf( iClientInterface pClientInterface ) : base()
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;

			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			this.SuspendLayout();

			// The note binding exists from here, but Bind is called only once the note object is
			// loaded.
			mFormAnxNotes = new FormBinding<Anx_Notes>( this );

			// Without this the grids would add a column for every public property instead of only
			// the designer columns matched by DataPropertyName.
			dgvSpf.AutoGenerateColumns = false;
			dgvSpfDed.AutoGenerateColumns = false;

			Utils_Gui.SetFormProperties( this, ConstantsGui.KlrForm, null, null );
	
      #region Buttons
			Utils_Gui.SetButtonProperties( btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand );
			Utils_Gui.SetButtonProperties( btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand );
			Utils_Gui.SetButtonProperties( btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand );

			Utils_Gui.SetButtonProperties( btnLoadDbInfo, "Pick up All Data from Partner / Beneficiary Details", false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand );
      #endregion

      Utils_Gui.SetTabPgKlr( new TabPage[]{ tpSpf, tpSpfDed, tpAnxNote }, ConstantsGui.KlrScrn_DE, "" );

			// Edits to the bound note reach ControlsChanged through this event.
			mFormAnxNotes.Changed += new EventHandler( ControlsChangedHandler );

			this.ResumeLayout( false );
		}

		private void ShownFrmAnxSpf( object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages( tabControl );

			RetrieveData();
			
			// Closing happens here because RetrieveData only sets mCloseThisForm on failure.
			if ( mCloseThisForm ) { Close(); }

			// Cleared after loading so that binding the fetched data does not count as a user
			// edit.
			ControlsChanged = false;
		}
		
		private void RetrieveData()
		{
			try
			{
				mFNoList = new FrmFileNoList( mClientInterface, false );

        // One call returns grids, note and master lists; the request carries only the module name.
        SpfInfo lSpfInfo = mDataMngr.SpfRetrieve( new SpfInfo( eModules.BpSPF.ToString() ) );

        mParticList.AddRange( Mst_Partic.GetStringArray( lSpfInfo.MasterParticNotes ) );
				mSpfData.AddRange( lSpfInfo.SpfMn );
				mDedn.AddRange( lSpfInfo.SpfDedn );

				// Display and value members are both Anx_Note, so the list shows and yields the
				// note text itself.
				lbxAnnexList.DataSource = lSpfInfo.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember  = "Anx_Note";

				BindSpf();

        // A client with no saved note gets an empty Anx_Notes, so Bind and DoSave always have an
        // object to work on.
        mAnxNotes = lSpfInfo.AnxNotes;                                                        
				if ( mAnxNotes == null ) 
				{
					mAnxNotes = new Anx_Notes();
				}
				
				mFormAnxNotes.Bind( mAnxNotes );

				ControlsChanged = false;				

        // Needed because the ControlsChanged setter only ever enables Save and never disables it.
        btnSave.Enabled = false;
			}
			catch ( Exception pExc )
			{
				mClientInterface.DisplayException( pExc );
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Each BindingList wraps the same list instance, so rows added or removed through the grid
		/// land in mSpfData and mDedn.
		/// </summary>
		private void BindSpf()
		{
			// Share of Partners
			mblSpf = new BindingList<Anx_Spf_Urf_Mn>( mSpfData );         // our data (strets..
			dgvSpf.DataSource = mblSpf;

			// Deductions . . 
			mblDedn = new BindingList<Anx_Spf_Urf_Othr>( mDedn );         // our data (strets..
			dgvSpfDed.DataSource = mblDedn;
			
			
			ControlsChanged = false;      // because data Just bound in controls
			dgvSpf.Focus();
			tabControl.SelectedTab = tpSpf;

			// Hooked only after binding, so only edits made from then on raise the flag.
			dgvSpf.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );

      // The deductions grid also has CvcDgvDedn on this event; both handlers run for every change.
      dgvSpfDed.CellValueChanged += new DataGridViewCellEventHandler( ControlsChangedHandler );

		}

		#endregion INITIALIZING GUI

		#region EVENT HANDLERS

		// Annexure Notes PopUp List
		private void ClickBtnAnnexList( object sender, EventArgs e)
		{
			// The picker list and its caption are toggled together so they stay in step.
			lbxAnnexList.Visible = ! lbxAnnexList.Visible;
			lblAnnexList.Visible = ! lblAnnexList.Visible;
		}
		private void EnterTbAnnexNotes( object sender, EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		// Can't do this with setFormBinding 
		private void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			// The text box gets whatever AddAnexNotes returns; DoSave copies tbAnx_Note.Text into
			// mAnxNotes.
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes( tbAnx_Note, lbxAnnexList );
		}

		/// <summary>
		/// Setting true enables Save; setting false leaves the button as it was.
		/// </summary>
		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set
			{
				mControlsChanged = value;
				if ( value ) { btnSave.Enabled = true; }
			}
		}

		/// <summary>
		/// One handler serves both plain and cell-change events, since the cell event args derive
		/// from EventArgs.
		/// </summary>
		private void ControlsChangedHandler(object pSender, EventArgs pEvent) 
		{ 	
			ControlsChanged = true;
		}


		/// <summary>
		///  for auto-compkete drop-down list
		/// </summary>
		private void EcsDgvDedn( object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The array is rebuilt on every editor show, so particulars added since the last edit
			// are offered too.
			Utils_Gui.SetAutoCompleteItemsInTextBox( dgvcO_Desc, e, mParticList.ToArray(), true );		// 'true' for .SuggestAppend 
		}
		private void CvcDgvDedn( object sender, DataGridViewCellEventArgs e)
		{
			UtilsIT.AddAutoCompleteItem( mDataMngr, dgvSpfDed, e, dgvcO_Desc, mParticList, 4 );
		}


		private void ClickBtnSave(object sender, EventArgs e) { DoSave(); }
		
		/// <summary>
		/// Returns true when nothing changed or the save succeeded, and false only when an
		/// exception was caught; FrmClosing relies on this.
		/// </summary>
		private bool DoSave()
		{
			bool lRet = true;
			if ( ControlsChanged )
			{	
				try
				{
					// Runs before anything is packed, so if it throws, nothing is saved and the
					// error is shown by the catch.
					mDataMngr.CheckReturnFinalised( true );					

					// The note text is copied by hand instead of through the form binding.
					mAnxNotes.Anx_Note = tbAnx_Note.Text;

					SpfInfo lSpfInfo = new SpfInfo( eModules.BpSPF.ToString() );
					lSpfInfo.CustId = mDataMngr.CurrentClient.Cust_Id;

					lSpfInfo.AnxNotes = mAnxNotes;
					// The main rows are filtered first because the deduction filter needs their
					// filtered result.
					lSpfInfo.SpfMn = FilterBadDataBeforeSaveMn( mSpfData );
					lSpfInfo.SpfDedn = FilterBadDataBeforeSaveOthr( lSpfInfo.SpfMn, mDedn );

					lSpfInfo.SetCustIdModule( mClientInterface.ITax.CurrentClient.Cust_Id );
					mDataMngr.SpfSave( lSpfInfo );

					string lCustCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
					MessageBox.Show( "SP of Firm Module for Client  '" + lCustCode + "'  Saved . . .\n\n"
						+ "RUN  'B & P'  Report from Data Entry (Annexures) module for refreshing Final B&P Totals  !! ", 
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );

					// Save stays enabled after this, because the setter does not disable it.
					ControlsChanged = false;

          tabControl.SelectedIndex = 0;

          //  Now run report with B&P ahhtarchments of this module 
          mClientInterface.RepManager.BpSpf( false );
				}
				catch ( Exception lExc )
				{
					// A false result keeps the form open when this save was started from
					// FrmClosing.
					lRet = false;
					mClientInterface.DisplayException( lExc );
				}
			}
			return lRet;
		}

    #region Filter Grids

    /// <summary>
    /// Removes rows whose profit, interest and salary are all zero and whose description is blank;
    /// share %, capital and PAN are ignored. Example: a row holding only a PAN is dropped. This
    /// edits mSpfData in place.
    /// </summary>
    private Anx_Spf_Urf_Mn[] FilterBadDataBeforeSaveMn( List<Anx_Spf_Urf_Mn> pList )
    {
        // Doomed rows are collected first, because removing from a list while a foreach runs over
        // it throws.
        List<Anx_Spf_Urf_Mn> lErase = new List<Anx_Spf_Urf_Mn>();      
        
		    foreach ( Anx_Spf_Urf_Mn lMn in pList )
		    {
          if ( lMn.Prof_Amt == 0 && lMn.Int_Amt == 0 && lMn.Sal_Rem_Amt == 0 && ! UtilsString.HasContent( lMn.Descrptn ) )
          {
            lErase.Add( lMn );
          }
        }

		    foreach ( Anx_Spf_Urf_Mn lMn in lErase )
		    {
          pList.Remove( lMn );
        }

        // The removals bypassed the BindingList, so the grid must be told to reread its rows.
        mblSpf.ResetBindings();    // because it's tied to our BindingList<>
        return pList.ToArray();
    }

    // Send main filtered list as well, because if Mains are empty, then this will be empty
    private Anx_Spf_Urf_Othr[] FilterBadDataBeforeSaveOthr( Anx_Spf_Urf_Mn[] pMains, List<Anx_Spf_Urf_Othr> pList )
    {
      // Example: with at least one main row, deductions of 0 and 5000 leave just the 5000 row;
      // with no main rows, both go.
      if ( pMains.Length > 0 )
      {
        List<Anx_Spf_Urf_Othr> lErase = new List<Anx_Spf_Urf_Othr>();      

		    foreach ( Anx_Spf_Urf_Othr lMn in pList )
		    {
          if ( lMn.O_Amt == 0 )
          {
            lErase.Add( lMn );
          }
        }

        foreach ( Anx_Spf_Urf_Othr lMn in lErase )
        {
          pList.Remove( lMn );
        }
      }
      else
      {   // NO Mains, so NO other data either 
        pList.Clear();
      }

      mblDedn.ResetBindings();    // because it's tied to our BindingList<>
      return pList.ToArray();
    }

    #endregion Filter Grids

		/// <summary>
		/// Both grids are emptied through their BindingLists, so they refresh at once; the note is
		/// untouched and nothing is saved until Save.
		/// </summary>
		private void ClickBtnClear(object sender, EventArgs e)
		{
			if ( MessageBox.Show( Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
			{
				mblSpf.Clear();
				mblDedn.Clear();

        // Marks the cleared state as unsaved, so Save is enabled and closing prompts.
        ControlsChanged = true;

        tabControl.SelectedIndex = 0;
			}		
		}

		/// <summary>
		/// Prompts only when there are unsaved changes; answering Yes cancels the close if DoSave
		/// fails.
		/// </summary>
		private void FrmClosing( object sender, FormClosingEventArgs e)
		{
			if ( ControlsChanged )
			{
				DialogResult lRes = MessageBox.Show( Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
			
				if ( lRes.Equals( DialogResult.Yes) )
				{
					e.Cancel = ! DoSave();
				}
				else
				{
					Dispose( true );		// if we don't dispose here, the parent form will NOT close (??)
				}
			}
		}

		// just store the current data and display Final B&P Report
		private void ClickBtnReport(object sender, EventArgs e) 
		{
      mClientInterface.RepManager.BpSpf( true );
		}


		// this will overwrite all existing user input from the current DataSource
		private void ClickBtnLoad( object sender, EventArgs e) 
		{
			// total data is all in one Structure returned from Datamngr
			PtnrBInfo lInfo = mDataMngr.PbPartnerData( mClientInterface.ITax.CurrentClient.Cust_Id );

			// Each partner row is appended as a new row and existing rows stay; Capital_Bal is
			// left at its default.
			if ( lInfo.PbdMn.Length > 0 )
			{
				foreach ( Anx_Ptnr_Benf_Mn lBnfMn in lInfo.PbdMn )
				{
					Anx_Spf_Urf_Mn lSpfMn = new Anx_Spf_Urf_Mn();

					// Name and PAN come from the file-number list, keyed by the partner's Cust_Id.
					lSpfMn.Descrptn = mFNoList[ lBnfMn.Cust_Id ].FullName;
					lSpfMn.Prof_Amt = lBnfMn.Prof_Amt;
          lSpfMn.Int_Amt = lBnfMn.Int_Amt;
          lSpfMn.Sal_Rem_Amt = lBnfMn.Sal_Rem_Amt;
					lSpfMn.Prof_Pc = lBnfMn.Prof_Pc;
					lSpfMn.PAN = mFNoList[ lBnfMn.Cust_Id ].Pan_No;

					mSpfData.Add( lSpfMn );
					mblSpf.ResetBindings();
					
					ControlsChanged = true;
				}

        // The exempt deduction is recomputed once all partner rows are in.
        CalculateProfitDedn();
			}
		}
  
    private void DataErrDgv( object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e );
		}

		private void UsrDeletgRowDgv( object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true;
		}

    /// <summary>
    /// Example: profits of 50000, -10000 and 20000 give 70000, because negatives count as zero. The
    /// first row with the fixed code gets 70000; if there is none, a new one is appended. If the
    /// sum is zero or less nothing changes, and an existing row keeps its old amount.
    /// </summary>
    private void CalculateProfitDedn()
    {
      double lTotPrft = 0.0;
      foreach ( Anx_Spf_Urf_Mn lSpfMn in mSpfData ) 
      {
        lTotPrft += ( lSpfMn.Prof_Amt > 0 ) ? lSpfMn.Prof_Amt : 0.0;
      }

      if ( lTotPrft > 0.0 )
      {
        Anx_Spf_Urf_Othr lOther = null;
        // Only the first row carrying the code is updated.
        foreach ( Anx_Spf_Urf_Othr lDedn in mDedn )
        {
          if ( lDedn.P_Fix_Cd == "03Spf_10_2A" )
          {
            lDedn.O_Amt = lTotPrft;
            lOther = lDedn;
            break; 
          }
        }

        // if no such Deduction, Create it
        if ( lOther == null )
        {
          lOther = new Anx_Spf_Urf_Othr();
          lOther.P_Fix_Cd = "03Spf_10_2A";
				  lOther.O_Desc = "Exempt u/s 10(2A)";
        }

        lOther.O_Amt = lTotPrft;			// yes we have to update the value of Total Profit

        // A row found in the loop is already in mDedn, so only a newly created row is appended.
        if ( ! mDedn.Contains( lOther ) )         
        {
          mDedn.Add( lOther ); 
        }

        mblDedn.ResetBindings();
      }
    }

    // Deal with Profit Amounts  
	  private void VldtdDgvSpfMn( object sender, EventArgs e)
	  {
      // Fires when focus leaves the whole grid, not after each cell, so profit totals update only
      // on leaving.
      CalculateProfitDedn();
    }

    // Validated Deductions Grid
    private void CllVldtdDgvDed( object sender, DataGridViewCellEventArgs e)
    {
      // The row's bound item is the Anx_Spf_Urf_Othr behind it.
      DataGridViewRow lRow = dgvSpfDed.Rows[ e.RowIndex ];
      DataGridViewColumn lCol = dgvSpfDed.Columns[ e.ColumnIndex ];
	    if ( lRow != null && lRow.DataBoundItem != null )
	    {
        Anx_Spf_Urf_Othr lDedn = (Anx_Spf_Urf_Othr)lRow.DataBoundItem;
        if ( lCol == dgvcO_Amt )
        {
          // Only a zero amount on the fixed-code row triggers a recompute, which puts the profit
          // total back.
          if ( lDedn.P_Fix_Cd == "03Spf_10_2A" && lDedn.O_Amt == 0 )
          {
            // when -ve value entered, after this function is called, even our properties are reset !!! ??? 29Apr2012
            //      if it's set again in this function, results are as Uexpected !!
            //      so now we have called this after an event is Validated.  That   d s e e m s   t o   h a v e   w o r k e d / /%-// .
            CalculateProfitDedn();
          }
        }
      }
    }


    // Validating Our Grids COLUMNS
    private void CllVldtgDgvSpf(object sender, DataGridViewCellValidatingEventArgs e)
    {
      // Text-box columns supply their formatted value as a string.
      string lData = (string)e.FormattedValue;
      
      DataGridView lGrid = (DataGridView)sender;
      DataGridViewRow lRow = lGrid.Rows[ e.RowIndex ];
      DataGridViewColumn lCol = lGrid.Columns[ e.ColumnIndex ];
	    if ( lRow != null && lRow.DataBoundItem != null )
      {
        // An empty PAN is accepted; a non-empty invalid one shows a message and cancels
        // validation, keeping focus in the cell.
        if ( lCol == dgvcPAN )
        {
          if ( UtilsString.HasContent( lData ) && ! UtilsValidation.IsPanNoValid( lData ) )
          {
			      MessageBox.Show( Messages.Wrong_PanNo, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Hand );
            e.Cancel = true;		//0009		//Handle Bad Data too
          }
        }
      }
    }

		#endregion EVENT HANDLERS
    

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // components holds designer-created components and is disposed only on an explicit dispose.
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// This method is required for supporting the Designer 
    /// do not modify the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpSpf = new System.Windows.Forms.TabPage();
			this.lblSpf = new System.Windows.Forms.Label();
			this.dgvSpf = new System.Windows.Forms.DataGridView();
			this.dgvcDescrptn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcProf_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcInt_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSal_Rem_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcProf_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCapital_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnLoadDbInfo = new System.Windows.Forms.Button();
			this.tpSpfDed = new System.Windows.Forms.TabPage();
			this.dgvSpfDed = new System.Windows.Forms.DataGridView();
			this.dgvcO_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcO_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblSpfDed = new System.Windows.Forms.Label();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tpSpf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSpf)).BeginInit();
			this.tpSpfDed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSpfDed)).BeginInit();
			this.tpAnxNote.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpSpf);
			this.tabControl.Controls.Add(this.tpSpfDed);
			this.tabControl.Controls.Add(this.tpAnxNote);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tpSpf
			// 
			this.tpSpf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpSpf.Controls.Add(this.lblSpf);
			this.tpSpf.Controls.Add(this.dgvSpf);
			this.tpSpf.Controls.Add(this.btnLoadDbInfo);
			this.tpSpf.Location = new System.Drawing.Point(4, 25);
			this.tpSpf.Name = "tpSpf";
			this.tpSpf.Size = new System.Drawing.Size(765, 366);
			this.tpSpf.TabIndex = 0;
			this.tpSpf.Text = "Share Profits";
			this.tpSpf.ToolTipText = "Share Received from Various Firms";
			this.tpSpf.UseVisualStyleBackColor = true;
			// 
			// lblSpf
			// 
			this.lblSpf.BackColor = System.Drawing.Color.Tan;
			this.lblSpf.Location = new System.Drawing.Point(20, 33);
			this.lblSpf.Name = "lblSpf";
			this.lblSpf.Size = new System.Drawing.Size(619, 17);
			this.lblSpf.TabIndex = 3;
			this.lblSpf.Text = "Share  Profit  of  Firms";
			this.lblSpf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvSpf
			// 
			this.dgvSpf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSpf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDescrptn,
            this.dgvcProf_Amt,
            this.dgvcInt_Amt,
            this.dgvcSal_Rem_Amt,
            this.dgvcProf_Pc,
            this.dgvcCapital_Bal,
            this.dgvcPAN});
			this.dgvSpf.Location = new System.Drawing.Point(20, 51);
			this.dgvSpf.Name = "dgvSpf";
			this.dgvSpf.RowHeadersWidth = 25;
			this.dgvSpf.Size = new System.Drawing.Size(619, 246);
			this.dgvSpf.TabIndex = 2;
			this.dgvSpf.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvSpf.Validated += new System.EventHandler(this.VldtdDgvSpfMn);
			this.dgvSpf.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			this.dgvSpf.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvSpf);
			// 
			// dgvcDescrptn
			// 
			this.dgvcDescrptn.DataPropertyName = "Descrptn";
			this.dgvcDescrptn.HeaderText = "P a r t i c u l a r s";
			this.dgvcDescrptn.Name = "dgvcDescrptn";
			this.dgvcDescrptn.Width = 275;
			// 
			// dgvcProf_Amt
			// 
			this.dgvcProf_Amt.DataPropertyName = "Prof_Amt";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
			dataGridViewCellStyle1.Format = "N0";
			this.dgvcProf_Amt.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvcProf_Amt.HeaderText = "Profit";
			this.dgvcProf_Amt.MaxInputLength = 15;
			this.dgvcProf_Amt.Name = "dgvcProf_Amt";
			// 
			// dgvcInt_Amt
			// 
			this.dgvcInt_Amt.DataPropertyName = "Int_Amt";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
			dataGridViewCellStyle2.Format = "N0";
			this.dgvcInt_Amt.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcInt_Amt.HeaderText = "Interest";
			this.dgvcInt_Amt.MaxInputLength = 15;
			this.dgvcInt_Amt.Name = "dgvcInt_Amt";
			// 
			// dgvcSal_Rem_Amt
			// 
			this.dgvcSal_Rem_Amt.DataPropertyName = "Sal_Rem_Amt";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
			dataGridViewCellStyle3.Format = "N0";
			this.dgvcSal_Rem_Amt.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcSal_Rem_Amt.HeaderText = "Sal/Remnrtn.";
			this.dgvcSal_Rem_Amt.MaxInputLength = 15;
			this.dgvcSal_Rem_Amt.Name = "dgvcSal_Rem_Amt";
			// 
			// dgvcProf_Pc
			// 
			this.dgvcProf_Pc.DataPropertyName = "Prof_Pc";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
			dataGridViewCellStyle4.Format = "N2";
			this.dgvcProf_Pc.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcProf_Pc.HeaderText = "Profit Share\u00A0%";
			this.dgvcProf_Pc.MaxInputLength = 6;
			this.dgvcProf_Pc.Name = "dgvcProf_Pc";
			// 
			// dgvcCapital_Bal
			// 
			this.dgvcCapital_Bal.DataPropertyName = "Capital_Bal";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F);
			dataGridViewCellStyle5.Format = "N0";
			this.dgvcCapital_Bal.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcCapital_Bal.HeaderText = "Capital\u00A0Balance on 31st";
			this.dgvcCapital_Bal.MaxInputLength = 15;
			this.dgvcCapital_Bal.Name = "dgvcCapital_Bal";
			this.dgvcCapital_Bal.Width = 120;
			// 
			// dgvcPAN
			// 
			this.dgvcPAN.DataPropertyName = "PAN";
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.dgvcPAN.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcPAN.HeaderText = "PAN #";
			this.dgvcPAN.MaxInputLength = 10;
			this.dgvcPAN.Name = "dgvcPAN";
			// 
			// btnLoadDbInfo
			// 
			this.btnLoadDbInfo.Location = new System.Drawing.Point(668, 262);
			this.btnLoadDbInfo.Name = "btnLoadDbInfo";
			this.btnLoadDbInfo.Size = new System.Drawing.Size(74, 35);
			this.btnLoadDbInfo.TabIndex = 1;
			this.btnLoadDbInfo.Text = "    Load Data";
			this.btnLoadDbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnLoadDbInfo.Click += new System.EventHandler(this.ClickBtnLoad);
			// 
			// tpSpfDed
			// 
			this.tpSpfDed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpSpfDed.Controls.Add(this.dgvSpfDed);
			this.tpSpfDed.Controls.Add(this.lblSpfDed);
			this.tpSpfDed.Location = new System.Drawing.Point(4, 25);
			this.tpSpfDed.Name = "tpSpfDed";
			this.tpSpfDed.Size = new System.Drawing.Size(765, 366);
			this.tpSpfDed.TabIndex = 1;
			this.tpSpfDed.Text = "Deductions";
			this.tpSpfDed.ToolTipText = "Deductions for this Module";
			this.tpSpfDed.UseVisualStyleBackColor = true;
			// 
			// dgvSpfDed
			// 
			this.dgvSpfDed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSpfDed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcO_Desc,
            this.dgvcO_Amt});
			this.dgvSpfDed.Location = new System.Drawing.Point(169, 47);
			this.dgvSpfDed.Name = "dgvSpfDed";
			this.dgvSpfDed.Size = new System.Drawing.Size(443, 225);
			this.dgvSpfDed.TabIndex = 3;
			this.dgvSpfDed.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvDedn);
			this.dgvSpfDed.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvDed);
			this.dgvSpfDed.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvDedn);
			this.dgvSpfDed.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvSpfDed.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcO_Desc
			// 
			this.dgvcO_Desc.DataPropertyName = "O_Desc";
			this.dgvcO_Desc.HeaderText = "P a r t i c u l a r s";
			this.dgvcO_Desc.Name = "dgvcO_Desc";
			this.dgvcO_Desc.Width = 300;
			// 
			// dgvcO_Amt
			// 
			this.dgvcO_Amt.DataPropertyName = "O_Amt";
			this.dgvcO_Amt.HeaderText = "Amount";
			this.dgvcO_Amt.Name = "dgvcO_Amt";
			// 
			// lblSpfDed
			// 
			this.lblSpfDed.BackColor = System.Drawing.Color.Tan;
			this.lblSpfDed.Location = new System.Drawing.Point(169, 28);
			this.lblSpfDed.Name = "lblSpfDed";
			this.lblSpfDed.Size = new System.Drawing.Size(444, 18);
			this.lblSpfDed.TabIndex = 2;
			this.lblSpfDed.Text = "Deductions";
			this.lblSpfDed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tpAnxNote
			// 
			this.tpAnxNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 2;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText = "Notes FED in here  will be Printed bleow this Annexure";
			this.tpAnxNote.UseVisualStyleBackColor = true;
			// 
			// lbxAnnexList
			// 
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.Location = new System.Drawing.Point(182, 20);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(571, 303);
			this.lbxAnnexList.TabIndex = 1;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			this.lbxAnnexList.Visible = false;
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.btnAnnexList.Location = new System.Drawing.Point(641, 328);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 2;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(389, 4);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(229, 16);
			this.lblAnnexList.TabIndex = 3;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			// 
			// tbAnx_Note
			// 
			this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F);
			this.tbAnx_Note.Location = new System.Drawing.Point(8, 7);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(576, 352);
			this.tbAnx_Note.TabIndex = 2;
			this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(605, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(72, 26);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(698, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(72, 26);
			this.btnReport.TabIndex = 4;
			this.btnReport.Text = "Report";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(508, 402);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(72, 26);
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// FrmAnxBpSpf
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxBpSpf";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Share  Profit  Of  Firms     [ B & P ]";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.Shown += new System.EventHandler(this.ShownFrmAnxSpf);
			this.tabControl.ResumeLayout(false);
			this.tpSpf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSpf)).EndInit();
			this.tpSpfDed.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSpfDed)).EndInit();
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.ResumeLayout(false);

    }

  }

	//======================================================
	
} //ns
