/*
 * Lets the user edit the deduction entries tied to one challan in a grid, writing straight into
 * the list the caller owns. The constructor caches the master party codes and creates a reusable
 * lookup dialog, then builds the grid and adjusts it for the data-entry mode. While the user
 * edits, a change to the code column runs GetDdctee. GetDdctee either opens the master entry form,
 * which reloads the cache, or opens the lookup dialog. The pay date is checked against the
 * challan's quarter as it is typed. Validate filters the rows, checks their totals against the
 * challan amounts and, only on success, refills the shared list with rows linked to the challan.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using BrileNex.eTds0809.Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Grid window that links deduction entries to one challan (Bnk_BSR_Cd and Chln_SrlNo). Edits
    /// go straight into the list the caller passed in.
    /// </summary>
    internal class FrmTds_ChllnDdctees : Form
    {
        /// <summary>
        /// Bound to mblDdctees. Its designer handlers run before the two handlers the caller adds
        /// in the constructor.
        /// </summary>
        private DataGridView dgvDdctees;
        private DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private DataGridViewTextBoxColumn dgvcAmt_Tds;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Amt;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Date_Str;
        private DataGridViewTextBoxColumn dgvcDdee_Cd;
        private DataGridViewTextBoxColumn dgvcDdctn_Date_Str;
        private DataGridViewTextBoxColumn dgvcDe_Name;
        /// <summary>
        /// Its items come from TdsLowrReason in CustomInitialize. A bound value not among them goes
        /// to DataErrDgv.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcLowr_Dedn_Reason;
        private DataGridViewTextBoxColumn dgvcPc_TotTds;
        private DataGridViewTextBoxColumn dgvcTcs_TotPurchase;
        private DataGridViewTextBoxColumn dgvcTot_FnlTax_Ddctd;
        private DataGridViewTextBoxColumn dgvcAmt_ECss;
        /// <summary>
        /// The caller's list. It is never replaced, only cleared and refilled by Validate, so the
        /// caller's reference stays current.
        /// </summary>
        private List<Data.Tds_DataNtry> mDdcteesList;
        private Dictionary<string, Data.SlabTds> mDicSlabTds;
        private FrmTds_DdcteeList mFrmFileNoList;
        /// <summary>
        /// Codes of the master parties, used by GetDdctee to decide whether a typed code is new. It
        /// is replaced as a whole by StoreDedcteeCds.
        /// </summary>
        private List<string> mLstMstDdcteeCds = new List<string>();
        private iClientInterface mClientInterface;
        private Data.Tds_Challan mMnChlln;
        private BindingList<Data.Tds_DataNtry> mblDdctees;
        /// <summary>
        /// The value 2 is overwritten by the constructor. The value 6 switches the grid to
        /// collected-tax labels and keeps the purchase column.
        /// </summary>
        private int mDeMode = 2;
        private System.ComponentModel.IContainer components;
        private DataGridViewTextBoxColumn dgvcCrtfct_No;
        private DataGridViewTextBoxColumn dgvcCrtfct_FrnshgDt_Str;

        public FrmTds_ChllnDdctees(iClientInterface pClientInterface
            , Data.Tds_Challan pMain, List<Data.Tds_DataNtry> pOthr, int pDeMode
            , EventHandler pControlsChanged)
        {
            this.mClientInterface = pClientInterface;
            this.mMnChlln = pMain;

            mDdcteesList = pOthr;
            // The BindingList wraps mDdcteesList rather than copying it. Grid edits and rows added
            // with Ctrl+Alt+R therefore land in the caller's list, and Validate refills that same
            // list.
            mblDdctees = new BindingList<Data.Tds_DataNtry>(this.mDdcteesList);

            this.mDeMode = pDeMode;
            // One lookup dialog is reused for every code lookup. NewDdctee rebuilds it with the
            // same arguments after a new party is saved.
            this.mFrmFileNoList = new FrmTds_DdcteeList(this.mClientInterface, 1, false);
            Data.Tds_MstDdcteesInfo lDdcteeInfo = new Data.Tds_MstDdcteesInfo();
            lDdcteeInfo.CustId = this.mClientInterface.ITax.CurrentClient.Cust_Id;
            // The same Dedctee_Of value is used when NewDdctee reloads the cache, so both fills
            // draw on the same master set.
            lDdcteeInfo.Dedctee_Of = 1;
            this.StoreDedcteeCds(this.mClientInterface.Tds.TdsMstDdcteesRetrieve(lDdcteeInfo));
            this.mDicSlabTds = SlabTdsMaster.Instance.GetSlabTable("eTds08");

            // The order matters: CustomInitialize reads and removes columns that only exist once
            // InitializeComponent has run.
            this.InitializeComponent();
            this.CustomInitialize();

            // These are subscribed after InitializeComponent, so dgvChllnRaw_CVC has already
            // filled in the party before the caller hears of the change. pControlsChanged must not
            // be null.
            dgvDdctees.CellValueChanged += pControlsChanged.Invoke;
            dgvDdctees.UserDeletedRow += pControlsChanged.Invoke;
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            // Appends to the existing title instead of replacing it.
            this.Text += "(BSR Code & Challan Srl. : " + this.mMnChlln.Bnk_BSR_Cd
                + ", " + this.mMnChlln.Chln_SrlNo + ")";

            // Without this, the grid would add a column for every public property of the entry
            // type, beside the designer's bound columns.
            this.dgvDdctees.AutoGenerateColumns = false;
            this.dgvDdctees.DataSource = this.mblDdctees;

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm);

            // The pairs feed the combo items, so a row's Lowr_Dedn_Reason shows as its
            // description. Zero is the value Validate and the save filter treat as no reason.
            ListControlItem.AssignListToDgvcCombo(this.dgvcLowr_Dedn_Reason, UtilsApp.StringPairs(TdsLowrReason.sDesc, TdsLowrReason.iValue, false));

            // In mode 6 the same bound properties are shown under collected-tax wording. The data
            // itself is unchanged.
            if (this.mDeMode == 6)
            {
                this.dgvcCr_Pay_Date_Str.HeaderText = "Paid/Dr. Date";
                this.dgvcCr_Pay_Amt.HeaderText = "Amount Paid/Dr.";
                this.dgvcAmt_Tds.HeaderText = "Tcs";
                // The non-breaking space keeps the header on one line.
                this.dgvcTot_FnlTax_Ddctd.HeaderText = "Total\u00A0Tcs";
            }
            else
            {
                // The purchase-value column is only shown in mode 6. It is removed after
                // InitializeComponent has added it to the grid.
                this.dgvDdctees.Columns.Remove(this.dgvcTcs_TotPurchase);
            }
            // Attached here rather than in the designer. It fires each time a cell enters edit
            // mode.
            this.dgvDdctees.EditingControlShowing += this.dgvDdctees_EditingControlShowing;

            this.ResumeLayout(false);
        }

        /// <summary>
        /// Typed codes are upper-cased as entered. The cache check in GetDdctee and the match in
        /// NewDdctee both compare case-sensitively.
        /// </summary>
        private void dgvDdctees_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast holds only for the code column, which is a text box column. Other columns
            // may show other editing controls.
            if (this.dgvDdctees.CurrentCell != null && this.dgvDdctees.Columns[this.dgvDdctees.CurrentCell.ColumnIndex] == this.dgvcDdee_Cd)
            {
                ((DataGridViewTextBoxEditingControl)e.Control).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Clears before adding, so the cache never keeps codes from an earlier retrieval. A null
        /// array would throw in the loop.
        /// </summary>
        private void StoreDedcteeCds(Data.Tds_MstDdctee[] pDdctee)
        {
            this.mLstMstDdcteeCds.Clear();

            foreach (Data.Tds_MstDdctee mddee in pDdctee)
            {
                this.mLstMstDdcteeCds.Add(mddee.Ddee_Cd);
            }
        }

        private void FrmClsgFrm_RawDdctees(object sender, FormClosingEventArgs e)
        {
            // This commits a half-typed cell, so its value reaches the bound item before the
            // caller reads the list.
            this.dgvDdctees.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Conversion failures, such as text in a numeric column, are handed to the shared
            // handler instead of the grid's default error dialog.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+R appends a copy of the current row. It keeps the party, dates and rate,
            // but zeroes every amount, and Ctr is reset to 0 instead of the source row's value.
            if (!e.Handled && e.Alt && e.Control && e.KeyCode == Keys.R)
            {
                DataGridViewRow lDgvr = dgvDdctees.CurrentRow;
                if (lDgvr != null)
                {
                    Tds_DataNtry lOupt = (Tds_DataNtry)lDgvr.DataBoundItem;
                    if (lOupt != null)
                    {
                        // The cast is needed because Clone returns an object.
                        Tds_DataNtry lDdctee = (Tds_DataNtry)lOupt.Clone();
                        lDdctee.Ctr = 0;

                        lDdctee.Cr_Pay_Amt = 0;
                        lDdctee.Amt_Tds = 0;
                        lDdctee.Amt_Surchrg = 0;
                        lDdctee.Amt_ECss = 0;
                        lDdctee.Amt_Int = 0;
                        lDdctee.Amt_Othrs = 0;

                        // Adding through the BindingList, not the List, raises ListChanged, so the
                        // grid shows the new row at once. The row still lands in the caller's
                        // list.
                        mblDdctees.Add(lDdctee);
                    }
                }
            }
        }

        private void CllVldtg_Dgv(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // All the grid's columns, including the combo, supply their formatted value as a
            // string.
            string fv = (string)e.FormattedValue;

            DataGridView dgv = (DataGridView)sender;
            DataGridViewRow lDgvr = dgv.Rows[e.RowIndex];
            DataGridViewColumn dgvc = dgv.Columns[e.ColumnIndex];

            if (lDgvr != null)
            {
                if (lDgvr.DataBoundItem != null)
                {
                    // Only the credit/payment date column is checked while the user types.
                    // Everything else is checked in Validate.
                    if (dgvc == this.dgvcCr_Pay_Date_Str)
                    {
                        // Cancelling keeps the cursor in the cell, so the user cannot leave an
                        // out-of-range date until it is changed.
                        e.Cancel = !CheckCrPayDate(e);
                    }
                }
            }
        }

        private bool CheckCrPayDate(DataGridViewCellValidatingEventArgs e)
        {
            bool retValue = true;
            try
            {
                // The bounds are inclusive. If they were 01/04 and 30/06, then 30/06 would pass
                // and 01/07 would show the message.
                DateTime lBgnDt = eUtils.SetQrtrFrom(mMnChlln.Quartr);
                DateTime lEndDt = eUtils.SetQrtrTo(mMnChlln.Quartr);
                DateTime ldtm = UtilsDate.StringToDate((string)e.FormattedValue);

                // A text that does not parse (DateBad) passes here. So does any exception, because
                // the catch leaves retValue true. Blank dates are caught later in Validate.
                if (ldtm != UtilsDate.DateBad && (ldtm < lBgnDt || ldtm > lEndDt))
                {
                    MessageBox.Show("\nBILL / PAYMENT DATE is not in Range  !!\n\nAs per Selected Challan, DATE should be between  [ "
                        + lBgnDt.ToString("dd/MM/yyyy") + " - "
                        + lEndDt.ToString("dd/MM/yyyy") + " ]"
                        , Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    retValue = false;
                }
            }
            catch { }
            return retValue;
        }

        /// <summary>
        /// Handles only real cells. Header indices of -1 and indices past the last row are skipped
        /// by the guard.
        /// </summary>
        private void dgvChllnRaw_CVC(object sender, DataGridViewCellEventArgs e)
        {
            int lRwIdx = e.RowIndex;
            int lClIdx = e.ColumnIndex;
            DataGridView dgv = this.dgvDdctees;

            if (lRwIdx >= 0 && lClIdx >= 0 && lRwIdx < dgv.Rows.Count)
            {
                DataGridViewRow dgvr = dgv.Rows[lRwIdx];
                Data.Tds_DataNtry lDdctee = (Data.Tds_DataNtry)dgvr.DataBoundItem;
                DataGridViewColumn dgvc = dgv.Columns[e.ColumnIndex];

                // Only the code column starts a lookup. Edits to amounts or dates leave the party
                // fields alone.
                if (dgvc == this.dgvcDdee_Cd)
                {
                    // If the user picks nothing, the row gets the fields of a freshly constructed
                    // master record. That overwrites the typed code.
                    Data.Tds_MstDdctee lParty = GetDdctee(lDdctee.Ddee_Cd);

                    // Id, code and name are copied together, so the row always shows the party
                    // whose id it holds.
                    lDdctee.Ddee_Id = lParty.Ddee_Id;
                    lDdctee.Ddee_Cd = lParty.Ddee_Cd;
                    lDdctee.De_Name = lParty.De_Name;
                }
            }
        }

        /// <summary>
        /// The result is a party that was just saved, a party picked in the lookup dialog, or a
        /// freshly constructed record when nothing is chosen.
        /// </summary>
        private Data.Tds_MstDdctee GetDdctee(string pDdcteeCd)
        {
            Data.Tds_MstDdctee lParty = new Data.Tds_MstDdctee();
            bool lNewMst = false;

            // mLstMstDdcteeCds is filled when the window opens and reloaded by NewDdctee. A
            // non-empty code not in it asks this question. An empty code goes straight to the list
            // dialog.
            if (UtilsString.HasContent(pDdcteeCd) && !this.mLstMstDdcteeCds.Contains(pDdcteeCd))
            {
                DialogResult Res = MessageBox.Show("DEDUCTEE Code Not Found in Master !!!\n\n"
                    + "Click <YES> for NEW Addition, <NO> for Master HELP", "New DEDUCTEE  ??",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // No is the default button, so pressing Enter opens the lookup dialog rather than
                // the new-party form.
                lNewMst = (Res == DialogResult.Yes ? true : false);
            }

            if (lNewMst)
            {
                lParty = this.NewDdctee(pDdcteeCd);
            }
            else
            {
                // The code is passed upper-cased, and a null code becomes empty, as the starting
                // text for the lookup.
                this.mFrmFileNoList.ShowDialog((pDdcteeCd ?? string.Empty).ToUpper());
                if (this.mFrmFileNoList.SelectedParty != null)
                {
                    lParty = this.mFrmFileNoList.SelectedParty;
                }
            }
            return lParty;
        }

        /// <summary>
        /// Opens the master entry form preset with the typed code. If that form closes without
        /// saving, an empty record comes back and the cache is not reloaded.
        /// </summary>
        private Data.Tds_MstDdctee NewDdctee(string pDdcteeCd)
        {
            Data.Tds_MstDdctee lDdctee = new Data.Tds_MstDdctee();

            FrmTds_MstDdctee lFrmMstNew = new FrmTds_MstDdctee(this.mClientInterface, false, pDdcteeCd, 1);
            lFrmMstNew.ShowDialog();
            if (lFrmMstNew.SavedAndClosed)
            {
                Data.Tds_MstDdcteesInfo lDdcteeInfo = new Data.Tds_MstDdcteesInfo();
                lDdcteeInfo.CustId = this.mClientInterface.ITax.CurrentClient.Cust_Id;
                lDdcteeInfo.Dedctee_Of = 1;

                // The whole master list is reloaded so the cached codes include the entry just
                // saved.
                Data.Tds_MstDdctee[] lDdctees = this.mClientInterface.Tds.TdsMstDdcteesRetrieve(lDdcteeInfo);

                this.StoreDedcteeCds(lDdctees);
                foreach (Data.Tds_MstDdctee iDdctee in lDdctees)
                {
                    // The match is exact and case-sensitive. If no code matches, an empty record
                    // is returned.
                    if (iDdctee.Ddee_Cd.Equals(pDdcteeCd))
                    {
                        lDdctee = iDdctee;
                        break;
                    }
                }

                // The lookup form is recreated so it is built from the master list after the save.
                this.mFrmFileNoList = new FrmTds_DdcteeList(this.mClientInterface, 1, false);
            }
            return lDdctee;
        }

        /// <summary>
        /// Drops a row only when it has a positive payment amount, zero total tax and no
        /// lower-deduction reason. Example: payment 5000, tax 0, reason 0 is dropped. Payment 0 is
        /// kept.
        /// </summary>
        private Data.Tds_DataNtry[] FilterBadDataBeforeSaveDdctees(Data.Tds_DataNtry[] pList)
        {
            List<Data.Tds_DataNtry> lNewList = new List<Data.Tds_DataNtry>();

            foreach (Data.Tds_DataNtry dedct in pList)
            {
                // The test uses Tot_TaxSurEcss_Ddctd, not the Tot_FnlTax_Ddctd shown in the grid.
                // A row with payment 5000, tax 0 and a non-zero reason is kept.
                if (dedct.Tot_TaxSurEcss_Ddctd != 0 || (!(dedct.Cr_Pay_Amt > 0) || dedct.Lowr_Dedn_Reason != 0))
                {
                    lNewList.Add(dedct);
                }
            }

            return lNewList.ToArray();
        }

        /// <summary>
        /// Runs every check so that all messages appear in one pass. The caller's list is replaced
        /// only when every check passes. Rows removed by the filter are then gone from that list.
        /// </summary>
        private bool Validate(Data.Tds_DataNtry[] pData)
        {
            bool lGood = true;
            bool lHasBlankParty = false;
            bool lBadDate = false;
            double lTaxAmt = 0.0;
            double lSrchrgAmt = 0.0;
            double lEcssAmt = 0.0;
            double lOthrAmt = 0.0;

            // Totals and checks cover only the filtered rows, so a dropped row neither counts
            // toward the challan limits nor raises a message.
            Data.Tds_DataNtry[] lDdctees = FilterBadDataBeforeSaveDdctees(pData);

            foreach (Data.Tds_DataNtry iData in lDdctees)
            {
                lTaxAmt += iData.Amt_Tds;
                lSrchrgAmt += iData.Amt_Surchrg;
                lEcssAmt += iData.Amt_ECss;
                // Interest and other amounts are pooled. They are compared against the challan's
                // interest plus others.
                lOthrAmt += iData.Amt_Int + iData.Amt_Othrs;

                // An id of -1 counts as a row with no party chosen.
                if (iData.Ddee_Id == -1)
                {
                    lHasBlankParty = true;
                }

                // The test reads the parsed date property, not the text column, so a date the user
                // never filled in is caught here.
                if (!UtilsDate.HasDate(iData.Cr_Pay_Date))
                {
                    lBadDate = true;
                }

                // This message appears once for each offending row, because it is inside the loop.
                if (iData.Pc_TotTds == 0 && iData.Lowr_Dedn_Reason == 0)
                {
                    MessageBox.Show("\nEntries FOUND with ZERO TAX % & Reason as Blank  !!\n\n"
                        + "Please Select the LOWER DEDUCTION REASON and Come Back . . .", "Blank DEDUCTEE  !!!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lGood = false;
                }
            }

            if (lHasBlankParty)
            {
                MessageBox.Show("\nEntries FOUND with Blank DEDUCTEES  !!\n\n"
                    + "Please Correct and Come Back . . .", "Blank DEDUCTEE  !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                lGood = false;
            }

            if (lBadDate)
            {
                MessageBox.Show("\nEntries FOUND with Blank BILL / PAYMENT DATES  !!\n\n"
                    + "Please correct and Come Back . . .", " Blank Cr/Pay DATES  !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                lGood = false;
            }

            // The comparison is strict, so totals equal to the challan amount pass. Example: entry
            // tax 600 + 500 = 1100 against a challan tax of 1000 is rejected.
            if (lTaxAmt > this.mMnChlln.Amt_Tax)
            {
                MessageBox.Show("DEDUCTEE TAX cannot be more than CHALLAN TAX  !!\n\n"
                    + "Please correct and Come Back . . .", "EXCESS Tax Selection  !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                lGood = false;
            }

            if (lSrchrgAmt > this.mMnChlln.Amt_Surchrg)
            {
                MessageBox.Show("DEDUCTEE SURCHARGE cannot be more than CHALLAN SURCHARGE  !!\n\n"
                    + "Please correct and Come Back . . .", "EXCESS Surcharge Selection  !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                lGood = false;
            }

            if (lEcssAmt > this.mMnChlln.Amt_ECss)
            {
                MessageBox.Show("DEDUCTEE EDUCATION CESS cannot be more than CHALLAN EDUCATION CESS  !!\n\n"
                    + "Please correct and Come Back . . .", "EXCESS Education Cess Selection  !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                lGood = false;
            }

            // For example, entry interest 100 plus others 50 gives 150. Against challan interest
            // 100 plus others 100, which is 200, this passes.
            if (lOthrAmt > (this.mMnChlln.Amt_Int + this.mMnChlln.Amt_Others))
            {
                MessageBox.Show("DEDUCTEE OTHER Amount cannot be more than CHALLAN OTHER Amount  !!\n\n"
                    + "Please correct and Come Back . . .", "EXCESS OTHERS amount Selection  !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                lGood = false;
            }

            if (lGood)
            {
                // The list is cleared and refilled in place, because the BindingList wraps it.
                // ResetBindings is needed because changes made to the List<T> itself raise no
                // ListChanged event.
                this.mDdcteesList.Clear();
                // The filtered array holds the same entry objects, not copies. They are stamped
                // with customer, mode, section and challan link before they go back into the list.
                this.mDdcteesList.AddRange(SetIdCtrModuSctnLnk(this.mClientInterface.ITax.CurrentClient.Cust_Id, this.mDeMode, this.mMnChlln, lDdctees));

                this.mblDdctees.ResetBindings();
            }

            return lGood;
        }

        /// <summary>
        /// Changes the given entries in place and returns the same array. Each entry is tied to the
        /// customer, the module and the challan's section and Ctr.
        /// </summary>
        public Data.Tds_DataNtry[] SetIdCtrModuSctnLnk(long pCustId, int pDeMode
            , Data.Tds_Challan pChlln, Data.Tds_DataNtry[] pDdctees)
        {
            // Each entry's own Ctr is left as it is. Only Chlln_Link takes the challan's Ctr.
            foreach (Data.Tds_DataNtry dedct in pDdctees)
            {
                dedct.Cust_Id = pCustId;
                dedct.DE_Module = pDeMode;
                dedct.Tds_SectnCd = pChlln.Tds_SectnCd;
                dedct.Chlln_Link = pChlln.Ctr;
            }
            return pDdctees;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the 14 grid columns in display order and binds each to an entry property by
        /// name. The code, name and pay-date columns are frozen, so they stay visible when
        /// scrolling sideways. The purchase column is always added here, and CustomInitialize
        /// removes it outside mode 6. The code column accepts at most 7 characters. Name and
        /// total-tax are read-only. The grid's KeyDown, CellValidating, CellValueChanged and
        /// DataError events and the form's FormClosing are wired here.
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
            this.dgvDdctees = new System.Windows.Forms.DataGridView();
            this.dgvcDdee_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDe_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDdctn_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTot_FnlTax_Ddctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPc_TotTds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLowr_Dedn_Reason = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTcs_TotPurchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCrtfct_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCrtfct_FrnshgDt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDdctees)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDdctees
            // 
            this.dgvDdctees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDdctees.BackgroundColor = System.Drawing.Color.OrangeRed;
            this.dgvDdctees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDdctees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDdee_Cd,
            this.dgvcDe_Name,
            this.dgvcCr_Pay_Date_Str,
            this.dgvcDdctn_Date_Str,
            this.dgvcCr_Pay_Amt,
            this.dgvcAmt_Tds,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcTot_FnlTax_Ddctd,
            this.dgvcPc_TotTds,
            this.dgvcLowr_Dedn_Reason,
            this.dgvcTcs_TotPurchase,
            this.dgvcCrtfct_No,
            this.dgvcCrtfct_FrnshgDt_Str});
            this.dgvDdctees.Location = new System.Drawing.Point(12, 12);
            this.dgvDdctees.Name = "dgvDdctees";
            this.dgvDdctees.RowHeadersWidth = 25;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDdctees.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDdctees.Size = new System.Drawing.Size(550, 283);
            this.dgvDdctees.TabIndex = 14;
            this.dgvDdctees.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvDdctees.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtg_Dgv);
            this.dgvDdctees.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChllnRaw_CVC);
            this.dgvDdctees.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcDdee_Cd
            // 
            this.dgvcDdee_Cd.DataPropertyName = "Ddee_Cd";

            this.dgvcDdee_Cd.Frozen = true;
            this.dgvcDdee_Cd.HeaderText = "Deductee Code";
            this.dgvcDdee_Cd.MaxInputLength = 7;
            this.dgvcDdee_Cd.Name = "dgvcDdee_Cd";
            this.dgvcDdee_Cd.Width = 70;
            // 
            // dgvcDe_Name
            // 
            this.dgvcDe_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcDe_Name.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDe_Name.Frozen = true;
            this.dgvcDe_Name.HeaderText = "Deductee  Name";
            this.dgvcDe_Name.Name = "dgvcDe_Name";
            this.dgvcDe_Name.ReadOnly = true;
            this.dgvcDe_Name.Width = 210;
            // 
            // dgvcCr_Pay_Date_Str
            // 
            this.dgvcCr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
            this.dgvcCr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCr_Pay_Date_Str.Frozen = true;
            this.dgvcCr_Pay_Date_Str.HeaderText = "Cr/Py\u00A0Date";
            this.dgvcCr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvcCr_Pay_Date_Str.Name = "dgvcCr_Pay_Date_Str";
            this.dgvcCr_Pay_Date_Str.Width = 90;
            // 
            // dgvcDdctn_Date_Str
            // 
            this.dgvcDdctn_Date_Str.DataPropertyName = "Ddctn_Date_Str";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = "dd/mm/yyyy";
            this.dgvcDdctn_Date_Str.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDdctn_Date_Str.HeaderText = "Deduction Date";
            this.dgvcDdctn_Date_Str.Name = "dgvcDdctn_Date_Str";
            this.dgvcDdctn_Date_Str.Width = 90;
            // 
            // dgvcCr_Pay_Amt
            // 
            this.dgvcCr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcCr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCr_Pay_Amt.HeaderText = "Cr/Pay\u00A0Amt";
            this.dgvcCr_Pay_Amt.MaxInputLength = 10;
            this.dgvcCr_Pay_Amt.Name = "dgvcCr_Pay_Amt";
            this.dgvcCr_Pay_Amt.Width = 90;
            // 
            // dgvcAmt_Tds
            // 
            this.dgvcAmt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            this.dgvcAmt_Tds.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAmt_Tds.HeaderText = "Tax";
            this.dgvcAmt_Tds.MaxInputLength = 12;
            this.dgvcAmt_Tds.Name = "dgvcAmt_Tds";
            this.dgvcAmt_Tds.Width = 90;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 12;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.Width = 80;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAmt_ECss.HeaderText = "Edu.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 12;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.Width = 80;
            // 
            // dgvcTot_FnlTax_Ddctd
            // 
            this.dgvcTot_FnlTax_Ddctd.DataPropertyName = "Tot_FnlTax_Ddctd";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcTot_FnlTax_Ddctd.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTot_FnlTax_Ddctd.HeaderText = "Total Tax";
            this.dgvcTot_FnlTax_Ddctd.Name = "dgvcTot_FnlTax_Ddctd";
            this.dgvcTot_FnlTax_Ddctd.ReadOnly = true;
            // 
            // dgvcPc_TotTds
            // 
            this.dgvcPc_TotTds.DataPropertyName = "Pc_TotTds";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            this.dgvcPc_TotTds.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcPc_TotTds.HeaderText = "Total Rate\u00A0%";
            this.dgvcPc_TotTds.MaxInputLength = 8;
            this.dgvcPc_TotTds.Name = "dgvcPc_TotTds";
            this.dgvcPc_TotTds.Width = 70;
            // 
            // dgvcLowr_Dedn_Reason
            // 
            this.dgvcLowr_Dedn_Reason.DataPropertyName = "Lowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.DisplayStyleForCurrentCellOnly = true;
            this.dgvcLowr_Dedn_Reason.HeaderText = "Lowr.Reason";
            this.dgvcLowr_Dedn_Reason.Name = "dgvcLowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.Width = 90;
            // 
            // dgvcTcs_TotPurchase
            // 
            this.dgvcTcs_TotPurchase.DataPropertyName = "Tcs_TotPurchase";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcTcs_TotPurchase.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcTcs_TotPurchase.HeaderText = "Purchase Value";
            this.dgvcTcs_TotPurchase.MaxInputLength = 12;
            this.dgvcTcs_TotPurchase.Name = "dgvcTcs_TotPurchase";
            this.dgvcTcs_TotPurchase.Width = 90;
            // 
            // dgvcCrtfct_No
            // 
            this.dgvcCrtfct_No.DataPropertyName = "Crtfct_No";
            this.dgvcCrtfct_No.HeaderText = "Certificate #";
            this.dgvcCrtfct_No.MaxInputLength = 10;
            this.dgvcCrtfct_No.Name = "dgvcCrtfct_No";
            this.dgvcCrtfct_No.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCrtfct_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCrtfct_FrnshgDt_Str
            // 
            this.dgvcCrtfct_FrnshgDt_Str.DataPropertyName = "Crtfct_FrnshgDt_Str";
            this.dgvcCrtfct_FrnshgDt_Str.HeaderText = "Certificate\u00A0Dt.";
            this.dgvcCrtfct_FrnshgDt_Str.MaxInputLength = 12;
            this.dgvcCrtfct_FrnshgDt_Str.Name = "dgvcCrtfct_FrnshgDt_Str";
            // 
            // FrmTds_ChllnDdctees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 306);
            this.Controls.Add(this.dgvDdctees);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FrmTds_ChllnDdctees";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmClsgFrm_RawDdctees);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDdctees)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
