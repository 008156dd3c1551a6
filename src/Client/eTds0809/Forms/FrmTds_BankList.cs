/*
 * Lists the bank master in a single-select list and returns the chosen bank to its caller. The
 * constructor fetches every bank once through the Tds data manager. It keeps them in mBanks and in
 * the list, with each item's Tag holding its bank, so an instance knows only the banks that
 * existed when it was built. OK, Enter and double-click all go through SelectAndClose, which
 * copies the selected item's bank out, while Cancel clears it.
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
    /// Picks a bank of the bank master for a challan. ShowDialog(pBsrCd) selects the bank with that
    /// BSR code; the caller reads SelectedBank after the dialog closes, null when the user escapes.
    /// </summary>
    internal class FrmTds_BankList : Form
    {
        private ListView listView;
        private ColumnHeader chBnk_BSR_Cd;
        private ColumnHeader chBnk_Name;
        private ColumnHeader chBnk_Branch;
        private Button btnOk;
        private Button btnCancel;
        private iClientInterface mClientInterface = null;
        private iGuiTds mTdsDataMngr = null;
        /// <summary>
        /// Starts as an empty array, so when the retrieve throws, ShowDialog's lookup finds nothing
        /// instead of failing.
        /// </summary>
        private Tds_MstBank[] mBanks = new Tds_MstBank[0];
        private Tds_MstBank mSelectedBank = null;

        public FrmTds_BankList(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mTdsDataMngr = mClientInterface.Tds;
            InitializeComponent();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            RetrieveData();
        }

        public Tds_MstBank SelectedBank
        {
            get { return mSelectedBank; }
        }

        /// <summary>
        /// As the deductee list does: the bank of pBsrCd is taken without showing the list; for
        /// any other code the list is shown with the first bank selected.
        /// </summary>
        public DialogResult ShowDialog(string pBsrCd)
        {
            // Assigning the lookup result first also clears any bank left from an earlier use of
            // this instance. The match is an exact, case-sensitive string comparison.
            mSelectedBank = Array.Find(mBanks, b => b.Bnk_BSR_Cd.Equals(pBsrCd));
            if (mSelectedBank != null)
                return DialogResult.OK;
            if (listView.Items.Count > 0)
            {
                listView.Items[0].Selected = true;
            }
            // Scrolling to the selected row and focusing it lets Enter or OK act on it without a
            // click.
            if (listView.SelectedItems.Count > 0)
            {
                listView.SelectedItems[0].EnsureVisible();
                listView.FocusedItem = listView.SelectedItems[0];
            }
            return ShowDialog();
        }

        private void RetrieveData()
        {
            try
            {
                mBanks = mTdsDataMngr.TdsMstBankRetrieve(new Tds_MstBankInfo()).MstBnk_Data;
                listView.Items.Clear();
                foreach (Tds_MstBank lBank in mBanks)
                {
                    ListViewItem lItem = new ListViewItem(new string[] { lBank.Bnk_BSR_Cd, lBank.Bnk_Name, lBank.Bnk_Branch });
                    // The Tag carries the bank object itself, so SelectAndClose needs no second
                    // lookup.
                    lItem.Tag = lBank;
                    listView.Items.Add(lItem);
                }
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
            }
        }

        private void SelectAndClose()
        {
            // With nothing selected the form stays open. MultiSelect is off, so at most one item
            // is ever selected.
            if (listView.SelectedItems.Count > 0)
            {
                mSelectedBank = (Tds_MstBank)listView.SelectedItems[0].Tag;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void ClickBtnOk(object sender, EventArgs e)
        {
            SelectAndClose();
        }

        private void ClickBtnCancel(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel and is the CancelButton, so Escape ends
            // here too and the caller always sees null.
            mSelectedBank = null;
            Close();
        }

        private void DoubleClickListView(object sender, EventArgs e)
        {
            SelectAndClose();
        }

        private void KeyDownListView(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectAndClose();
            }
        }

        private void InitializeComponent()
        {
            this.listView = new ListView();
            this.chBnk_BSR_Cd = new ColumnHeader();
            this.chBnk_Name = new ColumnHeader();
            this.chBnk_Branch = new ColumnHeader();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.chBnk_BSR_Cd.Text = "BSR-Code";
            this.chBnk_BSR_Cd.Width = 90;
            this.chBnk_Name.Text = "Name of Bank";
            this.chBnk_Name.Width = 280;
            this.chBnk_Branch.Text = "Bank Branch";
            this.chBnk_Branch.Width = 200;
            this.listView.Columns.AddRange(new ColumnHeader[] { this.chBnk_BSR_Cd, this.chBnk_Name, this.chBnk_Branch });
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.MultiSelect = false;
            this.listView.Location = new Point(12, 12);
            this.listView.Name = "listView";
            this.listView.Size = new Size(600, 330);
            this.listView.TabIndex = 0;
            this.listView.View = View.Details;
            this.listView.DoubleClick += new EventHandler(this.DoubleClickListView);
            this.listView.KeyDown += new KeyEventHandler(this.KeyDownListView);
            this.btnOk.Location = new Point(432, 352);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(87, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new EventHandler(this.ClickBtnOk);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(525, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.ClickBtnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(624, 390);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTds_BankList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Select  a  Bank";
            this.ResumeLayout(false);
        }
    }
}
