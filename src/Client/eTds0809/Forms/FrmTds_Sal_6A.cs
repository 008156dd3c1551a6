/*
 * Edits the Chapter VI-A deduction lines of one salary row directly in the caller's BindingList,
 * so the caller sees every change without any copy-back. New grid rows get the salary row's keys
 * through AddingNew. Each cell change is passed on to the caller's handler. On closing, the
 * pending cell edit is committed and SCtr is renumbered in list order. Nothing is saved here.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Chapter VI-A deductions of one salary row. The caller's binding list is edited in place; new
    /// rows take the keys of the salary row, and every edit is reported to the caller's changed
    /// handler.
    /// </summary>
    internal class FrmTds_Sal_6A : Form
    {
        private Label lblHdg;
        private DataGridView dgv6A;
        private Button btnOk;
        private Tds_Sal_Mn mSal = null;
        private BindingList<Tds_Sal_Othr> mblOthr = null;
        private EventHandler mChangedHandler = null;

        public FrmTds_Sal_6A(Tds_Sal_Mn pSal, BindingList<Tds_Sal_Othr> pOthr, EventHandler pChangedHandler)
        {
            mSal = pSal;
            mblOthr = pOthr;
            mChangedHandler = pChangedHandler;
            InitializeComponent();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            lblHdg.Text = "Deductions under Chapter VI-A  :  " + mSal.Ddee_Cd + "  " + mSal.De_Name;
            // Without AllowNew the grid offers no new row, and AddingNew would never be raised.
            mblOthr.AllowNew = true;
            mblOthr.AddingNew += new AddingNewEventHandler(AddingNewOthr);
            // Only the two designer columns show, bound by DataPropertyName to O_Desc and O_Amt.
            dgv6A.AutoGenerateColumns = false;
            dgv6A.DataSource = mblOthr;
        }

        private void AddingNewOthr(object sender, AddingNewEventArgs e)
        {
            // Copying Ddee_Id, Cust_Id, DE_Module and Ctr ties every new line to the salary row it
            // was opened for. SCtr is left for FrmClosing to number.
            Tds_Sal_Othr lNew = new Tds_Sal_Othr();
            lNew.Ddee_Id = mSal.Ddee_Id;
            lNew.Cust_Id = mSal.Cust_Id;
            lNew.DE_Module = mSal.DE_Module;
            lNew.Ctr = mSal.Ctr;
            e.NewObject = lNew;
        }

        /// <summary>
        /// The sub-counters are renumbered 1, 2, 3 ... in grid order.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // Commits a value still being typed, so it lands in the list before renumbering.
            dgv6A.EndEdit();
            // For example, three rows carrying SCtr 4, 2 and 7 become 1, 2 and 3 in their grid
            // order, with no gaps after rows are deleted.
            int lSCtr = 1;
            foreach (Tds_Sal_Othr lOthr in mblOthr)
            {
                lOthr.SCtr = lSCtr++;
            }
        }

        private void CellValueChangedDgv(object sender, DataGridViewCellEventArgs e)
        {
            // A null handler is allowed, and then changes are simply not reported.
            if (mChangedHandler != null) { mChangedHandler(sender, e); }
        }

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        private void ClickBtnOk(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the Ok button and the window's close button both commit
            // and renumber.
            Close();
        }

        private void InitializeComponent()
        {
            this.lblHdg = new Label();
            this.dgv6A = new DataGridView();
            this.btnOk = new Button();
            DataGridViewTextBoxColumn lDesc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn lAmt = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgv6A).BeginInit();
            this.SuspendLayout();
            this.lblHdg.BackColor = Color.Tan;
            this.lblHdg.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHdg.Location = new Point(12, 10);
            this.lblHdg.Size = new Size(460, 16);
            this.lblHdg.TextAlign = ContentAlignment.MiddleCenter;
            lDesc.DataPropertyName = "O_Desc";
            lDesc.Name = "dgvcO_Desc";
            lDesc.HeaderText = "Section / Particulars";
            lDesc.MaxInputLength = 50;
            lDesc.Width = 300;
            lAmt.DataPropertyName = "O_Amt";
            lAmt.Name = "dgvcO_Amt";
            lAmt.HeaderText = "Amount";
            lAmt.Width = 110;
            lAmt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgv6A.Columns.AddRange(new DataGridViewColumn[] { lDesc, lAmt });
            this.dgv6A.Location = new Point(12, 30);
            this.dgv6A.Name = "dgv6A";
            this.dgv6A.RowHeadersWidth = 25;
            this.dgv6A.Size = new Size(460, 220);
            this.dgv6A.TabIndex = 0;
            this.dgv6A.CellValueChanged += new DataGridViewCellEventHandler(this.CellValueChangedDgv);
            this.dgv6A.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.btnOk.Location = new Point(385, 258);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(87, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new EventHandler(this.ClickBtnOk);
            this.ClientSize = new Size(486, 294);
            this.Controls.Add(this.lblHdg);
            this.Controls.Add(this.dgv6A);
            this.Controls.Add(this.btnOk);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTds_Sal_6A";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Chapter  VI-A";
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)this.dgv6A).EndInit();
            this.ResumeLayout(false);
        }
    }
}
