/*
 * Lets the user edit four lists of tax-paid entries (TDS, advance tax, self-assessment tax and
 * TCS), plus one record for the section 234 dates and 234C interest and one record for the
 * "prepared by" name, then sends them all back in a single save. The constructor takes the data
 * manager from the client interface. On Shown, RetrieveData loads an AstPdInfo and fills the four
 * lists. BindAst then wraps each list in a BindingList and binds it to its grid, and FetchTds adds
 * TDS rows totalled from salary, house property and other-source data. Any edit sets
 * ControlsChanged, which enables Save. DoSave checks the TANs, drops empty rows, writes the bound
 * control values back into their records and passes a new AstPdInfo to AstPdSave. The lists and
 * their binding lists are shared by every handler, so code that changes a list directly must then
 * call ResetBindings on its binding list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using log4net;
using tattva2.csv;
using tattva2.forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms {
   internal partial class FrmAnxTaxPd_AST : Form {

      #region  private / internal  FIELDS
      /// <summary>
      /// Set only when RetrieveData fails; the Shown handler checks it right after retrieval and
      /// closes the form.
      /// </summary>
      private bool mCloseThisForm        = false;
      /// <summary>
      /// Backing field for ControlsChanged; set it through the property so that a change also
      /// enables the Save button.
      /// </summary>
      private bool mControlsChanged      = false;

      /// <summary>
      /// Supplies the ITax data manager, the current client, exception display and the report
      /// manager used by print and save.
      /// </summary>
      private iClientInterface mClientInterface                  = null;
      /// <summary>
      /// Taken from mClientInterface.ITax in the constructor; every load and save call goes through
      /// it.
      /// </summary>
      private iGuiITax mDataMngr                                 = null;
      /// <summary>
      /// Binds the section 234 record to the form's controls; its Changed event marks the form
      /// dirty, and DoSave calls WriteValue to copy control values back into mSec234.
      /// </summary>
      private FormBinding<Anx_Tax_Pd_Ast>  mFormAstPd            = null;
      /// <summary>
      /// Each list here is wrapped, not copied, by the matching BindingList, so grid edits land in
      /// the list that DoSave reads. Code that adds to the list directly must call ResetBindings
      /// afterwards.
      /// </summary>
      private List<Anx_Tax_Pd_Ast> mCurrTds                      = new List<Anx_Tax_Pd_Ast>();
      /// <summary>
      /// Created in BindAst; null until RetrieveData has run.
      /// </summary>
      private BindingList<Anx_Tax_Pd_Ast> mCurrTdsBindList       = null;
      private List<Anx_Tax_Pd_Ast> mCurrAdv                      = new List<Anx_Tax_Pd_Ast>();
      private BindingList<Anx_Tax_Pd_Ast> mCurrAdvBindList       = null;
      private List<Anx_Tax_Pd_Ast> mCurrSa                       = new List<Anx_Tax_Pd_Ast>();
      private BindingList<Anx_Tax_Pd_Ast> mCurrSaBindList        = null;
      private List<Anx_Tax_Pd_Ast> mCurrTcs                      = new List<Anx_Tax_Pd_Ast>();
      private BindingList<Anx_Tax_Pd_Ast> mCurrTcsBindList       = null;
      /// <summary>
      /// The same object that mFormAstPd is bound to. It is sent on save only if a 234 date or a
      /// 234C amount is present.
      /// </summary>
      private Anx_Tax_Pd_Ast mSec234                             = null;
      /// <summary>
      /// Its Drawn_On property holds the "prepared by" text shown in tbPreprdBy.
      /// </summary>
      private Anx_Tax_Pd_Ast mPrepBy                             = null;
      /// <summary>
      /// Autocomplete strings for the bank-name columns, loaded from the master particulars and
      /// extended by CvcDgv as the user types new names.
      /// </summary>
      private List<string> mParticList                           = new List<string>();
      #endregion

      #region  private  CONTROLS on this Form
      private TabControl tabControl;
      private Label lbl234BDt;
      private TextBox tbChq_Dt_Str;
      private Button btnReloadTds;
      private TextBox tbChln_Dt_Str;
      private TabPage tpSa;
      private TabPage tpTds;
      private Button btnSave;
      private Button btnClear;
      private TabPage tpAdvTax;
      private Label lbl234ADt;
      private Label lblTds;
      private Label lblAdvTax;
      private Label lblSaTax;
      private DataGridView dgvSaTax;
      private DataGridView dgvAdvTax;
      private Button btnPrint;
      private TextBox tbPreprdBy;
      private Label lblPreprdBy;
      private GroupBox gbxInt234C;
      private Label lbl234C_Mar;
      private Label lbl234C_Dec;
      private Label lbl234C_Sep;
      private Label lbl234C_Jun;
      private TextBox tbRs_Int;
      private TextBox tbRs_SurC;
      private TextBox tbRs_EduCss;
      private TextBox tbRs_Tax;
      private TabPage tpTcs;
      private DataGridView dgvTcs;
      private Label lblTcs;
      private DataGridView dgvTds;
      private Button btnImportCsvTds;
      private OpenFileDialog ofdCsvImport;
      private Button btnImportCsvTcs;
      private DataGridViewTextBoxColumn dgvcAtChln_Dt;
      private DataGridViewTextBoxColumn dgvcAtRs_Tax;
      private DataGridViewTextBoxColumn dgvcAtDrawn_On;
      private DataGridViewTextBoxColumn dgvcAtBnk_BSR_Cd;
      private DataGridViewTextBoxColumn dgvcAtChln_SrlNo;
      private DataGridViewTextBoxColumn dgvcAtPymnt_Rcvd_Bnk;
      private DataGridViewTextBoxColumn dgvcAtPymnt_Rcvd_BnkBr;
      private DataGridViewTextBoxColumn dgvcAtRs_EduCss;
      private DataGridViewTextBoxColumn dgvcAtRs_SurC;
      private DataGridViewTextBoxColumn dgvcAtRs_Int;
      private DataGridViewTextBoxColumn dgvcAtRs_Pnlty;
      private DataGridViewTextBoxColumn dgvcAtRs_Othrs;
      private DataGridViewTextBoxColumn dgvcAtChq_No;
      private DataGridViewTextBoxColumn dgvcAtChq_Dt;
      private DataGridViewTextBoxColumn dgvcSaChln_Dt;
      private DataGridViewTextBoxColumn dgvcSaRs_Tax;
      private DataGridViewTextBoxColumn dgvcSaDrawn_On;
      private DataGridViewTextBoxColumn dgvcSaBnk_BSR_Cd;
      private DataGridViewTextBoxColumn dgvcSaChln_SrlNo;
      private DataGridViewTextBoxColumn dgvcSaPymnt_Rcvd_Bnk;
      private DataGridViewTextBoxColumn dgvcSaPymnt_Rcvd_BnkBr;
      private DataGridViewTextBoxColumn dgvcSaRs_EduCss;
      private DataGridViewTextBoxColumn dgvcSaRs_SurC;
      private DataGridViewTextBoxColumn dgvcSaRs_Int;
      private DataGridViewTextBoxColumn dgvcSaRs_Pnlty;
      private DataGridViewTextBoxColumn dgvcSaRs_Othrs;
      private DataGridViewTextBoxColumn dgvcSaChq_No;
      private DataGridViewTextBoxColumn dgvcSaChq_Dt;
      private DataGridViewTextBoxColumn dgvcTds_Desc;
      private DataGridViewTextBoxColumn dgvcTds_Amt;
      private DataGridViewTextBoxColumn dgvcTds_Dedctr_Name;
      private DataGridViewTextBoxColumn dgvcTds_Dedctr_Addrs;
      private DataGridViewTextBoxColumn dgvcTds_Dedctr_City;
      private DataGridViewComboBoxColumn dgvcTds_Dedctr_State;
      private DataGridViewTextBoxColumn dgvcTds_Dedctr_Pin;
      private DataGridViewTextBoxColumn dgvcTds_Tds_Acc_No;
      private DataGridViewTextBoxColumn dgvcTds_Pymnt_Date_Str;
      private DataGridViewTextBoxColumn dgvcTds_Amt_Pd_Rcvd;
      private DataGridViewTextBoxColumn dgvcTds_Surc_Amt;
      private DataGridViewTextBoxColumn dgvcTds_ECss_Amt;
      private DataGridViewTextBoxColumn dgvcTds_Amt_Allwd_Cr;
      private DataGridViewTextBoxColumn dgvcDedctr_Name;
      private DataGridViewTextBoxColumn dgvcDedctr_Addrs;
      private DataGridViewTextBoxColumn dgvcDedctr_City;
      private DataGridViewComboBoxColumn dgvcDedctr_State;
      private DataGridViewTextBoxColumn dgvcDedctr_Pin;
      private DataGridViewTextBoxColumn dgvcTds_Acc_No;
      private DataGridViewTextBoxColumn dgvcPymnt_Date_Str;
      private DataGridViewTextBoxColumn dgvcAmt_Pd_Rcvd;
      private DataGridViewTextBoxColumn dgvcRs_Tax;
      private DataGridViewTextBoxColumn dgvcSurc_Amt;
      private DataGridViewTextBoxColumn dgvcECss_Amt;
      private DataGridViewTextBoxColumn dgvcAmt_Allwd_Cr;
      #endregion

      #region  Constructor

      /// <summary>
      /// mDataMngr is set before the controls exist. CustomInitialize must run after
      /// InitializeComponent because it configures those controls.
      /// </summary>
      public FrmAnxTaxPd_AST( iClientInterface pClientInterface ) {
         this.mClientInterface = pClientInterface;
         this.mDataMngr        = this.mClientInterface.ITax;

         InitializeComponent();

         CustomInitialize();
      }
      #endregion

      #region  CustomInitialize
      /// <summary>
      /// Runs once from the constructor, between SuspendLayout and ResumeLayout so that the
      /// property changes cause only one layout pass.
      /// </summary>
      void CustomInitialize() {
         SuspendLayout();

         this.mFormAstPd   = new FormBinding<Anx_Tax_Pd_Ast>( this );
         Utils_Gui.SetFormProperties( this, ConstantsGui.KlrForm );
         Utils_Gui.SetButtonProperties( this.btnSave,        Messages.Gui_ToolTip_BtnSave,     false, ConstBttn.KlrSave,      "btnSave"     , Cursors.Hand );
         Utils_Gui.SetButtonProperties( this.btnClear,       Messages.Gui_ToolTip_BtnClear,    false, ConstBttn.KlrClear,     "btnClear"    , Cursors.Hand );
         Utils_Gui.SetButtonProperties( this.btnReloadTds,   Messages.FrmAnxTaxPdAst_TTipReloadTds, false, ConstBttn.KlrLoad,    "btnLoad"     , Cursors.Hand );
         Utils_Gui.SetButtonProperties( this.btnPrint,       Messages.FrmAnxTaxPdAst_TTipPrint,false, ConstBttn.KlrReport,    "btnReport", Cursors.Hand );
         Utils_Gui.SetButtonProperties( this.btnImportCsvTds, Messages.FrmAnxAst_TTipBtnPickFile, false, ConstBttn.KlrLoad,  "btnLoad"    , Cursors.Hand );
         Utils_Gui.SetButtonProperties( this.btnImportCsvTcs, Messages.FrmAnxAst_TTipBtnPickFile, false, ConstBttn.KlrLoad,  "btnLoad"    , Cursors.Hand );

         ToolTip lTootipChln = new ToolTip();
         lTootipChln.SetToolTip( this.tbChq_Dt_Str,    Messages.FrmAnxTaxPdAst_TTip234A );
         lTootipChln.SetToolTip( this.lbl234ADt,    Messages.FrmAnxTaxPdAst_TTip234A );
         lTootipChln.SetToolTip( this.tbChln_Dt_Str, Messages.FrmAnxTaxPdAst_TTip234B );
         lTootipChln.SetToolTip( this.lbl234BDt,     Messages.FrmAnxTaxPdAst_TTip234B );
         lTootipChln.SetToolTip( this.gbxInt234C,    "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.lbl234C_Jun,   "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.lbl234C_Sep,   "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.lbl234C_Dec,   "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.lbl234C_Mar,   "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.tbRs_Tax,      "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.tbRs_EduCss,   "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.tbRs_SurC,     "Feed your own calculated 234C Interest, if required . . ." );
         lTootipChln.SetToolTip( this.tbRs_Int,      "Feed your own calculated 234C Interest, if required . . ." );

         // The state combo columns get their item list before any data is bound. A stored state
         // value that is not in the items raises DataError, which DataErrDgv handles.
         ListControlItem.AssignListToDgvcCombo( this.dgvcTds_Dedctr_State, States.Names() );
         ListControlItem.AssignListToDgvcCombo( this.dgvcDedctr_State,     States.Names() );

         Utils_Gui.SetTabPgKlr( new TabPage[4] { this.tpTds, this.tpAdvTax, this.tpSa, this.tpTcs }, ConstantsGui.KlrScrn_DE );

         // With auto-generation on, binding a list of Anx_Tax_Pd_Ast would add a column for each
         // public property; turning it off keeps only the columns declared on the form, matched by
         // DataPropertyName.
         this.dgvTds.AutoGenerateColumns    = false;
         this.dgvAdvTax.AutoGenerateColumns = false;
         this.dgvSaTax.AutoGenerateColumns  = false;
         this.dgvTcs.AutoGenerateColumns    = false;

         // Edits to any control bound through mFormAstPd mark the form dirty.
         this.mFormAstPd.Changed += new EventHandler( ControlsChangedHandler );

         ResumeLayout( false );
      }
      #endregion

      #region  Retrieve Data  - to be called when Form is SHOWN
      /// <summary>
      /// Called once from the Shown handler. It appends to the lists with AddRange, so it expects
      /// them to be empty.
      /// </summary>
      void RetrieveData() {
         try {
            AstPdInfo lAstPdInfo = this.mDataMngr.AstPdRetrieve();
            this.mParticList.AddRange( Mst_Partic.GetStringArray( lAstPdInfo.MasterParticNotes ) );

            this.mCurrTds.AddRange( lAstPdInfo.TxTds );
            this.mCurrAdv.AddRange( lAstPdInfo.TxAdv );
            this.mCurrSa.AddRange(lAstPdInfo.TxSa);
            this.mCurrTcs.AddRange(lAstPdInfo.TxTcs);

            this.mSec234      = lAstPdInfo.TxSec234_AB;
            // Binds the same instance that is stored in mSec234, so WriteValue at save time
            // updates the record that gets sent.
            this.mFormAstPd.Bind( lAstPdInfo.TxSec234_AB );

            this.mPrepBy = lAstPdInfo.PreprdBy;
            // Update mode Never stops typed text from flowing into mPrepBy straight away. DoSave
            // copies it with DataBindings[0].WriteValue, and the TextChanged handler below only
            // marks the form dirty.
            Binding lBinding  = new Binding( "Text", this.mPrepBy, "Drawn_On" );
               lBinding.DataSourceUpdateMode= DataSourceUpdateMode.Never;
            this.tbPreprdBy.DataBindings.Add( lBinding );
            this.tbPreprdBy.TextChanged += new System.EventHandler( this.ControlsChangedHandler );

            // BindAst runs before the flags are reset so that any change events raised while
            // binding leave no trace. The setter only enables Save when given true, so Save has to
            // be disabled explicitly.
            BindAst();

            this.btnSave.Enabled         = false; // disable Save-button on Start . . .
            this.ControlsChanged = false;

            // Runs after the reset on purpose: if it adds or fills any TDS row, it sets
            // ControlsChanged, so Save is enabled at once.
            this.FetchTds();
         }
         catch ( Exception lEx ) {
            // Any failure while loading or binding is reported, and the form is flagged to close
            // instead of showing partial data.
            this.mClientInterface.DisplayException( lEx );
            this.mCloseThisForm = true;
         }
      }
      #endregion

      #region  BindAst
      /// <summary>
      /// Each BindingList wraps its list, so rows added or deleted in a grid change mCurrTds,
      /// mCurrAdv, mCurrSa or mCurrTcs directly.
      /// </summary>
      void BindAst() {
         this.mCurrTdsBindList       = new BindingList<Anx_Tax_Pd_Ast>( this.mCurrTds );
         this.dgvTds.DataSource      = this.mCurrTdsBindList;

         this.mCurrAdvBindList       = new BindingList<Anx_Tax_Pd_Ast>( this.mCurrAdv );
         this.dgvAdvTax.DataSource   = this.mCurrAdvBindList;

         this.mCurrSaBindList        = new BindingList<Anx_Tax_Pd_Ast>( this.mCurrSa );
         this.dgvSaTax.DataSource    = this.mCurrSaBindList;

         this.mCurrTcsBindList        = new BindingList<Anx_Tax_Pd_Ast>( this.mCurrTcs );
         this.dgvTcs.DataSource    = this.mCurrTcsBindList;

         // Clears any dirty flag raised while the data sources were being set.
         this.ControlsChanged        = false;
         this.tabControl.SelectedTab = this.tpTds;

         // The change handlers are attached only after the data sources are set, so loading the
         // rows does not mark the form dirty.
         this.dgvTds.CellValueChanged   += new System.Windows.Forms.DataGridViewCellEventHandler( this.ControlsChangedHandler );
         this.dgvAdvTax.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler( this.ControlsChangedHandler );
         this.dgvSaTax.CellValueChanged  += new System.Windows.Forms.DataGridViewCellEventHandler( this.ControlsChangedHandler );
         this.dgvTcs.CellValueChanged  += new System.Windows.Forms.DataGridViewCellEventHandler( this.ControlsChangedHandler );
      }
      #endregion

      #region  - Events :        - Shown ( Form )
      void ShownFrmAnxTaxPdAst( object sender, EventArgs e ) {
         Utils_Gui.CycleThroughTabPages( this.tabControl ); // this was needed bec. Grid Cols. were STUCK with Str. Values . . .

         // Retrieval happens here rather than in the constructor, so the form is already on screen
         // when errors are shown or the form closes itself.
         RetrieveData();
         if ( this.mCloseThisForm ) {
            Close();
         }
      }
      #endregion
      #region  - Property etc :  ControlsChanged
      /// <summary>
      /// Setting true enables Save. Setting false leaves the button as it is, so any caller that
      /// wants Save disabled must do that itself.
      /// </summary>
      bool ControlsChanged {
         get { return this.mControlsChanged;  }
         set {
            this.mControlsChanged = value;
            if ( value ) {
               this.btnSave.Enabled = true;
            }
         }
      }
      #endregion
      #region  - Events :        - CellValueChanged  ( Change in Values ) Handler
      /// <summary>
      /// Its EventArgs parameter lets one handler serve FormBinding.Changed, TextBox.TextChanged
      /// and the grids' CellValueChanged events.
      /// </summary>
      void ControlsChangedHandler( Object pSender, EventArgs pEvent ) {
         this.ControlsChanged = true;
      }
      #endregion
      #region  - Events :        - EditingControlShowing - DataGridView - AutoCompletion handler
      /// <summary>
      /// Each time a cell editor opens, the current mParticList is copied with ToArray and offered
      /// as autocomplete for the two bank-name columns. Names added later show up from the next
      /// edit on.
      /// </summary>
      private void EcsDgvAdvTx( object sender, DataGridViewEditingControlShowingEventArgs e ) {
         Utils_Gui.SetAutoCompleteItemsInTextBox(
            new DataGridViewColumn[] { this.dgvcAtDrawn_On, this.dgvcAtPymnt_Rcvd_Bnk }, e, this.mParticList.ToArray(), true );
      }

      private void EcsDgvSaTx( object sender, DataGridViewEditingControlShowingEventArgs e ) {
         Utils_Gui.SetAutoCompleteItemsInTextBox(
            new DataGridViewColumn[] { this.dgvcSaDrawn_On, this.dgvcSaPymnt_Rcvd_Bnk }, e, this.mParticList.ToArray(), true );
      }
      #endregion
      #region  - Events :        - CellValueChanged - DataGridView - CellValueChanged event
      /// <summary>
      /// Both the advance-tax and the SA grid raise this event; the selected tab, not the sender,
      /// decides which grid's bank-name cells get added to mParticList.
      /// </summary>
      private void CvcDgv( object sender, DataGridViewCellEventArgs e ) {
         if ( this.tabControl.SelectedTab == this.tpAdvTax ) {
            UtilsIT.AddAutoCompleteItem( this.mDataMngr, this.dgvAdvTax, e, this.dgvcAtDrawn_On,        this.mParticList, 8 );
            UtilsIT.AddAutoCompleteItem( this.mDataMngr, this.dgvAdvTax, e, this.dgvcAtPymnt_Rcvd_Bnk, this.mParticList, 8 );
         }
         else if ( this.tabControl.SelectedTab == this.tpSa ) {
            UtilsIT.AddAutoCompleteItem( this.mDataMngr, this.dgvSaTax,  e, this.dgvcSaDrawn_On,        this.mParticList, 8 );
            UtilsIT.AddAutoCompleteItem( this.mDataMngr, this.dgvSaTax,  e, this.dgvcSaPymnt_Rcvd_Bnk, this.mParticList, 8 );
         }
      }
      #endregion

      #region  - Events :        - FormClosing
      /// <summary>
      /// Only a dirty form prompts. Answering Yes saves, and a failed save cancels the close so the
      /// edits stay on screen. Answering No disposes the form, dropping the edits.
      /// </summary>
      void FrmClosing( object sender, FormClosingEventArgs e ) {
         if ( this.ControlsChanged ) {
            DialogResult lRslt = MessageBox.Show( Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
            if ( lRslt.Equals( DialogResult.Yes ) ) {
               e.Cancel = !DoSave();
            }
            else {
               Dispose(true);
            }
         }
      }
      #endregion
      #region  - Events :        - UserDeletingRow - DataGridView
      /// <summary>
      /// Deleting a row raises no CellValueChanged, so the deletion is counted as a change here.
      /// </summary>
      void UsrDeletgRowDgv( object sender, DataGridViewRowCancelEventArgs e ) {
         this.ControlsChanged = true;
      }
      #endregion

      #region  - Events :        - Validating 234 AB Date TextBox
      /// <summary>
      /// Shared by both 234 date boxes. The common date check runs first; the placeholder
      /// "dd/mm/yyyy" is then accepted as "no date". Any other date before 1 April 2008 is
      /// rejected; for example, 31/03/2008 cancels and keeps focus in the box. The error text
      /// quotes the day after CurrFinEnd.
      /// </summary>
      void ValidatingDate234( object sender, CancelEventArgs e ) {
         UtilsDate.ValidatingDate( sender, e );
         if ( !e.Cancel ) {
            string lDtStr = ( (TextBox)sender ).Text;
            if ( !lDtStr.Equals( "dd/mm/yyyy" ) ) {
               DateTime lDt = DateTime.Parse( lDtStr );
               if ( lDt < new DateTime(2008,4,01 ) ) {
                  string lBadMssg = "Wrong Date for Section 234 A/B  !!\n\nShould be After  " + ( UtilsDate.CurrFinEnd.AddDays( 1 ) ).ToString( "dd/MM/yyyy" ) + "  . . .";
                  MessageBox.Show( lBadMssg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error );
                  e.Cancel = true;
               }
            }
         }
      }
      /// <summary>
      /// Enter and Leave are handled by UtilsDate for both 234 date boxes.
      /// </summary>
      void EnterDate234( object sender, EventArgs e ) {
         UtilsDate.EnterDate( sender, e );
      }
      void LeaveDate234( object sender, EventArgs e ) {
         UtilsDate.LeaveDate( sender, e );
      }
      #endregion
      #region  - Events :        - CellValidating  - DataGridView - Advance TAX - DATE  Validation
      /// <summary>
      /// Only the challan date column is checked. The new-entry row has no bound item and is
      /// skipped.
      /// </summary>
      void CllVlgDgvAdv( object sender, DataGridViewCellValidatingEventArgs e ) {
         DataGridViewRow lRow      = this.dgvAdvTax.Rows[ e.RowIndex ];
         DataGridViewColumn lDGCol = this.dgvAdvTax.Columns[ e.ColumnIndex ];
         if ( lRow.DataBoundItem != null ) {
            Anx_Tax_Pd_Ast lDgvRow = (Anx_Tax_Pd_Ast)lRow.DataBoundItem;
            if ( lDGCol == this.dgvcAtChln_Dt ) {
               e.Cancel = !CheckAdvTxDate( e );
            }
         }
      }
      /// <summary>
      /// Returns false only when the text parses to a real date (not DateBad) and
      /// DateInFinYearRange rejects it; the message names CurrFinStart to CurrFinEnd as the allowed
      /// range. Text that does not parse, and any exception, pass this check.
      /// </summary>
      private bool CheckAdvTxDate( DataGridViewCellValidatingEventArgs e ) {
         bool lRetValue = true;
         try {
            DateTime lDateTime = UtilsDate.StringToDate( (string)e.FormattedValue );
            if ( ! lDateTime.Equals( UtilsDate.DateBad ) ) {
               if ( ! UtilsDate.DateInFinYearRange( lDateTime, 1 ) ) {
                  string lBadMssg = "Wrong Advance Tax Date !!" + "\n\n" + "Should be between  [" + UtilsDate.CurrFinStart.ToString( "dd/MM/yyyy" ) + "  &  " + UtilsDate.CurrFinEnd.ToString( "dd/MM/yyyy" ) + "]  . . .";
                  MessageBox.Show( lBadMssg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error );
                  lRetValue = false;
               }
            }
         }
         catch {
         }
         return lRetValue;
      }
      #endregion
      #region  - Events :        - CellValidating  - DataGridView - TDS  & SA-Tax - DATE AND A/C No. Validation
      /// <summary>
      /// Three columns are checked: the payment date, the TAN and the pin. An empty TAN or pin is
      /// accepted; a non-empty value must pass UtilsValidation.
      /// </summary>
      void CllVlgDgvTds( object sender, DataGridViewCellValidatingEventArgs e ) {
         DataGridViewRow lRow      = this.dgvTds.Rows[ e.RowIndex ];
         DataGridViewColumn lDGCol = this.dgvTds.Columns[ e.ColumnIndex ];
         if ( lRow.DataBoundItem != null ) {
            Anx_Tax_Pd_Ast lDgvRow = (Anx_Tax_Pd_Ast)lRow.DataBoundItem;
            if ( lDGCol == this.dgvcTds_Pymnt_Date_Str ) {
               try {
                   DateTime lDateTime = UtilsDate.StringToDate((string)e.FormattedValue);
                  if ( ! lDateTime.Equals( UtilsDate.DateBad ) ) {
                      // Only an upper limit applies to TDS dates. A date one day after CurrFinEnd
                      // is rejected, while any earlier date, even from a previous year, is
                      // accepted.
                      if (lDateTime > UtilsDate.CurrFinEnd)
                      {
                         string lBadMssg = "Wrong TDS Payment/Credit Date !!" + "\n\n" + "Should be before  " + UtilsDate.CurrFinEnd.ToString( "dd/MM/yyyy" ) + "  . . .";
                         MessageBox.Show( lBadMssg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error );
                         e.Cancel = true;
                     }
                  }
               }
               catch {
               }
            }
            else if ( lDGCol == this.dgvcTds_Tds_Acc_No ) {
               string lTan = (string)e.FormattedValue;
               if ( UtilsString.HasContent( lTan ) ) {
                  if ( ! UtilsValidation.IsTanNoValid( lTan ) ) {
                     Utils_Gui.WrongMssg( Messages.Wrong_TanNo );
                     e.Cancel = true;
                  }
               }
            }
            else if ( lDGCol == this.dgvcTds_Dedctr_Pin ) {
               string lPin = (string)e.FormattedValue;
               if ( UtilsString.HasContent( lPin ) ) {
                  if ( ! UtilsValidation.IsPinCdValid( lPin ) ) {
                     Utils_Gui.WrongMssg( Messages.Wrong_PinCd );
                     e.Cancel = true;
                  }
               }
            }
         }
      }
      #endregion
      #region  - Events :        - CellValidating  - DataGridView - TCS - DATE AND A/C No. Validation
      /// <summary>
      /// Same three checks as the TDS grid, using the TCS grid's own columns. The difference is
      /// that the date must pass DateInFinYearRange, as for advance tax.
      /// </summary>
      void CllVlgDgvTcs(object sender, DataGridViewCellValidatingEventArgs e)
      {
          DataGridViewRow lRow = this.dgvTcs.Rows[e.RowIndex];
          DataGridViewColumn lDGCol = this.dgvTcs.Columns[e.ColumnIndex];
          if (lRow.DataBoundItem != null)
          {
              Anx_Tax_Pd_Ast lDgvRow = (Anx_Tax_Pd_Ast)lRow.DataBoundItem;
              if (lDGCol == this.dgvcPymnt_Date_Str)
              {
                  try
                  {
                      DateTime lDateTime = UtilsDate.StringToDate((string)e.FormattedValue);
                      if (!lDateTime.Equals(UtilsDate.DateBad))
                      {
                          if (!UtilsDate.DateInFinYearRange(lDateTime, 1))
                          {
                              string lBadMssg = "Wrong TCS Payment/Credit Date !!" + "\n\n" + "Should be between  [" + UtilsDate.CurrFinStart.ToString("dd/MM/yyyy") + "  &  " + UtilsDate.CurrFinEnd.ToString("dd/MM/yyyy") + "]  . . .";
                              MessageBox.Show(lBadMssg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                              e.Cancel = true;
                          }
                      }
                  }
                  catch
                  {
                  }
              }
              else if (lDGCol == this.dgvcTds_Acc_No)
              {
                  string lTan = (string)e.FormattedValue;
                  if (UtilsString.HasContent(lTan))
                  {
                      if (!UtilsValidation.IsTanNoValid(lTan))
                      {
                          Utils_Gui.WrongMssg(Messages.Wrong_TanNo);
                          e.Cancel = true;
                      }
                  }
              }
              else if (lDGCol == this.dgvcDedctr_Pin)
              {
                  string lPin = (string)e.FormattedValue;
                  if (UtilsString.HasContent(lPin))
                  {
                      if (!UtilsValidation.IsPinCdValid(lPin))
                      {
                          Utils_Gui.WrongMssg(Messages.Wrong_PinCd);
                          e.Cancel = true;
                      }
                  }
              }
          }
      }
      #endregion

      #region  - Events :        - CellValidating  - DataGridView - SA-Tax - DATE  Validation
      /// <summary>
      /// Only the challan date column is checked, and only for rows that already have a bound item.
      /// </summary>
      void CllVlgDgvSa( object sender, DataGridViewCellValidatingEventArgs e ) {
         DataGridViewRow lRow      = this.dgvSaTax.Rows[ e.RowIndex ];
         DataGridViewColumn lDGCol = this.dgvSaTax.Columns[ e.ColumnIndex ];
         if ( lRow.DataBoundItem != null ) {
            Anx_Tax_Pd_Ast lDgvRow = (Anx_Tax_Pd_Ast)lRow.DataBoundItem;
            if ( lDGCol == this.dgvcSaChln_Dt ) {
               e.Cancel = ! CheckDate_Sa( e );
            }
         }
      }

      /// <summary>
      /// Only a lower limit applies. With NextFinStart = 01/04/Y, a date of 31/03/Y is rejected and
      /// 01/04/Y or later passes. Text that does not parse, and exceptions, pass.
      /// </summary>
      private bool CheckDate_Sa( DataGridViewCellValidatingEventArgs e ) {
         bool lRetValue = true;
         try {
            DateTime lDateTime = UtilsDate.StringToDate( (string)e.FormattedValue );
            if ( ! lDateTime.Equals( UtilsDate.DateBad ) ) {
               if ( lDateTime < UtilsDate.NextFinStart ) {
                  string lBadMssg = "Wrong SA Tax Date !!" + "\n\n" + "Should be after  [" + UtilsDate.NextFinStart.ToString( "dd/MM/yyyy" ) + "]  . . .";
                  MessageBox.Show( lBadMssg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error );
                  lRetValue = false;
               }
            }
         }
         catch {
         }
         return lRetValue;
      }
      #endregion
      #region  - Events :        - DataError  - DataGridView
      /// <summary>
      /// All four grids send binding and format errors to UtilsErrors instead of the grid's default
      /// error dialog.
      /// </summary>
      void DataErrDgv( object sender, DataGridViewDataErrorEventArgs e ) {
         UtilsErrors.DgvDataErrorEvent( (DataGridView)sender, e );
      }
      #endregion

      #region  - Events :        - Validating - TDS & SelfAss Tax Amount Changed
      /// <summary>
      /// Valid_Amt returns true when the amount is bad, so its result is used directly as e.Cancel.
      /// </summary>
      void VldtgAmt( object sender, CancelEventArgs e ) {
         e.Cancel = Valid_Amt( (TextBox)sender );
      }

      /// <summary>
      /// A blank box is rewritten to "0" and passes. Text that fails ValidatingNumeric or
      /// Double.Parse returns true, and so does a negative value after a warning. For example, ""
      /// becomes "0" (passes), while "-5" shows a message and keeps focus.
      /// </summary>
      private bool Valid_Amt( TextBox tbx ) {
         bool lRetValue = false;
         tbx.Text = tbx.Text.Trim().Equals( string.Empty ) ? "0" : tbx.Text;
         try {
            if ( CommonLib.ValidatingNumeric( tbx.Text ) ) {
               Double lAmt = Double.Parse( tbx.Text );
               if ( lAmt < 0 ) {
                  MessageBox.Show( "Sure !!  Interest Amount i < 0  ??", " Please Correct . . .", MessageBoxButtons.OK, MessageBoxIcon.Question );
                  lRetValue = true;
               }
            }
            else {
               lRetValue = true;
            }
         }
         catch {
            lRetValue = true;
         }
         return lRetValue;
      }	
      #endregion

      #region  - Events :        - Click  - Save Button
      /// <summary>
      /// The TAN check runs only on this path; the save offered from FrmClosing calls DoSave
      /// directly.
      /// </summary>
      void ClickBtnSave(object sender, EventArgs e) {
         if ( this.ValidateData() ) {
            DoSave();
         }
      }

      /// <summary>
      /// Returns true when there is nothing to save or the save succeeds, and false only when an
      /// exception is caught. On success it closes the form itself.
      /// </summary>
      private bool DoSave() {
         bool lRetValue = true;
         if ( this.ControlsChanged ) {
            try {
               // Runs before anything is gathered; if it throws, nothing is sent and the method
               // returns false.
               this.mDataMngr.CheckReturnFinalised( true );

               AstPdInfo lAstPdInfo    = new AstPdInfo();
               lAstPdInfo.CustId       = this.mDataMngr.CurrentClient.Cust_Id;

               // Filtering removes rows from the live lists themselves, so the removed rows are
               // gone from the grids even if the save later fails. Only TCS uses the extra
               // Tot_TdsTcs test.
               lAstPdInfo.TxTds        = FilterBadDataBeforeSave( this.mCurrTds, this.dgvTds,     false );
               lAstPdInfo.TxAdv        = FilterBadDataBeforeSave( this.mCurrAdv, this.dgvAdvTax,  false );
               lAstPdInfo.TxSa         = FilterBadDataBeforeSave( this.mCurrSa,  this.dgvSaTax,   false );
               lAstPdInfo.TxTcs        = FilterBadDataBeforeSave(this.mCurrTcs, this.dgvTcs,  true);

               // Copies control values into mSec234 and the "prepared by" text into mPrepBy; the
               // latter binding never updates by itself.
               this.mFormAstPd.WriteValue( this.mSec234 );
               this.tbPreprdBy.DataBindings[0].WriteValue();


               // The 234 record is sent only if either date box holds a date or the four 234C
               // amounts add up to more than zero. With both boxes still "dd/mm/yyyy" and 0+0+0+0,
               // null is sent.
               lAstPdInfo.TxSec234_AB     = null;
               if ( UtilsString.HasDate( this.tbChln_Dt_Str.Text ) || UtilsString.HasDate( this.tbChq_Dt_Str.Text )
                     || this.mSec234.Rs_Tax + this.mSec234.Rs_EduCss + this.mSec234.Rs_SurC + this.mSec234.Rs_Int > 0 ) {
                  lAstPdInfo.TxSec234_AB  = mSec234;
               }

               // The "prepared by" record is sent only when the text box is not blank.
               lAstPdInfo.PreprdBy        = null;
               if ( UtilsString.HasContent( this.tbPreprdBy.Text ) ) {
                  lAstPdInfo.PreprdBy     = this.mPrepBy;
               }

               // Sets the current client's id on the records before they go to AstPdSave.
               lAstPdInfo.SetCustId_Ctr( this.mClientInterface.ITax.CurrentClient.Cust_Id );
               this.mDataMngr.AstPdSave( lAstPdInfo );

               // The lists may have been changed directly by the filtering above, so each grid is
               // told to re-read its list.
               this.mCurrTdsBindList.ResetBindings();
               this.mCurrAdvBindList.ResetBindings();
               this.mCurrSaBindList.ResetBindings();
               this.mCurrTcsBindList.ResetBindings();

               string lCustCd = this.mClientInterface.ITax.CurrentClient.Cust_Cd;
               MessageBox.Show( "TAX PAID Module for Client  '" + lCustCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );

               this.mClientInterface.RepManager.Tds( false );
               // Cleared before Close so that FrmClosing does not ask to save again.
               this.ControlsChanged = false;
               Close();
            }
            catch ( Exception lEx ) {
               lRetValue = false;
               mClientInterface.DisplayException(lEx);
            }
         }
         else {
            MessageBox.Show( "No more changes to Save . . ." );
         }
         return lRetValue;
      }


      /// <summary>
      /// Checks stored TANs in TDS, then in TCS, stopping at the first invalid one in each list, so
      /// at most one message appears per kind. Empty TANs are skipped. lDesc is shared, so the TCS
      /// message overwrites the TDS text.
      /// </summary>
      private bool ValidateData() {
         bool lRetValue   = true;
         bool lRetValueTcs= true;
         string lDesc     = "";
         foreach ( Anx_Tax_Pd_Ast lAst in this.mCurrTds ) {
            Anx_Tax_Pd_Ast lTds = lAst;
            if ( UtilsString.HasContent( lTds.Tds_Acc_No ) ) {
               if ( ! UtilsValidation.IsTanNoValid( lTds.Tds_Acc_No ) ) {
                  lDesc    = "TDS Amt." + lTds.Rs_Tax.ToString() + ", Partic." + lTds.Drawn_On;
                  lRetValue = false;
                  break;
               }
            }
         }
         if ( ! lRetValue ) {
            MessageBox.Show( "\nTDS Entries Found with INVALID TAN #  !!!\n    [" + lDesc + "]\n\nPlease correct & Come Back  . . .",
                             "Invalid TAN # . . .", MessageBoxButtons.OK, MessageBoxIcon.Error );
         }

         // TCS . . .
         foreach ( Anx_Tax_Pd_Ast lAst in this.mCurrTcs ) {
            Anx_Tax_Pd_Ast lTcs = lAst;
            if ( UtilsString.HasContent( lTcs.Tds_Acc_No ) ) {
               if ( ! UtilsValidation.IsTanNoValid( lTcs.Tds_Acc_No ) ) {
                  lDesc    = "TCS Amt." + lTcs.Amt_Pd_Rcvd.ToString() + ", Person." + lTcs.Dedctr_Name;
                  lRetValueTcs = false;
                  break;
               }
            }
         }
         if ( !lRetValueTcs ) {
            MessageBox.Show("\nTCS Entries Found with INVALID TAN #  !!!\n    [" + lDesc + "]\n\nPlease correct & Come Back  . . .",
                             "Invalid TAN # . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }

         // Same as lRetValue && lRetValueTcs: true only if both lists passed.
         return lRetValue == false ? false : lRetValueTcs;
      }

      /// <summary>
      /// Rows are gathered first and removed afterwards because removing from a List inside its own
      /// foreach throws. A non-TCS row is dropped when Tot_Amt &lt;= 0 and Amt_Allwd_Cr &lt;= 0; a
      /// TCS row also needs Tot_TdsTcs &lt;= 0. For example, a TDS row with Tot_Amt 0 and
      /// Amt_Allwd_Cr 500 is kept.
      /// </summary>
      private Anx_Tax_Pd_Ast[] FilterBadDataBeforeSave( List<Anx_Tax_Pd_Ast> pList, DataGridView dgv, bool pChkTcs ) {
         List<Anx_Tax_Pd_Ast> lArrRemove = new List<Anx_Tax_Pd_Ast>();
         foreach( Anx_Tax_Pd_Ast lAst in pList ) {
            Anx_Tax_Pd_Ast lRemove = lAst;
            if (!pChkTcs)
            {
                if ((lRemove.Tot_Amt <= 0) && (lRemove.Amt_Allwd_Cr <= 0))
                {   // better remove . . .
                    lArrRemove.Add(lRemove);
                }
            }
            else
            {
                if ((lRemove.Tot_Amt <= 0) && (lRemove.Tot_TdsTcs <= 0) && (lRemove.Amt_Allwd_Cr <= 0))
                {   // better remove . . .
                    lArrRemove.Add(lRemove);
                }
            }
         }
         foreach( Anx_Tax_Pd_Ast lAst in lArrRemove ) {
            Anx_Tax_Pd_Ast lRemove = lAst;
            pList.Remove( lRemove );
         }

         // pList is the list underneath the binding list, so the grid is not notified of the
         // removals; Refresh only repaints, and DoSave calls ResetBindings after saving.
         dgv.Refresh();
         return pList.ToArray();
      }
      #endregion
      #region  - Events :        - Click  - Clear button
      /// <summary>
      /// The default button is No. The binding lists are cleared, which also empties the underlying
      /// lists and notifies the grids. The 234 date boxes go back to the placeholder, while the
      /// 234C amount boxes and the "prepared by" text keep their values. The form is marked dirty
      /// so the empty state can be saved.
      /// </summary>
      void ClickBtnClear(object sender, EventArgs e) {
         if ( MessageBox.Show( Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes ) {
            this.mCurrTdsBindList.Clear();
            this.mCurrAdvBindList.Clear();
            this.mCurrSaBindList.Clear();
            this.mCurrTcsBindList.Clear();

            this.tbChln_Dt_Str.Text  = "dd/mm/yyyy";
            this.tbChq_Dt_Str.Text   = "dd/mm/yyyy";
            this.ControlsChanged     = true;

            this.tabControl.SelectedIndex = 0;
         }
      }
      #endregion

      #region  - Events :        - Click  - Print Challan Button
      /// <summary>
      /// Prints the SA row that has the cursor. The new-entry row has no bound item, so nothing is
      /// printed for it.
      /// </summary>
      void ClickBtnPrint(object sender, EventArgs e) {
         if ( this.dgvSaTax.CurrentRow != null ) {
            Anx_Tax_Pd_Ast lAst = (Anx_Tax_Pd_Ast)this.dgvSaTax.CurrentRow.DataBoundItem;
            if ( lAst != null ) {
               this.mClientInterface.RepManager.Challan( lAst );
            }
         }
      }
      #endregion

      #region  - Events :        - Click  - ReloadTds Button
      void ClickBtnReloadTds(object sender, EventArgs e) {
         FetchTds();
      }

      /// <summary>
      /// Also runs at the end of RetrieveData. Comparing the row count before and after decides
      /// whether the grid needs ResetBindings.
      /// </summary>
      void FetchTds() {
         int lCountBef        = this.mCurrTds.Count;

         SalaryInfo lSalPrqs  = this.mDataMngr.SalaryRetrieve( new SalaryInfo() );
         double lTds_Sal      = 0;
         // Adds up the TDS of every salary month; for example, months with 1000, 1000 and 0 give
         // 2000.
         foreach( Anx_Sal_Mn lSal in lSalPrqs.SalariesMn ) {
            lTds_Sal     += lSal.TDS;
         }
         AddTdsRow( MasterParams.Instance.GetByPFixCd( "081_Salary" ), lTds_Sal );


         HpInfo lHpInfo       = this.mDataMngr.HpOhp_Retrieve( new HpInfo( 2 ) );
         double lTds_HpOhp    = 0;
         foreach( Anx_Hp_Mn lHp in lHpInfo.HpsMn ) {
            lTds_HpOhp   += lHp.Tds;
         }
         AddTdsRow( MasterParams.Instance.GetByPFixCd( "081_HPO" ), lTds_HpOhp );


         IfosInfo lPrqs       = this.mDataMngr.IfosRetrieve();
         IfosCollection lIfosList = new IfosCollection( lPrqs.IfosMn );
         // One TDS row per parameter under the "051" key, except "051Lic", each carrying the
         // TotalTds of the matching income entries.
         foreach( Parameter lParam in MasterParams.Instance[ "051", "051".Length +2 ] ) {
            if ( lParam.P_Fix_Cd != "051Lic" ) {
               IfosCollection lFind   = lIfosList[ lParam.P_Fix_Cd ];
               AddTdsRow( lParam, lFind.TotalTds );
            }
         }

         if ( lCountBef != this.mCurrTds.Count ) {
            this.mCurrTdsBindList.ResetBindings();
         }
      }

      /// <summary>
      /// A total of zero or less is ignored. An existing row with the same P_Fix_Cd is reused;
      /// otherwise AddNew creates one through the binding list, so it lands in mCurrTds. Rs_Tax is
      /// filled only while it is zero: an existing salary row holding 5000 stays 5000 even if the
      /// new total is 6000.
      /// </summary>
      void AddTdsRow( Parameter pParam, double pTds ) {
         if ( pTds > 0 ) {
            Anx_Tax_Pd_Ast lFound = null;
            foreach( Anx_Tax_Pd_Ast lTds in this.mCurrTds ) {
               if ( lTds.P_Fix_Cd.Equals( pParam.P_Fix_Cd ) ) {
                  lFound        = lTds;
                  break;
               }
            }
            if ( lFound == null ) {
               lFound            = this.mCurrTdsBindList.AddNew();
               lFound.Drawn_On   = pParam.P_Items;
               lFound.P_Fix_Cd   = pParam.P_Fix_Cd;
               this.ControlsChanged = true;
            }
            if ( lFound.Rs_Tax == 0 ) {
               lFound.Rs_Tax     = pTds;
               this.ControlsChanged = true;
            }
         }
      }
      #endregion

      #region  - Events :        - Click  - Import TCS CSV Button
      /// <summary>
      /// The file is opened read-only with FileShare.ReadWrite, so a file still open in another
      /// program can be read. The header row is skipped and fields are trimmed on both sides.
      /// </summary>
      private void ClickBtnImportTcs(object sender, EventArgs e)
      {
          if (DialogResult.OK == this.ofdCsvImport.ShowDialog())
          {
              CsvConfig lCsvConfig = new CsvConfig();
              lCsvConfig.HeaderRow = true;
              lCsvConfig.Trimming = Trimming.Both;

              FileStream lFstrCsv = null;
              try
              {
                  lFstrCsv = new FileStream(this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                  CsvSerializer<Anx_Tax_Pd_Ast> lSerializerTcs = new CsvSerializer<Anx_Tax_Pd_Ast>(lCsvConfig);
                  Anx_Tax_Pd_Ast[] lImportedTdsRowsTcs = lSerializerTcs.DeSerialize(lFstrCsv, "CSV-Tcs");

                  // This count includes the rows that RefineData drops next.
                  MessageBox.Show("FOUND Entries : " + lImportedTdsRowsTcs.Length.ToString(), "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  Anx_Tax_Pd_Ast[] lRefined = RefineData(lImportedTdsRowsTcs);

                  if (lRefined.Length > 0)
                  {
                      foreach (Anx_Tax_Pd_Ast lAst in lRefined)
                      {
                          // Every imported row is tagged "086_Tcs", the same for all of them.
                          lAst.P_Fix_Cd = "086_Tcs";
                      }
                      ControlsChangedHandler(sender, e);
                      // The rows are appended to the list directly, which raises no list events,
                      // so ResetBindings is needed to show them.
                      this.mCurrTcs.AddRange(lRefined);
                      this.mCurrTcsBindList.ResetBindings();
                  }
                  else
                  {
                      MessageBox.Show(Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  }
              }
              catch (Exception lEx)
              {
                  this.mClientInterface.DisplayException(lEx);
              }
              finally
              {
                  // Close runs even after a failure, and any error from it is ignored so it cannot
                  // hide the original exception.
                  if (lFstrCsv != null)
                  {
                      try
                      {
                          lFstrCsv.Close();
                      }
                      catch
                      {
                      }
                  }
              }
          }
      }
      #endregion

      #region  - Events :        - Click  - Import TDS CSV Button
      /// <summary>
      /// Works like the TCS import, but uses the "CSV-Tds" setting, tags rows "081_Others" and
      /// appends them to mCurrTds.
      /// </summary>
      private void ClickBtnImportTds( object sender, EventArgs e ) {
         if ( DialogResult.OK == this.ofdCsvImport.ShowDialog() ) {
            CsvConfig lCsvConfig = new CsvConfig();
            lCsvConfig.HeaderRow = true;
            lCsvConfig.Trimming  = Trimming.Both;

            FileStream lFstrCsv  = null;
            try {
               lFstrCsv          = new FileStream( this.ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );

               CsvSerializer<Anx_Tax_Pd_Ast> lSerializerTds = new CsvSerializer<Anx_Tax_Pd_Ast>( lCsvConfig );
               Anx_Tax_Pd_Ast[] lImportedTdsRows   = lSerializerTds.DeSerialize( lFstrCsv, "CSV-Tds" );

               MessageBox.Show( "FOUND Entries : " + lImportedTdsRows.Length.ToString(), "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information );
               Anx_Tax_Pd_Ast[] lRefined     = RefineData( lImportedTdsRows );

               if ( lRefined.Length > 0 ) {
                  foreach( Anx_Tax_Pd_Ast lAst in lRefined ) {
                     lAst.P_Fix_Cd = "081_Others";
                  }
                  ControlsChangedHandler( sender, e );
                  this.mCurrTds.AddRange( lRefined );
                  this.mCurrTdsBindList.ResetBindings();
               }
               else {
                  MessageBox.Show( Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information );
               }
            }
            catch ( Exception lEx ) {
               this.mClientInterface.DisplayException( lEx );
            }
            finally {
               if ( lFstrCsv != null ) {
                  try {
                     lFstrCsv.Close();
                  }
                  catch {
                  }
               }
            }
         }
      }

      /// <summary>
      /// Keeps only rows whose Amt_Pd_Rcvd is not zero. From rows with 0, 1200 and -50, the last
      /// two are kept.
      /// </summary>
      private Anx_Tax_Pd_Ast[] RefineData( Anx_Tax_Pd_Ast[] pImportedRows ) {
         List<Anx_Tax_Pd_Ast> lFounds  = new List<Anx_Tax_Pd_Ast>();
         foreach ( Anx_Tax_Pd_Ast lAst in pImportedRows ) {
            if ( lAst.Amt_Pd_Rcvd != 0 ) {
               lFounds.Add( lAst );
            }
         }
         return lFounds.ToArray();
      }
      #endregion

      #region  - Events :        - dgv KeyDown - Duplicate Last Row via ctrl + alt & R keys
      /// <summary>
      /// Ctrl+Alt+R copies the current row (not necessarily the last one) and appends the copy
      /// through the grid's binding list. The grid is identified by its Name, and the SA grid is
      /// not wired to this handler. Only bound items that implement ICloneable are copied.
      /// </summary>
      void dgv_KeyDown( object sender, KeyEventArgs e ) {
         if ( ! e.Handled && e.Alt && e.Control && e.KeyCode == Keys.R ) {
            DataGridView lDgv    = (DataGridView)sender;
            DataGridViewRow lRow = lDgv.CurrentRow;
            if ( lRow != null ) {
               object lItem      = lRow.DataBoundItem;
               if ( lItem != null && lItem is ICloneable ) {
                  object lClone  = ((ICloneable)lItem).Clone();
                  if ( lDgv.Name.Equals( "dgvTds" ) ) {
                     this.mCurrTdsBindList.Add( (Anx_Tax_Pd_Ast)lClone );
                  }
                  else if ( lDgv.Name.Equals( "dgvAdvTax" ) ) {
                    this.mCurrAdvBindList.Add((Anx_Tax_Pd_Ast)lClone);
                  }
                  else if (lDgv.Name.Equals("dgvTcs"))
                  {
                      this.mCurrTcsBindList.Add((Anx_Tax_Pd_Ast)lClone);
                  }
               }
            }
         }
      }
      #endregion
   }
}
