/*
 * Edits a client's fringe benefit tax data for the year chosen by mYear_CN. The data has three
 * parts: a main grid of quarterly amounts per benefit item, a misc grid of single values, and
 * return-filing fields bound through FormBinding. When the form is shown, RetrieveData loads one
 * FbtInfo into lists that binding lists wrap, and only then attaches the change handlers; any
 * later edit sets ControlsChanged and enables Save. DoSave builds a fresh FbtInfo from the
 * filtered lists and the return fields, saves it, and calls the report manager's FBTax. CSV import
 * overwrites quarterly figures on matching main-grid rows and recomputes their taxable amount.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using tattva2.forms;
using tattva2.csv;

using BrileNex.Apps0809;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms {
  internal class FrmAnxFringeBTax : Form {
   #region Init
    /// <summary>
    /// pYear_CN is passed to FbtRetrieve, to the FbtInfo that is saved and to both FBTax calls. The
    /// value 2 removes the misc tab, and only 1 sets the section combo on load.
    /// </summary>
    public FrmAnxFringeBTax(iClientInterface pClientInterface, int pYear_CN) {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.ITax;
      mYear_CN = pYear_CN;

      InitializeComponent();

      CustomInitialize();
    }
    #endregion  Init
    #region Init_Control
    private void CustomInitialize() {
      this.SuspendLayout();

      // Created after InitializeComponent, since it is handed the form.
      mFormFbtRet = new FormBinding<Fbt_Return_Filed>(this);

      // For year 2 the label names the next assessment year, and the misc tab with its return
      // details is removed.
      if(mYear_CN == 2) {
        lblAdvTxCal.Text = "Items  For  Fringe  Benefit  Tax  Calculation   [" + ConstantsYears.YearAssNext +"]";
        // The removed tab's controls still exist, so DoSave still reads its text boxes and the
        // misc list.
        tabControl.Controls.Remove(tpMisc);
      }

      // Columns come from the designer with DataPropertyName bindings. Without this, each grid
      // would add a column for every public property of Fbt_Anex.
      dgvFbt .AutoGenerateColumns = false;
      dgvMisc.AutoGenerateColumns = false;

      Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm);

      Utils_Gui.SetButtonProperties(btnSave,    Messages.Gui_ToolTip_BtnSave,   false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnReport,  Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport,  "btnReport", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnImportCsv, Messages.FrmAnxFbt_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);

      Utils_Gui.SetTabPgKlr(new TabPage[] { tpFbt, tpMisc }, ConstantsGui.KlrScrn_DE);

      // The combo's values come from RetFilingSec_FBT.sValue, which RetrieveData and DoSave both
      // index at 1 for the default section.
      ListControlItem.AssignListToListControl(cmbFRet_Sectn, UtilsApp.StringPairs(RetFilingSec_FBT.sDesc, RetFilingSec_FBT.sValue, false));

      this.ResumeLayout(false);
    }
    #endregion  Init_Control

    #region Retrieve
    private void RetrieveData() {
      try {
        FbtInfo lFbt = mDataMngr.FbtRetrieve(mYear_CN);
        Fbt_Anex[] lFbtMn = Fbt_Anex.ConstructGridDisplayData(lFbt.FbtMn);

        mFbtData.AddRange(lFbtMn);
        // BindingList wraps mFbtData without copying it, so the grid edits the same objects that
        // DoSave later filters and saves.
        mblFbtData = new BindingList<Fbt_Anex>(mFbtData);
        dgvFbt.DataSource = mblFbtData;

        Fbt_Anex[] lFbtMisc = Fbt_Anex.ConstructGridDisplayMisc(lFbt.FbtMisc);

        mFbtMisc.AddRange(lFbtMisc);
        mblFbtMisc = new BindingList<Fbt_Anex>(mFbtMisc);
        dgvMisc.DataSource = mblFbtMisc;

        mFbtRet = lFbt.FbtReturnDtls;
        // Bind receives the same object kept in mFbtRet, which DoSave later passes to WriteValue.
        mFormFbtRet.Bind(lFbt.FbtReturnDtls);

        if(mYear_CN == 1) {
          // Only year 1 shows the return section. An empty stored section is displayed as the
          // entry at sValue[1].
          cmbFRet_Sectn.SelectedValue = (mFbtRet.FRet_Sectn == "") ? RetFilingSec_FBT.sValue[1] : mFbtRet.FRet_Sectn;
        }

        // Change handlers are attached only after the grids and return details are filled.
        // Attaching them earlier would mark the form changed by the load itself.
        dgvFbt .CellValueChanged += ControlsChangedHandler;
        dgvMisc.CellValueChanged += ControlsChangedHandler;
        mFormFbtRet.Changed += ControlsChangedHandler;
        cmbFRet_Sectn.SelectedIndexChanged += ControlsChangedHandler;

        ControlsChanged = false;
        // From here only ControlsChangedHandler enables Save again.
        btnSave.Enabled = false;
      }
      catch(System.Exception Ex) {
        mClientInterface.DisplayException(Ex);
        // A failed load does not close the form here. ShownFrmAnxFbt reads this flag and closes it
        // after RetrieveData returns.
        mCloseThisForm = true;
      }
    } 
    #endregion  Retrieve

    #region Load
    private void ShownFrmAnxFbt(object sender, EventArgs e) {
      // Runs before RetrieveData, so every tab page has been visited when the grids are bound.
      Utils_Gui.CycleThroughTabPages(tabControl);

      RetrieveData();

      if(mCloseThisForm) {
        Close();
      }

      mControlsChanged = false;
    } 
    #endregion  Load

    #region Events_Controls
    /// <summary>
    /// Unlike ControlsChangedHandler, setting this property never changes btnSave.
    /// </summary>
    private bool ControlsChanged {
      get { return mControlsChanged; }
      set { mControlsChanged = value; }
    }

    /// <summary>
    /// Any edit, in either grid, the return fields or the section combo, enables Save.
    /// </summary>
    private void ControlsChangedHandler(Object pSender, EventArgs pEvent) {
      ControlsChanged = true;
      btnSave.Enabled = true;
    }

    private void ClickBtnSave(object sender, EventArgs e) {
      DoSave();
    }
    #endregion  Events_Controls
    #region Save_Update
    /// <summary>
    /// Returns false only when a step threw. In that case ControlsChanged stays true and nothing
    /// after the failing call ran.
    /// </summary>
    private bool DoSave() {
      bool lRslt = true;

      if(ControlsChanged) {
        try {
          // Runs before anything is written. If it throws, nothing is saved, the method returns
          // false, and a pending close is cancelled.
          mDataMngr.CheckReturnFinalised(true);  // Some Saving is necessary !!!

          // Called before the content check below, which reads mFbtRet.FRet_Sectn.
          mFormFbtRet.WriteValue(mFbtRet);

          FbtInfo lFbt = new FbtInfo(mYear_CN);
          lFbt.CustId = mDataMngr.CurrentClient.Cust_Id;

          // Rows without values are dropped. An all-empty grid saves an empty array.
          lFbt.FbtMn     = FilterBadDataBeforeSaveMn(mFbtData);
          lFbt.FbtMisc   = FilterBadDataBeforeSaveMn(mFbtMisc);
          lFbt.FbtReturnDtls = null;
          // Return details are saved only if at least one date, the receipt number or the section
          // has content. Otherwise FbtReturnDtls stays null.
          if( UtilsString.HasDate( tbFRet_Rcpt_Dt_Str.Text) || UtilsString.HasDate( tbDt_115WJ_Str.Text) || UtilsString.HasDate( tbDt_115WK_Str.Text) || 
            UtilsString.HasContent(tbFRet_Rcpt_No .Text) || UtilsString.HasContent(mFbtRet.FRet_Sectn)) {
            // An empty section defaults to sValue[1], and the combo is moved to index 1 to match.
            if(mFbtRet.FRet_Sectn == "") {
              mFbtRet.FRet_Sectn = RetFilingSec_FBT.sValue[1];
              cmbFRet_Sectn.SelectedIndex = 1;
            }
            lFbt.FbtReturnDtls = mFbtRet;
          }

          lFbt.SetDefaults(mClientInterface.ITax.CurrentClient.Cust_Id);
          mDataMngr.FbtSave(lFbt);

          // Refreshes the main grid from its objects. The misc binding list is not reset here.
          mblFbtData.ResetBindings();

          string lCustCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
          MessageBox.Show(
            "FRINGE BENEFIT TAX Module for Client  '" + lCustCode + "'  Saved . . .",
            Messages.Gen_HdgModuleSaved, 
            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          // The flag is cleared only after FbtSave and the confirmation succeed, so a failed save
          // still prompts on close.
          ControlsChanged = false;
          // Returns to the first tab before the report call.
          tabControl.SelectedIndex = 0;
          mClientInterface.RepManager.FBTax(false, mYear_CN); 
        }
        catch(Exception Ex) {
          lRslt = false;
          mClientInterface.DisplayException(Ex);
        }
      }
      // Returns true when nothing had changed, so closing an unchanged form is never blocked.
      return lRslt;
    }

    /// <summary>
    /// Keeps only rows whose RowHasValue is true, in their original order. It is used for both the
    /// main and misc lists.
    /// </summary>
    private Fbt_Anex[] FilterBadDataBeforeSaveMn(List<Fbt_Anex> pList) {
      List<Fbt_Anex> lFltrdList = new List<Fbt_Anex>();

      foreach(Fbt_Anex lFbt in pList) {
        if(lFbt.RowHasValue) {
          lFltrdList.Add(lFbt);
        }
      }

      return lFltrdList.ToArray();
    }
    #endregion  Save_Update

    #region Close_Dispose
    private void FrmClosing(object sender, FormClosingEventArgs e) {
      if(ControlsChanged) {
        DialogResult lDlgRslt = MessageBox.Show(
          Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, 
          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

        if(lDlgRslt.Equals(DialogResult.Yes)) {
          // The close is cancelled only when the user chose to save and the save failed.
          e.Cancel = !DoSave();
        }
        else {
          // Choosing No discards edits. An unchanged form closes without a prompt.
          Dispose(true);
        }
      }
    }

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion  Close_Dispose

    #region Button_Reports
    /// <summary>
    /// Passes true to FBTax, while DoSave passes false after a successful save.
    /// </summary>
    private void ClickBtnReport(object sender, EventArgs e) {
      mClientInterface.RepManager.FBTax(true, mYear_CN);  
    }


    private void ClickBtnImport(object sender, EventArgs e) {
      
      // Position in this array is the row number a CSV entry carries in F_Ctr. Index 0 is an empty
      // code, so F_Ctr 0 never matches a row. Reordering or inserting codes changes which grid row
      // each imported line lands on.
      string[] lFbtCd = new string[] { "", "FbtFreeTckt", "FbtAsf", "FbtEntrtnmt", 
                                      "FbtHspOthr", "FbtHspHotl", "FbtHspArcrft", "FbtHspShip", 
                                      "FbtConfrnc", "FbtSlPrmtn", "FbtEyeWlfr", "FbtCnvy", 
                                      "FbtCnvyCnstrctn", "FbtCnvyPharma", "FbtCnvySoftwr", 
                                      "FbtHtlOthr", "FbtHtlPharma", "FbtHtlSoftwr", "FbtHtlArcrft", 
                                      "FbtHtlShip", "FbtRprOthr", "FbtRprPsngr", 
                                      "FbtArcrft", "FbtTele", "FbtGustHs", 
                                      "FbtFstvl", "FbtClubHlth", "FbtClubOthr", "FbtGift", "FbtSchlrshp", "FbtTour", "FbtSwtEqty", };

      // lFbtCount is 32, so valid F_Ctr values run from 1 to 31 and the expected file holds 31
      // entries.
      int lFbtCount = lFbtCd.Length;  // 32 Rows with the first row at Zero  [index - 1]
      if(DialogResult.OK == ofdCsvImport.ShowDialog()) {
        FileStream lFileStream = null;
        try {
          // FileShare.ReadWrite lets the file open even while another program still has it open
          // for writing.
          lFileStream = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
          CsvSerializer<Fbt_Anex> lCsvSerializer = new CsvSerializer<Fbt_Anex>();

          // An exception from reading or parsing reaches the catch before any row is touched.
          Fbt_Anex[] lFbtFiles = lCsvSerializer.DeSerialize(lFileStream);

          // The count is shown before the row check, so it appears even for a file that is then
          // rejected.
          MessageBox.Show("FOUND Entries : " + lFbtFiles.Length, "Imported Entries . . .",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          // The file must hold exactly 31 data rows, one per non-empty code in lFbtCd. Any other
          // count imports nothing and leaves the grid untouched.
          if(lFbtFiles.Length == lFbtCount - 1) {   // 31 Rows + 1st Row = 32
            // The form is marked changed before the copy loop, so Save is enabled even if no entry
            // matches a row.
            ControlsChangedHandler(sender, e);
            foreach(Fbt_Anex lFf in lFbtFiles) {
              // Entries with F_Ctr outside 1..31 are skipped without a message. An in-range entry
              // whose code has no matching row in the main grid is also skipped. Only the main
              // grid is searched, never the misc grid.
              if(lFf.F_Ctr > 0 && lFf.F_Ctr < lFbtCount) {
                foreach(Fbt_Anex lFltrd in mblFbtData) {
                  // Example: an entry with F_Ctr 3 matches the row whose P_Fix_Cd is lFbtCd[3],
                  // which is FbtEntrtnmt.
                  if(lFltrd.P_Fix_Cd == lFbtCd[lFf.F_Ctr]) {
                    // Only the F_Gross, F_BSQ, F_ReimbQ, F_OHdQ and F_DedQ quarters are copied.
                    // F_Desc, F_PerCent and P_Fix_Cd keep their loaded values.
                    lFltrd.F_GrossQ1 = lFf.F_GrossQ1;
                    lFltrd.F_GrossQ2 = lFf.F_GrossQ2;
                    lFltrd.F_GrossQ3 = lFf.F_GrossQ3;
                    lFltrd.F_GrossQ4 = lFf.F_GrossQ4;

                    lFltrd.F_BSQ1 = lFf.F_BSQ1;
                    lFltrd.F_BSQ2 = lFf.F_BSQ2;
                    lFltrd.F_BSQ3 = lFf.F_BSQ3;
                    lFltrd.F_BSQ4 = lFf.F_BSQ4;

                    lFltrd.F_ReimbQ1 = lFf.F_ReimbQ1;
                    lFltrd.F_ReimbQ2 = lFf.F_ReimbQ2;
                    lFltrd.F_ReimbQ3 = lFf.F_ReimbQ3;
                    lFltrd.F_ReimbQ4 = lFf.F_ReimbQ4;

                    lFltrd.F_OHdQ1 = lFf.F_OHdQ1;
                    lFltrd.F_OHdQ2 = lFf.F_OHdQ2;
                    lFltrd.F_OHdQ3 = lFf.F_OHdQ3;
                    lFltrd.F_OHdQ4 = lFf.F_OHdQ4;

                    lFltrd.F_DedQ1 = lFf.F_DedQ1;
                    lFltrd.F_DedQ2 = lFf.F_DedQ2;
                    lFltrd.F_DedQ3 = lFf.F_DedQ3;
                    lFltrd.F_DedQ4 = lFf.F_DedQ4;

                    // Taxable amount is recomputed from the imported figures. For example,
                    // F_TotGross 50,000 at F_PerCent 20 gives 10,000.
                    lFltrd.F_TaxblAmt = lFltrd.F_TotGross * lFltrd.F_PerCent / 100;
                    // Only the first row with a matching code receives the values.
                    break;
                  }
                }
              }
            }
            // The values were written straight to the bound objects, so the grid is reset to show
            // them.
            mblFbtData.ResetBindings();
          }
          else {
            // The count shown in the message is lFbtCount - 1, which is 31.
            MessageBox.Show("Imported Rows Does NOT Tally with COMPUTAX's required Rows (Hdr+" + (lFbtCount - 1) + ")  !!\n\nPlease Recheck all '.csv' File Entries  . . .",
                      "ERROR in Importing Entries . . .",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);  
          }
        }
        catch(Exception Ex) {
          // Rows already updated before an error keep their new values, and the form stays marked
          // changed.
          mClientInterface.DisplayException(Ex);
        }
        finally {
          if(lFileStream != null) {
            try {
              // Errors from Close are swallowed so they cannot hide an error already shown from
              // the import.
              lFileStream.Close();
            }
            catch { }
          }
        }
      }
    }
    #endregion  Button_Reports

    #region Events_Grid
    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
      // Conversion errors in either grid, such as text typed into a number column, go to the
      // shared handler.
      UtilsErrors.DgvDataErrorEvent(((DataGridView)sender), e);
    }

    /// <summary>
    /// Runs after each cell of the main grid is validated, and keeps F_TaxblAmt equal to F_TotGross
    /// * F_PerCent / 100 for that row.
    /// </summary>
    private void CllVldtdDgvFbt(object sender, DataGridViewCellEventArgs e) {
      DataGridViewRow lDgvRow = dgvFbt.Rows[e.RowIndex];
      DataGridViewColumn lDgvCol = dgvFbt.Columns[e.ColumnIndex];

      if(lDgvRow != null) {
        if(lDgvRow.DataBoundItem != null) {
          Fbt_Anex lFbt = (Fbt_Anex)lDgvRow.DataBoundItem;
          // Desc and TaxblAmt are read-only columns, so validating them needs no recompute. Any
          // other edited column recalculates the row, e.g. 80,000 at 30% gives 24,000.
          if(lDgvCol != dgvcF_Desc && lDgvCol != dgvcF_TaxblAmt) {
            lFbt.F_TaxblAmt = lFbt.F_TotGross * lFbt.F_PerCent / 100;
            // Only this row changed: resetting the whole list made Mono's grid validate the cell again, without end.
            mblFbtData.ResetItem(e.RowIndex);
          }
        }
      }
    }

    private void RwEntDgvFbtMisc(object sender, DataGridViewCellEventArgs e) {
      if(Utils_Gui.IsValidDgvColumnIndex(dgvMisc, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgvMisc, e.RowIndex)) {
        Fbt_Anex lAnx = (Fbt_Anex)dgvMisc.Rows[e.RowIndex].DataBoundItem;
      }
    }
    #endregion  Events_Grid

    #region Events_Control_Validating
    /// <summary>
    /// A date box passes through three steps: the shared UtilsDate check runs first, the
    /// placeholder text is then let through, and dates before lDt_04_08 are refused.
    /// </summary>
    private void ValidatingDateFbt(object sender, CancelEventArgs e) {
      DateTime lDt_04_08 = new DateTime(2008, 04, 01);

      // If this check cancels, the range check below is skipped.
      UtilsDate.ValidatingDate(sender, e);
      if(!e.Cancel) {
        string lStr = ((TextBox)sender).Text;
        // The placeholder text means no date was entered, so the range check is skipped. Parse
        // runs only after UtilsDate.ValidatingDate has accepted the text.
        if(!lStr.Equals("dd/mm/yyyy")) {
          DateTime lDt = DateTime.Parse(lStr);

          // Dates earlier than lDt_04_08 are rejected, and focus stays in the box.
          if(lDt < lDt_04_08) {
            string lMsg = "Wrong Date  !!\n\nShould be After  " + UtilsDate.CurrFinEnd.AddDays(1).ToString("dd/MM/yyyy") + "  . . .";
            MessageBox.Show(lMsg, Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.Cancel = true;
          }
        }
      }
    }
    
    /// <summary>
    /// Wired to the Enter event of all three date boxes.
    /// </summary>
    private void EnterDateFbt(object sender, EventArgs e) {
      UtilsDate.EnterDate(sender, e);
    }

    /// <summary>
    /// Wired to the Leave event of all three date boxes.
    /// </summary>
    private void LeaveDateFbt(object sender, EventArgs e) {
      UtilsDate.LeaveDate(sender, e);
    }
    #endregion  Events_Control_Validating

    #region Declarations
    /// <summary>
    /// Set by RetrieveData on failure and read once in ShownFrmAnxFbt.
    /// </summary>
    private bool mCloseThisForm = false;
    /// <summary>
    /// True once any bound control has changed since the load or the last successful save. DoSave
    /// does nothing while it is false.
    /// </summary>
    private bool mControlsChanged = false;
    /// <summary>
    /// Starts at 1, and the constructor always overwrites it with pYear_CN.
    /// </summary>
    private int mYear_CN = 1;

    private iClientInterface mClientInterface = null;
    private iGuiITax mDataMngr = null;

    /// <summary>
    /// Backing list shared with mblFbtData. Import, cell validation and DoSave all work on its
    /// objects.
    /// </summary>
    private List<Fbt_Anex> mFbtData = new List<Fbt_Anex>();
    private BindingList<Fbt_Anex> mblFbtData = null;

    /// <summary>
    /// Backing list for mblFbtMisc. DoSave filters it with the same RowHasValue test as the main
    /// list.
    /// </summary>
    private List<Fbt_Anex> mFbtMisc = new List<Fbt_Anex>();
    private BindingList<Fbt_Anex> mblFbtMisc = null;

    private FormBinding<Fbt_Return_Filed> mFormFbtRet = null;  // Cannot construct it yet !!!
    /// <summary>
    /// The same object bound in RetrieveData. DoSave writes into it and may set its section to the
    /// default.
    /// </summary>
    private Fbt_Return_Filed mFbtRet = null;
    #endregion  Declarations
    #region Vrbls_GUI
    private System.ComponentModel.IContainer components = null;
    #endregion  Vrbls_GUI
    #region Designer_Code
    /// <summary>
    /// Builds the two-tab layout. Main-grid columns bind by DataPropertyName to Fbt_Anex
    /// properties, F_Desc and F_TaxblAmt are read-only, and each date box starts with the
    /// placeholder text that ValidatingDateFbt skips.
    /// </summary>
    private void InitializeComponent() {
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tpFbt = new System.Windows.Forms.TabPage();
      this.lblAdvTxCal = new System.Windows.Forms.Label();
      this.dgvFbt = new System.Windows.Forms.DataGridView();
      this.dgvcF_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_PerCent = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_TaxblAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_GrossQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_BSQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_ReimbQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_OHdQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcF_DedQ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tpMisc = new System.Windows.Forms.TabPage();
      this.tbDt_115WJ_Str = new System.Windows.Forms.TextBox();
      this.lblDt_115WJ_Str = new System.Windows.Forms.Label();
      this.gbxRetDtls = new System.Windows.Forms.GroupBox();
      this.cmbFRet_Sectn = new System.Windows.Forms.ComboBox();
      this.lblFRet_Sectn = new System.Windows.Forms.Label();
      this.tbFRet_Rcpt_No = new System.Windows.Forms.TextBox();
      this.tbFRet_Filed_Ward = new System.Windows.Forms.TextBox();
      this.lblFRet_Rcpt_No = new System.Windows.Forms.Label();
      this.lblFRet_Filed_Ward = new System.Windows.Forms.Label();
      this.tbFRet_Rcpt_Dt_Str = new System.Windows.Forms.TextBox();
      this.lblFRet_Rcpt_Dt_Str = new System.Windows.Forms.Label();
      this.tbDt_115WK_Str = new System.Windows.Forms.TextBox();
      this.lblDt_115WK_Str = new System.Windows.Forms.Label();
      this.dgvMisc = new System.Windows.Forms.DataGridView();
      this.dgvcMF_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcMF_TaxblAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lblMisc = new System.Windows.Forms.Label();
      this.btnReport = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnImportCsv = new System.Windows.Forms.Button();
      this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
      this.tabControl.SuspendLayout();
      this.tpFbt.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFbt)).BeginInit();
      this.tpMisc.SuspendLayout();
      this.gbxRetDtls.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMisc)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      this.tabControl.Controls.Add(this.tpFbt);
      this.tabControl.Controls.Add(this.tpMisc);
      this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControl.HotTrack = true;
      this.tabControl.Location = new System.Drawing.Point(3, 3);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.ShowToolTips = true;
      this.tabControl.Size = new System.Drawing.Size(773, 395);
      this.tabControl.TabIndex = 1;
      this.tabControl.TabStop = false;
      // 
      // tpFbt
      // 
      this.tpFbt.Controls.Add(this.lblAdvTxCal);
      this.tpFbt.Controls.Add(this.dgvFbt);
      this.tpFbt.Location = new System.Drawing.Point(4, 25);
      this.tpFbt.Name = "tpFbt";
      this.tpFbt.Size = new System.Drawing.Size(765, 366);
      this.tpFbt.TabIndex = 0;
      this.tpFbt.Text = "Fbt Entries";
      this.tpFbt.ToolTipText = "Enter All Incomes for Calculating Advance Tax";
      this.tpFbt.UseVisualStyleBackColor = true;
      // 
      // lblAdvTxCal
      // 
      this.lblAdvTxCal.BackColor = System.Drawing.Color.Tan;
      this.lblAdvTxCal.Location = new System.Drawing.Point(8, 10);
      this.lblAdvTxCal.Name = "lblAdvTxCal";
      this.lblAdvTxCal.Size = new System.Drawing.Size(750, 16);
      this.lblAdvTxCal.TabIndex = 3;
      this.lblAdvTxCal.Text = "Items  For  Fringe  Benefit  Tax  Calculation";
      this.lblAdvTxCal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgvFbt
      // 
      this.dgvFbt.AllowUserToAddRows = false;
      this.dgvFbt.AllowUserToDeleteRows = false;
      this.dgvFbt.AllowUserToResizeColumns = false;
      this.dgvFbt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvFbt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcF_Desc,
            this.dgvcF_PerCent,
            this.dgvcF_TaxblAmt,
            this.dgvcF_GrossAmt,
            this.dgvcF_GrossQ2,
            this.dgvcF_GrossQ3,
            this.dgvcF_GrossQ4,
            this.dgvcF_BSQ1,
            this.dgvcF_BSQ2,
            this.dgvcF_BSQ3,
            this.dgvcF_BSQ4,
            this.dgvcF_ReimbQ1,
            this.dgvcF_ReimbQ2,
            this.dgvcF_ReimbQ3,
            this.dgvcF_ReimbQ4,
            this.dgvcF_OHdQ1,
            this.dgvcF_OHdQ2,
            this.dgvcF_OHdQ3,
            this.dgvcF_OHdQ4,
            this.dgvcF_DedQ1,
            this.dgvcF_DedQ2,
            this.dgvcF_DedQ3,
            this.dgvcF_DedQ4});
      this.dgvFbt.Location = new System.Drawing.Point(8, 27);
      this.dgvFbt.Name = "dgvFbt";
      this.dgvFbt.RowHeadersVisible = false;
      this.dgvFbt.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      this.dgvFbt.RowTemplate.Height = 18;
      this.dgvFbt.Size = new System.Drawing.Size(749, 331);
      this.dgvFbt.TabIndex = 2;
      this.dgvFbt.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvFbt);
      this.dgvFbt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcF_Desc
      // 
      this.dgvcF_Desc.DataPropertyName = "F_Desc";
      this.dgvcF_Desc.Frozen = true;
      this.dgvcF_Desc.HeaderText = "P a r t i c u l a r s";
      this.dgvcF_Desc.Name = "dgvcF_Desc";
      this.dgvcF_Desc.ReadOnly = true;
      this.dgvcF_Desc.Width = 275;
      // 
      // dgvcF_PerCent
      // 
      this.dgvcF_PerCent.DataPropertyName = "F_PerCent";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle2.Format = "N2";
      dataGridViewCellStyle2.NullValue = null;
      this.dgvcF_PerCent.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvcF_PerCent.Frozen = true;
      this.dgvcF_PerCent.HeaderText = "%\u00A0age";
      this.dgvcF_PerCent.MaxInputLength = 10;
      this.dgvcF_PerCent.Name = "dgvcF_PerCent";
      this.dgvcF_PerCent.Width = 50;
      // 
      // dgvcF_TaxblAmt
      // 
      this.dgvcF_TaxblAmt.DataPropertyName = "F_TaxblAmt";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle3.Format = "N0";
      dataGridViewCellStyle3.NullValue = null;
      this.dgvcF_TaxblAmt.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvcF_TaxblAmt.Frozen = true;
      this.dgvcF_TaxblAmt.HeaderText = "Taxable\u00A0Amt";
      this.dgvcF_TaxblAmt.MaxInputLength = 10;
      this.dgvcF_TaxblAmt.Name = "dgvcF_TaxblAmt";
      this.dgvcF_TaxblAmt.ReadOnly = true;
      // 
      // dgvcF_GrossAmt
      // 
      this.dgvcF_GrossAmt.DataPropertyName = "F_GrossQ1";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle4.Format = "N0";
      dataGridViewCellStyle4.NullValue = null;
      this.dgvcF_GrossAmt.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgvcF_GrossAmt.HeaderText = "Q1\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossAmt.MaxInputLength = 10;
      this.dgvcF_GrossAmt.Name = "dgvcF_GrossAmt";
      // 
      // dgvcF_GrossQ2
      // 
      this.dgvcF_GrossQ2.DataPropertyName = "F_GrossQ2";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle5.Format = "N0";
      this.dgvcF_GrossQ2.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgvcF_GrossQ2.HeaderText = "Q2\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossQ2.MaxInputLength = 10;
      this.dgvcF_GrossQ2.Name = "dgvcF_GrossQ2";
      // 
      // dgvcF_GrossQ3
      // 
      this.dgvcF_GrossQ3.DataPropertyName = "F_GrossQ3";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle6.Format = "N0";
      this.dgvcF_GrossQ3.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgvcF_GrossQ3.HeaderText = "Q3\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossQ3.MaxInputLength = 10;
      this.dgvcF_GrossQ3.Name = "dgvcF_GrossQ3";
      // 
      // dgvcF_GrossQ4
      // 
      this.dgvcF_GrossQ4.DataPropertyName = "F_GrossQ4";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle7.Format = "N0";
      this.dgvcF_GrossQ4.DefaultCellStyle = dataGridViewCellStyle7;
      this.dgvcF_GrossQ4.HeaderText = "Q4\u00A0P\u00A0&\u00A0L";
      this.dgvcF_GrossQ4.MaxInputLength = 10;
      this.dgvcF_GrossQ4.Name = "dgvcF_GrossQ4";
      // 
      // dgvcF_BSQ1
      // 
      this.dgvcF_BSQ1.DataPropertyName = "F_BSQ1";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle8.Format = "N0";
      this.dgvcF_BSQ1.DefaultCellStyle = dataGridViewCellStyle8;
      this.dgvcF_BSQ1.HeaderText = "Q1\u00A0B.Sheet";
      this.dgvcF_BSQ1.MaxInputLength = 10;
      this.dgvcF_BSQ1.Name = "dgvcF_BSQ1";
      // 
      // dgvcF_BSQ2
      // 
      this.dgvcF_BSQ2.DataPropertyName = "F_BSQ2";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle9.Format = "N0";
      this.dgvcF_BSQ2.DefaultCellStyle = dataGridViewCellStyle9;
      this.dgvcF_BSQ2.HeaderText = "Q2\u00A0B.Sheet";
      this.dgvcF_BSQ2.MaxInputLength = 10;
      this.dgvcF_BSQ2.Name = "dgvcF_BSQ2";
      // 
      // dgvcF_BSQ3
      // 
      this.dgvcF_BSQ3.DataPropertyName = "F_BSQ3";
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle10.Format = "N0";
      this.dgvcF_BSQ3.DefaultCellStyle = dataGridViewCellStyle10;
      this.dgvcF_BSQ3.HeaderText = "Q3\u00A0B.Sheet";
      this.dgvcF_BSQ3.MaxInputLength = 10;
      this.dgvcF_BSQ3.Name = "dgvcF_BSQ3";
      // 
      // dgvcF_BSQ4
      // 
      this.dgvcF_BSQ4.DataPropertyName = "F_BSQ4";
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle11.Format = "N0";
      this.dgvcF_BSQ4.DefaultCellStyle = dataGridViewCellStyle11;
      this.dgvcF_BSQ4.HeaderText = "Q4\u00A0B.Sheet";
      this.dgvcF_BSQ4.MaxInputLength = 10;
      this.dgvcF_BSQ4.Name = "dgvcF_BSQ4";
      // 
      // dgvcF_ReimbQ1
      // 
      this.dgvcF_ReimbQ1.DataPropertyName = "F_ReimbQ1";
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle12.Format = "N0";
      this.dgvcF_ReimbQ1.DefaultCellStyle = dataGridViewCellStyle12;
      this.dgvcF_ReimbQ1.HeaderText = "Q1\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ1.MaxInputLength = 10;
      this.dgvcF_ReimbQ1.Name = "dgvcF_ReimbQ1";
      // 
      // dgvcF_ReimbQ2
      // 
      this.dgvcF_ReimbQ2.DataPropertyName = "F_ReimbQ2";
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle13.Format = "N0";
      this.dgvcF_ReimbQ2.DefaultCellStyle = dataGridViewCellStyle13;
      this.dgvcF_ReimbQ2.HeaderText = "Q2\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ2.MaxInputLength = 10;
      this.dgvcF_ReimbQ2.Name = "dgvcF_ReimbQ2";
      // 
      // dgvcF_ReimbQ3
      // 
      this.dgvcF_ReimbQ3.DataPropertyName = "F_ReimbQ3";
      dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle14.Format = "N0";
      this.dgvcF_ReimbQ3.DefaultCellStyle = dataGridViewCellStyle14;
      this.dgvcF_ReimbQ3.HeaderText = "Q3\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ3.MaxInputLength = 10;
      this.dgvcF_ReimbQ3.Name = "dgvcF_ReimbQ3";
      // 
      // dgvcF_ReimbQ4
      // 
      this.dgvcF_ReimbQ4.DataPropertyName = "F_ReimbQ4";
      dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle15.Format = "N0";
      this.dgvcF_ReimbQ4.DefaultCellStyle = dataGridViewCellStyle15;
      this.dgvcF_ReimbQ4.HeaderText = "Q4\u00A0Reimbrsmt.";
      this.dgvcF_ReimbQ4.MaxInputLength = 10;
      this.dgvcF_ReimbQ4.Name = "dgvcF_ReimbQ4";
      // 
      // dgvcF_OHdQ1
      // 
      this.dgvcF_OHdQ1.DataPropertyName = "F_OHdQ1";
      dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle16.Format = "N0";
      this.dgvcF_OHdQ1.DefaultCellStyle = dataGridViewCellStyle16;
      this.dgvcF_OHdQ1.HeaderText = "Q1\u00A0Othr.Hd.";
      this.dgvcF_OHdQ1.MaxInputLength = 10;
      this.dgvcF_OHdQ1.Name = "dgvcF_OHdQ1";
      // 
      // dgvcF_OHdQ2
      // 
      this.dgvcF_OHdQ2.DataPropertyName = "F_OHdQ2";
      dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle17.Format = "N0";
      this.dgvcF_OHdQ2.DefaultCellStyle = dataGridViewCellStyle17;
      this.dgvcF_OHdQ2.HeaderText = "Q2\u00A0Othr.Hd.";
      this.dgvcF_OHdQ2.MaxInputLength = 10;
      this.dgvcF_OHdQ2.Name = "dgvcF_OHdQ2";
      // 
      // dgvcF_OHdQ3
      // 
      this.dgvcF_OHdQ3.DataPropertyName = "F_OHdQ3";
      dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle18.Format = "N0";
      this.dgvcF_OHdQ3.DefaultCellStyle = dataGridViewCellStyle18;
      this.dgvcF_OHdQ3.HeaderText = "Q3\u00A0Othr.Hd.";
      this.dgvcF_OHdQ3.MaxInputLength = 10;
      this.dgvcF_OHdQ3.Name = "dgvcF_OHdQ3";
      // 
      // dgvcF_OHdQ4
      // 
      this.dgvcF_OHdQ4.DataPropertyName = "F_OHdQ4";
      dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle19.Format = "N0";
      this.dgvcF_OHdQ4.DefaultCellStyle = dataGridViewCellStyle19;
      this.dgvcF_OHdQ4.HeaderText = "Q4\u00A0Othr.Hd.";
      this.dgvcF_OHdQ4.MaxInputLength = 10;
      this.dgvcF_OHdQ4.Name = "dgvcF_OHdQ4";
      // 
      // dgvcF_DedQ1
      // 
      this.dgvcF_DedQ1.DataPropertyName = "F_DedQ1";
      dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle20.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle20.Format = "N0";
      dataGridViewCellStyle20.NullValue = null;
      this.dgvcF_DedQ1.DefaultCellStyle = dataGridViewCellStyle20;
      this.dgvcF_DedQ1.HeaderText = "Q1 Dedn.";
      this.dgvcF_DedQ1.MaxInputLength = 10;
      this.dgvcF_DedQ1.Name = "dgvcF_DedQ1";
      // 
      // dgvcF_DedQ2
      // 
      this.dgvcF_DedQ2.DataPropertyName = "F_DedQ2";
      dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle21.Format = "N0";
      this.dgvcF_DedQ2.DefaultCellStyle = dataGridViewCellStyle21;
      this.dgvcF_DedQ2.HeaderText = "Q2 Dedn.";
      this.dgvcF_DedQ2.MaxInputLength = 10;
      this.dgvcF_DedQ2.Name = "dgvcF_DedQ2";
      // 
      // dgvcF_DedQ3
      // 
      this.dgvcF_DedQ3.DataPropertyName = "F_DedQ3";
      dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle22.Format = "N0";
      this.dgvcF_DedQ3.DefaultCellStyle = dataGridViewCellStyle22;
      this.dgvcF_DedQ3.HeaderText = "Q3 Dedn.";
      this.dgvcF_DedQ3.MaxInputLength = 10;
      this.dgvcF_DedQ3.Name = "dgvcF_DedQ3";
      // 
      // dgvcF_DedQ4
      // 
      this.dgvcF_DedQ4.DataPropertyName = "F_DedQ4";
      dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle23.Format = "N0";
      this.dgvcF_DedQ4.DefaultCellStyle = dataGridViewCellStyle23;
      this.dgvcF_DedQ4.HeaderText = "Q4 Dedn.";
      this.dgvcF_DedQ4.MaxInputLength = 10;
      this.dgvcF_DedQ4.Name = "dgvcF_DedQ4";
      // 
      // tpMisc
      // 
      this.tpMisc.Controls.Add(this.tbDt_115WJ_Str);
      this.tpMisc.Controls.Add(this.lblDt_115WJ_Str);
      this.tpMisc.Controls.Add(this.gbxRetDtls);
      this.tpMisc.Controls.Add(this.tbDt_115WK_Str);
      this.tpMisc.Controls.Add(this.lblDt_115WK_Str);
      this.tpMisc.Controls.Add(this.dgvMisc);
      this.tpMisc.Controls.Add(this.lblMisc);
      this.tpMisc.Location = new System.Drawing.Point(4, 25);
      this.tpMisc.Name = "tpMisc";
      this.tpMisc.Size = new System.Drawing.Size(765, 366);
      this.tpMisc.TabIndex = 1;
      this.tpMisc.Text = "Miscellaneous";
      this.tpMisc.UseVisualStyleBackColor = true;
      // 
      // tbDt_115WJ_Str
      // 
      this.tbDt_115WJ_Str.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.tbDt_115WJ_Str.Location = new System.Drawing.Point(231, 253);
      this.tbDt_115WJ_Str.Name = "tbDt_115WJ_Str";
      this.tbDt_115WJ_Str.Size = new System.Drawing.Size(94, 21);
      this.tbDt_115WJ_Str.TabIndex = 7;
      this.tbDt_115WJ_Str.Text = "dd/mm/yyyy";
      this.tbDt_115WJ_Str.Enter += new System.EventHandler(this.EnterDateFbt);
      this.tbDt_115WJ_Str.Leave += new System.EventHandler(this.LeaveDateFbt);
      this.tbDt_115WJ_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDateFbt);
      // 
      // lblDt_115WJ_Str
      // 
      this.lblDt_115WJ_Str.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblDt_115WJ_Str.Location = new System.Drawing.Point(26, 256);
      this.lblDt_115WJ_Str.Name = "lblDt_115WJ_Str";
      this.lblDt_115WJ_Str.Size = new System.Drawing.Size(200, 16);
      this.lblDt_115WJ_Str.TabIndex = 6;
      this.lblDt_115WJ_Str.Text = "SA  payment  Date For 115WJ";
      this.lblDt_115WJ_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // gbxRetDtls
      // 
      this.gbxRetDtls.Controls.Add(this.cmbFRet_Sectn);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Sectn);
      this.gbxRetDtls.Controls.Add(this.tbFRet_Rcpt_No);
      this.gbxRetDtls.Controls.Add(this.tbFRet_Filed_Ward);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Rcpt_No);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Filed_Ward);
      this.gbxRetDtls.Controls.Add(this.tbFRet_Rcpt_Dt_Str);
      this.gbxRetDtls.Controls.Add(this.lblFRet_Rcpt_Dt_Str);
      this.gbxRetDtls.Location = new System.Drawing.Point(482, 236);
      this.gbxRetDtls.Name = "gbxRetDtls";
      this.gbxRetDtls.Size = new System.Drawing.Size(252, 124);
      this.gbxRetDtls.TabIndex = 10;
      this.gbxRetDtls.TabStop = false;
      this.gbxRetDtls.Text = "Return  Filed  Details";
      // 
      // cmbFRet_Sectn
      // 
      this.cmbFRet_Sectn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFRet_Sectn.DropDownWidth = 150;
      this.cmbFRet_Sectn.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.cmbFRet_Sectn.FormattingEnabled = true;
      this.cmbFRet_Sectn.Location = new System.Drawing.Point(122, 98);
      this.cmbFRet_Sectn.Name = "cmbFRet_Sectn";
      this.cmbFRet_Sectn.Size = new System.Drawing.Size(100, 21);
      this.cmbFRet_Sectn.TabIndex = 18;
      // 
      // lblFRet_Sectn
      // 
      this.lblFRet_Sectn.AutoSize = true;
      this.lblFRet_Sectn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Sectn.Location = new System.Drawing.Point(27, 102);
      this.lblFRet_Sectn.Name = "lblFRet_Sectn";
      this.lblFRet_Sectn.Size = new System.Drawing.Size(90, 13);
      this.lblFRet_Sectn.TabIndex = 15;
      this.lblFRet_Sectn.Text = "Filed section";
      this.lblFRet_Sectn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbFRet_Rcpt_No
      // 
      this.tbFRet_Rcpt_No.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.tbFRet_Rcpt_No.Location = new System.Drawing.Point(122, 19);
      this.tbFRet_Rcpt_No.Name = "tbFRet_Rcpt_No";
      this.tbFRet_Rcpt_No.Size = new System.Drawing.Size(100, 21);
      this.tbFRet_Rcpt_No.TabIndex = 12;
      // 
      // tbFRet_Filed_Ward
      // 
      this.tbFRet_Filed_Ward.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.tbFRet_Filed_Ward.Location = new System.Drawing.Point(122, 72);
      this.tbFRet_Filed_Ward.Name = "tbFRet_Filed_Ward";
      this.tbFRet_Filed_Ward.Size = new System.Drawing.Size(100, 21);
      this.tbFRet_Filed_Ward.TabIndex = 17;
      // 
      // lblFRet_Rcpt_No
      // 
      this.lblFRet_Rcpt_No.AutoSize = true;
      this.lblFRet_Rcpt_No.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Rcpt_No.Location = new System.Drawing.Point(27, 23);
      this.lblFRet_Rcpt_No.Name = "lblFRet_Rcpt_No";
      this.lblFRet_Rcpt_No.Size = new System.Drawing.Size(80, 13);
      this.lblFRet_Rcpt_No.TabIndex = 11;
      this.lblFRet_Rcpt_No.Text = "Receipt No.";
      this.lblFRet_Rcpt_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblFRet_Filed_Ward
      // 
      this.lblFRet_Filed_Ward.AutoSize = true;
      this.lblFRet_Filed_Ward.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Filed_Ward.Location = new System.Drawing.Point(27, 76);
      this.lblFRet_Filed_Ward.Name = "lblFRet_Filed_Ward";
      this.lblFRet_Filed_Ward.Size = new System.Drawing.Size(90, 13);
      this.lblFRet_Filed_Ward.TabIndex = 15;
      this.lblFRet_Filed_Ward.Text = "Filed Ward #";
      this.lblFRet_Filed_Ward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbFRet_Rcpt_Dt_Str
      // 
      this.tbFRet_Rcpt_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.tbFRet_Rcpt_Dt_Str.Location = new System.Drawing.Point(122, 45);
      this.tbFRet_Rcpt_Dt_Str.Name = "tbFRet_Rcpt_Dt_Str";
      this.tbFRet_Rcpt_Dt_Str.Size = new System.Drawing.Size(100, 21);
      this.tbFRet_Rcpt_Dt_Str.TabIndex = 14;
      this.tbFRet_Rcpt_Dt_Str.Text = "dd/mm/yyyy";
      this.tbFRet_Rcpt_Dt_Str.Enter += new System.EventHandler(this.EnterDateFbt);
      this.tbFRet_Rcpt_Dt_Str.Leave += new System.EventHandler(this.LeaveDateFbt);
      this.tbFRet_Rcpt_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDateFbt);
      // 
      // lblFRet_Rcpt_Dt_Str
      // 
      this.lblFRet_Rcpt_Dt_Str.AutoSize = true;
      this.lblFRet_Rcpt_Dt_Str.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFRet_Rcpt_Dt_Str.Location = new System.Drawing.Point(27, 49);
      this.lblFRet_Rcpt_Dt_Str.Name = "lblFRet_Rcpt_Dt_Str";
      this.lblFRet_Rcpt_Dt_Str.Size = new System.Drawing.Size(89, 13);
      this.lblFRet_Rcpt_Dt_Str.TabIndex = 13;
      this.lblFRet_Rcpt_Dt_Str.Text = "Receipt Date";
      this.lblFRet_Rcpt_Dt_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbDt_115WK_Str
      // 
      this.tbDt_115WK_Str.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.tbDt_115WK_Str.Location = new System.Drawing.Point(231, 286);
      this.tbDt_115WK_Str.Name = "tbDt_115WK_Str";
      this.tbDt_115WK_Str.Size = new System.Drawing.Size(94, 21);
      this.tbDt_115WK_Str.TabIndex = 9;
      this.tbDt_115WK_Str.Text = "dd/mm/yyyy";
      this.tbDt_115WK_Str.Enter += new System.EventHandler(this.EnterDateFbt);
      this.tbDt_115WK_Str.Leave += new System.EventHandler(this.LeaveDateFbt);
      this.tbDt_115WK_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDateFbt);
      // 
      // lblDt_115WK_Str
      // 
      this.lblDt_115WK_Str.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblDt_115WK_Str.Location = new System.Drawing.Point(28, 288);
      this.lblDt_115WK_Str.Name = "lblDt_115WK_Str";
      this.lblDt_115WK_Str.Size = new System.Drawing.Size(200, 16);
      this.lblDt_115WK_Str.TabIndex = 8;
      this.lblDt_115WK_Str.Text = "Return Filing Date For 115WK";
      this.lblDt_115WK_Str.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgvMisc
      // 
      this.dgvMisc.AllowUserToAddRows = false;
      this.dgvMisc.AllowUserToDeleteRows = false;
      this.dgvMisc.AllowUserToResizeColumns = false;
      this.dgvMisc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMisc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcMF_Desc,
            this.dgvcMF_TaxblAmt});
      this.dgvMisc.Location = new System.Drawing.Point(29, 43);
      this.dgvMisc.Name = "dgvMisc";
      this.dgvMisc.RowHeadersVisible = false;
      this.dgvMisc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      this.dgvMisc.RowTemplate.Height = 18;
      this.dgvMisc.Size = new System.Drawing.Size(705, 187);
      this.dgvMisc.TabIndex = 5;
      this.dgvMisc.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.RwEntDgvFbtMisc);
      this.dgvMisc.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcMF_Desc
      // 
      this.dgvcMF_Desc.DataPropertyName = "F_Desc";
      this.dgvcMF_Desc.Frozen = true;
      this.dgvcMF_Desc.HeaderText = "P a r t i c u l a r s";
      this.dgvcMF_Desc.Name = "dgvcMF_Desc";
      this.dgvcMF_Desc.ReadOnly = true;
      this.dgvcMF_Desc.Width = 550;
      // 
      // dgvcMF_TaxblAmt
      // 
      this.dgvcMF_TaxblAmt.DataPropertyName = "F_TaxblAmt";
      dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle24.Format = "N0";
      dataGridViewCellStyle24.NullValue = null;
      this.dgvcMF_TaxblAmt.DefaultCellStyle = dataGridViewCellStyle24;
      this.dgvcMF_TaxblAmt.HeaderText = "Value";
      this.dgvcMF_TaxblAmt.MaxInputLength = 15;
      this.dgvcMF_TaxblAmt.Name = "dgvcMF_TaxblAmt";
      this.dgvcMF_TaxblAmt.Width = 150;
      // 
      // lblMisc
      // 
      this.lblMisc.BackColor = System.Drawing.Color.Tan;
      this.lblMisc.Location = new System.Drawing.Point(28, 26);
      this.lblMisc.Name = "lblMisc";
      this.lblMisc.Size = new System.Drawing.Size(706, 16);
      this.lblMisc.TabIndex = 4;
      this.lblMisc.Text = "Miscellaneous Items  For  Fringe  Benefit  Tax  Return";
      this.lblMisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnReport
      // 
      this.btnReport.Location = new System.Drawing.Point(694, 401);
      this.btnReport.Name = "btnReport";
      this.btnReport.Size = new System.Drawing.Size(75, 26);
      this.btnReport.TabIndex = 8;
      this.btnReport.Text = "Report";
      this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
      // 
      // btnSave
      // 
      this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(591, 401);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 7;
      this.btnSave.Text = "Save";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // btnImportCsv
      // 
      this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnImportCsv.Location = new System.Drawing.Point(7, 400);
      this.btnImportCsv.Name = "btnImportCsv";
      this.btnImportCsv.Size = new System.Drawing.Size(120, 26);
      this.btnImportCsv.TabIndex = 9;
      this.btnImportCsv.Text = "Import  \'*.csv\'";
      this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
      // 
      // ofdCsvImport
      // 
      this.ofdCsvImport.Filter = "CSV Files|*.csv";
      this.ofdCsvImport.Title = "Import CSV File";
      // 
      // FrmAnxFringeBTax
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(779, 434);
      this.Controls.Add(this.btnImportCsv);
      this.Controls.Add(this.btnReport);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tabControl);
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmAnxFringeBTax";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = " Fringe Benefit Tax";
      this.Shown += new System.EventHandler(this.ShownFrmAnxFbt);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      this.tabControl.ResumeLayout(false);
      this.tpFbt.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvFbt)).EndInit();
      this.tpMisc.ResumeLayout(false);
      this.tpMisc.PerformLayout();
      this.gbxRetDtls.ResumeLayout(false);
      this.gbxRetDtls.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMisc)).EndInit();
      this.ResumeLayout(false);

    }
#endregion
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tpFbt;
    private System.Windows.Forms.Label lblAdvTxCal;
    /// <summary>
    /// Users cannot add or delete rows, so the rows are always the ones built at load.
    /// </summary>
    private System.Windows.Forms.DataGridView dgvFbt;
    private System.Windows.Forms.Button btnReport;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.TabPage tpMisc;
    private System.Windows.Forms.Label lblMisc;
    private System.Windows.Forms.DataGridView dgvMisc;
    private TextBox tbDt_115WK_Str;
    private Label lblDt_115WK_Str;
    private Label lblFRet_Rcpt_No;
    private TextBox tbFRet_Rcpt_Dt_Str;
    private Label lblFRet_Rcpt_Dt_Str;
    private TextBox tbFRet_Rcpt_No;
    private Label lblFRet_Filed_Ward;
    /// <summary>
    /// Not part of DoSave's content check, so a ward alone does not cause return details to be
    /// saved.
    /// </summary>
    private TextBox tbFRet_Filed_Ward;
    private GroupBox gbxRetDtls;
    private Label lblFRet_Sectn;
    /// <summary>
    /// Uses the DropDownList style, so only the values loaded from RetFilingSec_FBT can be chosen.
    /// </summary>
    private ComboBox cmbFRet_Sectn;
    private DataGridViewTextBoxColumn dgvcF_Desc;
    private DataGridViewTextBoxColumn dgvcF_PerCent;
    private DataGridViewTextBoxColumn dgvcF_TaxblAmt;
    /// <summary>
    /// Despite its name, this column binds F_GrossQ1 and is edited like the other quarter columns.
    /// </summary>
    private DataGridViewTextBoxColumn dgvcF_GrossAmt;
    private DataGridViewTextBoxColumn dgvcF_GrossQ2;
    private DataGridViewTextBoxColumn dgvcF_GrossQ3;
    private DataGridViewTextBoxColumn dgvcF_GrossQ4;
    private DataGridViewTextBoxColumn dgvcF_BSQ1;
    private DataGridViewTextBoxColumn dgvcF_BSQ2;
    private DataGridViewTextBoxColumn dgvcF_BSQ3;
    private DataGridViewTextBoxColumn dgvcF_BSQ4;
    private DataGridViewTextBoxColumn dgvcF_ReimbQ1;
    private DataGridViewTextBoxColumn dgvcF_ReimbQ2;
    private DataGridViewTextBoxColumn dgvcF_ReimbQ3;
    private DataGridViewTextBoxColumn dgvcF_ReimbQ4;
    private DataGridViewTextBoxColumn dgvcF_OHdQ1;
    private DataGridViewTextBoxColumn dgvcF_OHdQ2;
    private DataGridViewTextBoxColumn dgvcF_OHdQ3;
    private DataGridViewTextBoxColumn dgvcF_OHdQ4;
    private DataGridViewTextBoxColumn dgvcF_DedQ1;
    private DataGridViewTextBoxColumn dgvcF_DedQ2;
    private DataGridViewTextBoxColumn dgvcF_DedQ3;
    private DataGridViewTextBoxColumn dgvcF_DedQ4;
    private Button btnImportCsv;
    /// <summary>
    /// The filter limits the dialog to .csv files. ClickBtnImport reads the chosen path.
    /// </summary>
    private OpenFileDialog ofdCsvImport;
    private DataGridViewTextBoxColumn dgvcMF_Desc;
    private DataGridViewTextBoxColumn dgvcMF_TaxblAmt;
    /// <summary>
    /// One of the three date boxes that share ValidatingDateFbt. DoSave also checks its text with
    /// HasDate.
    /// </summary>
    private TextBox tbDt_115WJ_Str;
    private Label lblDt_115WJ_Str;
  }
}
