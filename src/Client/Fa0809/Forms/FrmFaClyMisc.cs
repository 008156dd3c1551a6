/*
 * Edits one miscellaneous accounts record of the current client, for the current or the next year
 * as chosen by the check box. A property grid changes that record in place. The record is loaded
 * when the form is shown and again on each year toggle, after an offer to save pending edits. A
 * dirty flag set by grid edits decides whether saving or the close prompt has anything to do.
 */
namespace BrileNex.Fa0809.Forms
{
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.Fa0809.Data;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Other particulars of the client's accounts for the current or the next year: the names and
    /// designations that sign the statements, the auditor, the profit and loss heading and the
    /// authorised capital, edited in a property grid.
    /// </summary>
    internal class FrmFaClyMisc : Form
    {
        private Label lblHdg;
        private CheckBox cbxNextYear;
        private PropertyGrid pgMisc;
        private Button btnSave;
        private iClientInterface mClientInterface = null;
        private iGuiFa mFaDataMngr = null;
        /// <summary>
        /// The record shown in the grid; the grid writes edits straight into it, and DoSave sends
        /// this same object.
        /// </summary>
        private Fa_Cly_Misc mMisc = null;
        private bool mControlsChanged = false;
        private bool mCloseThisForm = false;

        public FrmFaClyMisc(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mFaDataMngr = mClientInterface.Fa;
            InitializeComponent();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            // The tooltip names the assessment year the Next Year box switches to.
            new ToolTip().SetToolTip(cbxNextYear, "To work for Ass.Year (" + ConstantsYears.YearAssNext + ") . . .");
        }

        private int GetYearCN()
        {
            // 2 selects the next year and 1 the current one; the same value goes to the retrieve,
            // to the record and to the save.
            return cbxNextYear.Checked ? 2 : 1;
        }

        private void RetrieveData()
        {
            try
            {
                FaMiscInfo lInfo = mFaDataMngr.FaMiscRetrieve(GetYearCN());
                // With nothing stored yet for the client and year, a blank record is edited
                // instead.
                mMisc = (lInfo.FaClyMisc.Length > 0) ? lInfo.FaClyMisc[0] : new Fa_Cly_Misc();
                // Stamped on every load so even a blank record carries the current client and the
                // shown year.
                mMisc.Cust_Id = mClientInterface.ITax.CurrentClient.Cust_Id;
                mMisc.Year_CN = GetYearCN();
                pgMisc.SelectedObject = mMisc;
                lblHdg.Text = mClientInterface.ITax.CurrentClient.Cust_Cd + "  " + mClientInterface.ITax.CurrentClient.Cust_Nm;
                mControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                mCloseThisForm = true;
            }
        }

        private bool DoSave(bool bShowMsg)
        {
            // No EndEdit is needed here: the property grid writes a value into the record as soon
            // as it is accepted, which is also when the dirty flag is set.
            if (!mControlsChanged)
            {
                if (bShowMsg)
                    MessageBox.Show("No pending modifications to Save . . .", "No Changes  !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            try
            {
                FaMiscInfo lInfo = new FaMiscInfo(GetYearCN());
                lInfo.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                lInfo.FaClyMisc = new Fa_Cly_Misc[] { mMisc };
                lInfo.SetCustId(lInfo.CustId, GetYearCN());
                mFaDataMngr.FaMiscSave(lInfo);
                MessageBox.Show("MISCELLANEOUS Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mControlsChanged = false;
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                return false;
            }
            return true;
        }

        private bool AskToSave()
        {
            if (mControlsChanged)
            {
                DialogResult lResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lResult.Equals(DialogResult.Yes))
                {
                    return DoSave(false);
                }
            }
            return true;
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave(true);
        }

        private void CheckedChangedNextYear(object sender, EventArgs e)
        {
            // The edits belong to the year shown before the toggle, so they are saved under it.
            if (!Utils_Gui.SaveUnderShownYear(cbxNextYear, CheckedChangedNextYear, AskToSave)) return;
            // Reached when SaveUnderShownYear returns true; loads the record of the newly chosen
            // year and closes the form if that load fails.
            RetrieveData();
            if (mCloseThisForm) { Close(); }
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
            // Closing is cancelled only when the user chose to save and the save failed.
            e.Cancel = !AskToSave();
        }

        private void InitializeComponent()
        {
            this.lblHdg = new Label();
            this.cbxNextYear = new CheckBox();
            this.pgMisc = new PropertyGrid();
            this.btnSave = new Button();
            this.SuspendLayout();
            this.lblHdg.BackColor = Color.Tan;
            this.lblHdg.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHdg.Location = new Point(15, 10);
            this.lblHdg.Size = new Size(400, 16);
            this.lblHdg.TextAlign = ContentAlignment.MiddleCenter;
            this.cbxNextYear.Location = new Point(430, 8);
            this.cbxNextYear.Name = "cbxNextYear";
            this.cbxNextYear.Size = new Size(130, 20);
            this.cbxNextYear.Text = "Next Year";
            this.cbxNextYear.CheckedChanged += new EventHandler(this.CheckedChangedNextYear);
            this.pgMisc.Location = new Point(15, 32);
            this.pgMisc.Name = "pgMisc";
            this.pgMisc.PropertySort = PropertySort.NoSort;
            this.pgMisc.ToolbarVisible = false;
            this.pgMisc.Size = new Size(545, 380);
            this.pgMisc.TabIndex = 0;
            this.pgMisc.PropertyValueChanged += new PropertyValueChangedEventHandler(this.PropertyValueChangedPg);
            this.btnSave.Location = new Point(473, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.ClientSize = new Size(575, 456);
            this.Controls.Add(this.lblHdg);
            this.Controls.Add(this.cbxNextYear);
            this.Controls.Add(this.pgMisc);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.Name = "FrmFaClyMisc";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Accounts :  Other  Particulars";
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.ResumeLayout(false);
        }
    }
}
