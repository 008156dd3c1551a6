/*
 * Turns ticked grid rows into one new challan and records the link on each chosen entry.
 * RetrieveData fetches entries and bank masters, keeps the matching ones in mLstFilteredBps and
 * rebinds the grid. It runs when the form is first shown and again whenever the section, month or
 * deductee type changes. Ticking a Pay cell commits at once, and dgvChllnWrkg_CVC rebuilds
 * mTxTotSlctd from the ToPay flags. ClickBtnGenerateChlln reads mTxTotSlctd and the mRtrvdTdsInfo
 * loaded by RetrieveData, lets FrmTds_ChllnGen edit the challan, writes its counter into
 * Chlln_Link and sends the result through TdsNtryChllnUpdate.
 */
#region DEPENDENCIES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Forms;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Forms;
using BrileNex.eTds0809.Reports;

#endregion

namespace BrileNex.eTds0809.Forms
{
    /// <summary>
    /// Lists a section's unlinked entries up to a chosen month for company or non-company
    /// deductees, totals them, and links the ticked ones to a newly generated challan. A DE mode of
    /// 5 switches the form to tax-collected entries.
    /// </summary>
    internal class FrmTds_ChllnWrkg : Form
    {
        /// <summary>
        /// Logger named after this type's full name.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmTds_ChllnWrkg).FullName);
        /// <summary>
        /// Backing field for ControlsChanged.
        /// </summary>
        bool mControlsChanged = false;
        /// <summary>
        /// Set when RetrieveData catches an exception; ShownFrm reads it to close the form.
        /// </summary>
        bool mCloseThisForm = false;

        /// <summary>
        /// The client interface supplies both managers below, and is passed on to every dialog
        /// opened from here.
        /// </summary>
        iClientInterface mClientInterface = null;
        iGuiITax mDataMngr = null;
        iGuiTds mTdsDataMngr = null;

        /// <summary>
        /// The last retrieval result. ClickBtnGenerateChlln reuses it for the next counter, the
        /// deductor's Drawn_On and the existing challans, and sends it back as the update request.
        /// </summary>
        Tds_DataNtryInfo mRtrvdTdsInfo = null;
        /// <summary>
        /// Bank masters from the last retrieval, handed to the challan dialog.
        /// </summary>
        Tds_MstBank[] mRtrvdBnks = null;

        /// <summary>
        /// Each slot is indexed by EnumTds.TxAmts. mTxTotDdctd holds the totals of the listed
        /// entries, and mTxTotSlctd holds the totals of the ticked ones.
        /// </summary>
        double[] mTxTotDdctd = new double[7];
        double[] mTxTotSlctd = new double[7];

        /// <summary>
        /// DE mode from the caller. The value 5 selects the tax-collected variant throughout this
        /// form.
        /// </summary>
        int mDeMode = 1;
        /// <summary>
        /// Challan module sent with each retrieval and update; CustomInitialize changes it to 5 in
        /// DE mode 5.
        /// </summary>
        int mChllnMode = 2;

        FrmTds_DdcteeList mFrmFileNoList = null;

        List<Tds_DataNtry> mLstBpNtryAll = new List<Tds_DataNtry>();
        /// <summary>
        /// Entries that passed the last filter. The grid shows these objects, so ticking a row sets
        /// ToPay on the same instance that later gets its Chlln_Link.
        /// </summary>
        List<Tds_DataNtry> mLstFilteredBps = new List<Tds_DataNtry>();
        /// <summary>
        /// Grid data source; it always wraps mLstFilteredBps rather than a copy.
        /// </summary>
        BindingList<Tds_DataNtry> mblWrkgNtrys = null;

        /// <summary>
        /// Fields are set before InitializeComponent and CustomInitialize, because CustomInitialize
        /// reads mDeMode and mblWrkgNtrys.
        /// </summary>
        public FrmTds_ChllnWrkg(iClientInterface pClientInterface, int pDeMode)
        {
            mFrmFileNoList = new FrmTds_DdcteeList(pClientInterface, 1, false);
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            mTdsDataMngr = mClientInterface.Tds;
            mDeMode = pDeMode;
            mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);
            InitializeComponent();
            CustomInitialize();
        }

        void CustomInitialize()
        {
            this.SuspendLayout();
           
            // Only the designer's columns are shown; each is bound through its DataPropertyName.
            dgvChllnWrkg.AutoGenerateColumns = false;
            mblWrkgNtrys.AllowEdit = mblWrkgNtrys.AllowNew = mblWrkgNtrys.AllowRemove = false;
            dgvChllnWrkg.DataSource = mblWrkgNtrys;

            // Pay values are plain bools, so the cell binds straight to ToPay, and an empty cell
            // shows as unticked.
            dgvcPay.TrueValue = true;
            dgvcPay.FalseValue = false;
            dgvcPay.DefaultCellStyle.NullValue = false;
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm,null,null);

            // Initialise the tooltip.
            ToolTip dvToolTip = new ToolTip();
            dvToolTip.SetToolTip(btnTickSelect, "Select / UnSelect the selected Multiple Rows . . .");

