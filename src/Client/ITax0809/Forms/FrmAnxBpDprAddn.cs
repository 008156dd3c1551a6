/*
 * Edits a caller-supplied list of addition rows in a grid bound straight to that list, so edits
 * land in the caller's list. The constructor stores its arguments, then PostInitialisation binds
 * the grid and attaches the caller's cell-changed handler so the caller sees each edit. Validation
 * checks only the two date columns. A failed check cancels validation, keeping the user in the
 * cell until the value is corrected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
    internal partial class FrmAnxBpDprAddn : Form
    {
        #region ------------------------ VARIABLES DEFINITION -------------------------------

        private Anx_Bp_Dpr_Mn mMain = null;
        private BindingList<Anx_Bp_Dpr_Othr> mOthr = null;
        private string mHdg;
        private DataGridViewCellEventHandler mCvcDgv = null;

        #endregion
 
        #region ------------------------ FUNCTIONS DEFINITION -------------------------------
        
        public FrmAnxBpDprAddn(Anx_Bp_Dpr_Mn pMain, BindingList<Anx_Bp_Dpr_Othr> pOthr, string pHdg, iClientInterface pClientInterface,
            DataGridViewCellEventHandler CvcDgv)
        {
            this.mMain = pMain; this.mOthr = pOthr; this.mHdg = pHdg;

            this.mCvcDgv = CvcDgv;

            // InitializeComponent must run first, because PostInitialisation uses dgvDprOthr,
            // which is created there.
            InitializeComponent(); PostInitialisation();
        }

        private void PostInitialisation()
        {
            {
                this.Text = mHdg;

                // Keeps only the designer columns, matched by DataPropertyName; otherwise binding
                // would add columns for other public properties of Anx_Bp_Dpr_Othr.
                this.dgvDprOthr.AutoGenerateColumns = false;
                this.dgvDprOthr.DataSource = mOthr;
                // The caller's handler stays attached for the life of the form; nothing here
                // detaches it.
                this.dgvDprOthr.CellValueChanged += mCvcDgv;

            }
        }

        #region ------------------------ EVENTS HANDLER  -----------------------------------

        private void CllVldtgDgvDprOthr(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string value = (string)e.FormattedValue;
            DataGridViewRow row = dgvDprOthr.Rows[e.RowIndex];
            DataGridViewColumn column = dgvDprOthr.Columns[e.ColumnIndex];

            // Rows with no bound item skip both date checks.
            if (row != null && (row.DataBoundItem != null))
            {
                Anx_Bp_Dpr_Othr data = (Anx_Bp_Dpr_Othr)row.DataBoundItem;

                if (column == dgvcAddn_Date_Str) { e.Cancel = !CheckAddnDate(e); }
                // Compares against the row's bound Addn_Date, not against text still being edited
                // in the other column.
                if (column == dgvcPut2Use_Date_Str) { e.Cancel = !CheckPut2UseDate(e, data.Addn_Date); }
            }
        }

        private bool CheckAddnDate(DataGridViewCellValidatingEventArgs e)
        {
            bool status = true;

            try
            {
                DateTime dt = UtilsDate.StringToDate((string)e.FormattedValue);
                // A value that StringToDate turns into DateBad passes here; only a parsed date
                // outside DateInFinYearRange is rejected.
                if (dt != UtilsDate.DateBad && !UtilsDate.DateInFinYearRange(dt, 1))
                {
                    string range = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                    MessageBox.Show("ADDITION DATE is not in Range !!\n\nShould be between  [ " + range + " ]", Messages.Gen_HdgInvalidDate
                        , MessageBoxButtons.OK, MessageBoxIcon.Error); status = false;
                }
            }
            catch (Exception) { };
            // An exception is swallowed and leaves status true, so the edit is accepted.
            return status;
        }

        private bool CheckPut2UseDate(DataGridViewCellValidatingEventArgs e, DateTime pAddnDt)
        {
            bool status = true;

            try
            {
                DateTime dt = UtilsDate.StringToDate((string)e.FormattedValue);
                // Example: Addn_Date 15/06 and a put-to-use entry of 10/06 shows the message and
                // returns false, so the cell keeps focus.
                if (dt != UtilsDate.DateBad && dt < pAddnDt)
                {
                    string range = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                    MessageBox.Show("PUT TO USE DATE is not in Range !!\n\nShould be On OR After " + pAddnDt.ToString("dd/MM/yyyy")
                        , Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error); status = false;
                }
            }
            catch (Exception) { };
            return status;
        }
        #endregion

        /// <summary>
        /// Grid data errors, such as failed value conversions, are handed to the shared UtilsErrors
        /// handler.
        /// </summary>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) { UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e); }

        #endregion
    }
}
