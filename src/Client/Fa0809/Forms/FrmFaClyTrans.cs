/*
 * Lets the user list, enter, edit, delete and renumber accounting vouchers for one assessment
 * year, chosen by the next-year checkbox. Voucher headers appear in the upper grid, and the
 * selected voucher's debit and credit lines appear in the lower grid. RetrieveData loads the
 * year's vouchers and account master, rebuilds the account combo lists and starts a fresh voucher.
 * Double-clicking a header assigns CurrentTran, whose setter copies that voucher's lines into the
 * item collection and pads it with blank rows. Save runs DoSave, which calls IsTranValid, sends
 * the voucher to the data manager and reloads. The ControlsChanged flag drives the Save button and
 * the unsaved-changes prompts.
 */
#region Includes

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;
using tattva2.forms;

#endregion

namespace BrileNex.Fa0809.Forms {
   internal partial class FrmFaClyTrans : Form {
      #region Vars

      /// <summary>
      /// Placeholder shown as the first entry of both account combo lists, paired with the value
      /// -1. CllVlgDgvTranOthr turns this text into an empty name, and -1 means "no account" in
      /// Acc_Code and Smry_Code.
      /// </summary>
      private const string cBlankFaStr = "--";

      /// <summary>
      /// Set when loading fails or the account master is empty. The Shown and year-toggle handlers
      /// close the form after RetrieveData when it is set.
      /// </summary>
      private bool mCloseThisForm              = false;
      /// <summary>
      /// Backing field for ControlsChanged. Write through the property so the Save button stays in
      /// step with it.
      /// </summary>
      private bool mControlsChanged            = false;
      /// <summary>
      /// When true, DblClickTran ignores double clicks on the header grid.
      /// </summary>
      private bool mSuspendCccDgvTranListEventHandler = false;

      private iClientInterface mClientInterface  = null;
      private iGuiITax         mDataMngr         = null;
      private iGuiFa           mFaDataMngr       = null;
      private iFaReportManager mFaRepoMngr       = null;
      private FaHelper         mFaHelper         = null;
      private FaClyAccColl           mAccColl         = new FaClyAccColl();
      private Fa_Cly_Group[]         mGroups          = new Fa_Cly_Group[0];
      private Dictionary<long, Fa_Cly_Group> dicGroups = null;
      private Fa_Cly_Tran_Mn          mCurrentTran     = null;
      private FormBinding<Fa_Cly_Tran_Mn> mFormCurrTran = null;
      /// <summary>
      /// mblTransColl wraps this same list as the header grid's DataSource. Code changes mTransColl
      /// directly and then calls ResetBindings so the grid shows the change.
      /// </summary>
      private FaClyTransColl               mTransColl       = new FaClyTransColl();
      private BindingList<Fa_Cly_Tran_Mn>  mblTransColl     = null;
      /// <summary>
      /// Holds every row of the item grid, including blank padding rows. mblTransOthrColl wraps it
      /// for dgvTranOthr in the same way.
      /// </summary>
      private FaClyTransOthrColl           mTransOthrColl   = new FaClyTransOthrColl();
      private BindingList<Fa_Cly_Tran_Othr> mblTransOthrColl = null;
      /// <summary>
      /// Carries the account found by CllVlgDgvTranOthr (cell Validating) to CllVldDgvTranOthr
      /// (cell Validated) for the same cell. This works because Validating always fires before
      /// Validated.
      /// </summary>
      private Fa_Cly_Acc mVlgFaClyAcc = null;
      /// <summary>
      /// Date range of the selected financial year, switched by ChkChngNextYear. ValidatingDate and
      /// IsTranValid both check voucher dates against it.
      /// </summary>
      private DateTime   mdtFromDt    = UtilsDate.CurrFinStart;
      private DateTime   mdtToDt      = UtilsDate.CurrFinEnd;
      /// <summary>
      /// Two lists with the same category-prefixed account names, one for each combo column.
      /// RetrieveData rebuilds them, and a quick-created account is appended to both.
      /// </summary>
      private List<ListControlItem> mAccList  = new List<ListControlItem>();
      private List<ListControlItem> mSmyList  = new List<ListControlItem>();
      /// <summary>
      /// Autocomplete sources for the two note columns. They are filled only on the first
      /// successful load and are not rebuilt on later reloads or year toggles.
      /// </summary>
      private List<string> mParticList = null;
      private List<string> mNrrtnList  = null;

      #endregion

