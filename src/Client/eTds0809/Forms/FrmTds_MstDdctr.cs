/*
 * Loads the current client's deductor master from the Tds data manager when the form is first
 * shown, edits it in a property grid, and saves it back on request or on close. RetrieveData and
 * DoSave both replace mDdctrInfo with the object the manager returns and rebind the grid to its
 * MstDedctr, so the grid always shows the last returned object. mControlsChanged is raised by any
 * grid edit and lowered only after a successful load or save. FrmClosing reads it to decide
 * whether to offer a save.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Deductor master of the current client: the deductor's type, the person responsible, the
    /// address and the receipt numbers of the returns filed, edited in a property grid.
    /// </summary>
    internal class FrmTds_MstDdctr : Form
    {
        private Label lblHdg;
        private PropertyGrid pgDdctr;
        private Button btnSave;
        private iClientInterface mClientInterface = null;
        private iGuiTds mTdsDataMngr = null;
        private Tds_MstDdctrInfo mDdctrInfo = null;
        /// <summary>
        /// Dirty flag: set by PropertyValueChangedPg, cleared only by a successful retrieve or
        /// save.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// Set only when RetrieveData fails; ShownFrm reads it straight after the load.
        /// </summary>
        private bool mCloseThisForm = false;

        public FrmTds_MstDdctr(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mTdsDataMngr = mClientInterface.Tds;
            InitializeComponent();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
        }

        private void RetrieveData()
        {
            try
            {
                // A fresh empty info object is passed as the request, and the returned object
                // replaces mDdctrInfo entirely.
                mDdctrInfo = mTdsDataMngr.TdsMstDdctrRetrieve(new Tds_MstDdctrInfo());
                pgDdctr.SelectedObject = mDdctrInfo.MstDedctr;
                lblHdg.Text = "Deductor :  " + mClientInterface.ITax.CurrentClient.Cust_Cd + "  " + mClientInterface.ITax.CurrentClient.Cust_Nm;
                mControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                // The form cannot close from inside RetrieveData, so the flag lets ShownFrm close
                // it once the exception has been shown.
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Returns true when nothing needed saving or the save succeeded, and false only when the
        /// save threw. FrmClosing uses the result to cancel the close. bShowMsg controls only the
        /// "no changes" message; the saved message always appears.
        /// </summary>
        private bool DoSave(bool bShowMsg)
        {
            if (!mControlsChanged)
            {
                if (bShowMsg)
                    MessageBox.Show("No pending modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            try
            {
                // The customer Id is taken from the current client just before saving, so the
                // record is saved under whichever client is current at that moment.
                mDdctrInfo.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                mDdctrInfo = mTdsDataMngr.TdsMstDdctrSave(mDdctrInfo);
                pgDdctr.SelectedObject = mDdctrInfo.MstDedctr;
                MessageBox.Show("DEDUCTOR MASTER Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Reached only on success. After an exception the flag stays true, so closing
                // still prompts.
                mControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                return false;
            }
            return true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave(true);
        }

        private void PropertyValueChangedPg(object s, PropertyValueChangedEventArgs e)
        {
            mControlsChanged = true;
        }

        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (mControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    // DoSave(false) skips the "no changes" message. A failed save keeps the form
                    // open so the edits are not lost; answering No closes without saving.
                    e.Cancel = !DoSave(false);
                }
            }
        }

        private void InitializeComponent()
        {
            this.lblHdg = new Label();
            this.pgDdctr = new PropertyGrid();
            this.btnSave = new Button();
            this.SuspendLayout();
            this.lblHdg.BackColor = Color.Tan;
            this.lblHdg.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHdg.Location = new Point(15, 10);
            this.lblHdg.Size = new Size(560, 16);
            this.lblHdg.TextAlign = ContentAlignment.MiddleCenter;
            this.pgDdctr.Location = new Point(15, 30);
            this.pgDdctr.Name = "pgDdctr";
            this.pgDdctr.PropertySort = PropertySort.NoSort;
            this.pgDdctr.ToolbarVisible = false;
            this.pgDdctr.Size = new Size(560, 420);
            this.pgDdctr.TabIndex = 0;
            this.pgDdctr.PropertyValueChanged += new PropertyValueChangedEventHandler(this.PropertyValueChangedPg);
            this.btnSave.Location = new Point(488, 458);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.ClientSize = new Size(590, 495);
            this.Controls.Add(this.lblHdg);
            this.Controls.Add(this.pgDdctr);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.Name = "FrmTds_MstDdctr";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " D e d u c t o r    M a s t e r";
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.ResumeLayout(false);
        }
    }
}
