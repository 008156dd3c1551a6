/*
 * Edits one quarter's tax challan entries for the current client. When the form is first shown,
 * RetrieveData fetches the challans for the mode and quarter, the bank master and the last
 * counter, and binds the challan list to the first grid through a BindingList. Edits raise
 * ControlsChanged, which enables Save. DoSave validates sections and BSR codes against the bank
 * master, drops empty rows, sends the list to the TDS data manager and then reloads. CSV import, a
 * BSR lookup or new-bank dialog on cell change, row duplication with Ctrl+Alt+R and printing of
 * the current row all work on the same list. mLstChllnItemsQ1 and mblChllnItemsQ1 must stay
 * paired, and so must mRtrvdBnks and mLstMstBnkCds.
 */
#region NameSpaces

using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

using System.Windows.Forms;

using BrileNex.Apps0809.Library;          // for UtilsDate.StringToDate
using BrileNex.Apps0809.Forms;            // for Constants Flagsc
using BrileNex.Apps0809.Data;             // for ReqSsnKey


using BrileNex.ITax0809.Forms;            // for iGuiITax

using BrileNex.eTds0809.Library;          // for TdsUtils, TdsChllnType
using BrileNex.eTds0809.Data;             // for Defs, Tds_Mst[], Tds_ChllnDeInfo, Tds_Challan
using BrileNex.eTds0809.Reports;          // for iTdsReportManager

using tattva2.forms;
using tattva2.csv;

#endregion

namespace BrileNex.eTds0809.Forms
{
  internal partial class FrmTds_ChllnRaw : Form
  {
    /// <summary>
    /// mCloseThisForm is set when retrieval fails, so the Shown handler closes the form.
    /// mControlsChanged is the backing field of ControlsChanged.
    /// </summary>
    private bool mCloseThisForm = false; private bool mControlsChanged = false;
    /// <summary>
    /// All services come from the client interface. The bank-list dialog is created once here and
    /// reused until NewBank replaces it. InitializeComponent must run before CustomInitialize,
    /// because CustomInitialize uses the columns it creates.
    /// </summary>
    public FrmTds_ChllnRaw(iClientInterface pClientInterface,
                           int pFormNo, int pQrtrNo, int pChllnMode, int pDeMode)
    {
      mClientInterface = pClientInterface;
      mDataMngr        = mClientInterface.ITax;
      mTdsDataMngr     = mClientInterface.Tds;
      mFormNo          = pFormNo;  mQrtrNo = pQrtrNo;  mChllnMode = pChllnMode;
      mDeMode          = pDeMode;
      mFrmBankList     = new FrmTds_BankList(mClientInterface);
      mTdsRepoMngr     = mClientInterface.TdsRepManager;

      InitializeComponent();     CustomInitialize();
    }   
    /// <summary>
    /// Turns off column auto-generation so that only the designer columns appear once the
    /// BindingList is assigned. The challan mode sets the title and the section column. In salary
    /// mode that column is removed, because FilterBadDataBeforeSave sets the section code itself.
    /// </summary>
    private void CustomInitialize()
    {
      SuspendLayout();
      //--------------------- Data Bindings
      mFormChlln = new FormBinding<Tds_Challan>(this);
      dgvTdsChallan.AutoGenerateColumns = false;
      dgvcTds_Sectn.DropDownWidth = 300;
      //----------------  Gui Properties
      Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
      Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave,
                                    "btnSave", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnPrint, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport,
                                    "btnReport", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnImportCsv, Messages.Tds_FrmImportCsv, false, ConstBttn.KlrLoad,
                                    "btnLoad", Cursors.Hand);

      if      (mChllnMode == (int) eChllnMode.eTdsChallan)    this.Text = "  TDS  Challan  Entries   (Raw Data)";
      else if (mChllnMode == (int) eChllnMode.eTdsChallanSal) 
      {
        this.Text = "  TDS  Challan  Entries  for Salary (Raw Data)";  
        dgvTdsChallan.Columns.Remove(dgvcTds_Sectn);
      }    
      else if (mChllnMode == (int) eChllnMode.eTcsChallan)  { this.Text = "  TCS  Challan  Entries   (Advance  Payment)";
                                                              // In TCS modes only the header text changes; the
                                                              // bound property stays Tds_SectnCd.
                                                              dgvcTds_Sectn.HeaderText = "Tcs\u00A0Sectn";}
      else if (mChllnMode == (int) eChllnMode.eTcsChallan2) { this.Text = "  TCS  Challan  Entries   (Raw Data)";
                                                              dgvcTds_Sectn.HeaderText = "Tcs\u00A0Sectn";}



