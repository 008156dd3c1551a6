/*
 * Lets the user keep the current client's interest entries in a grid. Rows are loaded when the
 * form is shown, then edited, cloned with Alt+Ctrl+R or imported from CSV, validated, stripped of
 * zero-amount rows, saved and reloaded. The grid is bound to a BindingList that wraps mLstIntNtry,
 * so both see the same rows, and mDgvRowCount hands out the Srl # counters. ControlsChanged tracks
 * unsaved edits, enables Save and drives the prompt on close. Deductee codes are resolved through
 * a deductee list dialog or a new-master form, and mLstMstDdcteeCds caches the master codes for
 * quick membership checks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;

using tattva2.csv;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

namespace BrileNex.eTds0809.Forms
  {
  internal class FrmTds_IntCalcu : Form
    {
    private    DataGridView                dgvIntNtry;
    private    Button                      btnReport;
    private    Button                      btnImportCsv;
    private    Button                      btnSave;
    private    OpenFileDialog              ofdCsvImport;
    private    TextBox                     tbDdcteeCd;
    private    Label                       lblDdcteeCd;
    private    DataGridViewTextBoxColumn   dgvcCtr;
    private    DataGridViewTextBoxColumn   dgvcCr_Pay_Date_Str;
    private    DataGridViewTextBoxColumn   dgvcDdee_Cd;
    private    DataGridViewTextBoxColumn   dgvcDe_Name;
    private    DataGridViewComboBoxColumn  dgvcNtry_Type;
    private    DataGridViewTextBoxColumn   dgvcCr_Pay_Amt;
    private    DataGridViewTextBoxColumn   dgvcNrrtn;

    private    bool                        mControlsChanged = false;
    private    bool                        mCloseThisForm   = false;
    private    iClientInterface            mClientInterface = null;
    private    iGuiTds                     mTdsDataMngr     = null;
    private    int                         mDgvRowCount     = 0;
    /// <summary>
    /// Passed as the deductee-of filter to the list dialog, the master form and the master
    /// retrieval in NewDdctee.
    /// </summary>
    private    int                         mMstDdeeOf       = 1;
    /// <summary>
    /// Deductee chosen in the CSV deductee box; RefineData stamps it on every imported row. -1
    /// means none is chosen, and such rows later fail validation once they carry a date.
    /// </summary>
    private    Int64                       mDdcteeId        = -1;    
    /// <summary>
    /// Result of the last successful RetrieveData. RefineData and NewDdctee read and replace its
    /// Mst_Ddctees, so both depend on a load having succeeded.
    /// </summary>
    private    Tds_DataIntInfo             mRtrvd_DeInfo    = null;
    /// <summary>
    /// Reused for every code lookup. NewDdctee rebuilds it after a new master is saved so that
    /// later lookups can list that deductee.
    /// </summary>
    private    FrmTds_DdcteeList         mFrmFileNoList   = null;
    
    /// <summary>
    /// Master deductee codes, rebuilt by StoreDedcteeCds after each retrieval. CvcDgv uses them to
    /// decide whether a typed code is new.
    /// </summary>
    private    List<string>                mLstMstDdcteeCds = new List<string>(); 
    /// <summary>
    /// Backing store for the grid. Import and FilterBadDataBeforeSave change it directly and then
    /// call ResetBindings on mblIntNtry to refresh the view.
    /// </summary>
    private    List<Tds_Data_Int>     mLstIntNtry    = new List<Tds_Data_Int>();
    private    BindingList<Tds_Data_Int>     mblIntNtry    = null;

    private    IContainer                  components       = null;
    
    #region initiate

    /// <summary>
    /// The list dialog is built before InitializeComponent. No data is loaded here: RetrieveData
    /// runs from the Shown handler.
    /// </summary>
    public FrmTds_IntCalcu(iClientInterface pClientInterface)
      {
      mClientInterface = pClientInterface;
      mTdsDataMngr     = mClientInterface.Tds;
      mFrmFileNoList    = new FrmTds_DdcteeList(mClientInterface, mMstDdeeOf, false);
      InitializeComponent();
      CustomInitialize();
      }

    private void CustomInitialize()
      {
      SuspendLayout();

      // With automatic columns off, only the designer columns appear, each bound through its
      // DataPropertyName.
      dgvIntNtry.AutoGenerateColumns = false;

      Utils_Gui.SetFormProperties (this , ConstantsGui.KlrForm, null, null);
      Utils_Gui.SetButtonProperties(btnSave      , Messages.Gui_ToolTip_BtnSave   , false, ConstBttn.KlrSave  , "btnSave"  , Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnReport    , Messages.Gui_ToolTip_BtnReport , false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnImportCsv , Messages.Tds_FrmImportCsv      , false, ConstBttn.KlrLoad  , "btnLoad"  , Cursors.Hand);
    
      // Fills the Type combo with description/value pairs from TdsNtryType, so a cell shows the
      // description while Ntry_Type holds the integer.
      ListControlItem.AssignListToDgvcCombo(dgvcNtry_Type     , UtilsApp.StringPairs(TdsNtryType.sDesc, TdsNtryType.iValue, false));

      dgvIntNtry.EditingControlShowing     += new DataGridViewEditingControlShowingEventHandler(dgvIntNtry_EditingControlShowing);
           
      ResumeLayout(false);
      }

    /// <summary>
    /// Forces upper case while the deductee code cell is edited. The cast holds because that column
    /// is a text box column; other columns keep their typed case.
    /// </summary>
    private void dgvIntNtry_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
      {
      if (
          dgvIntNtry.CurrentCell != null
          && 
          dgvIntNtry.Columns[dgvIntNtry.CurrentCell.ColumnIndex] == dgvcDdee_Cd
         )
        {
        ((DataGridViewTextBoxEditingControl)e.Control).CharacterCasing = CharacterCasing.Upper;
        }
      }
      
    #endregion initiate

    #region RetrieveDriver

    /// <summary>
    /// Reloads all interest rows for the current client and rebinds the grid. On success Save is
    /// disabled and the changed flag is cleared. An empty deductor master or an exception sets
    /// mCloseThisForm instead, which ShownFrm acts on.
    /// </summary>
    private void RetrieveData()
      {
      try
        {
        // Detached first so that rebinding and loading values does not mark the form as changed.
        // Removing a handler that was never attached is a no-op, so the first call is fine.
        dgvIntNtry.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);

        mLstIntNtry.Clear();
        Tds_DataIntInfo lRetrvWork  = new Tds_DataIntInfo();
        lRetrvWork.CustId           = mClientInterface.ITax.CurrentClient.Cust_Id;
        lRetrvWork                  = mTdsDataMngr.TdsIntNtryRetrieve(lRetrvWork);
        if (lRetrvWork.MstDedctr != null )
          {
          mLstIntNtry.AddRange(lRetrvWork.Tds_IntNtrys);
          // Seeds the counter with the loaded row count. For example, with 5 loaded rows the next
          // added row gets Ctr 6.
          mDgvRowCount          = lRetrvWork.Tds_IntNtrys.Length;
          mRtrvd_DeInfo         = lRetrvWork;

          StoreDedcteeCds(lRetrvWork.Mst_Ddctees);
          // A new BindingList is made on each load, so the ListChanged handler is attached to that
          // instance every time.
          mblIntNtry        = new BindingList<Tds_Data_Int>(mLstIntNtry);
          mblIntNtry.ListChanged += new ListChangedEventHandler(mBpBindList_ListChanged);
          dgvIntNtry.DataSource = mblIntNtry;
          
          // Reattached only after binding, so that from now on only user edits set
          // ControlsChanged.
          dgvIntNtry.CellValueChanged += new DataGridViewCellEventHandler (ControlsChangedHandler);
          ControlsChanged       = false;
          btnSave.Enabled       = false;

          }
        else
          {
          MessageBox.Show("DEDUCTOR Master is Empty  !!\n\nFillup DEDUCTOR MASTER & come Back  . . .",
                               "Empty DEDUCTOR Master !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          mCloseThisForm      = true;
          }
        }
      catch (Exception e)
        {
        mClientInterface.DisplayException(e);
        mCloseThisForm = true;
        }
      }

    /// <summary>
    /// Keeps duplicates and order exactly as retrieved. A null array would throw in the foreach.
    /// </summary>
    private void StoreDedcteeCds(Tds_MstDdctee [] pDdctee)
      {
      mLstMstDdcteeCds.Clear();
      foreach (Tds_MstDdctee lDde in pDdctee)
        {
        mLstMstDdcteeCds.Add(lDde.Ddee_Cd);
        }
      }

    #endregion RetrieveDriver

    #region formControlDriver

    /// <summary>
    /// Loading happens on Shown rather than in the constructor so that a failed load can close a
    /// form that is already displayed.
    /// </summary>
    private void ShownFrm(object sender, EventArgs e)
      {
      RetrieveData();
      if (mCloseThisForm)
        {
        Close();
        }
      ControlsChanged = false;
      }

    /// <summary>
    /// Prompts only when there are unsaved changes. Yes runs the full save path, including
    /// validation.
    /// </summary>
    private void FrmClosing(object sender, FormClosingEventArgs e)
      {
      if (ControlsChanged)
        {
        DialogResult lRes = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (lRes.Equals(DialogResult.Yes))
          {
          // The close is cancelled when validation fails or the save throws. In that case the unsaved grid stays open.
          e.Cancel = !DoSave();
          }
        else
          {
          Dispose(true);
          }
        }
      }

    /// <summary>
    /// Setting true enables Save. Setting false does not disable it, so RetrieveData turns Save off
    /// itself.
    /// </summary>
    private bool ControlsChanged
      {
      get 
        {
        return mControlsChanged;
        }
      set
        {
        mControlsChanged = value;
        if (value)
          {
          btnSave.Enabled  = true;
          }
        }
      }

    private void ControlsChangedHandler(object pSender, EventArgs pEvent)
      {
      ControlsChanged = true;
      }

    /// <summary>
    /// Numbers rows added through the binding list, such as the grid's new row or an Alt+Ctrl+R
    /// clone. Rows imported from CSV bypass this handler because they go straight into mLstIntNtry.
    /// </summary>
    private void mBpBindList_ListChanged(object sender, ListChangedEventArgs e)
      {
      if (e.ListChangedType == ListChangedType.ItemAdded)
        {
        // Pre-increment, so with mDgvRowCount 9 the new row gets Ctr 10 and the counter becomes
        // 10.
        mblIntNtry [e.NewIndex].Ctr = ++mDgvRowCount;
        }
      }
    #endregion formControlDriver
    
    #region Save

    private void ClickBtnSave(object sender, EventArgs e)
      {
      DoSave();
      }

    /// <summary>
    /// Returns true when nothing changed or the save succeeded, and false when validation fails or
    /// an exception is shown. FrmClosing uses this result to decide whether closing goes ahead.
    /// </summary>
    private bool DoSave()
      {
      bool lSavedOrNoChanges = true;
      if (ControlsChanged)
        {
        try
          {
          // ValidateForm also turns negative amounts on type 2 rows into positive ones, even when
          // other rows fail.
          lSavedOrNoChanges = ValidateForm(mLstIntNtry);
          if (lSavedOrNoChanges)
            {
            Tds_DataIntInfo lSv       = new Tds_DataIntInfo();
            lSv.CustId                = mClientInterface.ITax.CurrentClient.Cust_Id;
            // Rows with a zero amount are removed from the live list itself, so they also
            // disappear from the grid and are not kept after the save.
            lSv.Tds_IntNtrys          = FilterBadDataBeforeSave(mLstIntNtry);
            lSv.SetIdCtr(mClientInterface.ITax.CurrentClient.Cust_Id);

            mTdsDataMngr.TdsIntNtrySave(lSv);

            string lDedctrCd = mClientInterface.ITax.CurrentClient.Cust_Cd;

            MessageBox.Show("INTEREST Entries for Deductor  '" + lDedctrCd +"'  Saved . . ."
              , Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.tbDdcteeCd.Text = string.Empty;
            ControlsChanged = false;
            // Reloading replaces the grid contents with the stored rows and resets the counter and
            // the changed flag.
            RetrieveData();
            }
          }
        catch (Exception e)
          {
          lSavedOrNoChanges = false;
          mClientInterface.DisplayException(e);
          }
        }
      return lSavedOrNoChanges;
      }
    #endregion Save

    #region Validation 

    /// <summary>
    /// Collects every problem into one message instead of stopping at the first. Type 2 rows must
    /// be dated on or after the fixed lower bound. Type 1 rows must fall between that bound and 31
    /// March of ConstantsYears.EYr. Any dated row without a deductee (Ddee_Id -1) is rejected.
    /// </summary>
    private bool ValidateForm(List<Tds_Data_Int> pList)
      {
      bool isValidated               = true; 
      StringBuilder sb               = new StringBuilder("Validation Errors : \n\n");
      DateTime lDateMin              = new DateTime(2008, 4, 1);
      string lMsg;

      foreach (Tds_Data_Int lDataJobWork in pList)
        {       
        if (lDataJobWork.Ntry_Type == 2)
          {        
          if (lDataJobWork.Cr_Pay_Date  < lDateMin)
            {
            sb.Append("Payment Entry DATE not in Range, should be after " + lDateMin.ToString("dd/MM/yyyy") + "  [#" + lDataJobWork.Ctr + ", " + lDataJobWork.Cr_Pay_Date_Str + "]\n");
            isValidated = false;
            }
            
          // Normalises the sign, so a type 2 amount of -1500 is stored as 1500.
          lDataJobWork.Cr_Pay_Amt = Math.Abs(lDataJobWork.Cr_Pay_Amt);
          }
        if (lDataJobWork.Ntry_Type == 1 )
          {
          DateTime lDateMax              = new DateTime(ConstantsYears.EYr, 3, 31);
          if ( lDataJobWork.Cr_Pay_Date  < lDateMin || lDataJobWork.Cr_Pay_Date> lDateMax)
            {
            sb.Append("Credit Entry DATE not in Range, should be within " + lDateMin.ToString("dd/MM/yyyy") +" - "+ lDateMax.ToString("dd/MM/yyyy") + "  [#" + lDataJobWork.Ctr + ", " + lDataJobWork.Cr_Pay_Date_Str + "]\n");
            isValidated = false;
            }
          }

        // Rows without a date are not checked here, even when they have no deductee.
        if (
            lDataJobWork.Ddee_Id == -1  
            && 
            UtilsDate.HasDate(lDataJobWork.Cr_Pay_Date) 
           )
          {
          lMsg = "Blank DEDUCTEE Not Allowed, Feed it.";

          sb.Append(lMsg +" [" + lDataJobWork.Ctr + "]\n");
          isValidated = false;
          }
        }    
      
      if (!isValidated)
        {
        MessageBox.Show(sb.ToString(), "Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
         
      return isValidated;
      }

    
    /// <summary>
    /// Works in two passes because removing items from a List while enumerating it with foreach
    /// throws. The input list is changed in place and also returned as an array.
    /// </summary>
    private Tds_Data_Int[] FilterBadDataBeforeSave (List<Tds_Data_Int> pList)
      {
      List<Tds_Data_Int> lListBadData  = new List<Tds_Data_Int>();     
      Tds_Data_Int lDataJob;
      
      foreach (Tds_Data_Int lDataJobWork in pList )
        {
        lDataJob               = lDataJobWork;

        if (lDataJob.Cr_Pay_Amt == 0)
          {
          lListBadData.Add(lDataJob);
          }
        }
      foreach (Tds_Data_Int lDataJobWork in lListBadData)
        {
        lDataJob               = lDataJobWork;
        pList.Remove(lDataJob);
        }

      mblIntNtry.ResetBindings();
      return pList.ToArray();
      }

    private void ValidatingDate(object sender, CancelEventArgs e)
      {
      UtilsDate.ValidatingDate(sender, e);
      }

    private void EnterDate(object sender, EventArgs e)
      {
      UtilsDate.EnterDate(sender, e);
      }

    private void LeaveDate(object sender, EventArgs e)
      {
      UtilsDate.LeaveDate(sender, e);
      }

    #endregion Validation

    #region DginEvents

    /// <summary>
    /// Resolves the CSV deductee box through the list dialog whenever it has text. If nothing is
    /// picked, the box is cleared and mDdcteeId returns to -1. An empty box leaves the previous
    /// mDdcteeId in place.
    /// </summary>
    private void VldtgDdcteeCd(object sender, CancelEventArgs e)
      {
      if (UtilsString.HasContent(tbDdcteeCd.Text))
        {
        mFrmFileNoList.ShowDialog(tbDdcteeCd.Text);
        if (mFrmFileNoList.SelectedParty != null)
          {
          tbDdcteeCd.Text = mFrmFileNoList.SelectedParty.Ddee_Cd;
          mDdcteeId        = mFrmFileNoList.SelectedParty.Ddee_Id;
          }
        else
          {
          tbDdcteeCd.Text = string.Empty;
          mDdcteeId       = -1;
          }
        }
      }

    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
      {
      UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
      }

    private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
      {
      ControlsChanged = true;
      }

    #endregion DginEvents

    #region Import_CSV

    /// <summary>
    /// Reads the chosen CSV into Tds_Data_Int rows, refines them, numbers them from mDgvRowCount
    /// and appends them to the grid. The count shown first is the raw row count, before rows are
    /// rejected for their dates.
    /// </summary>
    private void ClickBtnImport(object sender, EventArgs e)
      {
      if ( DialogResult.OK == ofdCsvImport.ShowDialog())
        {
        FileStream lFs = null;

        try
          {
          // FileShare.ReadWrite lets the file open even while another program holds it open for
          // writing.
          lFs = new System.IO.FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
          CsvSerializer<Tds_Data_Int> lLtec = new CsvSerializer<Tds_Data_Int>();
          Tds_Data_Int[] lArray = lLtec.DeSerialize(lFs);
          int lCntRows = lArray.Length;

          MessageBox.Show("FOUND Entries : " + lCntRows
            , "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          Tds_Data_Int[] lRefinedArray = RefineData(lArray);
          if (lRefinedArray.Length > 0)
            {   
            // -- -- Assign.Counters         
            foreach (Tds_Data_Int lDataJob in lRefinedArray)
              {
              lDataJob.Ctr = ++mDgvRowCount;
              }
            
            // Marks the form changed directly, because adding to mLstIntNtry raises no grid cell
            // event.
            ControlsChangedHandler(sender, e);
          
            mLstIntNtry.AddRange (lRefinedArray);
            mblIntNtry.ResetBindings();
            }
          else
            {
            MessageBox.Show(Messages.Csv_Msg_NoData + "  [Entries Rejected # " + lCntRows + "]" 
              , "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
          }
        catch (Exception exp)
          {
          mClientInterface.DisplayException(exp);
          }
        finally
          {
          // Close errors are ignored so that they cannot hide the outcome of the import already
          // shown.
          if (lFs != null) { try { lFs.Close(); } catch { } }
          }
        }
      }
    
    /// <summary>
    /// Keeps only rows dated within the range, stamps them with the CSV deductee and derives
    /// Ntry_Type and Cr_Pay_Amt from PJ, then fills deductee code and name from the retrieved
    /// master. Any rejected row triggers one message with the count rejected.
    /// </summary>
    private Tds_Data_Int[] RefineData(Tds_Data_Int[] pImportedRows)
      {
      int lCntOor                       = 0;
      bool isWithInYearRng              = true;

      DateTime lDateMin                 = new DateTime( 2008, 4, 1);
      DateTime lDateMax                 = new DateTime( ConstantsYears.EYr, 3, 31);

      DateTime lDtStart                 = lDateMin;
      DateTime lDtEnd                   = lDateMax;

      List<Tds_Data_Int>                lListImportData     = new List<Tds_Data_Int>();
      foreach (Tds_Data_Int lWork   in pImportedRows )
        {
        Tds_Data_Int           lTdsJob        = lWork;
        if (lTdsJob.Cr_Pay_Date      >= lDtStart && lTdsJob.Cr_Pay_Date      <= lDtEnd )
          {
          lTdsJob.Ddee_Id           = mDdcteeId;

          // Pymt and Sale become type 2, and Rcpt and Purc become type 1. In every branch the
          // amount is Amt_Cr + Amt_Pay, so a row with Amt_Pay -200 and Amt_Cr 0 gets -200.
          if (lTdsJob.PJ            == "Pymt" || lTdsJob.PJ == "Sale")
            {
            lTdsJob.Ntry_Type       = 2;
            lTdsJob.Cr_Pay_Amt      = (lTdsJob.Amt_Pay + lTdsJob.Amt_Cr );
            }
          else if (lTdsJob.PJ       == "Rcpt" || lTdsJob.PJ == "Purc")
            {
            lTdsJob.Ntry_Type       = 1;
            lTdsJob.Cr_Pay_Amt      = (lTdsJob.Amt_Cr + lTdsJob.Amt_Pay );
            }
          else if (lTdsJob.PJ       == "Jrnl")
            {
            // Jrnl with Amt_Cr 500 gives type 1. Jrnl with Amt_Cr 0 gives type 10.
            lTdsJob.Ntry_Type       = lTdsJob.Amt_Cr > 0 ?  1  : 10;
            lTdsJob.Cr_Pay_Amt      = (lTdsJob.Amt_Cr + lTdsJob.Amt_Pay );
            }
          else
            {
            // Any other PJ value gives type 10 for a negative Amt_Pay and type 9 otherwise.
            lTdsJob.Ntry_Type      = lTdsJob.Amt_Pay < 0 ?  10 : 9;
            lTdsJob.Cr_Pay_Amt     = (lTdsJob.Amt_Cr + lTdsJob.Amt_Pay );
            }    

          
            lListImportData.Add(lTdsJob);
            
          }
        else
          {
          if (
              lTdsJob.Cr_Pay_Date   < lDateMin
              ||
              lTdsJob.Cr_Pay_Date   > lDateMax
             )
            {
            ++lCntOor;
            }
          
          isWithInYearRng                   = false;
          }
        }

      StringBuilder sb                  = new StringBuilder("Validation Errors :\n\n" );
      if (lCntOor > 0)
        {
        sb.Append("Entries Found & Rejected which doesn't fall in FINANCIAL Year !!!" + "\n\nPlease Correct CSV File & comeback ... [Total #" + lCntOor + "]\n" );
        }
        
      Tds_Data_Int[] lSetNames          = lListImportData.ToArray();

      Tds_MstDdcteeInfo lDedctrInfo      = new Tds_MstDdcteeInfo();
      lDedctrInfo.MstDedcteeAll         = mRtrvd_DeInfo.Mst_Ddctees;      

      // ---- Populate Dedctee Names . . .
      foreach (Tds_Data_Int lImportedData in lSetNames)
        {
        Tds_MstDdctee lTdsMstDdctee         = new Tds_MstDdctee();
        // For a row with no deductee, the code and name come from a newly constructed master
        // object.
        if (lImportedData.Ddee_Id != -1)
          {
          lTdsMstDdctee                     = lDedctrInfo.GetDedctee(lDedctrInfo.MstDedcteeAll, lImportedData.Ddee_Id);
          }

        lImportedData.Ddee_Cd               = lTdsMstDdctee.Ddee_Cd;
        lImportedData.De_Name               = lTdsMstDdctee.De_Name;


        // A Pymt or Sale row whose amount is not positive is flipped to positive, and PJ and both
        // source amounts are cleared. For example, -200 becomes 200 with an empty PJ.
        if (lImportedData.PJ                == "Pymt")
          {
          if (lImportedData.Cr_Pay_Amt      > 0)
            {
            }
          else
            {
            lImportedData.Cr_Pay_Amt        = Math.Abs(lImportedData.Cr_Pay_Amt);
            lImportedData.PJ                = string.Empty;
            lImportedData.Amt_Pay           = 0;
            lImportedData.Amt_Cr            = 0;
            }
          }

        if (lImportedData.PJ                == "Sale" )
          {
          if (lImportedData.Cr_Pay_Amt  > 0)
            {
            }
          else
            {
            lImportedData.Cr_Pay_Amt      = Math.Abs(lImportedData.Cr_Pay_Amt);
            lImportedData.PJ              = string.Empty;
            lImportedData.Amt_Pay         = 0;
            lImportedData.Amt_Cr          = 0;
            }
          }
         
        // For Purc, Rcpt and Jrnl, a negative amount keeps PJ. Zero or positive clears PJ and both
        // source amounts but keeps Cr_Pay_Amt.
        if (lImportedData.PJ                == "Purc")
          {
          if (lImportedData.Cr_Pay_Amt < 0)
            {
            }
          else
            {
            lImportedData.PJ               = string.Empty;
            lImportedData.Amt_Pay          = 0;
            lImportedData.Amt_Cr           = 0;
            }
          }
          
        if (lImportedData.PJ                == "Rcpt")
          {
          if (lImportedData.Cr_Pay_Amt < 0)
            {
            }
          else
            {
            lImportedData.PJ               = string.Empty;
            lImportedData.Amt_Pay          = 0;
            lImportedData.Amt_Cr           = 0;
            }
          }

        if (lImportedData.PJ                == "Jrnl"  )
          {
          if (lImportedData.Cr_Pay_Amt < 0)
            {
            }
          else
            {
            lImportedData.PJ              = string.Empty;
            lImportedData.Amt_Pay         = 0;
            lImportedData.Amt_Cr          = 0;
            }
          }
        }

        
      if (! isWithInYearRng )
        {
        MessageBox.Show(sb.ToString(), "Import : Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

      return lSetNames;

      }


    #endregion Import_CSV

    #region Binding_List_Updates

    //-----------------------
    private void ClickBtnReport(object sender, EventArgs e)
      {
      mClientInterface.TdsRepManager.Tds_IntCalcu();
      }

    /// <summary>
    /// Handles edits to the deductee code cell. A code missing from the master lets the user add it
    /// (Yes) or pick from the list (No, the default). A known code always opens the list dialog
    /// filtered by that code. Choosing nothing clears the row's deductee back to -1 and empty
    /// strings.
    /// </summary>
    private void CvcDgv(object sender, DataGridViewCellEventArgs e)
      {
      int lRow                          = e.RowIndex;
      int lcell                         = e.ColumnIndex;
      
      // Skips header cells and indexes outside the current rows.
      if (
          lRow                           >= 0
          && 
          lcell                          >= 0
          &&
          lRow                           < dgvIntNtry.Rows.Count
         )
        {
        DataGridViewRow lDgvr            = dgvIntNtry.Rows[lRow];
        Tds_Data_Int lDataJob    = (Tds_Data_Int) lDgvr.DataBoundItem;
        DataGridViewColumn lDgvc         = dgvIntNtry.Columns[lcell];

        if (
            lDgvc                        == dgvcDdee_Cd
            &&
            UtilsString.HasContent(lDataJob.Ddee_Cd)
           )
          {
          bool lIsNew                    = false;
          if (! mLstMstDdcteeCds.Contains(lDataJob.Ddee_Cd))
            {
            DialogResult lRes            = MessageBox.Show("DEDUCTEE Code Not Found in Master !!!\n\n" 
              + "Click <YES> for NEW Addition, <NO> for Master HELP" 
              , "New DEDUCTEE  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            lIsNew                       = lRes == DialogResult.Yes;
            }
          
          if (lIsNew)
            {
            Tds_MstDdctee lTdsMstDdctee        = NewDdctee(lDataJob.Ddee_Cd);
            lDataJob.Ddee_Id             = lTdsMstDdctee.Ddee_Id;
            lDataJob.Ddee_Cd             = lTdsMstDdctee.Ddee_Cd;
            lDataJob.De_Name             = lTdsMstDdctee.De_Name;
            }
          else          
            {
            mFrmFileNoList.ShowDialog(lDataJob.Ddee_Cd.ToUpper());
            if (mFrmFileNoList.SelectedParty != null)
              {
              lDataJob.Ddee_Id             = mFrmFileNoList.SelectedParty.Ddee_Id;
              lDataJob.Ddee_Cd             = mFrmFileNoList.SelectedParty.Ddee_Cd;
              lDataJob.De_Name             = mFrmFileNoList.SelectedParty.De_Name;
              }
            else
              {
              lDataJob.Ddee_Id             = -1 ;
              lDataJob.Ddee_Cd             = string.Empty;
              lDataJob.De_Name             = string.Empty;
              }  
            } 
          }
        }
      }

    /// <summary>
    /// Only the date column is checked. Setting Cancel keeps the user in the cell until the date is
    /// accepted.
    /// </summary>
    private void CllVldtgDgvBp(object sender, DataGridViewCellValidatingEventArgs e)
      {
      string lform_val                   = e.FormattedValue as string;
      
      DataGridViewRow lDgvr              = dgvIntNtry.Rows[e.RowIndex];
      DataGridViewColumn lDgvc           = dgvIntNtry.Columns[e.ColumnIndex];

      if (
          lDgvr                          != null
          && 
          lDgvr.DataBoundItem            != null
         )
        {
        Tds_Data_Int lDataJob    = (Tds_Data_Int) lDgvr.DataBoundItem;

        if (lDgvc == dgvcCr_Pay_Date_Str)
          {
          e.Cancel = ! CheckDate(e);
          }
        }
      }

    /// <summary>
    /// Rejects only a date that parses but falls outside the financial year for ConstantsYears.EYr.
    /// A value that parses to DateBad, or any exception, leaves lOk true, so those values are not
    /// blocked here.
    /// </summary>
    private bool CheckDate(DataGridViewCellValidatingEventArgs e)
      {
      bool lOk = true;

      try
        {
        DateTime lDTran              = UtilsDate.StringToDate ((string) e.FormattedValue);
        if (lDTran != UtilsDate.DateBad && ! UtilsDate.DateInFinYearRange(lDTran, ConstantsYears.EYr))
          {
          string lRangeValid         = UtilsDate.NextFinStartStr+ " - " +UtilsDate.NextFinEndStr;
          MessageBox.Show("DATE is not in Range !!\n\nShould be between  [ " + lRangeValid + " ]" 
            , Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
          lOk                        = false;
          }

        }
      catch
        {
        }

      return lOk;
      }


    /// <summary>
    /// Opens the master form with the typed code filled in. After a save, it reloads the masters,
    /// refreshes the cached codes, finds the new entry by exact, case-sensitive code match and
    /// rebuilds the list dialog. If nothing was saved or no code matched, a newly constructed
    /// object is returned.
    /// </summary>
    private Tds_MstDdctee NewDdctee(string pDdcteeCd)
      {
      Tds_MstDdctee lTdsMstDdctee  = new Tds_MstDdctee();

      FrmTds_MstDdctee lFrm        = new FrmTds_MstDdctee(mClientInterface, false, pDdcteeCd, mMstDdeeOf );
      lFrm.ShowDialog();
      if (lFrm.SavedAndClosed)
        {      
        //  retrieve dedctees.
        Tds_MstDdcteesInfo lRpInfo  = new Tds_MstDdcteesInfo();
        lRpInfo.CustId               = mClientInterface.ITax.CurrentClient.Cust_Id;

        lRpInfo.Dedctee_Of           = mMstDdeeOf;
        mRtrvd_DeInfo.Mst_Ddctees    = mTdsDataMngr.TdsMstDdcteesRetrieve(lRpInfo);

        StoreDedcteeCds(mRtrvd_DeInfo.Mst_Ddctees);

        // -- get this one.
        foreach (Tds_MstDdctee lTdsMstDdcteeWork in mRtrvd_DeInfo.Mst_Ddctees)
          {
          if (lTdsMstDdcteeWork.Ddee_Cd.Equals(pDdcteeCd)) 
            {
            lTdsMstDdctee            = lTdsMstDdcteeWork;
            break;
            }
          }
        mFrmFileNoList = new FrmTds_DdcteeList(mClientInterface, mMstDdeeOf, false);
        }
      return lTdsMstDdctee;
      }
    
    // Short cut to clone item..
    private void dgvInt_KeyDown(object sender, KeyEventArgs e)
      {
      // Alt+Ctrl+R copies the current row with a zero amount. Adding it through mblIntNtry lets
      // the ListChanged handler replace the zeroed Ctr with the next serial.
      if (! e.Handled && e.Alt && e.Control && e.KeyCode == Keys.R)
        {
        DataGridViewRow lRow = dgvIntNtry.CurrentRow;
        if (lRow != null)
          {
          Tds_Data_Int lDataJob = (Tds_Data_Int) lRow.DataBoundItem;
          if (lDataJob != null)
            {
            Tds_Data_Int lDataJobNew = (Tds_Data_Int) lDataJob.Clone();
            lDataJobNew.Ctr      = 0;
            lDataJobNew.Cr_Pay_Amt     = 0;
            mblIntNtry.Add(lDataJobNew);
            }
          }
        }
      }

    #endregion Binding_List_Updates

    #region Designer

    protected override void Dispose(bool disposing)
      {
      if (disposing && components != null)
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    /// <summary>
    /// Builds the grid columns, buttons, CSV dialog and deductee box, and wires the grid, button
    /// and form events. CvcDgv stays attached to CellValueChanged permanently, while
    /// ControlsChangedHandler is attached and detached by RetrieveData.
    /// </summary>
    private void InitializeComponent()
      {
      DataGridViewCellStyle lStyleDate = new DataGridViewCellStyle();
      DataGridViewCellStyle lStyleAmt  = new DataGridViewCellStyle();
      this.dgvIntNtry          = new DataGridView();
      this.dgvcCtr             = new DataGridViewTextBoxColumn();
      this.dgvcCr_Pay_Date_Str = new DataGridViewTextBoxColumn();
      this.dgvcDdee_Cd         = new DataGridViewTextBoxColumn();
      this.dgvcDe_Name         = new DataGridViewTextBoxColumn();
      this.dgvcNtry_Type       = new DataGridViewComboBoxColumn();
      this.dgvcCr_Pay_Amt      = new DataGridViewTextBoxColumn();
      this.dgvcNrrtn           = new DataGridViewTextBoxColumn();
      this.btnReport           = new Button();
      this.btnImportCsv        = new Button();
      this.btnSave             = new Button();
      this.ofdCsvImport        = new OpenFileDialog();
      this.tbDdcteeCd          = new TextBox();
      this.lblDdcteeCd         = new Label();
      ((ISupportInitialize)this.dgvIntNtry).BeginInit();
      this.SuspendLayout();
      //
      // dgvIntNtry
      //
      this.dgvIntNtry.Anchor                      = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dgvIntNtry.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvIntNtry.Columns.AddRange(new DataGridViewColumn[] {
        this.dgvcCtr,
        this.dgvcCr_Pay_Date_Str,
        this.dgvcDdee_Cd,
        this.dgvcDe_Name,
        this.dgvcNtry_Type,
        this.dgvcCr_Pay_Amt,
        this.dgvcNrrtn});
      this.dgvIntNtry.Location        = new Point(10, 8);
      this.dgvIntNtry.Name            = "dgvIntNtry";
      this.dgvIntNtry.RowHeadersWidth = 25;
      this.dgvIntNtry.Size            = new Size(759, 381);
      this.dgvIntNtry.TabIndex        = 5;
      this.dgvIntNtry.UserDeletingRow  += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
      this.dgvIntNtry.KeyDown          += new KeyEventHandler(this.dgvInt_KeyDown);
      this.dgvIntNtry.CellValidating   += new DataGridViewCellValidatingEventHandler(this.CllVldtgDgvBp);
      this.dgvIntNtry.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgv);
      this.dgvIntNtry.DataError        += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
      //
      // dgvcCtr
      //
      this.dgvcCtr.DataPropertyName = "Ctr";
      this.dgvcCtr.Frozen           = true;
      this.dgvcCtr.HeaderText       = "Srl #";
      this.dgvcCtr.MaxInputLength   = 4;
      this.dgvcCtr.Name             = "dgvcCtr";
      this.dgvcCtr.ReadOnly         = true;
      this.dgvcCtr.Width            = 45;
      //
      // dgvcCr_Pay_Date_Str
      //
      this.dgvcCr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
      lStyleDate.Alignment = DataGridViewContentAlignment.MiddleCenter;
      lStyleDate.Font      = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lStyleDate.Format    = "d";
      lStyleDate.NullValue = "dd/mm/yyyy";
      this.dgvcCr_Pay_Date_Str.DefaultCellStyle = lStyleDate;
      this.dgvcCr_Pay_Date_Str.Frozen           = true;
      this.dgvcCr_Pay_Date_Str.HeaderText       = "Bill/Py\u00A0Date";
      this.dgvcCr_Pay_Date_Str.MaxInputLength   = 10;
      this.dgvcCr_Pay_Date_Str.Name             = "dgvcCr_Pay_Date_Str";
      this.dgvcCr_Pay_Date_Str.Width            = 90;
      //
      // dgvcDdee_Cd
      //
      this.dgvcDdee_Cd.DataPropertyName = "Ddee_Cd";
      this.dgvcDdee_Cd.Frozen           = true;
      this.dgvcDdee_Cd.HeaderText       = "Ddctee.Cd.";
      this.dgvcDdee_Cd.MaxInputLength   = 7;
      this.dgvcDdee_Cd.Name             = "dgvcDdee_Cd";
      this.dgvcDdee_Cd.Width            = 75;
      //
      // dgvcDe_Name
      //
      this.dgvcDe_Name.DataPropertyName = "De_Name";
      this.dgvcDe_Name.Frozen           = true;
      this.dgvcDe_Name.HeaderText       = "Deductee  Name";
      this.dgvcDe_Name.Name             = "dgvcDe_Name";
      this.dgvcDe_Name.ReadOnly         = true;
      this.dgvcDe_Name.Resizable        = DataGridViewTriState.True;
      this.dgvcDe_Name.Width            = 150;
      //
      // dgvcNtry_Type
      //
      this.dgvcNtry_Type.DataPropertyName               = "Ntry_Type";
      this.dgvcNtry_Type.DisplayStyleForCurrentCellOnly = true;
      this.dgvcNtry_Type.HeaderText                     = "Type";
      this.dgvcNtry_Type.Name                           = "dgvcNtry_Type";
      this.dgvcNtry_Type.Resizable                      = DataGridViewTriState.True;
      this.dgvcNtry_Type.SortMode                       = DataGridViewColumnSortMode.Automatic;
      this.dgvcNtry_Type.Width                          = 75;
      //
      // dgvcCr_Pay_Amt
      //
      this.dgvcCr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
      lStyleAmt.Alignment = DataGridViewContentAlignment.MiddleRight;
      lStyleAmt.Font      = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lStyleAmt.Format    = "N0";
      lStyleAmt.NullValue = null;
      this.dgvcCr_Pay_Amt.DefaultCellStyle = lStyleAmt;
      this.dgvcCr_Pay_Amt.HeaderText       = "Bill/Pay\u00A0Amt";
      this.dgvcCr_Pay_Amt.MaxInputLength   = 10;
      this.dgvcCr_Pay_Amt.Name             = "dgvcCr_Pay_Amt";
      this.dgvcCr_Pay_Amt.Width            = 90;
      //
      // dgvcNrrtn
      //
      this.dgvcNrrtn.DataPropertyName = "Nrrtn";
      this.dgvcNrrtn.HeaderText       = "Narration";
      this.dgvcNrrtn.MaxInputLength   = 50;
      this.dgvcNrrtn.Name             = "dgvcNrrtn";
      this.dgvcNrrtn.Width            = 205;
      //
      // btnReport
      //
      this.btnReport.Anchor                  = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnReport.Location                = new Point(693, 399);
      this.btnReport.Name                    = "btnReport";
      this.btnReport.Size                    = new Size(76, 26);
      this.btnReport.TabIndex                = 23;
      this.btnReport.Text                    = "Report";
      this.btnReport.UseVisualStyleBackColor = true;
      this.btnReport.Click += new EventHandler(this.ClickBtnReport);
      //
      // btnImportCsv
      //
      this.btnImportCsv.Anchor   = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnImportCsv.Location = new Point(471, 399);
      this.btnImportCsv.Name     = "btnImportCsv";
      this.btnImportCsv.Size     = new Size(119, 26);
      this.btnImportCsv.TabIndex = 21;
      this.btnImportCsv.Text     = "Import  '*.csv'";
      this.btnImportCsv.Click += new EventHandler(this.ClickBtnImport);
      //
      // btnSave
      //
      this.btnSave.Anchor   = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnSave.Location = new Point(609, 399);
      this.btnSave.Name     = "btnSave";
      this.btnSave.Size     = new Size(76, 26);
      this.btnSave.TabIndex = 22;
      this.btnSave.Text     = "Save";
      this.btnSave.Click += new EventHandler(this.ClickBtnSave);
      //
      // ofdCsvImport
      //
      this.ofdCsvImport.Filter = "CSV Files|*.csv";
      this.ofdCsvImport.Title  = "Import CSV File";
      //
      // tbDdcteeCd
      //
      this.tbDdcteeCd.Anchor          = AnchorStyles.Bottom | AnchorStyles.Left;
      this.tbDdcteeCd.CharacterCasing = CharacterCasing.Upper;
      this.tbDdcteeCd.Location        = new Point(12, 409);
      this.tbDdcteeCd.Name            = "tbDdcteeCd";
      this.tbDdcteeCd.Size            = new Size(100, 21);
      this.tbDdcteeCd.TabIndex        = 25;
      this.tbDdcteeCd.Validating += new CancelEventHandler(this.VldtgDdcteeCd);
      //
      // lblDdcteeCd
      //
      this.lblDdcteeCd.Anchor    = AnchorStyles.Bottom | AnchorStyles.Left;
      this.lblDdcteeCd.AutoSize  = true;
      this.lblDdcteeCd.BackColor = Color.Transparent;
      this.lblDdcteeCd.Font      = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.lblDdcteeCd.Location  = new Point(13, 394);
      this.lblDdcteeCd.Name      = "lblDdcteeCd";
      this.lblDdcteeCd.Size      = new Size(99, 13);
      this.lblDdcteeCd.TabIndex  = 24;
      this.lblDdcteeCd.Text      = "Csv  Deductee";
      //
      // FrmTds_IntCalcu
      //
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode       = AutoScaleMode.Font;
      this.ClientSize          = new Size(779, 434);
      this.Controls.Add(this.tbDdcteeCd);
      this.Controls.Add(this.lblDdcteeCd);
      this.Controls.Add(this.btnReport);
      this.Controls.Add(this.btnImportCsv);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.dgvIntNtry);
      this.Font          = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.MinimumSize   = new Size(787, 468);
      this.Name          = "FrmTds_IntCalcu";
      this.ShowIcon      = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text          = " Interest  Calculation";
      this.Shown       += new EventHandler(this.ShownFrm);
      this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
      ((ISupportInitialize)this.dgvIntNtry).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
      }

    #endregion Designer

    }
  }
