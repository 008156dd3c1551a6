/*
 * Lets the user enter, import and save one client's bill and payment entries in an editable grid,
 * for the data-entry mode passed in. On Shown, RetrieveData loads the entries and the deductee
 * master through the Tds data manager into mLstBpNtry, wraps that list in a BindingList bound to
 * the grid, and locks challan-linked rows. Grid edits resolve deductee codes through a picker and
 * fill rates from a slab table or the deductee's reduced rates. CSV import filters rows by a
 * From/To window, stamps them with the section and deductee chosen below the grid, classifies them
 * by voucher kind, and appends them to the same list. Save validates and normalises entries in
 * place, drops zero-amount rows, sends them sorted by date and then deductee id, and reloads. The
 * ControlsChanged flag is raised by cell changes, deletions and imports; it enables Save and makes
 * closing prompt to save.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using tattva2.csv;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;

namespace BrileNex.eTds0809.Forms
{
    /// <summary>
    /// Holds a single in-memory entry list that the grid, CSV import, filtering and save all work
    /// on. Every change to that list outside the BindingList must be followed by ResetBindings.
    /// </summary>
    class FrmTds_BPentry : Form
    {
        /// <summary>
        /// Backing field for ControlsChanged; true means there are edits that Save or the close
        /// prompt still has to deal with.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Set by RetrieveData when the deductor master is missing or loading throws; ShownFrm then
        /// closes the form.
        /// </summary>
        private bool mCloseThisForm = false;

        private iClientInterface mClientInterface = null;
        /// <summary>
        /// Supplies the current client, whose Cust_Id goes into save and master-reload requests.
        /// </summary>
        private BrileNex.ITax0809.Forms.iGuiITax mDataMngr = null;
        /// <summary>
        /// Retrieves and saves the entries and reloads the deductee master.
        /// </summary>
        private iGuiTds mTdsDataMngr = null;

        /// <summary>
        /// Last row number handed out. It is seeded with the retrieved count and incremented for
        /// each row added in the grid, copied, or imported.
        /// </summary>
        private int mDgvRowCount = 0;
        /// <summary>
        /// Passed unchanged to the deductee picker, the new-deductee form and the master reload, so
        /// all three work on the same deductee group.
        /// </summary>
        private int mMstDdeeOf = 1;
        /// <summary>
        /// Counter of the last saved batch, as retrieved; DoSave stores the next batch under this
        /// value plus one.
        /// </summary>
        private int mLastDeCtr = 0;

        /// <summary>
        /// Deductee chosen in the CSV deductee box, or -1 when none is chosen. RefineData writes it
        /// into every imported row that falls in the date window.
        /// </summary>
        private long mDdcteeId = -1;

        /// <summary>
        /// Result of the last successful retrieval. Its deductee master array is searched for rates
        /// and deductee details, and NewDdctee replaces it after a deductee is added.
        /// </summary>
        private Tds_DataNtryInfo mRtrvd_DeInfo = null;
        /// <summary>
        /// Codes of the master deductees; GetDdctee uses them to decide whether a typed code is
        /// already known.
        /// </summary>
        private List<string> mLstMstDdcteeCds = new List<string>();
        /// <summary>
        /// The entry list itself. Grid edits reach it through the BindingList, while import and
        /// zero-amount filtering change it directly.
        /// </summary>
        private List<Tds_DataNtry> mLstBpNtry = new List<Tds_DataNtry>();
        /// <summary>
        /// Slab rates keyed as "2008-" + section + "-" + deductee status, picked by mode in the
        /// constructor.
        /// </summary>
        private Dictionary<string, SlabTds> mDicSlabTds = null;

        /// <summary>
        /// Data-entry mode. It is sent with every retrieve and save request, and the value 5
        /// switches slab table, section list, entry-type list and headers.
        /// </summary>
        private int mDeMode = 1;
        /// <summary>
        /// Deductee picker reused across lookups; NewDdctee rebuilds it after a new deductee is
        /// saved.
        /// </summary>
        private FrmTds_DdcteeList mFrmFileNoList = null;

        /// <summary>
        /// Binding wrapper over mLstBpNtry; stays null until a retrieval finds a deductor master.
        /// </summary>
        private BindingList<Tds_DataNtry> mblBpNtntry = null;

        /// <summary>
        /// Deductee code resolved in CllVldtgDgvBp. It is held until dgvBPntry_CellValidated writes
        /// it back into the cell, and then cleared.
        /// </summary>
        private string mCllValidated = null;

        private Button btnSave;
        private DataGridView dgvBPntry;
        private Button btnImportCsv;
        private OpenFileDialog ofdCsvImport;
        private Label lblSectn;
        private ComboBox cmbSectn;
        private Label lblDdcteeCd;
        private Label lblCsvFromDate;
        private TextBox tbCsvFromDate;
        private TextBox tbDdcteeCd;
        private TextBox tbCsvToDate;
        private Label lblCsvToDate;
        private Button btnReport;
        private DataGridViewTextBoxColumn dgvcCtr;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Date_Str;
        private DataGridViewTextBoxColumn dgvcDdee_Cd;
        private DataGridViewTextBoxColumn dgvcDe_Name;
        private DataGridViewComboBoxColumn dgvcTds_Sectn;
        private DataGridViewComboBoxColumn dgvcNtry_Type;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Amt;
        private DataGridViewComboBoxColumn dgvcLowr_Dedn_Reason;
        private DataGridViewTextBoxColumn dgvcPc_Tds;
        private DataGridViewTextBoxColumn dgvcPc_Surchrg;
        private DataGridViewTextBoxColumn dgvcPc_ECss;
        private DataGridViewTextBoxColumn dgvcPc_ECssSH;
        private DataGridViewTextBoxColumn dgvcCrtfct_No;
        private DataGridViewTextBoxColumn dgvcCrtfct_FrnshgDt_Str;
        private DataGridViewTextBoxColumn dgvcNrrtn;
        private IContainer components = null;

        /// <summary>
        /// Builds the picker and slab table before InitializeComponent, and calls CustomInitialize
        /// after it, since CustomInitialize configures controls the designer code creates. No data
        /// is loaded here; ShownFrm does that.
        /// </summary>
        public FrmTds_BPentry(iClientInterface pClientInterface, int pDeMode)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            mTdsDataMngr = mClientInterface.Tds;

            mDeMode = pDeMode;

            // Created once with the form's deductee group; NewDdctee swaps in a fresh one.
            mFrmFileNoList = new FrmTds_DdcteeList(mClientInterface, mMstDdeeOf, false);
            // Mode 5 uses the Tcs slab table; every other mode uses the Tds one.
            string lProductType = "eTds08";
            if (mDeMode == 5)
            {
                lProductType = "eTcs08";
            }
            // Fetched once per form; the rate lookups in CvcDgv and RefineData read this
            // dictionary without reloading it.
            mDicSlabTds = ((SlabTdsColl)SlabTdsMaster.Instance).GetSlabTable(lProductType);

            InitializeComponent();

            CustomInitialize();
        }

        #region Form & Control events
        /// <summary>
        /// Runs after the designer code. It styles the form and buttons, fills the combo lists for
        /// the current mode, and hooks the editing handler that forces upper case on deductee
        /// codes.
        /// </summary>
        private void CustomInitialize()
        {
            this.SuspendLayout();
            // Without this, binding the BindingList would add a column for every public property
            // of Tds_DataNtry next to the designer columns.
            dgvBPntry.AutoGenerateColumns = false;

            // 1. GUI
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnImportCsv, Messages.Tds_FrmImportCsv, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

            // 2. Combo-boxes containing lists
            ListControlItem.AssignListToDgvcCombo(dgvcLowr_Dedn_Reason, UtilsApp.StringPairs(TdsLowrReason.sDesc, TdsLowrReason.iValue, false));

            // Mode 5 lists sections for deductee type 8 and renames the amount and rate headers;
            // others use 4.
            int lDdcteeOf = 4;
            // Mode 5 also switches the entry-type list to its Tcs descriptions; the numeric values
            // come from TdsNtryType.iValue in both modes.
            if (mDeMode == 5)
            {
                lDdcteeOf = 8;

                dgvcCr_Pay_Date_Str.HeaderText = "Bill/Rcpt\u00A0Date";
                dgvcCr_Pay_Amt.HeaderText = "Bill/Rcpt\u00A0Amt";
                dgvcPc_Tds.HeaderText = "Tcs\u00A0%";

                ListControlItem.AssignListToDgvcCombo(dgvcNtry_Type, UtilsApp.StringPairs(TdsNtryType.sDescTcs, TdsNtryType.iValue, false));
            }
            else
            {
                ListControlItem.AssignListToDgvcCombo(dgvcNtry_Type, UtilsApp.StringPairs(TdsNtryType.sDesc, TdsNtryType.iValue, false));
            }

            // The CSV section box and the grid's section column get the same list, so a section
            // picked for import is one the grid column can display.
            ListControlItem.AssignListToListControl(cmbSectn, TdsUtils.MasterSectionsCmbAssign(lDdcteeOf));

            ListControlItem.AssignListToDgvcCombo(dgvcTds_Sectn, TdsUtils.MasterSectionsCmbAssign(lDdcteeOf));

            // CHARACTER Casing handled Dynamically
            dgvBPntry.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvBPntry_EditingControlShowing);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fires each time a cell editor opens. Only the deductee code column is forced to upper
        /// case; other text columns keep the casing as typed.
        /// </summary>
        private void dgvBPntry_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Set the CHARACTER Casing Dynamically
            if ((dgvBPntry.CurrentCell != null) && dgvBPntry.Columns[dgvBPntry.CurrentCell.ColumnIndex] == dgvcDdee_Cd)
            {
                ((DataGridViewTextBoxEditingControl)e.Control).CharacterCasing = CharacterCasing.Upper;
            }
        }

        // Retrive data
        private void RetrieveData()
        {
            // Any failure is shown through the client interface and marks the form to close. The
            // grid then keeps whatever it showed before.
            try
            {
                // Detach the change flag before rebinding, so loading rows does not count as a
                // user edit. It is re-attached below. Removing first also keeps repeated
                // retrievals from subscribing twice.
                dgvBPntry.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);

                // The list object is reused; the BindingList created below wraps it again.
                mLstBpNtry.Clear();

                Tds_DataNtryInfo lReqInfo = new Tds_DataNtryInfo();
                lReqInfo.DE_Module = mDeMode;

                // The request carries only the mode; the manager returns entries, deductee master,
                // deductor and last batch counter together.
                Tds_DataNtryInfo lRtrvdInfo = mTdsDataMngr.TdsDataNtryRetrieve(lReqInfo);
                // A null deductor master means nothing is bound, the change handler stays
                // detached, and the form is closed by ShownFrm.
                if (lRtrvdInfo.MstDedctr != null)
                {
                    mLstBpNtry.AddRange(lRtrvdInfo.TdsNtrys);
                    // Seed for row numbering. New rows take ++mDgvRowCount, so with 12 retrieved
                    // rows the next one gets Ctr 13.
                    mDgvRowCount = lRtrvdInfo.TdsNtrys.Length;
                    // Kept for DoSave, which saves the next batch under this value plus one.
                    mLastDeCtr = lRtrvdInfo.LastDe_Ctr;

                    mRtrvd_DeInfo = lRtrvdInfo;
                    // Store DDCTEE Cd's for Validations
                    StoreDedcteeCds(lRtrvdInfo.Mst_Ddctees);

                    // The BindingList wraps mLstBpNtry rather than copying it. Edits in the grid
                    // land in the same list that DoSave and import work on.
                    mblBpNtntry = new BindingList<Tds_DataNtry>(mLstBpNtry);
                    // Subscribed on each new BindingList; the previous list and its handler are
                    // dropped along with the old binding.
                    mblBpNtntry.ListChanged += new ListChangedEventHandler(mBpBindList_ListChanged);
                    dgvBPntry.DataSource = mblBpNtntry;

                    // Must run after DataSource is set, so the grid rows exist to be coloured and
                    // locked.
                    LockChllnLinkdData();
                    dgvBPntry.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

                    // The setter only stores false, so Save is disabled explicitly on the next
                    // line.
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                }
                else
                {
                    MessageBox.Show("DEDUCTOR Master is Empty  !!\n\nFillup DEDUCTOR MASTER & come Back  . . .",
                        "Empty DEDUCTOR Master !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mCloseThisForm = true;
                }
            }
            catch (Exception lEx)
            {
                mClientInterface.DisplayException(lEx);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Rebuilds the code list from the given master array; duplicate codes are kept as given.
        /// </summary>
        private void StoreDedcteeCds(Tds_MstDdctee[] pDdctee)
        {
            mLstMstDdcteeCds.Clear();

            foreach (Tds_MstDdctee lDd in pDdctee)
            {
                mLstMstDdcteeCds.Add(lDd.Ddee_Cd);
            }
        }

        private void LockChllnLinkdData()
        {   // Done when Form is Loaded || Data is Retrieved
            foreach (DataGridViewRow lRow in dgvBPntry.Rows)
            {
                // The grid's new-row placeholder has no bound item, which the null check skips.
                Tds_DataNtry lBpNtry = (Tds_DataNtry)lRow.DataBoundItem;
                // Rows linked to a challan are coloured and locked; UsrDeletgRowDgv also blocks
                // deleting them.
                if (lBpNtry != null && lBpNtry.Chlln_Link != 0)
                {
                    lRow.DefaultCellStyle.BackColor = Color.Aqua;
                    lRow.ReadOnly = true;
                }
            }
        }

        private void ShownFrm(object sender, System.EventArgs e)
        {
            // Loaded on Shown, so the empty-master warning and Close happen after the form is
            // visible.
            RetrieveData();

            // Close raises FrmClosing, which sees ControlsChanged false here and closes without a
            // save prompt.
            if (mCloseThisForm)
            {
                this.Close();
            }

            ControlsChanged = false;
        }

        /// <summary>
        /// Change flag read by DoSave and FrmClosing. The cell-change handler, row deletion and
        /// import set it.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            // Only ever enables Save. Disabling is done explicitly, in RetrieveData.
            set
            {
                mControlsChanged = value;
                if (value)
                {
                    btnSave.Enabled = true;
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Shared by the grid's CellValueChanged and by import; it only raises the flag, which also
        /// enables Save.
        /// </summary>
        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        // Go ahead Number the row being added in the DataGrid
        private void mBpBindList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only additions are handled. Edits, deletions and resets leave numbering alone, so
            // deleting rows leaves gaps in Ctr.
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // Numbers rows added through the BindingList: grid new-row and Ctrl+Alt+R copies.
                // Rows imported from CSV bypass this.
                mblBpNtntry[e.NewIndex].Ctr = ++mDgvRowCount;
            }
        }

        /// <summary>
        /// The result of DoSave is not used here; failures have already been shown in message
        /// boxes.
        /// </summary>
        private void ClickBtnSave(object sender, System.EventArgs e)
        {
            DoSave();
        }
        #endregion

        #region Data handling
        // On Save  
        private bool DoSave()
        {
            // Stays true when nothing changed; it turns false when validation stops the save or
            // an exception is caught.
            bool lSaved = true;

            // With nothing changed it returns true without saving, which lets FrmClosing go ahead.
            if (ControlsChanged)
            {
                try
                {
                    // Do validation required
                    lSaved = ValidateForm(mLstBpNtry);
                    // When validation fails nothing is removed or sent, and the flag stays set so
                    // the user can correct the entries and save again.
                    if (lSaved)
                    {
                        Tds_DataNtryInfo lReqData = new Tds_DataNtryInfo();
                        lReqData.CustId = mDataMngr.CurrentClient.Cust_Id;
                        lReqData.DE_Module = mDeMode;

                        // Zero-amount rows are removed from mLstBpNtry itself, so they also
                        // disappear from the grid.
                        List<Tds_DataNtry> lLstNtry = new List<Tds_DataNtry>(FilterBadDataBeforeSave(mLstBpNtry));
                        // Saved in date order, with deductee id breaking ties between entries on
                        // the same date.
                        lLstNtry.Sort(SortByDate);
                        lReqData.TdsNtrys = lLstNtry.ToArray();

                        // The saved batch takes the counter after the last one retrieved.
                        lReqData.SetIdCtrModu(mDataMngr.CurrentClient.Cust_Id, mDeMode, mLastDeCtr + 1);
                        // A failed save goes to the catch block; the grid keeps its rows and the
                        // flag stays true, so the save can be retried.
                        mTdsDataMngr.TdsDataNtrySave(lReqData);

                        // The confirmation names the current client by its code.
                        string lMsg = mClientInterface.ITax.CurrentClient.Cust_Cd;
                        MessageBox.Show("Bill / Payment entries for DEDUCTOR  '" + lMsg + "'  Saved . . .",
                            Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // After a save the CSV deductee box is emptied; mDdcteeId keeps its last
                        // value.
                        tbDdcteeCd.Text = string.Empty;

                        ControlsChanged = false;
                        // Reloading resets the grid, row numbering and last counter from what was
                        // just stored.
                        RetrieveData();
                    }
                }
                catch (Exception lEx)
                {
                    // The exception is shown and false is returned, so FrmClosing keeps the form
                    // open.
                    lSaved = false;
                    mClientInterface.DisplayException(lEx);
                }
            }

            return lSaved;
        }

        /// <summary>
        /// Checks each entry and gathers all messages into one box, so the user sees every problem
        /// at once. Returns false on any error, on Yes to the opening-balance prompt, or on Cancel
        /// at the miscellaneous prompt.
        /// </summary>
        private bool ValidateForm(List<Tds_DataNtry> pList)
        {
            bool lSave = true;
            // Set when any entry has type 9 or 10, which triggers the confirmation at the end.
            bool lMiscData = false;
            // Sum of the type 3 and 4 amounts after they are made positive; zero means no such
            // entry or all zero.
            double lTotSaleAmt = 0.0;

            // Validate DATE & OTHER CONTROLS
            StringBuilder lData = new StringBuilder("Validation Errors : \n\n");
            // Records are changed in place while being checked (amount sign, total rate, PJ
            // fields), even when validation fails.
            foreach (Tds_DataNtry lRecord in pList)
            {
                // 1. H-Tds : Checking for DATE-RANGE
                DateTime lFrom = new DateTime(2008, 4, 1);
                // Only credit entries (type 1) are bounded above by the year end; every other type
                // is checked against the start date only.
                DateTime lTo = new DateTime(ConstantsYears.EYr, 3, 31);

                // Payment entries only need to fall on or after 1 Apr 2008.
                if (lRecord.Ntry_Type == 2)
                {
                    if (lRecord.Cr_Pay_Date < lFrom)
                    {
                        lData.Append("Payment Entry DATE not in Range, should be after "
                         + lFrom.ToString("dd/MM/yyyy") + "  [#" + lRecord.Ctr + ", " + lRecord.Cr_Pay_Date_Str + "]\n");
                        lSave = false;
                    }

                    // Payment amounts are stored positive whatever sign was entered.
                    lRecord.Cr_Pay_Amt = Math.Abs(lRecord.Cr_Pay_Amt);
                }
                
                // Credit entries must fall inside the window. For example, if ConstantsYears.EYr
                // were 2009, a credit dated 15/04/2009 would be reported.
                if (lRecord.Ntry_Type == 1)
                {
                    if (lRecord.Cr_Pay_Date < lFrom || lRecord.Cr_Pay_Date > lTo)
                    {
                        lData.Append("Credit Entry Date not in Range, should be within " + lFrom.ToString("dd/MM/yyyy")
                            + " - " + lTo.ToString("dd/MM/yyyy") + "  [#" + lRecord.Ctr + ", " + lRecord.Cr_Pay_Date_Str + "]\n");
                        lSave = false;
                    }
                }

                // Entries of these two types only raise the confirmation below; they are not
                // rejected.
                if (lRecord.Ntry_Type == 9 || lRecord.Ntry_Type == 10)
                {
                    lMiscData = true;
                }

                // Types 3 and 4 are made positive and summed. A zero total triggers the
                // opening-balance prompt below.
                if (lRecord.Ntry_Type == 3 || lRecord.Ntry_Type == 4)
                {
                    lRecord.Cr_Pay_Amt = Math.Abs(lRecord.Cr_Pay_Amt);
                    lTotSaleAmt += lRecord.Cr_Pay_Amt;
                }

                // Types 3, 4, 9, 10 and any others get only the start-date check.
                if (lRecord.Ntry_Type != 1 && lRecord.Ntry_Type != 2)
                {
                    if (lRecord.Cr_Pay_Date < lFrom)
                    {
                        lData.Append("Entry with DATE Not in Range, should be after "
                            + lFrom.ToString("dd/MM/yyyy") + "  [#" + lRecord.Ctr + ", " + lRecord.Cr_Pay_Date_Str + "]\n");
                        lSave = false;
                    }
                }

                // 2. Deductee Cd cannot be blank, if DATE has been Fed.
                if (lRecord.Ddee_Id == -1 && UtilsDate.HasDate(lRecord.Cr_Pay_Date))
                {
                    // A row with no deductee and no date passes this check; if its amount is zero
                    // it is dropped before saving.
                    string lMsg = "Blank DEDUCTEE Not Allowed, Feed it.";
                    lData.Append(lMsg + " [" + lRecord.Ctr + "]\n");
                    lSave = false;
                }

                // 3. % Rates cannot be < 0
                if (lRecord.Pc_Tds < 0 || lRecord.Pc_Surchrg < 0 || lRecord.Pc_ECss < 0)
                {
                    // Pc_ECssSH is not checked for a negative value.
                    string lMsg = "% of Tds / Surcharge / E.Cess cannot be < 0";
                    lData.Append(lMsg + " [" + lRecord.Ctr + "]\n");
                    lSave = false;
                }

                // 4. If Rates is 0 validate Ddctee Combo Selection / Else Validate Combo Selection
                double lTds = 0.0;
                // Holds the surcharge as a share of the Tds rate, so the cess step can apply to
                // Tds plus surcharge.
                double lStot = 0.0;
                // Rates that are not positive add nothing; negative ones have already been
                // reported above.
                if (lRecord.Pc_Tds > 0.0)
                {   // Direct Payments
                    lTds = lRecord.Pc_Tds;
                }
                if (lRecord.Pc_Surchrg > 0.0)
                {   // default = Surcharge Percentage / Tds Percentage
                    // Surcharge is a percent of the Tds rate, and cess is a percent of Tds plus
                    // surcharge. Example: Tds 10, Surcharge 10, ECess 3 gives 10 + 1 + 0.33 =
                    // 11.33.
                    lStot = (lRecord.Pc_Surchrg / 100) * lRecord.Pc_Tds;
                    lTds = lTds + lStot;
                }
                if (lRecord.Pc_ECss > 0.0)
                {
                    lTds = lTds + ((lRecord.Pc_ECss / 100) * (lStot + lRecord.Pc_Tds));
                }
                
                // Recomputed on every validation from the three rates, overwriting any total set
                // by the rate lookup. Pc_ECssSH is not part of this sum.
                lRecord.Pc_TotTds = FormatHelper.Rounding(lTds, 2);

                // Blank means null, empty or whatever UtilsString.HasContent rejects; every entry
                // needs a section, whatever its type.
                if (!UtilsString.HasContent(lRecord.Tds_SectnCd))
                {
                    string lMsg = "Blank SECTION Not Allowed, Feed it.";
                    lData.Append(lMsg + " [" + lRecord.Ctr + "]\n");
                    lSave = false;
                }

                // 5. 'Purc / Rcpt / Jrnl' cannot have Debit Entry
                if (lRecord.PJ == "Purc")
                {
                    // Only rows still carrying a voucher marker, such as import rows that
                    // RefineData flagged, reach these checks. Once the amount is not negative, the
                    // marker and raw columns are cleared so the row is treated as an ordinary
                    // entry.
                    if (lRecord.Cr_Pay_Amt < 0)
                    {
                        lData.Append("DEBIT Entry Found as PURCHASE Voucher ?  [" + lRecord.Cr_Pay_Date_Str + ", " + lRecord.Cr_Pay_Amt + "]\n");
                        lSave = false;
                    }
                    else
                    {
                        lRecord.PJ = string.Empty;
                        lRecord.Amt_Pay = 0;
                        lRecord.Amt_Cr = 0;
                    }
                }
                if (lRecord.PJ == "Rcpt")
                {
                    if (lRecord.Cr_Pay_Amt < 0)
                    {
                        lData.Append("DEBIT Entry Found as RECEIPT Voucher ?  [" + lRecord.Cr_Pay_Date_Str + ", " + lRecord.Cr_Pay_Amt + "]\n");
                        lSave = false;
                    }
                    else
                    {
                        lRecord.PJ = string.Empty;
                        lRecord.Amt_Pay = 0;
                        lRecord.Amt_Cr = 0;
                    }
                }
                if (lRecord.PJ == "Jrnl")
                {
                    if (lRecord.Cr_Pay_Amt < 0)
                    {
                        lData.Append("DEBIT Entry Found as JOURNAL Voucher !!  Correct to Pymt/Misc.  [" + lRecord.Cr_Pay_Date_Str + ", " + lRecord.Cr_Pay_Amt + "]\n");
                        lSave = false;
                    }
                    else
                    {
                        lRecord.PJ = string.Empty;
                        lRecord.Amt_Pay = 0;
                        lRecord.Amt_Cr = 0;
                    }
                }
            }

            // Every message collected over all entries is shown together in one box.
            if (!lSave)
            {   // Erroneous data found
                MessageBox.Show(lData.ToString(), "Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Shown even when errors were already reported. Yes means stop and feed the balance,
            // No means continue.
            if (lTotSaleAmt == 0)
            {   // No Opening Input, OR Sales Entry
                // Yes makes the result false even when everything else passed; No leaves it as it
                // was.
                DialogResult lResult = MessageBox.Show("\nOpening Balance as on '1st April' Not Found  !!!\n\nClick <Yes> to Feed,  <No> to Proceed  . . .",
                    "Zero Opening Balance !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (lResult.Equals(DialogResult.Yes))
                {
                    lSave = false;
                }
            }
            // Asked only when everything else passed, so Cancel is the last chance to stop the
            // save.
            if (lSave && lMiscData)
            {   // Ccnfirm if 'MISCELLANEOUS OR JOURNAL' were indeed correct Y/N
                // Cancel makes the result false; OK leaves it true.
                DialogResult lResult = MessageBox.Show("MISCELLANEOUS / JOURNAL Entries Found  . . .\n\nClick <OK> to continue,  <Cancel> to Modify . . .",
                    "MISCELLANEOUS Entries Found  !!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (lResult.Equals(DialogResult.Cancel))
                {
                    lSave = false;
                }
            }
            // Entries have already been changed in place, whatever is returned.
            return lSave;
        }

        // 1. Do not Save 'zero amount' entries
        // 2. If data is deleted, equalise Data & view
        private Tds_DataNtry[] FilterBadDataBeforeSave(List<Tds_DataNtry> pList)
        {
            // Matches are collected first and removed afterwards, because removing from the list
            // inside its own foreach would make the enumerator throw.
            List<Tds_DataNtry> lToRemove = new List<Tds_DataNtry>();

            foreach (Tds_DataNtry lRecord in pList)
            {
                Tds_DataNtry lTempRecord = lRecord;
                // Only an exact zero is removed; negative amounts stay.
                if (lTempRecord.Cr_Pay_Amt == 0)
                {
                    lToRemove.Add(lTempRecord);
                }
            }

            foreach (Tds_DataNtry lRecord in lToRemove)
            {
                Tds_DataNtry lTempRecord = lRecord;
                pList.Remove(lTempRecord);
            }

            // Rows were removed from the wrapped list directly, which raises no BindingList event,
            // so the grid has to be told to re-read it.
            mblBpNtntry.ResetBindings();

            // Returns a snapshot array. DoSave sorts its own copy, so the grid keeps the order as
            // entered.
            return pList.ToArray();
        }

        // To Order data by DATE on Save
        private int SortByDate(Tds_DataNtry lOne, Tds_DataNtry lTwo)
        {
            // Date, Id
            int lRetVal = lOne.Cr_Pay_Date.CompareTo(lTwo.Cr_Pay_Date);
            // Entries on the same date are ordered by deductee id. For example, two entries dated
            // 10/05/2008 for ids 7 and 3 are sent as 3 and then 7.
            if (lRetVal == 0)
            {
                lRetVal = lOne.Ddee_Id.CompareTo(lTwo.Ddee_Id);
            }
            return lRetVal;
        }
        #endregion

        #region Other Control events
        /// <summary>
        /// Shared Validating handler for both CSV date boxes; cancelling keeps focus in the box
        /// until the date is acceptable.
        /// </summary>
        private void ValidatingDate(object sender, CancelEventArgs e)
        {
            DateTime lSttDt = new DateTime(2008, 4, 1);
            DateTime lEndDt = new DateTime(ConstantsYears.EYr, 3, 31);

            // The shared date check runs first; the range checks below run only if it did not
            // cancel.
            UtilsDate.ValidatingDate(sender, e);
            if (!e.Cancel)
            {
                string lText = ((TextBox)sender).Text;
                // The placeholder text means no date given and is not range-checked.
                if (!lText.Equals("dd/mm/yyyy"))
                {
                    // Parsed with the current culture's rules.
                    DateTime lDate = DateTime.Parse(lText);

                    // CSV dates must fall between 1 Apr 2008 and 31 Mar of ConstantsYears.EYr.
                    if (lDate < lSttDt || lDate > lEndDt)
                    {
                        MessageBox.Show("Csv Pickup DATE should be between  ("
                           + lSttDt.ToString("dd/MM/yyyy") + "  &  " + lEndDt.ToString("dd/MM/yyyy") + ")",
                           "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);

                        e.Cancel = true;
                    }

                    // Only the To box is compared with the other box.
                    if (sender == tbCsvToDate)
                    {
                        DateTime lFromDt;
                        // Checked only when the From date parses; the From box does not check
                        // against To.
                        if (DateTime.TryParse(tbCsvFromDate.Text, out lFromDt) && lDate < lFromDt)
                        {
                            MessageBox.Show("Csv Pickup TO DATE should be >= FROM Date  !!",
                                "Invalid TO Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);

                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter and Leave for both date boxes are passed straight to UtilsDate.
        /// </summary>
        private void EnterDate(object sender, EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        private void LeaveDate(object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }

        /// <summary>
        /// Non-empty text opens the picker seeded with it. The box and mDdcteeId then take the
        /// chosen deductee, or are cleared when none is picked. Empty text leaves mDdcteeId as it
        /// was.
        /// </summary>
        private void VldtgDdcteeCd(object sender, CancelEventArgs e)
        {
            if (UtilsString.HasContent(tbDdcteeCd.Text))
            {
                mFrmFileNoList.ShowDialog(tbDdcteeCd.Text);
                if (mFrmFileNoList.SelectedParty != null)
                {
                    tbDdcteeCd.Text = mFrmFileNoList.SelectedParty.Ddee_Cd;
                    mDdcteeId = mFrmFileNoList.SelectedParty.Ddee_Id;
                }
                else
                {
                    tbDdcteeCd.Text = string.Empty;
                    mDdcteeId = -1;
                }
            }
        }

        /// <summary>
        /// Grid conversion and formatting errors go to the shared handler instead of the grid's
        /// default error dialog.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent(((DataGridView)sender), e);
        }

        /// <summary>
        /// Runs before the grid removes a row. When it is not cancelled, the BindingList removal
        /// also takes the entry out of mLstBpNtry.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // 1. Cancel the delete operation, if CHALLAN was Linked
            DataGridViewRow lRow = e.Row;
            // The new-row placeholder has no bound item and is not checked.
            if (lRow != null && lRow.DataBoundItem != null)
            {
                Tds_DataNtry lBpEntry = (Tds_DataNtry)lRow.DataBoundItem;
                // A linked entry cannot be deleted; any other deletion marks the form as changed.
                if (lBpEntry.Chlln_Link > 0)
                {
                    // Cancelling leaves the row and its entry in place.
                    e.Cancel = true;

                    MessageBox.Show("SORRY !! Cannot Delete this Entry, already LINKED with Challan . . .");
                }
                else
                {
                    ControlsChanged = true; // Set Modified flag; if data is going to be deleted
                }
            }
        }

        /// <summary>
        /// Needs both CSV dates, reads the chosen file into entries, passes them through
        /// RefineData, then numbers and appends the rows that are left.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e)
        {
            // Both dates are required before the file dialog opens, so RefineData normally sees
            // real dates.
            if (tbCsvFromDate.Text.Equals("dd/mm/yyyy") || tbCsvToDate.Text.Equals("dd/mm/yyyy"))
            {
                MessageBox.Show("FROM / TO Dates cannot be Blank  !!\n\n"
                        + "Please Specify Correct Dates & come back . . .",
                    "Empty Dates . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Cancelling the file dialog skips the import.
            if (DialogResult.OK == ofdCsvImport.ShowDialog())
            {
                FileStream fs = null;

                try
                {
                    // FileShare.ReadWrite lets the file be read while another program still has it
                    // open for writing.
                    fs = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    CsvSerializer<Tds_DataNtry> deserializer = new CsvSerializer<Tds_DataNtry>();

                    // The row count is reported before filtering, so it includes rows that
                    // RefineData later drops.
                    Tds_DataNtry[] lRetValues = deserializer.DeSerialize(fs, "CSV-Cal");

                    // Keeps the raw count for both the found message and the all-rejected message.
                    int lImportCnt = lRetValues.Length;
                    MessageBox.Show("FOUND Entries : " + lImportCnt,
                        "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Refine imported Data
                    Tds_DataNtry[] lFinalArr = RefineData(lRetValues);
                    if (lFinalArr.Length > 0)
                    {
                        foreach (Tds_DataNtry lRow in lFinalArr)
                        {
                            // Numbering continues from the grid. With 12 rows and 3 imported, the
                            // new rows get 13, 14 and 15.
                            lRow.Ctr = ++mDgvRowCount;
                        }

                        // Raises the change flag, which also enables Save.
                        ControlsChangedHandler(sender, e);  // Set 'controls changed' flag Y
                        // New rows go into the underlying list, not through the BindingList, so no
                        // ItemAdded event fires. That is why Ctr is assigned in the loop above and
                        // ResetBindings is called right after.
                        mLstBpNtry.AddRange(lFinalArr);
                        mblBpNtntry.ResetBindings();
                    }
                    else
                    {
                        // Reached when every row fell outside the From/To window.
                        MessageBox.Show(Messages.Csv_Msg_NoData + "  [Entries Rejected # " + lImportCnt + "]",
                            "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception lEx)
                {
                    // Rows are appended only after RefineData returns, so a failure while reading,
                    // parsing or refining adds nothing.
                    mClientInterface.DisplayException(lEx);
                }
                finally
                {
                    if (fs != null)
                    {
                        // Errors while closing the stream are ignored.
                        try { fs.Close(); }
                        catch { }
                    }
                }
            }

            // Resetting the bindings makes the grid rebuild its rows, which drops the per-row
            // colour and ReadOnly. Challan-linked rows are marked again here, even when the import
            // is cancelled.
            LockChllnLinkdData();
        }

        // Refine imported Entries
        private Tds_DataNtry[] RefineData(Tds_DataNtry[] pImportedRows)
        {
            // Works in two passes. The first filters by date window and sets section, deductee id,
            // type and amount from the voucher kind. The second fills deductee code, name and
            // rates and checks the amount's sign. Messages from both passes are shown in one box.
            int lCntOfBadEntries = 0;
            bool lAllEntriesOk = true;
            // Financial-year bounds; they also serve as the window when a CSV date box still holds
            // its placeholder.
            DateTime lMinFinDate = new DateTime(2008, 4, 1);
            DateTime lMaxFinDate = new DateTime(ConstantsYears.EYr, 3, 31);

            // Check BASE-DATE : From-Date
            DateTime lBaseFromDate = lMinFinDate;
            string lFromDate = tbCsvFromDate.Text;
            if (!lFromDate.Equals("dd/mm/yyyy"))
            {
                lBaseFromDate = DateTime.Parse(lFromDate);
            }

            // Check BASE-DATE : To-Date
            DateTime lBaseToDate = lMaxFinDate;
            // The same variable is reused for the To text.
            lFromDate = tbCsvToDate.Text;
            if (!lFromDate.Equals("dd/mm/yyyy"))
            {
                lBaseToDate = DateTime.Parse(lFromDate);
            }

            // Generate FILTER CAL
            List<Tds_DataNtry> lLstNtry = new List<Tds_DataNtry>();
            // Rows outside the From/To window are dropped. Only those also outside the financial
            // year are counted as errors, but any dropped row causes the error box to show.
            foreach (Tds_DataNtry lRow in pImportedRows)
            {
                // 0. FILTER-1: DATE-FILTER :-
                //      'Cr_Pay_Date'  >= Fin_Date & Cr_Pay_Date <= Fin_Date
                //          AND
                //      'Cr_Pay_Date'  >= 'From_Date' & Cr_Pay_Date <= 'To_Date'
                if (lRow.Cr_Pay_Date >= lBaseFromDate && lRow.Cr_Pay_Date <= lBaseToDate)
                {   // No need for a separate CASE       
                    // 1. FILTER : SectionCd        - Va|iidate ObjBlok,
                    if (cmbSectn.SelectedIndex != -1) { lRow.Tds_SectnCd = (string)cmbSectn.SelectedValue; }

                    // 2. FILTER : BackRef.DdeeId   - Derive from DDEE_CD
                    lRow.Ddee_Id = mDdcteeId;

                    // 3. FILTER : EntryType
                    if (lRow.PJ == "Pymt" || lRow.PJ == "Sale")
                    {
                        // The amount is the sum of both columns. A payment of Amt_Pay -5000 and
                        // Amt_Cr 0 gives -5000, which is made +5000 further down.
                        lRow.Ntry_Type = 2;
                        lRow.Cr_Pay_Amt = lRow.Amt_Pay + lRow.Amt_Cr;
                    }
                    else if (lRow.PJ == "Rcpt" || lRow.PJ == "Purc")
                    {   // Since 'PURCHASE' means Credit
                        // Receipt and purchase vouchers become credit entries, with the amount
                        // taken as the sum of both columns.
                        lRow.Ntry_Type = 1;
                        lRow.Cr_Pay_Amt = lRow.Amt_Cr + lRow.Amt_Pay;
                    }
                    else if (lRow.PJ == "Jrnl")
                    {
                        // A journal with a positive credit becomes a credit entry; any other
                        // journal becomes type 10.
                        lRow.Ntry_Type = lRow.Amt_Cr > 0 ? 1 : 10;
                        lRow.Cr_Pay_Amt = lRow.Amt_Cr + lRow.Amt_Pay;
                    }
                    else
                    {
                        // Unknown voucher kinds are split by the sign of Amt_Pay.
                        lRow.Ntry_Type = lRow.Amt_Pay < 0 ? 10 : 9;
                        lRow.Cr_Pay_Amt = lRow.Amt_Cr + lRow.Amt_Pay;
                    }

                    // Kept rows are the caller's objects, changed in place.
                    lLstNtry.Add(lRow);
                }
                else
                {
                    // 2. FILTER : ERROR MESSAGE :-
                    if (lRow.Cr_Pay_Date < lMinFinDate || lRow.Cr_Pay_Date > lMaxFinDate)
                    {
                        // Only rows outside the financial year are counted. A row inside the year
                        // but outside From/To is dropped without being counted, yet it still makes
                        // the error box appear.
                        lCntOfBadEntries++;
                    }
                    // Set for every dropped row.
                    lAllEntriesOk = false;
                }
            }
            // Collects the message for out-of-year rows and the sign messages from the second
            // pass.
            StringBuilder lBadData = new StringBuilder("Validation Errors :\n\n");
            if (lCntOfBadEntries > 0)
            {
                lBadData.Append("Entries Found & Rejected which doesn't fall in FINANCIAL Year !!!\n\n"
                    + "Please Correct CSV File & comeback ... [Total #" + lCntOfBadEntries + "]\n");
            }


            // 5. FILTER : Amt < 'zero'    - Convert to +ve & Set EntryType
            Tds_DataNtry[] lTempNtry = lLstNtry.ToArray();

            // Wraps the retrieved master so that GetDedctee can search it by id.
            Tds_MstDdcteeInfo lReqInfo = new Tds_MstDdcteeInfo();
            lReqInfo.MstDedcteeAll = mRtrvd_DeInfo.Mst_Ddctees;
            foreach (Tds_DataNtry lRow in lTempNtry)
            {
                // 2. FILTER : Derive DDEE_CD, DDEE_NAME   - Validate on DdctCd
                Tds_MstDdctee lDdctee = new Tds_MstDdctee();
                // With no deductee chosen (-1) no rates are looked up, and the rows keep whatever
                // rates the CSV supplied.
                if (lRow.Ddee_Id != -1)
                {
                    lDdctee = lReqInfo.GetDedctee(lReqInfo.MstDedcteeAll, lRow.Ddee_Id);

                    // 3. Derive Rate-Of-Tax / Surcharge on Year Of Operation
                    if (UtilsString.HasContent(lRow.Tds_SectnCd)
                        && mDicSlabTds.ContainsKey(2008 + "-" + lRow.Tds_SectnCd + "-" + lDdctee.De_Status))
                    {
                        // Same key as the check above. For example, section "ABC" with status 2
                        // gives "2008-ABC-2".
                        string lYrSectn = 2008 + "-" + lRow.Tds_SectnCd + "-" + lDdctee.De_Status;
                        // Key is "2008-" + section + "-" + deductee status. Table rates are set
                        // first, then replaced by the reduced rates if the entry date falls in the
                        // deductee's reduced-rate period.
                        lRow.Pc_Tds = mDicSlabTds[lYrSectn].DblValueTds;

                        // NOTE: If deductee has Surcharge % - Use it, otherwise - TdsMaster
                        lRow.Pc_Surchrg = (lDdctee.Surchg_Compul > 0) ? lDdctee.Surchg_Compul : mDicSlabTds[lYrSectn].DblValueSurC;
                        // Update These % always
                        lRow.Pc_ECss = mDicSlabTds[lYrSectn].DblValueEcss;
                        lRow.Pc_ECssSH = mDicSlabTds[lYrSectn].DblValueEcssH;
                        // The table total is stored here, but ValidateForm later recomputes it
                        // from the three rates.
                        lRow.Pc_TotTds = mDicSlabTds[lYrSectn].DblValueTotTds;
                    }

                    // Reduced Rate & DATE--IN RANGE ?? : Override Rates at DDCTEE
                    if (UtilsDate.HasDate(lDdctee.Redusd_Dt_From)
                        && lRow.Cr_Pay_Date >= lDdctee.Redusd_Dt_From && lRow.Cr_Pay_Date <= lDdctee.Redusd_Dt_To)
                    {
                        // NOTE: Overridden from ddctee
                        lRow.Pc_Tds = lDdctee.Redusd_PcTds;
                        // Every rate comes from the deductee, including surcharge and the total.
                        lRow.Pc_Surchrg = lDdctee.Redusd_PcSurchg;
                        lRow.Pc_ECss = lDdctee.Redusd_PcEcess1;
                        lRow.Pc_ECssSH = lDdctee.Redusd_PcEcess2;
                        lRow.Pc_TotTds = lDdctee.Redusd_PcTotTds;

                        // The reduced-rate period also sets the lower-deduction reason shown in
                        // the grid.
                        lRow.Lowr_Dedn_Reason = lDdctee.Lowr_Dedn_Reason;
                    }
                }

                // With no deductee chosen these come from a blank deductee record.
                lRow.Ddee_Cd = lDdctee.Ddee_Cd;
                // Done for every kept row, so the grid shows the code and name.
                lRow.De_Name = lDdctee.De_Name;
                // 5. FILTER : Amt < 'zero'    - Convert to +ve & Set EntryType
                if (lRow.PJ == "Pymt")
                {
                    // Payment and sale vouchers must come in with a negative amount. On success PJ
                    // and the raw amounts are cleared, so later checks see an ordinary entry.
                    if (lRow.Cr_Pay_Amt > 0)
                    {
                        // An amount of zero passes and stays zero, so the row is dropped when
                        // saving.
                        lBadData.Append("CREDIT Entry Found as PAYMENT Voucher ?  [" + lRow.Cr_Pay_Date_Str + ", " + lRow.Cr_Pay_Amt + "]\n");
                        lAllEntriesOk = false;
                    }
                    else
                    {
                        lRow.Cr_Pay_Amt = Math.Abs(lRow.Cr_Pay_Amt);
                        lRow.PJ = string.Empty;
                        lRow.Amt_Pay = 0;
                        lRow.Amt_Cr = 0;
                    }
                }
                // A Pymt row that passed has an empty PJ by now, so it never reaches this or the
                // later checks.
                if (lRow.PJ == "Sale")
                {
                    if (lRow.Cr_Pay_Amt > 0)
                    {
                        lBadData.Append("CREDIT Entry Found as SALE Voucher ?  [" + lRow.Cr_Pay_Date_Str + ", " + lRow.Cr_Pay_Amt + "]\n");
                        lAllEntriesOk = false;
                    }
                    else
                    {
                        lRow.Cr_Pay_Amt = Math.Abs(lRow.Cr_Pay_Amt);
                        lRow.PJ = string.Empty;
                        lRow.Amt_Pay = 0;
                        lRow.Amt_Cr = 0;
                    }
                }
                // Purchase, receipt and journal amounts keep their sign; only a negative one is
                // reported.
                if (lRow.PJ == "Purc")
                {
                    if (lRow.Cr_Pay_Amt < 0)
                    {
                        lBadData.Append("DEBIT Entry Found as PURCHASE Voucher ?  [" + lRow.Cr_Pay_Date_Str + ", " + lRow.Cr_Pay_Amt + "]\n");
                        lAllEntriesOk = false;
                    }
                    else
                    {
                        lRow.PJ = string.Empty;
                        lRow.Amt_Pay = 0;
                        lRow.Amt_Cr = 0;
                    }
                }
                if (lRow.PJ == "Rcpt")
                {
                    if (lRow.Cr_Pay_Amt < 0)
                    {
                        lBadData.Append("DEBIT Entry Found as RECEIPT Voucher ?  [" + lRow.Cr_Pay_Date_Str + ", " + lRow.Cr_Pay_Amt + "]\n");
                        lAllEntriesOk = false;
                    }
                    else
                    {
                        lRow.PJ = string.Empty;
                        lRow.Amt_Pay = 0;
                        lRow.Amt_Cr = 0;
                    }
                }
                if (lRow.PJ == "Jrnl")
                {
                    if (lRow.Cr_Pay_Amt < 0)
                    {
                        lBadData.Append("DEBIT Entry Found as JOURNAL Voucher !!  Correct to Pymt/Misc.  [" + lRow.Cr_Pay_Date_Str + ", " + lRow.Cr_Pay_Amt + "]\n");
                        lAllEntriesOk = false;
                    }
                    else
                    {
                        lRow.PJ = string.Empty;
                        lRow.Amt_Pay = 0;
                        lRow.Amt_Cr = 0;
                    }
                }
            }

            if (!lAllEntriesOk)
            {
                // Shown once for all problems found in both passes.
                MessageBox.Show(lBadData.ToString(), "Import : Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Rows flagged above are still returned. Their PJ is kept, so ValidateForm checks
            // Purc, Rcpt and Jrnl again on save.
            return lTempNtry;
        }

        /// <summary>
        /// Prompts only when there are changes.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                // Yes saves; No continues closing without saving.
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    // Closing is cancelled only when DoSave reports false.
                    e.Cancel = !DoSave();
                }
                else
                {   // SAVE Not Required - CANCEL Form Closing
                    // Disposes the form's components and lets the close go ahead without saving.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Opens the ledger report through the report manager; pending grid edits are not saved
        /// first.
        /// </summary>
        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.TdsRepManager.Tds_Ledger();
        }

        /// <summary>
        /// Runs for every committed cell change, including changes made through the binding. Only a
        /// non-empty section change reloads the row's rates.
        /// </summary>
        private void CvcDgv(object sender, DataGridViewCellEventArgs e)
        {
            int lRow = e.RowIndex;
            int lCol = e.ColumnIndex;
            // Header cells report -1 indexes, which this guard skips.
            if (lRow >= 0 && lCol >= 0 && lRow < dgvBPntry.Rows.Count)
            {
                DataGridViewRow lDgvRow = dgvBPntry.Rows[lRow];
                Tds_DataNtry lRowData = (Tds_DataNtry)lDgvRow.DataBoundItem;

                DataGridViewColumn lCell = dgvBPntry.Columns[lCol];
                if (lCell == dgvcTds_Sectn && UtilsString.HasContent(lRowData.Tds_SectnCd))
                {   // If Section-Cd changed lookup and auto-fill % -  Rate of Tds / Surcharge 'On' Billl Date
                    // 1. Get DDCTEE Info
                    Tds_MstDdcteeInfo lDeductee = new Tds_MstDdcteeInfo();
                    // Uses the master from the last retrieval, or the one reloaded after a
                    // deductee was added.
                    lDeductee.MstDedcteeAll = mRtrvd_DeInfo.Mst_Ddctees;
                    Tds_MstDdctee lRecord = new Tds_MstDdctee();
                    // Without a deductee the blank record's status is used in the rate key.
                    if (lRowData.Ddee_Id != -1)
                    {   // If empty, leave with default {-1}
                        // Picks the master entry whose id matches the row's.
                        lRecord = lDeductee.GetDedctee(lDeductee.MstDedcteeAll, lRowData.Ddee_Id);
                    }

                    // 2. Get Rates from TABLE
                    string lYrSectn = 2008 + "-" + lRowData.Tds_SectnCd + "-" + lRecord.De_Status;

                    // NOTE: 'Reduced Rate' Takes Precedence. Applies only in that PERIOD
                    if (UtilsDate.HasDate(lRecord.Redusd_Dt_From)
                        && lRowData.Cr_Pay_Date >= lRecord.Redusd_Dt_From && lRowData.Cr_Pay_Date <= lRecord.Redusd_Dt_To)
                    {
                        lRowData.Pc_Tds = lRecord.Redusd_PcTds;
                        lRowData.Pc_Surchrg = lRecord.Redusd_PcSurchg;
                        lRowData.Pc_ECss = lRecord.Redusd_PcEcess1;
                        lRowData.Pc_ECssSH = lRecord.Redusd_PcEcess2;
                        lRowData.Pc_TotTds = lRecord.Redusd_PcTotTds;

                        lRowData.Lowr_Dedn_Reason = lRecord.Lowr_Dedn_Reason;
                    }
                    else
                    {
                        // Receives the lookup result; the assignments below read the dictionary
                        // again by key.
                        SlabTds lDic = null;
                        // An unknown year-section-status key leaves the existing rates untouched.
                        if (mDicSlabTds.TryGetValue(lYrSectn, out lDic))
                        {
                            // Table rates are used only outside the deductee's reduced-rate
                            // period.
                            lRowData.Pc_Tds = mDicSlabTds[lYrSectn].DblValueTds;

                            // NOTE: If deductee has Surcharge % - Use it, otherwise - TdsMaster
                            lRowData.Pc_Surchrg = (lRecord.Surchg_Compul > 0) ? lRecord.Surchg_Compul : mDicSlabTds[lYrSectn].DblValueSurC;

                            lRowData.Pc_ECss = mDicSlabTds[lYrSectn].DblValueEcss;
                            lRowData.Pc_ECssSH = mDicSlabTds[lYrSectn].DblValueEcssH;
                            lRowData.Pc_TotTds = mDicSlabTds[lYrSectn].DblValueTotTds;
                        }
                    }

                    // Commit and repaint so the rates written to the bound object show at once.
                    dgvBPntry.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // Repaints only the changed row.
                    dgvBPntry.InvalidateRow(e.RowIndex);
                }
            }
        }

        // Test for VALID Ddctee
        private void CllVldtgDgvBp(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validates only the date and deductee code columns. Leaving a deductee code cell runs
            // the lookup, and so the picker, whenever the row has a bound entry.
            DataGridViewRow lDgvRow = dgvBPntry.Rows[e.RowIndex];
            DataGridViewColumn lCell = dgvBPntry.Columns[e.ColumnIndex];
            if (lDgvRow != null && lDgvRow.DataBoundItem != null)
            {
                Tds_DataNtry lTempRow = (Tds_DataNtry)lDgvRow.DataBoundItem;
                if (lCell == dgvcCr_Pay_Date_Str)
                {
                    // A false result keeps focus in the date cell.
                    e.Cancel = !CheckDate(e);
                }
                else if (lCell == dgvcDdee_Cd)
                {
                    // The row takes id, code and name from the result even when it is a blank
                    // deductee, so an empty pick clears them.
                    Tds_MstDdctee lTempDdctee = GetDdctee((string)e.FormattedValue);
                    lTempRow.Ddee_Id = lTempDdctee.Ddee_Id;
                    lTempRow.Ddee_Cd = lTempDdctee.Ddee_Cd;
                    lTempRow.De_Name = lTempDdctee.De_Name;
                    // For internal updation, not dependent on user during CELL_VALUE_CHANGED
                    mCllValidated = lTempDdctee.Ddee_Cd;

                    // Cancelling keeps focus in the cell until a deductee with a code is resolved.
                    // A blank result from the picker blocks leaving the cell.
                    e.Cancel = !UtilsString.HasContent(lTempDdctee.Ddee_Cd);
                }
            }
        }

        // Used for LAST : DATE in this APP
        private bool CheckDate(DataGridViewCellValidatingEventArgs e)
        {
            // True unless the text parses to a date outside the financial year.
            bool lRetVal = true;

            try
            {
                DateTime lTempDt = UtilsDate.StringToDate((string)e.FormattedValue);
                // DateBad passes without a message, and any parse exception is swallowed, so both
                // return true.
                if (lTempDt != UtilsDate.DateBad && !UtilsDate.DateInFinYearRange(lTempDt, ConstantsYears.EYr))
                {
                    // The range in the message comes from UtilsDate's next-year start and end
                    // strings.
                    string lDtRge = UtilsDate.NextFinStartStr + " - " + UtilsDate.NextFinEndStr;
                    MessageBox.Show("DATE is not in Range !!\n\n"
                        + "Should be between  [ " + lDtRge + " ]", Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    lRetVal = false;
                }
            }
            catch { }

            return lRetVal;
        }

        /// <summary>
        /// Looks up or creates a deductee for a typed code. An unknown non-empty code first asks
        /// whether to add it; otherwise the picker opens seeded with the code.
        /// </summary>
        private Tds_MstDdctee GetDdctee(string pDdcteeCd)
        {
            Tds_MstDdctee lTempDdctee = new Tds_MstDdctee();
            // Stays false for a blank code and for a code already in the master.
            bool lAddNew = false;

            // Contains is case-sensitive. Codes are typed in upper case through the editing
            // control, so they match the master codes as stored.
            if (UtilsString.HasContent(pDdcteeCd) && !mLstMstDdcteeCds.Contains(pDdcteeCd))
            {
                // Default button is No, which falls through to the master list picker rather than
                // adding a deductee.
                DialogResult lResult = MessageBox.Show("DEDUCTEE Code Not Found in Master !!!\n\n"
                    + "Click <YES> for NEW Addition, <NO> for Master HELP", "New DEDUCTEE  ??",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Yes opens the new-deductee form; No falls through to the picker.
                lAddNew = lResult == DialogResult.Yes ? true : false;
            }
            if (lAddNew)
            {
                // Returns a blank deductee if the new one was not saved.
                lTempDdctee = NewDdctee(pDdcteeCd);
            }
            else
            {
                // Reached both for a known code and for No. The picker decides the row, and an
                // empty pick returns a blank deductee.
                mFrmFileNoList.ShowDialog(pDdcteeCd.ToUpper());
                // No selection leaves the blank deductee created at the top.
                if (mFrmFileNoList.SelectedParty != null)
                {
                    // The picker's selected object is returned as it is.
                    lTempDdctee = mFrmFileNoList.SelectedParty;
                }
            }

            return lTempDdctee;
        }

        /// <summary>
        /// Opens the master form with the code filled in. When it reports a save, the master and
        /// code list are reloaded, the matching deductee is found, and the picker is rebuilt.
        /// </summary>
        private Tds_MstDdctee NewDdctee(string pDdcteeCd)
        {
            Tds_MstDdctee lTempDdctee = new Tds_MstDdctee();
            // The form gets the client interface, the typed code and this form's deductee group.
            FrmTds_MstDdctee lDdctee = new FrmTds_MstDdctee(mClientInterface, false, pDdcteeCd, mMstDdeeOf);
            lDdctee.ShowDialog();
            // When the form is closed without saving, nothing is reloaded and a blank deductee is
            // returned.
            if (lDdctee.SavedAndClosed)
            {
                Tds_MstDdcteesInfo lReqInfo = new Tds_MstDdcteesInfo();
                lReqInfo.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                lReqInfo.Dedctee_Of = mMstDdeeOf;

                // Reload the master so the new deductee is available for rate lookup and for the
                // code check in GetDdctee.
                mRtrvd_DeInfo.Mst_Ddctees = mTdsDataMngr.TdsMstDdcteesRetrieve(lReqInfo);

                // Store Newly added DDEE_CD
                StoreDedcteeCds(mRtrvd_DeInfo.Mst_Ddctees);

                foreach (Tds_MstDdctee lTemp in mRtrvd_DeInfo.Mst_Ddctees)
                {
                    // Case-sensitive match against the typed code.
                    if (lTemp.Ddee_Cd.Equals(pDdcteeCd))
                    {
                        lTempDdctee = lTemp;
                        break;
                    }
                }

                // Rebuilt so the picker list includes the newly saved deductee. Returns a blank
                // deductee if the form was not saved or the code is not found.
                mFrmFileNoList = new FrmTds_DdcteeList(mClientInterface, mMstDdeeOf, false);
            }

            return lTempDdctee;
        }

        // Copy : Ctrl + Alt & R
        private void dgvBp_KeyDown(object sender, KeyEventArgs e)
        {
            // Requires Ctrl and Alt together with R; other key presses pass through to the grid.
            if (!e.Handled && e.Alt && e.Control && e.KeyCode == Keys.R)
            {
                // Nothing happens when no row is current.
                DataGridViewRow lRow = dgvBPntry.CurrentRow;
                if (lRow != null)
                {
                    Tds_DataNtry lTempData = (Tds_DataNtry)lRow.DataBoundItem;
                    if (lTempData != null)
                    {
                        // The copy keeps date, deductee, section and rates. Ctr is renumbered by
                        // ItemAdded, and the amount is zeroed, so an untouched copy is dropped by
                        // FilterBadDataBeforeSave on save.
                        Tds_DataNtry lData = (Tds_DataNtry)lTempData.Clone();
                        // Zeroed before Add so that ItemAdded assigns the next row number.
                        lData.Ctr = 0;
                        lData.Cr_Pay_Amt = 0;
                        // Adding through the BindingList shows the row at once and updates
                        // mLstBpNtry.
                        mblBpNtntry.Add(lData);
                    }
                }
            }
        }

        // Just after Cell Called
        private void dgvBPntry_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Assigned to Helps [like Ctrl + Alt R] reset to Template Data
            if (e.ColumnIndex == dgvcDdee_Cd.Index && mCllValidated != null)
            {
                // Puts back the code resolved during validation, so a partial or lower-case entry
                // shows as the master code.
                dgvBPntry[e.ColumnIndex, e.RowIndex].Value = mCllValidated;
            }
            // Cleared after every validated cell, so a resolved code never reaches a later cell.
            mCllValidated = null;
        }
        #endregion
        #region Designer generated code
        /// <summary>
        /// Releases the designer components and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler: Shown, FormClosing, the grid events and
        /// the date and deductee box events. Each grid column's DataPropertyName names the
        /// Tds_DataNtry property it binds to, and both CSV date boxes start with the placeholder
        /// text that the import and date handlers test for.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.btnSave = new Button();
            this.dgvBPntry = new DataGridView();
            this.btnImportCsv = new Button();
            this.ofdCsvImport = new OpenFileDialog();
            this.lblSectn = new Label();
            this.cmbSectn = new ComboBox();
            this.lblDdcteeCd = new Label();
            this.lblCsvFromDate = new Label();
            this.tbCsvFromDate = new TextBox();
            this.tbDdcteeCd = new TextBox();
            this.tbCsvToDate = new TextBox();
            this.lblCsvToDate = new Label();
            this.btnReport = new Button();
            this.dgvcCtr = new DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Date_Str = new DataGridViewTextBoxColumn();
            this.dgvcDdee_Cd = new DataGridViewTextBoxColumn();
            this.dgvcDe_Name = new DataGridViewTextBoxColumn();
            this.dgvcTds_Sectn = new DataGridViewComboBoxColumn();
            this.dgvcNtry_Type = new DataGridViewComboBoxColumn();
            this.dgvcCr_Pay_Amt = new DataGridViewTextBoxColumn();
            this.dgvcLowr_Dedn_Reason = new DataGridViewComboBoxColumn();
            this.dgvcPc_Tds = new DataGridViewTextBoxColumn();
            this.dgvcPc_Surchrg = new DataGridViewTextBoxColumn();
            this.dgvcPc_ECss = new DataGridViewTextBoxColumn();
            this.dgvcPc_ECssSH = new DataGridViewTextBoxColumn();
            this.dgvcCrtfct_No = new DataGridViewTextBoxColumn();
            this.dgvcCrtfct_FrnshgDt_Str = new DataGridViewTextBoxColumn();
            this.dgvcNrrtn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBPntry)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(611, 398);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 26);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvBPntry
            // 
            this.dgvBPntry.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dgvBPntry.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBPntry.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCtr,
            this.dgvcCr_Pay_Date_Str,
            this.dgvcDdee_Cd,
            this.dgvcDe_Name,
            this.dgvcTds_Sectn,
            this.dgvcNtry_Type,
            this.dgvcCr_Pay_Amt,
            this.dgvcLowr_Dedn_Reason,
            this.dgvcPc_Tds,
            this.dgvcPc_Surchrg,
            this.dgvcPc_ECss,
            this.dgvcPc_ECssSH,
            this.dgvcCrtfct_No,
            this.dgvcCrtfct_FrnshgDt_Str,
            this.dgvcNrrtn});
            this.dgvBPntry.Location = new System.Drawing.Point(11, 12);
            this.dgvBPntry.Name = "dgvBPntry";
            this.dgvBPntry.RowHeadersWidth = 25;
            this.dgvBPntry.Size = new System.Drawing.Size(757, 372);
            this.dgvBPntry.TabIndex = 4;
            this.dgvBPntry.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvBPntry.KeyDown += new KeyEventHandler(this.dgvBp_KeyDown);
            this.dgvBPntry.CellValidated += new DataGridViewCellEventHandler(this.dgvBPntry_CellValidated);
            this.dgvBPntry.CellValidating += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvBp);
            this.dgvBPntry.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvBPntry.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnImportCsv.Location = new System.Drawing.Point(473, 398);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(119, 26);
            this.btnImportCsv.TabIndex = 18;
            this.btnImportCsv.Text = "Import  \'*.csv\'";
            this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // lblSectn
            // 
            this.lblSectn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblSectn.AutoSize = true;
            this.lblSectn.BackColor = System.Drawing.Color.Transparent;
            this.lblSectn.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.lblSectn.Location = new System.Drawing.Point(30, 390);
            this.lblSectn.Name = "lblSectn";
            this.lblSectn.Size = new System.Drawing.Size(86, 13);
            this.lblSectn.TabIndex = 7;
            this.lblSectn.Text = "Csv  Section";
            // 
            // cmbSectn
            // 
            this.cmbSectn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmbSectn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSectn.DropDownWidth = 300;
            this.cmbSectn.FormattingEnabled = true;
            this.cmbSectn.Location = new System.Drawing.Point(13, 405);
            this.cmbSectn.Name = "cmbSectn";
            this.cmbSectn.Size = new System.Drawing.Size(121, 21);
            this.cmbSectn.TabIndex = 8;
            // 
            // lblDdcteeCd
            // 
            this.lblDdcteeCd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblDdcteeCd.AutoSize = true;
            this.lblDdcteeCd.BackColor = System.Drawing.Color.Transparent;
            this.lblDdcteeCd.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.lblDdcteeCd.Location = new System.Drawing.Point(144, 390);
            this.lblDdcteeCd.Name = "lblDdcteeCd";
            this.lblDdcteeCd.Size = new System.Drawing.Size(99, 13);
            this.lblDdcteeCd.TabIndex = 9;
            this.lblDdcteeCd.Text = "Csv  Deductee";
            // 
            // lblCsvFromDate
            // 
            this.lblCsvFromDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblCsvFromDate.AutoSize = true;
            this.lblCsvFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblCsvFromDate.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.lblCsvFromDate.Location = new System.Drawing.Point(260, 390);
            this.lblCsvFromDate.Name = "lblCsvFromDate";
            this.lblCsvFromDate.Size = new System.Drawing.Size(86, 13);
            this.lblCsvFromDate.TabIndex = 11;
            this.lblCsvFromDate.Text = "Csv From Dt";
            // 
            // tbCsvFromDate
            // 
            this.tbCsvFromDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbCsvFromDate.Location = new System.Drawing.Point(253, 405);
            this.tbCsvFromDate.MaxLength = 11;
            this.tbCsvFromDate.Name = "tbCsvFromDate";
            this.tbCsvFromDate.Size = new System.Drawing.Size(100, 21);
            this.tbCsvFromDate.TabIndex = 12;
            this.tbCsvFromDate.Text = "dd/mm/yyyy";
            this.tbCsvFromDate.Enter += new System.EventHandler(this.EnterDate);
            this.tbCsvFromDate.Leave += new System.EventHandler(this.LeaveDate);
            this.tbCsvFromDate.Validating += new CancelEventHandler(this.ValidatingDate);
            // 
            // tbDdcteeCd
            // 
            this.tbDdcteeCd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbDdcteeCd.CharacterCasing = CharacterCasing.Upper;
            this.tbDdcteeCd.Location = new System.Drawing.Point(143, 405);
            this.tbDdcteeCd.Name = "tbDdcteeCd";
            this.tbDdcteeCd.Size = new System.Drawing.Size(100, 21);
            this.tbDdcteeCd.TabIndex = 10;
            this.tbDdcteeCd.Validating += new CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // tbCsvToDate
            // 
            this.tbCsvToDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbCsvToDate.Location = new System.Drawing.Point(362, 405);
            this.tbCsvToDate.MaxLength = 11;
            this.tbCsvToDate.Name = "tbCsvToDate";
            this.tbCsvToDate.Size = new System.Drawing.Size(100, 21);
            this.tbCsvToDate.TabIndex = 14;
            this.tbCsvToDate.Text = "dd/mm/yyyy";
            this.tbCsvToDate.Enter += new System.EventHandler(this.EnterDate);
            this.tbCsvToDate.Leave += new System.EventHandler(this.LeaveDate);
            this.tbCsvToDate.Validating += new CancelEventHandler(this.ValidatingDate);
            // 
            // lblCsvToDate
            // 
            this.lblCsvToDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblCsvToDate.AutoSize = true;
            this.lblCsvToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblCsvToDate.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.lblCsvToDate.Location = new System.Drawing.Point(369, 390);
            this.lblCsvToDate.Name = "lblCsvToDate";
            this.lblCsvToDate.Size = new System.Drawing.Size(84, 13);
            this.lblCsvToDate.TabIndex = 13;
            this.lblCsvToDate.Text = "Csv To Date";
            // 
            // btnReport
            // 
            this.btnReport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnReport.Location = new System.Drawing.Point(695, 398);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(76, 26);
            this.btnReport.TabIndex = 20;
            this.btnReport.Text = "Report";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // dgvcCtr
            // 
            this.dgvcCtr.DataPropertyName = "Ctr";
            this.dgvcCtr.Frozen = true;
            this.dgvcCtr.HeaderText = "Srl #";
            this.dgvcCtr.MaxInputLength = 4;
            this.dgvcCtr.Name = "dgvcCtr";
            this.dgvcCtr.Width = 45;
            // 
            // dgvcCr_Pay_Date_Str
            // 
            this.dgvcCr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = "dd/mm/yyyy";
            this.dgvcCr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCr_Pay_Date_Str.Frozen = true;
            this.dgvcCr_Pay_Date_Str.HeaderText = "Bill/Py\u00A0Date";
            this.dgvcCr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvcCr_Pay_Date_Str.Name = "dgvcCr_Pay_Date_Str";
            this.dgvcCr_Pay_Date_Str.Width = 90;
            // 
            // dgvcDdee_Cd
            // 
            this.dgvcDdee_Cd.DataPropertyName = "Ddee_Cd";
            this.dgvcDdee_Cd.Frozen = true;
            this.dgvcDdee_Cd.HeaderText = "Ddctee.Cd.";
            this.dgvcDdee_Cd.MaxInputLength = 7;
            this.dgvcDdee_Cd.Name = "dgvcDdee_Cd";
            this.dgvcDdee_Cd.Width = 75;
            // 
            // dgvcDe_Name
            // 
            this.dgvcDe_Name.DataPropertyName = "De_Name";
            this.dgvcDe_Name.Frozen = true;
            this.dgvcDe_Name.HeaderText = "Deductee  Name";
            this.dgvcDe_Name.Name = "dgvcDe_Name";
            this.dgvcDe_Name.ReadOnly = true;
            this.dgvcDe_Name.Resizable = DataGridViewTriState.True;
            this.dgvcDe_Name.Width = 150;
            // 
            // dgvcTds_Sectn
            // 
            this.dgvcTds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcTds_Sectn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcTds_Sectn.DropDownWidth = 275;
            this.dgvcTds_Sectn.Frozen = true;
            this.dgvcTds_Sectn.HeaderText = "Section";
            this.dgvcTds_Sectn.Name = "dgvcTds_Sectn";
            this.dgvcTds_Sectn.Resizable = DataGridViewTriState.True;
            // 
            // dgvcNtry_Type
            // 
            this.dgvcNtry_Type.DataPropertyName = "Ntry_Type";
            this.dgvcNtry_Type.DisplayStyleForCurrentCellOnly = true;
            this.dgvcNtry_Type.HeaderText = "Type";
            this.dgvcNtry_Type.Name = "dgvcNtry_Type";
            this.dgvcNtry_Type.Resizable = DataGridViewTriState.True;
            this.dgvcNtry_Type.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcNtry_Type.Width = 75;
            // 
            // dgvcCr_Pay_Amt
            // 
            this.dgvcCr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcCr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCr_Pay_Amt.HeaderText = "Bill/Pay\u00A0Amt";
            this.dgvcCr_Pay_Amt.MaxInputLength = 10;
            this.dgvcCr_Pay_Amt.Name = "dgvcCr_Pay_Amt";
            this.dgvcCr_Pay_Amt.Width = 90;
            // 
            // dgvcLowr_Dedn_Reason
            // 
            this.dgvcLowr_Dedn_Reason.DataPropertyName = "Lowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.DisplayStyleForCurrentCellOnly = true;
            this.dgvcLowr_Dedn_Reason.HeaderText = "Lower\u00A0Rsn.";
            this.dgvcLowr_Dedn_Reason.Name = "dgvcLowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.Width = 75;
            // 
            // dgvcPc_Tds
            // 
            this.dgvcPc_Tds.DataPropertyName = "Pc_Tds";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcPc_Tds.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcPc_Tds.HeaderText = "Tds\u00A0%";
            this.dgvcPc_Tds.MaxInputLength = 6;
            this.dgvcPc_Tds.Name = "dgvcPc_Tds";
            this.dgvcPc_Tds.Width = 50;
            // 
            // dgvcPc_Surchrg
            // 
            this.dgvcPc_Surchrg.DataPropertyName = "Pc_Surchrg";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcPc_Surchrg.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcPc_Surchrg.HeaderText = "Surchrg\u00A0%";
            this.dgvcPc_Surchrg.MaxInputLength = 6;
            this.dgvcPc_Surchrg.Name = "dgvcPc_Surchrg";
            this.dgvcPc_Surchrg.Width = 50;
            // 
            // dgvcPc_ECss
            // 
            this.dgvcPc_ECss.DataPropertyName = "Pc_ECss";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcPc_ECss.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcPc_ECss.HeaderText = "Ecss\u00A0%";
            this.dgvcPc_ECss.MaxInputLength = 6;
            this.dgvcPc_ECss.Name = "dgvcPc_ECss";
            this.dgvcPc_ECss.Width = 65;
            // 
            // dgvcPc_ECssSH
            // 
            this.dgvcPc_ECssSH.DataPropertyName = "Pc_ECssSH";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewCellStyle12.NullValue = null;
            this.dgvcPc_ECssSH.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcPc_ECssSH.HeaderText = "Ecss\u00A0SH\u00A0%";
            this.dgvcPc_ECssSH.MaxInputLength = 6;
            this.dgvcPc_ECssSH.Name = "dgvcPc_ECssSH";
            // 
            // dgvcCrtfct_No
            // 
            this.dgvcCrtfct_No.DataPropertyName = "Crtfct_No";
            this.dgvcCrtfct_No.HeaderText = "Certificate\u00A0#";
            this.dgvcCrtfct_No.MaxInputLength = 10;
            this.dgvcCrtfct_No.Name = "dgvcCrtfct_No";
            // 
            // dgvcCrtfct_FrnshgDt_Str
            // 
            this.dgvcCrtfct_FrnshgDt_Str.DataPropertyName = "Crtfct_FrnshgDt_Str";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            dataGridViewCellStyle13.NullValue = "dd/mm/yyyy";
            this.dgvcCrtfct_FrnshgDt_Str.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcCrtfct_FrnshgDt_Str.HeaderText = "Certificate\u00A0Dt.";
            this.dgvcCrtfct_FrnshgDt_Str.MaxInputLength = 12;
            this.dgvcCrtfct_FrnshgDt_Str.Name = "dgvcCrtfct_FrnshgDt_Str";
            // 
            // dgvcNrrtn
            // 
            this.dgvcNrrtn.DataPropertyName = "Nrrtn";
            this.dgvcNrrtn.HeaderText = "Narration";
            this.dgvcNrrtn.MaxInputLength = 50;
            this.dgvcNrrtn.Name = "dgvcNrrtn";
            this.dgvcNrrtn.Width = 200;
            // 
            // FrmTds_BPentry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.tbCsvToDate);
            this.Controls.Add(this.lblCsvToDate);
            this.Controls.Add(this.tbDdcteeCd);
            this.Controls.Add(this.tbCsvFromDate);
            this.Controls.Add(this.lblCsvFromDate);
            this.Controls.Add(this.lblDdcteeCd);
            this.Controls.Add(this.cmbSectn);
            this.Controls.Add(this.lblSectn);
            this.Controls.Add(this.btnImportCsv);
            this.Controls.Add(this.dgvBPntry);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_BPentry";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Bill / Payment  Entries";
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBPntry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
