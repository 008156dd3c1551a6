/*
 * Lets the user attach deductee entries to one chosen challan in a grid, check them against that
 * challan's amounts and quarter, and save them. On first show, and again after each challan pick,
 * RetrieveData loads the client's entries, deductee masters and challans from the Tds manager and
 * keeps only the rows linked to the selected challan. The grid stays read-only until a challan is
 * picked; then cell edits, CSV imports and cloned rows all go into mLstFilteredBps through the
 * mblWrkgNtrys binding list. Totals are recomputed as amounts change. DoSave checks every row
 * against the challan, drops rows that carry no tax, sorts the rest and sends them back with
 * counters starting after the last retrieved one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Library;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

using log4net;
using tattva2.csv;

namespace BrileNex.eTds0809.Forms
{
  internal partial class FrmTds_BpChllnRaw : Form
  {
    private static ILog sLogger = LogManager.GetLogger(typeof(FrmTds_BpChllnAdj).FullName);
    
    /// <summary>
    /// Set by edits, row removals and imports. It decides whether closing asks to save and whether
    /// DoSave writes anything.
    /// </summary>
    private bool mControlsChanged = false;
    /// <summary>
    /// Set when retrieval fails, so ShownFrm closes the form once it has been shown.
    /// </summary>
    private bool mCloseThisForm = false;

    private iClientInterface mClientInterface = null;
    private iGuiITax mDataMngr = null;
    private iGuiTds mTdsDataMngr = null;

    /// <summary>
    /// The last retrieval result. DoSave, challan selection and CSV import read its master
    /// deductees and challans, so these paths need ShownFrm to have run first.
    /// </summary>
    private Tds_DataNtryInfo mRtrvd_DeInfo = null;
    /// <summary>
    /// The highest entry counter from the last retrieval. DoSave numbers new entries from this
    /// value plus one.
    /// </summary>
    private int mLastDeCtr = 0;
    /// <summary>
    /// RetrieveData replaces this with six slots: tax, surcharge, education cess, higher-education
    /// cess, total deducted, and interest plus others.
    /// </summary>
    private double[] mTaxTots = new double[5];

    private int mDeMode = (int)TdsModules2_DB.BP_ChlnNew;
    private int mChllnMode = (int)TdsModules_DB.PurchaseAny_31Q;
    private Dictionary<string, SlabTds> mDicSlabTds = null;
    private FrmTds_DdcteeList mFrmFileNoList = null;
    /// <summary>
    /// The master deductee codes. GetDdctee checks a typed code against this list before it offers
    /// to create a new deductee.
    /// </summary>
    private List<string> mLstMstDdcteeCds = new List<string>();

    /// <summary>
    /// The entries shown in the grid. mblWrkgNtrys wraps this same list rather than a copy, so
    /// changes made through either one show up in the other.
    /// </summary>
    private List<Tds_DataNtry> mLstFilteredBps = new List<Tds_DataNtry>();
    private BindingList<Tds_DataNtry> mblWrkgNtrys = null;

    /// <summary>
    /// Stays null until the user picks a challan. While it is null, no rows are shown and saving
    /// and importing are refused.
    /// </summary>
    private Tds_Challan mCurSelctdChlln = null;

    /// <summary>Constructor</summary>
    public FrmTds_BpChllnRaw(iClientInterface pClientInterface, int pDeMode)
    {
      // Opened later by GetDdctee as the lookup dialog. NewDdctee rebuilds it after a deductee is
      // added.
      mFrmFileNoList = new FrmTds_DdcteeList(pClientInterface, (int)TdsDeductedBy_DB.Purchaser, false);

      mClientInterface = pClientInterface;
      mDeMode = pDeMode;
      // A TCS mode links the entries to sale challans instead of the default purchase challans.
      if (mDeMode == (int)TdsModules2_DB.TCS_ChlnRaw)
      {
        mChllnMode = (int)TdsModules_DB.SaleAny_31R;
      }
      mDataMngr = mClientInterface.ITax;
      mTdsDataMngr = mClientInterface.Tds;

      mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);

      // Loaded here but not read anywhere else in this form.
      mDicSlabTds = SlabTdsMaster.Instance.GetSlabTable("eTds08");

      this.InitializeComponent();

      this.CustomInitialize();
    }

    private void CustomInitialize()
    {
      this.SuspendLayout();

      this.dgvBpChllnRaw.AutoGenerateColumns = false;
      this.dgvBpChllnRaw.DataSource = mblWrkgNtrys;
      // The grid starts read-only. ClickBtnSelctChlln unlocks it once a challan has been chosen.
      this.dgvBpChllnRaw.ReadOnly = true;
      this.dgvBpChllnRaw.BackgroundColor = SystemColors.GradientActiveCaption;

      // && Set Common Properties & Gui Elements
      Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

      Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      Utils_Gui.SetButtonProperties(this.btnImportCsv, Messages.Tds_FrmImportCsv, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

      // Fills the lower-deduction-reason combo column with description/value pairs. DoSave and
      // FilterBadDataBeforeSave treat value 0 as no reason given.
      ListControlItem.AssignListToDgvcCombo(this.dgvcLowr_Dedn_Reason, UtilsApp.StringPairs(TdsLowrReason.sDesc, TdsLowrReason.iValue, false));

      if (mDeMode == (int)TdsModules2_DB.TCS_ChlnRaw)
      {
        // As per IncomeTax TCS' Department
        this.dgvcCr_Pay_Date_Str.HeaderText = "Paid/Dr. Date";
        // In TCS mode the columns keep their bindings and only their captions change.
        this.dgvcCr_Pay_Amt.HeaderText = "Amount Paid/Dr.";
        this.dgvcAmt_Tds.HeaderText = "Tcs";
        this.dgvcTot_FnlTax_Ddctd.HeaderText = "Total\u00A0Tcs";       // NON-Breaking  blank space
      } else
      {
        // Outside TCS mode the purchase-value column is dropped from the grid. AutoGenerateColumns
        // is false, so it is not added back when the grid is rebound.
        this.dgvBpChllnRaw.Columns.Remove(this.dgvcTcs_TotPurchase);
      }

      // && Subscribe to Notifiers
      this.dgvBpChllnRaw.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvBpChllnRaw_EditingControlShowing);

      this.ResumeLayout(false);
    }


    void dgvBpChllnRaw_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      // Forces capitals only while a deductee code is being edited, so typed codes match master
      // codes that are stored in upper case.
      if (this.dgvBpChllnRaw.CurrentCell != null && dgvBpChllnRaw.Columns[dgvBpChllnRaw.CurrentCell.ColumnIndex] == dgvcDdee_Cd)
        ((DataGridViewTextBoxEditingControl)e.Control).CharacterCasing = CharacterCasing.Upper;
    }



    /// <summary>
    /// Rebuilds the shown rows from a fresh server retrieval and recomputes the deductee totals
    /// from the rows kept. Selecting a challan calls it again.
    /// </summary>
    private void RetrieveData()
    {
      try
      {
        // Cleared before the retrieval, so if the retrieval fails the grid is left empty rather
        // than showing stale rows.
        mLstFilteredBps.Clear();
        // [[ mLastDeCtr ]] 
        //  mLastDeCtr will be populated, from DataRetrieval, BEFORE wrkng with the datas

        Tds_DataNtryInfo lRtrvd_DeInfo = new Tds_DataNtryInfo();
        lRtrvd_DeInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
        lRtrvd_DeInfo.Chln_Module = mChllnMode;
        lRtrvd_DeInfo.DE_Module = mDeMode;
        // Before any challan is chosen, 0 is sent as the challan link.
        lRtrvd_DeInfo.CurrChllnLink = (mCurSelctdChlln == null) ? 0 : mCurSelctdChlln.Ctr;

        lRtrvd_DeInfo = mTdsDataMngr.TdsDataNtryRetrieve(lRtrvd_DeInfo);

        // && Store !!
        mRtrvd_DeInfo = lRtrvd_DeInfo;
        // Kept before any editing starts, because DoSave numbers new entries from it.
        mLastDeCtr = lRtrvd_DeInfo.LastDe_Ctr;

        // Store Master Deductee Codes
        this.StoreDedcteeCds(mRtrvd_DeInfo.Mst_Ddctees);

        // && Filter the Relevant Rows only
        List<Tds_DataNtry> lLstBps = new List<Tds_DataNtry>();

        mTaxTots = new double[6];
        // Only entries whose Chlln_Link equals the selected challan's Ctr are kept and totalled.
        // With no challan selected nothing passes, so the grid is empty and every total is 0.
        foreach (Tds_DataNtry ltdsNtry in lRtrvd_DeInfo.TdsNtrys)
        {
          if (mCurSelctdChlln != null && mCurSelctdChlln.Ctr == ltdsNtry.Chlln_Link)
          {
            mTaxTots[0] += ltdsNtry.Amt_Tds;
            mTaxTots[1] += ltdsNtry.Amt_Surchrg;
            mTaxTots[2] += ltdsNtry.Amt_ECss;
            mTaxTots[3] += ltdsNtry.Amt_ECssSH;
            mTaxTots[4] += ltdsNtry.Tot_FnlTax_Ddctd;
            mTaxTots[5] += ltdsNtry.Amt_Int + ltdsNtry.Amt_Othrs;
            lLstBps.Add(ltdsNtry);
          }
        }

        // Fill-Up the Display Text boxes
        this.tbDdctee_Tax.Text = mTaxTots[0].ToString();
        this.tbDdctee_Surchrg.Text = mTaxTots[1].ToString();
        this.tbDdctee_ECss.Text = mTaxTots[2].ToString();
        // Slots 3 and 4 are summed but not shown. The fourth box shows interest plus others from
        // slot 5.
        this.tbDdctee_Othrs.Text = mTaxTots[5].ToString();

        mLstFilteredBps.AddRange(lLstBps.ToArray());

        this.BindBpNtries();

        // Save starts disabled after a reload. Setting ControlsChanged to false does not disable
        // the button by itself.
        this.btnSave.Enabled = false;
        this.ControlsChanged = false;
      }
      catch (System.Exception lDbException)
      {
        mClientInterface.DisplayException(lDbException);
        // The form cannot close from inside Shown's call chain here, so the flag is left for
        // ShownFrm to act on.
        mCloseThisForm = true;
      }
    }

    private void StoreDedcteeCds(Tds_MstDdctee[] pDdctee)
    {
      mLstMstDdcteeCds.Clear();
      foreach (Tds_MstDdctee ltdsMstDdctee in pDdctee)
      {
        mLstMstDdcteeCds.Add(ltdsMstDdctee.Ddee_Cd);
      }
    }


    private void BindBpNtries()
    {
      // Wraps the same list again and rebinds the grid. Every value change in the grid then marks
      // the form dirty through ControlsChangedHandler.
      mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);
      this.dgvBpChllnRaw.DataSource = mblWrkgNtrys;

      this.ControlsChanged = false;

      this.dgvBpChllnRaw.CellValueChanged += new DataGridViewCellEventHandler(this.ControlsChangedHandler);
    }

    private void ShownFrm(object sender, EventArgs e)
    {
      this.RetrieveData();

      if (this.mCloseThisForm) this.Close();

      this.ControlsChanged = false;
    }

    #region FormEvents

    /// <summary>
    /// Setting true enables Save. Setting false only clears the flag and leaves the button's state
    /// as it was.
    /// </summary>
    private bool ControlsChanged
    {
      get { return mControlsChanged; }
      set
      {
        mControlsChanged = value;
        if (value) this.btnSave.Enabled = true;
      }
    }

    private void ControlsChangedHandler(object pSender, EventArgs pEvent)
    {
      this.ControlsChanged = true;
    }

    private void FrmClosing(object sender, FormClosingEventArgs e)
    {
      // Closing with unsaved changes asks Yes/No. If the user says Yes and DoSave fails, the close
      // is cancelled so the user can fix the rows.
      if (ControlsChanged == true)
      {
        DialogResult result = System.Windows.Forms.MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

        if (result.Equals(DialogResult.Yes))
          e.Cancel = !DoSave();
        else
          this.Dispose(true);
      }
    }

    private void ClickBtnSave(object sender, EventArgs e)
    {
      this.DoSave();
    }

    /// <summary>
    /// Returns true when validation passes, and then saves only if something changed. Each failed
    /// check shows its own message, and all checks run before the result is decided.
    /// </summary>
    private bool DoSave()
    {
      bool lSavedAndClosed = true;
      bool lBlankDedctee = false;
      bool lBlankCrDate = false;
      double lTax = 0.0, lSurchrg = 0.0, lECess = 0.0, lOthers = 0.0;

      // A challan must be chosen first, because every limit below is read from it.
      if (mCurSelctdChlln == null)
      {
        MessageBox.Show("No CHALLAN Selected for the FED in Data  !!\n\nPlease Select and Come back . . .", "CHALLAN Not Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      Tds_MstDdcteeInfo ltdsMstDedctee = new Tds_MstDdcteeInfo();
      ltdsMstDedctee.MstDedcteeAll = mRtrvd_DeInfo.Mst_Ddctees;        // From previous Data Retrieval

      // Sums the rows' amounts for comparison against the challan's amounts. It also flags rows
      // that have no deductee id (-1) or no credit/payment date.
      foreach (Tds_DataNtry lTdsNtry in mLstFilteredBps)
      {
        lTax += lTdsNtry.Amt_Tds;
        lSurchrg += lTdsNtry.Amt_Surchrg;
        lECess += lTdsNtry.Amt_ECss;
        lOthers += lTdsNtry.Amt_Int + lTdsNtry.Amt_Othrs;

        if (lTdsNtry.Ddee_Id == -1)
          lBlankDedctee = true;

        if (!UtilsDate.HasDate(lTdsNtry.Cr_Pay_Date))
          lBlankCrDate = true;

        // A row with a zero total rate must carry a lower-deduction reason. The message appears
        // once for each such row.
        if (lTdsNtry.Pc_TotTds == 0.0 && lTdsNtry.Lowr_Dedn_Reason == 0)
        {
          MessageBox.Show("\nEntries FOUND with ZERO TAX % & Reason as Blank  !!\n\n" +
            "Please Select the LOWER DEDUCTION REASON and Come Back . . .", "Blank DEDUCTEE  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);

          lSavedAndClosed = false;
        }
      }

      // && Verifications
      if (lBlankDedctee)
      {
        MessageBox.Show("\nEntries FOUND with Blank DEDUCTEES  !!\n\nPlease correct and Come Back . . .", "Blank DEDUCTEE  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        lSavedAndClosed = false;
      }

      if (lBlankCrDate)
      {
        MessageBox.Show("\nEntries FOUND with Blank BILL / PAYMENT DATES  !!\n\nPlease correct and Come Back . . .", " Blank Cr/Pay DATES  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        lSavedAndClosed = false;
      }

      // For example, a challan with tax 1000 and rows with tax 600 and 500 gives 1100 > 1000, so
      // the save is refused.
      if (lTax > mCurSelctdChlln.Amt_Tax)
      {
        MessageBox.Show("DEDUCTEE TAX cannot be more than CHALLAN TAX  !!\n\nPlease correct and Come Back . . .", "EXCESS Tax Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        lSavedAndClosed = false;
      }
      if (lSurchrg > mCurSelctdChlln.Amt_Surchrg)
      {
        MessageBox.Show("DEDUCTEE SURCHARGE cannot be more than CHALLAN SURCHARGE  !!\n\nPlease correct and Come Back . . .", "EXCESS Surcharge Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        lSavedAndClosed = false;
      }
      if (lECess > mCurSelctdChlln.Amt_ECss)
      {
        MessageBox.Show("DEDUCTEE EDUCATION CESS cannot be more than CHALLAN EDUCATION CESS  !!\n\nPlease correct and Come Back . . .", "EXCESS Education Cess Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        lSavedAndClosed = false;
      }
      // Interest and others are compared as one combined amount on both sides.
      if (lOthers > mCurSelctdChlln.Amt_Int + mCurSelctdChlln.Amt_Others)
      {
        MessageBox.Show("DEDUCTEE OTHER Amount cannot be more than CHALLAN OTHER Amount  !!\n\nPlease correct and Come Back . . .", "EXCESS OTHERS amount Selection  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        lSavedAndClosed = false;
      }

      // When every check passes but nothing changed, this returns true without calling the server.
      if (lSavedAndClosed && this.ControlsChanged)
      {
        try
        {
          Tds_DataNtryInfo lDataInfo = new Tds_DataNtryInfo();

          lDataInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
          lDataInfo.CurrChllnLink = mCurSelctdChlln.Ctr;

          lDataInfo.DE_Module = mDeMode;

          // The rows are filtered before they are sorted. Filtering removes them from
          // mLstFilteredBps itself, so they also disappear from the grid.
          List<Tds_DataNtry> lLstSortedBps = new List<Tds_DataNtry>(this.FilterBadDataBeforeSave(mLstFilteredBps));
          lLstSortedBps.Sort(this.SortByDate);

          lDataInfo.TdsNtrys = lLstSortedBps.ToArray();
          // Gives the entries the client, module and challan, and numbers them from one past the
          // last counter retrieved.
          lDataInfo.SetIdCtrModu_Othrs(mDataMngr.CurrentClient.Cust_Id, mDeMode, mCurSelctdChlln, mLastDeCtr + 1);

          mTdsDataMngr.TdsNtryRawSave(lDataInfo);

          String lCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
          MessageBox.Show("DEDUCTEES for Client  '" + lCustCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

          // Cleared only after a successful save, so a failed save still prompts again on close.
          this.ControlsChanged = false;
        }
        catch (System.Exception lDbException)
        {
          lSavedAndClosed = false;
          mClientInterface.DisplayException(lDbException);
        }
      }

      return lSavedAndClosed;
    }

    /// <summary>
    /// Removes rows with a positive credit/payment amount but zero tax, surcharge and cess, unless
    /// a lower-deduction reason explains them. It changes pList in place.
    /// </summary>
    private Tds_DataNtry[] FilterBadDataBeforeSave(List<Tds_DataNtry> pList)
    {
      // && Remove Blank Data Rows.
      Object lCurFncyBndlA = dgvBpChllnRaw.DataSource;
      // The grid is detached while rows are removed from the list under it, then reattached to the
      // same binding list.
      dgvBpChllnRaw.DataSource = null;    // To Avoid "DeleteAtOperation"

      // && Delete Rows
      List<Tds_DataNtry> lLstDeletables = new List<Tds_DataNtry>();
      foreach (Tds_DataNtry ln in pList)
      {
        // For example, a row of 5000 paid with 0 deducted and reason 0 is removed. The same row
        // with a reason chosen is kept.
        if (ln.Tot_TaxSurEcss_Ddctd == 0.0 && ln.Cr_Pay_Amt > 0.0 && ln.Lowr_Dedn_Reason == 0)
          lLstDeletables.Add(ln);
      }
      foreach (Tds_DataNtry ln in lLstDeletables)
      {
        pList.Remove(ln);
      }

      dgvBpChllnRaw.DataSource = lCurFncyBndlA;

      return pList.ToArray();
    }

    /// <summary>
    /// Orders rows by credit/payment date, and by deductee id when the dates are equal.
    /// </summary>
    private int SortByDate(Tds_DataNtry lOne, Tds_DataNtry lTwo)
    {
      int lRetVal = lOne.Cr_Pay_Date.CompareTo(lTwo.Cr_Pay_Date);
      if (lRetVal == 0) lRetVal = lOne.Ddee_Id.CompareTo(lTwo.Ddee_Id);

      return lRetVal;
    }

    private void ClickBtnSelctChlln(object sender, EventArgs e)
    {
      // The list is shared with the dialog through the binding list. After a selection, its first
      // element is taken as the chosen challan.
      List<Tds_Challan> lLstChallans = new List<Tds_Challan>(mRtrvd_DeInfo.TdsChlns);
      BindingList<Tds_Challan> lblChllans = new BindingList<Tds_Challan>(lLstChallans);
      FrmTds_ListChlln lFrmChllanList = new FrmTds_ListChlln(lblChllans, mClientInterface);
      lFrmChllanList.ShowDialog();

      if (lFrmChllanList.ChallanSelectd)
      {
        mCurSelctdChlln = lLstChallans[0];

        this.tbChllnSrl.Text = mCurSelctdChlln.Chln_SrlNo;
        this.tbChllnSectn.Text = mCurSelctdChlln.Tds_SectnCd;
        this.tbChlln_Tax.Text = mCurSelctdChlln.Amt_Tax.ToString();
        this.tbChlln_Surchrg.Text = mCurSelctdChlln.Amt_Surchrg.ToString();
        this.tbChlln_ECss.Text = mCurSelctdChlln.Amt_ECss.ToString();
        this.tbChlln_Othrs.Text = (mCurSelctdChlln.Amt_Int + mCurSelctdChlln.Amt_Others).ToString();

        // Editing opens only after a challan is chosen. The name column stays locked because it is
        // filled from the master.
        this.dgvBpChllnRaw.ReadOnly = false;
        this.dgvcDe_Name.ReadOnly = true;
        this.dgvBpChllnRaw.BackgroundColor = SystemColors.AppWorkspace;
      }
      else
      {
        mCurSelctdChlln = null;

        // Cancelling the dialog clears the challan, which locks saving and importing again.
        this.tbChllnSrl.Text = "";
        this.tbChllnSectn.Text = "";
        this.tbChlln_Tax.Text = "0";
        this.tbChlln_Surchrg.Text = "0";
        this.tbChlln_ECss.Text = "0";
        this.tbChlln_Othrs.Text = "0";
      }

      // >> Actually will Retrieve-Data without ANY "Selected-Challan" Check...
      this.RetrieveData();
    }

    #endregion FormEvents

    #region DgvEvents

    #region DataErrors

    private void DataErrDgv(Object sender, DataGridViewDataErrorEventArgs e)
    {
      UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
    }

    /// <summary>
    /// A deleted row changes the totals and counts as an unsaved change.
    /// </summary>
    private void dgvBpChllnRaw_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
      this.ControlsChanged = true;
      this.ShowTxtBoxTotals();
    }

    #endregion DataErrors

    // && Need to Accept Values onTheFly BEFORE Each CellVChanged Event
    private void CCDSC_dgvChllnRaw(object sender, EventArgs e)
    {
      // Commits amount cells as soon as they become dirty. This raises CellValueChanged right
      // away, so the totals follow each edit.
      DataGridViewCell lCell = this.dgvBpChllnRaw.CurrentCell;
      if ((lCell.ColumnIndex == dgvcAmt_Tds.Index || lCell.ColumnIndex == dgvcAmt_Surchrg.Index || lCell.ColumnIndex == dgvcAmt_ECss.Index) && this.dgvBpChllnRaw.IsCurrentCellDirty)
      {
        this.dgvBpChllnRaw.CommitEdit(DataGridViewDataErrorContexts.Commit);
      }
    }

    // Cell VALIDATING Events
    private void CllVldtg_Dgv(object sender, DataGridViewCellValidatingEventArgs e)
    {
      DataGridView lDgv = (DataGridView)sender;
      DataGridViewRow lDgvRow = lDgv.Rows[e.RowIndex];
      DataGridViewColumn lDgvColumn = lDgv.Columns[e.ColumnIndex];

      if (lDgvRow != null && lDgvRow.DataBoundItem != null)
      {
        // Only the credit/payment date column is validated. A false result keeps the user in the
        // cell.
        if (lDgvColumn == dgvcCr_Pay_Date_Str)
          e.Cancel = !this.CheckCrPayDate(e);
      }
    }

    /// <summary>
    /// Accepts the date only when it falls inside the selected challan's quarter, both ends
    /// included.
    /// </summary>
    private Boolean CheckCrPayDate(DataGridViewCellValidatingEventArgs e)
    {
      Boolean lStatus = true;

      try
      {
        DateTime lFrom = eUtils.SetQrtrFrom(mCurSelctdChlln.Quartr);
        DateTime lTo = eUtils.SetQrtrTo(mCurSelctdChlln.Quartr);
        DateTime lDate = UtilsDate.StringToDate((string)e.FormattedValue);

        // A text that does not parse gives DateBad and is let through here. Any exception, such as
        // having no challan selected, also leaves the status true.
        if (lDate != UtilsDate.DateBad && !(lDate >= lFrom && lDate <= lTo))
        {
          MessageBox.Show("\nBILL / PAYMENT DATE is not in Range  !!\n\nAs per Selected Challan, DATE should be between  [ " +
            lFrom.ToString("dd/MM/yyyy") + " - " + lTo.ToString("dd/MM/yyyy") + " ]", Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
          lStatus = false;
        }
      }
      catch { }

      return lStatus;
    }

    // && Cell VALUE CHANGED Events
    private void dgvChllnRaw_CVC(object sender, DataGridViewCellEventArgs e)
    {
      int lRow = e.RowIndex;
      int lIndx = e.ColumnIndex;
      // Skips header events and indexes beyond the grid's current row count.
      if (lRow >= 0 && lIndx >= 0)
        if(lRow < this.dgvBpChllnRaw.Rows.Count)
      {
        DataGridViewRow lDgvRow = this.dgvBpChllnRaw.Rows[lRow];
        Tds_DataNtry lTdsNtry = (Tds_DataNtry)lDgvRow.DataBoundItem;
        DataGridViewColumn lDgvColumn = this.dgvBpChllnRaw.Columns[e.ColumnIndex];

        if (lDgvColumn == dgvcAmt_Tds || lDgvColumn == dgvcAmt_Surchrg || lDgvColumn == dgvcAmt_ECss)
        {
          this.ShowTxtBoxTotals();

          // Commits the value and repaints the row so that cells derived from the amounts are
          // redrawn.
          this.dgvBpChllnRaw.CommitEdit(DataGridViewDataErrorContexts.Commit);
          this.dgvBpChllnRaw.InvalidateRow(e.RowIndex);
        }
        else if (lDgvColumn == dgvcDdee_Cd)
        {
          // Overwrites the row's deductee id, code and name with whatever GetDdctee returns. If
          // the lookup is cancelled, these come from a new, empty master object.
          Tds_MstDdctee lMstDdctee = this.GetDdctee(lTdsNtry.Ddee_Cd);
          lTdsNtry.Ddee_Id = lMstDdctee.Ddee_Id;
          lTdsNtry.Ddee_Cd = lMstDdctee.Ddee_Cd;
          lTdsNtry.De_Name = lMstDdctee.De_Name;
        }
      }
    }

    /// <summary>
    /// An empty code, or a code already in the master, opens the lookup dialog filtered by that
    /// code. An unknown code asks first: Yes creates a new deductee, No opens the lookup.
    /// </summary>
    Tds_MstDdctee GetDdctee(String pDdcteeCd)
    {
      Tds_MstDdctee lSltdDeductee = new Tds_MstDdctee();

      bool lMkNew = false;
      if (UtilsString.HasContent(pDdcteeCd) && !mLstMstDdcteeCds.Contains(pDdcteeCd)) 
      {
        DialogResult lResult = MessageBox.Show("DEDUCTEE Code Not Found in Master !!!\n\nClick <YES> for NEW Addition, <NO> for Master HELP", "New DEDUCTEE  ??",
          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

        lMkNew = (lResult == DialogResult.Yes);
      }

      if (lMkNew)
      {
        lSltdDeductee = NewDdctee(pDdcteeCd);
      }
      else
      {
        mFrmFileNoList.ShowDialog((pDdcteeCd ?? String.Empty).ToUpper());
        if (mFrmFileNoList.SelectedParty != null)
        {
          lSltdDeductee = mFrmFileNoList.SelectedParty;
        }
      }

      return lSltdDeductee;
    }

    /// <summary>
    /// Totals the amounts over all rows currently bound, unlike RetrieveData, which totals only the
    /// rows linked at retrieval.
    /// </summary>
    private void ShowTxtBoxTotals()
    {
      double lAmtTax = 0.0, lAmtSurchrg = 0.0, lAmtECess = 0.0, lOthrs = 0.0;
      foreach (Tds_DataNtry lBpNtry in mblWrkgNtrys)
      {
        lAmtTax += lBpNtry.Amt_Tds;
        lAmtSurchrg += lBpNtry.Amt_Surchrg;
        lAmtECess += lBpNtry.Amt_ECss;
        lOthrs += (lBpNtry.Amt_Int + lBpNtry.Amt_Othrs);
      }
      this.tbDdctee_Tax.Text = lAmtTax.ToString();
      this.tbDdctee_Surchrg.Text = lAmtSurchrg.ToString();
      this.tbDdctee_ECss.Text = lAmtECess.ToString();
      this.tbDdctee_Othrs.Text = lOthrs.ToString();
    }

    /// <summary>
    /// Opens the master deductee form prefilled with the code. If it was saved, reloads the masters
    /// and returns the one whose code matches exactly.
    /// </summary>
    private Tds_MstDdctee NewDdctee(String pDdcteeCd)
    {
      Tds_MstDdctee lNewDdctee = new Tds_MstDdctee();

      FrmTds_MstDdctee lFrmMstDedctee = new FrmTds_MstDdctee(mClientInterface, false, pDdcteeCd, (int)TdsDeductedBy_DB.Purchaser);
      lFrmMstDedctee.ShowDialog();

      if (lFrmMstDedctee.SavedAndClosed)
      {
        // && Non-Permanent,  In-Session Addition
        Tds_MstDdcteesInfo lMstDedctees = new Tds_MstDdcteesInfo();
        lMstDedctees.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
        lMstDedctees.Dedctee_Of = (int)TdsDeductedBy_DB.Purchaser;
        // The master list is fetched again so the new deductee is included in later lookups and in
        // CSV PAN matching.
        mRtrvd_DeInfo.Mst_Ddctees = mTdsDataMngr.TdsMstDdcteesRetrieve(lMstDedctees);

        // Store Master Deductee Codes
        this.StoreDedcteeCds(mRtrvd_DeInfo.Mst_Ddctees);

        foreach (Tds_MstDdctee lMstDedctee in mRtrvd_DeInfo.Mst_Ddctees)
        {
          if (lMstDedctee.Ddee_Cd.Equals(pDdcteeCd))
          {
            lNewDdctee = lMstDedctee;
            break;
          }
        }

        // The lookup dialog is rebuilt so that later lookups are built afresh.
        mFrmFileNoList = new FrmTds_DdcteeList(mClientInterface, (int)TdsDeductedBy_DB.Purchaser, false);
      }

      return lNewDdctee;
    }

    #endregion DgvEvents

    private void dgvBpChllnRaw_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Any key press before a challan is chosen reminds the user to pick one.
      if (this.dgvBpChllnRaw.ReadOnly)
      {
        MessageBox.Show("Please SELECT a CHALLAN & come back to work with the Deductees  . . .", "Challan Not Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #region Debug

    // # Add A Clone of Current Row.
    private void dgvBp_KeyDown(object sender, KeyEventArgs e)
    {
      // Ctrl+Alt+R adds a copy of the current row. The copy has counter 0 and every amount zeroed,
      // so only the deductee and date details carry over.
      if (e.Handled == false && e.Alt && e.Control && e.KeyCode == System.Windows.Forms.Keys.R)
      {
        DataGridViewRow lCurRow = dgvBpChllnRaw.CurrentRow;
        if (lCurRow != null)
        {
          Tds_DataNtry lvwEntry = (Tds_DataNtry)lCurRow.DataBoundItem;
          if (lvwEntry != null)
          {
            Tds_DataNtry lvwNewEntry = (Tds_DataNtry)lvwEntry.Clone();
            lvwNewEntry.Ctr = 0;
            lvwNewEntry.Cr_Pay_Amt = 0;
            lvwNewEntry.Amt_Tds = 0;
            lvwNewEntry.Amt_Surchrg = 0;
            lvwNewEntry.Amt_ECss = 0;
            lvwNewEntry.Amt_Int = 0;
            lvwNewEntry.Amt_Othrs = 0;

            this.mblWrkgNtrys.Add(lvwNewEntry);
          }
        }
      }
    }

    #endregion Debug

    private void ClickBtnImport(object sender, EventArgs e)
    {
      // Imported rows are tied to the selected challan's quarter, so a challan must be chosen
      // first.
      if (mCurSelctdChlln == null)
      {
        MessageBox.Show("No CHALLAN Selected to Link Importing Datas  !!\n\nPlease Select and Come back . . .", "CHALLAN Not Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (ofdCsvImport.ShowDialog() == DialogResult.OK)
      {
        CsvConfig lCsvCfg = new CsvConfig();
        lCsvCfg.HeaderRow = true;

        System.IO.FileStream lCsvStrm = null;
        try
        {
          // FileShare.ReadWrite lets the file be opened even while another program has it open for
          // writing.
          lCsvStrm = new System.IO.FileStream(ofdCsvImport.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);

          CsvSerializer<Tds_DataNtry> lCsvSrlzr = new CsvSerializer<Tds_DataNtry>(lCsvCfg);

          Tds_DataNtry[] lRows = lCsvSrlzr.DeSerialize(lCsvStrm, "CSV-Raw");
          int lTotEntries = lRows.Length;
          MessageBox.Show("FOUND Entries : " + lTotEntries, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          
          // Only rows that pass the PAN and quarter checks are added. Others are reported and
          // dropped.
          Tds_DataNtry[] lDatasSelectd = this.RefineData(lRows);

          if (lDatasSelectd.Length > 0)
          {
            this.ControlsChangedHandler(sender, e);
            this.mLstFilteredBps.AddRange(lDatasSelectd);
            // The rows go into the underlying list, so the binding list is told to reset and the
            // grid redraws them.
            this.mblWrkgNtrys.ResetBindings();
          } else
          {
            MessageBox.Show(Messages.Csv_Msg_NoData + "  [Entries Rejected # " +lTotEntries + "]", "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
        }
        catch (System.Exception lException)
        { 
          mClientInterface.DisplayException(lException);
        }
        finally
        {
          if (lCsvStrm != null)
            try { lCsvStrm.Close(); }
            catch { }
        }
      }
    }

    /// <summary>
    /// Keeps imported rows whose PAN matches a master deductee and whose date falls inside the
    /// challan's quarter, and fills in each kept row's deductee id, code and name.
    /// </summary>
    private Tds_DataNtry[] RefineData(Tds_DataNtry[] pImportedRows)
    {
      {
        int lOutsideQtrCtr = 0;
        bool lObservationOk = true;
        DateTime lFrom = eUtils.SetQrtrFrom(mCurSelctdChlln.Quartr);
        DateTime lTo = eUtils.SetQrtrTo(mCurSelctdChlln.Quartr);

        // Set the Station to Show Errors
        StringBuilder lErrorString = new StringBuilder("Validation Errors :\n\n");

        Dictionary<String , Tds_MstDdctee> lDdctee_Pan_Lkup = new Dictionary<string , Tds_MstDdctee>();
        foreach (Tds_MstDdctee lMstDdctee in mRtrvd_DeInfo.Mst_Ddctees)
        {
          // Keyed by PAN. When two masters share a PAN, the later one wins.
          lDdctee_Pan_Lkup[lMstDdctee.De_PAN] = lMstDdctee;
        }

        // >> Show ONLY the Ones with Correct PANs
        List<Tds_DataNtry> lRefinedDatas = new List<Tds_DataNtry>();
        foreach (Tds_DataNtry lImportedData in pImportedRows)
        {
          Tds_MstDdctee lMstDdctee = null;
          if (lDdctee_Pan_Lkup.TryGetValue(lImportedData.De_PAN, out lMstDdctee))
          {
            // For example, with a quarter running 01/04 to 30/06, a row dated 15/05 is kept and a
            // row dated 02/07 is counted as outside the quarter.
            if (lImportedData.Cr_Pay_Date >= lFrom && lImportedData.Cr_Pay_Date <= lTo)
            {
              lImportedData.Ddee_Id = lMstDdctee.Ddee_Id;
              lImportedData.Ddee_Cd = lMstDdctee.Ddee_Cd;
              lImportedData.De_Name = lMstDdctee.De_Name;
              lRefinedDatas.Add(lImportedData);
            }
            else
            {
              if (lImportedData.Cr_Pay_Date < lFrom || lImportedData.Cr_Pay_Date > lTo) lOutsideQtrCtr++;
              lObservationOk = false;
            }
          }
          else
          {
            // Each unmatched PAN gets its own error line. Out-of-quarter rows are counted and
            // reported in one line after the loop.
            lErrorString.Append("DEDUCTEE NOT FOUND in Master with PAN # [" + lImportedData.De_PAN + "]\n");
            lObservationOk = false;
          }
        }

        if (lOutsideQtrCtr > 0)
          lErrorString.Append("Entries Found & Rejected which doesn't fall in Selected CHALLAN's QUARTER (" + mCurSelctdChlln.Quartr + ")  !!!  [# " + lOutsideQtrCtr + "]\n\n" +
            "Please Correct CSV File & comeback ...\n");

        // Errors are shown in one message after all rows have been checked.
        if (!lObservationOk)
        {
          MessageBox.Show(lErrorString.ToString(), "IMPORT : Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return lRefinedDatas.ToArray();
      }
    }

  }
}