      Utils_Gui.SetTabPgKlr(new TabPage[1] { tpQ1 }, ConstantsGui.KlrScrn_DE, "");

      // The section list follows the challan mode, 27EQ for TCS and 26Q otherwise, not mFormNo.
      int lFormNo = (int) eTdsForm.e26Q;
      if (mChllnMode == (int) eChllnMode.eTcsChallan || mChllnMode == (int) eChllnMode.eTcsChallan2)
          lFormNo = (int) eTcsForm.e27EQ;
      
      // In salary mode and eTdsChallan20 the section combo gets no items.
      if (mChllnMode != (int) eChllnMode.eTdsChallanSal && mChllnMode != (int) eChllnMode.eTdsChallan20)
        ListControlItem.AssignListToDgvcCombo(dgvcTds_Sectn, TdsUtils.MasterSectionsCmbAssign(lFormNo));
      // The combos map the stored integers to display text. A bound value that is missing from a
      // combo's list raises DataError, which DataErrDgv handles.
      ListControlItem.AssignListToDgvcCombo(dgvcBuk_Ntry,   UtilsApp.YesNoList(false));
      ListControlItem.AssignListToDgvcCombo(dgvcCo_NonCo,   UtilsApp.StringPairs(TdsChllnType.sDesc, 
                                                             TdsChllnType.iValue, false));


