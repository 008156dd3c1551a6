/*
 * Shows a caller-supplied challan list in a read-only grid and lets the user pick one by
 * double-click. The constructor binds the list after InitializeComponent creates the grid. On
 * selection the same list is emptied down to the chosen challan before closing, so the caller
 * reads the result from the list it passed in.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BrileNex.Apps0809.Forms;

using BrileNex.eTds0809.Data;

namespace BrileNex.eTds0809.Forms
{
    internal partial class FrmTds_ListChlln : Form
    {
        #region  D a t a      M e m b e r s           #######

        private iClientInterface mClientInterface = null;
        private iGuiTds mDataMngr = null;
        private BindingList<Tds_Challan> mblChllns = null;

        #endregion

        #region  P R O P E R T I E S      #######

        public Boolean ChallanSelectd = false;

        #endregion

        #region  C o n s t r u c t o r       #######

        public FrmTds_ListChlln(BindingList<Tds_Challan> pChllns, iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.Tds;
            mblChllns = pChllns;

            InitializeComponent();

            PostInitialisation();
        }

        private void PostInitialisation()
        {

            // Only the designer columns, matched by DataPropertyName, are shown; otherwise every
            // Tds_Challan property would get a column.
            dgvSelctChlln.AutoGenerateColumns = false;
            dgvSelctChlln.DataSource = mblChllns;
        }
        #endregion

        #region  E v e n t ( s )     & .     M e t h o d ( s )     #######

        private void DblClickDgv(object sender, EventArgs e)
        {
            SelectChlln();
        }

        private void SelectChlln()
        {

            // CurrentRow is null when the list is empty.
            if (dgvSelctChlln.CurrentRow != null)
            {
                Tds_Challan cChln = (Tds_Challan)dgvSelctChlln.CurrentRow.DataBoundItem;
                if (cChln != null)
                {
                    // The chosen item is held in cChln, so clearing the shared list does not lose
                    // it.
                    mblChllns.Clear();
                    mblChllns.Add(cChln);
                    // Set before Close so the caller can read it after the dialog closes. It
                    // stays false if the dialog is closed without a double-click.
                    ChallanSelectd = true;
                    this.Close();
                }
            }
        }

        #endregion
    }
}
