/*
 * Edits, for one selected challan, the deductee entries and the salary entries of the current
 * client, and saves them back through the TDS data manager. Entries are loaded in Shown through
 * RetrieveData, which keeps only the deductee entries linked to the chosen challan. They are held
 * in working lists wrapped by binding lists that feed the two grids. Choosing a challan unlocks
 * the deductee grid and reloads. Edits, row deletions and CSV imports set a changed flag that
 * enables Save. DoSave checks the entered totals against the challan's amounts, drops rows with no
 * amounts, sorts by date, assigns new counters and sends everything in one request.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Text;
using System.IO;
using System.Collections.Generic;
using tattva2.csv;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;

using BrileNex.ITax0809.Forms;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Forms;
using BrileNex.eTds0809.Library;
using log4net;

namespace BrileNex.eTds0809.Forms
{
    internal partial class FrmTds_SalChllnRaw : Form
    {
        /// <summary>
        /// True once any grid value, row or imported entry has changed. It is read through the
        /// ControlsChanged property, which also enables the Save button.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Set by RetrieveData when loading fails. ShownFrm then closes the form.
        /// </summary>
        private bool mCloseThisForm = false;

        // Reference to Common Client Interface method
        private iClientInterface mClientInterface = null;

        // reference to the  ITax DM  for base client datamodule functions
        private iGuiITax mDataMngr = null;

        // reference to the specific dm for this form
        private iGuiTds mTdsDataMngr = null;

        // data structure to hold retrieved information from TDS-Core -- ChallanRaw entries
        private Tds_Data_SalInfo mRtrvd_DeInfo = null;

        // HOLD THE  MstDdctr  INFO FOR THIS  COMPANY / DL / TAN
        private Tds_MstDdctr mMstDdctr = null;

        // Holds last DE Ctr for Saving Generation
        private int mLastDeCtr = 0;

        // Temporary  variable to hold taxes total  &
        // Filtered out entries from displayed collections
        private double[] mTaxTots = new double[5];

        // variable hold form MODE
        private int mDeMode = 12;
        /// <summary>
        /// Sent in the retrieval request. mDeMode is replaced by the constructor's argument, but
        /// this value stays as initialised.
        /// </summary>
        private int mChllnMode = 9;

        // Slab table from the Slab Master
        private Dictionary<string, SlabTds> mDicSlabTds = null;

        // Form FILE NAME List for  'Any' ddctee changes
        private FrmTds_DdcteeList mFrmFileNoList = null;

        // list for  customer's  mst ddctee codes
        private List<string> mLstMstDdcteeCds = new List<string>();

        // Working Bindinglist for Salary
        private List<Tds_Sal_Mn> mLstWrkgSal = new List<Tds_Sal_Mn>();
        /// <summary>
        /// Wraps mLstWrkgSal, so adding or removing through either one changes the same list that
        /// the salary grid shows. BindNtries replaces the wrapper after each load.
        /// </summary>
        private BindingList<Tds_Sal_Mn> mblWrkgSal = null;
        // Working Bindinglist for Raw Data
        private List<Tds_DataNtry> mLstWrkgData = new List<Tds_DataNtry>();
        /// <summary>
        /// Same pairing as the salary lists, for the deductee grid. Rows cloned with Ctrl+Alt+R are
        /// added through this wrapper so the grid sees them.
        /// </summary>
        private BindingList<Tds_DataNtry> mblWrkgData = null;

        // CURRENT SELECTED CHLLN OBJECT
        private Tds_Challan mCurSelctdChlln = null;

        // Logger  instance
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmTds_SalChllnRaw).FullName);

        /// <summary>
        /// Builds the data managers and the binding lists before InitializeComponent, so
        /// CustomInitialize can bind the grids at once. No data is fetched here; that waits for the
        /// Shown event.
        /// </summary>
        public FrmTds_SalChllnRaw(iClientInterface pClientInterface, int pDeMode)
        {
            // The deductee list dialog is created once and reused by GetDdctee. NewDdctee replaces
            // it after a new master entry is saved.
            mFrmFileNoList = new FrmTds_DdcteeList(pClientInterface, 2, false);
            mClientInterface = pClientInterface;
            mDeMode = pDeMode;

            mDataMngr = mClientInterface.ITax;
            mTdsDataMngr = mClientInterface.Tds;

            mblWrkgSal = new BindingList<Tds_Sal_Mn>(mLstWrkgSal);
            mblWrkgData = new BindingList<Tds_DataNtry>(mLstWrkgData);

            // Fetches the slab table under the key "eTds08" once, when the form is built.
            mDicSlabTds = SlabTdsMaster.Instance.GetSlabTable("eTds08");

            InitializeComponent();

            CustomInitialize();
        }

        private void CustomInitialize()
        {
            SuspendLayout();

            // With auto-generation off, only the designer's columns appear, and each is bound to
            // the entry property named in its DataPropertyName.
            dgvDdctee.AutoGenerateColumns = false;
            dgvDdctee.DataSource = mblWrkgData;
            // The deductee grid stays read-only until a challan is chosen in ClickBtnSelctChlln.
            // Until then, key presses only show a reminder.
            dgvDdctee.ReadOnly = true;
            dgvDdctee.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;


            dgvSal.AutoGenerateColumns = false;
            dgvSal.DataSource = mblWrkgSal;

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

            Utils_Gui.SetButtonProperties(btnImportCsv, Messages.Tds_FrmImportCsv, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

            // Fills the lower-reason combo column with description/value pairs, so a cell shows a
            // description while the entry stores the matching value.
            ListControlItem.AssignListToDgvcCombo(dgvcLowr_Dedn_Reason, UtilsApp.StringPairs(TdsLowrReason.sDesc, TdsLowrReason.iValue, false));

            // Assign Event Handlers
            dgvDdctee.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvBpChllnRaw_EditingControlShowing);
            dgvSal.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvSal_EditingControlShowing);

            this.ResumeLayout(false);
        }

        #region  EVTHDL_CurrentClnt_EditCtrlShwng

        private void dgvBpChllnRaw_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Forces upper case while typing an employee code. The cast holds because the code
            // column is a text box column, whose editing control is a
            // DataGridViewTextBoxEditingControl.
            if ((dgvDdctee.CurrentCell != null) && (dgvDdctee.Columns[dgvDdctee.CurrentCell.ColumnIndex] == dgvcDdee_Cd))
            {
                ((DataGridViewTextBoxEditingControl)e.Control).CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void dgvSal_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Same upper-case rule for the employee code column of the salary grid.
            if ((dgvSal.CurrentCell != null) && (dgvSal.Columns[dgvSal.CurrentCell.ColumnIndex] == dgvcSDdee_Cd))
            {
                ((DataGridViewTextBoxEditingControl)e.Control).CharacterCasing = CharacterCasing.Upper;
            }
        } 
        #endregion

        /// <summary>
        /// Reloads both working lists from the server for the current client and the selected
        /// challan. It rebuilds the totals boxes and rebinds the grids. Any exception is shown, and
        /// the form is marked for closing.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                // Clears the lists in place rather than replacing them, because the binding lists
                // wrap these same List objects.
                mLstWrkgData.Clear();
                mLstWrkgSal.Clear();

                Tds_Data_SalInfo req = new Tds_Data_SalInfo();
                req.CustId = mDataMngr.CurrentClient.Cust_Id;
                req.Chln_Module = mChllnMode;
                req.DE_Module = mDeMode;
                // When no challan is selected, 0 is sent as the challan link.
                req.CurrChllnLink = (mCurSelctdChlln == null) ? 0 : mCurSelctdChlln.Ctr;

                Tds_Data_SalInfo responseObj = mTdsDataMngr.TdsSalNtryRawRetrieve(req);               

                // RESPONSE OBJECT ASSIGNMENT
                mRtrvd_DeInfo = responseObj;

                // For DE Save Retrieval
                mLastDeCtr = responseObj.LastDe_Ctr;
                // The last deductee counter and the master deductor are kept for DoSave, which
                // numbers new rows from mLastDeCtr + 1 and picks the form type from the deductor
                // type.
                mMstDdctr = responseObj.MstDedctr;

                // for Ddctee Cd Validation against  Mst Code records
                StoreDedcteeCds(mRtrvd_DeInfo.Mst_Ddctees);

                List<Tds_DataNtry> lstFiltered = new List<Tds_DataNtry>();

                // Six slots: tax, surcharge, education cess, secondary/higher cess, final tax, and
                // interest plus others in index 5. Only 0, 1, 2 and 5 are shown in text boxes.
                mTaxTots = new double[] { 0, 0, 0, 0, 0, 0 };

                // Filter with Selected Challan and Assign to MasterData
                foreach (Tds_DataNtry data in responseObj.TdsNtrys)
                {
                    // Filter with Selected Challan Records
                    if ((mCurSelctdChlln != null) && (mCurSelctdChlln.Ctr == data.Chlln_Link))
                    {
                        // Only entries whose Chlln_Link equals the selected challan's Ctr are
                        // counted and kept. With no challan selected, nothing passes, so the
                        // deductee grid comes up empty.
                        mTaxTots[0] += data.Amt_Tds;
                        mTaxTots[1] += data.Amt_Surchrg;
                        mTaxTots[2] += data.Amt_ECss;
                        mTaxTots[3] += data.Amt_ECssSH;
                        mTaxTots[4] += data.Tot_FnlTax_Ddctd;

                        // Interest and other amounts are summed together because the challan side
                        // shows them as one combined figure as well.
                        mTaxTots[5] += data.Amt_Int + data.Amt_Othrs; // other totals

                        lstFiltered.Add(data);
                    }
                }

                // Show / Bind collections with GUI
                tbDdctee_Tax.Text = mTaxTots[0].ToString();
                tbDdctee_Surchrg.Text = mTaxTots[1].ToString();
                tbDdctee_ECss.Text = mTaxTots[2].ToString();
                tbDdctee_Othrs.Text = mTaxTots[5].ToString();

                // Adds only the filtered entries. Salary entries on the next line are not filtered
                // by challan and are all added.
                mLstWrkgData.AddRange(lstFiltered.ToArray());

                mLstWrkgSal.AddRange(responseObj.TdsSalNtrys);

                BindNtries();

                // Set explicitly because the ControlsChanged setter only ever enables the button
                // and never disables it.
                btnSave.Enabled = false;
                ControlsChanged = false;
            }
            catch (Exception exp)
            {
                mClientInterface.DisplayException(exp);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Keeps just the codes of the master deductees so GetDdctee can test a typed code with
        /// List.Contains. The test is exact and case-sensitive.
        /// </summary>
        private void StoreDedcteeCds(Tds_MstDdctee[] pDdctee)
        {
            mLstMstDdcteeCds.Clear();
            foreach (Tds_MstDdctee one in pDdctee)
            {
                mLstMstDdcteeCds.Add(one.Ddee_Cd);
            }
        }

        /// <summary>
        /// Puts fresh binding lists over the working lists, attaches them to the grids and clears
        /// the changed flag. It then subscribes ControlsChangedHandler to both grids'
        /// CellValueChanged, and this happens on every call.
        /// </summary>
        private void BindNtries()
        {
            mblWrkgData = new BindingList<Tds_DataNtry>(mLstWrkgData);
            dgvDdctee.DataSource = mblWrkgData;

            mblWrkgSal = new BindingList<Tds_Sal_Mn>(mLstWrkgSal);
            dgvSal.DataSource = mblWrkgSal;

            // Reset before the handlers are attached so that binding itself does not count as a
            // user change.
            ControlsChanged = false; // Reset Controls Changed Flag

            dgvDdctee.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            dgvSal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

        }

        /// <summary>
        /// Loading runs here rather than in the constructor, so that a failed load can close a form
        /// that already exists.
        /// </summary>
        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            // Cleared after loading in case any events fired during binding set the flag.
            ControlsChanged = false;
        }

        #region CONTROLSCHANGED
        /// <summary>
        /// Setting true also enables Save. Setting false only changes the flag; code that must
        /// disable Save does so separately.
        /// </summary>
        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                if (value)
                {
                    btnSave.Enabled = true;
                }
            }
        }
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        } 
        #endregion

        #region  FRM CLOSING
        /// <summary>
        /// If there are unsaved changes, asks whether to save. Yes runs DoSave and cancels the
        /// close when it returns false, so a failed check keeps the form open. No disposes the form
        /// and lets the close go on.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult saveChanges = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (saveChanges.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {   // Discard Changes - Dispose of this object
                    this.Dispose(true);
                }
            }

        } 
        #endregion

        #region  SAVE

        /// <summary>
        /// The returned result is ignored here; DoSave already shows its own messages.
        /// </summary>
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when every check passes and the save succeeds, or when nothing has changed.
        /// It returns false when no challan is selected, when any check fails, or when the save
        /// throws. All checks run before any return, so several messages can appear in turn.
        /// </summary>
        private bool DoSave()
        {
            bool doSave = true;

            // Total Check for 'Entries' Assigned to this Particular Challan          
            if (mCurSelctdChlln == null)
            {
                MessageBox.Show("No CHALLAN Selected for the FED in Data  !!\n\nPlease Select and Come back . . .", "CHALLAN Not Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // This object is built but not read in the rest of this method.
            Tds_MstDdcteeInfo mst_ddcts = new Tds_MstDdcteeInfo();
            mst_ddcts.MstDedcteeAll = mRtrvd_DeInfo.Mst_Ddctees;

            // TOTALS VALIDATION RECORD-WISE FOR AMOUNTS INPUTTED
            double allTot_FnlTax = 0, allTot_Surchrg = 0, allTot_ECss = 0, allTot_Others = 0;
            bool isBlankEmplyee = false;
            bool isCrDateBlank = false;

            // Loops over a copy of the list. Cess here uses Tot_Ecss, while the totals box uses
            // Amt_ECss.
            foreach (Tds_DataNtry oneData in mLstWrkgData.ToArray())
            {

                allTot_FnlTax += oneData.Amt_Tds;
                allTot_Surchrg += oneData.Amt_Surchrg;
                allTot_ECss += oneData.Tot_Ecss;

                allTot_Others += oneData.Amt_Int + oneData.Amt_Othrs;

                // A row whose Ddee_Id equals the empty id has no employee linked. This happens
                // when the code lookup was cancelled or never made.
                if (oneData.Ddee_Id == ConstantsData.EmptyId)
                {
                    isBlankEmplyee = true;
                }

                if (!UtilsDate.HasDate(oneData.Cr_Pay_Date))
                {
                    isCrDateBlank = true;
                }
            }

            if (isBlankEmplyee)
            {
                MessageBox.Show("\nEntries FOUND with Blank EMPLOYEE Codes  !!\n\nPlease Correct and Come Back . . .", "Blank EMPLOYEE  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                doSave = false;
            }

            if (isCrDateBlank)
            {
                MessageBox.Show("\nEntries FOUND with Blank BILL / PAYMENT DATES  !!\n\nPlease correct and Come Back . . .", " Blank Cr/Pay DATES  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                doSave = false;
            }

            // Each total is checked against its own challan amount. For example, challan tax 1000
            // with rows of 600 and 500 gives 1100 > 1000, so the save is blocked.
            if (allTot_FnlTax > mCurSelctdChlln.Amt_Tax)
            {
                MessageBox.Show("DEDUCTEE TAX cannot be more than CHALLAN TAX  !!\n\nPlease correct and Come Back . . .", "EXCESS Tax Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                doSave = false;
            }

            if (allTot_Surchrg > mCurSelctdChlln.Amt_Surchrg)
            {
                MessageBox.Show("DEDUCTEE SURCHARGE cannot be more than CHALLAN SURCHARGE  !!\n\nPlease correct and Come Back . . .", "EXCESS Surcharge Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                doSave = false;
            }

            if (allTot_ECss > mCurSelctdChlln.Amt_ECss)
            {
                MessageBox.Show("DEDUCTEE EDUCATION CESS cannot be more than CHALLAN EDUCATION CESS  !!\n\nPlease correct and Come Back . . .", "EXCESS Education Cess Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                doSave = false;
            }

            // Interest and others are compared as one combined amount, matching tbChlln_Othrs.
            if (allTot_Others > (mCurSelctdChlln.Amt_Int + mCurSelctdChlln.Amt_Others))
            {
                MessageBox.Show("DEDUCTEE OTHER Amount cannot be more than CHALLAN OTHER Amount  !!\n\nPlease correct and Come Back . . .", "EXCESS OTHERS amount Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                doSave = false;
            }

            // Nothing is sent when nothing changed, yet doSave stays true, so closing proceeds.
            if (doSave && ControlsChanged)
            {
                try
                {
                    Tds_Data_SalInfo request = new Tds_Data_SalInfo();
                    request.CustId = mDataMngr.CurrentClient.Cust_Id;
                    request.CurrChllnLink = mCurSelctdChlln.Ctr;
                    request.DE_Module = mDeMode;

                    // Filtering removes rows from the working lists themselves, so the dropped
                    // rows also leave the grids, even if the save that follows fails.
                    request.TdsSalNtrys = FilterBadDataBeforeSave_Sal(mLstWrkgSal);

                    // A new list is made so the sort below changes only the request's order, not
                    // the grid's.
                    List<Tds_DataNtry> lstNtrys = new List<Tds_DataNtry>(FilterBadDataBeforeSave_Ddctee(mLstWrkgData));               

                    // Sort data by date
                    lstNtrys.Sort(SortByDate);

                    request.TdsNtrys = lstNtrys.ToArray();

                    // generating TDS IDs for all newly entered data
                    string formType = (mMstDdctr.Ddctr_Type == 1) ? "92A" : "92B";

                    // Regenerate IDs & Ctrs
                    request.SetIdModuCtr(mDataMngr.CurrentClient.Cust_Id, mDeMode, mCurSelctdChlln, (mLastDeCtr + 1), formType);

                    mTdsDataMngr.TdsSalNtryRawSave(request);

                    string strCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;

                    MessageBox.Show("DEDUCTEES for Client  '" + strCustCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Cleared only after a successful save, so a failed save keeps the changes
                    // marked and Save enabled.
                    ControlsChanged = false;

                }
                catch (Exception exp)
                {
                    doSave = false;
                    mClientInterface.DisplayException(exp);
                }
            }

            return doSave;
        }

        /// <summary>
        /// Removes, in place, salary rows where both total salary after the section 10 allowance
        /// and other income are 0. The rows to drop are gathered first and removed after, because
        /// removing while enumerating a List throws.
        /// </summary>
        private Tds_Sal_Mn[] FilterBadDataBeforeSave_Sal(List<Tds_Sal_Mn> pList)
        {
            Object tempDsrc = dgvSal.DataSource;
            // The grid is detached while its list changes so it does not react to rows
            // disappearing underneath it. It is reattached to the same binding list afterwards.
            dgvSal.DataSource = null;

            List<Tds_Sal_Mn> lstRemoveRows = new List<Tds_Sal_Mn>();

            foreach (Tds_Sal_Mn one in pList)
            {
                if (one.TotSalAftr10Allwc == 0 && one.Incm_Othrs == 0)
                {
                    lstRemoveRows.Add(one);
                }
            }

            foreach (Tds_Sal_Mn one in lstRemoveRows)
            {
                pList.Remove(one);
            }

            dgvSal.DataSource = tempDsrc;
            return pList.ToArray();
        }

        /// <summary>
        /// Orders entries by credit/payment date, and by Ddee_Id when the dates are equal, so
        /// entries on one date are grouped by employee.
        /// </summary>
        private int SortByDate(Tds_DataNtry lOne, Tds_DataNtry lTwo)
        {
            int result = lOne.Cr_Pay_Date.CompareTo(lTwo.Cr_Pay_Date);
            if (result == 0)
            {
                result = lOne.Ddee_Id.CompareTo(lTwo.Ddee_Id);
            }
            return result;

        }

        /// <summary>
        /// Drops deductee rows that have a positive taxable amount, zero total tax deducted and no
        /// lower-deduction reason. Rows with a reason code are kept even with zero tax, and
        /// zero-amount rows are kept too.
        /// </summary>
        private Tds_DataNtry[] FilterBadDataBeforeSave_Ddctee(List<Tds_DataNtry> pList)
        {
            Object tempDsrc = dgvDdctee.DataSource;
            dgvDdctee.DataSource = null;

            List<Tds_DataNtry> lstRemoveRows = new List<Tds_DataNtry>();

            foreach (Tds_DataNtry one in pList)
            {
                // For example, a row with amount 5000, tax 0 and reason 0 is dropped. The same row
                // with a reason set is kept.
                if (one.Tot_TaxSurEcss_Ddctd == 0 && one.Cr_Pay_Amt > 0 && one.Lowr_Dedn_Reason == 0)
                {
                    lstRemoveRows.Add(one);
                }
            }

            foreach (Tds_DataNtry one in lstRemoveRows)
            {
                pList.Remove(one);
            }

            dgvDdctee.DataSource = tempDsrc;
            return pList.ToArray();
        }

        #endregion

        /// <summary>
        /// Opens the challan list dialog over a new list of the loaded challans. On success it
        /// shows the challan's number, section and amounts, then unlocks the deductee grid with the
        /// name column kept read-only. On cancel it clears the challan fields. Either way, data is
        /// reloaded for the resulting challan.
        /// </summary>
        private void ClickBtnSelctChlln(object sender, EventArgs e)
        {
            List<Tds_Challan> lstChlns = new List<Tds_Challan>(mRtrvd_DeInfo.TdsChlns);
            BindingList<Tds_Challan> blstChllns = new BindingList<Tds_Challan>(lstChlns);

            FrmTds_ListChlln frmChllnList = new FrmTds_ListChlln(blstChllns, mClientInterface);
            frmChllnList.ShowDialog();

            if (frmChllnList.ChallanSelectd)
            {
                // Takes the first element of the list handed to the dialog as the selected
                // challan.
                mCurSelctdChlln = lstChlns[0];
                tbChllnSrl.Text = mCurSelctdChlln.Chln_SrlNo;
                tbChllnSectn.Text = mCurSelctdChlln.Tds_SectnCd;

                tbChlln_Tax.Text = mCurSelctdChlln.Amt_Tax.ToString();
                tbChlln_Surchrg.Text = mCurSelctdChlln.Amt_Surchrg.ToString();
                tbChlln_ECss.Text = mCurSelctdChlln.Amt_ECss.ToString();
                tbChlln_Othrs.Text = (mCurSelctdChlln.Amt_Int + mCurSelctdChlln.Amt_Others).ToString();

                // Making the grid editable also unlocks every column, so the name column is locked
                // again right after.
                dgvDdctee.ReadOnly = false;
                dgvcDe_Name.ReadOnly = true;

                dgvDdctee.BackgroundColor = System.Drawing.SystemColors.AppWorkspace;

            }
            else
            {
                // The grid's ReadOnly setting is not reset on this path.
                mCurSelctdChlln = null;
                tbChllnSrl.Text = "";
                tbChllnSectn.Text = "";

                tbChlln_Tax.Text = "0";
                tbChlln_Surchrg.Text = "0";
                tbChlln_ECss.Text = "0";
                tbChlln_Othrs.Text = "0";
            }

            // Reloads so that the grid holds only this challan's entries. Unsaved edits in the
            // working lists are discarded.
            RetrieveData();

        }

        // Data Validation Related Events
        private void DataErrDgv(Object sender, DataGridViewDataErrorEventArgs e)
        {
            // Hands grid data errors, such as text typed into a numeric cell, to the shared
            // handler instead of the grid's default error dialog.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void UsrDeletgRowDgv(Object sender, DataGridViewRowCancelEventArgs e)
        {
            // Sets the flag before the row goes. RowsRemoved below also recomputes the totals.
            ControlsChanged = true;
        }

        private void dgvBpChllnRaw_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            ControlsChanged = true;
            ShowTxtBoxTotals();
        }

        /// <summary>
        /// Commits amount cells as soon as they become dirty, so CellValueChanged fires straight
        /// away and the totals boxes follow each edit without the user leaving the cell.
        /// </summary>
        private void CCDSC_dgvChllnRaw(Object sender, EventArgs e)
        {
            DataGridViewCell activeCell = dgvDdctee.CurrentCell;
            if (((activeCell.ColumnIndex == dgvcAmt_Tds.Index) || (activeCell.ColumnIndex == dgvcAmt_Surchrg.Index) || (activeCell.ColumnIndex == dgvcAmt_ECss.Index)) && (dgvDdctee.IsCurrentCellDirty))
            {
                dgvDdctee.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Only the credit/payment date column is checked. Rows with no bound item, such as the
        /// grid's new-row placeholder, are skipped.
        /// </summary>
        private void CllVldtg_Dgv(Object sender, DataGridViewCellValidatingEventArgs e)
        {
            string strFormattedValue = e.FormattedValue as string;

            DataGridView dgvFA = (DataGridView)sender;
            DataGridViewRow dgvFARow = dgvFA.Rows[e.RowIndex];
            DataGridViewColumn dgvATCol = dgvFA.Columns[e.ColumnIndex];

            if (dgvFARow != null && dgvFARow.DataBoundItem != null)
            {
                if (dgvATCol == dgvcCr_Pay_Date_Str)
                {
                    e.Cancel = !CheckCrPayDate(e);
                }
            }

        }

        /// <summary>
        /// Accepts a date only if it lies inside the selected challan's quarter. Quarter 1, or any
        /// value other than 2, 3 or 4, keeps the default 01/04/2008 to 30/06/2008. For example,
        /// with quarter 3, 15/11/2008 passes and 05/01/2009 is refused with a message.
        /// </summary>
        private bool CheckCrPayDate(DataGridViewCellValidatingEventArgs e)
        {
            bool validDate = true;
            try
            {
                DateTime lowrBound = new DateTime(2008, 4, 1);
                DateTime upprBound = new DateTime(2008, 6, 30);

                if (mCurSelctdChlln.Quartr == 2)
                {
                    lowrBound = new DateTime(2008, 7, 1);
                    upprBound = new DateTime(2008, 9, 30);
                }
                else if (mCurSelctdChlln.Quartr == 3)
                {
                    lowrBound = new DateTime(2008, 10, 1);
                    upprBound = new DateTime(2008, 12, 31);
                }
                else if (mCurSelctdChlln.Quartr == 4)
                {
                    // The fourth quarter runs January to March of ConstantsYears.EYr rather than a
                    // fixed year.
                    lowrBound = new DateTime(ConstantsYears.EYr, 1, 1);
                    upprBound = new DateTime(ConstantsYears.EYr, 3, 31);
                }

                DateTime resultDate = UtilsDate.StringToDate((string)e.FormattedValue);
                // Text that UtilsDate cannot parse comes back as DateBad and is not refused here.
                if ((resultDate != UtilsDate.DateBad) && !((resultDate >= lowrBound) && (resultDate <= upprBound)))
                {
                    MessageBox.Show("\nBILL / PAYMENT DATE is not in Range  !!\n\nAs per Selected Challan, DATE should be between  [ " + lowrBound.ToString("dd/MM/yyyy") + " - " + upprBound.ToString("dd/MM/yyyy") + " ]", Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    validDate = false;
                }
            }
            catch { }
            // If anything throws, for instance when no challan is selected, the empty catch leaves
            // the result true, so the edit is accepted.
            return validDate;
        }

        /// <summary>
        /// For amount columns, updates the totals and repaints the row. For the employee code
        /// column, looks the code up and copies the chosen master deductee's id, code and name into
        /// the entry, overwriting what was typed.
        /// </summary>
        private void dgvChllnRaw_CVC(object sender, DataGridViewCellEventArgs e)
        {
            int rInd = e.RowIndex;
            int cInd = e.ColumnIndex;

            // CellValueChanged can come with header indices of -1, so these are filtered out
            // first.
            if ((rInd >= 0) && (cInd >= 0) && (rInd < dgvDdctee.Rows.Count))
            {   // checking whether the index is within bound

                DataGridViewRow rcurr = dgvDdctee.Rows[rInd];
                Tds_DataNtry r_data = (Tds_DataNtry)rcurr.DataBoundItem;

                DataGridViewColumn ccurr = dgvDdctee.Columns[e.ColumnIndex];

                if ((ccurr == dgvcAmt_Tds) || (ccurr == dgvcAmt_Surchrg) || (ccurr == dgvcAmt_ECss))
                {
                    ShowTxtBoxTotals();
                    dgvDdctee.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    dgvDdctee.InvalidateRow(e.RowIndex);
                }
                else if (ccurr == dgvcDdee_Cd)
                {
                    // GetDdctee always returns an object. When nothing is chosen, it returns a
                    // newly constructed Tds_MstDdctee, and the row takes that object's values.
                    Tds_MstDdctee md_Temp = GetDdctee(r_data.Ddee_Cd);

                    r_data.Ddee_Id = md_Temp.Ddee_Id;
                    r_data.Ddee_Cd = md_Temp.Ddee_Cd;
                    r_data.De_Name = md_Temp.De_Name;
                }
            }
        }

        /// <summary>
        /// If the code is non-empty and not in the master list, asks whether to add it. Yes opens
        /// the new-employee form through NewDdctee. No, an empty code or a known code opens the
        /// deductee list dialog, filtered on the upper-cased code, for the user to choose from.
        /// </summary>
        private Tds_MstDdctee GetDdctee(string pDdcteeCd)
        {
            Tds_MstDdctee resultDdctee = new Tds_MstDdctee();
            bool openFrmFrmToAddItem = false;

            if (UtilsString.HasContent(pDdcteeCd) && !mLstMstDdcteeCds.Contains(pDdcteeCd))
            {
                DialogResult result = MessageBox.Show("EMPLOYEE Code Not Found in Master !!!\n\nClick <YES> for NEW Addition, <NO> for Master HELP", "New DEDUCTEE  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                openFrmFrmToAddItem = (result == DialogResult.Yes);
            }

            if (openFrmFrmToAddItem)
            {
                resultDdctee = NewDdctee(pDdcteeCd);
            }
            else
            {
                // The null check lets an empty cell still open the list with an empty filter.
                mFrmFileNoList.ShowDialog((pDdcteeCd ?? string.Empty).ToUpper());
                if (mFrmFileNoList.SelectedParty != null)
                {
                    resultDdctee = mFrmFileNoList.SelectedParty;
                }
            }

            return resultDdctee;
        }

        /// <summary>
        /// Recomputes the four deductee totals from the bound list. Cess here uses Amt_ECss only,
        /// and interest plus others are combined as on the challan side.
        /// </summary>
        private void ShowTxtBoxTotals()
        {
            double tot_Tax = 0, tot_Surchrg = 0, tot_ECss = 0, tot_Others = 0;
            foreach (Tds_DataNtry data in mblWrkgData)
            {
                tot_Tax += data.Amt_Tds;
                tot_Surchrg += data.Amt_Surchrg;
                tot_ECss += data.Amt_ECss;
                tot_Others += data.Amt_Int + data.Amt_Othrs;
            }

            tbDdctee_Tax.Text = tot_Tax.ToString();
            tbDdctee_Surchrg.Text = tot_Surchrg.ToString();
            tbDdctee_ECss.Text = tot_ECss.ToString();
            tbDdctee_Othrs.Text = tot_Others.ToString();

        }

        /// <summary>
        /// Opens the employee master form prefilled with the code. If it was saved, it re-fetches
        /// the master deductees, refreshes the code list, and returns the entry whose code matches
        /// exactly. Otherwise it returns a newly constructed deductee.
        /// </summary>
        private Tds_MstDdctee NewDdctee(string pDdcteeCd)
        {
            Tds_MstDdctee resultDdctee = new Tds_MstDdctee();

            FrmTds_MstEmplyee frmNewDeMaster = new FrmTds_MstEmplyee(mClientInterface, false, pDdcteeCd, 2);
            frmNewDeMaster.ShowDialog();

            if (frmNewDeMaster.SavedAndClosed)
            {
                Tds_MstDdcteesInfo req = new Tds_MstDdcteesInfo();
                req.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                req.Dedctee_Of = 2;

                // RE RETRIEVE THE MASTER DDCTEE ASSOCIATED WITH THE FORM / CLIENT
                mRtrvd_DeInfo.Mst_Ddctees = mTdsDataMngr.TdsMstDdcteesRetrieve(req);


                // for Ddctee Cd Validation against  Mst Code records
                StoreDedcteeCds(mRtrvd_DeInfo.Mst_Ddctees);

                // Assigning new Ddctee from the Collection
                foreach (Tds_MstDdctee mst in mRtrvd_DeInfo.Mst_Ddctees)
                {
                    // Equals is case-sensitive. A code typed in the cell was upper-cased by the
                    // editing control, so it matches only if the master stored the same case.
                    if (mst.Ddee_Cd.Equals(pDdcteeCd))
                    {
                        resultDdctee = mst;
                        break;
                    }
                }

                // THROW AWAY THE OLD FILENUMBERS FORM and CREATE NEW 1
                mFrmFileNoList = new FrmTds_DdcteeList(mClientInterface, 2, false);
            }

            return resultDdctee;
        }

        private void dgvBpChllnRaw_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Fires only while the grid is still locked, meaning no challan has been picked since
            // the form opened.
            if (dgvDdctee.ReadOnly)
            {
                MessageBox.Show("Please SELECT a CHALLAN & come back to work with the Deductees  . . .", "Challan Not Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Ctrl+Alt+R copies the current row into a new entry. The copy keeps its employee, dates
        /// and other fields, but its counter and all amounts are set to 0.
        /// </summary>
        private void dgvData_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Handled)
            {
                if (e.Alt && e.Control)
                {
                    if (e.KeyCode == Keys.R)
                    {
                        DataGridViewRow currentRow = dgvDdctee.CurrentRow;

                        if (currentRow != null)
                        {
                            Tds_DataNtry currentObj = (Tds_DataNtry)currentRow.DataBoundItem;
                            if (currentObj != null)
                            {
                                // CLONING
                                Tds_DataNtry clone = (Tds_DataNtry)currentObj.Clone();
                                clone.Ctr = 0;
                                clone.Cr_Pay_Amt = 0;
                                clone.Amt_Tds = 0;
                                clone.Amt_Surchrg = 0;
                                clone.Amt_ECss = 0;
                                clone.Amt_Int = 0;
                                clone.Amt_Othrs = 0;

                                // Added through the binding list, not the plain List, so the grid
                                // shows the new row at once.
                                mblWrkgData.Add(clone);
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// For the Chapter VIA button column, opens the editor on a copy of the row's entries. It
        /// passes ControlsChangedHandler so edits there mark this form as changed. After the dialog
        /// closes, zero-amount entries are dropped and the rest are stored back on the row.
        /// </summary>
        private void dgvSal_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Utils_Gui.IsValidDgvColumnIndex(dgvSal, e.ColumnIndex))
            {
                DataGridViewColumn dgvSCol = dgvSal.Columns[e.ColumnIndex];

                if (Utils_Gui.IsValidDgvRowIndex(dgvSal, e.RowIndex))
                {
                    DataGridViewRow dgvSRow = dgvSal.Rows[e.RowIndex];
                    if (dgvSRow != null && dgvSRow.DataBoundItem != null)
                    {
                        Tds_Sal_Mn oneSal = (Tds_Sal_Mn)dgvSRow.DataBoundItem;
                        if (dgvSCol == dgvcSBtn_6A)
                        {
                            List<Tds_Sal_Othr> lstOthr = new List<Tds_Sal_Othr>(oneSal.Individual_6A);
                            BindingList<Tds_Sal_Othr> bOthr = new BindingList<Tds_Sal_Othr>(lstOthr);

                            FrmTds_Sal_6A salOthr_6A = new FrmTds_Sal_6A(oneSal, bOthr, ControlsChangedHandler);
                            salOthr_6A.ShowDialog();

                            // Runs whatever way the dialog was closed, so edits made in the list
                            // are written back even without a separate confirmation.
                            oneSal.Individual_6A = FilterBadDataBeforeSaveOthr(lstOthr);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Removes, in place, entries whose O_Amt is 0. It collects them first and then removes
        /// them, so the list is never changed while being enumerated.
        /// </summary>
        private Tds_Sal_Othr[] FilterBadDataBeforeSaveOthr(List<Tds_Sal_Othr> pList)
        {

            List<Tds_Sal_Othr> lstRemoveRows = new List<Tds_Sal_Othr>();

            foreach (Tds_Sal_Othr saloth in pList)
            {
                if (saloth.O_Amt == 0)
                {
                    lstRemoveRows.Add(saloth);
                }
            }

            foreach (Tds_Sal_Othr one in lstRemoveRows)
            {
                pList.Remove(one);
            }

            return pList.ToArray();
        }

        /// <summary>
        /// Same code lookup as in the deductee grid. Other salary columns only set the changed
        /// flag, through the handler BindNtries attaches.
        /// </summary>
        private void dgvSal_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int rInd = e.RowIndex;
            int cInd = e.ColumnIndex;

            if ((rInd >= 0) && (cInd >= 0) && (rInd < dgvSal.Rows.Count))
            {   // checking whether the index is within bound
                DataGridViewRow rcurr = dgvSal.Rows[rInd];
                Tds_Sal_Mn r_data = (Tds_Sal_Mn)rcurr.DataBoundItem;
                DataGridViewColumn ccurr = dgvSal.Columns[e.ColumnIndex];

                if (ccurr == dgvcSDdee_Cd)
                {
                    Tds_MstDdctee md_Temp = GetDdctee(r_data.Ddee_Cd);

                    r_data.Ddee_Id = md_Temp.Ddee_Id;
                    r_data.Ddee_Cd = md_Temp.Ddee_Cd;
                    r_data.De_Name = md_Temp.De_Name;
                }
            }
        }

        /// <summary>
        /// Needs a selected challan, because the imported rows are checked against its quarter. The
        /// file's rows are deserialised as deductee entries using a header row. RefineData keeps
        /// only rows it can match. The kept rows are appended to the working list, and the grid is
        /// refreshed.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e)
        {
            if (mCurSelctdChlln == null)
            {
                MessageBox.Show("No CHALLAN Selected to Link Importing Datas  !!\n\nPlease Select and Come back . . .", "CHALLAN Not Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (DialogResult.OK == ofdCsvImport.ShowDialog())
            {
                CsvConfig conf = new CsvConfig();
                conf.HeaderRow = true;

                FileStream fl = null;
                try
                {
                    //  Closed in  finally

                    fl = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    CsvSerializer<Tds_DataNtry> serializer = new CsvSerializer<Tds_DataNtry>(conf);
                    Tds_DataNtry[] importedRows = serializer.DeSerialize(fl, "CSV-SRaw");

                    int ImportedEntries = importedRows.Length;
                    // This count is taken before RefineData, so it includes rows that will be
                    // rejected.
                    MessageBox.Show("FOUND Entries : "+ ImportedEntries, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Tds_DataNtry[] refinedData = RefineData(importedRows);

                    if (refinedData.Length > 0)
                    {
                        ControlsChangedHandler(sender, e);

                        mLstWrkgData.AddRange(refinedData);
                        // The rows were added to the underlying List rather than through the
                        // binding list, so ResetBindings is needed for the grid to show them.
                        mblWrkgData.ResetBindings();
                    }
                    else
                    {
                        // Reached when every row was rejected. The count shown is the total that
                        // was read.
                        MessageBox.Show(Messages.Csv_Msg_NoData + "  [Entries Rejected # " + ImportedEntries + "]", "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    
                }
                catch (Exception eImport)
                {
                    mClientInterface.DisplayException(eImport);
                }
                finally
                {
                    if (fl != null)
                    {
                        try { fl.Close(); }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps imported rows whose PAN matches a master deductee and whose credit/payment date
        /// falls inside the selected challan's quarter. Kept rows get that deductee's id, code and
        /// name. PAN misses and out-of-quarter rows are collected into one message, shown when any
        /// row failed.
        /// </summary>
        private Tds_DataNtry[] RefineData(Tds_DataNtry[] pImportedRows)
        {
            int rejectedCounter = 0;
            bool isValidated = true;

            DateTime chllnQrtrFrom = eUtils.SetQrtrFrom(mCurSelctdChlln.Quartr);
            DateTime chllnQrtrTo = eUtils.SetQrtrTo(mCurSelctdChlln.Quartr);

            StringBuilder sbPanError = new StringBuilder("Validation Errors :\n\n");

            // Create Dictionary PAN as key and Ddctee as Value
            Dictionary<string, Tds_MstDdctee> dicPans = new Dictionary<string, Tds_MstDdctee>();
            foreach (Tds_MstDdctee one in mRtrvd_DeInfo.Mst_Ddctees)
            {
                // The indexer overwrites on repeats, so if two master deductees share a PAN, the
                // later one is used.
                dicPans[one.De_PAN] = one;
            }

            List<Tds_DataNtry> lstData = new List<Tds_DataNtry>();

            // Assigning CtrLinks with Imported Collection matching PANs              
            foreach (Tds_DataNtry importedData in pImportedRows)
            {
                Tds_MstDdctee foundOut = null;
                // A null PAN in an imported row makes TryGetValue throw ArgumentNullException, and
                // the catch in ClickBtnImport reports it.
                if (dicPans.TryGetValue(importedData.De_PAN, out foundOut))
                {
                    // Both ends are inclusive. For example, with the quarter's bounds from eUtils,
                    // a date equal to the last day passes.
                    if (importedData.Cr_Pay_Date >= chllnQrtrFrom && importedData.Cr_Pay_Date <= chllnQrtrTo)
                    {
                        importedData.Ddee_Id = foundOut.Ddee_Id;
                        importedData.Ddee_Cd = foundOut.Ddee_Cd;
                        importedData.De_Name = foundOut.De_Name;

                        lstData.Add(importedData);
                    }
                    else
                    {
                        if ((importedData.Cr_Pay_Date < chllnQrtrFrom) || (importedData.Cr_Pay_Date > chllnQrtrTo))
                        {
                            rejectedCounter++;
                        }
                        
                        // Out-of-quarter rows are only counted. They are not listed one by one the
                        // way unmatched PANs are.
                        isValidated = false;
                    }
                }
                else
                {
                    sbPanError.Append("DEDUCTEE NOT FOUND in Master with PAN # [" + importedData.De_PAN + "]\n");
                    isValidated = false;
                }
            }

            if (rejectedCounter > 0)
            {
                sbPanError.Append("Entries Found & Rejected which doesn't fall in Selected CHALLAN's QUARTER (" +
                    mCurSelctdChlln.Quartr + ")  !!!  [# " + rejectedCounter + "]\n\nPlease Correct CSV File & comeback ...\n");
            }

            if (!isValidated)
            {
                MessageBox.Show(sbPanError.ToString(), "IMPORT : Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Returns an empty array when nothing matched. The caller treats that as no data.
            return lstData.ToArray();
        }
    }
}