      // Ends the SuspendLayout block begun above.
      ResumeLayout(false);
    }
    /// <summary>
    /// Rebuilds the flat list of BSR codes that dgv_CVC uses for its membership test. The list is
    /// cleared first, so repeated calls never pile up duplicates.
    /// </summary>
    private void StoreBankCds(Tds_MstBank[] pBanks)
    {
      mLstMstBnkCds.Clear();
      foreach (Tds_MstBank lBank in pBanks) mLstMstBnkCds.Add(lBank.Bnk_BSR_Cd);
    }
    //---------------------------------------Data Manipulations
    private void RetrieveData()
    {
      // Any failure is shown to the user and sets mCloseThisForm. The caller decides whether to
      // close.
      try
      {
        //---------------------------------Get from DataBase
        mLstChllnItemsQ1.Clear();
        Tds_ChllnDeInfo lStInfo   = new Tds_ChllnDeInfo();
        lStInfo.Chln_Module       = mChllnMode;    lStInfo.Chln_Qrtr = mQrtrNo;
        lStInfo.De_Module         = mDeMode;
        // Read from the retrieve result, which replaces the request object in lStInfo; with no
        // deductor master the default deductor stays.
        lStInfo                   = mTdsDataMngr.TdsChllnsDeRetrieve(lStInfo);
        // The retrieve call returns a new info object. Its MstDedctr replaces the default deductor
        // only when it is not null.
        mMstDedctr                = lStInfo.MstDedctr ?? mMstDedctr;
        // One past the stored last counter: a stored value of 12 gives 13. DoSave later passes
        // this to SetCustId_Ctr.
        mLastChllnCtr             = lStInfo.LastChllnCtr + 1;

               // The list object itself is kept and refilled, so a later BindChlln wraps the same
               // instance that DoSave and IsValidData read.
               mLstChllnItemsQ1.AddRange(lStInfo.TdsChlns_Qrtr);
        mRtrvdBnks             = lStInfo.TdsBanks;
        StoreBankCds(lStInfo.TdsBanks);

        //--------------------------and Bind
        BindChlln();

        //------------------------------------Wipe clean 
        ControlsChanged           = false;   btnSave.Enabled = false;
      }
      catch (Exception ex)
      {
        mClientInterface.DisplayException(ex);  mCloseThisForm = true;
      }
    }
    /// <summary>
    /// The new BindingList wraps mLstChllnItemsQ1 without copying it, so grid edits, adds and
    /// deletes change that list directly. The flag is cleared before ControlsChangedHandler is
    /// attached to CellValueChanged.
    /// </summary>
    private void BindChlln()
    {
      //---------------------------Bind it to Data
      mblChllnItemsQ1      = new BindingList<Tds_Challan> (mLstChllnItemsQ1);
      dgvTdsChallan.DataSource   = mblChllnItemsQ1;

      //------------------------------Stop Changed Flagging
      ControlsChanged            = false;
      dgvTdsChallan.CellValueChanged   += ControlsChangedHandler;
    }
    /// <summary>
    /// Data loads only once the form is visible. If loading failed, the form closes at once.
    /// </summary>
    private void ShownFrmEtdsChlln(object sender, EventArgs e)
    {
      RetrieveData();
      if (mCloseThisForm)  Close();
      // Cleared again in case binding raised change events during the load.
      ControlsChanged = false;

    }
    //----------------------------------Save Changes Flag & Process
    private bool ControlsChanged
    {
      get  { return mControlsChanged; }
      // Setting true enables Save. Setting false never disables it, so callers turn btnSave off
      // themselves.
      set
      {    mControlsChanged = value;
           if (value == true) btnSave.Enabled = true;
      }
    }
    private void ControlsChangedHandler(Object pSender, EventArgs pEvent) {  ControlsChanged = true; }
    /// <summary>
    /// Refuses a challan date earlier than 1 April of ConstantsYears.EYr. With EYr = Y, 31/03/Y is
    /// refused and 01/04/Y is accepted. A string that parses to DateBad passes, and any exception
    /// is swallowed, which leaves the cell accepted.
    /// </summary>
    private void CllVldtgDgv(object sender, DataGridViewCellValidatingEventArgs e)
    {
      string lNwVlu    = (string) e.FormattedValue;
      //-------------------------- Current Row , Curr Column
      DataGridViewRow    lDgvr = dgvTdsChallan.Rows[e.RowIndex];
      DataGridViewColumn lDgvc = dgvTdsChallan.Columns[e.ColumnIndex];
      if (lDgvr != null && lDgvr.DataBoundItem != null)
      {
        Tds_Challan lDt = (Tds_Challan) lDgvr.DataBoundItem;
        Boolean lCheckOK = true;
        string  lErrMsg  = string.Empty;

        if (lDgvc == this.dgvcChln_Dt_Str)
        {
          try
          {
            DateTime lStr = UtilsDate.StringToDate((string) e.FormattedValue);
            DateTime lRef = new DateTime((int) ConstantsYears.EYr, 4, 1);
            if (lStr != UtilsDate.DateBad && lStr < lRef)
            {
              lErrMsg = "Wrong Challan Date !!\n\nShould be After " + lRef.ToString("dd/MM/yyyy") + "  . . .";
              lCheckOK = false;
            }
            //-------------------- Error Message ------------------
            if (!lCheckOK)
            {
              MessageBox.Show(lErrMsg, Messages.Gen_HdgInvalidDate,
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
              // Cancelling keeps the user in the cell until the date is corrected.
              e.Cancel = true;
            }
          }
          catch{}  
        }
      }
    }
    /// <summary>
    /// The same handler serves all four grids and passes the grid that raised the error.
    /// </summary>
    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) { UtilsErrors.DgvDataErrorEvent((DataGridView) sender, e); }
    /// <summary>
    /// Only marks the form changed. e.Cancel is untouched, so the row is still deleted.
    /// </summary>
    private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {  ControlsChanged = true; }

