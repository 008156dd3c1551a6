/*
 * Loads the advance-tax rows for the current client, shows them in a grid with four quarterly
 * amount columns and a read-only current-income column, and saves the edited rows back through the
 * ITax data manager. Nothing is fetched in the constructor: the Shown handler calls RetrieveData,
 * which fills each row's current income from the final values, binds the grid to a BindingList
 * over mAtcData and only then hooks the handler that enables Save. Editing any row other than the
 * "ATC_EI" row re-sums the eight income codes per quarter into that row. The copy buttons copy one
 * quarter column into the next, and closing with unsaved edits offers to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;

namespace BrileNex.ITax0809.Forms
{
    internal partial class FrmAnxAdvTxCal : Form
    {
        
        #region Instance variables

        /// <summary>
        /// Set by RetrieveData when loading fails; the Shown handler then closes the form.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged, the unsaved-edits flag that DoSave and FrmClosing
        /// check.
        /// </summary>
        private bool mControlsChanged = false;

        /// <summary>
        /// Supplies the ITax data manager, exception display and the report manager.
        /// </summary>
        private Apps0809.Forms.iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;

        /// <summary>
        /// Holds the grid rows; mblAtcData wraps this same list, so grid edits land in the objects
        /// that DoSave later reads from here.
        /// </summary>
        private List<Anx_AdvTx_Cal> mAtcData = new List<Anx_AdvTx_Cal>();
        private BindingList<Anx_AdvTx_Cal> mblAtcData = null;

        /// <summary>
        /// Set when the form is first shown; until then dgvAdvTxCal_CVC does nothing.
        /// </summary>
        private bool mFrmShown = false;
        /// <summary>
        /// The cached grid row whose item has code "ATC_EI", found lazily by dgvAdvTxCal_CVC and
        /// used to receive the quarterly totals.
        /// </summary>
        DataGridViewRow mTotalRow = null;
            
        #endregion
        #region Constructors


        public FrmAnxAdvTxCal(Apps0809.Forms.iClientInterface pClientInterface)
        {

            // Local references.
            //
            mClientInterface = pClientInterface;
            // This must come before CustomInitialize, which reads mDataMngr.CurrentClient; a null
            // pClientInterface throws here.
            mDataMngr = mClientInterface.ITax;


            // Initialize visual components.
            //
            InitializeComponent();
            CustomInitialize();
        }



        private void CustomInitialize()
        {
            SuspendLayout();
                // Without this, the grid would add a column per public property; the designer
                // columns map to the item properties by DataPropertyName.
                dgvAdvTxCal.AutoGenerateColumns = false;

                Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

                Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
                Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
                
                // Set up the constant color-themes
                TabPage[] arrTP = new TabPage[] { tpAdvIncm };
                Utils_Gui.SetTabPgKlr(arrTP, ConstantsGui.KlrScrn_DE, "");

                // This is a substring test, so statuses such as "L", "T", "LT" or "LTO" keep the
                // first-quarter column and its copy button, while a status like "X" hides both; a
                // null status makes IndexOf throw.
                if ("LTO".IndexOf(mDataMngr.CurrentClient.Status) == -1)
                {
                    dgvcC_Q1Amt.Visible = false;
                    btn15_6.Visible = false;
                }
                            
            ResumeLayout(false);
        }


        private void RetrieveData()
        {
            try
            {
                // Called with an empty AdvTxCalInfo; the result carries both the saved rows
                // (AtcMn) and the final values used for current income.
                AdvTxCalInfo atcOutput = mDataMngr.AdvTxCalRetrieve( new AdvTxCalInfo());
                Anx_AdvTx_Cal[] atcAdvTxCal = Anx_AdvTx_Cal.ConstructGridDisplayData(atcOutput.AtcMn, atcOutput.FnlVals);

                Dictionary<string, Anx_Fnl_Vals> dicFnlVals = new Dictionary<string, Anx_Fnl_Vals>();
                // If two final values share a Kiy, the later one overwrites the earlier in the
                // dictionary.
                foreach (Anx_Fnl_Vals obd in atcOutput.FnlVals)
                {
                    dicFnlVals[obd.Kiy] = obd;
                }

                foreach (Anx_AdvTx_Cal obd in atcAdvTxCal)
                {
                    string[] arrFnlVals = new string[0];
                    // Maps each row code to the final-value keys that make up its current income;
                    // "ATC_LT10" and any code not listed leave the array empty, so that row keeps
                    // whatever CurrIncm ConstructGridDisplayData gave it.
                    switch (obd.P_Fix_Cd)
                    {
                        case "ATC_SAL":
                            arrFnlVals = new string[] { "FnlOrg_Sal" };
                            break;
                        case "ATC_HP":
                            arrFnlVals = new string[] { "FnlOrg_HpS", "FnlOrg_HpO" };
                            break;
                        case "ATC_BP":
                            arrFnlVals = new string[] { "FnlOrg_BP" };
                            break;
                        case "ATC_ST_Nrml":
                            arrFnlVals = new string[] { "ST_NrmlTot" };
                            break;
                        case "ATC_ST_Spcl":
                            arrFnlVals = new string[] { "ST_10pcTot" };
                            break;
                        case "ATC_LT10":
                            break;
                        case "ATC_LT20":
                            arrFnlVals = new string[] { "FnlOrg_LTIndxGn" };
                            break;
                        case "ATC_OS":
                            arrFnlVals = new string[] { "FnlOrg_OS" };
                            break;
                        case "ATC_6A1":
                            arrFnlVals = new string[] { "FnlOrg_D6A" };
                            break;
                        case "ATC_TDS":
                            arrFnlVals = new string[] { "FnlOrg_Tds", "FnlOrg_Tcs" };
                            break;
                    }

                    if (arrFnlVals.Length > 0)
                    {
                        obd.CurrIncm = GetCurrYrIncome(dicFnlVals, arrFnlVals);
                    }
                }

                // Just add the retrieved rows to the already created rows for data-binding
                mAtcData.AddRange(atcAdvTxCal);

                // BindingList over an existing list wraps it instead of copying, so mAtcData and
                // the grid share the same objects.
                mblAtcData = new BindingList<Anx_AdvTx_Cal>(mAtcData);
                dgvAdvTxCal.DataSource = mblAtcData;
                // Hooked only after the DataSource is set, so binding the loaded data does not
                // enable Save; dgvAdvTxCal_CVC, hooked in the designer, runs before this handler
                // on every change.
                dgvAdvTxCal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);


                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception e)
            {
                // The form cannot close itself while still being shown, so the flag is left for
                // the Shown handler to act on.
                mClientInterface.DisplayException(e);
                mCloseThisForm = true;

            }
        }

        /// <summary>
        /// Sums Amt for each requested key found in the dictionary and skips keys that are absent.
        /// For example, "ATC_HP" with FnlOrg_HpS = 50000 and FnlOrg_HpO = 20000 gives 70000; if
        /// FnlOrg_HpO is absent it gives 50000, and no key present gives 0.
        /// </summary>
        private double GetCurrYrIncome(Dictionary<string,Anx_Fnl_Vals> pdicFnlVals, string[] pFixCd)
        {
            double dblTotalValue = 0;

            foreach(string skiy in pFixCd)
            {
                Anx_Fnl_Vals fnlVal = null;
                if (pdicFnlVals.TryGetValue(skiy, out fnlVal))
                {
                    dblTotalValue += fnlVal.Amt;
                };
            }

            return dblTotalValue;
        }

        #endregion

        // Event Handlers.
        //
        private void ShownFrmAnxAdvTxC(object sender, EventArgs e)
        {
            mFrmShown = true;
            // mFrmShown is set first so that cell changes made after loading recompute the total
            // row.
            RetrieveData();

            if (mCloseThisForm)
            {
                Close();
            }
            // Clears any flag raised while loading, so closing right after opening does not prompt
            // to save.
            ControlsChanged = false;
        }


        #region Controls changes and FormClosing event handling.

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                
            }
        }

        /// <summary>
        /// Marks the form dirty and enables Save on any cell value change once data is bound,
        /// including the programmatic writes made by the copy buttons and the total recalculation.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when nothing has changed or the save succeeds, and false only when the save
        /// throws; FrmClosing uses the result to decide whether to cancel closing.
        /// </summary>
        private bool DoSave()
        {
            bool retVal = true;
            if (ControlsChanged )
            {
                try
                {
                    
                    AdvTxCalInfo atcInfo = new AdvTxCalInfo();
                    atcInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                    // Only rows reporting RowHasValue are sent, so the saved set can be smaller
                    // than the grid.
                    atcInfo.AtcMn = FilterBadDataBeforeSaveMn(mAtcData);

                    atcInfo.SetDefaults(mClientInterface.ITax.CurrentClient.Cust_Id);

                    mDataMngr.AdvTxCalSave(atcInfo);
                    string sFnl = mClientInterface.ITax.CurrentClient.Cust_Cd;
                    MessageBox.Show("ADVANCE TAX CALCULATION Module for Client " + " '" + sFnl + "' "
                        + " Saved . . ."
                        , Messages.Gen_HdgModuleSaved
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Exclamation);
                    // Cleared only after a successful save, so a failed save still triggers the
                    // prompt on closing.
                    ControlsChanged = false;
                }
                catch (Exception e)
                {
                    retVal = false;
                    mClientInterface.DisplayException(e);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Keeps rows whose RowHasValue is true, in their original order; an empty list gives an
        /// empty array.
        /// </summary>
        private Anx_AdvTx_Cal[] FilterBadDataBeforeSaveMn(List<Anx_AdvTx_Cal> pList)
        {

            List<Anx_AdvTx_Cal> listGoodCases = new List<Anx_AdvTx_Cal>();

            foreach (Anx_AdvTx_Cal aBill in pList)
            {
                if (aBill.RowHasValue)
                {
                    listGoodCases.Add(aBill);
                }
            }
            return listGoodCases.ToArray();
        }


        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult drMessage = MessageBox.Show(Messages.Gui_MsgSaveChanges,
                                                               Messages.Gui_HdgSaveChanges,
                                                               MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Question,
                                                               MessageBoxDefaultButton.Button1);
                if (drMessage.Equals(DialogResult.Yes))
                {
                    // A failed save cancels closing, so the user keeps the unsaved edits on
                    // screen.
                    e.Cancel = !DoSave();
                }
                else
                {
                    // Choosing No disposes the form without saving the edits.
                    Dispose(true);
                }
            }
        }

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.AdvTaxCal(true);
        }


        #endregion

        /// <summary>
        /// The button that was clicked picks a pair of columns, and every row's value is copied
        /// from the column held in dgvcTo into the one held in dgvcFr: btn15_6 copies the first
        /// quarter into the second, btn15_9 the second into the third, and any other sender the
        /// third into the fourth. Each write raises CellValueChanged, so totals are recomputed and
        /// Save is enabled.
        /// </summary>
        private void ClickBtnCopyQtr(object sender, EventArgs e)
        {
            DataGridViewColumn dgvcTo = dgvcC_Q3Amt;
            DataGridViewColumn dgvcFr = dgvcC_Q4Amt;

            if (sender == btn15_6)
            {
                dgvcTo = dgvcC_Q1Amt;
                dgvcFr = dgvcC_Q2Amt;
            }
            else if (sender == btn15_9)
            {
                dgvcTo = dgvcC_Q2Amt;
                dgvcFr = dgvcC_Q3Amt;
            }

            foreach (DataGridViewRow dgvr in dgvAdvTxCal.Rows)
            {
                dgvr.Cells[dgvcFr.Name].Value = dgvr.Cells[dgvcTo.Name].Value;
            }
        }

        /// <summary>
        /// Runs when the current cell moves. The eight income codes lock the Particulars column,
        /// the "ATC_EI" total row is made read-only as a whole, and any other code lets the user
        /// edit Particulars. The column flag switches as the user moves between rows, but the total
        /// row's flag is never cleared here.
        /// </summary>
        private void CccDgvAdvTxCal(object sender, EventArgs e)
        {
            if (dgvAdvTxCal.CurrentRow != null
                && dgvAdvTxCal.CurrentRow.DataBoundItem != null)
            {
                Anx_AdvTx_Cal atcOne = (Anx_AdvTx_Cal)dgvAdvTxCal.CurrentRow.DataBoundItem;

                switch (atcOne.P_Fix_Cd)
                {
                    case "ATC_SAL":
                    case "ATC_HP":
                    case "ATC_BP":
                    case "ATC_ST_Nrml":
                    case "ATC_ST_Spcl":
                    case "ATC_LT10":
                    case "ATC_LT20":
                    case "ATC_OS":
                        dgvcP_Items.ReadOnly = true;
                        break;
                    case "ATC_EI":
                        dgvAdvTxCal.CurrentRow.ReadOnly = true;
                        break;
                    default:
                        dgvcP_Items.ReadOnly = false;
                        break;
                }
            }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Passes grid conversion errors, such as non-numeric text in an amount cell, to the
            // shared handler.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Sums each quarter over the eight income codes in mAtcData, writes the sums into the
        /// first "ATC_EI" item, and then calls ResetBindings so the grid redraws from the changed
        /// objects.
        /// </summary>
        private void RwVldtgDgv(object sender, DataGridViewCellCancelEventArgs e)
        {
            sLogger.Debug("a");
            DataGridViewRow dgvrDB = dgvAdvTxCal.Rows[e.RowIndex];

            sLogger.Debug("b");
            if (dgvrDB != null
                && dgvrDB.DataBoundItem != null)
            {
                double dblQn1 = 0;
                double dblQn2 = 0;
                double dblQn3 = 0;
                double dblQn4 = 0;

                sLogger.Debug("c");
                foreach (Anx_AdvTx_Cal atc in mAtcData)
                {
                    sLogger.Debug("d");
                    switch (atc.P_Fix_Cd)
                    {
                        case "ATC_SAL":
                        case "ATC_HP":
                        case "ATC_BP":
                        case "ATC_ST_Nrml":
                        case "ATC_ST_Spcl":
                        case "ATC_LT10":
                        case "ATC_LT20":
                        case "ATC_OS":
                            break;
                        default:
                            continue;
                    }
                    dblQn1 += atc.C_Q1Amt;
                    dblQn2 += atc.C_Q2Amt;
                    dblQn3 += atc.C_Q3Amt;
                    dblQn4 += atc.C_Q4Amt;
                }
                sLogger.Debug("e");
                foreach (Anx_AdvTx_Cal atc in mAtcData)
                {
                    sLogger.Debug("f");
                    if (atc.P_Fix_Cd == "ATC_EI")
                    {
                        atc.C_Q1Amt = dblQn1;
                        atc.C_Q2Amt = dblQn2;
                        atc.C_Q3Amt = dblQn3;
                        atc.C_Q4Amt = dblQn4;
                        break;
                    }
                }
                sLogger.Debug("g");
                mblAtcData.ResetBindings();
                sLogger.Debug("h");
            }
        }

        /// <summary>
        /// Computes the same quarterly sums as RwVldtgDgv and writes them into the first "ATC_EI"
        /// item, but without refreshing the bindings.
        /// </summary>
        private void RwVldtdDgv(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow dgvrDB = dgvAdvTxCal.Rows[e.RowIndex];
            if (dgvrDB != null
                && dgvrDB.DataBoundItem != null)
            {
                double dblQn1 = 0;
                double dblQn2 = 0;
                double dblQn3 = 0;
                double dblQn4 = 0;

                foreach (Anx_AdvTx_Cal atc in mAtcData)
                {
                    switch (atc.P_Fix_Cd)
                    {
                        case "ATC_SAL":
                        case "ATC_HP":
                        case "ATC_BP":
                        case "ATC_ST_Nrml":
                        case "ATC_ST_Spcl":
                        case "ATC_LT10":
                        case "ATC_LT20":
                        case "ATC_OS":
                            break;
                        default:
                            continue;
                    }
                    dblQn1 += atc.C_Q1Amt;
                    dblQn2 += atc.C_Q2Amt;
                    dblQn3 += atc.C_Q3Amt;
                    dblQn4 += atc.C_Q4Amt;
                }
                foreach (Anx_AdvTx_Cal atc in mAtcData)
                {
                    sLogger.Debug("f");
                    if (atc.P_Fix_Cd == "ATC_EI")
                    {
                        atc.C_Q1Amt = dblQn1;
                        atc.C_Q2Amt = dblQn2;
                        atc.C_Q3Amt = dblQn3;
                        atc.C_Q4Amt = dblQn4;
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Keeps the total row in step with edits: after any change to a row other than "ATC_EI",
        /// it re-sums each quarter across rows with the eight income codes and writes the sums into
        /// the total row's cells. For example, salary Q2 = 100000, business Q2 = 40000 and a TDS
        /// row Q2 = 5000 give a total Q2 of 140000, because TDS is not one of the summed codes.
        /// </summary>
        private void dgvAdvTxCal_CVC(object sender, DataGridViewCellEventArgs e)
        {
            if (mFrmShown)
            {
                // Searched for only until it is found; if no row carries "ATC_EI", the search
                // repeats on every change and no totals are written.
                if (mTotalRow == null)
                {
                    foreach (DataGridViewRow dgvr in dgvAdvTxCal.Rows)
                    {
                        object obData = dgvr.DataBoundItem;
                        if (obData != null
                            && obData is Anx_AdvTx_Cal)
                        {
                            if ("ATC_EI".Equals(((Anx_AdvTx_Cal)obData).P_Fix_Cd))
                            {
                                mTotalRow = dgvr;
                                break;
                            }
                        }
                    }
                }

                if ( e.RowIndex < dgvAdvTxCal.Rows.Count)
                {
                    DataGridViewRow dgvr = dgvAdvTxCal.Rows[e.RowIndex];

                    if (dgvr != null)
                    {
                        object obData = dgvr.DataBoundItem;
                        if (obData != null
                            && obData is Anx_AdvTx_Cal)
                        {
                            Anx_AdvTx_Cal objATC = (Anx_AdvTx_Cal)obData;
                            // Writing to the total row's cells raises this event again for that
                            // row, and this check stops the recursion there.
                            if (!objATC.P_Fix_Cd.Equals("ATC_EI"))
                            {

                                double dblQn1 = 0;
                                double dblQn2 = 0;
                                double dblQn3 = 0;
                                double dblQn4 = 0;

                                foreach (Anx_AdvTx_Cal atc in mAtcData)
                                {
                                    switch (atc.P_Fix_Cd)
                                    {
                                        case "ATC_SAL":
                                        case "ATC_HP":
                                        case "ATC_BP":
                                        case "ATC_ST_Nrml":
                                        case "ATC_ST_Spcl":
                                        case "ATC_LT10":
                                        case "ATC_LT20":
                                        case "ATC_OS":
                                            break;
                                        default:
                                            continue;
                                    }
                                    dblQn1 += atc.C_Q1Amt;
                                    dblQn2 += atc.C_Q2Amt;
                                    dblQn3 += atc.C_Q3Amt;
                                    dblQn4 += atc.C_Q4Amt;
                                }

                                if (mTotalRow != null)
                                {
                                    mTotalRow.Cells[dgvcC_Q1Amt.Name].Value = dblQn1;
                                    mTotalRow.Cells[dgvcC_Q2Amt.Name].Value = dblQn2;
                                    mTotalRow.Cells[dgvcC_Q3Amt.Name].Value = dblQn3;
                                    mTotalRow.Cells[dgvcC_Q4Amt.Name].Value = dblQn4;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// log4net logger for this form, used by the row-validation methods.
        /// </summary>
        static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxAdvTxCal));
    }
}
