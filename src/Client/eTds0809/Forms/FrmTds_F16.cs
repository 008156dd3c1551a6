/*
 * Loads the current client's raw salary entries for the given challan and entry modes, attaches
 * that mode's challans and the salary deductee master to them, and lists each deductee with a tick
 * box. Loading runs once the form is shown. A loading failure is displayed and the form then
 * closes itself. Each Generate click writes the ticked deductee ids and the month into that same
 * loaded salary object and passes it to the report manager.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using BrileNex.eTds0809.Library;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Form 16 of the salary (24Q) entries: the employees to print are ticked, a month limits the
    /// entries (none for the whole year), and the report manager writes one Form 16 per employee.
    /// </summary>
    internal class FrmTds_F16 : Form
    {
        private Label lblMnth;
        private ComboBox cmbSelctdMnth;
        private ListView lvEmplyees;
        private ColumnHeader chDdee_Cd;
        private ColumnHeader chDe_Name;
        private ColumnHeader chDe_PAN;
        private Button btnTickAll;
        private Button btnGenerate16;
        private iClientInterface mClientInterface = null;
        private iGuiTds mTdsDataMngr = null;
        /// <summary>
        /// Both modes come from the constructor and replace these defaults before any data is read;
        /// the salary and challan requests in RetrieveData carry them.
        /// </summary>
        private int mChllnMode = TdsChllnMode.Raw24Q;
        private int mDeMode = TdsDeMode.Raw24Q;
        /// <summary>
        /// Set when loading fails, so ShownFrm can close the form once RetrieveData returns.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// Holds the salary entries, challans and deductee master from the load;
        /// ClickBtnGenerateF16 fills in and reuses this object rather than building a new request.
        /// </summary>
        private Tds_Data_SalInfo mSalInfo = null;

        public FrmTds_F16(iClientInterface pClientInterface, int pChllnMode, int pDeMode)
        {
            mClientInterface = pClientInterface;
            mTdsDataMngr = mClientInterface.Tds;
            mChllnMode = pChllnMode;
            mDeMode = pDeMode;
            InitializeComponent();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnGenerate16, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            ListControlItem.AssignListToListControl(cmbSelctdMnth, UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
        }

        private void RetrieveData()
        {
            try
            {
                // All three requests use this one client id.
                long lCustId = mClientInterface.ITax.CurrentClient.Cust_Id;
                Tds_Data_SalInfo lReq = new Tds_Data_SalInfo();
                lReq.CustId = lCustId;
                lReq.DE_Module = mDeMode;
                lReq.Chln_Module = mChllnMode;
                mSalInfo = mTdsDataMngr.TdsSalNtryRawRetrieve(lReq);

                Tds_ChllnInfo lChllnReq = new Tds_ChllnInfo();
                lChllnReq.CustId = lCustId;
                lChllnReq.Chln_Module = mChllnMode;
                mSalInfo.TdsChlns = mTdsDataMngr.TdsChllnsRetrieve(lChllnReq).TdsChlnsAll4Modu;

                Tds_MstDdcteesInfo lDdeeReq = new Tds_MstDdcteesInfo();
                lDdeeReq.CustId = lCustId;
                lDdeeReq.Dedctee_Of = TdsDdctee_Of.Sal;
                mSalInfo.Mst_Ddctees = mTdsDataMngr.TdsMstDdcteesRetrieve(lDdeeReq);

                lvEmplyees.Items.Clear();
                foreach (Tds_MstDdctee lDdctee in mSalInfo.Mst_Ddctees)
                {
                    // Each row shows code, name and PAN; the Tag keeps the deductee id, which
                    // ClickBtnGenerateF16 reads back as a long.
                    ListViewItem lItem = new ListViewItem(new string[] { lDdctee.Ddee_Cd, lDdctee.De_Name, lDdctee.De_PAN });
                    lItem.Tag = lDdctee.Ddee_Id;
                    lvEmplyees.Items.Add(lItem);
                }
            }
            catch (Exception lException)
            {
                mClientInterface.DisplayException(lException);
                mCloseThisForm = true;
            }
        }

        private void ClickBtnTickAll(object sender, EventArgs e)
        {
            // Ticks every row when any row is unticked, otherwise unticks every row. With 3 rows
            // of which 2 are ticked, all 3 end up ticked; with all 3 ticked, all end up unticked.
            // An empty list leaves lTick false and changes nothing.
            bool lTick = false;
            foreach (ListViewItem lItem in lvEmplyees.Items)
            {
                if (!lItem.Checked) { lTick = true; break; }
            }
            foreach (ListViewItem lItem in lvEmplyees.Items)
            {
                lItem.Checked = lTick;
            }
        }

        private void ClickBtnGenerateF16(object sender, EventArgs e)
        {
            // Cleared first so that ids from an earlier Generate click don't stay in the list.
            mSalInfo.DdcteeLst.Clear();
            foreach (ListViewItem lItem in lvEmplyees.Items)
            {
                if (lItem.Checked) { mSalInfo.DdcteeLst.Add((long)lItem.Tag); }
            }
            if (mSalInfo.DdcteeLst.Count == 0)
            {
                MessageBox.Show("No Employees selected for Form 16  ! ! !\n\nPlease Select the Employees & come back . . .",
                    "Employees Not Selected  !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // No selection gives 0, and any value below 1 is also sent as 0. A month of 3 goes
            // through as 3, while -1 goes as 0.
            int lMonth = cmbSelctdMnth.SelectedValue == null ? 0 : (int)cmbSelctdMnth.SelectedValue;
            mSalInfo.TdsMonth = lMonth < 1 ? 0 : lMonth;
            mClientInterface.TdsRepManager.TdsF16(mSalInfo);
        }

        /// <summary>
        /// Loading waits for Shown so that Close can act on the opened form when RetrieveData
        /// fails.
        /// </summary>
        private void ShownFrm(object sender, EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }
        }

        private void InitializeComponent()
        {
            this.lblMnth = new Label();
            this.cmbSelctdMnth = new ComboBox();
            this.lvEmplyees = new ListView();
            this.chDdee_Cd = new ColumnHeader();
            this.chDe_Name = new ColumnHeader();
            this.chDe_PAN = new ColumnHeader();
            this.btnTickAll = new Button();
            this.btnGenerate16 = new Button();
            this.SuspendLayout();
            this.lblMnth.Location = new Point(15, 15);
            this.lblMnth.Size = new Size(110, 20);
            this.lblMnth.Text = "Up to Month";
            this.cmbSelctdMnth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelctdMnth.Location = new Point(130, 12);
            this.cmbSelctdMnth.Name = "cmbSelctdMnth";
            this.cmbSelctdMnth.Size = new Size(150, 21);
            this.cmbSelctdMnth.TabIndex = 0;
            this.chDdee_Cd.Text = "Code";
            this.chDdee_Cd.Width = 90;
            this.chDe_Name.Text = "Name of Employee";
            this.chDe_Name.Width = 300;
            this.chDe_PAN.Text = "PAN";
            this.chDe_PAN.Width = 110;
            this.lvEmplyees.CheckBoxes = true;
            this.lvEmplyees.Columns.AddRange(new ColumnHeader[] { this.chDdee_Cd, this.chDe_Name, this.chDe_PAN });
            this.lvEmplyees.FullRowSelect = true;
            this.lvEmplyees.GridLines = true;
            this.lvEmplyees.Location = new Point(15, 45);
            this.lvEmplyees.Name = "lvEmplyees";
            this.lvEmplyees.Size = new Size(540, 320);
            this.lvEmplyees.TabIndex = 1;
            this.lvEmplyees.View = View.Details;
            this.btnTickAll.Location = new Point(15, 375);
            this.btnTickAll.Name = "btnTickAll";
            this.btnTickAll.Size = new Size(120, 26);
            this.btnTickAll.TabIndex = 2;
            this.btnTickAll.Text = "Tick / Untick All";
            this.btnTickAll.Click += new EventHandler(this.ClickBtnTickAll);
            this.btnGenerate16.Location = new Point(435, 375);
            this.btnGenerate16.Name = "btnGenerate16";
            this.btnGenerate16.Size = new Size(120, 26);
            this.btnGenerate16.TabIndex = 3;
            this.btnGenerate16.Text = "Generate  16";
            this.btnGenerate16.Click += new EventHandler(this.ClickBtnGenerateF16);
            this.ClientSize = new Size(570, 412);
            this.Controls.Add(this.lblMnth);
            this.Controls.Add(this.cmbSelctdMnth);
            this.Controls.Add(this.lvEmplyees);
            this.Controls.Add(this.btnTickAll);
            this.Controls.Add(this.btnGenerate16);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.Name = "FrmTds_F16";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select  Employees  for  Form 16";
            this.Shown += new EventHandler(this.ShownFrm);
            this.ResumeLayout(false);
        }
    }
}