      /// <summary>
      /// The setter does nothing when the same voucher is assigned again. If there are unsaved
      /// edits and the user answers No, the current voucher and its rows stay as they are.
      /// </summary>
      private Fa_Cly_Tran_Mn CurrentTran {
         get { return mCurrentTran; }
         set {
            bool blAnswr = true;
            if (mCurrentTran != value) {
               if (ControlsChanged) {
                  DialogResult drQstn = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved,
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button2);
                  blAnswr = drQstn == DialogResult.Yes;
               }
               if (blAnswr) {
                  // The change handler is detached while the form is rebound, so loading the new
                  // voucher's values does not count as an edit.
                  mFormCurrTran.Changed -= ControlsChangedHandler;
                  mTransOthrColl.Clear();
                  mCurrentTran = value;
                  // Each line's current balance comes from the loaded account's closing balance.
                  // An account code not in the dictionary, such as -1, shows 0.
                  foreach (Fa_Cly_Tran_Othr fa0809 in mCurrentTran.OtherItems) {
                     Fa_Cly_Acc faClyAcc = null;
                     mFaHelper.DicAccounts.TryGetValue(fa0809.Acc_Code, out faClyAcc);
                     fa0809.Curr_Bal = faClyAcc != null ? faClyAcc.ClosingBalance : 0;
                  }
                  mTransOthrColl.AddRange(mCurrentTran.OtherItems);
                  mTransOthrColl.SortByDrCr();
                  // Pads the collection to ten rows. A voucher with 0 lines gets ten blank rows,
                  // and the one at index 1 is set to Cr. A voucher with 3 lines gets 7 blanks
                  // starting at index 3, so none is forced to Cr. A voucher with 10 or more lines
                  // gets no padding.
                  for (int ii = mCurrentTran.OtherItems.Length; ii < 10; ii++) {
                     if (ii == 1) {
                        Fa_Cly_Tran_Othr faClyTrOthr = new Fa_Cly_Tran_Othr();
                        faClyTrOthr.Dr_Cr            = (int) DrCr.Cr;
                        mTransOthrColl.Add(faClyTrOthr);
                     } else {
                        mTransOthrColl.Add(new Fa_Cly_Tran_Othr());
                     }
                  }
                  // Rebinding and grid reset come before the flag is cleared, so the freshly
                  // loaded voucher starts out marked as unedited.
                  mFormCurrTran.Bind(mCurrentTran);
                  mFormCurrTran.Changed += ControlsChangedHandler;
                  mblTransOthrColl.ResetBindings();
                  ControlsChanged = false;
                  tbVchr_No.Focus();
               }
            }
         }
      }

      /// <summary>
      /// Only the manager references are taken here. Data is loaded when the form is first shown,
      /// by ShownFrmAnxTran.
      /// </summary>
      public FrmFaClyTrans(iClientInterface pClientInterface) {
         mClientInterface = pClientInterface;
         mDataMngr = mClientInterface.ITax;
         mFaDataMngr = mClientInterface.Fa;
         mFaRepoMngr = mClientInterface.FaRepManager;
         InitializeComponent();
         CustomInitialize();
      }

