/*
 * Collects one bank's BSR code, name, branch, city and MICR code, with the code prefilled by the
 * caller. It checks the code length and the name, then saves the bank as a one-element list
 * through the TDS data manager. A successful save sets the flag read by the caller and closes the
 * form. Cancel, Esc or a failed save leave the flag false.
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
    /// Adds one bank to the bank master from a challan grid, for a BSR code not yet in the master.
    /// SavedAndClosed tells the caller that the bank was stored.
    /// </summary>
    internal class FrmTds_MstBnkQuick : Form
    {
        private Label lblBnk_BSR_Cd;
        private Label lblBnk_Name;
        private Label lblBnk_Branch;
        private Label lblBnk_City;
        private Label lblMICR_Code;
        private TextBox tbBnk_BSR_Cd;
        private TextBox tbBnk_Name;
        private TextBox tbBnk_Branch;
        private TextBox tbBnk_City;
        private TextBox tbMICR_Code;
        private Button btnSave;
        private Button btnCancel;
        private iClientInterface mClientInterface = null;
        private iGuiTds mTdsDataMngr = null;
        /// <summary>
        /// Set only after TdsMstBankSave returns without an exception.
        /// </summary>
        private bool mSavedAndClosed = false;

        public FrmTds_MstBnkQuick(iClientInterface pClientInterface, string pBsrCd)
        {
            mClientInterface = pClientInterface;
            mTdsDataMngr = mClientInterface.Tds;
            InitializeComponent();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            // The code is prefilled but stays editable, and the box's MaxLength of 7 applies to
            // it.
            tbBnk_BSR_Cd.Text = pBsrCd;
        }

        public bool SavedAndClosed
        {
            get { return mSavedAndClosed; }
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            // Only trimmed lengths are tested: " 1234567 " trims to seven characters and passes,
            // while an empty name fails whatever the code.
            if (tbBnk_BSR_Cd.Text.Trim().Length != 7 || tbBnk_Name.Text.Trim().Length == 0)
            {
                MessageBox.Show("Enter the 7 digit BSR Code and the Name of the Bank.", Messages.Gui_HdgValidationError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Tds_MstBank lBank = new Tds_MstBank();
                lBank.Bnk_BSR_Cd = tbBnk_BSR_Cd.Text.Trim();
                lBank.Bnk_Name = tbBnk_Name.Text.Trim();
                lBank.Bnk_Branch = tbBnk_Branch.Text.Trim();
                lBank.Bnk_City = tbBnk_City.Text.Trim();
                lBank.MICR_Code = tbMICR_Code.Text.Trim();
                Tds_MstBankInfo lInfo = new Tds_MstBankInfo();
                // The save call takes a list of banks, so the single bank goes in as a one-element
                // array.
                lInfo.MstBnk_Data = new Tds_MstBank[] { lBank };
                mTdsDataMngr.TdsMstBankSave(lInfo);
                mSavedAndClosed = true;
                Close();
            }
            catch (Exception lException)
            {
                // On failure the form stays open with the entries intact, so the user can correct
                // them and save again.
                mClientInterface.DisplayException(lException);
            }
        }

        private void ClickBtnCancel(object sender, EventArgs e)
        {
            Close();
        }

        private TextBox AddField(Label pLabel, string pText, TextBox pBox, string pName, int pMaxLen, int pWidth, int pRow)
        {
            // Rows sit 30 pixels apart, with each box 3 pixels above its label's top: row 2 puts
            // the label at y 78 and the box at y 75. The row number is also the box's tab index,
            // so Save (5) and Cancel (6) follow the five boxes.
            pLabel.Location = new Point(12, 18 + pRow * 30);
            pLabel.Size = new Size(120, 20);
            pLabel.Text = pText;
            pBox.Location = new Point(140, 15 + pRow * 30);
            pBox.Name = pName;
            pBox.MaxLength = pMaxLen;
            pBox.Size = new Size(pWidth, 21);
            pBox.TabIndex = pRow;
            Controls.Add(pLabel);
            Controls.Add(pBox);
            return pBox;
        }

        private void InitializeComponent()
        {
            this.lblBnk_BSR_Cd = new Label();
            this.lblBnk_Name = new Label();
            this.lblBnk_Branch = new Label();
            this.lblBnk_City = new Label();
            this.lblMICR_Code = new Label();
            this.tbBnk_BSR_Cd = new TextBox();
            this.tbBnk_Name = new TextBox();
            this.tbBnk_Branch = new TextBox();
            this.tbBnk_City = new TextBox();
            this.tbMICR_Code = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            AddField(this.lblBnk_BSR_Cd, "BSR-Code", this.tbBnk_BSR_Cd, "tbBnk_BSR_Cd", 7, 90, 0);
            AddField(this.lblBnk_Name, "Name of Bank", this.tbBnk_Name, "tbBnk_Name", 50, 300, 1);
            AddField(this.lblBnk_Branch, "Bank Branch", this.tbBnk_Branch, "tbBnk_Branch", 30, 220, 2);
            AddField(this.lblBnk_City, "City", this.tbBnk_City, "tbBnk_City", 30, 220, 3);
            AddField(this.lblMICR_Code, "MICR Code", this.tbMICR_Code, "tbMICR_Code", 10, 110, 4);
            this.btnSave.Location = new Point(260, 172);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.ClickBtnSave);
            this.btnCancel.Location = new Point(353, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.ClickBtnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(456, 210);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTds_MstBnkQuick";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " New  Bank";
            this.ResumeLayout(false);
        }
    }
}
