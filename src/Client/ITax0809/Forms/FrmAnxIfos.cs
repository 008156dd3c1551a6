/*
 * Loads the income-from-other-sources data for the current client into two parameter grids, one
 * for incomes and one for deductions, and an annexure notes text box bound through FormBinding.
 * Data is fetched only when the form is first shown, and a failed fetch closes the form. Edits in
 * either grid or in the notes set ControlsChanged, which enables Save. DoSave drops zero-amount
 * rows, asks whether TDS found in the incomes should go to the TDS module, saves, and refreshes
 * the reports. NSC rows get extra checks: dates before a minimum are rejected and missing interest
 * is filled in from the slabs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;

using BrileNex.Fa0809.Data;

using tattva2.csv;
using tattva2.forms;
using tattva2.gui;

namespace BrileNex.ITax0809.Forms
{
	internal partial class FrmAnxIfos : Form
	{
		private static readonly log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmAnxIfos).FullName);
		/// <summary>
		/// Set by RetrieveData when loading fails; ShownFrmAnxIfos checks it right after and closes
		/// the form.
		/// </summary>
		private bool mCloseThisForm = false;
		/// <summary>
		/// Backing field for ControlsChanged; true while there are unsaved edits.
		/// </summary>
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;
		/// <summary>
		/// Holds the incomes' TDS total from the last DoSave; a non-zero value is what makes DoSave
		/// prompt about the TDS module.
		/// </summary>
		private double mTdsTot = 0;

		/// <summary>
		/// Parameter sets fetched in RetrieveParams; ClickBtnClear passes them to the grids to
		/// reset amounts.
		/// </summary>
		private Parameter[] mPrmIncm = null;
		private Parameter[] mPrmDed = null;
		/// <summary>
		/// Computes NSC interest for rows that have no interest entered; used by PcIfosNscVldtd.
		/// </summary>
		private ParamSlabNsc mNscSlabs = new ParamSlabNsc();

		private List<Anx_Ifos_Mn> mIfosIncm = new List<Anx_Ifos_Mn>();
		private List<Anx_Ifos_Mn> mIfosDed = new List<Anx_Ifos_Mn>();
		private FormBinding<Anx_Notes> mFormAnxNotes = null;
		private Anx_Notes mAnxNotes = null;
		private List<string> mParticList = new List<string>();

		/// <summary>
		/// Shared by both grids, since the designer wires each grid's ValidateData to
		/// npcOs_ValidateData.
		/// </summary>
		private NewPrmCtrlHelper<Anx_Ifos_Mn> npch_Ifos = new NewPrmCtrlHelper<Anx_Ifos_Mn>();

		public FrmAnxIfos(iClientInterface pClientInterface)
		{
			// The data manager is taken from the client interface before the controls are built,
			// so later handlers can rely on it being set.
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			SuspendLayout();
			mFormAnxNotes = new FormBinding<Anx_Notes>(this);
			// The NSC validation handlers are attached to the incomes grid only; the deductions
			// grid has no such checks.
			npcIfos.DgvData.CellValidating += new DataGridViewCellValidatingEventHandler(PcIfosNscVldtg);
			npcIfos.DgvData.CellValidated += new DataGridViewCellEventHandler(PcIfosNscVldtd);

			// Replaces the ParticConfig value of 1 set in the designer for the incomes grid.
			npcIfos.ParticConfig = 6;
			npcIfos.ParamDescCol.Width = 370;
			npcIfos.Splitter.SplitterDistance = 180;

			npcIfosDed.ParamDescCol.Width = 415;
			npcIfosDed.Splitter.SplitterDistance = 85;

			Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnFaImport, Messages.FrmAnxIfos_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnImportCsvTds, Messages.FrmAnxIfosBtnPickFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			Utils_Gui.SetTabPgKlr(new TabPage[] { tpIfosMn, tpDedn, tpAnxNote }, ConstantsGui.KlrScrn_DE, "");
			// Change handlers are attached here, but no data is bound until the form is shown.
			// RetrieveData and ShownFrmAnxIfos then clear the flag, so change events raised during
			// binding don't leave the form marked as edited.
			mFormAnxNotes.Changed += new EventHandler(ControlsChangedHandler);
			RetrieveParams();
			npcIfos.NpcChanged += ControlsChangedHandler;
			npcIfosDed.NpcChanged += ControlsChangedHandler;
			ResumeLayout(false);
		}

		private void RetrieveParams()
		{
			// BindIfos reads these same two entries again when binding the grids.
			mPrmIncm = MasterParams.Instance["051", 5];
			mPrmDed = MasterParams.Instance["052", 5];
		}

		private void RetrieveData()
		{
			try
			{
				sLogger.Debug("retrieving ifos");
				// Any exception from the fetch or the binding below is shown to the user and sets
				// mCloseThisForm instead of closing from here.
				IfosInfo info = mDataMngr.IfosRetrieve();
				string[] particNotes = Mst_Partic.GetStringArray(info.MasterParticNotes);

				npcIfos.ParticItems.AddRange(particNotes);
				mParticList.AddRange(particNotes);
				mIfosIncm.AddRange(info.IfosMn);
				mIfosDed.AddRange(info.IfosDed);

				lbxAnnexList.DataSource = info.MasterAnxNotes;
				lbxAnnexList.DisplayMember = "Anx_Note";
				lbxAnnexList.ValueMember = "Anx_Note";

				BindIfos(info);
				mAnxNotes = info.AnxNotes;
				// With no saved notes, an empty Anx_Notes is bound so that DoSave always has an
				// object to write the note text into.
				if (mAnxNotes == null)
				{
					mAnxNotes = new Anx_Notes();
				}
				mFormAnxNotes.Bind(mAnxNotes);
				ControlsChanged = false;
			}
			catch (Exception exp)
			{
				mClientInterface.DisplayException(exp);
				mCloseThisForm = true;
			}
		}

		private void BindIfos(IfosInfo pInfo)
		{
			sLogger.Debug("Binding Anx_Ifos");
			// The deductions grid is bound first, then the incomes grid, and the Incomes tab is
			// selected afterwards.
			npcIfosDed.Bind<Anx_Ifos_Mn>(mClientInterface, pInfo.IfosDed, MasterParams.Instance["052", 5]);
			npcIfos.Bind<Anx_Ifos_Mn>(mClientInterface, pInfo.IfosMn, MasterParams.Instance["051", 5]);
			ControlsChanged = false;
			tabControl.SelectedTab = tpIfosMn;
		}

		private void ShownFrmAnxIfos(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			// RetrieveData only sets the flag; the form is actually closed here, after the data
			// attempt.
			if (mCloseThisForm)
			{
				Close();
			}
			ControlsChanged = false;
		}

		private void ClickBtnAnnexList(object sender, EventArgs e)
		{
			// Both start hidden in the designer, and each click shows or hides them together.
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}

		private void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			// Typing in the notes box hides the picker list so it doesn't cover the text.
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		private void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

		/// <summary>
		/// Setting true enables Save. Setting false only clears the flag and leaves the button's
		/// Enabled state as it is.
		/// </summary>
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

		private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true;
		}

		/// <summary>
		/// Runs after any cell in the incomes grid validates, but only while the selected parameter
		/// is "051NscAcc". If the bound row has a valid date, zero interest and a positive amount,
		/// interest is computed and written into the row. For example, amount 1000 with interest 0
		/// gets a computed value, while a row where the user typed a non-zero interest keeps it.
		/// </summary>
		private void PcIfosNscVldtd(object sender, DataGridViewCellEventArgs e)
		{
			if (npcIfos.CurrentParam.P_Fix_Cd.Equals("051NscAcc"))
			{
				sLogger.Debug("validating an nsc item");
				DataGridView dgv = npcIfos.DgvData;
				if (Utils_Gui.IsValidDgvColumnIndex(dgv, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgv, e.RowIndex))
				{
					DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
					DataGridViewRow row = dgv.Rows[e.RowIndex];
					if (row.DataBoundItem != null)
					{
						sLogger.Debug("found an nsc item");
						Anx_Ifos_Mn pItaxNsc = (Anx_Ifos_Mn)row.DataBoundItem;
						if (!UtilsDate.DateBad.Equals(pItaxNsc.Os_Date) && ((pItaxNsc.Os_Nsc_Int == 0) && (pItaxNsc.Os_Nsc_Amt > 0)))
						{
							sLogger.Debug("calculating interest:" + mNscSlabs.Interest(pItaxNsc));
							row.Cells["Os_Nsc_Int"].Value = mNscSlabs.Interest(pItaxNsc);
						}
					}
				}
			}
		}

		/// <summary>
		/// Checks only the Os_Date_Str column of NSC rows. A date that doesn't parse (DateBad) is
		/// let through here, but a parsed date earlier than NscMinDate cancels validation, so the
		/// cell stays in edit until it is corrected.
		/// </summary>
		private void PcIfosNscVldtg(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (npcIfos.CurrentParam.P_Fix_Cd.Equals("051NscAcc"))
			{
				DataGridView dgv = npcIfos.DgvData;
				if (Utils_Gui.IsValidDgvColumnIndex(dgv, e.ColumnIndex) && Utils_Gui.IsValidDgvRowIndex(dgv, e.RowIndex))
				{
					DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
					DataGridViewRow row = dgv.Rows[e.RowIndex];

					if (col.DataPropertyName.Equals("Os_Date_Str") && row.DataBoundItem != null)
					{
						Anx_Ifos_Mn pItaxNsc = (Anx_Ifos_Mn)row.DataBoundItem;

						DateTime NscDate = UtilsDate.StringToDate((string)e.FormattedValue);
						if (!UtilsDate.DateBad.Equals(NscDate))
						{
							if (NscDate < UtilsDate.NscMinDate)
							{
								e.Cancel = true;
								MessageBox.Show(
								"NSC Date is Not Valid !!\n\n" +
								"Valid only, if Purchased After: " + UtilsDate.NscMinDate.ToString("dd/MM/yyyy"),
								Messages.Gen_HdgInvalidDate,
								MessageBoxButtons.OK,
								MessageBoxIcon.Hand
								);
							}
						}
					}
				}
			}
		}


		private void npcOs_ValidateData(NewPrmCtrlEventArgs pEvent)
		{
			npch_Ifos.HandleValidateDataEvent(pEvent);
		}

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when there is nothing to save or the save succeeds, and false on any
		/// exception; FrmClosing uses this to decide whether to stop the close.
		/// CheckReturnFinalised runs first, so if it throws, nothing is sent.
		/// </summary>
		private bool DoSave()
		{
			bool retVal = true;
			if (ControlsChanged)
			{
				try
				{
					mDataMngr.CheckReturnFinalised(true);
					mAnxNotes.Anx_Note = tbAnx_Note.Text;
					IfosInfo info = new IfosInfo();
					((ReqSsnKey)info).CustId = mDataMngr.CurrentClient.Cust_Id;
					info.IfosMn = FilterBadDataBeforeSaveMn(npcIfos.Data<Anx_Ifos_Mn>());
					info.IfosDed = FilterBadDataBeforeSaveMn(npcIfosDed.Data<Anx_Ifos_Mn>());
					info.AnxNotes = mAnxNotes;
					info.SetCustId_Ctr(((ReqSsnKey)info).CustId);

					// Totals the incomes grid only. When the total is 0 there is no prompt and
					// UpdateInTds keeps its default.
					mTdsTot = GiveTdsTot(npcIfos.Data<Anx_Ifos_Mn>());
					if (mTdsTot != 0)
					{
						DialogResult res = MessageBox.Show("Would you like to UPDATE the TDS amount Found here with TDS Module . . .", " Found TDS Amount ! ! !", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						info.UpdateInTds = res == DialogResult.Yes;
					}

					mDataMngr.IfosSave(info);
					string custCd = mDataMngr.CurrentClient.Cust_Cd;
					MessageBox.Show(
					"IFOS Module for Client  '" + custCd + "'  Saved . . .",
					Messages.Gen_HdgModuleSaved,
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation
					);
					// Runs only after IfosSave returns. The flag is cleared, the first tab is
					// selected, and the IFOS, TDS and Duc6a reports are refreshed with false.
					ControlsChanged = false;
					tabControl.SelectedIndex = 0;
					mClientInterface.RepManager.Ifos(false);
					mClientInterface.RepManager.Tds(false);
					mClientInterface.RepManager.Duc6a(false);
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
		/// Sums Tot_TdsTcs over the list; an empty list gives 0.
		/// </summary>
		private double GiveTdsTot(List<Anx_Ifos_Mn> pList)
		{
			double retVal = 0;
			foreach (Anx_Ifos_Mn item in pList)
			{
				retVal += item.Tot_TdsTcs;
			}
			return retVal;
		}


		/// <summary>
		/// Zero-amount rows are collected first and removed in a second loop, because removing
		/// inside the first foreach would invalidate its enumerator. The passed list itself is
		/// changed. For amounts [500, 0, 200], the result holds two rows.
		/// </summary>
		private Anx_Ifos_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Ifos_Mn> pList)
		{
			List<Anx_Ifos_Mn> removeThis = new List<Anx_Ifos_Mn>();
			foreach (Anx_Ifos_Mn item in pList)
			{
				if (item.Os_Amt == 0)
				{
					removeThis.Add(item);
				}
			}
			foreach (Anx_Ifos_Mn item in removeThis)
			{
				pList.Remove(item);
			}
			return pList.ToArray();
		}

		private void ClickBtnClear(object sender, EventArgs e)
		{
			// The default button is No, so pressing Enter doesn't clear the amounts.
			if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				npcIfos.ClearParamAmounts(mPrmIncm);
				npcIfosDed.ClearParamAmounts(mPrmDed);
				ControlsChanged = true;
			}
		}

		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			// With no unsaved edits, the close goes ahead with no prompt.
			if (ControlsChanged)
			{
				DialogResult result = MessageBox.Show(
				Messages.Gui_MsgSaveChanges,
				Messages.Gui_HdgSaveChanges,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1
				);
				if (result.Equals(DialogResult.Yes))
				{
					// A failed save cancels the close, so the user's edits stay on screen.
					e.Cancel = !DoSave();
				}
				else
				{
					Dispose(true);
				}
			}
		}

		private void ClickBtnReport(object sender, EventArgs e)
		{
			mClientInterface.RepManager.Ifos(true);
		}

		private void ClickBtnFaImport(object sender, EventArgs e)
		{
		}

		private void AddAnxItm2DgvNewRow(BrileNex.Fa0809.Data.FaItItem pItaxItem, List<Anx_Ifos_Mn> pIfosData)
		{
			Anx_Ifos_Mn row = pItaxItem.Export<Anx_Ifos_Mn>();
			row.Os_Desc = pItaxItem.Desc;
			row.P_Ctr += pIfosData.Count;
			pIfosData.Add(row);
		}

		private Anx_Ifos_Mn SetInExistingRow(FaItItem itaxItem, List<Anx_Ifos_Mn> pIfosData)
		{
			Anx_Ifos_Mn retVal = null;
			foreach (Anx_Ifos_Mn ifosItem in pIfosData)
			{
				if (ifosItem.P_Fix_Cd.Equals(itaxItem.PFixCd))
				{
					retVal = ifosItem;
					break;
				}
			}
			if (retVal == null)
			{
				retVal = itaxItem.Export<Anx_Ifos_Mn>();
				retVal.P_Ctr = 1;
				pIfosData.Add(retVal);
			}
			else
			{
				retVal.P_Amount += itaxItem.Amount;
			}
			return retVal;
		}


		private void ClickBtnImportCsvOs(object sender, EventArgs e)
		{
			// Import works only when the selected income parameter is a grid item; otherwise a
			// message is shown.
			if (npcIfos.CurrentParam.IsDataGrid)
			{
				if (DialogResult.OK == ofdCsvImport.ShowDialog())
				{
					System.IO.FileStream inFile = null;
					try
					{
						inFile = new System.IO.FileStream(ofdCsvImport.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
						CsvSerializer<Anx_Ifos_Mn> serializer = new CsvSerializer<Anx_Ifos_Mn>();
						// The count shown covers every parsed row, including zero-amount rows that
						// RefineData removes next.
						Anx_Ifos_Mn[] rows = serializer.DeSerialize(inFile, "CSV-IFOS");
						MessageBox.Show(
						"FOUND Entries : " + rows.Length,
						"Imported Entries . . .",
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk
						);
						Anx_Ifos_Mn[] addMe = RefineData(rows);
						if (addMe.Length > 0)
						{
							foreach (Anx_Ifos_Mn item in addMe)
							{
								// Each imported row is assigned the selected parameter's code
								// before it is added to that parameter's data.
								item.P_Fix_Cd = npcIfos.CurrentParam.P_Fix_Cd;
							}
							ControlsChangedHandler(sender, e);
							npcIfos.AddToCurrData<Anx_Ifos_Mn>(addMe);
						}
						else
						{
							MessageBox.Show(
							Messages.Csv_Msg_NoData,
							"Imported Entries . . .",
							MessageBoxButtons.OK,
							MessageBoxIcon.Asterisk
							);
						}
					}
					catch (Exception exp)
					{
						mClientInterface.DisplayException(exp);
					}
					finally
					{
						if (inFile != null)
						{
							// Errors while closing the stream are ignored, so they can't hide an
							// earlier exception that was already shown.
							try
							{
								inFile.Close();
							}
							catch
							{ }
						}
					}
				}
			}
			else
			{
				MessageBox.Show(
				"IMPORT facility NOT Available for the selected Item !!",
				"Invalid Selection . . .",
				MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation
				);
			}
		}

		/// <summary>
		/// Keeps only rows with a non-zero Os_Amt, the same rule used when saving, and returns a
		/// new array without changing the input.
		/// </summary>
		private Anx_Ifos_Mn[] RefineData(Anx_Ifos_Mn[] pImportedRows)
		{
			List<Anx_Ifos_Mn> retVal = new List<Anx_Ifos_Mn>();
			foreach (Anx_Ifos_Mn item in pImportedRows)
			{
				if (item.Os_Amt != 0)
				{
					retVal.Add(item);
				}
			}
			return retVal.ToArray();
		}
	}//eoc
}//eon
