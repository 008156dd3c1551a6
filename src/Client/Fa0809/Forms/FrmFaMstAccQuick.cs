/*
 * Collects an account name, a group and an account type in a small fixed dialog, and saves them as
 * one quick account for the current client and year. The account goes through the client
 * interface's Fa service, and the result is handed back to the caller. The constructor fills the
 * group list from the groups passed in and the type list from AccountTypes. Save checks the input,
 * builds the account, stores the id the service returns, and closes with OK.
 */
namespace BrileNex.Fa0809.Forms
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.Fa0809.Data;
    using BrileNex.Fa0809.Library;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Adds one account to the client's accounts from the voucher grid, for an account name not yet
    /// there. It returns DialogResult.OK with the stored account in NewFaClyAcc.
    /// </summary>
    internal class FrmFaMstAccQuick : Form
    {
        private Label lblAcc_Name;
        private Label lblFa_Grp_Id;
        private Label lblAcc_Type;
        private TextBox tbAcc_Name;
        private ComboBox cmbFa_Grp_Id;
        private ComboBox cmbAcc_Type;
        private Button btnSave;
        private Button btnCancel;
        private iClientInterface mClientInterface = null;
        private int mYearCN = iYearMode.Current;
        /// <summary>
        /// Set only after the quick save succeeds, so a caller that gets Cancel, or a dialog closed
        /// after a failed save, sees null from NewFaClyAcc.
        /// </summary>
        private Fa_Cly_Acc mNewFaClyAcc = null;

        public FrmFaMstAccQuick(string pAccName, iClientInterface pClientInterface, Fa_Cly_Group[] pGroups, int pYearCN)
        {
            mClientInterface = pClientInterface;
            mYearCN = pYearCN;
            InitializeComponent();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, FaMessages.FrmMstAcc_TipSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            tbAcc_Name.Text = pAccName;
            ArrayList lGroups = new ArrayList();
            foreach (Fa_Cly_Group lGrp in pGroups)
            {
                // Each entry shows the group name followed by the short description at index
                // Grp_Catgory - 1, so category 1 uses the first description and a category outside
                // the array throws here. The item value is Fa_Grp_Id.
                lGroups.Add(new ListControlItem(lGrp.Grp_Name + " - " + GroupTypes.GrpTypeDescShort[lGrp.Grp_Catgory - 1], lGrp.Fa_Grp_Id));
            }
            ListControlItem.AssignListToListControl(cmbFa_Grp_Id, lGroups);
            ListControlItem.AssignListToListControl(cmbAcc_Type, UtilsApp.StringPairs(AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
            // OTH is preselected, so the type combo has a value when Save casts it to int.
            cmbAcc_Type.SelectedValue = AccountTypes.OTH;
            new ToolTip().SetToolTip(cmbFa_Grp_Id, FaMessages.FrmMstAcc_TipSelectGroup);
            new ToolTip().SetToolTip(cmbAcc_Type, FaMessages.FrmMstAcc_TipSelectAccType);
        }

        public Fa_Cly_Acc NewFaClyAcc
        {
            get { return mNewFaClyAcc; }
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            // The dialog stays open after the message, so the user can correct the input and press
            // Save again.
            if (!UtilsString.HasContent(tbAcc_Name.Text) || cmbFa_Grp_Id.SelectedValue == null)
            {
                MessageBox.Show("Enter the Name of the Account and select its Group.", Messages.Gui_HdgValidationError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Fa_Cly_Acc lAcc = new Fa_Cly_Acc();
                lAcc.Cust_Id = mClientInterface.ITax.CurrentClient.Cust_Id;
                lAcc.Year_CN = mYearCN;
                lAcc.Acc_Name = tbAcc_Name.Text.Trim();
                // The cast to long works because each group item's value is the Fa_Grp_Id placed
                // in the list in the constructor.
                lAcc.Fa_Grp_Id = (long)cmbFa_Grp_Id.SelectedValue;
                lAcc.Acc_Type = (int)cmbAcc_Type.SelectedValue;
                FaClyQckAccInfo lInfo = new FaClyQckAccInfo();
                lInfo.CustId = lAcc.Cust_Id;
                lInfo.ClyAccMn = lAcc;
                // The service returns one id, which becomes both Acc_Code and Smry_Code of the
                // returned account.
                long lId = mClientInterface.Fa.FaClyAccQuickSave(lInfo);
                lAcc.Acc_Code = lId;
                lAcc.Smry_Code = lId;
                mNewFaClyAcc = lAcc;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception lException)
            {
                // A failed save is only reported: the dialog stays open and NewFaClyAcc is not
                // set.
                mClientInterface.DisplayException(lException);
            }
        }

        private void ClickBtnCancel(object sender, EventArgs e)
        {
            // The form's CancelButton is btnCancel, so Escape also ends here with
            // DialogResult.Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblAcc_Name = new Label();
            this.lblFa_Grp_Id = new Label();
            this.lblAcc_Type = new Label();
            this.tbAcc_Name = new TextBox();
            this.cmbFa_Grp_Id = new ComboBox();
            this.cmbAcc_Type = new ComboBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblAcc_Name.Location = new Point(12, 18);
            this.lblAcc_Name.Size = new Size(110, 20);
            this.lblAcc_Name.Text = "Account Name";
            this.tbAcc_Name.Location = new Point(130, 15);
            this.tbAcc_Name.MaxLength = 50;
            this.tbAcc_Name.Name = "tbAcc_Name";
            this.tbAcc_Name.Size = new Size(320, 21);
            this.tbAcc_Name.TabIndex = 0;
            this.lblFa_Grp_Id.Location = new Point(12, 48);
            this.lblFa_Grp_Id.Size = new Size(110, 20);
            this.lblFa_Grp_Id.Text = "Group";
            this.cmbFa_Grp_Id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFa_Grp_Id.Location = new Point(130, 45);
            this.cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
            this.cmbFa_Grp_Id.Size = new Size(320, 21);
            this.cmbFa_Grp_Id.TabIndex = 1;
            this.lblAcc_Type.Location = new Point(12, 78);
            this.lblAcc_Type.Size = new Size(110, 20);
            this.lblAcc_Type.Text = "Account Type";
            this.cmbAcc_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAcc_Type.Location = new Point(130, 75);
            this.cmbAcc_Type.Name = "cmbAcc_Type";
            this.cmbAcc_Type.Size = new Size(220, 21);
            this.cmbAcc_Type.TabIndex = 2;
            this.btnSave.Location = new Point(270, 112);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.btnCancel.Location = new Point(363, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.ClickBtnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(466, 150);
            this.Controls.Add(this.lblAcc_Name);
            this.Controls.Add(this.tbAcc_Name);
            this.Controls.Add(this.lblFa_Grp_Id);
            this.Controls.Add(this.cmbFa_Grp_Id);
            this.Controls.Add(this.lblAcc_Type);
            this.Controls.Add(this.cmbAcc_Type);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFaMstAccQuick";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " New  Account";
            this.ResumeLayout(false);
        }
    }
}
