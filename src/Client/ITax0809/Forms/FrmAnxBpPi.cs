/*
 * Edits three lists of presumptive income rows, one grid per tab for 44AD, 44AE and 44AF, plus a
 * free-text annexure note, and saves them through the iGuiITax manager. Data is loaded once, when
 * the form is shown: RetrieveData copies the rows into plain lists, wraps each list in a
 * BindingList and binds it to its grid, then clears the dirty flag. Grid validation handlers
 * derive Deemd_Incm and Deemd_Incm2 from slab values held in mDicParamSlabs. The button columns
 * open a modal sub-form that edits a row's additions or deductions. Changes reported by the grids,
 * the notes binding and the sub-form set ControlsChanged, which enables Save; DoSave drops empty
 * rows, saves, refreshes the grids and is also offered when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using tattva2.forms;

namespace BrileNex.ITax0809.Forms {

    /// <summary>
    /// Our Form Presenting Presumptive Income Details to User 
    /// </summary>   
    internal class FrmAnxBpPi : Form {
        #region Controls
        private ListBox lbxAnnexList;
        private TabControl tabControl;
        private Label lblAnnexList;
        private Button btnSave;
        private TabPage tp44AD;
        private TextBox tbAnx_Note;
        private Button btnReport;
        private Button btnAnnexList;
        private TabPage tpAnxNote;
        private Button btnClear;
        private TabPage tp44AE;
        private TabPage tp44AF;
        private Label lbl44AD;
        private DataGridView dgv44AD;
        private Label lbl44AF;
        private DataGridView dgv44AF;
        private Label lbl44AE;
        private DataGridView dgv44AE;
        /// <summary>
        /// The column fields below are compared by reference in the validation and click handlers
        /// to tell which cell of which grid raised the event.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCo_Name44AD;
        private DataGridViewTextBoxColumn dgvcGross_Amt44AD;
        private DataGridViewTextBoxColumn dgvcDeemd_Incm44AD;
        private DataGridViewButtonColumn dgvcBtn44AD_Add;
        private DataGridViewButtonColumn dgvcBtn44AD_Ded;
        private DataGridViewTextBoxColumn dgvcCo_Name44AF;
        private DataGridViewTextBoxColumn dgvcGross_Amt44AF;
        private DataGridViewTextBoxColumn dgvcDeemd_Incm44AF;
        private DataGridViewButtonColumn dgvcBtn44AF_Add;
        private DataGridViewButtonColumn dgvcBtn44AF_Ded;
        private DataGridViewTextBoxColumn dgvcCo_Name44AE;
        private DataGridViewTextBoxColumn dgvcGross_Amt44AE;
        private DataGridViewTextBoxColumn dgvcNo_Month;
        private DataGridViewTextBoxColumn dgvcDeemd_IncmHvy;
        private DataGridViewTextBoxColumn dgvcGross_Amt2;
        private DataGridViewTextBoxColumn dgvcNo_Month2;
        private DataGridViewTextBoxColumn dgvcDeemd_Incm2;
        private DataGridViewButtonColumn dgvcBtn44AE_Add;
        private DataGridViewButtonColumn dgvcBtn44AE_Ded;
        private IContainer components = null;
        #endregion

        #region Properties
        /// <summary>
        /// Backing field of ControlsChanged; ShownFrmAnxPi writes it directly, which clears the
        /// flag without going through the setter.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Set by RetrieveData when loading throws, so that ShownFrmAnxPi closes the form instead
        /// of leaving it open with unbound grids.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// Shared between a CellValidating handler, which may change a bound row object, and the
        /// matching CellValidated handler, which refreshes the grid and clears the flag.
        /// </summary>
        private bool mResetMainGridBindings = false;
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        /// <summary>
        /// Replaced in the constructor by the "03" slab table; the handlers read it with the
        /// indexer, so a missing key throws KeyNotFoundException during cell validation.
        /// </summary>
        private Dictionary<string, ParamSlab> mDicParamSlabs = new Dictionary<string, ParamSlab>();
        /// <summary>
        /// Each BindingList below wraps the List above it, so grid edits, Clear and the removals
        /// done in FilterBadDataBeforeSaveMn all act on the same List that DoSave reads.
        /// </summary>
        private List<Anx_Bp_Pi_Mn> mPiMn_AD = new List<Anx_Bp_Pi_Mn>();
        private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AD = null;
        private List<Anx_Bp_Pi_Mn> mPiMn_AE = new List<Anx_Bp_Pi_Mn>();
        private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AE = null;
        private List<Anx_Bp_Pi_Mn> mPiMn_AF = new List<Anx_Bp_Pi_Mn>();
        private BindingList<Anx_Bp_Pi_Mn> mblPiMn_AF = null;
        private FormBinding<Anx_Notes> mFormAnxNotes = null;
        private Anx_Notes mAnxNotes = null;
        /// <summary>
        /// Filled in RetrieveData from the master notes and handed to each additions/deductions
        /// sub-form.
        /// </summary>
        private List<string> mParticList = new List<string>();
        /// <summary>
        /// Setting true enables Save, but setting false leaves the button as it is, so callers that
        /// want Save disabled must do that themselves, as RetrieveData does.
        /// </summary>
        private bool ControlsChanged {
            get { return mControlsChanged; } // Gets the flag
            set { // Sets the flag
                mControlsChanged = value;
                if (value) // State is pending Save, so enable Button
    btnSave.Enabled = true;
            }
        }
        #endregion


        #region Constructors
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="pClientInterface"></param>
        public FrmAnxBpPi(iClientInterface pClientInterface) {
            // The manager is taken before InitializeComponent and CustomInitialize, although
            // neither of them uses it; loading waits for the Shown event.
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            InitializeComponent();
            CustomInitialize();
            // Loaded after the controls are set up; every later slab lookup depends on this table
            // holding the 03PI_ keys.
            mDicParamSlabs = ((ParamSlabCollection)ParamSlabMaster.Instance).GetSlabTable("03");
        } // End of constructor
        #endregion	


        #region Form Details & Setup
        /// <summary>
        /// Sets up controls 
        /// </summary>
        private void CustomInitialize() {
            this.SuspendLayout();
            // Created before the notes TextBox is bound; Bind is called only in RetrieveData, and
            // its Changed event feeds the dirty flag.
            mFormAnxNotes = new FormBinding<Anx_Notes>(this);

            // Turning off auto-generation keeps each grid to its designer columns, which are
            // matched to Anx_Bp_Pi_Mn properties through DataPropertyName.
            dgv44AD.AutoGenerateColumns = false;
            dgv44AE.AutoGenerateColumns = false;
            dgv44AF.AutoGenerateColumns = false;
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            Utils_Gui.SetTabPgKlr(new TabPage[] { tp44AD, tp44AE, tp44AF, tpAnxNote },
                                    ConstantsGui.KlrScrn_DE, "");

            // Edits to the bound annexure note mark the form as changed in the same way as grid
            // edits.
            mFormAnxNotes.Changed += new EventHandler(ControlsChangedHandler);

            this.ResumeLayout(false);

        } // End of CustomInitialize


        #region Code to Retrieve Data
        /// <summary>
        /// Retrieves Data from DB
        /// </summary>
        private void RetrieveData() {
            try {
                #region Read Anx_Pi from DB
                // A single retrieve returns all three row lists, the notes and the master
                // particulars list.
                PiInfo tPiInfo = mDataMngr.PiRetrieve(new PiInfo());

                mParticList.AddRange(Mst_Partic.GetStringArray(tPiInfo.MasterParticNotes));
                mPiMn_AD.AddRange(tPiInfo.MnItems_44AD);
                mblPiMn_AD = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AD);
                // From here on, row edits and additions in the grid land in mPiMn_AD itself, not
                // in a copy.
                dgv44AD.DataSource = mblPiMn_AD;

                mPiMn_AE.AddRange(tPiInfo.MnItems_44AE);
                mblPiMn_AE = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AE);
                dgv44AE.DataSource = mblPiMn_AE;

                mPiMn_AF.AddRange(tPiInfo.MnItems_44AF);
                mblPiMn_AF = new BindingList<Anx_Bp_Pi_Mn>(mPiMn_AF);
                dgv44AF.DataSource = mblPiMn_AF;


                // These handlers are attached only after all three grids are bound; whatever fires
                // during loading is wiped out by the flag reset at the end of this method anyway.
                dgv44AD.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgv44AE.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgv44AF.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

                // Retrieve and Bind Anx_Notes
                mAnxNotes = tPiInfo.AnxNotes;
                // A client with no saved note still gets an object to bind, so the notes tab and
                // DoSave always have an mAnxNotes to work with.
                if (mAnxNotes == null) {
                    mAnxNotes = new Anx_Notes();
                }
                mFormAnxNotes.Bind(mAnxNotes);
                #endregion

                // Both lines are needed: the setter does not disable the button when given false.
                ControlsChanged = false;
                btnSave.Enabled = false;
            } catch (Exception ex) {
                // On failure the error is shown and the form is flagged to close; whatever lists
                // were filled before the exception stay in place.
                mClientInterface.DisplayException(ex);
                mCloseThisForm = true;
            }
        }// endof RetrieveData

        #endregion

        #endregion


        #region Events Programming

        #region Form Show/Close
        /// <summary>
        /// Retrieves the data when the form is shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShownFrmAnxPi(object sender, EventArgs e) {
            Utils_Gui.CycleThroughTabPages(tabControl);

            // Loading runs after the form is visible, so a load error is reported over an open
            // form and mCloseThisForm then closes it.
            RetrieveData();

            if (mCloseThisForm) {
                this.Close();
            }
            mControlsChanged = false; //Clear the internal flag so the user can navigate away from the form without saving information


        }// End of event ShownFrmAnxPi


        /// <summary>
        /// Shows or hides the Annexure Notes List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnAnnexList(object sender, EventArgs e) {
            // The list and its caption are toggled together, so both are either shown or hidden.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        } //End of ClickBtnAnnexList


        /// <summary>
        /// Hides the Annexure Notes List when tbAnnexNotes is entered
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnterTbAnnexNotes(object sender, EventArgs e) {
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }//End of EnterTbAnnexNotes

        /// <summary>
        /// AnnexNotes are added to the tbAnnexNotes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DblClickLbxAnnexList(object sender, EventArgs e) {
            // The helper builds the new text from the current note and the list box, and the
            // result replaces the whole TextBox content.
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }//End of DblClickLbxAnnexList

        #endregion

        /// <summary>
        /// Marks the form as changed
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pEvent"></param>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
            ControlsChanged = true;
        }//End of ControlsChangedHandler

        #region Code associated witn the Data Grid View Control

        #region Datagrid Errow Handler
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
            // DataError is raised, for example, when typed text cannot be converted to the bound
            // numeric property; handling it in one place avoids the grid's default error dialog.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }//End of DataErrDgv
        #endregion



        /// <summary>
        /// UserDeletingRow Handler for All Datagridviews
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
            // The deletion is not cancelled; it only marks the form as changed so that Save is
            // enabled.
            ControlsChanged = true;
        } //End of UsrDeletgRowDgv


        #endregion

        #region Commands Handling

        /// <summary>
        /// Event handler for Save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnSave(object sender, EventArgs e) {
            DoSave();
        } //End of ClickBtnSave


        /// <summary>
        /// Saves Presumptive Income data to Database
        /// </summary>
        /// <returns>true if saved or nothing to save, false if the save failed</returns>
        /// 
        private bool DoSave() {

            // The result stays true when nothing changed, so FrmClosing lets an unchanged form
            // close without saving.
            bool tRetVal = true;

            if (ControlsChanged) {
                try {
                    // Runs before any data is copied; if it throws, the catch skips the save and
                    // returns false.
                    mDataMngr.CheckReturnFinalised(true);
                    // The note text is copied from the TextBox by hand instead of relying on the
                    // binding to have written it.
                    mAnxNotes.Anx_Note = tbAnx_Note.Text;
                    PiInfo tPiInfo = new PiInfo();
                    tPiInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                    // Filtering removes empty rows from the bound lists themselves, so the grids
                    // lose those rows too once the bindings are reset below.
                    tPiInfo.MnItems_44AD = FilterBadDataBeforeSaveMn(mPiMn_AD);
                    tPiInfo.MnItems_44AE = FilterBadDataBeforeSaveMn(mPiMn_AE);
                    tPiInfo.MnItems_44AF = FilterBadDataBeforeSaveMn(mPiMn_AF);
                    tPiInfo.AnxNotes = mAnxNotes;
                    // Called after the item arrays and notes have been assigned to tPiInfo.
                    tPiInfo.SetCustIdCtr(mDataMngr.CurrentClient.Cust_Id);
                    
                    mDataMngr.PiSave(tPiInfo);

                    // Needed because rows were removed from the underlying lists without the
                    // BindingLists being told.
                    mblPiMn_AD.ResetBindings();
                    mblPiMn_AE.ResetBindings();
                    mblPiMn_AF.ResetBindings();

                    String tClientCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
                    MessageBox.Show("PRESUMTIVE INCOME Module for Client  '" + tClientCode + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MessageBox.Show("PRESUMTIVE INCOME is to be Merged with B & P Income  !!!\n\nPlease RUN B & P Report from Business & Profession Annexure for Merging . . .", "Merge B & P with PRESUMTIVE INCOME . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    // Cleared only after a successful save, so a failed save leaves the form dirty
                    // and FrmClosing keeps it open.
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;

                    // The Report button makes the same call, but with true.
                    mClientInterface.RepManager.BpPi(false);
                } catch (Exception ex) {
                    tRetVal = false;
                    mClientInterface.DisplayException(ex);
                }
            }
            return tRetVal;

        } //End of DoSave

        


        /// <summary>
        /// Helper Method to clean Empty Rows before Save
        /// </summary>       
        private Anx_Bp_Pi_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Bp_Pi_Mn> pList) {

            // Removal happens in a second pass, because removing items from a List while a foreach
            // runs over it throws InvalidOperationException.
            List<Anx_Bp_Pi_Mn> tListToDelete = new List<Anx_Bp_Pi_Mn>();

            foreach (Anx_Bp_Pi_Mn tObj in pList) {
                // A row is dropped only when both deemed incomes are zero; for example, a 44AE row
                // with Deemd_Incm 0 and Deemd_Incm2 1200 is kept, and its additions and deductions
                // are filtered.
                if (tObj.Deemd_Incm == 0 && tObj.Deemd_Incm2 == 0) {
                    tListToDelete.Add(tObj);
                } else {
                    tObj.IndividualAddns = FilterBadDataBeforeSaveOthr(tObj.IndividualAddns);
                    tObj.IndividualDedns = FilterBadDataBeforeSaveOthr(tObj.IndividualDedns);
                }
            }

            foreach (Anx_Bp_Pi_Mn tObj in tListToDelete) {
                pList.Remove(tObj);
            }
            // The returned array is a new copy, but pList has been changed in place, and it is the
            // list behind a grid's BindingList.
            return pList.ToArray();

        }// End of FilterBadDataBeforeSaveMn

        // Helper Method to clean Empty Additions & Deductions Before Save
        private Anx_Bp_Pi_Othr[] FilterBadDataBeforeSaveOthr(Anx_Bp_Pi_Othr[] pAllItems) {
            // Builds a new array instead of changing the row's existing one.
            List<Anx_Bp_Pi_Othr> tFilteredOthr = new List<Anx_Bp_Pi_Othr>();

            // Filter
            foreach (Anx_Bp_Pi_Othr tM in pAllItems) {
                // Only a strictly positive O_Amt is kept, so entries of zero and negative amounts
                // are both dropped.
                if (tM.O_Amt > 0) {
                    tFilteredOthr.Add(tM);
                }
            }

            return tFilteredOthr.ToArray();
        }//End of FilterBadDataBeforeSaveOthr

        #endregion

        #region Code Associated with Buttons
        private void ClickBtnClear(object sender, EventArgs e) {
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // Clearing through the BindingList empties the underlying List and refreshes the
                // grid in one step; the annexure note is left untouched.
                mblPiMn_AD.Clear();
                mblPiMn_AE.Clear();
                mblPiMn_AF.Clear();
                // After Clear, a Save writes the empty lists for the client.
                ControlsChanged = true;
            }
        }//End of ClickBtnClear

        /// <summary>
        /// Allows certain data decisions from user upon closing the form.
        /// </summary>     

        private void FrmClosing(Object sender, FormClosingEventArgs e) {

            // Answering Yes runs DoSave, and the close is cancelled only when DoSave returns
            // false.
            if (ControlsChanged) { //This flag is set to false in the RetrieveData method, and set to true in the Changed event
                DialogResult tDrResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (tDrResult.Equals(DialogResult.Yes)) {
                    // Keeps the form open when the save threw, so the user's edits are not lost.
                    e.Cancel = (!DoSave());
                } else {
                    Dispose(true);
                }
            }

        }// End of FrmClosing



        #region Report Display on Button Click
        /// <summary>
        /// Event handler for the Report button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnReport(Object sender, EventArgs e) {
            // Opens the report without saving first; unsaved grid edits are not passed to it.
            mClientInterface.RepManager.BpPi(true);
        } //End of ClickBtnReport

        #endregion

        #endregion

        #region Code for Cell Validating and Cell Validated
        /***********************************************************************
        * 
        * 44AE - Cell Validating and Cell Validated Events
        * 
        **********************************************************************/
        /// <summary>
        /// Cell validate event handler.  Validates the Months columns of the 44AE Tab
        /// and computes the Deemd_Incm from the vehicle count, months and slab rate.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CllVldtgDgvAE_Main(object sender, DataGridViewCellValidatingEventArgs e) {

            // The bound property is not yet updated during CellValidating, so the typed text is
            // parsed here instead of reading the row.
            String tFormattedVal = (string)e.FormattedValue;

            // Both slab lookups run on every cell validation in this grid, whatever column is
            // being left.
            int tHvy = mDicParamSlabs["03PI_44AEHvy"].IntValue;   // Heavy Vehicle Slab
            int tCrg = mDicParamSlabs["03PI_44AECrg"].IntValue;   // Carriage Vehicle Slab

            DataGridViewRow tRow = dgv44AE.Rows[e.RowIndex];
            DataGridViewColumn tColumn = dgv44AE.Columns[e.ColumnIndex];

            // Rows with no bound object, such as the grid's new-row placeholder, are skipped.
            if (tRow != null && tRow.DataBoundItem != null) {
                Anx_Bp_Pi_Mn tMain = (Anx_Bp_Pi_Mn)tRow.DataBoundItem;
                double tValue;

                // Months are checked only once a vehicle count has been entered in the first
                // group; the second group is handled the same way with its own columns.
                if (tColumn == dgvcNo_Month && tMain.Gross_Amt != 0) {
                    tValue = UtilsDouble.GiveDouble(tFormattedVal);

                    // Any value outside 1 to 12 brings up the warning, and any of these except 0
                    // also keeps the cell in edit through e.Cancel.
                    if (tValue < 1 || tValue > 12) {
                        if (tValue != 0)
                            e.Cancel = true;
                        MessageBox.Show("Invalid Months !!\n\nPlease Correct . . .", Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    } else if (tMain.Deemd_Incm == 0) {
                        // Filled only while Deemd_Incm is still zero, so a value the user typed is
                        // kept. For example, with Gross_Amt 2, months 6 and a heavy slab of 100,
                        // it becomes 2 × 6 × 100 = 1200.
                        tMain.Deemd_Incm = tMain.Gross_Amt * tValue * tHvy;
                        // The grid is refreshed later, in CllVldtdDgvAE_Main, after the cell edit
                        // has finished.
                        mResetMainGridBindings = true;
                    }

                } else if (tColumn == dgvcNo_Month2 && tMain.Gross_Amt2 != 0) {
                    tValue = UtilsDouble.GiveDouble(tFormattedVal);

                    if (tValue < 1 || tValue > 12) {
                        if (tValue != 0)
                            e.Cancel = true;
                        MessageBox.Show("Invalid Months !!\n\nPlease Correct . . .", Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    } else if (tMain.Deemd_Incm2 == 0) {
                        // The second group uses the 03PI_44AECrg slab rather than the heavy one;
                        // for example, 3 × 4 × 100 = 1200.
                        tMain.Deemd_Incm2 = tMain.Gross_Amt2 * tValue * tCrg;
                        mResetMainGridBindings = true;
                    }

                }
            }
        }//End of CllVldtgDgvAE_Main


        /// <summary>
        /// Validated Event handler for the MainList Grid of Annexure 44AE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CllVldtdDgvAE_Main(object sender, DataGridViewCellEventArgs e) {
            // Pushes the Deemd_Incm or Deemd_Incm2 value set during validation onto the screen,
            // then clears the shared flag so the next cell does not refresh for nothing.
            if (mResetMainGridBindings) {
                mblPiMn_AE.ResetBindings();
                mResetMainGridBindings = false;
            }
        }//End of CllVldtdDgvAE_Main


        /***********************************************************************
      * 
      * 44AD & 44AF - Cell Validating and Cell Validated Events
      * 
      **********************************************************************/

        /// <summary>
        /// Cell validate event handler for Main Grid with 44AD & 44AF 
        /// Rejects a Gross Amount above the Maximum slab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CllVldtgDgvAD_AF_Main(object sender, DataGridViewCellValidatingEventArgs e) {
            String tFormattedVal = (string)e.FormattedValue;
            int tSlab = 0;   // Maximum Gross Amount Slab
            double tPerC = 0;

            DataGridViewRow tRow = null;
            DataGridView tDgv = null;
            DataGridViewColumn tColumn = null;


            // One handler serves both grids; the sender picks the grid and its slab keys.
            if (sender == dgv44AD) {
                tDgv = dgv44AD;
                tSlab = mDicParamSlabs["03PI_44ADMax"].IntValue;
                tPerC = mDicParamSlabs["03PI_44ADPc"].DblValue;
            } else if (sender == dgv44AF) {
                tDgv = dgv44AF;
                tSlab = mDicParamSlabs["03PI_44AFMax"].IntValue;
                tPerC = mDicParamSlabs["03PI_44AFPc"].DblValue;
            }

            if (tDgv != null) {
                tRow = tDgv.Rows[e.RowIndex];
            }

            if (tRow != null && tRow.DataBoundItem != null) {


                tColumn = tDgv.Columns[e.ColumnIndex];
                Anx_Bp_Pi_Mn tMain = (Anx_Bp_Pi_Mn)tRow.DataBoundItem;

                // Only the Gross-Amount column is checked against the slab; deemed income is
                // computed later, in the Validated handler, from the committed value.
                if (tColumn == dgvcGross_Amt44AD || tColumn == dgvcGross_Amt44AF) {
                    // Cancel keeps the cell in edit, so an amount over the slab never reaches the
                    // row.
                    e.Cancel = !(SetDeemedIncm(tMain, tFormattedVal, tSlab, tPerC));
                }

            }

        }//End of CllVldtgDgvAD_AF_Main

        /// <summary>
        /// Cell Validated Event Handle for MainGrid of 44AD&44AF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CllVldtdDgv_AD_AF_Main(object sender, DataGridViewCellEventArgs e) {
            int tSlab = 0;   // Maximum Gross Amount Slab
            double tPerC = 0;

            DataGridViewRow tRow = null;
            DataGridView tDgv = null;
            DataGridViewColumn tColumn = null;
            BindingList<Anx_Bp_Pi_Mn> tMnBinding = null;

            if (sender == dgv44AD) {
                tDgv = dgv44AD;
                tSlab = mDicParamSlabs["03PI_44ADMax"].IntValue;
                tPerC = mDicParamSlabs["03PI_44ADPc"].DblValue;
                tMnBinding = mblPiMn_AD;
            } else if (sender == dgv44AF) {
                tDgv = dgv44AF;
                tSlab = mDicParamSlabs["03PI_44AFMax"].IntValue;
                tPerC = mDicParamSlabs["03PI_44AFPc"].DblValue;
                tMnBinding = mblPiMn_AF;
            }


            // After validation the row holds the committed Gross_Amt, which is why the deemed
            // income is worked out here and not while validating.
            tRow = tDgv.Rows[e.RowIndex];

            if (tRow != null && tRow.DataBoundItem != null) {

                tColumn = tDgv.Columns[e.ColumnIndex];
                Anx_Bp_Pi_Mn tMain = (Anx_Bp_Pi_Mn)tRow.DataBoundItem;

                if (tColumn == dgvcGross_Amt44AD || tColumn == dgvcGross_Amt44AF) {


                    // Derived only while Deemd_Incm is zero, so setting it back to 0 makes it be
                    // recomputed. For example, Gross_Amt 200000 at tPerC 10 gives 200000 × 10 /
                    // 100 = 20000.
                    if (tMain.Deemd_Incm == 0) {
                        tMain.Deemd_Incm = (tMain.Gross_Amt * tPerC) / 100;
                        mResetMainGridBindings = true;
                    }


                } else if (tColumn == dgvcDeemd_Incm44AD || tColumn == dgvcDeemd_Incm44AF) {
                    // Leaving the Deemed-Income cell with 0 fills in the computed value the same
                    // way.
                    if (tMain.Deemd_Incm == 0) {
                        tMain.Deemd_Incm = (tMain.Gross_Amt * tPerC) / 100;
                        mResetMainGridBindings = true;
                    }


                }
            }

            // Unlike the 44AE handlers, this method sets and consumes the flag in the same call.
            if (mResetMainGridBindings) {
                tMnBinding.ResetBindings();
                mResetMainGridBindings = false;
            }


        }//End of CllVldtdDgv_AD_AF_Main


        /// <summary>
        /// 44AD & 44AF - Need to pop up a message box if Gross Amount > slab and the User to go to other area for Capturing B & P for validation
        /// </summary>
        /// <param name="pMain"></param>
        /// <param name="pFormattedVal"></param>
        /// <param name="pSlab"></param>
        /// <param name="pPerC"></param>

        private bool SetDeemedIncm(Anx_Bp_Pi_Mn pMain, string pFormattedVal, int pSlab, double pPerC) {
            bool tRetVal = true;
            // The check is strict: with pSlab 100, an entry of 100 passes and 150 is rejected with
            // the warning.
            double tValue = UtilsDouble.GiveDouble(pFormattedVal);

            // Only checks the amount against the slab; the deemed income itself is set in
            // CllVldtdDgv_AD_AF_Main.
            if (tValue > pSlab) {
                tRetVal = false;
                string tMsg = "Gross Amount > Rs." + pSlab + "/- !!\n\nFeed this Entry in B & P Module . . .";
                MessageBox.Show(tMsg, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return tRetVal;
        }//End of SetDeemedIncm

        #endregion

        #region Code for Cell Content Click '44AD', '44AF' & '44AE'
        /// <summary>
        /// Based on the button clicked in the detail row for popping up
        /// the individual additions and the deductions are handled here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CccDgvPiMain(object sender, DataGridViewCellEventArgs e) {

            DataGridView tDgvMain = null;
            String tHdg = String.Empty;
            // The grid is chosen from the selected tab rather than from sender; while the notes
            // tab is selected, the else branch picks dgv44AF.
            if (tabControl.SelectedTab == tp44AD) {
                tDgvMain = dgv44AD;
                tHdg = " 44AD";
            } else if (tabControl.SelectedTab == tp44AE) {
                tDgvMain = dgv44AE;
                tHdg = " 44AE";
            } else {
                tDgvMain = dgv44AF;
                tHdg = " 44AF";
            }

            // Clicks on the column header row come with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) {
                return;
            }
            DataGridViewColumn tColumn = tDgvMain.Columns[e.ColumnIndex];
            DataGridViewRow tRow = tDgvMain.Rows[e.RowIndex];

            if (tRow != null && tRow.DataBoundItem != null) {
                Anx_Bp_Pi_Mn tMain = (Anx_Bp_Pi_Mn)tRow.DataBoundItem;
                List<Anx_Bp_Pi_Othr> tList;
                BindingList<Anx_Bp_Pi_Othr> tBinding;
                FrmAnxBpPiAddnDedn tFrmSubBp;


                if (tColumn == dgvcBtn44AD_Add || tColumn == dgvcBtn44AE_Add || tColumn == dgvcBtn44AF_Add) {
                    tHdg += "  (Additions)";
                    // The row's array is copied into a List and wrapped in a BindingList, so the
                    // sub-form edits tList and the row keeps its old array until the dialog
                    // returns.
                    tList = new List<Anx_Bp_Pi_Othr>(tMain.IndividualAddns);
                    tBinding = new BindingList<Anx_Bp_Pi_Othr>(tList);

                    // ControlsChangedHandler is passed in so that cell edits inside the sub-form
                    // mark this form as changed.
                    tFrmSubBp = new FrmAnxBpPiAddnDedn(tMain, tBinding, tHdg, mClientInterface, mParticList, new DataGridViewCellEventHandler(this.ControlsChangedHandler));
                    tFrmSubBp.ShowDialog();

                    // Written back after the modal dialog closes, whatever the user did in it; an
                    // empty list becomes an empty array.
                    tMain.IndividualAddns = tList.ToArray();


                } else if (tColumn == dgvcBtn44AD_Ded || tColumn == dgvcBtn44AE_Ded || tColumn == dgvcBtn44AF_Ded) {
                    tHdg += "  (Deductions)";
                    tList = new List<Anx_Bp_Pi_Othr>(tMain.IndividualDedns);
                    tBinding = new BindingList<Anx_Bp_Pi_Othr>(tList);

                    tFrmSubBp = new FrmAnxBpPiAddnDedn(tMain, tBinding, tHdg, mClientInterface, mParticList, new DataGridViewCellEventHandler(this.ControlsChangedHandler));
                    tFrmSubBp.ShowDialog();

                    // Deductions follow the same copy, edit and write-back steps as additions,
                    // using IndividualDedns.
                    tMain.IndividualDedns = tList.ToArray();
                }
            }
        } //End of CccDgvPiMain

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only when disposing is true, that is, on an
            // explicit Dispose call and not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs in both cases, so the form's own controls are released even when components is
            // null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.tp44AF = new TabPage();
            this.lbl44AF = new Label();
            this.dgv44AF = new DataGridView();
            this.dgvcCo_Name44AF = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt44AF = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_Incm44AF = new DataGridViewTextBoxColumn();
            this.dgvcBtn44AF_Add = new DataGridViewButtonColumn();
            this.dgvcBtn44AF_Ded = new DataGridViewButtonColumn();
            this.tp44AE = new TabPage();
            this.lbl44AE = new Label();
            this.dgv44AE = new DataGridView();
            this.dgvcCo_Name44AE = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt44AE = new DataGridViewTextBoxColumn();
            this.dgvcNo_Month = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_IncmHvy = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt2 = new DataGridViewTextBoxColumn();
            this.dgvcNo_Month2 = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_Incm2 = new DataGridViewTextBoxColumn();
            this.dgvcBtn44AE_Add = new DataGridViewButtonColumn();
            this.dgvcBtn44AE_Ded = new DataGridViewButtonColumn();
            this.btnClear = new Button();
            this.tpAnxNote = new TabPage();
            this.lbxAnnexList = new ListBox();
            this.lblAnnexList = new Label();
            this.tbAnx_Note = new TextBox();
            this.btnAnnexList = new Button();
            this.btnReport = new Button();
            this.tp44AD = new TabPage();
            this.lbl44AD = new Label();
            this.dgv44AD = new DataGridView();
            this.dgvcCo_Name44AD = new DataGridViewTextBoxColumn();
            this.dgvcGross_Amt44AD = new DataGridViewTextBoxColumn();
            this.dgvcDeemd_Incm44AD = new DataGridViewTextBoxColumn();
            this.dgvcBtn44AD_Add = new DataGridViewButtonColumn();
            this.dgvcBtn44AD_Ded = new DataGridViewButtonColumn();
            this.btnSave = new Button();
            this.tabControl = new TabControl();
            this.tp44AF.SuspendLayout();
            ((ISupportInitialize)(this.dgv44AF)).BeginInit();
            this.tp44AE.SuspendLayout();
            ((ISupportInitialize)(this.dgv44AE)).BeginInit();
            this.tpAnxNote.SuspendLayout();
            this.tp44AD.SuspendLayout();
            ((ISupportInitialize)(this.dgv44AD)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tp44AF
            // 
            this.tp44AF.Controls.Add(this.lbl44AF);
            this.tp44AF.Controls.Add(this.dgv44AF);
            this.tp44AF.Location = new Point(4, 25);
            this.tp44AF.Name = "tp44AF";
            this.tp44AF.Size = new Size(765, 366);
            this.tp44AF.TabIndex = 2;
            this.tp44AF.Text = "44AF";
            this.tp44AF.ToolTipText = "Business of Retail Trade in any Goods or Merchandise";
            this.tp44AF.UseVisualStyleBackColor = true;
            // 
            // lbl44AF
            // 
            this.lbl44AF.BackColor = Color.Tan;
            this.lbl44AF.Location = new Point(47, 27);
            this.lbl44AF.Name = "lbl44AF";
            this.lbl44AF.Size = new Size(668, 15);
            this.lbl44AF.TabIndex = 4;
            this.lbl44AF.Text = "Presumtive  Income  u/s  44AF";
            this.lbl44AF.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgv44AF
            // 
            this.dgv44AF.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv44AF.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCo_Name44AF,
            this.dgvcGross_Amt44AF,
            this.dgvcDeemd_Incm44AF,
            this.dgvcBtn44AF_Add,
            this.dgvcBtn44AF_Ded});
            this.dgv44AF.Location = new Point(47, 43);
            this.dgv44AF.Name = "dgv44AF";
            this.dgv44AF.RowHeadersWidth = 30;
            this.dgv44AF.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgv44AF.RowTemplate.Height = 18;
            this.dgv44AF.Size = new Size(668, 217);
            this.dgv44AF.TabIndex = 3;
            this.dgv44AF.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgv44AF.CellValidated += new DataGridViewCellEventHandler(this.CllVldtdDgv_AD_AF_Main);
            this.dgv44AF.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAD_AF_Main);
            this.dgv44AF.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgv44AF.CellContentClick += new DataGridViewCellEventHandler(this.CccDgvPiMain);
            // 
            // dgvcCo_Name44AF
            // 
            this.dgvcCo_Name44AF.DataPropertyName = "Co_Name";
            this.dgvcCo_Name44AF.HeaderText = "P a r t i c u l a r s";
            this.dgvcCo_Name44AF.MaxInputLength = 50;
            this.dgvcCo_Name44AF.Name = "dgvcCo_Name44AF";
            this.dgvcCo_Name44AF.Width = 260;
            // 
            // dgvcGross_Amt44AF
            // 
            this.dgvcGross_Amt44AF.DataPropertyName = "Gross_Amt";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcGross_Amt44AF.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcGross_Amt44AF.HeaderText = "Gross-Amount";
            this.dgvcGross_Amt44AF.MaxInputLength = 10;
            this.dgvcGross_Amt44AF.Name = "dgvcGross_Amt44AF";
            this.dgvcGross_Amt44AF.Width = 105;
            // 
            // dgvcDeemd_Incm44AF
            // 
            this.dgvcDeemd_Incm44AF.DataPropertyName = "Deemd_Incm";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcDeemd_Incm44AF.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDeemd_Incm44AF.HeaderText = "Deemed-Income";
            this.dgvcDeemd_Incm44AF.MaxInputLength = 10;
            this.dgvcDeemd_Incm44AF.Name = "dgvcDeemd_Incm44AF";
            this.dgvcDeemd_Incm44AF.Width = 120;
            // 
            // dgvcBtn44AF_Add
            // 
            this.dgvcBtn44AF_Add.HeaderText = "Additions";
            this.dgvcBtn44AF_Add.Name = "dgvcBtn44AF_Add";
            this.dgvcBtn44AF_Add.Resizable = DataGridViewTriState.True;
            this.dgvcBtn44AF_Add.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AF_Add.Text = "Feed";
            this.dgvcBtn44AF_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
            this.dgvcBtn44AF_Add.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AF_Add.Width = 70;
            // 
            // dgvcBtn44AF_Ded
            // 
            this.dgvcBtn44AF_Ded.HeaderText = "Deductions";
            this.dgvcBtn44AF_Ded.Name = "dgvcBtn44AF_Ded";
            this.dgvcBtn44AF_Ded.Resizable = DataGridViewTriState.True;
            this.dgvcBtn44AF_Ded.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AF_Ded.Text = "Feed";
            this.dgvcBtn44AF_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
            this.dgvcBtn44AF_Ded.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AF_Ded.Width = 80;
            // 
            // tp44AE
            // 
            this.tp44AE.Controls.Add(this.lbl44AE);
            this.tp44AE.Controls.Add(this.dgv44AE);
            this.tp44AE.Location = new Point(4, 25);
            this.tp44AE.Name = "tp44AE";
            this.tp44AE.Size = new Size(765, 366);
            this.tp44AE.TabIndex = 1;
            this.tp44AE.Text = "44AE";
            this.tp44AE.ToolTipText = "Business of Plying, Hiring or Leasing with <= 10 Goods Carriages";
            this.tp44AE.UseVisualStyleBackColor = true;
            // 
            // lbl44AE
            // 
            this.lbl44AE.BackColor = Color.Tan;
            this.lbl44AE.Location = new Point(11, 27);
            this.lbl44AE.Name = "lbl44AE";
            this.lbl44AE.Size = new Size(743, 15);
            this.lbl44AE.TabIndex = 4;
            this.lbl44AE.Text = "Presumtive  Income  u/s  44AE";
            this.lbl44AE.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgv44AE
            // 
            this.dgv44AE.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv44AE.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCo_Name44AE,
            this.dgvcGross_Amt44AE,
            this.dgvcNo_Month,
            this.dgvcDeemd_IncmHvy,
            this.dgvcGross_Amt2,
            this.dgvcNo_Month2,
            this.dgvcDeemd_Incm2,
            this.dgvcBtn44AE_Add,
            this.dgvcBtn44AE_Ded});
            this.dgv44AE.Location = new Point(11, 43);
            this.dgv44AE.Name = "dgv44AE";
            this.dgv44AE.RowHeadersWidth = 30;
            this.dgv44AE.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgv44AE.RowTemplate.Height = 18;
            this.dgv44AE.Size = new Size(743, 217);
            this.dgv44AE.TabIndex = 3;
            this.dgv44AE.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgv44AE.CellValidated += new DataGridViewCellEventHandler(this.CllVldtdDgvAE_Main);
            this.dgv44AE.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAE_Main);
            this.dgv44AE.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgv44AE.CellContentClick += new DataGridViewCellEventHandler(this.CccDgvPiMain);
            // 
            // dgvcCo_Name44AE
            // 
            this.dgvcCo_Name44AE.DataPropertyName = "Co_Name";
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcCo_Name44AE.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCo_Name44AE.HeaderText = "P a r t i c u l a r s";
            this.dgvcCo_Name44AE.MaxInputLength = 50;
            this.dgvcCo_Name44AE.Name = "dgvcCo_Name44AE";
            this.dgvcCo_Name44AE.Width = 210;
            // 
            // dgvcGross_Amt44AE
            // 
            this.dgvcGross_Amt44AE.DataPropertyName = "Gross_Amt";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcGross_Amt44AE.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcGross_Amt44AE.HeaderText = "Hvy. Vhcles.";
            this.dgvcGross_Amt44AE.MaxInputLength = 10;
            this.dgvcGross_Amt44AE.Name = "dgvcGross_Amt44AE";
            this.dgvcGross_Amt44AE.Width = 55;
            // 
            // dgvcNo_Month
            // 
            this.dgvcNo_Month.DataPropertyName = "No_Month";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcNo_Month.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcNo_Month.HeaderText = "Months";
            this.dgvcNo_Month.MaxInputLength = 2;
            this.dgvcNo_Month.Name = "dgvcNo_Month";
            this.dgvcNo_Month.Width = 55;
            // 
            // dgvcDeemd_IncmHvy
            // 
            this.dgvcDeemd_IncmHvy.DataPropertyName = "Deemd_Incm";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcDeemd_IncmHvy.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDeemd_IncmHvy.HeaderText = "Deemed  Income";
            this.dgvcDeemd_IncmHvy.MaxInputLength = 10;
            this.dgvcDeemd_IncmHvy.Name = "dgvcDeemd_IncmHvy";
            this.dgvcDeemd_IncmHvy.Width = 70;
            // 
            // dgvcGross_Amt2
            // 
            this.dgvcGross_Amt2.DataPropertyName = "Gross_Amt2";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcGross_Amt2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcGross_Amt2.HeaderText = "Crrgs.";
            this.dgvcGross_Amt2.MaxInputLength = 2;
            this.dgvcGross_Amt2.Name = "dgvcGross_Amt2";
            this.dgvcGross_Amt2.Width = 45;
            // 
            // dgvcNo_Month2
            // 
            this.dgvcNo_Month2.DataPropertyName = "No_Month2";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcNo_Month2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcNo_Month2.HeaderText = "Months";
            this.dgvcNo_Month2.MaxInputLength = 2;
            this.dgvcNo_Month2.Name = "dgvcNo_Month2";
            this.dgvcNo_Month2.Width = 55;
            // 
            // dgvcDeemd_Incm2
            // 
            this.dgvcDeemd_Incm2.DataPropertyName = "Deemd_Incm2";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcDeemd_Incm2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcDeemd_Incm2.HeaderText = "Deemed Income";
            this.dgvcDeemd_Incm2.MaxInputLength = 10;
            this.dgvcDeemd_Incm2.Name = "dgvcDeemd_Incm2";
            this.dgvcDeemd_Incm2.Width = 70;
            // 
            // dgvcBtn44AE_Add
            // 
            this.dgvcBtn44AE_Add.HeaderText = "Additions";
            this.dgvcBtn44AE_Add.Name = "dgvcBtn44AE_Add";
            this.dgvcBtn44AE_Add.Resizable = DataGridViewTriState.True;
            this.dgvcBtn44AE_Add.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AE_Add.Text = "Feed";
            this.dgvcBtn44AE_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
            this.dgvcBtn44AE_Add.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AE_Add.Width = 70;
            // 
            // dgvcBtn44AE_Ded
            // 
            this.dgvcBtn44AE_Ded.HeaderText = "Deductions";
            this.dgvcBtn44AE_Ded.Name = "dgvcBtn44AE_Ded";
            this.dgvcBtn44AE_Ded.Resizable = DataGridViewTriState.True;
            this.dgvcBtn44AE_Ded.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcBtn44AE_Ded.Text = "Feed";
            this.dgvcBtn44AE_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
            this.dgvcBtn44AE_Ded.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AE_Ded.Width = 80;
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(502, 402);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 26);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.ClickBtnClear);
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.Controls.Add(this.lbxAnnexList);
            this.tpAnxNote.Controls.Add(this.lblAnnexList);
            this.tpAnxNote.Controls.Add(this.tbAnx_Note);
            this.tpAnxNote.Controls.Add(this.btnAnnexList);
            this.tpAnxNote.Location = new Point(4, 25);
            this.tpAnxNote.Name = "tpAnxNote";
            this.tpAnxNote.Size = new Size(765, 366);
            this.tpAnxNote.TabIndex = 3;
            this.tpAnxNote.Text = "Annexure Notes";
            this.tpAnxNote.ToolTipText = "Notes FED in here will be Printed below this Annexure";
            this.tpAnxNote.UseVisualStyleBackColor = true;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = Color.Silver;
            this.lbxAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new Point(177, 21);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new Size(578, 303);
            this.lbxAnnexList.TabIndex = 1;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new EventHandler(this.DblClickLbxAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = Color.Silver;
            this.lblAnnexList.Location = new Point(384, 5);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new Size(229, 16);
            this.lblAnnexList.TabIndex = 3;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new Font("Andale Mono", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new Point(9, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = ScrollBars.Both;
            this.tbAnx_Note.Size = new Size(605, 355);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAnnexList.Location = new Point(640, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new Size(112, 34);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.TextAlign = ContentAlignment.MiddleRight;
            this.btnAnnexList.Click += new EventHandler(this.ClickBtnAnnexList);
            // 
            // btnReport
            // 
            this.btnReport.Location = new Point(696, 402);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(75, 26);
            this.btnReport.TabIndex = 1;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new EventHandler(this.ClickBtnReport);
            // 
            // tp44AD
            // 
            this.tp44AD.Controls.Add(this.lbl44AD);
            this.tp44AD.Controls.Add(this.dgv44AD);
            this.tp44AD.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tp44AD.Location = new Point(4, 25);
            this.tp44AD.Name = "tp44AD";
            this.tp44AD.Size = new Size(765, 366);
            this.tp44AD.TabIndex = 0;
            this.tp44AD.Text = "44AD";
            this.tp44AD.ToolTipText = "Business of Civil Construction";
            this.tp44AD.UseVisualStyleBackColor = true;
            // 
            // lbl44AD
            // 
            this.lbl44AD.BackColor = Color.Tan;
            this.lbl44AD.Location = new Point(47, 27);
            this.lbl44AD.Name = "lbl44AD";
            this.lbl44AD.Size = new Size(668, 15);
            this.lbl44AD.TabIndex = 2;
            this.lbl44AD.Text = "Presumtive  Income  u/s  44AD";
            this.lbl44AD.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgv44AD
            // 
            this.dgv44AD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv44AD.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCo_Name44AD,
            this.dgvcGross_Amt44AD,
            this.dgvcDeemd_Incm44AD,
            this.dgvcBtn44AD_Add,
            this.dgvcBtn44AD_Ded});
            this.dgv44AD.Location = new Point(47, 43);
            this.dgv44AD.Name = "dgv44AD";
            this.dgv44AD.RowHeadersWidth = 30;
            this.dgv44AD.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgv44AD.RowTemplate.Height = 18;
            this.dgv44AD.Size = new Size(668, 217);
            this.dgv44AD.TabIndex = 1;
            this.dgv44AD.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgv44AD.CellValidated += new DataGridViewCellEventHandler(this.CllVldtdDgv_AD_AF_Main);
            this.dgv44AD.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvAD_AF_Main);
            this.dgv44AD.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgv44AD.CellContentClick += new DataGridViewCellEventHandler(this.CccDgvPiMain);
            // 
            // dgvcCo_Name44AD
            // 
            this.dgvcCo_Name44AD.DataPropertyName = "Co_Name";
            this.dgvcCo_Name44AD.HeaderText = "P a r t i c u l a r s";
            this.dgvcCo_Name44AD.MaxInputLength = 50;
            this.dgvcCo_Name44AD.Name = "dgvcCo_Name44AD";
            this.dgvcCo_Name44AD.Width = 260;
            // 
            // dgvcGross_Amt44AD
            // 
            this.dgvcGross_Amt44AD.DataPropertyName = "Gross_Amt";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcGross_Amt44AD.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcGross_Amt44AD.HeaderText = "Gross-Amount";
            this.dgvcGross_Amt44AD.MaxInputLength = 10;
            this.dgvcGross_Amt44AD.Name = "dgvcGross_Amt44AD";
            this.dgvcGross_Amt44AD.Width = 105;
            // 
            // dgvcDeemd_Incm44AD
            // 
            this.dgvcDeemd_Incm44AD.DataPropertyName = "Deemd_Incm";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcDeemd_Incm44AD.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcDeemd_Incm44AD.HeaderText = "Deemed-Income";
            this.dgvcDeemd_Incm44AD.MaxInputLength = 10;
            this.dgvcDeemd_Incm44AD.Name = "dgvcDeemd_Incm44AD";
            this.dgvcDeemd_Incm44AD.Width = 120;
            // 
            // dgvcBtn44AD_Add
            // 
            this.dgvcBtn44AD_Add.HeaderText = "Additions";
            this.dgvcBtn44AD_Add.Name = "dgvcBtn44AD_Add";
            this.dgvcBtn44AD_Add.Text = "Feed";
            this.dgvcBtn44AD_Add.ToolTipText = "Click here to Feed Individual Additions  . . .";
            this.dgvcBtn44AD_Add.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AD_Add.Width = 70;
            // 
            // dgvcBtn44AD_Ded
            // 
            this.dgvcBtn44AD_Ded.HeaderText = "Deductions";
            this.dgvcBtn44AD_Ded.Name = "dgvcBtn44AD_Ded";
            this.dgvcBtn44AD_Ded.Text = "Feed";
            this.dgvcBtn44AD_Ded.ToolTipText = "Click here to Feed Individual Deductions  . . .";
            this.dgvcBtn44AD_Ded.UseColumnTextForButtonValue = true;
            this.dgvcBtn44AD_Ded.Width = 80;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(600, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tp44AD);
            this.tabControl.Controls.Add(this.tp44AE);
            this.tabControl.Controls.Add(this.tp44AF);
            this.tabControl.Controls.Add(this.tpAnxNote);
            this.tabControl.Cursor = Cursors.Hand;
            this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // FrmAnxBpPi
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmAnxBpPi";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Presumtive  Incomes";
            this.Shown += new EventHandler(this.ShownFrmAnxPi);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.tp44AF.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv44AF)).EndInit();
            this.tp44AE.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv44AE)).EndInit();
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.tp44AD.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv44AD)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    } //End of FrmAnxPi

} //End of namespace