            // Fills the Type column's choices, so each Ntry_Type value shows as its description.
            ListControlItem.AssignListToDgvcCombo(dgvcNtry_Type, UtilsApp.StringPairs(TdsNtryType.sDesc,TdsNtryType.iValue, false));
            // Mode 5 selects section list 8 and challan module 5. Every other mode uses list 4 and
            // module 2.
            int md_Mode = 4;
            if (mDeMode == 5)
            {
                md_Mode = 8;
                mChllnMode = 5;
                this.Text = " Select  Tax  Collected  entries  for  CHALLAN  payment"; ;
                dgvcCr_Pay_Date_Str.HeaderText = "Bill/Rcpt\u00A0Date";
                dgvcCr_Pay_Amt.HeaderText = "Bill/Rcpt\u00A0Amt";
                lblTotTxDdctd.Text = "Total Tax Collected";
            }

            // Section list 4 or 8, as chosen above.
            ListControlItem.AssignListToListControl(cmbSelctdSectn,TdsUtils.MasterSectionsCmbAssign(md_Mode));
            
            // The handler is detached while the month list is filled and defaulted, so
            // RetrieveData does not run before the form is shown. ShownFrm does the first load.
            cmbSelctdMnth.SelectedIndexChanged -= sic_Mnth;
            ListControlItem.AssignListToListControl(cmbSelctdMnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, false));
            // Index 0 is taken to be January, so index Month-1 selects the current calendar month.
            cmbSelctdMnth.SelectedIndex = DateTime.Now.Month-1;
            cmbSelctdMnth.SelectedIndexChanged += sic_Mnth;

            // With row-header selection, whole rows can be selected, and btnTickSelect toggles
            // only those rows.
            dgvChllnWrkg.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            // Starts watching the selection only after the grid is bound and set up.
            dgvChllnWrkg.SelectionChanged += dgvChllnWrkg_SelectionChanged;
            this.ResumeLayout(false);

        }

        void dgvChllnWrkg_SelectionChanged(object sender, EventArgs e)
        {
            // SelectedRows counts only rows picked whole by their headers, so selecting single
            // cells leaves the button off.
            btnTickSelect.Enabled = dgvChllnWrkg.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Refreshes, repopulates the data and dataobjects on this form,
        /// from the data source and with respect to the data sent 
        /// to this form.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                mTxTotDdctd = new double[7];
                // The section and month handlers are re-attached only at the end of the try block.
                cmbSelctdSectn.SelectedIndexChanged -= sic_Sectn;
                cmbSelctdMnth.SelectedIndexChanged -= sic_Mnth;
                mLstFilteredBps.Clear();

                // The request carries only the two modules; the returned info replaces the local
                // one and holds entries, deductee masters, existing challans and the last challan
                // counter.
                Tds_DataNtryInfo lTds_DataNtryInfo = new Tds_DataNtryInfo();
                lTds_DataNtryInfo.Chln_Module = mChllnMode;
                lTds_DataNtryInfo.DE_Module = mDeMode;
                lTds_DataNtryInfo = mTdsDataMngr.TdsDataNtryRetrieve(lTds_DataNtryInfo);
                mLstBpNtryAll.AddRange(lTds_DataNtryInfo.TdsNtrys);
                mRtrvdTdsInfo = lTds_DataNtryInfo;

                // Bank masters are fetched again on every reload, not only once.
                Tds_MstBankInfo lTds_MstBankInfo = new Tds_MstBankInfo();
                lTds_MstBankInfo = mTdsDataMngr.TdsMstBankRetrieve(lTds_MstBankInfo);
                mRtrvdBnks = lTds_MstBankInfo.MstBnk_Data;

                // Stays off until a tick makes the ticked total positive.
                btnGenrtChlln.Enabled = false;
                mTxTotDdctd = new double[7];
                mTxTotSlctd = new double[7];

                // With no section or no month chosen, no entry is kept, the grid is empty and both
                // totals show zero.
                if (cmbSelctdSectn.SelectedIndex != -1 && cmbSelctdMnth.SelectedIndex != -1)
                {
                    // The month combo's values are month numbers, so the cast assumes an int
                    // value.
                    int li_Month = (int)cmbSelctdMnth.SelectedValue;
                    // A month value below 1 falls back to the current calendar month.
                    li_Month = li_Month < 1 ? DateTime.Now.Month : li_Month;
                    // January to March fall in 2009 and April to December in 2008. For example,
                    // month 2 ends on 28 Feb 2009 and month 7 ends on 31 Jul 2008. Because entries
                    // are kept when dated on or before this day, unpaid entries from earlier
                    // months stay listed.
                    DateTime ld_PrdEnd = UtilsDate.EndOfMonth(2008 + (li_Month < 4 ? 1 : 0), li_Month);
                    foreach (Tds_DataNtry pdblDeduction in lTds_DataNtryInfo.TdsNtrys)
                    {
                        // Deductee master for this entry, matched by Ddee_Id; its De_Type drives
                        // the company test below.
                        Tds_MstDdctee lDtl=Tds_MstDdctee.GetDedctee(lTds_DataNtryInfo.Mst_Ddctees, pdblDeduction.Ddee_Id);
                        // 2 means non-company and 1 means company, the same coding Co_NonCo uses
                        // when the challan is built.
                        int pdiDeduct=cbxNonCo.Checked?2:1;
                        // An entry is kept only if all four tests hold: same section code, dated
                        // on or before ld_PrdEnd, matching deductee type, and no challan link yet.
                        if (cmbSelctdSectn.SelectedValue.Equals(pdblDeduction.Tds_SectnCd) &&
                            pdblDeduction.Cr_Pay_Date <= ld_PrdEnd &&
                            pdiDeduct.Equals(lDtl.De_Type)&& pdblDeduction.Chlln_Link==0) // If Challan Link = 0, then this entry is to be considered
                        {    mTxTotDdctd[EnumTds.TxAmts.Tax.AsInt()] += pdblDeduction.Amt_Tds;
                            mTxTotDdctd[EnumTds.TxAmts.Surchrg.AsInt()] += pdblDeduction.Amt_Surchrg;
                            mTxTotDdctd[EnumTds.TxAmts.ECss.AsInt()] += pdblDeduction.Amt_ECss;
                            mTxTotDdctd[EnumTds.TxAmts.ECssSH.AsInt()] += pdblDeduction.Amt_ECssSH;
                            mTxTotDdctd[EnumTds.TxAmts.Total.AsInt()] += pdblDeduction.Tot_FnlTax_Ddctd;
                            mTxTotDdctd[EnumTds.TxAmts.Int.AsInt()] += pdblDeduction.Amt_Int;
                            mTxTotDdctd[EnumTds.TxAmts.Othrs.AsInt()] += pdblDeduction.Amt_Othrs;
                             mLstFilteredBps.Add(pdblDeduction);
                           }
                    }
                }

                // The next two lines show only the Total slot. The selected total starts at "0"
                // because the filtered list is rebuilt with fresh ToPay state.
                mblWrkgNtrys.ResetBindings();
                tbTotTxDdctd.Text = mTxTotDdctd[EnumTds.TxAmts.Total.AsInt()].ToString();
                tbTxSlctd4Pymnt.Text = "0";
                // Rebinds the grid to the rebuilt list after the totals are shown.
                BindBpNtries();
             
                // Turned off again because the rebound grid starts with no whole-row selection.
                btnTickSelect.Enabled = false;
                ControlsChanged = false;
                cmbSelctdSectn.SelectedIndexChanged += sic_Sectn;
                cmbSelctdMnth.SelectedIndexChanged += sic_Mnth;
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
                mCloseThisForm = true;
            }
        }

        void BindBpNtries()
        {
            // The grid is pointed at a new wrapper over mLstFilteredBps. dgvChllnWrkg_CVC walks
            // mblWrkgNtrys, so both must wrap the same list.
            mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);
            dgvChllnWrkg.DataSource = mblWrkgNtrys;
            // Rebinding counts as a fresh state, not a user change.
            ControlsChanged = false;
        }
        void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();
            // If retrieval failed, the form closes as soon as it has been shown.
            if (mCloseThisForm)
            {
                this.Close();
            }

            // Cleared once more after the first load, even when the form is closing.
            ControlsChanged = false;
        }

        /// <summary>
        /// Set by ControlsChangedHandler and cleared on every reload or rebind.
        /// </summary>
        bool ControlsChanged
        {
            get
            {
                return this.mControlsChanged;
            }
            set
            {
                this.mControlsChanged = value;
            }
        }

        /// <summary>
        /// Given to FrmTds_ChllnGen as its change callback, so edits made in that dialog raise this
        /// flag.
        /// </summary>
        void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        void FrmClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Any change of section reloads and refilters everything and drops all ticks.
        /// </summary>
        void sic_Sectn(object sender, EventArgs e)
        {
            RetrieveData();
        }

        /// <summary>
        /// Any change of month reloads the same way.
        /// </summary>
        void sic_Mnth(object sender, EventArgs e)
        {
            RetrieveData();
        }

        void ChkChngd_NonCo(object sender, EventArgs e)
        {
            // Setting the partner box raises its handler, which finds this box already opposite
            // and stops there. The two boxes therefore stay mutually exclusive, with RetrieveData
            // called once per handler.
            cbxCo.Checked = !cbxNonCo.Checked;
            RetrieveData();
        }

        void ChkChngd_Co(object sender, EventArgs e)
        {
            cbxNonCo.Checked = !cbxCo.Checked;
            RetrieveData();
        }

        void CCDSC_dgvChllnWrkg(object sender, EventArgs e)
        {
            DataGridViewCell lCell = dgvChllnWrkg.CurrentCell;

            // The checkbox edit is committed at once, so CellValueChanged fires on the click
            // itself rather than when the cell loses focus, and the totals follow every tick.
            if (lCell.ColumnIndex == dgvcPay.Index 
                && dgvChllnWrkg.IsCurrentCellDirty)
            {
                dgvChllnWrkg.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Runs for every committed cell change, including values set by btnTickSelection_Click.
        /// </summary>
        void dgvChllnWrkg_CVC(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores events whose column index is not a valid grid column.
            if (Utils_Gui.IsValidDgvColumnIndex(dgvChllnWrkg, e.ColumnIndex))
            {
                DataGridViewColumn column = dgvChllnWrkg.Columns[e.ColumnIndex];

                // Pay Status of individual row entries.
                if (column == (Object)dgvcPay)
                {
                    double pdblPay = 0;
                    // Selected totals are rebuilt from scratch on every Pay change. The Total slot
                    // is left at zero, and the displayed figure comes from Tot_FnlTax_Ddctd
                    // instead.
                    mTxTotSlctd = new double[7];
                    // Walks the bound wrapper, so only entries listed now can count. For example,
                    // ticked rows with Tot_FnlTax_Ddctd 400 and 600 show 1000 and enable Generate.
                    foreach (Tds_DataNtry pdblNtry in mblWrkgNtrys)
                     {
                        if (pdblNtry.ToPay)
                        {
                           pdblPay += pdblNtry.Tot_FnlTax_Ddctd;
                            mTxTotSlctd[EnumTds.TxAmts.Tax.AsInt()] += pdblNtry.Amt_Tds;
                            mTxTotSlctd[EnumTds.TxAmts.Surchrg.AsInt()] += pdblNtry.Amt_Surchrg;
                            mTxTotSlctd[EnumTds.TxAmts.ECss.AsInt()] += pdblNtry.Amt_ECss;
                            mTxTotSlctd[EnumTds.TxAmts.ECssSH.AsInt()] += pdblNtry.Amt_ECssSH;
                            mTxTotSlctd[EnumTds.TxAmts.Int.AsInt()] += pdblNtry.Amt_Int;
                            mTxTotSlctd[EnumTds.TxAmts.Othrs.AsInt()] += pdblNtry.Amt_Othrs;
                        }
                    }
                    tbTxSlctd4Pymnt.Text = pdblPay.ToString();
                    // A challan can be generated only while the ticked total is positive.
                    btnGenrtChlln.Enabled = pdblPay > 0;
                }
            }

        }

        /// <summary>
        /// Builds a single challan from the ticked totals and offers it for editing; nothing is
        /// saved unless the dialog asks to save.
        /// </summary>
        void ClickBtnGenerateChlln(object sender, EventArgs e)
        {
            // Same mode rule as CustomInitialize: 5 in DE mode 5, 2 otherwise.
            int md_chllnMode = 2;
            if (mDeMode == 5)
            {
                md_chllnMode = 5;
            }
            Tds_Challan pTdsChlnN = new Tds_Challan();
            pTdsChlnN.Cust_Id = mDataMngr.CurrentClient.Cust_Id;
            pTdsChlnN.Chln_Module = md_chllnMode;
            // The new challan takes the next counter after the last one retrieved.
            pTdsChlnN.Ctr = mRtrvdTdsInfo.LastChln_Ctr+1;
            // Every listed entry shares this section code, because the filter required it.
            pTdsChlnN.Tds_SectnCd = (string)cmbSelctdSectn.SelectedValue;
            pTdsChlnN.Drawn_On = mRtrvdTdsInfo.MstDedctr.Ddctr_DrwanOn;
            // These component amounts come from the last Pay-column change; the Total slot is not
            // copied.
            pTdsChlnN.Amt_Tax = mTxTotSlctd[EnumTds.TxAmts.Tax.AsInt()];
            pTdsChlnN.Amt_Surchrg = mTxTotSlctd[EnumTds.TxAmts.Surchrg.AsInt()];
            pTdsChlnN.Amt_ECss = mTxTotSlctd[EnumTds.TxAmts.ECss.AsInt()];
            pTdsChlnN.Amt_ECssSH = mTxTotSlctd[EnumTds.TxAmts.ECssSH.AsInt()];
            pTdsChlnN.Amt_Int = mTxTotSlctd[EnumTds.TxAmts.Int.AsInt()];
            pTdsChlnN.Amt_Others = mTxTotSlctd[EnumTds.TxAmts.Othrs.AsInt()];
            // 2 for non-company and 1 for company, the same coding the filter used.
            pTdsChlnN.Co_NonCo = cbxNonCo.Checked ? 2 : 1;
   
            List<Tds_Challan> pLstTds_Challans = new List<Tds_Challan>();
            pLstTds_Challans.Add(pTdsChlnN);
            // The dialog edits the challan through tdsChallans, which wraps pLstTds_Challans2. The
            // first element of that list is read back after the dialog closes.
            List<Tds_Challan> pLstTds_Challans2 = new List<Tds_Challan>(pLstTds_Challans.ToArray());
           
            BindingList<Tds_Challan> tdsChallans = new BindingList<Tds_Challan>(pLstTds_Challans2);
          
            FrmTds_ChllnGen pFrmChlnGen = new FrmTds_ChllnGen(
                    mClientInterface,
                    mRtrvdBnks,  tdsChallans,
                    mDeMode,
                    new EventHandler(ControlsChangedHandler));

            // Blocks until the dialog closes; IsToSave and the edited challan are read after that.
            pFrmChlnGen.ShowDialog();
            if (pFrmChlnGen.IsToSave)
            {
                Tds_Challan[] pRtrvdTds_Challan = pLstTds_Challans2.ToArray();
                // Nothing is linked or saved unless the dialog reports a positive deposited
                // amount.
                if (pRtrvdTds_Challan[0].Tot_TaxDepostd > 0)
                {
                    List<Tds_Challan> pTds_Chlns4TransactSave = new List<Tds_Challan>();
                    // The existing challans go first and the new one is appended, so the whole set
                    // is sent together.
                    foreach (Tds_Challan ptdblTds_Challan in mRtrvdTdsInfo.TdsChlns)
                    {
                        pTds_Chlns4TransactSave.Add(ptdblTds_Challan);
                    }
                    pTds_Chlns4TransactSave.AddRange(pRtrvdTds_Challan);
                    mRtrvdTdsInfo.TdsChlns = pTds_Chlns4TransactSave.ToArray();

                    // Uses the counter as it stands after the dialog, and writes it into each
                    // linked entry.
                    int pdblChlnSrl = pRtrvdTds_Challan[0].Ctr;
                    // This starts at DateTime.MinValue. With no ticked rows, only entries on or
                    // before that date would qualify below.
                    DateTime pdblMaxCrPayDt = new DateTime();
                    foreach (Tds_DataNtry ptdblDataNtry in mLstFilteredBps.ToArray())
                    {
                        if (ptdblDataNtry.ToPay)
                        {
                            // Keeps the latest Cr_Pay_Date among the ticked entries for the
                            // zero-tax rule below.
                            pdblMaxCrPayDt = (ptdblDataNtry.Cr_Pay_Date > pdblMaxCrPayDt ? ptdblDataNtry.Cr_Pay_Date : pdblMaxCrPayDt);
                        }
                    }

                    foreach (Tds_DataNtry ptdblDataNtry in mLstFilteredBps.ToArray())
                    {
                        // Ticked unlinked entries are linked. So are unticked unlinked entries
                        // with zero tax that are dated on or before the latest ticked date. For
                        // example, with ticked entries on the 5th and 20th, a zero-tax entry on
                        // the 12th joins the challan and one on the 25th does not.
                        if ((ptdblDataNtry.Chlln_Link == 0 && ptdblDataNtry.ToPay) ||
                            (ptdblDataNtry.Chlln_Link == 0 && !ptdblDataNtry.ToPay && ptdblDataNtry.Cr_Pay_Date <= pdblMaxCrPayDt && ptdblDataNtry.Tot_TaxSurEcss_Ddctd == 0.00))
                        {
                            ptdblDataNtry.Chlln_Link = pdblChlnSrl;
                        }
                    }
                    // Only the entries currently listed are sent with the new links.
                    mRtrvdTdsInfo.TdsNtrys=mLstFilteredBps.ToArray();
                    try
                    {
                        ((ReqSsnKey)mRtrvdTdsInfo).CustId=mDataMngr.CurrentClient.Cust_Id;
                        // The same module as the retrieval, and the same value given to the new
                        // challan.
                        mRtrvdTdsInfo.Chln_Module = mChllnMode;
                        mTdsDataMngr.TdsNtryChllnUpdate(mRtrvdTdsInfo);
                        btnGenrtChlln.Enabled = false;
                        // Reloading drops the newly linked entries, because only Chlln_Link 0 is
                        // listed.
                        RetrieveData();
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown and no reload happens; the listed entries
                        // keep the Chlln_Link values set above in memory.
                        mClientInterface.DisplayException(ex);
                    }
                }
            }
        }

        void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are handed to the shared grid error handler.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        void btnTickSelection_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow lRw in dgvChllnWrkg.SelectedRows)
            {
                // The Pay cell is looked up by column name in each selected row.
                DataGridViewCell lCell = lRw.Cells[dgvcPay.Name];
                // An empty cell counts as unticked. Each selected row flips on its own, so a mixed
                // selection stays mixed. Setting Value raises CellValueChanged, which updates the
                // totals.
                bool lValue = lCell != null && lCell.Value != null && (bool)lCell.Value;
                if (lCell!=null) lCell.Value=!lValue;
            }
        }

        /// <summary>
        /// Opens challan maintenance for the same challan module; this form's grid is not reloaded
        /// afterwards.
        /// </summary>
        void btnGenChllnMntnc_Click(object sender, EventArgs e)
        {
            FrmTds_ChllnGenMntnc lFrmChln = new FrmTds_ChllnGenMntnc(mClientInterface, mChllnMode);
            lFrmChln.ShowDialog();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer-created components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// release its controls.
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
        /// Builds the grid and its 12 bound columns, the selectors, totals boxes and buttons, and
        /// wires their events. Non Co. starts ticked, so the first load lists non-company entries;
        /// the month handler wired here is detached and re-attached by CustomInitialize.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvChllnWrkg = new System.Windows.Forms.DataGridView();
            this.dgvcPay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcCtr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNtry_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCr_Pay_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTot_FnlTax_Ddctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDe_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSelctdMnth = new System.Windows.Forms.ComboBox();
            this.lblSelctMnth = new System.Windows.Forms.Label();
            this.cmbSelctdSectn = new System.Windows.Forms.ComboBox();
            this.lblSelctSectn = new System.Windows.Forms.Label();
            this.tbTxSlctd4Pymnt = new System.Windows.Forms.TextBox();
            this.lblTxSlctd4Pymnt = new System.Windows.Forms.Label();
            this.tbTotTxDdctd = new System.Windows.Forms.TextBox();
            this.lblTotTxDdctd = new System.Windows.Forms.Label();
            this.btnGenrtChlln = new System.Windows.Forms.Button();
            this.cbxNonCo = new System.Windows.Forms.CheckBox();
            this.cbxCo = new System.Windows.Forms.CheckBox();
            this.gbxCoNon = new System.Windows.Forms.GroupBox();
            this.btnTickSelect = new System.Windows.Forms.Button();
            this.btnGenChllnMntnc = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllnWrkg)).BeginInit();
            this.gbxCoNon.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvChllnWrkg
            // 
            this.dgvChllnWrkg.AllowUserToAddRows = false;
            this.dgvChllnWrkg.AllowUserToDeleteRows = false;
            this.dgvChllnWrkg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChllnWrkg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChllnWrkg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChllnWrkg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPay,
            this.dgvcCtr,
            this.dgvcCr_Pay_Date_Str,
            this.dgvcNtry_Type,
            this.dgvcCr_Pay_Amt,
            this.dgvcTot_FnlTax_Ddctd,
            this.dgvcAmt_Tds,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcAmt_Int,
            this.dgvcAmt_Othrs,
            this.dgvcDe_Name});
            this.dgvChllnWrkg.Location = new System.Drawing.Point(14, 6);
            this.dgvChllnWrkg.Name = "dgvChllnWrkg";
            this.dgvChllnWrkg.RowHeadersWidth = 25;
            this.dgvChllnWrkg.Size = new System.Drawing.Size(647, 373);
            this.dgvChllnWrkg.TabIndex = 12;
            this.dgvChllnWrkg.CurrentCellDirtyStateChanged += new System.EventHandler(this.CCDSC_dgvChllnWrkg);
            this.dgvChllnWrkg.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChllnWrkg_CVC);
            this.dgvChllnWrkg.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcPay
            // 
            this.dgvcPay.DataPropertyName = "ToPay";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.NullValue = false;
            this.dgvcPay.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcPay.Frozen = true;
            this.dgvcPay.HeaderText = "Pay";
            this.dgvcPay.Name = "dgvcPay";
            this.dgvcPay.Width = 40;
            // 
            // dgvcCtr
            // 
            this.dgvcCtr.DataPropertyName = "Ctr";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcCtr.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCtr.Frozen = true;
            this.dgvcCtr.HeaderText = "Srl #";
            this.dgvcCtr.MaxInputLength = 4;
            this.dgvcCtr.Name = "dgvcCtr";
            this.dgvcCtr.ReadOnly = true;
            this.dgvcCtr.Width = 45;
            // 
            // dgvcCr_Pay_Date_Str
            // 
            this.dgvcCr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = "dd/mm/yyyy";
            this.dgvcCr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCr_Pay_Date_Str.Frozen = true;
            this.dgvcCr_Pay_Date_Str.HeaderText = "Cr/Py\u00A0Date";
            this.dgvcCr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvcCr_Pay_Date_Str.Name = "dgvcCr_Pay_Date_Str";
            this.dgvcCr_Pay_Date_Str.ReadOnly = true;
            // 
            // dgvcNtry_Type
            // 
            this.dgvcNtry_Type.DataPropertyName = "Ntry_Type";
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcNtry_Type.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcNtry_Type.DisplayStyleForCurrentCellOnly = true;
            this.dgvcNtry_Type.HeaderText = "Type";
            this.dgvcNtry_Type.Name = "dgvcNtry_Type";
            this.dgvcNtry_Type.ReadOnly = true;
            this.dgvcNtry_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcNtry_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcNtry_Type.Width = 75;
            // 
            // dgvcCr_Pay_Amt
            // 
            this.dgvcCr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcCr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcCr_Pay_Amt.HeaderText = "Cr/Pay\u00A0Amt";
            this.dgvcCr_Pay_Amt.MaxInputLength = 10;
            this.dgvcCr_Pay_Amt.Name = "dgvcCr_Pay_Amt";
            this.dgvcCr_Pay_Amt.ReadOnly = true;
            // 
            // dgvcTot_FnlTax_Ddctd
            // 
            this.dgvcTot_FnlTax_Ddctd.DataPropertyName = "Tot_FnlTax_Ddctd";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            this.dgvcTot_FnlTax_Ddctd.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcTot_FnlTax_Ddctd.HeaderText = "Total\u00A0Tax";
            this.dgvcTot_FnlTax_Ddctd.MaxInputLength = 12;
            this.dgvcTot_FnlTax_Ddctd.Name = "dgvcTot_FnlTax_Ddctd";
            this.dgvcTot_FnlTax_Ddctd.ReadOnly = true;
            this.dgvcTot_FnlTax_Ddctd.Width = 90;
            // 
            // dgvcAmt_Tds
            // 
            this.dgvcAmt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            this.dgvcAmt_Tds.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAmt_Tds.HeaderText = "Tax";
            this.dgvcAmt_Tds.MaxInputLength = 12;
            this.dgvcAmt_Tds.Name = "dgvcAmt_Tds";
            this.dgvcAmt_Tds.ReadOnly = true;
            this.dgvcAmt_Tds.Width = 90;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 12;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.ReadOnly = true;
            this.dgvcAmt_Surchrg.Width = 80;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Format = "N0";
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcAmt_ECss.HeaderText = "Edu.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 12;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.ReadOnly = true;
            this.dgvcAmt_ECss.Width = 80;
            // 
            // dgvcAmt_Int
            // 
            this.dgvcAmt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            this.dgvcAmt_Int.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcAmt_Int.HeaderText = "Interest";
            this.dgvcAmt_Int.MaxInputLength = 12;
            this.dgvcAmt_Int.Name = "dgvcAmt_Int";
            this.dgvcAmt_Int.ReadOnly = true;
            // 
            // dgvcAmt_Othrs
            // 
            this.dgvcAmt_Othrs.DataPropertyName = "Amt_Othrs";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "N0";
            this.dgvcAmt_Othrs.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcAmt_Othrs.HeaderText = "Amt.\u00A0Others";
            this.dgvcAmt_Othrs.MaxInputLength = 12;
            this.dgvcAmt_Othrs.Name = "dgvcAmt_Othrs";
            this.dgvcAmt_Othrs.ReadOnly = true;
            // 
            // dgvcDe_Name
            // 
            this.dgvcDe_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcDe_Name.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcDe_Name.HeaderText = "Deductee  Name";
            this.dgvcDe_Name.MaxInputLength = 50;
            this.dgvcDe_Name.Name = "dgvcDe_Name";
            this.dgvcDe_Name.ReadOnly = true;
            this.dgvcDe_Name.Width = 200;
            // 
            // cmbSelctdMnth
            // 
            this.cmbSelctdMnth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelctdMnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelctdMnth.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelctdMnth.FormattingEnabled = true;
            this.cmbSelctdMnth.Location = new System.Drawing.Point(671, 103);
            this.cmbSelctdMnth.Name = "cmbSelctdMnth";
            this.cmbSelctdMnth.Size = new System.Drawing.Size(100, 21);
            this.cmbSelctdMnth.TabIndex = 16;
            this.cmbSelctdMnth.SelectedIndexChanged += new System.EventHandler(this.sic_Mnth);
            // 
            // lblSelctMnth
            // 
            this.lblSelctMnth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelctMnth.AutoSize = true;
            this.lblSelctMnth.BackColor = System.Drawing.Color.Transparent;
            this.lblSelctMnth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelctMnth.Location = new System.Drawing.Point(680, 87);
            this.lblSelctMnth.Name = "lblSelctMnth";
            this.lblSelctMnth.Size = new System.Drawing.Size(82, 13);
            this.lblSelctMnth.TabIndex = 15;
            this.lblSelctMnth.Text = "Select Month";
            // 
            // cmbSelctdSectn
            // 
            this.cmbSelctdSectn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelctdSectn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelctdSectn.DropDownWidth = 300;
            this.cmbSelctdSectn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelctdSectn.FormattingEnabled = true;
            this.cmbSelctdSectn.Location = new System.Drawing.Point(671, 34);
            this.cmbSelctdSectn.Name = "cmbSelctdSectn";
            this.cmbSelctdSectn.Size = new System.Drawing.Size(100, 21);
            this.cmbSelctdSectn.TabIndex = 14;
            this.cmbSelctdSectn.SelectedIndexChanged += new System.EventHandler(this.sic_Sectn);
            // 
            // lblSelctSectn
            // 
            this.lblSelctSectn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelctSectn.AutoSize = true;
            this.lblSelctSectn.BackColor = System.Drawing.Color.Transparent;
            this.lblSelctSectn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelctSectn.Location = new System.Drawing.Point(677, 16);
            this.lblSelctSectn.Name = "lblSelctSectn";
            this.lblSelctSectn.Size = new System.Drawing.Size(90, 13);
            this.lblSelctSectn.TabIndex = 13;
            this.lblSelctSectn.Text = "Select Section";
            // 
            // tbTxSlctd4Pymnt
            // 
            this.tbTxSlctd4Pymnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTxSlctd4Pymnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbTxSlctd4Pymnt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTxSlctd4Pymnt.Location = new System.Drawing.Point(142, 409);
            this.tbTxSlctd4Pymnt.Name = "tbTxSlctd4Pymnt";
            this.tbTxSlctd4Pymnt.ReadOnly = true;
            this.tbTxSlctd4Pymnt.Size = new System.Drawing.Size(117, 21);
            this.tbTxSlctd4Pymnt.TabIndex = 20;
            this.tbTxSlctd4Pymnt.Text = "0";
            this.tbTxSlctd4Pymnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTxSlctd4Pymnt
            // 
            this.lblTxSlctd4Pymnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTxSlctd4Pymnt.BackColor = System.Drawing.Color.Transparent;
            this.lblTxSlctd4Pymnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxSlctd4Pymnt.Location = new System.Drawing.Point(149, 382);
            this.lblTxSlctd4Pymnt.Name = "lblTxSlctd4Pymnt";
            this.lblTxSlctd4Pymnt.Size = new System.Drawing.Size(102, 26);
            this.lblTxSlctd4Pymnt.TabIndex = 19;
            this.lblTxSlctd4Pymnt.Text = "Tax Selected for Payment";
            this.lblTxSlctd4Pymnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbTotTxDdctd
            // 
            this.tbTotTxDdctd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTotTxDdctd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbTotTxDdctd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTotTxDdctd.Location = new System.Drawing.Point(12, 409);
            this.tbTotTxDdctd.Name = "tbTotTxDdctd";
            this.tbTotTxDdctd.ReadOnly = true;
            this.tbTotTxDdctd.Size = new System.Drawing.Size(117, 21);
            this.tbTotTxDdctd.TabIndex = 18;
            this.tbTotTxDdctd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotTxDdctd
            // 
            this.lblTotTxDdctd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotTxDdctd.AutoSize = true;
            this.lblTotTxDdctd.BackColor = System.Drawing.Color.Transparent;
            this.lblTotTxDdctd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotTxDdctd.Location = new System.Drawing.Point(9, 393);
            this.lblTotTxDdctd.Name = "lblTotTxDdctd";
            this.lblTotTxDdctd.Size = new System.Drawing.Size(120, 13);
            this.lblTotTxDdctd.TabIndex = 17;
            this.lblTotTxDdctd.Text = "Total Tax Deducted";
            // 
            // btnGenrtChlln
            // 
            this.btnGenrtChlln.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenrtChlln.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenrtChlln.Location = new System.Drawing.Point(527, 393);
            this.btnGenrtChlln.Name = "btnGenrtChlln";
            this.btnGenrtChlln.Size = new System.Drawing.Size(134, 26);
            this.btnGenrtChlln.TabIndex = 21;
            this.btnGenrtChlln.Text = "Generate Challan";
            this.btnGenrtChlln.UseVisualStyleBackColor = true;
            this.btnGenrtChlln.Click += new System.EventHandler(this.ClickBtnGenerateChlln);
            // 
            // cbxNonCo
            // 
            this.cbxNonCo.AutoSize = true;
            this.cbxNonCo.Checked = true;
            this.cbxNonCo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxNonCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxNonCo.Location = new System.Drawing.Point(6, 47);
            this.cbxNonCo.Name = "cbxNonCo";
            this.cbxNonCo.Size = new System.Drawing.Size(72, 17);
            this.cbxNonCo.TabIndex = 22;
            this.cbxNonCo.Text = "Non Co.";
            this.cbxNonCo.UseVisualStyleBackColor = true;
            this.cbxNonCo.CheckedChanged += new System.EventHandler(this.ChkChngd_NonCo);
            // 
            // cbxCo
            // 
            this.cbxCo.AutoSize = true;
            this.cbxCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCo.Location = new System.Drawing.Point(6, 25);
            this.cbxCo.Name = "cbxCo";
            this.cbxCo.Size = new System.Drawing.Size(77, 17);
            this.cbxCo.TabIndex = 23;
            this.cbxCo.Text = "Company";
            this.cbxCo.UseVisualStyleBackColor = true;
            this.cbxCo.CheckedChanged += new System.EventHandler(this.ChkChngd_Co);
            // 
            // gbxCoNon
            // 
            this.gbxCoNon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCoNon.Controls.Add(this.cbxCo);
            this.gbxCoNon.Controls.Add(this.cbxNonCo);
            this.gbxCoNon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCoNon.Location = new System.Drawing.Point(670, 164);
            this.gbxCoNon.Name = "gbxCoNon";
            this.gbxCoNon.Size = new System.Drawing.Size(100, 71);
            this.gbxCoNon.TabIndex = 24;
            this.gbxCoNon.TabStop = false;
            this.gbxCoNon.Text = " For ? ";
            // 
            // btnTickSelect
            // 
            this.btnTickSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTickSelect.BackColor = System.Drawing.SystemColors.Info;
            this.btnTickSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTickSelect.Location = new System.Drawing.Point(671, 265);
            this.btnTickSelect.Name = "btnTickSelect";
            this.btnTickSelect.Size = new System.Drawing.Size(100, 26);
            this.btnTickSelect.TabIndex = 25;
            this.btnTickSelect.Text = "Select";
            this.btnTickSelect.UseVisualStyleBackColor = false;
            this.btnTickSelect.Click += new System.EventHandler(this.btnTickSelection_Click);
            // 
            // btnGenChllnMntnc
            // 
            this.btnGenChllnMntnc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenChllnMntnc.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnGenChllnMntnc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenChllnMntnc.Location = new System.Drawing.Point(671, 317);
            this.btnGenChllnMntnc.Name = "btnGenChllnMntnc";
            this.btnGenChllnMntnc.Size = new System.Drawing.Size(100, 42);
            this.btnGenChllnMntnc.TabIndex = 26;
            this.btnGenChllnMntnc.Text = "Challan Maintenance";
            this.btnGenChllnMntnc.UseVisualStyleBackColor = false;
            this.btnGenChllnMntnc.Click += new System.EventHandler(this.btnGenChllnMntnc_Click);
            // 
            // FrmTds_ChllnWrkg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnGenChllnMntnc);
            this.Controls.Add(this.btnTickSelect);
            this.Controls.Add(this.gbxCoNon);
            this.Controls.Add(this.btnGenrtChlln);
            this.Controls.Add(this.tbTxSlctd4Pymnt);
            this.Controls.Add(this.lblTxSlctd4Pymnt);
            this.Controls.Add(this.tbTotTxDdctd);
            this.Controls.Add(this.lblTotTxDdctd);
            this.Controls.Add(this.cmbSelctdMnth);
            this.Controls.Add(this.lblSelctMnth);
            this.Controls.Add(this.cmbSelctdSectn);
            this.Controls.Add(this.lblSelctSectn);
            this.Controls.Add(this.dgvChllnWrkg);
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_ChllnWrkg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Select  Tax  Deducted  entries  for  CHALLAN  payment";
            this.Shown += new System.EventHandler(this.ShownFrm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllnWrkg)).EndInit();
            this.gbxCoNon.ResumeLayout(false);
            this.gbxCoNon.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Grid listing the filtered entries, one row per entry.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvChllnWrkg;
        private System.Windows.Forms.ComboBox cmbSelctdMnth;
        private System.Windows.Forms.Label lblSelctMnth;
        private System.Windows.Forms.ComboBox cmbSelctdSectn;
        private System.Windows.Forms.Label lblSelctSectn;
        /// <summary>
        /// Shows the Tot_FnlTax_Ddctd sum of the ticked rows.
        /// </summary>
        private System.Windows.Forms.TextBox tbTxSlctd4Pymnt;
        private System.Windows.Forms.Label lblTxSlctd4Pymnt;
        /// <summary>
        /// Shows the Total slot of mTxTotDdctd after each reload.
        /// </summary>
        private System.Windows.Forms.TextBox tbTotTxDdctd;
        private System.Windows.Forms.Label lblTotTxDdctd;
        /// <summary>
        /// Enabled only while the ticked total is positive.
        /// </summary>
        private System.Windows.Forms.Button btnGenrtChlln;
        /// <summary>
        /// Non-company and company boxes; their handlers keep exactly one of the two ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxNonCo;
        private System.Windows.Forms.CheckBox cbxCo;
        private System.Windows.Forms.GroupBox gbxCoNon;
        private System.Windows.Forms.Button btnTickSelect;
        private System.Windows.Forms.Button btnGenChllnMntnc;
        /// <summary>
        /// Pay column bound to ToPay; it is the only column whose changes recompute the ticked
        /// totals.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCtr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCr_Pay_Date_Str;
        /// <summary>
        /// Read-only combo column that shows each Ntry_Type as its description.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcNtry_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCr_Pay_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTot_FnlTax_Ddctd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Tds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Othrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDe_Name;

        #endregion

    }
}
