/*
 * Edits the business annexure of the current client. A grid lists the businesses, and for the one
 * selected a parameter grid holds its adjustment amounts and another grid its depreciation
 * schedules. Every business's rows stay in memory in mDicOthr and mDicDpr, keyed by the business
 * object. Switching rows saves the parameter grid into the old business's list before loading the
 * new one. RetrieveData runs when the form is shown, and DoSave flattens the dictionaries into a
 * BpInfo, renumbers the businesses and sends it off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Business / profession annexure: one row per business; for the business selected the profit
	/// and loss adjustments entered through the business parameters, and its depreciation
	/// schedules, whose additions are entered in FrmAnxBpDprAddn.
	/// </summary>
	internal partial class FrmAnxBp : Form
	{
		private static readonly log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmAnxBp).FullName);
		/// <summary>
		/// Set when loading fails, so ShownFrmAnxBp closes the form.
		/// </summary>
		private bool mCloseThisForm = false;
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;

		/// <summary>
		/// The heads shown in prmBp, shared by every business. Their amounts are reloaded from the
		/// selected business's rows on each switch.
		/// </summary>
		private Parameter[] mParams = null;
		private BindingList<Anx_BP_Mn> mBpMn = new BindingList<Anx_BP_Mn>();
		/// <summary>
		/// The allowance, perquisite and deduction rows of each employer.
		/// </summary>
		private Dictionary<Anx_BP_Mn, List<Anx_BP_Othr>> mDicOthr = new Dictionary<Anx_BP_Mn, List<Anx_BP_Othr>>();
		/// <summary>
		/// The business whose rows prmBp shows now, or null when there is none.
		/// </summary>
		private Anx_BP_Mn mCurrMn = null;
		/// <summary>
		/// The depreciation schedules of each business.
		/// </summary>
		private Dictionary<Anx_BP_Mn, BindingList<Anx_Bp_Dpr_Mn>> mDicDpr = new Dictionary<Anx_BP_Mn, BindingList<Anx_Bp_Dpr_Mn>>();
		/// <summary>
		/// The same list instance as mDicOthr[mCurrMn], so rows saved into it through mHelper
		/// update the dictionary entry too.
		/// </summary>
		private List<Anx_BP_Othr> mCurrOthr = new List<Anx_BP_Othr>();
		private Anx_Notes mAnxNotes = null;
		private ParamControlHelper<Anx_BP_Othr> mHelper = null;

		public FrmAnxBp(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			SuspendLayout();
			// The heads that BpInfo.AddBpOthers sorts into the business's arrays by code.
			List<Parameter> lParams = new List<Parameter>();
			lParams.AddRange(MasterParams.Instance["0301", 6]);
			// Section A (the figures of the P&L account) carries no edit flag in the master list; on
			// this screen its amounts are typed in.
			foreach (Parameter lPl in lParams) lPl.P_Edit_Amt = "Y";
			// The blocks from here on are added after the edit-flag loop, so they keep the flags
			// from the master list.
			lParams.AddRange(MasterParams.Instance["0302", 9]);
			lParams.AddRange(MasterParams.Instance["0303", 9]);
			lParams.AddRange(MasterParams.Instance["0316", 6]);
			lParams.AddRange(MasterParams.Instance["0317", 6]);
			lParams.AddRange(MasterParams.Instance["0319", 6]);
			lParams.AddRange(MasterParams.Instance["0320", 6]);
			lParams.AddRange(MasterParams.Instance["0321", 6]);
			lParams.AddRange(MasterParams.Instance["0331", 6]);
			mParams = lParams.ToArray();

			prmBp.DataMgr = mDataMngr;
			prmBp.CurrentClientStatus = mDataMngr.CurrentClient.Status;
			mHelper = new ParamControlHelper<Anx_BP_Othr>(prmBp);
			// ParamRowChanging saves the rows being left into mCurrOthr, and ParamRowChanged loads
			// the rows for the one entered.
			prmBp.ParamRowChanged += new ParamRowChangedEventHandler(PrmRowChangedBp);
			prmBp.ParamRowChanging += new ParamRowChangedEventHandler(PrmRowChangingBp);
			prmBp.ParamControlChanged += new EventHandler(ControlsChangedHandler);

			Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			ResumeLayout(false);
		}

		private void RetrieveData()
		{
			try
			{
				BpInfo info = mDataMngr.BpRetrieve(new BpInfo());
				foreach (Anx_BP_Mn lMn in info.BpsMn)
				{
					List<Anx_BP_Othr> lOthr = new List<Anx_BP_Othr>();
					// The business's rows arrive split into arrays by code and are merged into one
					// list, because prmBp works on a single list. Null arrays are skipped.
					foreach (Anx_BP_Othr[] lArr in new Anx_BP_Othr[][] { lMn.PlIncluded, lMn.Ics, lMn.Dcs, lMn.AllblDisa,
						lMn.OthrInfo, lMn.DmdIncm, lMn.Dedn35, lMn.Gain44, lMn.BukP_AddDed, lMn.Data44, lMn.Data44AE, lMn.Addn44, lMn.Dedn44 })
					{
						if (lArr != null) lOthr.AddRange(lArr);
					}
					mDicOthr[lMn] = lOthr;
					// The schedules are copied into a BindingList, so the grid can add and delete
					// rows while DprMn stays as it is until save.
					mDicDpr[lMn] = new BindingList<Anx_Bp_Dpr_Mn>(new List<Anx_Bp_Dpr_Mn>(lMn.DprMn ?? new Anx_Bp_Dpr_Mn[0]));
					mBpMn.Add(lMn);
				}
				prmBp.ParticItems.AddRange(Mst_Partic.GetStringArray(info.MasterParticNotes));
				mAnxNotes = info.AnxNotes ?? new Anx_Notes();
				tbAnx_Note.Text = mAnxNotes.Anx_Note;
				dgvBpMn.DataSource = mBpMn;
				// The parameters are bound before SelectBusiness, which loads their amounts and
				// resets the grid.
				prmBp.Bind(mParams);
				// With no businesses, nothing is selected and prmBp is disabled.
				SelectBusiness(mBpMn.Count > 0 ? mBpMn[0] : null);
			}
			catch (Exception exp)
			{
				mClientInterface.DisplayException(exp);
				// Closing is left to ShownFrmAnxBp, which checks this flag after RetrieveData
				// returns.
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// Keeps what was entered for the business left, and shows the adjustments and
		/// depreciation of the one entered.
		/// </summary>
		private void SelectBusiness(Anx_BP_Mn pMn)
		{
			// Flushes the row being edited into the previous business's list before mCurrOthr
			// switches. This is skipped on the first load, when mCurrMn is null.
			if (mCurrMn != null && prmBp.CurrentData != null)
			{
				prmBp.OnParamRowChanging();
			}
			mCurrMn = pMn;
			if (pMn == null)
			{
				mCurrOthr = new List<Anx_BP_Othr>();
				prmBp.Enabled = false;
				dgvDpr.DataSource = null;
			}
			else
			{
				// A business typed into the grid's new row has no entries yet, so empty ones are
				// made on its first selection.
				if (!mDicOthr.ContainsKey(pMn))
				{
					mDicOthr[pMn] = new List<Anx_BP_Othr>();
				}
				mCurrOthr = mDicOthr[pMn];
				if (!mDicDpr.ContainsKey(pMn))
				{
					mDicDpr[pMn] = new BindingList<Anx_Bp_Dpr_Mn>();
				}
				dgvDpr.DataSource = mDicDpr[pMn];
				prmBp.Enabled = true;
				lblBusns.Text = "Adjustments & Depreciation of : " + pMn.Co_Name;
			}
			// The shared parameters' amounts are overwritten from the new business's rows, and
			// cleared when there are none.
			Parameter.SetAmounts(mParams, mCurrOthr);
			if (mParams.Length > 0)
			{
				prmBp.ResetParamGrid();
			}
		}

		private void PrmRowChangedBp(object sender, ParamRowChangedEventArgs e)
		{
			mHelper.LoadData(mCurrOthr, e);
		}

		private void PrmRowChangingBp(object sender, ParamRowChangedEventArgs e)
		{
			mHelper.SaveData(mCurrOthr, e);
		}

		private void RowEnterDgvSalMn(object sender, DataGridViewCellEventArgs e)
		{
			// The grid's new-row placeholder has index mBpMn.Count and is ignored. Its adjustments
			// can be entered once the row is committed and entered again.
			if (e.RowIndex >= 0 && e.RowIndex < mBpMn.Count && mBpMn[e.RowIndex] != mCurrMn)
			{
				SelectBusiness(mBpMn[e.RowIndex]);
			}
		}

		/// <summary>
		/// Opens the additions of the depreciation schedule selected.
		/// </summary>
		private void ClickBtnDprAddn(object sender, EventArgs e)
		{
			if (dgvDpr.CurrentRow == null || !(dgvDpr.CurrentRow.DataBoundItem is Anx_Bp_Dpr_Mn))
			{
				MessageBox.Show("Select a Depreciation Schedule first !!", "Additions . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Commits a pending cell edit before the schedule is handed to the dialog.
			dgvDpr.EndEdit();
			Anx_Bp_Dpr_Mn lDpr = (Anx_Bp_Dpr_Mn)dgvDpr.CurrentRow.DataBoundItem;
			BindingList<Anx_Bp_Dpr_Othr> lAddns = new BindingList<Anx_Bp_Dpr_Othr>(new List<Anx_Bp_Dpr_Othr>(lDpr.IndvdlDprAddtns ?? new Anx_Bp_Dpr_Othr[0]));
			FrmAnxBpDprAddn lFrm = new FrmAnxBpDprAddn(lDpr, lAddns, "Additions : " + lDpr.Dpr_Name, mClientInterface,
				new DataGridViewCellEventHandler(delegate(object s, DataGridViewCellEventArgs a) { ControlsChanged = true; }));
			lFrm.ShowDialog(this);
			// The dialog's list is stored back once it closes, and the form is marked changed.
			lDpr.IndvdlDprAddtns = new List<Anx_Bp_Dpr_Othr>(lAddns).ToArray();
			ControlsChanged = true;
		}

		private void ShownFrmAnxBp(object sender, EventArgs e)
		{
			RetrieveData();
			if (mCloseThisForm)
			{
				Close();
			}
			// Reset after loading, because filling tbAnx_Note and the grids raises the change
			// handlers.
			ControlsChanged = false;
		}

		private bool ControlsChanged
		{
			get { return mControlsChanged; }
			// Setting true enables Save. Setting false leaves the button as it is.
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

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		private bool DoSave()
		{
			bool retVal = true;
			// With nothing changed, it returns true without saving, so a close goes ahead.
			if (ControlsChanged)
			{
				try
				{
					mDataMngr.CheckReturnFinalised(true);
					dgvBpMn.EndEdit();
					// If the parameter grid refuses the pending row, the save stops and returns
					// false, which also keeps the form open when closing.
					if (mCurrMn != null && prmBp.CurrentData != null && !prmBp.OnParamRowChanging())
					{
						return false;
					}
					BpInfo info = new BpInfo();
					info.CustId = mDataMngr.CurrentClient.Cust_Id;
					List<Anx_BP_Mn> lMns = new List<Anx_BP_Mn>();
					List<Anx_BP_Othr> lOthrs = new List<Anx_BP_Othr>();
					// Counters restart at 1 in grid order, skipping unnamed businesses. Rows A,
					// blank, B get Co_Ctr 1 and 2, and each business's adjustment rows take its
					// new counter.
					int lCoCtr = 1;
					foreach (Anx_BP_Mn lMn in mBpMn)
					{
						// A business without a name is not saved.
						if (!UtilsString.HasContent(lMn.Co_Name)) continue;
						lMn.Co_Ctr = lCoCtr++;
						if (mDicOthr.ContainsKey(lMn))
						{
							foreach (Anx_BP_Othr lOthr in mDicOthr[lMn])
							{
								lOthr.Co_Ctr = lMn.Co_Ctr;
								lOthrs.Add(lOthr);
							}
						}
						// Schedules that were never opened are saved as an empty array.
						lMn.DprMn = mDicDpr.ContainsKey(lMn) ? new List<Anx_Bp_Dpr_Mn>(mDicDpr[lMn]).ToArray() : new Anx_Bp_Dpr_Mn[0];
						lMns.Add(lMn);
					}
					info.BpsMn = lMns.ToArray();
					// The rows are sorted back into the business's arrays by code.
					info.AddBpOthers(lOthrs.ToArray());
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					info.AnxNotes = mAnxNotes;
					info.SetNumbering(info.CustId);

					mDataMngr.BpSave(info);
					MessageBox.Show(
						"BUSINESS / PROFESSION Module for Client  '" + mDataMngr.CurrentClient.Cust_Cd + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					ControlsChanged = false;
					mClientInterface.RepManager.Bp(false);
				}
				catch (Exception exp)
				{
					retVal = false;
					mClientInterface.DisplayException(exp);
				}
			}
			return retVal;
		}

		private void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.Bp(true);
		}

		/// <summary>
		/// Answering No closes without saving. Yes closes only if DoSave succeeds.
		/// </summary>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (result.Equals(DialogResult.Yes))
				{
					e.Cancel = !DoSave();
				}
			}
		}

		#region designer
		private DataGridView dgvBpMn;
		private DataGridView dgvDpr;
		private Button btnDprAddn;
		private ParamControl prmBp;
		private Label lblBusns;
		private TextBox tbAnx_Note;
		private Button btnSave;
		private Button btnReport;

		/// <summary>
		/// The layout is built in code with the AnxGridCols helpers, so every DataPropertyName must
		/// match a property of Anx_BP_Mn or Anx_Bp_Dpr_Mn. The fill container is added first so it
		/// docks last, taking the space left by the note box and the button panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.dgvBpMn = AnxGridCols.Grid("dgvBpMn");
			AnxGridCols.Text(dgvBpMn, "Co_Name", "Business / Profession", 240);
			AnxGridCols.Text(dgvBpMn, "Othr_Hdg", "Nature", 200);
			AnxGridCols.Amount(dgvBpMn, "Buk_Profit", "Book Profit", 110);
			AnxGridCols.Amount(dgvBpMn, "TDS", "TDS", 90);
			this.dgvBpMn.RowEnter += new DataGridViewCellEventHandler(RowEnterDgvSalMn);
			this.dgvBpMn.CellValueChanged += new DataGridViewCellEventHandler(delegate(object s, DataGridViewCellEventArgs a) { ControlsChanged = true; });
			this.dgvBpMn.UserDeletedRow += new DataGridViewRowEventHandler(delegate(object s, DataGridViewRowEventArgs a) { ControlsChanged = true; });

			this.dgvDpr = AnxGridCols.Grid("dgvDpr");
			AnxGridCols.Text(dgvDpr, "Dpr_Name", "Depreciation Schedule", 200);
			AnxGridCols.Combo(dgvDpr, "Block_No", "Block", 160, UtilsApp.StringPairs(DprctnCateg.sDesc, Array.ConvertAll<int, object>(DprctnCateg.iValue, x => x), false));
			AnxGridCols.Amount(dgvDpr, "Dpr_Rate", "Rate %", 60);
			AnxGridCols.Amount(dgvDpr, "Dpr_Opng", "Opening WDV", 100);
			AnxGridCols.Amount(dgvDpr, "Dpr_Dedctn", "Deductions", 90);
			AnxGridCols.Amount(dgvDpr, "Dpr_Dedctn2", "Deductions (2)", 90);
			AnxGridCols.Amount(dgvDpr, "Dpr_DisAllwd", "Disallowed", 90);
			this.dgvDpr.CellValueChanged += new DataGridViewCellEventHandler(delegate(object s, DataGridViewCellEventArgs a) { ControlsChanged = true; });
			this.btnDprAddn = AnxGridCols.Button("btnDprAddn", "&Additions", 210);
			this.btnDprAddn.Click += new EventHandler(ClickBtnDprAddn);

			this.prmBp = new ParamControl();
			this.prmBp.Name = "prmBp";
			this.prmBp.Dock = DockStyle.Fill;
			this.lblBusns = new Label();
			this.lblBusns.Dock = DockStyle.Top;
			this.lblBusns.Height = 20;
			this.tbAnx_Note = new TextBox();
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Dock = DockStyle.Bottom;
			this.tbAnx_Note.Height = 50;
			this.tbAnx_Note.TextChanged += new EventHandler(ControlsChangedHandler);

			SplitContainer lSplit = new SplitContainer();
			lSplit.Dock = DockStyle.Fill;
			lSplit.Orientation = Orientation.Horizontal;
			lSplit.SplitterDistance = 160;
			lSplit.Panel1.Controls.Add(dgvBpMn);
			TabControl lTabs = new TabControl();
			lTabs.Dock = DockStyle.Fill;
			TabPage lTpAdj = new TabPage("Adjustments");
			lTpAdj.Controls.Add(prmBp);
			TabPage lTpDpr = new TabPage("Depreciation");
			lTpDpr.Controls.Add(dgvDpr);
			lTabs.TabPages.Add(lTpAdj);
			lTabs.TabPages.Add(lTpDpr);
			lSplit.Panel2.Controls.Add(lTabs);
			lSplit.Panel2.Controls.Add(lblBusns);

			Panel lPnlBtns = new Panel();
			lPnlBtns.Dock = DockStyle.Bottom;
			lPnlBtns.Height = 40;
			this.btnSave = AnxGridCols.Button("btnSave", "&Save", 10);
			this.btnSave.Click += new EventHandler(ClickBtnSave);
			this.btnReport = AnxGridCols.Button("btnReport", "&Report", 110);
			this.btnReport.Click += new EventHandler(ClickBtnReport);
			lPnlBtns.Controls.Add(btnSave);
			lPnlBtns.Controls.Add(btnReport);
			lPnlBtns.Controls.Add(btnDprAddn);

			this.Controls.Add(lSplit);
			this.Controls.Add(tbAnx_Note);
			this.Controls.Add(lPnlBtns);
			this.Name = "FrmAnxBp";
			this.Text = "Business / Profession";
			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Shown += new EventHandler(ShownFrmAnxBp);
			this.FormClosing += new FormClosingEventHandler(FrmClosing);
		}
		#endregion designer
	}
}
