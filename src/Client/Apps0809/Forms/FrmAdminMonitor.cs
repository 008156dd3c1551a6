/*
 * Shows the current logins and a session history, lets the admin narrow the history by date,
 * client and user, and hands the resulting criteria to a report or a delete. After construction,
 * the Shown event calls RetrieveData, which fetches a SessionInfo and has Bind fill both grids and
 * both list boxes. Filtering always starts again from the full mSsnInfo.Sessions, replaces
 * mCurrentHistory and then records the criteria. The report and the delete read those recorded
 * fields through CreateFilteringCriteria, not the live controls. After a delete, the data is
 * fetched again, which clears the filter.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;							// Bring in Windows Form Classes

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;
#endregion

namespace BrileNex.Apps0809.Forms
{
  partial class FrmAdminMonitor : Form
  {
	#region fields
	/// <summary>
	/// Set when fetching fails during Shown, so the form closes as soon as it appears.
	/// </summary>
	private Boolean mCloseThisForm;
	iClientInterface mClientInterface;
	iGuiITax mDataMngr;

	SessionInfo mSsnInfo;
	SessionColl mCurrentHistory;

	/// <summary>
	/// These four fields describe the last shown history and are written by StoreFilteringCriteria.
	/// An empty array means nothing was selected in that list box.
	/// </summary>
	Int64 mFilterFromDate;
	Int64 mFilterToDate;
	Int64[] mFilterUsers;
	Int64[] mFilterFiles;
	#endregion

	#region Main methods

	public FrmAdminMonitor(iClientInterface pClientInterface)
	{
		mCloseThisForm = false;
		mClientInterface = null;
		mDataMngr = null;
		mSsnInfo = null;
		mCurrentHistory = null;

		// The range starts inverted, from MaxValue to MinValue, so it holds no tick until a
		// history is recorded.
		mFilterFromDate = DateTime.MaxValue.Ticks;
		mFilterToDate = DateTime.MinValue.Ticks;
		mFilterUsers = new Int64[0];
		mFilterFiles = new Int64[0];

		mClientInterface = pClientInterface;
		// pClientInterface is dereferenced here, so it must not be null.
		mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			// This runs after InitializeComponent so that its values replace the designer's, such
			// as the From date.
			CustomInitialize();
	}
	#endregion

	#region custom methods
	private void CustomInitialize()
	{
		this.SuspendLayout();
			// Columns come only from the designer and bind by DataPropertyName. Auto generation
			// would add a column for every public property.
			dgvActiveSessions.AutoGenerateColumns = false;
			dgvSessionHistory.AutoGenerateColumns = false;
			dtpSsnFrom.Value = new DateTime(2008, 4, 1);

			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSsnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

		this.ResumeLayout(false);
	}

	private void ShownFrmMonitor(object sender, EventArgs e)
	{
		this.RetrieveData();
		if (mCloseThisForm)
		{
			this.Close();
		}
	}

	private void RetrieveData()
	{
		try
		{
			mSsnInfo = mClientInterface.AccessMgmt.SessionRetrieve(new SessionInfo());

			Bind();
		}
		catch (Exception ex)
		{
			mClientInterface.DisplayException(ex);
			mCloseThisForm = true;
		}
	}

	private void Bind()
	{
		// The dictionaries are filled through the indexer, so a duplicate id keeps the last entry
		// instead of throwing.
		var staffDic = new Dictionary<Int64, Mst_Staff>();
		var staffColl = new List<ListControlItem>();
		var custColl = new List<ListControlItem>();

		foreach (Mst_Staff staff in mSsnInfo.Staffs)
		{
			staffColl.Add(new ListControlItem(staff.StaffCodeAndName, staff.Staff_Id));
			staffDic[staff.Staff_Id] = staff;
		}

		var custDic = new Dictionary<Int64, Mst_Cly_Off>();
		foreach (Mst_Cly_Off cust in mSsnInfo.Clients)
		{
			custColl.Add(new ListControlItem(cust.CodeName, cust.Cust_Id));
			custDic[cust.Cust_Id] = cust;
		}

		LoginInfo[] loginInfos = mSsnInfo.LoginInfos;
		Mst_Cly_Off cOff = null;
		foreach (LoginInfo lf in loginInfos)
		{
			// A login whose CustId matches no client keeps the CustNm it already had.
			if (custDic.TryGetValue(lf.CustId, out cOff))
			{
				lf.CustNm = cOff.Cust_Nm;
			}
		}
		// The logins are copied into a new list and wrapped read-only, so the grid cannot add,
		// edit or remove rows.
		BindingList<LoginInfo> loginBLC = new BindingList<LoginInfo>(new List<LoginInfo>(loginInfos));
		loginBLC.AllowEdit = false;
		loginBLC.AllowNew = false;
		loginBLC.AllowRemove = false;
		dgvActiveSessions.DataSource = loginBLC;

		foreach (Session session in mSsnInfo.Sessions)
		{
			session.SetNames(staffDic, custDic);
		}

		// The full history is shown while both list boxes are unselected, so the
		// StoreFilteringCriteria call below records every session and empty id arrays.
		this.ResetSessionHistory();

		ListControlItem.AssignListToListControl(lbxUsers, staffColl);
		lbxUsers.SelectedIndex = -1;
		ListControlItem.AssignListToListControl(lbxFiles, custColl);
		lbxFiles.SelectedIndex = -1;

		this.StoreFilteringCriteria();
		
	}

	/// <summary>
	/// Records what is currently shown, for the report and the delete. The dates are the earliest
	/// and latest Tyme among the shown sessions, not the picker values. For example, Tyme values
	/// 300, 120 and 250 give a range of 120 to 250. With no shown sessions the range is inverted,
	/// so no tick lies in it.
	/// </summary>
	private void StoreFilteringCriteria()
	{
		if (mCurrentHistory != null && mCurrentHistory.Count > 0)
		{
			mFilterFromDate = DateTime.MaxValue.Ticks;
			mFilterToDate = DateTime.MinValue.Ticks;
			foreach (Session session in mCurrentHistory)
			{
				mFilterFromDate = Math.Min(session.Tyme, mFilterFromDate);
				mFilterToDate = Math.Max(session.Tyme, mFilterToDate);
			}
		}
		else
		{
			mFilterFromDate = DateTime.MaxValue.Ticks;
			mFilterToDate = DateTime.MinValue.Ticks;
		}

		mFilterFiles = GetListBoxSelection(lbxFiles);
		mFilterUsers = GetListBoxSelection(lbxUsers);
	}

	private Int64[] GetListBoxSelection(ListBox lbx)
	{
		Int64[] selectedValues = new Int64[lbx.SelectedItems.Count];
		for (Int32 i = 0; i < selectedValues.Length; i++)
		{
			// This is an unboxing cast, so every item must be a ListControlItem whose ListValue
			// holds a boxed Int64. Any other type throws InvalidCastException.
			selectedValues[i] = (Int64)((ListControlItem)(lbx.SelectedItems[i])).ListValue;
		}
		return selectedValues;
	}

	private void ResetSessionHistory()
	{
		SessionColl allSessions = new SessionColl();
		allSessions.AddRange(mSsnInfo.Sessions);
		ResetSessionHistory(allSessions);
	}

	private void ResetSessionHistory(SessionColl lColl)
	{
		dgvSessionHistory.DataSource = null; 
		// BindingList wraps lColl without copying it, so the grid and mCurrentHistory share one
		// collection.
		BindingList<Session> historyBlc = new BindingList<Session>(lColl); 
		historyBlc.AllowEdit = false;
		historyBlc.AllowNew = false;
		historyBlc.AllowRemove = false;

		mCurrentHistory = lColl;
		dgvSessionHistory.DataSource = historyBlc;
	}
	#endregion

	#region event handlers

	private void btnFilter_Click(object sender, EventArgs e)
	{
		SessionColl collWorking = new SessionColl();
		collWorking.AddRange(mSsnInfo.Sessions);
		// Sessions of any selected client are kept, then of those, sessions of any selected user.
		collWorking = collWorking.Filter(dtpSsnFrom.Value, dtpSsnTo.Value);
		if (lbxFiles.SelectedItems.Count > 0)
		{
			SessionColl byFiles = new SessionColl();
			foreach (ListControlItem filter in lbxFiles.SelectedItems)
			{
				// Matches are appended one selected client at a time, so rows are grouped by
				// client in list order.
				byFiles.AddRange(collWorking.FilterByCustId((Int64)filter.ListValue));
			}
			collWorking = byFiles;
		}
		if (lbxUsers.SelectedItems.Count > 0) 
		{ 
			SessionColl byUsers = new SessionColl();
			foreach (ListControlItem filter1 in lbxUsers.SelectedItems) 
			{ 
				byUsers.AddRange(collWorking.FilterByStaffId((Int64)filter1.ListValue)); 
			} 
			collWorking = byUsers;
		}
		this.ResetSessionHistory(collWorking);
		StoreFilteringCriteria();
	}

	private void ClickBtnSsnReport(object sender, EventArgs e)
	{
		// The report gets the whole SessionInfo, the rows now shown and the recorded criteria.
		mClientInterface.RepManager.SessionRepo(mSsnInfo, mCurrentHistory,CreateFilteringCriteria()); 
	}

	private void btnDelSession_Click(object sender, EventArgs e)
	{
		// The criteria are those recorded at the last Bind or Filter. Changing the pickers or the
		// selections without pressing Filter does not change what is deleted.
		SsnDelOptions filter = CreateFilteringCriteria();
		mClientInterface.AccessMgmt.SessionDelete(filter);
		// Fetching again rebinds everything, so the history shows all remaining sessions and both
		// list boxes are unselected.
		this.RetrieveData();
	}

	private SsnDelOptions CreateFilteringCriteria()
	{
		SsnDelOptions filter = new SsnDelOptions();
		filter.mFilterFiles = mFilterFiles;
		filter.mFilterUsers = mFilterUsers;
		filter.mFilterFromDate = mFilterFromDate;
		filter.mFilterToDate = mFilterToDate;
		return filter;
	}
	#endregion

  }//endclass FrmAdminMonitor
}//end namespace BrileNex.Apps0809.Forms