      /// <summary>
      /// The grids bind only their designer columns, matched by DataPropertyName. The header list
      /// cannot be edited, and the item list allows edits and removal but not new rows. Extra item
      /// rows come only from padding or from Ctrl+Alt+A.
      /// </summary>
      private void CustomInitialize() {
         SuspendLayout();
         mFormCurrTran = new FormBinding<Fa_Cly_Tran_Mn>(this);

         Text = " FA Vouchers For  :  " + mClientInterface.ITax.CurrentClient.FullName;
         // Any value change in the item grid marks the form as changed, which also enables Save.
         dgvTranOthr.CellValueChanged += ControlsChangedHandler;
         dgvTranMn.AutoGenerateColumns = false;
         dgvTranOthr.AutoGenerateColumns = false;
         dgvcAcc_Code.DropDownWidth = 300;
         dgvcSmry_Code.DropDownWidth = 300;
         mblTransColl = new BindingList<Fa_Cly_Tran_Mn>(mTransColl);
         mblTransColl.AllowEdit = false;
         mblTransColl.AllowNew = false;
         mblTransColl.AllowRemove = false;
         dgvTranMn.DataSource = mblTransColl;
         mblTransOthrColl = new BindingList<Fa_Cly_Tran_Othr>(mTransOthrColl);
         mblTransOthrColl.AllowNew = false;
         dgvTranOthr.DataSource = mblTransOthrColl;
         Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
         Utils_Gui.SetButtonProperties(btnSave, FaMessages.FrmClyTran_TipSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
         Utils_Gui.SetButtonProperties(btnDelete, FaMessages.FrmClyTran_TipDelete, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
         Utils_Gui.SetButtonProperties(btnNew, FaMessages.FrmClyTran_TipNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
         Utils_Gui.SetButtonProperties(btnReport, FaMessages.FrmClyTran_TipReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
         Utils_Gui.SetButtonProperties(btnRenumber, FaMessages.FrmClyTran_TipRenumber, false, ConstBttn.KlrOk, "btnLoad", Cursors.Hand);
         Utils_Gui.SetButtonProperties(btnDeleteAll, FaMessages.FrmClyTran_TipDeleteAll, false, ConstBttn.KlrLoad, "btnClear", Cursors.Hand);
         ToolTip tt0809 = new ToolTip();
         string ttText = "To work for Ass.Year (" + ConstantsYears.YearAssNext + ") . . .";
         tt0809.SetToolTip(cbxNextYear, ttText);
         tt0809.SetToolTip(dgvTranMn, FaMessages.FrmClyTran_TipSelect);
         gbxTrans.BackColor = ConstantsGui.KlrScrn_DE;
         // The Dr/Cr combo is filled once here. The account and cost-centre combos are filled in
         // RetrieveData, because they depend on the loaded account master.
         ListControlItem.AssignListToDgvcCombo(dgvcDr_Cr, UtilsApp.StringPairs(DrCr.sDrCr, DrCr.iCDrCr, false));
         ResumeLayout(false);
      }

      /// <summary>
      /// Clears and reloads the selected year's data. An empty account master, or any exception,
      /// sets mCloseThisForm instead. Every reload ends in SetNewTran, which clears ControlsChanged
      /// before assigning CurrentTran, so a reload replaces the voucher being edited without the
      /// unsaved prompt.
      /// </summary>
      private void RetrieveData() {
         try {
            mTransColl.Clear();
            mAccColl.Clear();
            TranInfo trInfo = mFaDataMngr.FaTranRetrieve(GetYearCN());
            if (trInfo.MstClyAcc != null && trInfo.MstClyAcc.Length > 0) {
               // The helper is rebuilt on every load. Its DicAccounts and DicGroups are read by
               // CurrentTran, IsTranValid and the cell handlers.
               mFaHelper = new FaHelper(mDataMngr.CurrentClient, GetYearCN(), trInfo);
               mTransColl.AddRange(trInfo.TranMns);
               if (mParticList == null) {
                  mParticList = new List<string>();
                  string[] stArr = Mst_Partic.GetStringArray(trInfo.MasterParticNotes);
                  mParticList.AddRange(stArr);
               }
               if (mNrrtnList == null) {
                  mNrrtnList = new List<string>();
                  string[] stArr = Fa_Mst_Nrrtn.GetStringArray(trInfo.MstNrrtn);
                  mNrrtnList.AddRange(stArr);
               }
               mblTransColl.ResetBindings();
               mGroups   = trInfo.MstClyGrp;
               // dicGroups must be built before the loop below, because each account's display
               // name gets its group category prefix from it.
               dicGroups = Fa_Cly_Group.Dictionary(mGroups);
               mAccColl.AddRange(trInfo.MstClyAcc);
               mAccList.Clear();
               mSmyList.Clear();
               // The -1 entry lets a cell hold "no account". DataErrDgv passes the same -1 to the
               // grid error helper for these columns.
               mAccList.Add(new ListControlItem(cBlankFaStr, -1L));
               mSmyList.Add(new ListControlItem(cBlankFaStr, -1L));
               foreach (Fa_Cly_Acc faClyAcc in trInfo.MstClyAcc) {
                  string categAndName = faClyAcc.GetCategPrefixWithName(dicGroups);
                  mAccList.Add(new ListControlItem(categAndName, faClyAcc.Acc_Code));
                  mSmyList.Add(new ListControlItem(categAndName, faClyAcc.Acc_Code));
               }
               mAccList.Sort();
               mSmyList.Sort();

               // Combos are assigned before SetNewTran binds the new voucher's rows, so the rows'
               // codes can be shown as names.
               ListControlItem.AssignListToDgvcCombo(dgvcAcc_Code, mAccList);
               ListControlItem.AssignListToDgvcCombo(dgvcSmry_Code, mSmyList);
               SetNewTran();
               ControlsChanged = false;
               btnSave.Enabled = false;
            } else {
               MessageBox.Show("A/c Master is Empty  !!\n\n" +
                               "Create atleast One A/c in ACCOUNT MASTER & come Back . . .",
                               "Empty Account Master !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               mCloseThisForm = true;
            }
         } catch (Exception e) {
            mClientInterface.DisplayException(e);
            mCloseThisForm = true;
         }
      }

      /// <summary>
      /// Every call to the data manager passes this value, so the checkbox decides which year is
      /// loaded, saved, deleted and renumbered.
      /// </summary>
      private int GetYearCN() { return cbxNextYear.Checked ? iYearMode.Next : iYearMode.Current; }

      /// <summary>
      /// Loading runs when the form is shown rather than in the constructor, so a failure can close
      /// a form that is already on screen.
      /// </summary>
      private void ShownFrmAnxTran(object sender, EventArgs e) {
         RetrieveData();
         if (mCloseThisForm) {
            Close();
         }
         ControlsChanged = false;
      }

      /// <summary>
      /// The setter also sets btnSave.Enabled, so marking the form changed or unchanged also
      /// enables or disables Save.
      /// </summary>
      private bool ControlsChanged {
         get { return mControlsChanged; }
         set {
            mControlsChanged = value;
            btnSave.Enabled = value;
         }
      }

      private void ControlsChangedHandler(object pSender, EventArgs pEvent) { ControlsChanged = true; }

      /// <summary>
      /// After an item cell changes, its note text is offered to the autocomplete lists for the
      /// narration and IT-notes columns.
      /// </summary>
      private void CvcDgvTran(object sender, DataGridViewCellEventArgs e) {
         UtilsIT.AddAutoCompleteItem(mDataMngr, dgvTranOthr, e, dgvcAcc_Notes, mNrrtnList, 1);
         UtilsIT.AddAutoCompleteItem(mDataMngr, dgvTranOthr, e, dgvcIt_Notes, mParticList, 1);
      }

      /// <summary>
      /// Runs after Checked has already changed. If the save fails, the method returns without
      /// switching the date range or reloading. If the user answers No, RetrieveData below discards
      /// the edits.
      /// </summary>
      private void ChkChngNextYear(object sender, EventArgs e) {
         if (ControlsChanged) {
            DialogResult dres = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dres.Equals(DialogResult.Yes)) {
               // The edits belong to the year shown before the toggle, so they are saved under it.
               if (!Utils_Gui.SaveUnderShownYear(cbxNextYear, ChkChngNextYear, DoSave)) {
                  return;
               }
            }
         }
         // Switches the allowed voucher-date range to the newly selected financial year before the
         // reload.
         if (cbxNextYear.Checked) {
            mdtFromDt = UtilsDate.NextFinStart;
            mdtToDt = UtilsDate.NextFinEnd;
         } else {
            mdtFromDt = UtilsDate.CurrFinStart;
            mdtToDt = UtilsDate.CurrFinEnd;
         }
         RetrieveData();
         if (mCloseThisForm) {
            Close();
         }
      }

      private void EnterDate(object sender, EventArgs e) { UtilsDate.EnterDate(sender, e); }

      private void LeaveDate(object sender, EventArgs e) { UtilsDate.LeaveDate(sender, e); }

      /// <summary>
      /// The placeholder and empty text are skipped here, so the field can be left while unfilled.
      /// IsTranValid still rejects them on save, because parsing fails.
      /// </summary>
      private void ValidatingDate(object sender, CancelEventArgs e) {
         if (!tbVchr_Date_Str.Text.Equals("dd/mm/yyyy") && !tbVchr_Date_Str.Text.Equals(string.Empty)) {
            UtilsDate.ValidatingDate(sender, e);
            if (!e.Cancel) {
               string st = ((TextBox) sender).Text;
               // Parsing runs only after UtilsDate.ValidatingDate has accepted the text. Setting
               // e.Cancel for an out-of-range date keeps focus in the textbox.
               DateTime dt = DateTime.Parse(st);
               if (dt < mdtFromDt || dt > mdtToDt) {
                  string stMsg = "Voucher Date should be between  (" + mdtFromDt.ToString("dd/MM/yyyy") + "  &  " + mdtToDt.ToString("dd/MM/yyyy") + ")";
                  MessageBox.Show(stMsg, "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);
                  e.Cancel = true;
               }
            }
         }
      }

      private void VldtngNumeric(object sender, CancelEventArgs e) { CommonLib.ValidatingNumeric(sender, e); }

      /// <summary>
      /// Gathers every failure into one message box instead of stopping at the first one. On
      /// success it also fills the voucher total and prepares the item rows for saving.
      /// </summary>
      private bool IsTranValid() {
         bool blAnswr = true;
         string st;
         Fa_Cly_Acc faClyAcc = null;
         StringBuilder sbErrMsg = new StringBuilder();
         sbErrMsg.Append("Validation Failure(s) :\n\n");
         // Blank padding rows are counted, so this fires only when the collection itself is empty.
         if (mTransOthrColl.Count == 0) {
            sbErrMsg.Append("No Items present in Transaction . . .\n");
            blAnswr = false;
         }
         Fa_Cly_Tran_Othr faClyTrOthr;
         // Stops at the first bad line. Only one of the two messages appears, even if other lines
         // have the other problem.
         foreach (Fa_Cly_Tran_Othr item in mTransOthrColl) {
            faClyTrOthr = item;
            if (!faClyTrOthr.IsBlank) {
               if (faClyTrOthr.Acc_Code ==  -1) {
                  sbErrMsg.Append("Account Name Not Specified in (at least) one Item\n");
                  blAnswr = false;
                  break;
               }
               if (faClyTrOthr.Amount == 0) {
                  sbErrMsg.Append("An item is recorded with Amount 0\n");
                  blAnswr = false;
                  break;
               }
            }
         }

         int ct = 1;
         // The optional repeat check writes its heading once, using ct, but marks every duplicate
         // account as a failure.
         if (cbxRepeatAccs.Checked) {
            Dictionary<long, double> dicRepAcs = new Dictionary<long, double>();
            foreach (Fa_Cly_Tran_Othr item in mTransOthrColl) {
               faClyTrOthr = item;
               if (faClyTrOthr.IsBlank) {
                  continue;
               }
               if (dicRepAcs.ContainsKey(faClyTrOthr.Acc_Code)) {
                  if (ct == 1) {
                     sbErrMsg.Append("Account Names Repeated in the same Voucher !!\n");
                     ct++;
                  }
                  blAnswr =  false;
               } else {
                  dicRepAcs[faClyTrOthr.Acc_Code] = faClyTrOthr.Acc_Code;
               }
            }
         }
         // Runs only when no earlier check failed. The first loop rejects any non-blank line with
         // Acc_Code -1, so the DicAccounts indexer below does not meet that missing key.
         if (blAnswr) {
            Dictionary<long, string> dicRepDrAcc = new Dictionary<long, string>();
            Dictionary<long, string> dicRepCrAcc = new Dictionary<long, string>();
            foreach (Fa_Cly_Tran_Othr item in mTransOthrColl) {
               faClyTrOthr = item;
               if (!faClyTrOthr.IsBlank) {
                  faClyAcc = mFaHelper.DicAccounts[faClyTrOthr.Acc_Code];
                  st = faClyAcc.Acc_Name;
                  // Lines whose Dr_Cr is neither Dr nor Cr are not counted in either dictionary.
                  if (faClyTrOthr.Dr_Cr == (int) DrCr.Dr) {
                     dicRepDrAcc[faClyTrOthr.Acc_Code] = st;
                  } else if (faClyTrOthr.Dr_Cr == (int) DrCr.Cr) {
                     dicRepCrAcc[faClyTrOthr.Acc_Code] = st;
                  }
               }
            }
            ct = 1;
            // An account on both sides is listed by name. For example, Cash debited 500 and
            // credited 500 in one voucher adds "A/c : Cash".
            foreach (long ii in dicRepDrAcc.Keys) {
               if (dicRepCrAcc.ContainsKey(ii)) {
                  if (ct == 1) {
                     sbErrMsg.Append("Account Names Repeated in Dr. & Cr. of the same Voucher !!\n");
                     ct++;
                  }
                  sbErrMsg.Append("  A/c : " + dicRepDrAcc[ii] + "\n");
                  blAnswr = false;
               }
            }
         }
         // Balance is tested on decimal totals, and the double totals are kept only for the
         // message. Dr 100.1 plus Dr 200.2 against Cr 300.3 is not zero in double arithmetic, but
         // it nets to exactly 0 after each amount is converted to decimal. Any line not marked Dr
         // counts as credit.
         double dbTotDr = 0;
         double dbTotCr = 0;
         decimal dbTotDrCr = 0;
         foreach (Fa_Cly_Tran_Othr item in mTransOthrColl) {
            faClyTrOthr = item;
            if (faClyTrOthr.Dr_Cr.Equals((int) DrCr.Dr)) {
               dbTotDrCr += Convert.ToDecimal((faClyTrOthr.Amount));
               dbTotDr += faClyTrOthr.Amount;
            } else {
               dbTotDrCr -= Convert.ToDecimal(faClyTrOthr.Amount);
               dbTotCr += faClyTrOthr.Amount;
            }
         }
         if (dbTotDrCr != 0) {
            blAnswr = false;
            sbErrMsg.Append("Debit & Credit Totals did not Tally . . .(" + dbTotDrCr + ")" +
                            "\n\tDebit : " + dbTotDr + " | Credit : " + dbTotCr + "\n");
         } else if (dbTotDr == 0) {
            blAnswr = false;
            sbErrMsg.Append("Amount can not be Zero . . .\n");
         }

         // A date still showing "dd/mm/yyyy", or one that cannot be parsed, goes to the catch
         // block and gives the same message as an out-of-range date.
         try {
            DateTime dt = DateTime.Parse(tbVchr_Date_Str.Text);
            if (dt < mdtFromDt || dt > mdtToDt) {
               blAnswr = false;
               sbErrMsg.Append("Voucher Date is Incorrect . . .\n");
            }
         } catch {
            blAnswr = false;
            sbErrMsg.Append("Voucher Date is Incorrect . . .\n");
         }
         if (!blAnswr) {
            MessageBox.Show(sbErrMsg.ToString(), "Voucher  Validation  Errors  . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
         } else {
            // Writes the debit total into the total field. For example, 300.3 becomes "300.30".
            tbVchr_Total.Text = dbTotDr.ToString("#.00");
            int ct1 = 0;
            foreach (Fa_Cly_Tran_Othr item in mTransOthrColl) {
               faClyTrOthr = item;
               // Ctr is numbered over all rows, blank ones included, before DoSave drops the
               // blanks. Saved lines keep their row positions, which can leave gaps.
               faClyTrOthr.Ctr = ct1++;
               // A line with no cost centre (-1) takes its own account code as Smry_Code.
               faClyTrOthr.Smry_Code = faClyTrOthr.Smry_Code.Equals(-1L)
                  ? faClyTrOthr.Acc_Code : faClyTrOthr.Smry_Code;
            }
         }
         return blAnswr;
      }

      private void ClickBtnNew(object sender, EventArgs e) { SetNewTran(); }

      /// <summary>
      /// The new voucher gets the highest loaded number plus one. ControlsChanged is cleared first
      /// so the CurrentTran setter does not prompt. Delete is disabled because this voucher is not
      /// saved yet.
      /// </summary>
      private void SetNewTran() {
         ControlsChanged = false;
         Fa_Cly_Tran_Mn tran = new Fa_Cly_Tran_Mn();
         tran.Vchr_No = mTransColl.MaxVoucherNo + 1;
         CurrentTran = tran;
         btnDelete.Enabled = false;
         // DoSave reads this text to word its confirmation as Saved or Updated.
         btnSave.Text = @"Save";
      }

      /// <summary>
      /// Sends only the current voucher for deletion, for the selected year, and reloads after
      /// success.
      /// </summary>
      private void ClickBtnDelete(object sender, EventArgs e) {
         DialogResult dres = MessageBox.Show(FaMessages.FrmClyTran_MsgDelete, Messages.Gen_HdgWarning,
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                             MessageBoxDefaultButton.Button1);
         if (dres.Equals(DialogResult.Yes)) {
            try {
               TranInfo tr09 = new TranInfo(GetYearCN()) {TranMns = new[] {CurrentTran}};
               mFaDataMngr.FaTranDelete(tr09);
               MessageBox.Show("Transaction Deleted Successfully !!", "Voucher  Deleted . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
               RetrieveData();
            } catch (Exception exc) {
               mClientInterface.DisplayException(exc);
            }
         }
      }

      private void ClickBtnSave(object sender, EventArgs e) {
         DoSave();
      }

      /// <summary>
      /// Returns true when there is nothing to save or the save succeeded. It returns false after a
      /// validation failure or an exception. FrmClosing and the year toggle use this result to
      /// decide whether to go on.
      /// </summary>
      private bool DoSave() {
         bool blAnswr = true;
         if (ControlsChanged) {
            if (IsTranValid()) {
               try {
                  // Form field values are written into CurrentTran before its item array is
                  // replaced with the non-blank rows.
                  mFormCurrTran.WriteValue(CurrentTran);
                  List<Fa_Cly_Tran_Othr> lsFaClyTrOthr = new List<Fa_Cly_Tran_Othr>();
                  foreach (Fa_Cly_Tran_Othr item in mTransOthrColl) {
                     if (!item.IsBlank) {
                        lsFaClyTrOthr.Add(item);
                     }
                  }
                  CurrentTran.OtherItems = lsFaClyTrOthr.ToArray();
                  TranInfo trInfo = new TranInfo(GetYearCN()) {CustId = mDataMngr.CurrentClient.Cust_Id, TranMns = new[] {CurrentTran}};
                  trInfo.SetDefaults(mClientInterface.ITax.CurrentClient.Cust_Id, GetYearCN());
                  mFaDataMngr.FaTranSave(trInfo);
                  string stSaveOrUpdate = btnSave.Text == @"Save" ? " - Saved . . ." : " - Updated . . .";
                  string stTitle = "VOUCHER # " + CurrentTran.Vchr_No + stSaveOrUpdate;
                  MessageBox.Show(stTitle, Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                  // The reload starts a fresh voucher, and the flag is then cleared so Save stays
                  // disabled.
                  RetrieveData();
                  ControlsChanged = false;
                  btnSave.Enabled = false;
               } catch (Exception exc) {
                  blAnswr = false;
                  mClientInterface.DisplayException(exc);
               }
            } else {
               blAnswr = false;
            }
         }
         return blAnswr;
      }

      /// <summary>
      /// A failed or rejected save cancels the close, so the edits stay on screen.
      /// </summary>
      private void FrmClosing(object sender, FormClosingEventArgs e) {
         if (ControlsChanged) {
            DialogResult dres = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dres.Equals(DialogResult.Yes)) {
               e.Cancel = !DoSave();
            } else {
               Dispose(true);
            }
         }
      }

      /// <summary>
      /// The voucher register report is produced entirely by the report manager.
      /// </summary>
      private void ClickBtnReport(object sender, EventArgs e) {
         mFaRepoMngr.VchrRegister();
      }

      /// <summary>
      /// Sends every loaded header of the selected year for deletion, with No as the default
      /// answer. The finally block reloads even after a failure, so the grids match the stored
      /// data.
      /// </summary>
      private void ClickBtnDeleteAll(object sender, EventArgs e) {
         string stAss = " [" + (cbxNextYear.Checked ? ConstantsYears.YearAssNext + "]" : ConstantsYears.YearAss + "] ");
         DialogResult dr = MessageBox.Show("All FA Vouchers of Ass.Year " + stAss +
                                           " are about to get DELETED ! ! !\n\n" +
                                           "Sure  ?   Want to Continue with DELETION ? ?", "Delete  All  FA-Vouchers  ! ! !",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2);
         if (dr == DialogResult.Yes) {
            try {
               try {
                  TranInfo trInfo = new TranInfo(GetYearCN());
                  trInfo.TranMns = mTransColl.ToArray();
                  mFaDataMngr.FaTranDelete(trInfo);
                  MessageBox.Show("All FA Vouchers of Ass.Year " + stAss + " successfully Deleted !!",
                                  "Successful  Deletion . . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  RetrieveData();
               } catch (Exception exc) {
                  mClientInterface.DisplayException(exc);
               }
            } finally {
               RetrieveData();
            }
         }
      }

      /// <summary>
      /// Renumbering is done by the data manager from the year alone. The finally block reloads
      /// whether or not it succeeded.
      /// </summary>
      private void ClickBtnRenumber(object sender, EventArgs e) {
         string stAss = " [" + (cbxNextYear.Checked ? ConstantsYears.YearAssNext + "]" : ConstantsYears.YearAss + "] ");
         DialogResult dr = MessageBox.Show("All FA Vouchers of Ass.Year " + stAss +
                                           " are about to get ReNumbered Date-wise ! ! !\n\n" +
                                           "Sure  ?   Want to Continue with ReNumbering  ? ?", "Renumber  FA  Vouchers  . . .",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
         if (dr == DialogResult.Yes) {
            try {
               try {
                  TranInfo trInfo = new TranInfo(GetYearCN());
                  mFaDataMngr.FaTranRenumber(trInfo);
                  MessageBox.Show("Renumbering Done . . .");
               } catch (Exception exc) {
                  mClientInterface.DisplayException(exc);
               }
            } finally {
               RetrieveData();
            }
         }
      }

      /// <summary>
      /// The bound row object itself becomes CurrentTran, so edits apply to the same instance held
      /// in mTransColl.
      /// </summary>
      private void DblClickTran(object sender, EventArgs e) {
        if (!mSuspendCccDgvTranListEventHandler) {
            if (dgvTranMn.CurrentRow != null) {
               CurrentTran = (Fa_Cly_Tran_Mn) dgvTranMn.CurrentRow.DataBoundItem;
               btnDelete.Enabled = true;
            }
         }
      }

      /// <summary>
      /// Account and cost-centre editors switch to DropDown style so a name that is not in the list
      /// can be typed. CllVlgDgvTranOthr then resolves the typed text.
      /// </summary>
      private void ecsDgvTranOthr(object sender, DataGridViewEditingControlShowingEventArgs e) {
         DataGridView dgv = dgvTranOthr;
         if (dgv != null && dgv.CurrentCell != null) {
            DataGridViewColumn dvc = dgv.Columns[dgv.CurrentCell.ColumnIndex];
            if (dvc == dgvcAcc_Code || dvc == dgvcSmry_Code) {
               DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)e.Control;
               cb.DropDownStyle = ComboBoxStyle.DropDown;
            }
         }
         Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcAcc_Notes, e, mNrrtnList.ToArray(), true);
         Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcIt_Notes, e, mParticList.ToArray(), true);
      }

      /// <summary>
      /// Account columns pass -1 to the grid error helper, matching the value that stands for no
      /// account.
      /// </summary>
      private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
         DataGridView dgv = (DataGridView) sender;
         DataGridViewColumn dgvc = dgv.Columns[e.ColumnIndex];
         if (dgvc == dgvcAcc_Code || dgvcSmry_Code == dgvc) {
            UtilsErrors.DgvDataErrorEvent(dgv, e, -1);
         } else {
            UtilsErrors.DgvDataErrorEvent(dgv, e);
         }
      }

      private void UsrDeletdRowDgv(object sender, DataGridViewRowEventArgs e) { ControlsChanged = true; }

      /// <summary>
      /// Resolves the typed or chosen name into an account for the account and cost-centre columns.
      /// A trailing space-hyphen-space plus two word characters is cut off, five characters in all,
      /// so "Cash - AB" is looked up as "Cash". The placeholder becomes an empty name, which finds
      /// nothing and opens no dialog.
      /// </summary>
      private void CllVlgDgvTranOthr(object sender, DataGridViewCellValidatingEventArgs e) {
         DataGridViewColumn dgvc = dgvTranOthr.Columns[e.ColumnIndex];
         if (dgvc == dgvcAcc_Code || dgvc == dgvcSmry_Code) {
            if (e.RowIndex >= 0 || e.RowIndex < dgvTranOthr.Rows.Count) {
               if (dgvTranOthr.Rows[e.RowIndex].DataBoundItem != null) {
                  DataGridViewCell dgvCell = dgvTranOthr[e.ColumnIndex, e.RowIndex];
                  string acName = (string)e.FormattedValue;
                  if (!acName.Equals(cBlankFaStr)) {
                     if (Regex.Match(acName, ".*\\s-\\s\\w\\w$").Success) {
                        acName = acName.Substring(0, acName.Length - 5);
                     }
                  } else {
                     acName = string.Empty;
                  }
                  mVlgFaClyAcc = mAccColl[acName, false];
                  if (mVlgFaClyAcc == null) {
                     if (!acName.Equals(string.Empty)) {
                        // An unknown non-empty name opens the quick account dialog. If it is
                        // cancelled, mVlgFaClyAcc stays null and CllVldDgvTranOthr sets the cell
                        // to -1.
                        FrmFaMstAccQuick frmAcc0809 = new FrmFaMstAccQuick(acName, mClientInterface, mGroups, GetYearCN());
                        if (frmAcc0809.ShowDialog() == DialogResult.OK) {
                           Fa_Cly_Acc faClyAcc = frmAcc0809.NewFaClyAcc;
                           string stCategAndName = faClyAcc.GetCategPrefixWithName(dicGroups);
                           // A created account is added to both combo lists, mAccColl and both
                           // helper dictionaries. Later lookups, validation and balance display
                           // can then find it without a reload.
                           mAccList.Add(new ListControlItem(stCategAndName, faClyAcc.Acc_Code));
                           mAccList.Sort();
                           mSmyList.Add(new ListControlItem(stCategAndName, faClyAcc.Acc_Code));
                           mSmyList.Sort();
                           ListControlItem.AssignListToDgvcCombo(dgvcAcc_Code, mAccList);
                           ListControlItem.AssignListToDgvcCombo(dgvcSmry_Code, mSmyList);
                           mAccColl.Add(faClyAcc);
                           mVlgFaClyAcc = faClyAcc;
                           // Assumes the new account's group is in DicGroups.
                           mFaHelper.DicGroups[faClyAcc.Fa_Grp_Id].FaClyAccColl.Add(faClyAcc);
                           mFaHelper.DicAccounts[faClyAcc.Acc_Code] = faClyAcc;
                        }
                     }
                  } else {
                     dgvCell.Value = mVlgFaClyAcc.Acc_Code;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Ctrl+Alt+A is the only way to add rows beyond the padding, because the binding list does
      /// not allow new rows.
      /// </summary>
      private void KeyUp_DgvTranOthr(object sender, KeyEventArgs e) {
         if (e.Alt && e.Control && e.KeyCode == Keys.A) {
            Fa_Cly_Tran_Othr faClyTrOthr = new Fa_Cly_Tran_Othr();
            mTransOthrColl.Add(faClyTrOthr);
            mblTransOthrColl.ResetBindings();
         }
      }

      /// <summary>
      /// Writes the resolved account code, or -1 if none was resolved, into the cell. For the
      /// account column it also refreshes the line's current balance, which shows 0 when no account
      /// is found.
      /// </summary>
      private void CllVldDgvTranOthr(object sender, DataGridViewCellEventArgs e) {
         DataGridViewColumn dgvc = dgvTranOthr.Columns[e.ColumnIndex];
        if (dgvc == dgvcAcc_Code || dgvc == dgvcSmry_Code) {
            if (e.RowIndex >= 0 || (e.RowIndex) < dgvTranOthr.Rows.Count) {
               DataGridViewCell dgvCell = dgvTranOthr[e.ColumnIndex, e.RowIndex];
               dgvCell.Value = mVlgFaClyAcc != null ? mVlgFaClyAcc.Acc_Code : -1L;
               if (dgvc == dgvcAcc_Code) {
                  Fa_Cly_Tran_Othr fa0809 = (Fa_Cly_Tran_Othr)dgvTranOthr.Rows[e.RowIndex].DataBoundItem;
                  Fa_Cly_Acc faClyAcc = null;
                  mFaHelper.DicAccounts.TryGetValue(fa0809.Acc_Code, out faClyAcc);
                  fa0809.Curr_Bal = faClyAcc != null ? faClyAcc.ClosingBalance : 0;
               }
            }
         }
      }
   }
}
