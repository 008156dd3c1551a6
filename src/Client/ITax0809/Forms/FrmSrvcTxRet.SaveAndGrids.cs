/*
 * Moves a service-tax return between a premise object (SrvcTax_Mst) and the form's grids, and
 * saves every premise through the data manager. BindPremise loads a premise: it pads most monthly
 * grids to fixed slots, fills mCategories and selects the first combo entry. LoadCategory then
 * picks the category matching the combo's selected code. SaveCurrentPremise reverses this, keeping
 * only filled rows. UnbindPremise saves and then detaches everything, so grids must still be bound
 * when it saves. Cell-validated handlers recompute derived amount columns in place, and
 * ControlsChanged drives the save-on-close prompt.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using tattva2.forms;

#endregion

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Form presenting the Module for <B>ServiceTaxRet</B>
    /// </summary> 
    internal partial class FrmSrvcTxRet : Form
    {
        /// <summary>
        /// Saves before clearing each grid's DataSource, because SaveOthrFromGrid reads the rows
        /// from DataSource and would yield empty arrays once it is null. Returns true when no
        /// premise is bound.
        /// </summary>
        private bool UnbindPremise()
        {
            var bRet = false;

            if (CurrentPremise != null)
            {
                UnbindCategory();

                bRet = SaveCurrentPremise();

                // Detaching the blank-category binder and the combo handler here stops later combo
                // changes from calling LoadCategory against the emptied mCategories until
                // BindPremise reattaches them.
                bfBlankCategory.Unbind();
                cmbCategory.SelectedIndexChanged -= SicCmbCategory;

                mCategories.Clear();

                // These local names do not follow the grids they hold; go by the right-hand side,
                // e.g. dgv4de is dgv_3F2.
                DataGridView dgv3 = dgv_3F1;
                DataGridView dgv4de = dgv_3F2;
                DataGridView dgv5AA = dgv_3Othr;
                DataGridView dgv5B1 = dgv_4A1;
                DataGridView dgv5B2 = dgv_4A2;
                DataGridView dgv6 = dgv_4B;
                DataGridView dgv7 = dgv_5AA;
                DataGridView dgv8 = dgv_5B1;
                DataGridView dgv9 = dgv_5B2;
                DataGridView dgv10 = dgv_6A;
                DataGridView dgv11 = dgv_6B;

                dgv11.DataSource = null;
                dgv10.DataSource = null;
                dgv9.DataSource = null;
                dgv8.DataSource = null;
                dgv7.DataSource = null;
                dgv6.DataSource = null;
                dgv5B2.DataSource = null;
                dgv5B1.DataSource = null;
                dgv5AA.DataSource = null;
                dgv4de.DataSource = null;
                dgv3.DataSource = null;
            }
            else
            {
                bRet = true;
            }

            return bRet;
        }

        private bool SaveCurrentPremise()
        {
            // Nothing here sets this to false, so a failure reaches the caller only as an
            // exception.
            bool bRetOk = true;

            // Runs first so mCategories includes or excludes the current category before it is
            // copied into STxRetMn.
            SaveCurrentCategory();

            CurrentPremise.STxRetMn = mCategories.ToArray();
            bfBlankCategory.WriteValue(CurrentPremise.BlankCategory);

            CurrentPremise.Othr_4A1 = SaveOthrFromGrid(dgv_4A1);
            // 4A2 and 4B keep rows by text in R_Str1 rather than by a positive Tot_Amt.
            CurrentPremise.Othr_4A2 = SaveOthrFromGridSpcl(dgv_4A2);
            CurrentPremise.Othr_4B = SaveOthrFromGridSpcl(dgv_4B);

            CurrentPremise.Othr_5AA = SaveOthrFromGrid(dgv_5AA);
            CurrentPremise.Othr_5B1 = SaveOthrFromGrid(dgv_5B1);
            CurrentPremise.Othr_5B2 = SaveOthrFromGrid(dgv_5B2);
            CurrentPremise.Othr_6A = SaveOthrFromGrid(dgv_6A);
            CurrentPremise.Othr_6B = SaveOthrFromGrid(dgv_6B);

            return bRetOk;
		}

        /// <summary>
        /// Writes the three category grids into CurrentCategory and keeps mCategories in step. A
        /// category with no kept rows in any grid is removed, otherwise it is added once. For
        /// example, a new category whose rows all have Tot_Amt 0 never enters mCategories and so is
        /// not saved.
        /// </summary>
        private void SaveCurrentCategory()
        {
            SrvcTax_Ret_Mn curCat = CurrentCategory;

            if (curCat != null)
            {
                curCat.Othr_3F1 = SaveOthrFromGrid(dgv_3F1);
                curCat.Othr_3F2 = SaveOthrFromGrid(dgv_3F2);
                curCat.Othr_3Othr = SaveOthrFromGrid(dgv_3Othr);

                if (curCat.Othr_3F1.Length == 0
                    && curCat.Othr_3F2.Length == 0
                    && curCat.Othr_3Othr.Length == 0)
                {
                    mCategories.Remove(curCat);
                }
                else
                {
                    if (!mCategories.Contains(curCat)) //Doesnot already exist in Collection
                    {
                        mCategories.Add(curCat);
                    }
                }
            }
        }

        /// <summary>
        /// A null DataSource yields an empty array, and any other non-BindingList DataSource makes
        /// the cast throw. Only rows with Tot_Amt above zero survive. For example, 12 padded month
        /// rows with amounts in three give an array of 3, each keeping its Ctr so BindOthrInGrid
        /// can put it back in its slot.
        /// </summary>
        private SrvcTax_Ret_Othr[] SaveOthrFromGrid(DataGridView dgv)
        {
            var blOthrs = (BindingList<SrvcTax_Ret_Othr>) dgv.DataSource;
            var lOthrColl = new SrvcTaxRetOthrColl();
            if (blOthrs != null)
            {
                foreach (var othr in blOthrs)
                {
                    if (othr.Tot_Amt > 0)
                    {
                        lOthrColl.Add(othr);
                    }
                }
            }

            return lOthrColl.ToArray();
        }

        /// <summary>
        /// Keeps rows whose R_Str1 passes UtilsString.HasContent. For dgv_4B only, kept rows are
        /// renumbered in grid order: rows 1 and 3 filled become Ctr 1 and 2. The bound objects
        /// themselves change, so the grid shows the new numbers too.
        /// </summary>
        private SrvcTax_Ret_Othr[] SaveOthrFromGridSpcl(DataGridView dgv)
        {
            var blOthrs = (BindingList<SrvcTax_Ret_Othr>) dgv.DataSource;
            var lOthrColl = new SrvcTaxRetOthrColl();
            if (blOthrs != null)
            {
                int i = 1;
                foreach (var othr in blOthrs)
                {
                    if (UtilsString.HasContent(othr.R_Str1))
                    {
                        // DGV_4B places incremental count
                        if(dgv==dgv_4B) othr.Ctr = i++;

                        lOthrColl.Add(othr);
                    }
                }
            }

            return lOthrColl.ToArray();
        }

        private void BindPremise(SrvcTax_Mst value)
        {
            // Set first because StatePremiseCategories reads CurrentPremise.
            mCurrentPremise = value;

            StatePremiseCategories();

            // A premise without a blank category gets a new one stamped with mPlace, so the binder
            // always has an object.
            if (mCurrentPremise.BlankCategory == null)
            {
                mCurrentPremise.BlankCategory = new SrvcTax_Ret_Mn();
                mCurrentPremise.BlankCategory.Place = mPlace;
            }

            bfBlankCategory.Bind(mCurrentPremise.BlankCategory);

            bfBlankCategory.Changed += ControlsChangedHandler;

            // These grids get 12 fixed slots; 4B below is bound unpadded.
            BindOthrInGrid(dgv_4A1, mCurrentPremise.Othr_4A1);
            BindOthrInGrid(dgv_4A2, mCurrentPremise.Othr_4A2);
            BindOthrInGrid(dgv_5AA, mCurrentPremise.Othr_5AA);
            BindOthrInGrid(dgv_5B1, mCurrentPremise.Othr_5B1);
            BindOthrInGrid(dgv_5B2, mCurrentPremise.Othr_5B2);
            BindOthrInGrid(dgv_6A, mCurrentPremise.Othr_6A);
            BindOthrInGrid(dgv_6B, mCurrentPremise.Othr_6B);

            BindingList<SrvcTax_Ret_Othr> blOthrPropTrstVal = null;
            // Copies Othr_4B into a new list, so grid edits reach the premise only through
            // SaveCurrentPremise. AllowNew and AllowRemove stay at their defaults, so rows can be
            // added.
            blOthrPropTrstVal = new BindingList<SrvcTax_Ret_Othr>(new List<SrvcTax_Ret_Othr>(mCurrentPremise.Othr_4B));
            dgv_4B.DataSource = blOthrPropTrstVal;

            // The handler is attached only after SelectedIndex is set, so that assignment cannot
            // trigger LoadCategory. LoadCategory is then called once explicitly, so a category is
            // loaded even if the index was already 0.
            mCategories.AddRange(mCurrentPremise.STxRetMn);
            cmbCategory.SelectedIndex = 0; //the first item is summary;
            cmbCategory.SelectedIndexChanged += SicCmbCategory;
            LoadCategory();
        }

        private void SicCmbCategory(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and LoadCategory would then index
            // mCategories with no code.
            if (cmbCategory.SelectedIndex != -1)
            {
                LoadCategory();
            }
        }

        private void LoadCategory()
        {
            // mCategories is looked up by the P_Fix_Cd string in SelectedValue. A null result
            // means nothing is saved for that code, so an empty category carrying the code is
            // made. SaveCurrentCategory adds it to mCategories only if it gets rows.
            var pFixCd = (string) cmbCategory.SelectedValue;
            SrvcTax_Ret_Mn sTaxRetMn = mCategories[pFixCd];
            if (sTaxRetMn == null)
            {
                sTaxRetMn = new SrvcTax_Ret_Mn();
                sTaxRetMn.P_Fix_Cd = pFixCd;
            }

            CurrentCategory = sTaxRetMn;
        }

        private void BindOthrInGrid(DataGridView dgv, SrvcTax_Ret_Othr[] lSavedItems)
        {
            BindOthrInGrid(dgv, lSavedItems, 12); //default count of 12.
        }

        /// <summary>
        /// lItemCount allows addition of months as 14 or 15 based on whether 'Adjustment' or 'Interest' is there;
        /// </summary>
        private void BindOthrInGrid(DataGridView dgv, SrvcTax_Ret_Othr[] lSavedMonths, int lItemCount)
        {
            dgv.DataSource = null;
            
            // Each saved item goes to slot Ctr-1, so Ctr must lie in 1..lItemCount or the
            // assignment throws. If two items share a Ctr, the later one wins. Empty slots get new
            // items numbered i+1. For example, saved Ctr 2 and 5 with 12 slots give 12 rows, 10 of
            // them new.
            var lArray = new SrvcTax_Ret_Othr[lItemCount];
            foreach (SrvcTax_Ret_Othr taxMonth in lSavedMonths)
            {
                lArray[taxMonth.Ctr - 1] = taxMonth;
            }

            for (int i = 0; i < lItemCount; i++)
            {
                //CtrBase starts from '1'
                if (lArray[i] == null)
                {
                    SrvcTax_Ret_Othr newMonth = new SrvcTax_Ret_Othr();
                    newMonth.Ctr = i + 1;
                    lArray[i] = newMonth;
                }
            }

            var blTaxMonths = new BindingList<SrvcTax_Ret_Othr>(lArray);
            // A fixed row count keeps each row's Ctr equal to its position, which the next bind
            // relies on.
            blTaxMonths.AllowNew = false;
            blTaxMonths.AllowRemove = false;
            dgv.DataSource = blTaxMonths;
        }

        /// <summary>
        /// Lists P_Items for every saved category in the text box. Each entry is preceded by CRLF,
        /// so the text starts with a blank line. The GetByPFixCd result is used without a null
        /// check.
        /// </summary>
        private void StatePremiseCategories()
        {
            string cLineBreak = "\r\n";
            var bRetVal = new StringBuilder();

            foreach(SrvcTax_Ret_Mn mncat in CurrentPremise.STxRetMn)
            {
                var pCat = MasterParams.Instance.GetByPFixCd(mncat.P_Fix_Cd);

                bRetVal.Append(cLineBreak);
                bRetVal.Append(pCat.P_Items);
            }
            tbDisplayCategories.Text = bRetVal.ToString();
        }

        #region Apps and Grid Events

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            // FrmClosing reads this flag to decide whether to prompt.
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid, date-validation and date enter/leave events are passed straight to the shared
            // utility classes.
            UtilsErrors.DgvDataErrorEvent((DataGridView) sender, e);
        }

        private void ValidatingDate(object sender, System.ComponentModel.CancelEventArgs e)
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

        #endregion

        #region Save and UI Events

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }

        private void ClickBtnSaveModule(object sender, EventArgs e)
        {
            // The bool result is ignored; DoSave reports failures itself.
            DoSave();
        }

        /// <summary>
        /// Returns bRetOk
        /// </summary>
        private bool DoSave()
        {
            var bRetOk = true;
            
            // Copies pending grid edits into the current premise object first, because the save
            // below sends the objects held by cmbPremises.DataSource. That DataSource must be a
            // SrvcTax_Mst array for the cast to work.
            var bSaveRetVal = SaveCurrentPremise();
            if (bSaveRetVal)
            {
                try
                {
                    SrvcTaxRetInfo sTaxRetInfo = new SrvcTaxRetInfo();
                    sTaxRetInfo.CustId = mDataMngr.CurrentClient.Cust_Id;                    
                    sTaxRetInfo.Premises = (SrvcTax_Mst[]) cmbPremises.DataSource;

                    // Numbering is applied for the client before STaxRetSave.
                    sTaxRetInfo.SetNumbering(this.mDataMngr.CurrentClient.Cust_Id);

                    this.mDataMngr.STaxRetSave(sTaxRetInfo);

                    var cMsg = "SERVICE TAX RETURN Module for Client " +
                               " '" + mClientInterface.ITax.CurrentClient.Cust_Cd + "' " +
                               " Saved . . .";

                    MessageBox.Show(cMsg, Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation);

                    // The flag is cleared only after a successful save; on an exception it stays
                    // set and false is returned.
                    ControlsChanged = false;

                    tabControl.SelectedIndex = 0;
                    // --> Setting controlschanged to false as for moving away from
                    //      save is ok...
                }
                catch (Exception ee)
                {
                    mClientInterface.DisplayException(ee);
                    bRetOk = false;
                }
            }
            else
            {
                bRetOk = false;
            }
            return bRetOk;
        }

        /// <summary>
        /// With unsaved changes, Yes cancels the close whenever DoSave fails, so edits are not
        /// lost. No disposes the form directly. With no changes the close proceeds untouched.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult dlgResult = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                                         Messages.Gui_HdgSaveChanges,
                                                         MessageBoxButtons.YesNo,
                                                         MessageBoxIcon.Question,
                                                         MessageBoxDefaultButton.Button1);
                if (dlgResult.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        #endregion

        private void ClickBtnReport(object sender, EventArgs e)
        {
            // Delegates report generation to the report manager.
            mClientInterface.RepManager.STxRet();
        }

        /// <summary>
        /// After editing every cell for computing given fields
        /// </summary>
        private void CllVldtdDgv_3F1(object sender, DataGridViewCellEventArgs e)
        {
            // R_Amt8 is (R_Amt1+R_Amt2+R_Amt3) minus (R_Amt4..R_Amt7). R_Amt16 adds 5%, 8%, 10%
            // and 12% of R_Amt9..R_Amt12 to R_Amt14, which is R_Amt15 percent of R_Amt13. R_Amt17
            // and R_Amt18 are 2% and 1% of R_Amt16. For example, R_Amt9=1000, R_Amt13=2000 and
            // R_Amt15=10 give 50+200=250, 5 and 2.5. Edits to the skipped columns keep their typed
            // value until another column changes; R_Amt14 and R_Amt18 edits are overwritten.
            DataGridViewRow row = dgv_3F1.Rows[e.RowIndex];
            DataGridViewColumn column = dgv_3F1.Columns[e.ColumnIndex];
            if(row != null && row.DataBoundItem != null)
            { 
                var othr = (SrvcTax_Ret_Othr) row.DataBoundItem;
                // Edits in the R_Amt8, R_Amt16 and R_Amt17 columns do not trigger this
                // recompute.
                if (column != dgvc3F1_R_Amt8 && column != dgvc3F1_R_Amt16 && column != dgvc3F1_R_Amt17)
                {
                    othr.R_Amt8 = othr.R_Amt1 + othr.R_Amt2 + othr.R_Amt3 -
                                          (othr.R_Amt4 + othr.R_Amt5 + othr.R_Amt6 + othr.R_Amt7);

                    double dR_9 = 5 * othr.R_Amt9 / 100.00;
                    double dR_10 = 8 * othr.R_Amt10 / 100.00;
                    double dR_11 = 10 * othr.R_Amt11 / 100.00;
                    double dR_12 = 12 * othr.R_Amt12 / 100.00;
                    double dR_14 = othr.R_Amt15 * othr.R_Amt13 / 100.00;
                    othr.R_Amt14 = dR_14;
                    othr.R_Amt16 = dR_9 + dR_10 + dR_11 + dR_12 + dR_14;
                    othr.R_Amt17 = 2 * othr.R_Amt16 / 100.00;
                    othr.R_Amt18 = 1 * othr.R_Amt16 / 100.00;

                    // Redraws so the recomputed values appear in the row.
                    dgv_3F1.Refresh();
                }
            }
        }

        /// <summary>
        /// After editing every cell for computing row-R_Amt7
        /// </summary>
        private void CllVldtdDgv_3F2(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dgv_3F2;
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            DataGridViewColumn column = dgv.Columns[e.ColumnIndex];
            if (row != null && row.DataBoundItem != null)
            {
                var othr = (SrvcTax_Ret_Othr)row.DataBoundItem;
                // R_Amt7 is R_Amt1+R_Amt2 minus R_Amt3..R_Amt6, e.g. 100+50-(10+5) = 135. Typing
                // into R_Amt7 itself skips the recompute.
                if (column != dgvc3F2_R_Amt7)
                {
                    othr.R_Amt7 = othr.R_Amt1 + othr.R_Amt2 -
                                          (othr.R_Amt3 + othr.R_Amt4 + othr.R_Amt5 + othr.R_Amt6);
                    dgv.Refresh();
                }
            }
        }

        /// <summary>
        /// After editing every cell for computing ROSA
        /// </summary>
        private void CllVldtdDgv_5AA(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dgv_5AA;
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            DataGridViewColumn column = dgv.Columns[e.ColumnIndex];
            if (row != null && row.DataBoundItem != null)
            {
                var othr = (SrvcTax_Ret_Othr)row.DataBoundItem;
                // Only edits to R_Amt3 or R_Amt4 recompute R_Amt7 as their sum; other columns
                // leave it alone.
                if (column == dgvc5AA_R_Amt3 || column == dgvc5AA_R_Amt4)
                {
                    double dbl5D = othr.R_Amt3 + othr.R_Amt4;
                    othr.R_Amt7 = dbl5D;
                    dgv.Refresh();
                }
            }
        }

        /// <summary>
        /// After editing every cell for computing ROSA
        /// </summary>
        private void CllVldtdDgv_5B1(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dgv_5B1;
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            DataGridViewColumn column = dgv.Columns[e.ColumnIndex];
            if (row != null && row.DataBoundItem != null)
            {
                var othr = (SrvcTax_Ret_Othr)row.DataBoundItem;
                // R_Amt7 sums R_Amt2..R_Amt6, R_Amt13 sums R_Amt8..R_Amt12, and R_Amt14 is R_Amt1
                // + R_Amt7 - R_Amt13. For example, 100, 50 and 30 give 120. Edits to these three
                // result columns skip the recompute.
                if (column != dgvc5B1_R_Amt7 && column != dgvc5B1_R_Amt13 && column != dgvc5B1_R_Amt14)
                {
                    double dbl5D = othr.R_Amt2 + othr.R_Amt3 + othr.R_Amt4 + othr.R_Amt5 + othr.R_Amt6;
                    othr.R_Amt7 = dbl5D;
                    double dbl5M = othr.R_Amt8 + othr.R_Amt9 + othr.R_Amt10 + othr.R_Amt11 + othr.R_Amt12;
                    othr.R_Amt13 = dbl5M;
                    othr.R_Amt14 = othr.R_Amt1 + dbl5D - dbl5M;
                    dgv.Refresh();
                }
            }
        }

        /// <summary>
        /// After editing every cell for computing ROSA
        /// </summary>
        private void CllVldtdDgv_5B2(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dgv_5B2;
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            DataGridViewColumn column = dgv.Columns[e.ColumnIndex];
            if (row != null && row.DataBoundItem != null)
            {
                var othr = (SrvcTax_Ret_Othr)row.DataBoundItem;
                // Same pattern as 5B1 with one fewer deduction column: R_Amt12 sums
                // R_Amt8..R_Amt11, and R_Amt13 is R_Amt1 + R_Amt7 - R_Amt12.
                if (column != dgvc5B2_R_Amt7 && column != dgvc5B2_R_Amt12 && column != dgvc5B2_R_Amt13)
                {
                    double dbl5D = othr.R_Amt2 + othr.R_Amt3 + othr.R_Amt4 + othr.R_Amt5 + othr.R_Amt6;
                    othr.R_Amt7 = dbl5D;
                    double dbl5M = othr.R_Amt8 + othr.R_Amt9 + othr.R_Amt10 + othr.R_Amt11;
                    othr.R_Amt12 = dbl5M;
                    othr.R_Amt13 = othr.R_Amt1 + dbl5D - dbl5M;
                    dgv.Refresh();
                }
            }
        }

        #region Form Initialization code

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, which includes the call FrmClosing
            // makes with true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
