/*
 * Maintains the client master. A list box shows every client by code and name, and three
 * FormBinding objects tie the office, personal and misc parts of the selected client to the fields
 * on the right. Loading, switching clients, starting a new client and closing the form all pass
 * through AskAndSave, which offers to save pending edits and blocks the action if that save fails.
 * DoSave copies the fields into the client, validates them, inserts the client or updates it
 * according to Cust_Id, and then rebuilds the list with the saved client selected. Bind clears the
 * change flag each time a client is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using tattva2.forms;

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Client master: the list of clients on the left; the office, personal, return and AO details
	/// of the client selected on the right. A new client is saved with ClientSave, an existing one
	/// with ClientUpdate.
	/// </summary>
	internal partial class FrmMstCly : Form
	{
		private static readonly log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmMstCly).FullName);
		/// <summary>
		/// Set when loading fails, so the Shown handler closes the form.
		/// </summary>
		private bool mCloseThisForm = false;
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;

		/// <summary>
		/// Client shown in the fields; Cust_Id -1 marks one that has not been saved yet.
		/// </summary>
		private Mst_Cly_Off mCurrent = null;
		/// <summary>
		/// Each binding raises Changed on field edits and copies the fields into its object only on
		/// WriteValue.
		/// </summary>
		private FormBinding<Mst_Cly_Off> mBindOff = null;
		private FormBinding<Mst_Cly_Prsnl> mBindPrsnl = null;
		private FormBinding<Mst_Cly_Misc> mBindMisc = null;

		public FrmMstCly(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			mBindOff = new FormBinding<Mst_Cly_Off>(this);
			mBindPrsnl = new FormBinding<Mst_Cly_Prsnl>(this);
			mBindMisc = new FormBinding<Mst_Cly_Misc>(this);
			// Changes in any of the three parts set ControlsChanged.
			mBindOff.Changed += new EventHandler(ControlsChangedHandler);
			mBindPrsnl.Changed += new EventHandler(ControlsChangedHandler);
			mBindMisc.Changed += new EventHandler(ControlsChangedHandler);

			ListControlItem.AssignListToListControl(cmbStatus, Status.GetListControlItems());
			ListControlItem.AssignListToListControl(cmbOff_State, States.Names());
			ListControlItem.AssignListToListControl(cmbRes_State, States.Names());
			ListControlItem.AssignListToListControl(cmbRes_Status, UtilsApp.StringPairs(ResdntlStatus.sRStat, Array.ConvertAll<int, object>(ResdntlStatus.iRStat, x => x), false));
			ListControlItem.AssignListToListControl(cmbSex, UtilsApp.StringPairs(Sex.sDesc, Array.ConvertAll<int, object>(Sex.iValue, x => x), false));
			ListControlItem.AssignListToListControl(cmbCorr_Addrs, UtilsApp.StringPairs(CorrAddrs.sDesc, Array.ConvertAll<int, object>(CorrAddrs.iValue, x => x), false));

			Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
		}

		private void RetrieveData()
		{
			try
			{
				List<ListControlItem> lGrps = new List<ListControlItem>();
				foreach (Mst_Cly_Group lGrp in mDataMngr.GroupsRetrieve().Groups)
				{
					lGrps.Add(new ListControlItem(lGrp.Grp_Code, lGrp.Grp_Id));
				}
				ListControlItem.AssignListToListControl(cmbGrp_Id, lGrps);
				FillClients(-1);
			}
			catch (Exception exp)
			{
				mClientInterface.DisplayException(exp);
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Lists the clients by code and selects pCustId, or the first client.
		/// </summary>
		private void FillClients(long pCustId)
		{
			// Clients are fetched again on every call, so the list reflects the latest save.
			ClientColl lClients = new ClientColl(mDataMngr.ClientsRetrieve());
			lClients.SortByCustCd();
			List<ListControlItem> lItems = new List<ListControlItem>();
			// Stays 0 when no client matches, so RetrieveData's -1 selects the first client.
			int lSel = 0;
			foreach (Mst_Cly_Off lCly in lClients)
			{
				// lSel is the index that the matching client is about to take in lItems.
				if (lCly.Cust_Id == pCustId) lSel = lItems.Count;
				lItems.Add(new ListControlItem(lCly.CodeName, lCly.Cust_Id));
			}
			// The handler is detached while the items are replaced, so rebuilding the list does
			// not prompt or load a client.
			lbxClients.SelectedIndexChanged -= SicLbxClients;
			ListControlItem.AssignListToListControl(lbxClients, lItems);
			lbxClients.SelectedIndexChanged += SicLbxClients;
			if (lItems.Count > 0)
			{
				lbxClients.SelectedIndex = lSel;
				// Loads the client directly, whether or not the selection change above also ran
				// SicLbxClients.
				LoadClient((long)lbxClients.SelectedValue);
			}
			else
			{
				// With no clients at all, the form opens on a blank new client.
				NewClient();
			}
		}

		private void LoadClient(long pCustId)
		{
			Bind(mDataMngr.ClientRetrieve(pCustId));
		}

		private void NewClient()
		{
			Mst_Cly_Off lNew = new Mst_Cly_Off();
			// A Cust_Id of zero or less makes DoSave insert the client and IsDataValid check the
			// code for duplicates.
			lNew.Cust_Id = -1;
			Bind(lNew);
			tbCust_Cd.Focus();
		}

		private void Bind(Mst_Cly_Off pCly)
		{
			mCurrent = pCly;
			// The personal and misc parts may be null when they are retrieved; empty objects are
			// created so all three bindings have a target.
			if (mCurrent.ClyPersonal == null) mCurrent.ClyPersonal = new Mst_Cly_Prsnl();
			if (mCurrent.ClyMisc == null) mCurrent.ClyMisc = new Mst_Cly_Misc();
			mBindOff.Bind(mCurrent);
			mBindPrsnl.Bind(mCurrent.ClyPersonal);
			mBindMisc.Bind(mCurrent.ClyMisc);
			// The code can be typed only for a client that has not been saved yet.
			tbCust_Cd.ReadOnly = mCurrent.Cust_Id > 0;
			// Binding fills the fields and raises change events; clearing the flag here starts
			// each client unchanged.
			ControlsChanged = false;
		}

		private void SicLbxClients(object sender, EventArgs e)
		{
			// Acts only when the value is a long that differs from the client shown, so
			// reselecting the current client does nothing.
			if (lbxClients.SelectedValue is long && (mCurrent == null || (long)lbxClients.SelectedValue != mCurrent.Cust_Id))
			{
				// If the offered save fails, the previous client's data stays in the fields.
				if (AskAndSave())
				{
					LoadClient((long)lbxClients.SelectedValue);
				}
			}
		}

		private void ShownFrmMstCly(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm)
			{
				Close();
			}
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			set
			{
				mControlsChanged = value;
				if (value)
				{
					btnSave.Enabled = true;
				}
			}
		}

		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
		}

		private void ClickBtnNew(object sender, EventArgs e)
		{
			if (AskAndSave())
			{
				NewClient();
			}
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Code, name and status must be given; a new code must not be in use.
		/// </summary>
		private bool IsDataValid()
		{
			string lMsg = null;
			// Checks run in order and only the first failure is reported; the duplicate-code
			// lookup is made only for clients not yet saved.
			if (!UtilsString.HasContent(mCurrent.Cust_Cd))
				lMsg = "File No. (Client Code) cannot be Empty !!";
			else if (!UtilsString.HasContent(mCurrent.Cust_Nm))
				lMsg = "Client's Name cannot be Empty !!";
			else if (!UtilsString.HasContent(mCurrent.Status))
				lMsg = "Status cannot be Empty !!";
			else if (mCurrent.Cust_Id <= 0 && mDataMngr.ClientRetrieve(mCurrent.Cust_Cd) != null)
				lMsg = "File No. '" + mCurrent.Cust_Cd + "' is already in use !!";
			if (lMsg != null)
			{
				MessageBox.Show(lMsg, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return lMsg == null;
		}

		private bool DoSave()
		{
			bool retVal = true;
			if (ControlsChanged && mCurrent != null)
			{
				try
				{
					// The client classes bind with DataUpdate Never: the typed values are copied here.
					mBindOff.WriteValue(mCurrent);
					mBindPrsnl.WriteValue(mCurrent.ClyPersonal);
					mBindMisc.WriteValue(mCurrent.ClyMisc);
					if (!IsDataValid())
						return false;
					// The id returned by ClientSave is kept, so a later save of the same client
					// updates it instead of inserting it again.
					if (mCurrent.Cust_Id <= 0)
					{
						long lId = mDataMngr.ClientSave(mCurrent);
						mCurrent.Cust_Id = lId;
					}
					else
					{
						mDataMngr.ClientUpdate(mCurrent);
					}
					MessageBox.Show("Client  '" + mCurrent.Cust_Cd + "'  Saved . . .", Messages.Gen_HdgModuleSaved,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ControlsChanged = false;
					// Rebuilds the list so a new client appears in it and is selected; because the
					// flag is already cleared, this raises no prompt.
					FillClients(mCurrent.Cust_Id);
				}
				catch (Exception exp)
				{
					retVal = false;
					mClientInterface.DisplayException(exp);
				}
			}
			return retVal;
		}

		/// <summary>
		/// Offers to save unsaved changes; false when the save failed.
		/// </summary>
		private bool AskAndSave()
		{
			// With no pending edits, or after a successful save, the caller may go on.
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result.Equals(DialogResult.Yes))
				{
					return DoSave();
				}
				// Answering No discards the edits by clearing the flag; the caller then rebinds or
				// closes the form.
				ControlsChanged = false;
			}
			return true;
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// The form closes unless the user chose to save and the save failed.
			e.Cancel = !AskAndSave();
		}

		#region designer
		private ListBox lbxClients;
		private TextBox tbCust_Cd, tbCust_Nm, tbCust_Nm1st, tbCust_NmMddl, tbRespact;
		private ComboBox cmbStatus, cmbGrp_Id, cmbOff_State, cmbRes_Status;
		private TextBox tbOff_Addrs, tbOff_Area, tbOff_City, tbOff_Pin, tbOff_StdCd, tbOff_Tel1;
		private TextBox tbPan_No, tbTds_No, tbWard_No, tbGir_No, tbDt_Brth_Inco_Str, tbEmail1;
		private TextBox tbArea_Cd, tbAO_Type, tbRange_Cd, tbAo_No, tbDesgntn_AO;
		private TextBox tbFather_Nm, tbRes_Addrs, tbRes_Area, tbRes_City, tbRes_Pin, tbRes_StdCd, tbRes_Tel1, tbMobile;
		private ComboBox cmbSex, cmbRes_State, cmbCorr_Addrs;
		private TextBox tbRet_Rcpt_No, tbRet_Rcpt_Dt_Str, tbRet_Sectn, tbRet_Filed_Ward;
		private Button btnNew, btnSave;

		/// <summary>
		/// Created in InitializeComponent before any AddText or AddCombo call, since AddRow places
		/// controls in it.
		/// </summary>
		private TableLayoutPanel mTbl;

		private TextBox AddText(string pName, string pLabel)
		{
			TextBox lTb = new TextBox();
			lTb.Name = pName;
			lTb.Width = 240;
			AddRow(pLabel, lTb);
			return lTb;
		}

		private ComboBox AddCombo(string pName, string pLabel)
		{
			ComboBox lCmb = new ComboBox();
			lCmb.Name = pName;
			lCmb.Width = 240;
			lCmb.DropDownStyle = ComboBoxStyle.DropDownList;
			AddRow(pLabel, lCmb);
			return lCmb;
		}

		private void AddRow(string pLabel, Control pCtrl)
		{
			Label lLbl = new Label();
			lLbl.Text = pLabel;
			lLbl.AutoSize = true;
			lLbl.Anchor = AnchorStyles.Left;
			// Each field adds a label and a control, so halving the count gives the number of
			// pairs already placed.
			int lRow = mTbl.Controls.Count / 2;
			// Even pairs go into columns 0 and 1, odd pairs into columns 2 and 3, with two pairs
			// per row: pair 2 fills columns 0 and 1 of row 1, and pair 3 fills columns 2 and 3 of
			// row 1.
			mTbl.Controls.Add(lLbl, (lRow % 2) * 2, lRow / 2);
			mTbl.Controls.Add(pCtrl, (lRow % 2) * 2 + 1, lRow / 2);
		}

		/// <summary>
		/// The order of the AddText and AddCombo calls sets the layout, filling two fields per row
		/// from left to right.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbxClients = new ListBox();
			this.lbxClients.Dock = DockStyle.Left;
			this.lbxClients.Width = 230;
			this.lbxClients.Name = "lbxClients";
			this.lbxClients.SelectedIndexChanged += new EventHandler(SicLbxClients);

			mTbl = new TableLayoutPanel();
			mTbl.Dock = DockStyle.Fill;
			mTbl.AutoScroll = true;
			mTbl.ColumnCount = 4;

			tbCust_Cd = AddText("tbCust_Cd", "File No.");
			cmbGrp_Id = AddCombo("cmbGrp_Id", "Group");
			tbCust_Nm = AddText("tbCust_Nm", "Name / Surname");
			tbCust_Nm1st = AddText("tbCust_Nm1st", "First Name");
			tbCust_NmMddl = AddText("tbCust_NmMddl", "Middle Name");
			tbRespact = AddText("tbRespact", "Respect (Shri/Smt/M/s)");
			cmbStatus = AddCombo("cmbStatus", "Status");
			cmbRes_Status = AddCombo("cmbRes_Status", "Residential Status");
			tbDt_Brth_Inco_Str = AddText("tbDt_Brth_Inco_Str", "Date of Birth / Incorporation");
			tbPan_No = AddText("tbPan_No", "PAN");
			tbTds_No = AddText("tbTds_No", "TAN");
			tbGir_No = AddText("tbGir_No", "GIR No.");
			tbWard_No = AddText("tbWard_No", "Ward No.");
			tbOff_Addrs = AddText("tbOff_Addrs", "Office Address");
			tbOff_Area = AddText("tbOff_Area", "Office Area");
			tbOff_City = AddText("tbOff_City", "Office City");
			cmbOff_State = AddCombo("cmbOff_State", "Office State");
			tbOff_Pin = AddText("tbOff_Pin", "Office Pincode");
			tbOff_StdCd = AddText("tbOff_StdCd", "Office STD Code");
			tbOff_Tel1 = AddText("tbOff_Tel1", "Office Telephone");
			tbEmail1 = AddText("tbEmail1", "E-mail");
			tbFather_Nm = AddText("tbFather_Nm", "Father's Name");
			cmbSex = AddCombo("cmbSex", "Sex");
			tbRes_Addrs = AddText("tbRes_Addrs", "Residence Address");
			tbRes_Area = AddText("tbRes_Area", "Residence Area");
			tbRes_City = AddText("tbRes_City", "Residence City");
			cmbRes_State = AddCombo("cmbRes_State", "Residence State");
			tbRes_Pin = AddText("tbRes_Pin", "Residence Pincode");
			tbRes_StdCd = AddText("tbRes_StdCd", "Residence STD Code");
			tbRes_Tel1 = AddText("tbRes_Tel1", "Residence Telephone");
			tbMobile = AddText("tbMobile", "Mobile");
			cmbCorr_Addrs = AddCombo("cmbCorr_Addrs", "Address for Correspondence");
			tbArea_Cd = AddText("tbArea_Cd", "AO Area Code");
			tbAO_Type = AddText("tbAO_Type", "AO Type");
			tbRange_Cd = AddText("tbRange_Cd", "AO Range Code");
			tbAo_No = AddText("tbAo_No", "AO No.");
			tbDesgntn_AO = AddText("tbDesgntn_AO", "Designation of AO");
			tbRet_Rcpt_No = AddText("tbRet_Rcpt_No", "Return Receipt No.");
			tbRet_Rcpt_Dt_Str = AddText("tbRet_Rcpt_Dt_Str", "Return Receipt Date");
			tbRet_Sectn = AddText("tbRet_Sectn", "Return Filed u/s (code)");
			tbRet_Filed_Ward = AddText("tbRet_Filed_Ward", "Return Filed in Ward");

			Panel lPnlBtns = new Panel();
			lPnlBtns.Dock = DockStyle.Bottom;
			lPnlBtns.Height = 40;
			this.btnNew = AnxGridCols.Button("btnNew", "&New", 10);
			this.btnNew.Click += new EventHandler(ClickBtnNew);
			this.btnSave = AnxGridCols.Button("btnSave", "&Save", 110);
			this.btnSave.Click += new EventHandler(ClickBtnSave);
			lPnlBtns.Controls.Add(btnNew);
			lPnlBtns.Controls.Add(btnSave);

			this.Controls.Add(mTbl);
			this.Controls.Add(lbxClients);
			this.Controls.Add(lPnlBtns);
			this.Name = "FrmMstCly";
			this.Text = "Clients";
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Shown += new EventHandler(ShownFrmMstCly);
			this.FormClosing += new FormClosingEventHandler(FrmClosing);
		}
		#endregion designer
	}
}
