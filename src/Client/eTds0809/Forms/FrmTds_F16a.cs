namespace BrileNex.eTds0809.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using BrileNex.eTds0809.Library;
    using BrileNex.ITax0809.Forms;
    using log4net;

    /// <summary>
    /// Selection of Challan paid entries for Form 16A/27D
    /// </summary>
    internal partial class FrmTds_F16a : Form
    {
        /// <summary>
        /// Reference to Logger
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmTds_F16a).FullName);

        /// <summary>
        /// To monitor Changes made on the FORM
        /// </summary>
        private bool mControlsChanged = false;

        /// <summary>
        /// Variable to control form closability
        /// </summary>
        private bool mCloseThisForm = false;

        /// <summary>
        /// Client interface reference
        /// </summary>
        private iClientInterface mClientInterface = null;
        
        /// <summary>
        /// Back reference to the data manager - ITax
        /// </summary>
        private iGuiITax mDataMngr = null;
        
        /// <summary>
        /// TDS data manager reference
        /// </summary>
        private iGuiTds mTdsDataMngr = null;

        /// <summary>
        /// Form 16A for deductee/27D for collectee
        /// </summary>
        private int mForm = 0;

        /// <summary>
        /// Dedctee ID for printing the Dedctee specific F16a
        /// </summary>
        private long mDdcteeId = -1;

        /// <summary>
        /// TDS data for the Financial year & quarter available
        /// </summary>
        private Tds_TxtFvuInfo mTdsInfo = null;

        /// <summary>
        /// Total Dedcted/Collected for the Financial Year period based on the quarter
        /// </summary>
        private double[] mTxTotDdctd = new double[5];

        /// <summary>
        /// Total tax for the currently selected entries. Index is based on Form Nature
        /// </summary>
        private double[] mTxTotSlctd = new double[5];

        /// <summary>
        /// Dedctee selection Window
        /// </summary>
        private FrmTds_DdcteeList mFrmFileNoList = null;
        /// <summary>
        /// List of the Filtered the Firm Bill Payments
        /// </summary>
        private List<Tds_DataNtry> mLstFilteredBps = new List<Tds_DataNtry>();

        /// <summary>
        /// List of the selected Entries Data For The List Control
        /// </summary>
        private BindingList<Tds_DataNtry> mblWrkgNtrys = null;

        /// <summary>
        /// Constructor of FrmTds_F16a.
        /// </summary>
        /// <param name="pClientInterface">Client Interface</param>
        /// <param name="pForm">Form Nature 16A/27D</param>
        public FrmTds_F16a(iClientInterface pClientInterface, int pForm)
        {
            mFrmFileNoList = new FrmTds_DdcteeList(pClientInterface, 1, false);
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            mTdsDataMngr = mClientInterface.Tds;
            mForm = pForm;
            // The binding list wraps mLstFilteredBps itself, so clearing and refilling that list
            // changes what the grid shows once bindings are reset.
            mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);
            this.InitializeComponent();
            this.CustomInitialize();
        }
        
        /// <summary>
        /// Control Properties are set
        /// </summary>
        private void CustomInitialize()
        {
            this.SuspendLayout();
            dgv16a.AutoGenerateColumns = false;
            mblWrkgNtrys.AllowRemove = mblWrkgNtrys.AllowNew = mblWrkgNtrys.AllowEdit = false;
            dgv16a.DataSource = this.mblWrkgNtrys;
            // Maps the check box to bool, and shows an empty value as unticked.
            dgvcPay.TrueValue = true;
            dgvcPay.FalseValue = false;
            dgvcPay.DefaultCellStyle.NullValue = false;

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(
                this.btnGenerate16a,
                Messages.Gui_ToolTip_BtnReport,
                false,
                ConstBttn.KlrReport,
                "btnReport",
                System.Windows.Forms.Cursors.Hand);

            ToolTip vFrmTip = new ToolTip();
            vFrmTip.SetToolTip(this.btnTickSelect, "MARK the selected Multiple Rows . . .");

            ListControlItem.AssignListToDgvcCombo(
                dgvcNtry_Type,
                UtilsApp.StringPairs(TdsNtryType.sDesc, TdsNtryType.iValue, false));

            // Form nature 8 shows the 27D wording. Any other value keeps the 16A defaults from the
            // designer.
            if (mForm == 8)  
            {
                this.dgvcCr_Pay_Date_Str.HeaderText = "Bill/Rcpt Date";
                this.dgvcCr_Pay_Amt.HeaderText = "Bill/Rcpt Amt";
                this.btnGenerate16a.Text = "Generate  27D";
                this.Text = "Select  Challan  Paid  entries  for  Form 27D";
            }

            ListControlItem.AssignListToListControl(
                this.cmbSelctdSectn,
                TdsUtils.MasterSectionsCmbAssign(mForm));

            // The month handler is detached while the list is filled and the default is set, so
            // RetrieveData does not run before the form is shown. It is reattached afterwards.
            cmbSelctdMnth.SelectedIndexChanged -= this.sic_Mnth;
            ListControlItem.AssignListToListControl(
                this.cmbSelctdMnth,
                UtilsApp.StringPairs(Months.sDesc, Months.iValue, true));
            // Picks the index from the current month. For example, March gives index 2.
            cmbSelctdMnth.SelectedIndex = DateTime.Now.Month - 1;
            cmbSelctdMnth.SelectedIndexChanged += this.sic_Mnth;

            dgv16a.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dgv16a.SelectionChanged += this.dgv16a_SelectionChanged;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Enables the tick selection button when rows are selected
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void dgv16a_SelectionChanged(object sender, EventArgs e)
        {
            // Marking acts on selected rows, so the button is only enabled while rows are
            // selected.
            btnTickSelect.Enabled = dgv16a.SelectedRows.Count > 0;
        }

        #region GUI MANAGEMENT FUNCTIONS

        /// <summary>
        /// Retrieves Data for the specified Financial year, quarter & Form Nature
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                this.mTxTotDdctd = new double[5];
                // The combo handlers are detached while the list is rebuilt so a refresh cannot
                // start another refresh. They are reattached only on success.
                cmbSelctdSectn.SelectedIndexChanged -= this.sic_Sectn;
                cmbSelctdMnth.SelectedIndexChanged -= this.sic_Mnth;
                mLstFilteredBps.Clear();
                Tds_TxtFvuInfo vIp = new Tds_TxtFvuInfo();
                vIp.FormNo = mForm;
                // The retrieved info is kept in mTdsInfo because its challans, deductor and
                // deductee masters go into the report input.
                vIp = mTdsDataMngr.Tds_TxtFvuRetrieve(vIp);
                mTdsInfo = vIp;

                // With no section or no month chosen, the list stays empty.
                if (cmbSelctdSectn.SelectedIndex != -1 && cmbSelctdMnth.SelectedIndex != -1)
                {
                    int Month = (int)cmbSelctdMnth.SelectedValue;
                    // A month value below 1 means all months. The substituted current month is
                    // then never compared.
                    bool vApag = Month < 1;
                    Month = Month < 1 ? DateTime.Now.Month : Month;

                    foreach (Tds_DataNtry vBp in vIp.TdsNtrys)
                    {
                        Tds_MstDdctee vDdctee =
                            Tds_MstDdctee.GetDedctee(vIp.Mst_Ddctees, vBp.Ddee_Id);

                        // An entry is listed only if its section matches, its date falls in the
                        // chosen month unless all months are chosen, it belongs to the chosen
                        // deductee when one is set, it is linked to a challan and its total tax is
                        // above zero. Equals compares the boxed SelectedValue, so the section
                        // value must have the same type as Tds_SectnCd or nothing matches.
                        if (cmbSelctdSectn.SelectedValue.Equals(vBp.Tds_SectnCd)
                            && (vApag || (!vApag && vBp.Cr_Pay_Date.Month == Month))
                            && (
                                mDdcteeId == -1
                                || (mDdcteeId != -1 && vBp.Ddee_Id == mDdcteeId)
                                )
                            && vBp.Chlln_Link > 0
                            && vBp.Tot_TaxSurEcss_Ddctd > 0
                            )
                        {
                            // Each refresh ticks every listed entry again, so earlier ticks and
                            // unticks are lost whenever the section, month or payee changes.
                            vBp.ToPay = true;
                            mLstFilteredBps.Add(vBp);
                        }
                    }
                    // Sorts by date and then by serial number, so entries on the same date keep a
                    // fixed order.
                    mLstFilteredBps.Sort(this.SortByDate);
                }

                // Refreshes the old binding, then replaces it with a new binding over the same
                // list.
                this.mblWrkgNtrys.ResetBindings();
                this.BindBpNtries();
                this.btnTickSelect.Enabled = false;
                this.ControlsChanged = false;
                cmbSelctdSectn.SelectedIndexChanged += this.sic_Sectn;
                cmbSelctdMnth.SelectedIndexChanged += this.sic_Mnth;
            }
            catch (Exception vEx)
            {
                mClientInterface.DisplayException(vEx);
                this.mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Binds Bill Payment Entries To dgv16a
        /// </summary>
        private void BindBpNtries()
        {
            mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);
            dgv16a.DataSource = this.mblWrkgNtrys;
            this.ControlsChanged = false;
        }

        /// <summary>
        /// Shown Form  Event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void ShownFrm(object sender, System.EventArgs e)
        {
            this.RetrieveData();

            // RetrieveData sets this flag after showing an error, so a failed first load closes
            // the form.
            if (this.mCloseThisForm)
            {
                this.Close();
            }
            this.ControlsChanged = false;
        }
        #endregion

        #region Form Basic Functions

        /// <summary>
        /// To monitor Form Changes
        /// </summary>
        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }
            set
            {
                mControlsChanged = value;
            }
        }

        /// <summary>
        /// Event that Indicates that a control is changed on the Form
        /// </summary>
        /// <param name="pSender">Control that had changed</param>
        /// <param name="pEvent">Event Arguemnts</param>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Event to close the Form
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // The form disposes itself as it closes, so the same instance cannot be shown again.
            this.Dispose(true);
        }

        /// <summary>
        /// Event Handling for Section DropDown List Box for selection Bill Payments
        /// </summary>
        /// <param name="sender">Object Raising the Event</param>
        /// <param name="e">Event</param>
        private void sic_Sectn(object sender, EventArgs e)
        {
            this.RetrieveData();
        }
        /// <summary>
        /// Event Handling for Month DropDown List Box for selection Bill Payments
        /// </summary>
        /// <param name="sender">Object Raising the Event</param>
        /// <param name="e">Event</param>
        private void sic_Mnth(object sender, EventArgs e)
        {
            this.RetrieveData();
        }

        /// <summary>
        /// Current cell List Control Check Box is handled for viewing Bill Payment Entries
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void CCDSC_dgv16a(object sender, EventArgs e)
        {
            DataGridViewCell vCell = this.dgv16a.CurrentCell;

            // Commits the tick as soon as it is clicked, so ToPay on the entry is already updated
            // when Generate reads it, even if the cell still has focus.
            if (vCell.ColumnIndex == dgvcPay.Index)
            {
                if (this.dgv16a.IsCurrentCellDirty)
                {
                    this.dgv16a.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Generates Form 16a report for the selected entries
        /// </summary>
        /// <param name="sender">sender Object</param>
        /// <param name="e">Event Arg</param>
        private void ClickBtnGenerateF16a(object sender, EventArgs e)
        {
            string vFormNo = "16A";

            if (mForm == 8)
            {
                vFormNo = "27D";
            }

            // Both -1 and 0 become 0, which means every month. For example, March gives 3, and
            // only March entries add payees.
            int Month = (int)cmbSelctdMnth.SelectedValue == -1 ? 0 : (int)cmbSelctdMnth.SelectedValue;
            List<Tds_DataNtry> vSlctdBps = new List<Tds_DataNtry>();
            List<long> vDdctees = new List<long>();

            // Every ticked entry goes to the report, but only payees with a ticked entry in the
            // chosen month are put in the payee list. The payee list keeps no duplicates and
            // follows the date order of the list.
            foreach (Tds_DataNtry vBp in this.mLstFilteredBps)
            {
                if (vBp.ToPay)
                {
                    vSlctdBps.Add(vBp);

                    if ((Month > 0 && vBp.Cr_Pay_Date.Month == Month) || Month == 0)
                    {
                        if (!vDdctees.Contains(vBp.Ddee_Id))
                        {
                            vDdctees.Add(vBp.Ddee_Id);
                        }
                    }
                }
            }

            if (vSlctdBps.Count == 0)
            {
                MessageBox.Show(
                    "No Entries selected for Form " + vFormNo + "  ! ! !" 
                    + "\n\nPlease Select the Deductees & come back . . .",
                    "Entries Not Selected  !!!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            Tds_DataNtryInfo vRp16aIp = new Tds_DataNtryInfo();
            vRp16aIp.TdsNtrys = vSlctdBps.ToArray();
            vRp16aIp.TdsChlns = this.mTdsInfo.TdsChlns;
            vRp16aIp.MstDedctr = this.mTdsInfo.MstDedctr;
            vRp16aIp.Mst_Ddctees = this.mTdsInfo.Mst_Ddctees;
            vRp16aIp.TdsMonth = Month;
            vRp16aIp.DdcteeLst = vDdctees;

            // When a single month is chosen, ticked entries may all fall in other months and leave
            // no payee to print.
            if (vDdctees.Count == 0)
            {
                MessageBox.Show(
                    "No Form " + vFormNo + " Entries available for the specified period  ! ! !"
                    + "\n\nPlease Recheck & come back  . . .",
                    "Entries Not Available  !!!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // A failed save is shown to the user, and the certificate is still generated from the
            // same input.
            try
            {
                this.mTdsDataMngr.TdsDataNtryUpdate(vRp16aIp);
            }
            catch (Exception vEx)
            {
                mClientInterface.DisplayException(vEx);
            }

            if (mForm == 8)
            {
                this.mClientInterface.TdsRepManager.TdsF27d(vRp16aIp);
            }
            else
            {
                this.mClientInterface.TdsRepManager.TdsF16a(vRp16aIp);
            }
        }

        /// <summary>
        /// Handles data errors of the grid
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        /// <summary>
        /// Toggles the Print mark of the selected rows
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">eventArgs</param>
        private void btnTickSelection_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow vRow in dgv16a.SelectedRows)
            {
                DataGridViewCell vToPay = vRow.Cells[dgvcPay.Name];
                // A missing or empty value counts as unticked, so that row becomes ticked.
                bool vVal = vToPay != null && vToPay.Value != null && (bool)vToPay.Value;
                if (vToPay != null)
                {
                    vToPay.Value = !vVal;
                }
            }
        }

        /// <summary>
        /// Validates the Deductee code and filters the entries for that Deductee
        /// </summary>
        private void VldtgDdcteeCd(object sender, CancelEventArgs e)
        {
            // The payee filter is cleared first, so an empty box or a cancelled lookup lists every
            // payee.
            this.mDdcteeId = -1;

            if (UtilsString.HasContent(tbDdcteeCd.Text))
            {
                mFrmFileNoList.ShowDialog(tbDdcteeCd.Text);

                if (mFrmFileNoList.SelectedParty != null)
                {
                    tbDdcteeCd.Text = mFrmFileNoList.SelectedParty.Ddee_Cd;
                    mDdcteeId = mFrmFileNoList.SelectedParty.Ddee_Id;
                }
                else
                {
                    // With no payee picked, the box is cleared and the filter stays off.
                    tbDdcteeCd.Text = string.Empty;
                }
            }
            // Refreshes in every case, so clearing the box brings back all payees.
            this.RetrieveData();
        }
        #endregion

        #region Data Sorting methods

        /// <summary>
        /// Sorts by Bill Payment/Challan Paid Date
        /// </summary>
        /// <param name="lOne">Left Ntry</param>
        /// <param name="lTwo">Right Ntry</param>
        /// <returns>Comparison Result</returns>
        private int SortByDate(Tds_DataNtry lOne, Tds_DataNtry lTwo)
        {
            int chk = lOne.Cr_Pay_Date.CompareTo(lTwo.Cr_Pay_Date);
            if (chk == 0)
            {
                // Breaks date ties with the serial number so the sort order is fixed.
                chk = lOne.Ctr.CompareTo(lTwo.Ctr);
            }
            return chk;
        }
        #endregion
    }
}