    //-----------------------------------Buttons
    private void ClickBtnSave(object sender, EventArgs e) {  DoSave(); }   
    /// <summary>
    /// Returns true only when validation passes and the save call does not throw. FrmClosing uses
    /// this result to decide whether to cancel the close.
    /// </summary>
    private bool DoSave()
    {
      Boolean lSaved = false;
      if (IsValidData())
      {
        try
        {
          //------Save to Data Base
          Tds_ChllnDeInfo lInfo     = new Tds_ChllnDeInfo();
          lInfo.CustId              = mDataMngr.CurrentClient.Cust_Id;
          lInfo.Chln_Module         = mChllnMode;    lInfo.Chln_Qrtr = mQrtrNo;

          // The filter removes rows from mLstChllnItemsQ1 in place, so filtered rows leave the
          // grid even if the save then fails.
          lInfo.TdsChlns_Qrtr       = FilterBadDataBeforeSave(mLstChllnItemsQ1);

          lInfo.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id, mChllnMode, mQrtrNo,
                              mLastChllnCtr);
          mTdsDataMngr.TdsChllnsDeSave(lInfo);
          string lDeCd = mClientInterface.ITax.CurrentClient.Cust_Cd;

          //------and on Success - Inform User
          MessageBox.Show("TDS CHALLAN Module for DEDUCTOR  '" + lDeCd + "'  Saved . . .",
                          Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, 
                          MessageBoxIcon.Warning);

          // Reloading brings back the stored state and a fresh mLastChllnCtr for the next save.
          RetrieveData();
          //--------and Clear 
          ControlsChanged          = false;  btnSave.Enabled = false;    lSaved = true;
        }
        catch (Exception ex)
        {
          lSaved = false;
          mClientInterface.DisplayException(ex);
        }
      }
      return lSaved;
    }    
    /// <summary>
    /// In salary mode, stamps each row with section 92A for a government deductor and 92B
    /// otherwise. A row is dropped only when it has no deposit date and its total deposited is zero
    /// or less. A row with either a date or a positive total is kept. Returns the surviving rows as
    /// an array.
    /// </summary>
    private Tds_Challan[] FilterBadDataBeforeSave(List<Tds_Challan> pList)
    {
      List<Tds_Challan> lToRemove = new List<Tds_Challan>();
      Tds_Challan lChllnDt;
      foreach (Tds_Challan lChln in pList)
      {
        lChllnDt = lChln;
        if (mChllnMode == (int) eChllnMode.eTdsChallanSal)
            lChllnDt.Tds_SectnCd = (mMstDedctr.Ddctr_Type == (int) eTdsDdctrType.eGovt ?
                                   "92A" : "92B");

        if(!UtilsDate.HasDate(lChllnDt.TaxPd_toCG_Dt) && lChllnDt.Tot_TaxDepostd <= 0)
          lToRemove.Add(lChllnDt);
      }
      // Removal happens in a second loop, because removing from a List while enumerating it throws
      // InvalidOperationException.
      foreach (Tds_Challan lCldt in lToRemove) {lChllnDt = lCldt; pList.Remove(lChllnDt);}
      // The grid is refreshed so it no longer shows the removed rows.
      mblChllnItemsQ1.ResetBindings();
      return pList.ToArray();
    }
    private void ClickBtnPrint(object sender, EventArgs e) 
    {
      // Prints only the current row. A row with no bound challan is ignored.
      if (dgvTdsChallan.CurrentRow != null)
      {
        Tds_Challan lChln = (Tds_Challan) dgvTdsChallan.CurrentRow.DataBoundItem;
        if (lChln != null) {mTdsRepoMngr.TdsChallan(lChln); }
      }
    }

    //-------------------------------------  Closing
    private void FrmClosing(object sender, FormClosingEventArgs e)
    {
      // The prompt appears only when there are unsaved changes. Yes cancels the close if DoSave
      // fails. No disposes the form and lets the close go ahead.
      if (ControlsChanged)
      {
        DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, 
                                              Messages.Gui_HdgSaveChanges, 
                                              MessageBoxButtons.YesNo , MessageBoxIcon.Question, 
                                              MessageBoxDefaultButton.Button1);
        if (lResult.Equals(DialogResult.Yes))
        {
          e.Cancel = DoSave() ? false : true;
        }
        else
        {
          Dispose(true);
        }
      }
    }
    //-------------------------------------  Other Events

    private void dgv_CVC(object sender, DataGridViewCellEventArgs e)
    {
      // Runs only for a BSR-code cell with content. An unknown code in valid format prompts the
      // user: Yes opens the quick bank master through NewBank. A known code, an invalid format or
      // No opens the bank list, filtered by the typed code. The choice fills code, bank and branch
      // on the challan, and a cancelled list clears all three.
      DataGridView     lDgv  = (DataGridView) sender;
      int          lRowIndex = e.RowIndex, lColIndex = e.ColumnIndex;
      if (lRowIndex >= 0 && lColIndex >= 0 && lRowIndex < lDgv.Rows.Count)
      {
        DataGridViewRow    lDgvr = lDgv.Rows[lRowIndex];
        Tds_Challan          lDt = (Tds_Challan) lDgvr.DataBoundItem;
        // The column is looked up by index in dgvTdsChallan, whichever grid raised the event.
        DataGridViewColumn lDgvc = dgvTdsChallan.Columns[e.ColumnIndex];
        if ((lDgvc == dgvcBnk_BSR_Cd || lDgvc == dgvcQ2Bnk_BSR_Cd || lDgvc == dgvcQ3Bnk_BSR_Cd || lDgvc == dgvcQ4Bnk_BSR_Cd)
            && UtilsString.HasContent(lDt.Bnk_BSR_Cd))
        {
          Boolean lOpenDlg = false;
          if (!mLstMstBnkCds.Contains(lDt.Bnk_BSR_Cd) && UtilsValidation.IsBsrCdValid(lDt.Bnk_BSR_Cd))
          {
            DialogResult lRslt = MessageBox.Show("BSR Code Not Found in Master !!!\n\nClick <YES> for NEW Addition, <NO> for Master HELP", 
                                                "New BSR Code  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, 
                                                MessageBoxDefaultButton.Button2);
            lOpenDlg = (lRslt == DialogResult.Yes);
          }

          //--------------------------Open BankList Dialog and set values
          if (lOpenDlg)
          {
                // If the quick form was not saved, or the new code was not found, NewBank returns
                // a blank Tds_MstBank. The three fields then take its default values.
                Tds_MstBank lBnk   = NewBank(lDt.Bnk_BSR_Cd);
                            lDt.Bnk_BSR_Cd = lBnk.Bnk_BSR_Cd;
                            lDt.Rcvg_Bank  = lBnk.Bnk_Name;
                            lDt.Rcvg_Branch= lBnk.Bnk_Branch;
          }
          else
          {
                        mFrmBankList.ShowDialog(lDt.Bnk_BSR_Cd);
                        if (mFrmBankList.SelectedBank != null)
                        {
                            lDt.Bnk_BSR_Cd = mFrmBankList.SelectedBank.Bnk_BSR_Cd;
                          lDt.Rcvg_Bank  = mFrmBankList.SelectedBank.Bnk_Name;
                          lDt.Rcvg_Branch= mFrmBankList.SelectedBank.Bnk_Branch;
                        }
                        else
                        {
                          lDt.Bnk_BSR_Cd = String.Empty; lDt.Rcvg_Bank = lDt.Rcvg_Branch = string.Empty;
          }
        }
      }
    }
    }
    /// <summary>
    /// Opens the quick bank master for pBsrCd. On SavedAndClosed it reloads the whole bank master,
    /// refreshes mRtrvdBnks and the code list, and picks the entry whose code equals pBsrCd
    /// exactly. It then recreates the bank-list dialog so that dialog includes the new bank.
    /// </summary>
    private Tds_MstBank NewBank(string pBsrCd)
    {
      Tds_MstBank  lBnk = new Tds_MstBank();
      FrmTds_MstBnkQuick lFrm;
      lFrm = new FrmTds_MstBnkQuick(mClientInterface, pBsrCd);
      lFrm.ShowDialog();
      if (lFrm.SavedAndClosed) 
      {
        // Refresh BankList in Memory
        Tds_MstBankInfo lInfo = new Tds_MstBankInfo();
        lInfo            = mTdsDataMngr.TdsMstBankRetrieve(lInfo);
        mRtrvdBnks       = lInfo.MstBnk_Data;
        StoreBankCds(mRtrvdBnks);
        //--------- Pick Out Newly added Bank
        foreach (Tds_MstBank lBk in mRtrvdBnks) 
          if (lBk.Bnk_BSR_Cd.Equals(pBsrCd) ) 
            {lBnk = lBk; break;}
        //--------- Create New Bank List Form 
        mFrmBankList = new FrmTds_BankList(mClientInterface);
      }
      return lBnk;
    }

    /// <summary>
    /// Ctrl+Alt+R copies the current challan with its counter and every amount set to zero. The
    /// copy is added to the Quarter 1 binding list only when its Quartr is 1; otherwise nothing is
    /// added.
    /// </summary>
    private void dgv_KeyDown(object sender, KeyEventArgs e)
    {
      if (!e.Handled && e.Alt && e.Control && e.KeyCode == Keys.R)
      {
        DataGridView lDgv = (DataGridView) sender;
        DataGridViewRow lDgvr = lDgv.CurrentRow;
        if (lDgvr != null)
        {
          Tds_Challan lChlln = (Tds_Challan) lDgvr.DataBoundItem;
          if (lChlln != null) 
          {
            Tds_Challan lChllnNew  = (Tds_Challan) lChlln.Clone();
            lChllnNew.Ctr = 0;  lChllnNew.Amt_Tax    = 0;  lChllnNew.Amt_Surchrg = 0;
            lChllnNew.Amt_ECss  = 0; lChllnNew.Amt_ECssSH = 0; lChllnNew.Amt_Int  = 0;
            lChllnNew.Amt_Penalty = 0; lChllnNew.Amt_Others = 0;
                if (lChllnNew.Quartr == 1)    mblChllnItemsQ1.Add(lChllnNew);
          }
        }
      }
    }
    /// <summary>
    /// Opens the CSV read-only while still allowing other writers. It deserializes rows into
    /// Tds_Challan, reports the count, normalises the rows and appends them to the Quarter 1 list
    /// only when that tab is selected. The stream is always closed in finally, and any close error
    /// is ignored.
    /// </summary>
    private void ClickBtnImport(object sender, EventArgs e)
    {
      if (DialogResult.OK == ofdCsvImport.ShowDialog())
      {
        FileStream lFileStrm  = null;

        try
        {
          //------Deserialize to Memory
          lFileStrm      = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
          CsvSerializer<Tds_Challan> lCsvImpt = new CsvSerializer<Tds_Challan>();
          Tds_Challan[]               lImport = lCsvImpt.DeSerialize(lFileStrm);
          int lNoFound    = lImport.Length;
          MessageBox.Show("FOUND Entries : " + lNoFound, 
                          "Imported Entries . . .",  MessageBoxButtons.OK, MessageBoxIcon.Information);
          //--------- Refine and Validate
          Tds_Challan[]   lRefn = RefineData(lImport);
          // RefineData keeps every row, so the rejection message appears only for a file with no
          // entries.
          if (lRefn.Length > 0)
          {
                ControlsChangedHandler(sender, e);
            if      (tabControl.SelectedTab == tpQ1) {mLstChllnItemsQ1.AddRange(lRefn);  mblChllnItemsQ1.ResetBindings();}
          }
          else 
            MessageBox.Show("Please Recheck all .csv File Entries . . .  [Entries Rejected # " + lNoFound + "]", 
                            "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception lExcptn) {mClientInterface.DisplayException(lExcptn);}
        finally{      
          if (lFileStrm != null) {try {lFileStrm.Close();} catch {}}      
        }
        
      }
    }
    /// <summary>
    /// Forces Buk_Ntry to eYes or eNo, and Co_NonCo to eCo or eNonCo. Any other value, including 0,
    /// becomes eNo or eNonCo. A section code not found for mFormNo is blanked, which CheckQrtr can
    /// then report as empty.
    /// </summary>
    private Tds_Challan[] RefineData(Tds_Challan[] pImportedRows)
    {
      List<Tds_Challan>  lLst = new List<Tds_Challan>();
      Tds_Challan lDt;  Tds_MstSectn lSctn;
      foreach (Tds_Challan lChln in pImportedRows)
      {
        lDt           = lChln; 
        //-------------------------Here Buk_Ntry can NOT be Zero - deFault to No if found so !! Ditto for Co_NonCo
        if (lDt.Buk_Ntry != (int) eBkNtry.eYes)   lDt.Buk_Ntry = (int) eBkNtry.eNo;
        if (lDt.Co_NonCo!= (int) eChllnType.eCo) lDt.Co_NonCo=  (int) eChllnType.eNonCo;
        //--------------------------Check Against Master; must be valid
                lSctn         = new Tds_MstSectn().GetBySectnCdFormNo(lDt.Tds_SectnCd, mFormNo);
                if (lSctn == null) lDt.Tds_SectnCd = "";
        lLst.Add(lDt);
      }
      return lLst.ToArray();
    }
    //---------------------------Validate
    private Boolean IsValidData()
    {
      // Only the Quarter 1 list is checked.
      Boolean lValid = true;
      //------------ Check Quarter 1
          lValid = CheckQrtr(1, mLstChllnItemsQ1);
      return lValid;
    }
    /// <summary>
    /// Gathers every error into one message instead of stopping at the first. For each row it
    /// checks for an empty section and looks up the BSR code in the bank master.
    /// </summary>
    private Boolean CheckQrtr(int pQrtr, List<Tds_Challan> pImportedRows)
    {
      Boolean lOkay    = true;
      StringBuilder lSb = new StringBuilder("Validation Errors : [#" + pQrtr + "]\n\n");

      //------------------Build Bank Collection in Map
      Dictionary<string, Tds_MstBank> lBnkMap = new Dictionary<string, Tds_MstBank>();
      // Assigning through the indexer means duplicate codes never throw; a later duplicate
      // replaces the earlier one.
      foreach (Tds_MstBank lBnk in mRtrvdBnks) lBnkMap[lBnk.Bnk_BSR_Cd] = lBnk;
      //---------------Just Check All Entries Match a Valid BSR Code Existing in Master
      List<Tds_Challan> lUntraceable = new List<Tds_Challan>();
      Tds_MstBank  lMstBnk;
      foreach (Tds_Challan lDt in pImportedRows)
      {
          // Form 26Q and salary mode, whose code is set at save time, are exempt from the empty-section check.
          if (mFormNo != (int) eTdsForm.e26Q && mChllnMode != (int) eChllnMode.eTdsChallanSal && lDt.Tds_SectnCd.Equals(""))
        {
          lSb.Append("Empty TDS SECTION Found for Deposit Date  [" + lDt.TaxPd_toCG_Dt_Str + "]\n");
          lOkay = false;
        }
        lMstBnk               = null;
        if (lBnkMap.TryGetValue(lDt.Bnk_BSR_Cd, out lMstBnk))
        {
          // A matched code overwrites the bank and branch names with the master values, discarding
          // anything typed into those cells.
          lDt.Rcvg_Bank       = lMstBnk.Bnk_Name;
          lDt.Rcvg_Branch     = lMstBnk.Bnk_Branch;
        }
        else
        {
          lSb.Append("BSR CODE NOT FOUND in Bank Master with Code [" + lDt.Bnk_BSR_Cd + "] in Q" 
                     + lDt.Quartr + "  !!!\n");
          lOkay   = false;
        }
      }
      //-------------------------------- Inform User of Errors
      if (!lOkay)
      {
        lSb.Append("\nPlease CORRECT the ERRORS & come back . . .");
        MessageBox.Show(lSb.ToString(), "Data Entry Errors !!",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return lOkay;
    }
    // Cell Content Click
    private void CccDgvChlln(object sender, DataGridViewCellEventArgs e)
    {
      // Handles clicks on the Feed Deductees button column. It opens the deductee form on a list
      // copied from the challan's array and passes ControlsChangedHandler so that form can mark
      // this one changed. After the dialog closes, the list is sorted and written back as a new
      // array, whatever the dialog returned.
      DataGridView   lDgv   = this.dgvTdsChallan;
      if (Utils_Gui.IsValidDgvColumnIndex(lDgv, e.ColumnIndex))
      {
        DataGridViewColumn   lCol;  lCol = lDgv.Columns[e.ColumnIndex];
        if (Utils_Gui.IsValidDgvRowIndex(lDgv, e.RowIndex))
        {
          DataGridViewRow    lRow = lDgv.Rows[e.RowIndex];
          if (lRow != null && lRow.DataBoundItem != null)
          {
            Tds_Challan lDt         = (Tds_Challan) lRow.DataBoundItem;

            //--------------Check for Ddctees
            if (lCol == this.dgvcBtnDdctees)
            {
              List<Tds_DataNtry> lDdctes = new List<Tds_DataNtry>(lDt.Ddctees);
              FrmTds_ChllnDdctees lFrmDdctees = new FrmTds_ChllnDdctees(mClientInterface, lDt, lDdctes, 
                                                                        mDeMode, ControlsChangedHandler);
              lFrmDdctees.ShowDialog();
              lDdctes.Sort(SortByDate);
              lDt.Ddctees     = lDdctes.ToArray();
            }
          }
        }
      }
    }
    /// <summary>
    /// Orders deductee entries by Cr_Pay_Date, using Ddee_Id to break ties. Two entries on the same
    /// date with ids 7 and 3 sort as 3, then 7.
    /// </summary>
    int SortByDate(Tds_DataNtry lOne, Tds_DataNtry lTwo)
    {
      int lRes = lOne.Cr_Pay_Date.CompareTo(lTwo.Cr_Pay_Date);
      if (lRes == 0) return lOne.Ddee_Id.CompareTo(lTwo.Ddee_Id);
      else return lRes;
    }

  }
}
