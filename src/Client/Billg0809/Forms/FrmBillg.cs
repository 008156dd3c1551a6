/*
 * Runs a billing entry screen that lists bills for the selected company and financial year, edits
 * one bill at a time, and saves, deletes or prints bills. The constructor takes its data managers
 * from the client interface, builds the controls and loads the default tax percentages. When the
 * form is shown, RetrieveData fills the bill list, extends the year list, binds the company combo
 * on the first load, and ends by starting a new bill. Every bill reaches the edit panel and item
 * grid through the CurrentBill setter, which checks the mControlsChanged dirty flag first. A save
 * or a delete reloads the list through RetrieveData, and changing either combo does the same.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;
using BrileNex.Apps0809.Forms;
using tattva2.forms;
using System.ComponentModel;
using BrileNex.Apps0809.Data;

namespace BrileNex.Billg0809.Forms
{
	/// <summary>
	/// The bill list, the bill being edited, its working item rows and the dirty flag are all held
	/// in the fields below and shared by every handler.
	/// </summary>
	internal class FrmBillg : Form
	{
		/// <summary>
		/// Supplies the ITax, billing, report and TDS managers in the constructor, and is used to
		/// show exceptions.
		/// </summary>
		private iClientInterface mClientInterface = null;

		private iGuiITax mDataMngr = null;
		private iGuiBylg mBillDataMngr = null;
        /// <summary>
        /// Used only by ClickBtnPrint, which passes it the ticked bills.
        /// </summary>
        private BrileNex.Billg0809.Reports.iBylgReportManager mBylRepMngr = null;
        private BrileNex.eTds0809.Forms.iGuiTds mTdsDataMngr = null;

		/// <summary>
		/// Created on the first RetrieveData, so a null value also marks that first load. It serves
		/// as the customer picker, looks up offices by customer code or id, and supplies the client
		/// and group dictionaries for the list columns.
		/// </summary>
		private FrmFileNoList mFrmFileNoList = null;

		/// <summary>
		/// Set when a load fails. ShownFrmAnxBill reads it and closes the form.
		/// </summary>
		private bool mCloseThisForm = false;
		private UserParams mUserParams = new UserParams();

		private Bill_Mn mCurrentBill = null;
		private List<Bill_Mn> mAllBillMains = new List<Bill_Mn>();
		/// <summary>
		/// Backing list of mblBillMains. RetrieveData clears and refills it in place, and the grid
		/// shows the change only after ResetBindings.
		/// </summary>
		private List<Bill_Mn> mFilteredBillMains = new List<Bill_Mn>();
		private BindingList<Bill_Mn> mblBillMains = null;

		/// <summary>
		/// Binds the edit controls to a Bill_Mn. Bind fills them from the bill, WriteValue copies
		/// them back, and Changed fires on user edits.
		/// </summary>
		private FormBinding<Bill_Mn> mFormBill = null;
        /// <summary>
        /// Working copy of the current bill's item rows. It is bound to dgvBillItems and summed by
        /// CalculateTotals.
        /// </summary>
        private BillOthrColln mCurrBillOthrItems = new BillOthrColln();

		/// <summary>
		/// The dirty flag. User edits set it, and a rebind, a new bill or a save clears it.
		/// </summary>
		private bool mControlsChanged = false;

		/// <summary>
		/// Particulars from the last BillRetrieve. Item rows for new and opened bills are built
		/// from it.
		/// </summary>
		private Mst_Byl_Partic[] mParticList = new Mst_Byl_Partic[0];
		/// <summary>
		/// Company master data. DoSave takes the chosen company's prefix and suffix from it.
		/// </summary>
		private MstBylCoInfo mBylCoInfo = new MstBylCoInfo();

		/// <summary>
		/// Defaults loaded by RetrieveParaSlab and copied onto each new bill by NewBill.
		/// </summary>
		private double mSTax_Pc = 0.0;
		private double mECss_Pc = 0.0;
		private double mHghrEC_Pc = 0.0;

        /// <summary>
        /// Backs the year combo through mblFinYears. RetrieveData adds the years of loaded bills to
        /// both lists.
        /// </summary>
        private List<BrileNex.Billg0809.Data.FinYears> mFinYears = new List<BrileNex.Billg0809.Data.FinYears>();
        private BindingList<BrileNex.Billg0809.Data.FinYears> mblFinYears = null;

		#region my designed
		private TextBox tbBl_Srl;
		private Button btnPrint;
		private Label lblTot_STx;
		private TextBox tbTot_EduCs;
		private GroupBox gbxBillInfo;
		private TextBox tbBl_Dt_Str;
		private TextBox tbCust_Cd;
		private Button btnSave;
		private ComboBox cmbCo_Ctr;
		private TextBox tbBl_No;
		private ComboBox cmbFin_Yr;
		private Label lblBl_Dt;
		private Label lblTot_Bl;
		private TextBox tbBl_Fin_Yr;
		private Label lblCo_Ctr;
		private Label lblBl_Fin_Yr;
		private TextBox tbSTx_Pc;
		private Label lblBl_Srl;
		private Label lblSTx_Pc;
		private TextBox tbTot_STx;
		private Label lblEduCs_Pc;
		private Label lblFin_Yr;
		private Label lblTot_EduCs;
		private Button btnDelete;
		private TextBox tbTot_Bl;
		private Label lblCust_Cd;
		private Button btnNew;
		private TextBox tbEduCs_Pc;
		private DataGridView dgvBillItems;
		private Label lblBillItems;
		private DataGridView dgvBillMains;
		private DataGridViewCheckBoxColumn dgvcPrintItem;

		private IContainer components = null;
		#endregion
		private DataGridViewTextBoxColumn dgvcCo_Ctr;
		private DataGridViewTextBoxColumn dgvcBl_Fin_Yr_Str;
		private DataGridViewTextBoxColumn dgvcBl_Srl;
		private DataGridViewTextBoxColumn dgvcBl_No;
		private DataGridViewTextBoxColumn dgvcBl_Dt_Str;
		private DataGridViewTextBoxColumn dgvcCust_Cd;
		private DataGridViewTextBoxColumn dgvcTot_Bl;
		private DataGridViewTextBoxColumn dgvcCust_Nm;
		private DataGridViewTextBoxColumn dgvcGroup_Cd;
		private DataGridViewTextBoxColumn dgvcGroup_Nm;
		private Button btnTickSelection;
		private DataGridViewTextBoxColumn dgvcBl_Desc;
		private DataGridViewTextBoxColumn dgvcBl_Amt;
		private DataGridViewComboBoxColumn dgvcBl_STx_Yn;
		private DataGridViewTextBoxColumn dgvcCateg;
		private TextBox tbTot_EduCs2;
		private TextBox tbEduCs_Pc2;
		private Label lblEduCs_Pc2;
		private Label lblTot_EduCs2;
		private Button btnMaxBillNo;
		private Label lblBl_Pfx;
		private TextBox tbBl_Pfx;

		public FrmBillg(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;

            mDataMngr = mClientInterface.ITax;
            mBillDataMngr = mClientInterface.Bylg;
            mBylRepMngr = mClientInterface.BylgRepManager;
            mTdsDataMngr = mClientInterface.Tds;

			// The binding lists must exist before CustomInitialize, which attaches them to the
			// bill grid and the year combo.
			mblBillMains = new BindingList<Bill_Mn>(mFilteredBillMains);

            // The year list starts with one entry, so the combo has something to select before any
            // bill is loaded.
            mFinYears.Add(new BrileNex.Billg0809.Data.FinYears());
            mblFinYears = new BindingList<BrileNex.Billg0809.Data.FinYears>(mFinYears);

			InitializeComponent();
			CustomInitialize();

            // A failure here only sets mCloseThisForm. The close happens later, in
            // ShownFrmAnxBill.
            RetrieveParaSlab();
		}

		#region Constructing Data & UI
		/// <summary>
		/// Assigning the same bill again does nothing. Assigning a different one rebinds the edit
		/// panel and item grid, unless the user declines to drop unsaved edits.
		/// </summary>
		private Bill_Mn CurrentBill
		{
			get
			{
				return mCurrentBill;
			}

			set
			{
				bool lProceed = true;
				if(mCurrentBill != value)
				{
					// On unsaved edits the user is asked first, with No as the default. Answering
					// No keeps the current bill bound.
					if(ControlsChanged)
                    {
                        DialogResult lRes = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        lProceed = lRes == DialogResult.Yes;
                    }

					if(lProceed)
					{
						// Change handlers are detached while the new bill is bound and the item
						// grid is re-sourced, so the rebinding itself does not mark the form
						// dirty. They are attached again only after mControlsChanged is reset.
						mFormBill.Changed -= new EventHandler(ControlsChangedHandler);
                        dgvBillItems.CellValueChanged -= new DataGridViewCellEventHandler(ControlsChangedHandler);

						mCurrentBill = value;

                        // Grid edits go into mCurrBillOthrItems, not into the bill. DoSave writes
                        // the filtered collection back onto the bill.
                        mCurrBillOthrItems.Clear();
                        mCurrBillOthrItems.AddRange(mCurrentBill.OtherItems);
						// Bind runs after the item copy is ready, so panel and grid show the same
						// bill.
						mFormBill.Bind(mCurrentBill);

                        BindingList<Bill_Othr> lblItems = new BindingList<Bill_Othr>(mCurrBillOthrItems);
                        // Item rows are fixed by the particulars list, so the grid cannot add or
                        // remove them.
                        lblItems.AllowNew = lblItems.AllowRemove = false;
                        dgvBillItems.DataSource = lblItems;

						mControlsChanged = false;
						// btnDelete starts disabled in the designer and is enabled once any bill
						// has been bound.
						btnDelete.Enabled = true;

						mFormBill.Changed += new EventHandler(ControlsChangedHandler);
                        dgvBillItems.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

						// Focus moves to the year box, the first field of the panel.
						tbBl_Fin_Yr.Focus();
					}
					else
					{
						foreach(DataGridViewRow lRow in dgvBillMains.Rows)
						{
							if(lRow.DataBoundItem == mCurrentBill)
                            {
                            }
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs after InitializeComponent, because it sets up designer-created controls and binds
		/// the lists made in the constructor.
		/// </summary>
		private void CustomInitialize()
		{
			this.SuspendLayout();

			// Created here rather than as a field initializer, so it receives the form after its
			// controls exist.
			mFormBill = new FormBinding<Bill_Mn>(this);

			// Only the designer-defined columns are shown.
			dgvBillMains.AutoGenerateColumns = false;
            dgvBillItems.AutoGenerateColumns = false;

			// The bill list is read-only. Bills change only through the edit panel.
			mblBillMains.AllowRemove = mblBillMains.AllowNew = mblBillMains.AllowEdit = false;
			dgvBillMains.DataSource = mblBillMains;

			// The designer set the print column's true and false values to empty strings. Booleans
			// are set here so that tick cells can be cast to bool in the print and tick handlers.
			dgvcPrintItem.TrueValue = true;
			dgvcPrintItem.FalseValue = false;
			// An unset cell shows as unticked.
			dgvcPrintItem.DefaultCellStyle.NullValue = false;

			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnDelete, Messages.Gui_ToolTip_BtnDel, false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnNew, Messages.Gui_ToolTip_BtnNew, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnPrint, "Print all the Selected Bills . . .", false, ConstBttn.KlrPrint, "btnPrint", Cursors.Hand);

			ToolTip lToolTip = new ToolTip();
			lToolTip.SetToolTip(btnMaxBillNo, "Gives the NEXT BILL # on the basis of the Selected Co., Financial Year & Serial # . . .");
            lToolTip.SetToolTip(btnTickSelection, "Tick / Untick All Selected BILLS  for PRINTING . . .");

            // Supplies the choices of the item grid's tax column. CalculateTotals treats an item
            // as taxable when the stored value is 2.
            ListControlItem.AssignListToDgvcCombo(dgvcBl_STx_Yn, UtilsApp.YesNoList(false));

            // The designer already attached this handler. It is detached while the data source is
            // set, because setting it can change SelectedIndex and would run RetrieveData before
            // the form is shown. Attaching it again leaves exactly one subscription.
            cmbFin_Yr.SelectedIndexChanged -= new EventHandler(Sic_cmbFin_Yr);
            cmbFin_Yr.DataSource = mblFinYears;
            cmbFin_Yr.DisplayMember = "YearStr";
            cmbFin_Yr.ValueMember = "Year";
            cmbFin_Yr.SelectedIndexChanged += new EventHandler(Sic_cmbFin_Yr);

			this.ResumeLayout(false);
		}

        /// <summary>
        /// Loads the default tax and cess percentages for new bills. On failure the form is flagged
        /// and closes when shown.
        /// </summary>
        private void RetrieveParaSlab()
        {
            try
            {
                // The parameters are fetched with an empty info object, and then each percentage
                // is read by its key.
                mUserParams.AddRange(mDataMngr.UserParamRetrieve(new BrileNex.ITax0809.Data.UserParamInfo()).UserPrm);
                mECss_Pc = Convert.ToDouble(mUserParams.GetValueByPFixCd("UpMc_EduCessPc"));
                mHghrEC_Pc = Convert.ToDouble(mUserParams.GetValueByPFixCd("UpMc_HghrEC_Pc"));
                mSTax_Pc = Convert.ToDouble(mUserParams.GetValueByPFixCd("UpMc_SrvcTaxPc"));
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
                mCloseThisForm = true;
            }
        }

		/// <summary>
		/// Reloads company info and the bills for the selected company and year, refreshes the list
		/// and its customer columns, and then starts a new bill. The constructor-time percentages
		/// are not reloaded.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				mBylCoInfo = mBillDataMngr.MstBylCoRetrieve(new MstBylCoInfo());
                // The year handler is detached while bills are reloaded and the year list is
                // extended, so list changes cannot re-enter RetrieveData. It is attached again at
                // the end of a successful load.
                cmbFin_Yr.SelectedIndexChanged -= Sic_cmbFin_Yr;

				mFilteredBillMains.Clear();

				BillInfo lBillInfo = new BillInfo();
				// The company and year filters are read from the combos before the request is
				// built.
				lBillInfo.CoCtr = GetSelectedCoCtr();
				lBillInfo.Byl_Yr = GetSelectedFinYear();
				
				// The returned info carries the bills, the particulars list and the company list
				// used below.
				lBillInfo = mBillDataMngr.BillRetrieve(lBillInfo);
                mParticList = lBillInfo.MasterBillPartic;

                int lFin_Yr = GetSelectedFinYear();
                foreach (Bill_Mn lBillMn in lBillInfo.BylMn)
                {
                    // Each loaded bill's year is offered to the year list whether or not it passes
                    // the filter.
                    BrileNex.Billg0809.Data.FinYears.Add(mblFinYears, mFinYears, lBillMn.Bl_Fin_Yr);
                    // A selected year of 0 means no year filter, so every bill is listed.
                    if (lFin_Yr == 0 || lBillMn.Bl_Fin_Yr.Equals(lFin_Yr))
                    {
                        mFilteredBillMains.Add(lBillMn);
                    }
                }
                // Needed because mFilteredBillMains was changed directly rather than through the
                // binding list.
                mblBillMains.ResetBindings();

				// mFrmFileNoList is still null only on the first load. So the company combo is
				// bound, and its handler attached, exactly once.
				if(mFrmFileNoList == null)
				{
					cmbCo_Ctr.DataSource = lBillInfo.MasterBillCo;
					cmbCo_Ctr.DisplayMember = "Co_Name";
					cmbCo_Ctr.ValueMember = "Co_Ctr";
					// With a single company the selector and the company column are hidden, and
					// GetSelectedCoCtr returns that company.
					if(lBillInfo.MasterBillCo.Length == 1)
					{
						lblCo_Ctr.Visible = false;
						cmbCo_Ctr.Visible = false;
						dgvcCo_Ctr.Visible = false;
					}
					// The handler is attached after DataSource is set, so binding the list does
					// not trigger a reload.
					cmbCo_Ctr.SelectedIndexChanged += new EventHandler(Sic_cmbCoCtr);
				}

				if(mFrmFileNoList == null)
				{
					// Created once and then reused for every later lookup and picker dialog.
					mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
				}
                Dictionary<long, Mst_Cly_Off> lDicOfOffice = mFrmFileNoList.DicClients;
                // Customer and group details are attached to the listed bills for the name and
                // group columns.
                Mst_Cly_Off.AssignCustDetails<Bill_Mn>(lDicOfOffice, mFilteredBillMains.ToArray());
                Mst_Cly_Group.AssignCustDetails(mFrmFileNoList.DicGroups, lDicOfOffice, mFilteredBillMains.ToArray());

				// Every load ends on a fresh bill, with Save disabled until an edit is made.
				NewBill(mParticList);

				// The flag and Save are reset after NewBill, which itself rebinds the panel.
				ControlsChanged = false;
				btnSave.Enabled = false;

				cmbFin_Yr.SelectedIndexChanged += new EventHandler(Sic_cmbFin_Yr);
			}
			catch (Exception e)
			{
				// After a failure the flag is set, but the form is closed only when the failure
				// happens on the Shown load.
				mClientInterface.DisplayException(e);
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Data is loaded on Shown rather than in the constructor. A failure here, or in
		/// RetrieveParaSlab, closes the form.
		/// </summary>
		private void ShownFrmAnxBill(object sender, EventArgs e)
		{
			RetrieveData();
			if(mCloseThisForm)
			{
				this.Close();
			}

			// Loading can raise change events, so the flag is cleared again.
			mControlsChanged = false;
		}
		#endregion

		#region Control_Changed Events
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
		/// Attached to mFormBill.Changed and to the item grid's CellValueChanged by the CurrentBill
		/// setter. It marks the form dirty and enables Save.
		/// </summary>
		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		/// <summary>
		/// Has the same effect as ControlsChangedHandler, for a grid cell change.
		/// </summary>
		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
	        ControlsChanged = true;
	        btnSave.Enabled = true;
		}
		#endregion

		#region Entering & Leaving  of  Date Fields
		/// <summary>
		/// Wired to the date box's Enter event. UtilsDate does the work.
		/// </summary>
		private void EnterDate(object sender, EventArgs e)
		{
			UtilsDate.EnterDate(sender, e);
		}

		/// <summary>
		/// Wired to the date box's Leave event. UtilsDate does the work.
		/// </summary>
		private void LeaveDate(object sender, EventArgs e)
		{
			UtilsDate.LeaveDate(sender, e);
		}

		/// <summary>
		/// The bill date must fall within the financial year typed in tbBl_Fin_Yr, from 1 April of
		/// that year to 31 March of the next. For example, 2008 allows 01/04/2008 to 31/03/2009.
		/// </summary>
		private void ValidatingDate(object sender, CancelEventArgs e)
		{
			int lFinYr;
			// A blank or zero year leaves the date unrestricted here; the year box and the save
			// check report it.
			bool lHasYr = int.TryParse(tbBl_Fin_Yr.Text, out lFinYr) && lFinYr > 0;
			DateTime lStart = lHasYr ? new DateTime(lFinYr, 4, 1) : DateTime.MinValue;
			DateTime lEnd = lHasYr ? new DateTime(lFinYr + 1, 3, 31) : DateTime.MaxValue;


			// Let's check first  whether in Valid Format  or not
			UtilsDate.ValidatingDate(sender, e);

			if(!e.Cancel)
			{
				// if all seems to be oKK then check whether within the Financial Year or not
				String lStr = ((TextBox) sender).Text;
				// The placeholder text means no date was entered. It is not range-checked here;
				// IsDataEntryValid rejects it on save.
				if(!lStr.Equals("dd/mm/yyyy"))
				{
                    // Parsed with the current culture, after UtilsDate has accepted the format.
                    DateTime lDate = DateTime.Parse(lStr);
					if(lDate < lStart || lDate > lEnd)
					{
                        MessageBox.Show("Bill Date should be between  (" + lStart.ToString("dd/MM/yyyy") + "  &  " + lEnd.ToString("dd/MM/yyyy") + ")", "Invalid Date . . . ", MessageBoxButtons.OK, MessageBoxIcon.Question);
						e.Cancel = true;
					}
				}
			}
		}

		private void VldtgFinYear(object sender, CancelEventArgs e)
		{
			if(FormatHelper.hasContent(tbBl_Fin_Yr.Text))
			{
				// A non-numeric year cancels validation without a message from this method.
				e.Cancel = !CommonLib.ValidatingNumeric(tbBl_Fin_Yr.Text);
				if(!e.Cancel)
				{
					// The box's MaxLength of 4 keeps this parse within int range.
					int lFinYr = int.Parse(tbBl_Fin_Yr.Text);

                    // Years below 2000 are rejected. A blank year passes this check.
                    if (lFinYr < 2000)
					{
						e.Cancel = true;
                        MessageBox.Show("BILL Year should be >= 2000 !!", "Invalid Financial Year . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
						tbBl_Fin_Yr.Select();
					}
				}
			}
		}
		#endregion

		#region Percentage Validation
		/// <summary>
		/// Wired only to tbSTx_Pc, so it names that box directly.
		/// </summary>
		private void VldtgSrvcTax(object sender, CancelEventArgs e)
		{
			e.Cancel = Valid_Percent(tbSTx_Pc);
		}
		/// <summary>
		/// Wired to both tbEduCs_Pc and tbEduCs_Pc2, so it validates whichever box raised the
		/// event.
		/// </summary>
		private void VldtgEduCess(object sender, CancelEventArgs e)
		{
			e.Cancel = Valid_Percent((TextBox)sender);
		}
		/// <summary>
		/// Returns true when the value is invalid, so the result can go straight into e.Cancel. A
		/// blank box becomes "0". The allowed range is 0 to 100 inclusive.
		/// </summary>
		private bool Valid_Percent(TextBox tbx)
		{
			bool lRes = false;
			tbx.Text = tbx.Text.Trim().Equals(String.Empty) ? "0" : tbx.Text; 
			try
			{
				// A value that passes the numeric check but fails double.Parse ends in the catch
				// below, which shows its own message.
				if(CommonLib.ValidatingNumeric(tbx.Text))
				{
					double lPc = double.Parse(tbx.Text);
					if(lPc > 100 || lPc < 0)
                    {
                        MessageBox.Show("Sure !! You want to pay that much Tax ??", "Please Correct . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
						lRes = true;
					}
				}
				else
				{
					// A non-numeric value is rejected with no message from this method.
					lRes = true;
				}
			}
			catch
			{
				lRes = true;
                MessageBox.Show("Not a Valid Percentage !!", "Invalid % . . .", MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
			return lRes;
		}
		#endregion

		#region Validation Before  Save
		/// <summary>
		/// All errors are gathered into one message. Focus goes to the last failing field that set
		/// lTb, which defaults to the year box.
		/// </summary>
		private bool IsDataEntryValid()
		{
			bool lIsValid = true;
			string lErrMsg;
			TextBox lTb = tbBl_Fin_Yr;
			System.Text.StringBuilder lValidationMsg = new System.Text.StringBuilder("Validation Errors :\n\n");

			if(!UtilsString.HasContent(tbCust_Cd.Text))
			{
				lIsValid = false;
				lValidationMsg.Append(BylMessages.Byl_EmptyFileNo + "\n\n");
				lTb = tbCust_Cd;
			}

			int lFinYr;
			try
			{
				// A year that fails to parse does not set lTb, so focus stays on the default year
				// box.
				lFinYr = int.Parse(tbBl_Fin_Yr.Text);
                if (lFinYr < 2000)
				{
					lIsValid = false;
                    lValidationMsg.Append(BylMessages.Byl_FYr_2000 + "\n\n");
					lTb = tbBl_Fin_Yr;
				}
			}
			catch
			{
				lIsValid = false;
                lValidationMsg.Append(BylMessages.Byl_FYr_2000 + "\n\n");
			}

			int lBillNo;
			try
			{
				// A bill number of 0, which NewBill sets, is rejected here until a number is typed
				// or filled in with the Next Bill No. button.
				lBillNo = int.Parse(tbBl_No.Text);
				if(lBillNo < 1)
				{
					lIsValid = false;
                    lValidationMsg.Append(BylMessages.Byl_InvalidBylNo + "\n\n");
					lTb = tbBl_No;
				}
			}
			catch
			{
				lIsValid = false;
				lTb = tbBl_No;
                lValidationMsg.Append(BylMessages.Byl_InvalidBylNo + "\n\n");
			}

			// A blank serial is set to "A" as a side effect, even when validation fails.
			if(tbBl_Srl.Text.Length == 0)
			{
				tbBl_Srl.Text = "A";
			}

			if(tbBl_Dt_Str.Text.Equals("dd/mm/yyyy"))
			{
				lIsValid = false;
				lTb = tbBl_Dt_Str;
				lValidationMsg.Append(BylMessages.Byl_InvalidBylDate + "\n\n");
			}
			else if(int.TryParse(tbBl_Fin_Yr.Text, out lFinYr) && lFinYr > 0)
			{
				int lBylYear = lFinYr;
				DateTime lStart = new DateTime(lBylYear, 4, 1);
				DateTime lEnd = new DateTime(lBylYear + 1, 3, 31);
				DateTime lBylDate = DateTime.Parse(tbBl_Dt_Str.Text);
				if(lBylDate < lStart || lBylDate > lEnd)
				{
                    lErrMsg = "BILL Date should be between  (" + lStart.ToString("dd/MM/yyyy") + "  &  " + lEnd.ToString("dd/MM/yyyy") + ")";
					lIsValid = false;
					lValidationMsg.Append(lErrMsg + "\n\n");
				}
			}
			// Totals are recomputed first so the zero-total check reads current grid values.
			CalculateTotals();
			// GiveDbl reads back the N2 text that CalculateTotals has just written, for example
			// "1,500.00".
			double lTotBylAmt = FormatHelper.GiveDbl(tbTot_Bl.Text);
			if(lTotBylAmt == 0)
			{
				lIsValid = false;
				lValidationMsg.Append(BylMessages.Byl_ZeroBylg + "\n\n");
			}

			if(!lIsValid)
			{
				MessageBox.Show(lValidationMsg.ToString(), BrileNex.Apps0809.Library.Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				lTb.Select();
			}

			return lIsValid;
		}

		/// <summary>
		/// Only positive amounts count. Items whose Bl_STx_Yn is 2 also add to the taxable base.
		/// For example, 1000 flagged 2 plus 500 otherwise at 12% gives a total of 1,500.00, a
		/// taxable amount of 1,000.00, and 120.00 in both cess boxes.
		/// </summary>
		private void CalculateTotals()
		{
			// Sums the working item rows and writes the total, the taxable base and the tax on
			// that base into the read-only total boxes. The tax amount goes into both cess boxes.
			Double lTot = 0.0;
			Double lTotSTxbl = 0.0;
			Double lEduCsLmt = 0.0;
			Double lEduCsHL = 0.0;
			double lDDbl;

			foreach(Bill_Othr lBlDet in mCurrBillOthrItems)
			{
				lDDbl = lBlDet.Bl_Amt;
				if(lDDbl > 0)
				{
					lTot += lDDbl;
					if(lBlDet.Bl_STx_Yn == 2)
					{
						lTotSTxbl += lDDbl;
					}
				}
			}

			#region  Services Tax
			if(lTotSTxbl > 0)
			{
				// tbSTx_Pc is parsed only when there is a taxable amount.
				double lSTx_Pc = double.Parse(tbSTx_Pc.Text);
				lEduCsLmt = lTotSTxbl * (lSTx_Pc / 100);
				// Both cess boxes receive the same tax figure computed above.
				lEduCsHL = lEduCsLmt;
			}
			#endregion

			// N2 writes two decimals with group separators, so 1500 shows as 1,500.00.
			tbTot_Bl.Text = lTot.ToString("N2");
			tbTot_STx.Text = lTotSTxbl.ToString("N2");
			tbTot_EduCs.Text = lEduCsLmt.ToString("N2");
			tbTot_EduCs2.Text = lEduCsHL.ToString("N2");
		}
		#endregion

		/// <summary>
		/// The picker opens on every validation of the field. With no client chosen the code is
		/// cleared, and saving then fails the empty file number check.
		/// </summary>
		private void VldtgCustCd(object sender, CancelEventArgs e)
		{
			// Opens the client picker, starting from the code currently typed in the box.
			mFrmFileNoList.ShowDialog(tbCust_Cd.Text);
			if(mFrmFileNoList.SelectedClient != null)
			{
				tbCust_Cd.Text = mFrmFileNoList.SelectedClient.Cust_Cd;
			}
			else
			{
				tbCust_Cd.Text = string.Empty;
			}
		}

        /// <summary>
        /// Wired to the item grid's CurrentCellChanged event, so totals refresh when the user moves
        /// from cell to cell.
        /// </summary>
        private void cccBillDetails(object sender, EventArgs e)
        {
            CalculateTotals();
        }

        #region Save Button Working
        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Order matters: validate, then set company, customer id, prefix and suffix, then copy the
        /// bound controls onto the bill, then replace its items. Returns false when validation
        /// fails or the save throws.
        /// </summary>
        private bool DoSave()
        {
            bool lRes = IsDataEntryValid();
            if (lRes)
            {
                try
                {
                    // The company record is fetched first. Its prefix and suffix are copied onto
                    // the bill below.
                    Mst_Byl_Co lBylCo = mBylCoInfo.GiveRqrdCo(mBylCoInfo.MstCo, GetSelectedCoCtr());
                    // Looks up the office by the customer code that VldtgCustCd put into
                    // tbCust_Cd.
                    Mst_Cly_Off lOffice = mFrmFileNoList[tbCust_Cd.Text];
                    CurrentBill.Co_Ctr = GetSelectedCoCtr();
                    CurrentBill.Cust_Id = lOffice.Cust_Id;
                    CurrentBill.Prefix = lBylCo.Prefix;
                    CurrentBill.Sufix = lBylCo.Sufix;
                    // WriteValue runs after the fields set above, so values typed into the bound
                    // controls are copied onto the bill afterwards.
                    mFormBill.WriteValue(CurrentBill);
                    CurrentBill.OtherItems = mCurrBillOthrItems.Filter();

                    BillInfo lBillInfo = new BillInfo();
                    lBillInfo.BylMn = new Bill_Mn[] { CurrentBill };
                    // SetDefaults runs on the request just before it is sent.
                    lBillInfo.SetDefaults();

                    mBillDataMngr.BillSave(lBillInfo);
                    MessageBox.Show("BILL Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Clearing the flag before the reload means RetrieveData's NewBill does not
                    // prompt about the bill just saved.
                    ControlsChanged = false;
                    btnSave.Text = "Save";
                }
                catch (Exception e2)
                {
                    lRes = false;
                    mClientInterface.DisplayException(e2);
                }

                if (lRes)
                {
                    // A successful save reloads the list and starts a new bill.
                    RetrieveData();
                }
            }

            return lRes;
        }
        #endregion

        #region ------------- Current Bill Working
        private void ClickBtnNew(object sender, EventArgs e)
        {
            NewBill(mParticList);
        }

        /// <summary>
        /// Builds a blank bill for the selected company and year, with the default percentages and
        /// one item row per particular, and binds it.
        /// </summary>
        private void NewBill(Mst_Byl_Partic[] pParticList)
        {
            Bill_Mn lNewBill = new Bill_Mn();
            lNewBill.Co_Ctr = GetSelectedCoCtr();
            lNewBill.Bl_No = 0;
            lNewBill.STx_Pc = mSTax_Pc;
            lNewBill.EduCs_Pc = mECss_Pc;
            lNewBill.EduCs_Pc2 = mHghrEC_Pc;
            lNewBill.Bl_Fin_Yr = GetSelectedFinYear();

            // Item rows come from the particulars list, so the grid, which cannot add or remove
            // rows, has one row per particular.
            lNewBill.OtherItems = Bill_Othr.ConstructGridDisplayData(lNewBill.OtherItems, pParticList);

            // Clearing the flag before assigning CurrentBill means the setter never prompts here,
            // and any pending edits are dropped.
            ControlsChanged = false;

            CurrentBill = lNewBill;
            // Save is labelled Save for a new bill and Update for one opened from the list.
            btnSave.Text = "Save";
        }
        #endregion

        #region ------------- Grid Bill_Mn Working . . .
        /// <summary>
        /// Item rows are rebuilt against the particulars list, and Cust_Cd is resolved from
        /// Cust_Id. An unknown customer gets an empty code and an id of -1.
        /// </summary>
        private void DblClckDgvBlMn(object sender, EventArgs e)
        {
            // A double-click with no current row does nothing.
            if (dgvBillMains.CurrentRow == null)
            {
                return;
            }

            // This is the list's own object, so its items, code and id are changed in place before
            // binding.
            Bill_Mn lBill_Mn = (Bill_Mn)dgvBillMains.CurrentRow.DataBoundItem;
            lBill_Mn.OtherItems = Bill_Othr.ConstructGridDisplayData(lBill_Mn.OtherItems, mParticList);

            Mst_Cly_Off lOffce = mFrmFileNoList[lBill_Mn.Cust_Id];
            if (lOffce != null)
            {
                lBill_Mn.Cust_Cd = lOffce.Cust_Cd;
            }
            else
            {
                lBill_Mn.Cust_Cd = string.Empty;
                // With an empty code, a later save stops at the empty file number check.
                lBill_Mn.Cust_Id = -1;
            }


            CurrentBill = lBill_Mn;
            // The label marks an existing bill being edited.
            btnSave.Text = "Update";
        }
        #endregion

        /// <summary>
        /// Runs on every close attempt. With no pending edits the close goes ahead without a
        /// question.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
		{
            if (ControlsChanged)
            {
                DialogResult lUserRes = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lUserRes.Equals(DialogResult.Yes))
                {
                    // Closing is cancelled when DoSave returns false.
                    e.Cancel = !DoSave();
                }
                else
                {
                    // Answering No drops the edits and disposes the form directly.
                    Dispose(true);
                }
            }
		}

        #region ----------------------- Delete Button . . .
        /// <summary>
        /// Deletes the current bill after a confirmation whose default button is Yes.
        /// </summary>
        private void ClickBtnDelete(object sender, EventArgs e)
        {
            DialogResult lUserRes = MessageBox.Show(BylMessages.Byl_MsgDelete, Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (lUserRes.Equals(DialogResult.Yes))
            {
                try
                {
                    // The list is reloaded after deleting, which also starts a new bill.
                    mBillDataMngr.BillDelete(new BillInfo(new Bill_Mn[] { CurrentBill }));
                    RetrieveData();
                }
                catch (Exception ex)
                {
                    // On failure the list is not reloaded, and the current bill stays bound.
                    mClientInterface.DisplayException(ex);
                }
            }

        }

        /// <summary>
        /// Each selected row flips its own tick, so a mixed selection stays mixed.
        /// </summary>
        private void btnTickSelection_Click(object sender, EventArgs e)
        {
            // Flips the print tick on each selected row of the bill list.
            DataGridViewCell lTickCell;
            bool lCurrChk;

            foreach (DataGridViewRow lRow in dgvBillMains.SelectedRows)
            {
                // Cells are found by column name, so the same lookup is used here and in
                // ClickBtnPrint.
                lTickCell = lRow.Cells[dgvcPrintItem.Name];
                // A cell with no value counts as unticked.
                lCurrChk = (lTickCell != null && lTickCell.Value != null && ((bool)lTickCell.Value));
                if (lTickCell != null)
                {
                    lTickCell.Value = !lCurrChk;
                }
            }
        }
        #endregion

        /// <summary>
        /// Collects every ticked bill in grid order and sends them to the report manager, or warns
        /// when none is ticked.
        /// </summary>
        private void ClickBtnPrint(object sender, EventArgs e)
        {
            List<Bill_Mn> lToPrintBills = new List<Bill_Mn>();
            DataGridViewCell lTickCell;
            bool lCurrChk;

            // All rows are scanned, not just the selected ones. Any ticked bill prints.
            foreach (DataGridViewRow lRow in dgvBillMains.Rows)
            {
                lTickCell = lRow.Cells[dgvcPrintItem.Name];
                lCurrChk = (lTickCell != null && lTickCell.Value != null && ((bool)lTickCell.Value));
                if (lCurrChk)
                {
                    lToPrintBills.Add((Bill_Mn)lRow.DataBoundItem);
                }
            }

            if (lToPrintBills.Count > 0)
            {
                // The bills are passed as an array in the order they appear in the grid.
                mBylRepMngr.Bill(true, lToPrintBills.ToArray());
            }
            else
            {
                MessageBox.Show("No BILLS Selected For Printing !!!", BylMessages.Gui_HdgInValidSelection, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Copmany and Financial Year ComboBox Handling
        /// <summary>
        /// Returns 0 when nothing is selected or the selected value is 0. Callers treat 0 as all
        /// years.
        /// </summary>
        private int GetSelectedFinYear()
        {
            int lFinYear = 0;
            if (cmbFin_Yr.SelectedIndex != -1)
            {
                // SelectedValue holds a boxed value, so it is compared with Equals and then
                // unboxed as int.
                if (!cmbFin_Yr.SelectedValue.Equals(0))
                {
                    lFinYear = (int)cmbFin_Yr.SelectedValue;
                }
            }

            return lFinYear;
        }

        /// <summary>
        /// Any change of year reloads the list, and the reload ends on a new bill.
        /// </summary>
        private void Sic_cmbFin_Yr(object sender, EventArgs e)
        {
            RetrieveData();
        }

        /// <summary>
        /// Defaults to company 1 when nothing is selected. SelectedValue is unboxed as long, so
        /// Co_Ctr must be a long.
        /// </summary>
        private long GetSelectedCoCtr()
        {
            long lSelectedCoCtr = 1;

            if (cmbCo_Ctr.SelectedIndex != -1)
            {
                lSelectedCoCtr = (long)cmbCo_Ctr.SelectedValue;
            }

            return lSelectedCoCtr;
        }

        /// <summary>
        /// Attached on the first load, after the company combo is bound, and reloads the list the
        /// same way.
        /// </summary>
        private void Sic_cmbCoCtr(object sender, EventArgs e)
        {
            RetrieveData();
        }

        /// <summary>
        /// Fills tbBl_No with the next free number for the current company, year and serial.
        /// </summary>
        private void btnMaxBillNo_Click(object sender, EventArgs e)
        {
            GetMaxBillNo();
        }

        /// <summary>
        /// Asks for the highest bill number for this company, year and serial and suggests the next
        /// one, so a maximum of 41 gives 42. An unparsable year falls back to 2008.
        /// </summary>
        private void GetMaxBillNo()
        {
            // 2008 is also the value used when the year box does not parse.
            int lBylYear = 2008;

            try
            {
                lBylYear = int.Parse(tbBl_Fin_Yr.Text);
            }
            catch
            {
                lBylYear = 2008;
            }

            try
            {
                // The serial is passed exactly as typed. The default "A" is applied only by
                // IsDataEntryValid, on save.
                tbBl_No.Text = (mBillDataMngr.BillMaxNo(new MaxBillNoOpts(GetSelectedCoCtr(), lBylYear, tbBl_Srl.Text)) + 1).ToString();
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }
        #endregion

        #region  ----------------  Designler Generated

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, and then the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Apart from layout, it wires the handlers: validation for the year, date, customer and
        /// percentage boxes, Enter and Leave on the date box, CurrentCellChanged on the item grid,
        /// DoubleClick on the bill grid, the button clicks, and Shown and FormClosing on the form.
        /// The print column's empty true and false values set here are replaced with booleans in
        /// CustomInitialize.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.tbEduCs_Pc = new TextBox();
            this.btnNew = new Button();
            this.lblCust_Cd = new Label();
            this.tbTot_Bl = new TextBox();
            this.btnDelete = new Button();
            this.lblTot_EduCs = new Label();
            this.lblFin_Yr = new Label();
            this.lblEduCs_Pc = new Label();
            this.tbTot_STx = new TextBox();
            this.lblSTx_Pc = new Label();
            this.lblBl_Srl = new Label();
            this.tbSTx_Pc = new TextBox();
            this.lblBl_Fin_Yr = new Label();
            this.lblCo_Ctr = new Label();
            this.tbBl_Fin_Yr = new TextBox();
            this.lblTot_Bl = new Label();
            this.lblBl_Dt = new Label();
            this.cmbFin_Yr = new ComboBox();
            this.tbBl_No = new TextBox();
            this.cmbCo_Ctr = new ComboBox();
            this.btnSave = new Button();
            this.tbCust_Cd = new TextBox();
            this.tbBl_Dt_Str = new TextBox();
            this.gbxBillInfo = new GroupBox();
            this.tbBl_Pfx = new TextBox();
            this.lblBl_Pfx = new Label();
            this.lblTot_EduCs2 = new Label();
            this.tbTot_EduCs2 = new TextBox();
            this.tbEduCs_Pc2 = new TextBox();
            this.lblEduCs_Pc2 = new Label();
            this.btnMaxBillNo = new Button();
            this.lblBillItems = new Label();
            this.dgvBillItems = new DataGridView();
            this.dgvcBl_Desc = new DataGridViewTextBoxColumn();
            this.dgvcBl_Amt = new DataGridViewTextBoxColumn();
            this.dgvcBl_STx_Yn = new DataGridViewComboBoxColumn();
            this.dgvcCateg = new DataGridViewTextBoxColumn();
            this.tbTot_EduCs = new TextBox();
            this.lblTot_STx = new Label();
            this.tbBl_Srl = new TextBox();
            this.btnPrint = new Button();
            this.dgvBillMains = new DataGridView();
            this.dgvcPrintItem = new DataGridViewCheckBoxColumn();
            this.dgvcCo_Ctr = new DataGridViewTextBoxColumn();
            this.dgvcBl_Fin_Yr_Str = new DataGridViewTextBoxColumn();
            this.dgvcBl_Srl = new DataGridViewTextBoxColumn();
            this.dgvcBl_No = new DataGridViewTextBoxColumn();
            this.dgvcBl_Dt_Str = new DataGridViewTextBoxColumn();
            this.dgvcCust_Cd = new DataGridViewTextBoxColumn();
            this.dgvcTot_Bl = new DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new DataGridViewTextBoxColumn();
            this.dgvcGroup_Cd = new DataGridViewTextBoxColumn();
            this.dgvcGroup_Nm = new DataGridViewTextBoxColumn();
            this.btnTickSelection = new Button();
            this.gbxBillInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillMains)).BeginInit();
            this.SuspendLayout();
            // 
            // tbEduCs_Pc
            // 
            this.tbEduCs_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEduCs_Pc.Location = new System.Drawing.Point(131, 142);
            this.tbEduCs_Pc.MaxLength = 5;
            this.tbEduCs_Pc.Name = "tbEduCs_Pc";
            this.tbEduCs_Pc.Size = new System.Drawing.Size(84, 21);
            this.tbEduCs_Pc.TabIndex = 17;
            this.tbEduCs_Pc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEduCs_Pc.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgEduCess);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNew.Location = new System.Drawing.Point(495, 263);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 26);
            this.btnNew.TabIndex = 31;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // lblCust_Cd
            // 
            this.lblCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Cd.ForeColor = System.Drawing.Color.Blue;
            this.lblCust_Cd.Location = new System.Drawing.Point(8, 71);
            this.lblCust_Cd.Name = "lblCust_Cd";
            this.lblCust_Cd.Size = new System.Drawing.Size(106, 14);
            this.lblCust_Cd.TabIndex = 10;
            this.lblCust_Cd.Text = "File Number";
            this.lblCust_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTot_Bl
            // 
            this.tbTot_Bl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTot_Bl.Location = new System.Drawing.Point(131, 195);
            this.tbTot_Bl.MaxLength = 10;
            this.tbTot_Bl.Name = "tbTot_Bl";
            this.tbTot_Bl.ReadOnly = true;
            this.tbTot_Bl.Size = new System.Drawing.Size(84, 21);
            this.tbTot_Bl.TabIndex = 21;
            this.tbTot_Bl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelete.Location = new System.Drawing.Point(688, 263);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 26);
            this.btnDelete.TabIndex = 33;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // lblTot_EduCs
            // 
            this.lblTot_EduCs.AutoSize = true;
            this.lblTot_EduCs.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTot_EduCs.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_EduCs.Location = new System.Drawing.Point(3, 248);
            this.lblTot_EduCs.Name = "lblTot_EduCs";
            this.lblTot_EduCs.Size = new System.Drawing.Size(127, 13);
            this.lblTot_EduCs.TabIndex = 24;
            this.lblTot_EduCs.Text = "Eductn.Cess On Rs.";
            this.lblTot_EduCs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFin_Yr
            // 
            this.lblFin_Yr.BackColor = System.Drawing.Color.Transparent;
            this.lblFin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFin_Yr.Location = new System.Drawing.Point(5, 47);
            this.lblFin_Yr.Name = "lblFin_Yr";
            this.lblFin_Yr.Size = new System.Drawing.Size(67, 26);
            this.lblFin_Yr.TabIndex = 3;
            this.lblFin_Yr.Text = "Financial Year";
            this.lblFin_Yr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEduCs_Pc
            // 
            this.lblEduCs_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEduCs_Pc.ForeColor = System.Drawing.Color.Blue;
            this.lblEduCs_Pc.Location = new System.Drawing.Point(7, 146);
            this.lblEduCs_Pc.Name = "lblEduCs_Pc";
            this.lblEduCs_Pc.Size = new System.Drawing.Size(123, 13);
            this.lblEduCs_Pc.TabIndex = 16;
            this.lblEduCs_Pc.Text = "Education Cess %";
            this.lblEduCs_Pc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTot_STx
            // 
            this.tbTot_STx.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTot_STx.Location = new System.Drawing.Point(131, 219);
            this.tbTot_STx.MaxLength = 7;
            this.tbTot_STx.Name = "tbTot_STx";
            this.tbTot_STx.ReadOnly = true;
            this.tbTot_STx.Size = new System.Drawing.Size(84, 21);
            this.tbTot_STx.TabIndex = 23;
            this.tbTot_STx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSTx_Pc
            // 
            this.lblSTx_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTx_Pc.ForeColor = System.Drawing.Color.Blue;
            this.lblSTx_Pc.Location = new System.Drawing.Point(8, 121);
            this.lblSTx_Pc.Name = "lblSTx_Pc";
            this.lblSTx_Pc.Size = new System.Drawing.Size(106, 12);
            this.lblSTx_Pc.TabIndex = 14;
            this.lblSTx_Pc.Text = "Service Tax %";
            this.lblSTx_Pc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBl_Srl
            // 
            this.lblBl_Srl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBl_Srl.ForeColor = System.Drawing.Color.Blue;
            this.lblBl_Srl.Location = new System.Drawing.Point(8, 45);
            this.lblBl_Srl.Name = "lblBl_Srl";
            this.lblBl_Srl.Size = new System.Drawing.Size(117, 14);
            this.lblBl_Srl.TabIndex = 7;
            this.lblBl_Srl.Text = "Serial && Bill  No.";
            this.lblBl_Srl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSTx_Pc
            // 
            this.tbSTx_Pc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSTx_Pc.Location = new System.Drawing.Point(131, 117);
            this.tbSTx_Pc.MaxLength = 5;
            this.tbSTx_Pc.Name = "tbSTx_Pc";
            this.tbSTx_Pc.Size = new System.Drawing.Size(84, 21);
            this.tbSTx_Pc.TabIndex = 15;
            this.tbSTx_Pc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSTx_Pc.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgSrvcTax);
            // 
            // lblBl_Fin_Yr
            // 
            this.lblBl_Fin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBl_Fin_Yr.ForeColor = System.Drawing.Color.Blue;
            this.lblBl_Fin_Yr.Location = new System.Drawing.Point(8, 22);
            this.lblBl_Fin_Yr.Name = "lblBl_Fin_Yr";
            this.lblBl_Fin_Yr.Size = new System.Drawing.Size(106, 14);
            this.lblBl_Fin_Yr.TabIndex = 5;
            this.lblBl_Fin_Yr.Text = "Financial Year";
            this.lblBl_Fin_Yr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCo_Ctr
            // 
            this.lblCo_Ctr.BackColor = System.Drawing.Color.Transparent;
            this.lblCo_Ctr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Ctr.Location = new System.Drawing.Point(5, 10);
            this.lblCo_Ctr.Name = "lblCo_Ctr";
            this.lblCo_Ctr.Size = new System.Drawing.Size(67, 14);
            this.lblCo_Ctr.TabIndex = 4;
            this.lblCo_Ctr.Text = "Company";
            this.lblCo_Ctr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBl_Fin_Yr
            // 
            this.tbBl_Fin_Yr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_Fin_Yr.Location = new System.Drawing.Point(131, 18);
            this.tbBl_Fin_Yr.MaxLength = 4;
            this.tbBl_Fin_Yr.Name = "tbBl_Fin_Yr";
            this.tbBl_Fin_Yr.Size = new System.Drawing.Size(84, 21);
            this.tbBl_Fin_Yr.TabIndex = 6;
            this.tbBl_Fin_Yr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBl_Fin_Yr.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgFinYear);
            // 
            // lblTot_Bl
            // 
            this.lblTot_Bl.AutoSize = true;
            this.lblTot_Bl.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTot_Bl.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_Bl.Location = new System.Drawing.Point(3, 200);
            this.lblTot_Bl.Name = "lblTot_Bl";
            this.lblTot_Bl.Size = new System.Drawing.Size(124, 13);
            this.lblTot_Bl.TabIndex = 20;
            this.lblTot_Bl.Text = "Bill Amt. wo S-Tax";
            this.lblTot_Bl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBl_Dt
            // 
            this.lblBl_Dt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBl_Dt.ForeColor = System.Drawing.Color.Blue;
            this.lblBl_Dt.Location = new System.Drawing.Point(8, 97);
            this.lblBl_Dt.Name = "lblBl_Dt";
            this.lblBl_Dt.Size = new System.Drawing.Size(106, 12);
            this.lblBl_Dt.TabIndex = 12;
            this.lblBl_Dt.Text = "Bill Date";
            this.lblBl_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFin_Yr
            // 
            this.cmbFin_Yr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbFin_Yr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbFin_Yr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFin_Yr.Location = new System.Drawing.Point(75, 48);
            this.cmbFin_Yr.Name = "cmbFin_Yr";
            this.cmbFin_Yr.Size = new System.Drawing.Size(88, 21);
            this.cmbFin_Yr.TabIndex = 2;
            this.cmbFin_Yr.SelectedIndexChanged += new System.EventHandler(this.Sic_cmbFin_Yr);
            // 
            // tbBl_No
            // 
            this.tbBl_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_No.Location = new System.Drawing.Point(157, 43);
            this.tbBl_No.MaxLength = 10;
            this.tbBl_No.Name = "tbBl_No";
            this.tbBl_No.Size = new System.Drawing.Size(58, 21);
            this.tbBl_No.TabIndex = 9;
            // 
            // cmbCo_Ctr
            // 
            this.cmbCo_Ctr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbCo_Ctr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbCo_Ctr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCo_Ctr.DropDownWidth = 200;
            this.cmbCo_Ctr.Location = new System.Drawing.Point(75, 8);
            this.cmbCo_Ctr.Name = "cmbCo_Ctr";
            this.cmbCo_Ctr.Size = new System.Drawing.Size(88, 21);
            this.cmbCo_Ctr.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(593, 263);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 26);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tbCust_Cd
            // 
            this.tbCust_Cd.CharacterCasing = CharacterCasing.Upper;
            this.tbCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCust_Cd.Location = new System.Drawing.Point(131, 68);
            this.tbCust_Cd.MaxLength = 7;
            this.tbCust_Cd.Name = "tbCust_Cd";
            this.tbCust_Cd.Size = new System.Drawing.Size(84, 21);
            this.tbCust_Cd.TabIndex = 11;
            this.tbCust_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // tbBl_Dt_Str
            // 
            this.tbBl_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_Dt_Str.Location = new System.Drawing.Point(131, 93);
            this.tbBl_Dt_Str.MaxLength = 10;
            this.tbBl_Dt_Str.Name = "tbBl_Dt_Str";
            this.tbBl_Dt_Str.Size = new System.Drawing.Size(84, 21);
            this.tbBl_Dt_Str.TabIndex = 13;
            this.tbBl_Dt_Str.Text = "dd/mm/yyyy";
            this.tbBl_Dt_Str.Enter += new System.EventHandler(this.EnterDate);
            this.tbBl_Dt_Str.Leave += new System.EventHandler(this.LeaveDate);
            this.tbBl_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
            // 
            // gbxBillInfo
            // 
            this.gbxBillInfo.BackColor = System.Drawing.Color.Cyan;
            this.gbxBillInfo.Controls.Add(this.tbBl_Pfx);
            this.gbxBillInfo.Controls.Add(this.lblBl_Pfx);
            this.gbxBillInfo.Controls.Add(this.lblTot_EduCs2);
            this.gbxBillInfo.Controls.Add(this.tbTot_EduCs2);
            this.gbxBillInfo.Controls.Add(this.tbEduCs_Pc2);
            this.gbxBillInfo.Controls.Add(this.lblEduCs_Pc2);
            this.gbxBillInfo.Controls.Add(this.btnMaxBillNo);
            this.gbxBillInfo.Controls.Add(this.lblBillItems);
            this.gbxBillInfo.Controls.Add(this.dgvBillItems);
            this.gbxBillInfo.Controls.Add(this.tbTot_EduCs);
            this.gbxBillInfo.Controls.Add(this.lblTot_EduCs);
            this.gbxBillInfo.Controls.Add(this.lblEduCs_Pc);
            this.gbxBillInfo.Controls.Add(this.tbEduCs_Pc);
            this.gbxBillInfo.Controls.Add(this.tbSTx_Pc);
            this.gbxBillInfo.Controls.Add(this.lblSTx_Pc);
            this.gbxBillInfo.Controls.Add(this.tbTot_STx);
            this.gbxBillInfo.Controls.Add(this.lblTot_STx);
            this.gbxBillInfo.Controls.Add(this.tbTot_Bl);
            this.gbxBillInfo.Controls.Add(this.lblTot_Bl);
            this.gbxBillInfo.Controls.Add(this.tbBl_Dt_Str);
            this.gbxBillInfo.Controls.Add(this.lblBl_Dt);
            this.gbxBillInfo.Controls.Add(this.tbCust_Cd);
            this.gbxBillInfo.Controls.Add(this.lblCust_Cd);
            this.gbxBillInfo.Controls.Add(this.tbBl_No);
            this.gbxBillInfo.Controls.Add(this.tbBl_Srl);
            this.gbxBillInfo.Controls.Add(this.lblBl_Srl);
            this.gbxBillInfo.Controls.Add(this.tbBl_Fin_Yr);
            this.gbxBillInfo.Controls.Add(this.lblBl_Fin_Yr);
            this.gbxBillInfo.Controls.Add(this.btnNew);
            this.gbxBillInfo.Controls.Add(this.btnDelete);
            this.gbxBillInfo.Controls.Add(this.btnSave);
            this.gbxBillInfo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxBillInfo.ForeColor = System.Drawing.Color.Red;
            this.gbxBillInfo.Location = new System.Drawing.Point(4, 141);
            this.gbxBillInfo.Name = "gbxBillInfo";
            this.gbxBillInfo.Size = new System.Drawing.Size(769, 291);
            this.gbxBillInfo.TabIndex = 35;
            this.gbxBillInfo.TabStop = false;
            this.gbxBillInfo.Text = "Current  Bill's  Informations";
            // 
            // tbBl_Pfx
            // 
            this.tbBl_Pfx.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_Pfx.Location = new System.Drawing.Point(270, 266);
            this.tbBl_Pfx.MaxLength = 5;
            this.tbBl_Pfx.Name = "tbBl_Pfx";
            this.tbBl_Pfx.Size = new System.Drawing.Size(65, 22);
            this.tbBl_Pfx.TabIndex = 29;
            // 
            // lblBl_Pfx
            // 
            this.lblBl_Pfx.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBl_Pfx.ForeColor = System.Drawing.Color.Blue;
            this.lblBl_Pfx.Location = new System.Drawing.Point(222, 270);
            this.lblBl_Pfx.Name = "lblBl_Pfx";
            this.lblBl_Pfx.Size = new System.Drawing.Size(48, 14);
            this.lblBl_Pfx.TabIndex = 28;
            this.lblBl_Pfx.Text = "Prefix";
            this.lblBl_Pfx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTot_EduCs2
            // 
            this.lblTot_EduCs2.AutoSize = true;
            this.lblTot_EduCs2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblTot_EduCs2.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_EduCs2.Location = new System.Drawing.Point(7, 271);
            this.lblTot_EduCs2.Name = "lblTot_EduCs2";
            this.lblTot_EduCs2.Size = new System.Drawing.Size(120, 13);
            this.lblTot_EduCs2.TabIndex = 26;
            this.lblTot_EduCs2.Text = "Higher ECs On Rs.";
            // 
            // tbTot_EduCs2
            // 
            this.tbTot_EduCs2.BackColor = System.Drawing.SystemColors.Control;
            this.tbTot_EduCs2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbTot_EduCs2.Location = new System.Drawing.Point(131, 267);
            this.tbTot_EduCs2.Name = "tbTot_EduCs2";
            this.tbTot_EduCs2.Size = new System.Drawing.Size(84, 21);
            this.tbTot_EduCs2.TabIndex = 27;
            this.tbTot_EduCs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbEduCs_Pc2
            // 
            this.tbEduCs_Pc2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tbEduCs_Pc2.Location = new System.Drawing.Point(131, 167);
            this.tbEduCs_Pc2.Name = "tbEduCs_Pc2";
            this.tbEduCs_Pc2.Size = new System.Drawing.Size(84, 21);
            this.tbEduCs_Pc2.TabIndex = 19;
            this.tbEduCs_Pc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEduCs_Pc2.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgEduCess);
            // 
            // lblEduCs_Pc2
            // 
            this.lblEduCs_Pc2.AutoSize = true;
            this.lblEduCs_Pc2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEduCs_Pc2.ForeColor = System.Drawing.Color.Blue;
            this.lblEduCs_Pc2.Location = new System.Drawing.Point(8, 170);
            this.lblEduCs_Pc2.Name = "lblEduCs_Pc2";
            this.lblEduCs_Pc2.Size = new System.Drawing.Size(122, 13);
            this.lblEduCs_Pc2.TabIndex = 18;
            this.lblEduCs_Pc2.Text = "Higher Ed.Cess %";
            // 
            // btnMaxBillNo
            // 
            this.btnMaxBillNo.BackColor = System.Drawing.SystemColors.Info;
            this.btnMaxBillNo.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMaxBillNo.Location = new System.Drawing.Point(368, 265);
            this.btnMaxBillNo.Name = "btnMaxBillNo";
            this.btnMaxBillNo.Size = new System.Drawing.Size(104, 23);
            this.btnMaxBillNo.TabIndex = 30;
            this.btnMaxBillNo.Text = "Next Bill No.";
            this.btnMaxBillNo.UseVisualStyleBackColor = false;
            this.btnMaxBillNo.Click += new System.EventHandler(this.btnMaxBillNo_Click);
            // 
            // lblBillItems
            // 
            this.lblBillItems.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblBillItems.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillItems.ForeColor = System.Drawing.Color.White;
            this.lblBillItems.Location = new System.Drawing.Point(223, 13);
            this.lblBillItems.Name = "lblBillItems";
            this.lblBillItems.Size = new System.Drawing.Size(538, 15);
            this.lblBillItems.TabIndex = 58;
            this.lblBillItems.Text = "B i l l     I t e m s";
            this.lblBillItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvBillItems
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBillItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBillItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillItems.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcBl_Desc,
            this.dgvcBl_Amt,
            this.dgvcBl_STx_Yn,
            this.dgvcCateg});
            this.dgvBillItems.Location = new System.Drawing.Point(224, 28);
            this.dgvBillItems.Name = "dgvBillItems";
            this.dgvBillItems.RowHeadersVisible = false;
            this.dgvBillItems.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBillItems.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvBillItems.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvBillItems.RowTemplate.Height = 44;
            this.dgvBillItems.Size = new System.Drawing.Size(536, 232);
            this.dgvBillItems.TabIndex = 28;
            this.dgvBillItems.CurrentCellChanged += new System.EventHandler(this.cccBillDetails);
            // 
            // dgvcBl_Desc
            // 
            this.dgvcBl_Desc.DataPropertyName = "Bl_Desc";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvcBl_Desc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcBl_Desc.Frozen = true;
            this.dgvcBl_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcBl_Desc.MaxInputLength = 240;
            this.dgvcBl_Desc.Name = "dgvcBl_Desc";
            this.dgvcBl_Desc.ToolTipText = "Default Billing Items can be set from Billing Item Master . . .";
            this.dgvcBl_Desc.Width = 270;
            // 
            // dgvcBl_Amt
            // 
            this.dgvcBl_Amt.DataPropertyName = "Bl_Amt";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcBl_Amt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcBl_Amt.HeaderText = "Amount";
            this.dgvcBl_Amt.MaxInputLength = 10;
            this.dgvcBl_Amt.Name = "dgvcBl_Amt";
            this.dgvcBl_Amt.Resizable = DataGridViewTriState.False;
            this.dgvcBl_Amt.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcBl_Amt.Width = 75;
            // 
            // dgvcBl_STx_Yn
            // 
            this.dgvcBl_STx_Yn.DataPropertyName = "Bl_STx_Yn";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcBl_STx_Yn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcBl_STx_Yn.HeaderText = "Srvc.Tax";
            this.dgvcBl_STx_Yn.Name = "dgvcBl_STx_Yn";
            this.dgvcBl_STx_Yn.Width = 70;
            // 
            // dgvcCateg
            // 
            this.dgvcCateg.DataPropertyName = "Categ";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcCateg.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCateg.HeaderText = "Category";
            this.dgvcCateg.Name = "dgvcCateg";
            this.dgvcCateg.ReadOnly = true;
            this.dgvcCateg.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tbTot_EduCs
            // 
            this.tbTot_EduCs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTot_EduCs.Location = new System.Drawing.Point(131, 243);
            this.tbTot_EduCs.Name = "tbTot_EduCs";
            this.tbTot_EduCs.ReadOnly = true;
            this.tbTot_EduCs.Size = new System.Drawing.Size(84, 21);
            this.tbTot_EduCs.TabIndex = 25;
            this.tbTot_EduCs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTot_STx
            // 
            this.lblTot_STx.AutoSize = true;
            this.lblTot_STx.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTot_STx.ForeColor = System.Drawing.Color.Olive;
            this.lblTot_STx.Location = new System.Drawing.Point(3, 224);
            this.lblTot_STx.Name = "lblTot_STx";
            this.lblTot_STx.Size = new System.Drawing.Size(128, 13);
            this.lblTot_STx.TabIndex = 22;
            this.lblTot_STx.Text = "Service Tax On Rs.";
            this.lblTot_STx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBl_Srl
            // 
            this.tbBl_Srl.CharacterCasing = CharacterCasing.Upper;
            this.tbBl_Srl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBl_Srl.Location = new System.Drawing.Point(131, 43);
            this.tbBl_Srl.MaxLength = 1;
            this.tbBl_Srl.Name = "tbBl_Srl";
            this.tbBl_Srl.Size = new System.Drawing.Size(19, 21);
            this.tbBl_Srl.TabIndex = 8;
            // 
            // btnPrint
            // 
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(71, 95);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 26);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print  Bills";
            this.btnPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // dgvBillMains
            // 
            this.dgvBillMains.AllowUserToAddRows = false;
            this.dgvBillMains.AllowUserToDeleteRows = false;
            this.dgvBillMains.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillMains.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcPrintItem,
            this.dgvcCo_Ctr,
            this.dgvcBl_Fin_Yr_Str,
            this.dgvcBl_Srl,
            this.dgvcBl_No,
            this.dgvcBl_Dt_Str,
            this.dgvcCust_Cd,
            this.dgvcTot_Bl,
            this.dgvcCust_Nm,
            this.dgvcGroup_Cd,
            this.dgvcGroup_Nm});
            this.dgvBillMains.Location = new System.Drawing.Point(170, 4);
            this.dgvBillMains.Name = "dgvBillMains";
            this.dgvBillMains.RowHeadersVisible = false;
            this.dgvBillMains.RowTemplate.Height = 18;
            this.dgvBillMains.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillMains.Size = new System.Drawing.Size(603, 133);
            this.dgvBillMains.TabIndex = 36;
            this.dgvBillMains.DoubleClick += new System.EventHandler(this.DblClckDgvBlMn);
            // 
            // dgvcPrintItem
            // 
            this.dgvcPrintItem.DataPropertyName = "ToPrint";
            this.dgvcPrintItem.FalseValue = "";
            this.dgvcPrintItem.Frozen = true;
            this.dgvcPrintItem.HeaderText = "Print";
            this.dgvcPrintItem.Name = "dgvcPrintItem";
            this.dgvcPrintItem.TrueValue = "";
            this.dgvcPrintItem.Width = 40;
            // 
            // dgvcCo_Ctr
            // 
            this.dgvcCo_Ctr.DataPropertyName = "Co_Ctr";
            this.dgvcCo_Ctr.Frozen = true;
            this.dgvcCo_Ctr.HeaderText = "Co.";
            this.dgvcCo_Ctr.Name = "dgvcCo_Ctr";
            this.dgvcCo_Ctr.Width = 30;
            // 
            // dgvcBl_Fin_Yr_Str
            // 
            this.dgvcBl_Fin_Yr_Str.DataPropertyName = "Bl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.Frozen = true;
            this.dgvcBl_Fin_Yr_Str.HeaderText = "Fin-Year";
            this.dgvcBl_Fin_Yr_Str.Name = "dgvcBl_Fin_Yr_Str";
            this.dgvcBl_Fin_Yr_Str.Width = 70;
            // 
            // dgvcBl_Srl
            // 
            this.dgvcBl_Srl.DataPropertyName = "Bl_Srl";
            this.dgvcBl_Srl.Frozen = true;
            this.dgvcBl_Srl.HeaderText = "Srl";
            this.dgvcBl_Srl.Name = "dgvcBl_Srl";
            this.dgvcBl_Srl.Width = 25;
            // 
            // dgvcBl_No
            // 
            this.dgvcBl_No.DataPropertyName = "Bl_No";
            this.dgvcBl_No.Frozen = true;
            this.dgvcBl_No.HeaderText = "Bill\u00A0#";
            this.dgvcBl_No.Name = "dgvcBl_No";
            this.dgvcBl_No.Width = 50;
            // 
            // dgvcBl_Dt_Str
            // 
            this.dgvcBl_Dt_Str.DataPropertyName = "Bl_Dt_Str";
            this.dgvcBl_Dt_Str.Frozen = true;
            this.dgvcBl_Dt_Str.HeaderText = "Date";
            this.dgvcBl_Dt_Str.Name = "dgvcBl_Dt_Str";
            this.dgvcBl_Dt_Str.Width = 80;
            // 
            // dgvcCust_Cd
            // 
            this.dgvcCust_Cd.DataPropertyName = "Cust_Cd";
            this.dgvcCust_Cd.Frozen = true;
            this.dgvcCust_Cd.HeaderText = "File\u00A0#";
            this.dgvcCust_Cd.Name = "dgvcCust_Cd";
            this.dgvcCust_Cd.Width = 60;
            // 
            // dgvcTot_Bl
            // 
            this.dgvcTot_Bl.DataPropertyName = "Tot_Bl";
            this.dgvcTot_Bl.Frozen = true;
            this.dgvcTot_Bl.HeaderText = "Bill-Total";
            this.dgvcTot_Bl.Name = "dgvcTot_Bl";
            this.dgvcTot_Bl.Width = 80;
            // 
            // dgvcCust_Nm
            // 
            this.dgvcCust_Nm.DataPropertyName = "Cust_Nm";
            this.dgvcCust_Nm.HeaderText = "File Name";
            this.dgvcCust_Nm.Name = "dgvcCust_Nm";
            this.dgvcCust_Nm.Width = 200;
            // 
            // dgvcGroup_Cd
            // 
            this.dgvcGroup_Cd.DataPropertyName = "Grp_Code";
            this.dgvcGroup_Cd.HeaderText = "Group";
            this.dgvcGroup_Cd.Name = "dgvcGroup_Cd";
            this.dgvcGroup_Cd.Width = 60;
            // 
            // dgvcGroup_Nm
            // 
            this.dgvcGroup_Nm.DataPropertyName = "Grp_Name";
            this.dgvcGroup_Nm.HeaderText = "Group Name";
            this.dgvcGroup_Nm.Name = "dgvcGroup_Nm";
            this.dgvcGroup_Nm.Width = 200;
            // 
            // btnTickSelection
            // 
            this.btnTickSelection.BackColor = System.Drawing.SystemColors.Info;
            this.btnTickSelection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTickSelection.Location = new System.Drawing.Point(8, 95);
            this.btnTickSelection.Name = "btnTickSelection";
            this.btnTickSelection.Size = new System.Drawing.Size(55, 26);
            this.btnTickSelection.TabIndex = 37;
            this.btnTickSelection.Text = "Select";
            this.btnTickSelection.UseVisualStyleBackColor = false;
            this.btnTickSelection.Click += new System.EventHandler(this.btnTickSelection_Click);
            // 
            // FrmBillg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnTickSelection);
            this.Controls.Add(this.dgvBillMains);
            this.Controls.Add(this.gbxBillInfo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblCo_Ctr);
            this.Controls.Add(this.lblFin_Yr);
            this.Controls.Add(this.cmbCo_Ctr);
            this.Controls.Add(this.cmbFin_Yr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmBillg";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Billing  Entries";
            this.Shown += new System.EventHandler(this.ShownFrmAnxBill);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.gbxBillInfo.ResumeLayout(false);
            this.gbxBillInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillMains)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
