/*
 * Lists the challan entries for one module mode in an editable grid, lets the user fix each
 * entry's bank BSR code by master lookup or quick addition, and saves or prints the entries. The
 * constructor stores the managers and mode, and CustomInitialize prepares the grid and its combo
 * columns. When the form is first shown, RetrieveData loads the challans and master banks and
 * BindChlln binds them. Grid edits set ControlsChanged, which enables Update. DoUpdate validates
 * challan dates and sends the whole list back. Closing with unsaved edits offers a save and stays
 * open if that save fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using ListControlItem = BrileNex.Apps0809.Data.ListControlItem;
using UtilsErrors=BrileNex.Apps0809.Library.UtilsErrors;

namespace BrileNex.eTds0809.Forms
{
    internal partial class FrmTds_ChllnGenMntnc : Form
    {
        #region "Local Data Handlers . . ."

        /// <summary>
        /// Set by RetrieveData when loading throws; ShownFrm then closes the form.
        /// </summary>
        private bool mCloseThisForm = false;
        private iClientInterface mClientInterface = null;
        private iGuiTds mTdsDataMngr = null;
        private iTdsReportManager mTdsRepoMngr = null;

        /// <summary>
        /// Backing store wrapped by mblChllnGen, so grid edits land in this same list, which
        /// DoUpdate and ValidateForm read directly.
        /// </summary>
        private List<Tds_Challan> mLstChllnGen = new List<Tds_Challan>();
        private BindingList<Tds_Challan> mblChllnGen = null;

        private FrmTds_BankList mFrmBankList = null;
        /// <summary>
        /// BSR codes of the master banks, used by dgvChllnGen_CVC to decide whether a typed code is
        /// new; StoreBankCds refills it.
        /// </summary>
        private List<string> mLstMstBnkCds = new List<string>();
        private Tds_MstBank[] mRtrvdBnks = null;

        /// <summary>
        /// Module mode sent with every retrieve and update call.
        /// </summary>
        private int mChllnMode = 2;

        public bool IsToSave = false;
        private bool mControlsChanged = false;

        #endregion

        #region "Constructor . . ."

        /// <summary>
        /// The bank lookup dialog is created once here and reused for every lookup until NewBank
        /// replaces it.
        /// </summary>
        public FrmTds_ChllnGenMntnc(iClientInterface pClientInterface, int pChllnMode)
        {
            mClientInterface = pClientInterface;
            mChllnMode = pChllnMode;
            mTdsDataMngr = mClientInterface.Tds;
            mFrmBankList = new FrmTds_BankList(mClientInterface);
            mTdsRepoMngr = mClientInterface.TdsRepManager;

            // Controls must exist before CustomInitialize configures them.
            InitializeComponent();

            CustomInitialize();
            dgvChllnGenM.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        private void CustomInitialize()
        {
            #region "Custom Initialize . . ."

            this.SuspendLayout();

            dgvChllnGenM.AllowUserToAddRows = false;
            dgvChllnGenM.AllowUserToDeleteRows = false;
            dgvChllnGenM.AutoGenerateColumns = false;
            // mblChllnGen is still null at this point; BindChlln assigns the real source after
            // data loads in ShownFrm.
            dgvChllnGenM.DataSource = mblChllnGen;

            Utils_Gui.SetButtonProperties(btnUpdateChlln, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnPrint, Messages.Tds_FrmPrintChlln, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);


			// Combo columns need value lists so the bound Buk_Ntry and Quartr values can be shown;
			// a bound value missing from a list raises the grid's DataError event, which goes to
			// DataErrDgv.
			ListControlItem.AssignListToDgvcCombo(dgvcBuk_Ntry, UtilsApp.YesNoList(false));

			ListControlItem.AssignListToDgvcCombo(dgvcQuartr, UtilsApp.StringPairs(TdsQuarter.sDesc,TdsQuarter.iValue, true));

			this.ResumeLayout(false);

            #endregion
        }

        #endregion

        #region "Methods . . . "

        /// <summary>
        /// Clears and refills mLstChllnGen in place rather than replacing it, records the master
        /// banks, rebinds the grid and resets the change state; any exception is displayed and the
        /// form is marked to close.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                mLstChllnGen.Clear();

                Tds_ChllnInfo vChllnInfo = new Tds_ChllnInfo(mChllnMode);

                vChllnInfo.Chln_Module = mChllnMode;

                vChllnInfo = mTdsDataMngr.TdsChllnsRetrieve(vChllnInfo);

                mLstChllnGen.AddRange(vChllnInfo.TdsChlnsAll4Modu);

                mRtrvdBnks = vChllnInfo.TdsBanks;

                StoreBankCds(vChllnInfo.TdsBanks);

                BindChlln();

                // Binding can raise CellValueChanged, so the flag is cleared afterwards; the
                // button is disabled explicitly because the setter only ever enables it.
                ControlsChanged = false;
                btnUpdateChlln.Enabled = false;
            }
            catch (Exception vEx)
            {
                mClientInterface.DisplayException(vEx);
                mCloseThisForm = true;
            }
        }

        private void BindChlln()
        {
            // Wraps the existing list instead of copying it, so later edits through the grid reach
            // mLstChllnGen.
            mblChllnGen = new BindingList<Tds_Challan>(mLstChllnGen);
            dgvChllnGenM.DataSource = mblChllnGen;

            ControlsChanged = false;
            dgvChllnGenM.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        }

        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();

            // RetrieveData reports its failure only through mCloseThisForm.
            if(mCloseThisForm)
            {
                Close();
            }

            ControlsChanged = false;
        }

        #endregion

        #region "Controls Properties, Event Handlers & Methods . . . "

        /// <summary>
        /// Setting true enables Update, but setting false leaves the button as it is, so code that
        /// clears the flag also disables the button itself.
        /// </summary>
        private bool ControlsChanged
        {
            set
            {
                mControlsChanged = value;
                if (value)
                {
                    btnUpdateChlln.Enabled = true;
                }
            }
            get { return mControlsChanged; }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }
        #endregion

        #region "Local Methods . . ."

        /// <summary>
        /// A null array throws here; when called from RetrieveData, that lands in its catch and the
        /// form closes.
        /// </summary>
        private void StoreBankCds(Tds_MstBank[] pBanks)
        {
            mLstMstBnkCds.Clear();

            foreach (Tds_MstBank vBank in pBanks)
            {
                mLstMstBnkCds.Add(vBank.Bnk_BSR_Cd);
            }
        }

        #endregion

        #region "Gui Events & Methods . . ."

        /// <summary>
        /// Asks only when there are unsaved edits. Yes saves and cancels the close if the save
        /// fails; No discards the edits and lets the close go ahead.
        /// </summary>
        private void FrmClsgFrmGen(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult vDlgRslt =
                    MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (vDlgRslt.Equals(DialogResult.Yes))
                {
                    // Closing is cancelled when DoUpdate returns false, which it does when
                    // validation fails or the save throws.
                    e.Cancel = !DoUpdate();
                }
                else
                {
                    Dispose(true);
                }
            }
        }
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Prints only the challan bound to the current row; with no current row or no bound item,
        /// nothing happens.
        /// </summary>
        private void ClickBtnPrint(object sender, System.EventArgs e)
        {
            
            if (dgvChllnGenM.CurrentRow != null)
            {
                Tds_Challan vChln = (Tds_Challan)dgvChllnGenM.CurrentRow.DataBoundItem;
                if(vChln != null)
                {
                    mTdsRepoMngr.TdsChallan(vChln);
                }
            }
        }

        private void ClickBtnUpdate(object sender, System.EventArgs e)
        {
            DoUpdate();
        }

        /// <summary>
        /// Returns true when nothing changed or the save succeeds, and false when validation fails
        /// or the save throws. The whole list is sent, not just edited rows, tagged with the
        /// current client's id and the module mode.
        /// </summary>
        private bool DoUpdate()
        {
            bool vRtrn = true;

            if (ControlsChanged)
            {
                try
                {
                    vRtrn = ValidateForm(mLstChllnGen);
                    if (vRtrn)
                    {
                        Tds_ChllnInfo vChllnInfo = new Tds_ChllnInfo();
                        vChllnInfo.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                        vChllnInfo.Chln_Module = mChllnMode;
                        vChllnInfo.TdsChlnsAll4Modu = mLstChllnGen.ToArray();

                        mTdsDataMngr.TdsChllnsUpdate(vChllnInfo);

                        string vClientCode = mClientInterface.ITax.CurrentClient.Cust_Cd;

                        MessageBox.Show("Generated CHALLAN entries for Deductor  '" + vClientCode + "'  Updated . . ."
                                        , " Module Successfully UPDATED  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                       // Cleared only after a successful save, so a failed save leaves the edits
                       // still marked as pending.
                       ControlsChanged = false;
                       btnUpdateChlln.Enabled = false;
                    }
                }
                catch (Exception vEx)
                {
                    vRtrn = false;
                    mClientInterface.DisplayException(vEx);
                }
            }

            return vRtrn;
        }

        /// <summary>
        /// Checks every challan for a challan date and shows a single message however many are
        /// blank; for example, three rows with one blank date return false with one message.
        /// </summary>
        private bool ValidateForm(List<Tds_Challan> pList)
        {
            bool vRtrn = true;

            foreach (Tds_Challan vChln in pList)
            {
                if (!UtilsDate.HasDate(vChln.Chln_Dt))
                {
                    vRtrn = false;
                }
            }

            if (!vRtrn)
            {
                MessageBox.Show("CHALLAN Date is Blank  !!\n\nPlease Feed the Date & SAVE again . . .", "Blank CHALLAN Date . . . "
                                , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return vRtrn;
        }

        /// <summary>
        /// Acts only on the BSR code column when the code is not empty. If the code is absent from
        /// the master list and passes IsBsrCdValid, the user chooses between a quick addition (Yes)
        /// and the lookup dialog (No). A code already in the master, a code failing validation, or
        /// a No answer all open the lookup dialog seeded with the code.
        /// </summary>
        private void dgvChllnGen_CVC(object sender, DataGridViewCellEventArgs e)
        {
            int vRowIndx = e.RowIndex;
            int vColIndx = e.ColumnIndex;

            // Header cells report negative indexes; the row count check keeps Rows[] in range.
            if ((vRowIndx >= 0) && (vColIndx >= 0) && vRowIndx < dgvChllnGenM.Rows.Count)
            {
                DataGridViewRow vRow   = dgvChllnGenM.Rows[vRowIndx];
                Tds_Challan vChlnEntry = (Tds_Challan)vRow.DataBoundItem;
                DataGridViewColumn vCol = dgvChllnGenM.Columns[e.ColumnIndex];

                if(vCol == dgvcBnk_BSR_Cd && UtilsString.HasContent(vChlnEntry.Bnk_BSR_Cd))
                {
                    bool vNewBSRCd = false;

                    if(!mLstMstBnkCds.Contains(vChlnEntry.Bnk_BSR_Cd) && UtilsValidation.IsBsrCdValid(vChlnEntry.Bnk_BSR_Cd))
                    {
                        DialogResult vDlgRslt =
                                    MessageBox.Show("BSR Code Not Found in Master !!!\n\nClick <YES> for NEW Addition, <NO> for Master HELP"
                                                    , "New BSR Code  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                        vNewBSRCd = (vDlgRslt == DialogResult.Yes);
                    }

                    if(vNewBSRCd)
                    {
                        Tds_MstBank vBnkMatch = NewBank(vChlnEntry.Bnk_BSR_Cd);
                        vChlnEntry.Bnk_BSR_Cd = vBnkMatch.Bnk_BSR_Cd;
                        vChlnEntry.Rcvg_Bank = vBnkMatch.Bnk_Name;
                        vChlnEntry.Rcvg_Branch = vBnkMatch.Bnk_Branch;
                    }

                    #region " Search Help using Master List"

                    else
                    {
                        // Picking a bank copies its code, name and branch into the entry; closing
                        // the dialog without a pick clears all three fields.
                        mFrmBankList.ShowDialog(vChlnEntry.Bnk_BSR_Cd);

                        if (mFrmBankList.SelectedBank != null)
                        {
                            vChlnEntry.Bnk_BSR_Cd = mFrmBankList.SelectedBank.Bnk_BSR_Cd;
                            vChlnEntry.Rcvg_Bank = mFrmBankList.SelectedBank.Bnk_Name;
                            vChlnEntry.Rcvg_Branch = mFrmBankList.SelectedBank.Bnk_Branch;
                        }
                        else
                        {
                            vChlnEntry.Bnk_BSR_Cd = string.Empty;
                            vChlnEntry.Rcvg_Bank = string.Empty;
                            vChlnEntry.Rcvg_Branch = string.Empty;
                        }
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Opens the quick bank form. If it reports a save, the full master list is reloaded, the
        /// cached codes are refreshed, and the bank whose code equals pBsrCd exactly is returned.
        /// If nothing is saved or no code matches, a new empty Tds_MstBank is returned, and the
        /// caller copies its fields into the row.
        /// </summary>
        private Tds_MstBank NewBank(string pBsrCd)
        {
            Tds_MstBank vNewBsrCd = new Tds_MstBank();

            FrmTds_MstBnkQuick vBank = new FrmTds_MstBnkQuick(mClientInterface, pBsrCd);

            vBank.ShowDialog();

            if (vBank.SavedAndClosed)
            {
                Tds_MstBankInfo vBanksInfo = new Tds_MstBankInfo();

                vBanksInfo = mTdsDataMngr.TdsMstBankRetrieve(vBanksInfo);

                mRtrvdBnks = vBanksInfo.MstBnk_Data;

                StoreBankCds(mRtrvdBnks);

              foreach (Tds_MstBank vBnkNew in mRtrvdBnks)
                {
                    if(vBnkNew.Bnk_BSR_Cd.Equals(pBsrCd))
                    {
                        vNewBsrCd = vBnkNew;
                        break;
                    }
                }

                // Rebuilt after the reload, so later lookups use a dialog created after the new
                // bank was saved.
                mFrmBankList = new FrmTds_BankList(mClientInterface);
            }

            return vNewBsrCd;
        }

        #endregion
    }
}
