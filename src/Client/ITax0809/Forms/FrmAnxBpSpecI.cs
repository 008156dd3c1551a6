/*
 * Loads, edits and saves one client year's speculation-income entries: trade rows, common expenses
 * and an annexure note. Data is loaded only when the form is first shown. The loaded rows are
 * copied into plain lists, and binding lists wrap those lists to feed the two grids, so grid
 * edits, filters and imports all change the same row objects. Grid edits, deletes, imports, clears
 * and note edits set ControlsChanged, which enables Save; DoSave then removes empty rows, sends a
 * SpecInfo to the data manager and runs the report. mDgvMainRowCount supplies the serial for each
 * new main row, whether it comes from the grid, an Alt+Ctrl+R copy or a CSV import.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using tattva2.csv;
using tattva2.forms;

#endregion

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Data-entry form for speculation income of one client year. It edits trade rows, common
	/// expenses and annexure notes, and saves all three together.
	/// </summary>
	internal class FrmAnxBpSpecI : Form
	{
		#region Controls

		private Label lblAnnexList;
		private TabPage tpComnExp;
		private ListBox lbxAnnexList;
		private Button btnTracer;
		private TabControl tabControl;
		private Button btnAnnexList;
		private TextBox tbAnx_Note;
		private Button btnSave;
		private Button btnReport;
		private TabPage tpAnxNote;
		private Button btnFaImport;
		private Button btnClear;
		private TabPage tpCgMain;
		private Button btnImportCsv;
		private ListBox lbxParticMst;
		private Label lblComnExp;
		private DataGridView dgvCgMain;
		private Label lblCgMain;
		private DataGridView dgvComnExp;
		private DataGridViewTextBoxColumn dgvcComn_Desc;
		private DataGridViewTextBoxColumn dgvcComn_Amt;
		private OpenFileDialog ofdCsvImport;
		private DataGridViewTextBoxColumn dgvcCg_Ctr;
		private DataGridViewTextBoxColumn dgvcCg_Name;
		private DataGridViewComboBoxColumn dgvcStt_Pd_Yn;
		private DataGridViewTextBoxColumn dgvcQty;
		private DataGridViewTextBoxColumn dgvcSale_Rate;
		private DataGridViewTextBoxColumn dgvcSale_Value;
		private DataGridViewTextBoxColumn dgvcSale_Date;
		private DataGridViewTextBoxColumn dgvcCost_Rate;
		private DataGridViewTextBoxColumn dgvcCost_Value;
		private DataGridViewTextBoxColumn dgvcCost_Date;
		private DataGridViewTextBoxColumn dgvcCost_Year;
		private DataGridViewTextBoxColumn dgvcCg_Net;
		private DataGridViewButtonColumn dgvcBtnInvdlExp;

		#endregion Controls

		#region Variables

		// Flag for initialization failure
		private bool mCloseThisForm = false;
		/// <summary>
		/// Backing field for ControlsChanged; DoSave and FrmClosing read it through the property to
		/// decide whether anything needs saving.
		/// </summary>
		private bool mControlsChanged = false;

		/// <summary>
		/// The year selector passed to retrieve, save and report calls. A value of 2 makes the
		/// sale-date message show the next financial year's range.
		/// </summary>
		private int mYear_CN = 1;

		/// <summary>
		/// Last serial number handed out to a main row. It is only ever incremented, so deleting or
		/// clearing rows leaves gaps and later rows keep counting up.
		/// </summary>
		private int mDgvMainRowCount = 0;

		// Retrieval Data
		private iClientInterface mClientInterface = null;
		/// <summary>
		/// Taken from the client interface in the constructor, and used for retrieval, saving, the
		/// finalised check and the current client's id and code.
		/// </summary>
		private iGuiITax mDataMngr = null;

		/// <summary>
		/// Rows the main grid edits through mblSiMain; the save filter removes rows from this list
		/// directly.
		/// </summary>
		private List<Anx_Cg_Mn> mSiMain = new List<Anx_Cg_Mn>();
		/// <summary>
		/// Stays null until RetrieveData succeeds, and only then is it bound to dgvCgMain.
		/// </summary>
		private BindingList<Anx_Cg_Mn> mblSiMain = null;

		/// <summary>
		/// Common-expense rows edited through mblSiCmnExps; these rows get no serial numbers.
		/// </summary>
		private List<Anx_Cg_Othr> mSiCmnExps = new List<Anx_Cg_Othr>();
		private BindingList<Anx_Cg_Othr> mblSiCmnExps = null;

		/// <summary>
		/// Created in CustomInitialize and bound to mAnxNotes in RetrieveData; its Changed event
		/// marks the form as edited.
		/// </summary>
		private FormBinding<Anx_Notes> mFormAnxNotes = null;
		private Anx_Notes mAnxNotes = null;

		/// <summary>
		/// Particular names offered as autocomplete in the Asset Name column, seeded from the
		/// retrieved master notes and extended by CvcDgvCgMn.
		/// </summary>
		private List<string> mParticList = new List<string>();
		private IContainer components = null;

		#endregion Variables

		#region Init & Clean

		/// <summary>
		/// Loads  initial  GUI  components
		/// </summary>
		public FrmAnxBpSpecI(iClientInterface pClientInterface, int pYear_CN)
		{
			mYear_CN = pYear_CN;
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;

			// Must run before CustomInitialize, which styles and wires the controls created here.
			InitializeComponent();
			CustomInitialize();
		}

		private void CustomInitialize()
		{
			SuspendLayout();

			mFormAnxNotes = new FormBinding<Anx_Notes>(this);

			// Without this, binding would add a column for each public property of the row types;
			// the designer columns map fields through DataPropertyName instead.
			dgvCgMain.AutoGenerateColumns = false;
			dgvComnExp.AutoGenerateColumns = false;

			// GUI Initialization.
			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnFaImport, Messages.FrmAnxCg_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnImportCsv, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnTracer, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrFind, "btnFind", Cursors.Hand);
			Utils_Gui.SetTabPgKlr(new TabPage[] { tpCgMain, tpComnExp, tpAnxNote }, ConstantsGui.KlrScrn_DE, "");

			// Edits to the bound notes mark the form as changed, just as grid edits do.
			mFormAnxNotes.Changed += ControlsChangedHandler;

			// Fills the Sec.Tran. combo column with the yes/no list; imported rows are later
			// forced to value 1 by RefineData.
			ListControlItem.AssignListToDgvcCombo(dgvcStt_Pd_Yn, UtilsApp.YesNoList(false));
			ResumeLayout(false);
		}

		private void RetrieveData()
		{
			try
			{
				// Get LIST from Database
				SpecInfo lSiList = mDataMngr.SpecIncmRetrieve(mYear_CN);

				// Get LIST  of  PARTICULARS (Master)...
				mParticList.AddRange(Mst_Partic.GetStringArray(lSiList.MasterParticNotes));

				// Bind  Main Items  to List Control...
				mSiMain.AddRange(lSiList.MainItems);
				// Seeds the serial counter from the highest stored serial. For example, with
				// serials 1, 2 and 5 loaded the next new row gets Cg_Ctr 6.
				mDgvMainRowCount = lSiList.MainItems.Select(x => x.Cg_Ctr).DefaultIfEmpty(0).Max();

				mblSiMain = new BindingList<Anx_Cg_Mn>(mSiMain);
				// Subscribed after the loaded rows are wrapped, so existing rows keep their stored
				// serials and only rows added later are numbered.
				mblSiMain.ListChanged += mSiMainBindList_ListChanged;
				dgvCgMain.DataSource = mblSiMain;

				// Bind  Common Expenses to List Control...
				mSiCmnExps.AddRange(lSiList.CommonExp);

				// The common-expense binding list gets no ListChanged handler, so its rows are
				// never numbered.
				mblSiCmnExps = new BindingList<Anx_Cg_Othr>(mSiCmnExps);
				dgvComnExp.DataSource = mblSiCmnExps;

				// Hooked only after both grids are bound, so loading the data does not enable
				// Save.
				dgvCgMain.CellValueChanged += ControlsChangedHandler;
				dgvComnExp.CellValueChanged += ControlsChangedHandler;

				mAnxNotes = lSiList.AnxNotes;
				// A missing notes record is replaced with an empty one, so DoSave can always
				// assign Anx_Note.
				if (mAnxNotes == null) mAnxNotes = new Anx_Notes();

				mFormAnxNotes.Bind(mAnxNotes);

				ControlsChanged = false;
				// The ControlsChanged setter never disables Save, so it is disabled here
				// explicitly.
				btnSave.Enabled = false;
			}
			catch (Exception exc)
			{
				mClientInterface.DisplayException(exc);
				// The form cannot close from inside the constructor path, so ShownFrmAnxSi checks
				// this flag and closes.
				mCloseThisForm = true;
			}
		}

		#endregion Init & Clean

		// User  Interface  [ Events ]

		#region Eventhadlers

		private void ShownFrmAnxSi(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);

			RetrieveData();
			// Close is requested here, but the method still runs on to the final reset below.
			if (mCloseThisForm)
			{
				Close();
			}

			// Reset again after loading, since binding and tab cycling may have raised change
			// events.
			ControlsChanged = false;
		}

		/// <summary>
		/// Toggles the notes picker and its label together, so they always show or hide as a pair.
		/// </summary>
		private void ClickBtnAnnexList(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = !lbxAnnexList.Visible;
			lblAnnexList.Visible = !lblAnnexList.Visible;
		}

		/// <summary>
		/// Entering the note box hides the picker, whatever state the toggle button left it in.
		/// </summary>
		private void EnterTbAnnexNotes(object sender, EventArgs e)
		{
			lbxAnnexList.Visible = false;
			lblAnnexList.Visible = false;
		}

		// DoubleClick Event for Annexure Notes ListBox...
		private void DblClickLbxAnnexList(object sender, EventArgs e)
		{
			// The text returned by AddAnexNotes replaces the whole note box content.
			tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
		}

		#endregion Eventhadlers

		#region Properties & Accessors

		/// <summary>
		/// Setting true enables Save; setting false leaves the button as it is, so callers disable
		/// it themselves.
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

				if (value)
				{
					btnSave.Enabled = true;
				}
			}
		}

		#endregion Properties & Accessors

		#region Control_ChangedEvents

		/// <summary>
		/// Shared by the CellValueChanged events of both grids, the notes binding and the expense
		/// dialog, and also called directly by the CSV import.
		/// </summary>
		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
		{
			ControlsChanged = true;
			btnSave.Enabled = true;
		}

		/// <summary>
		/// A fresh array copy of mParticList is passed each time an editor opens, so names added by
		/// CvcDgvCgMn appear at the next edit.
		/// </summary>
		private void EcsDgvCgMn(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcCg_Name, e, mParticList.ToArray(), true);
		}

		private void CvcDgvCgMn(object sender, DataGridViewCellEventArgs e)
		{
			// Hands the edited cell, the name column and the particulars list to
			// UtilsIT.AddAutoCompleteItem, which can extend mParticList.
			UtilsIT.AddAutoCompleteItem(mDataMngr, dgvCgMain, e, dgvcCg_Name, mParticList, 5);
		}

		#endregion Control_ChangedEvents

		#region Save_Data

		private void ClickBtnSave(object sender, EventArgs e)
		{
			DoSave();
		}

		/// <summary>
		/// Returns true when nothing changed and false only when the save threw. FrmClosing relies
		/// on this to decide whether to cancel the close.
		/// </summary>
		private bool DoSave()
		{
			bool lSaved = true;

			if (ControlsChanged)
			{
				try
				{
					// If this throws, the catch reports it and nothing is saved.
					mDataMngr.CheckReturnFinalised(true);

					// The note is read from the text box at save time, so the record carries
					// exactly what is on screen.
					mAnxNotes.Anx_Note = tbAnx_Note.Text;

					// Get Data from Controls and put into SpecInfo
					SpecInfo lSiSave = new SpecInfo(mYear_CN) {
						CustId = mDataMngr.CurrentClient.Cust_Id,
						AnxNotes = mAnxNotes,
						MainItems = FilterBadDataBeforeSaveMn(mSiMain),
						CommonExp = FilterBadDataBeforeSaveOthr(mSiCmnExps)
					};

					lSiSave.SetDefaults(mDataMngr.CurrentClient.Cust_Id);
					mDataMngr.SpecIncmSave(lSiSave);

					// The filters removed rows from the bound lists themselves, so the grids must
					// be refreshed.
					mblSiMain.ResetBindings();
					mblSiCmnExps.ResetBindings();

					// Display to User about successful save
					string lCustCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
					MessageBox.Show("SPECULATION INCOME Module for Client  '" + lCustCode + "'  Saved . . .",
						Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Reset only after a successful save; on failure the flag stays true, so Save
					// stays enabled and closing asks again.
					ControlsChanged = false;

					tabControl.SelectedIndex = 0;
					// An exception from this report call lands in the catch too, so DoSave returns
					// false even though SpecIncmSave has already finished.
					mClientInterface.RepManager.SpecIncm(false, mYear_CN);
				}
				catch (Exception exc)
				{
					lSaved = false;

					// Display Error and Return Focus
					mClientInterface.DisplayException(exc);
				}
			}

			return lSaved;
		}

		/// <summary>
		/// Works on the live list it is given (mSiMain), so each dropped row disappears from the
		/// grid as well as from the saved data.
		/// </summary>
		private Anx_Cg_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Cg_Mn> pList)
		{
			List<Anx_Cg_Mn> lKill = new List<Anx_Cg_Mn>();
			foreach (Anx_Cg_Mn lRow in pList)
			{
				// A row is dropped if it has no name, or if cost, sale and net are all zero (&&
				// binds before ||). A named row with only Cg_Net = 500 is kept.
				if (!UtilsString.HasContent(lRow.Cg_Name) || lRow.Cost_Value == 0 && lRow.Sale_Value == 0 && lRow.Cg_Net == 0)
				{
					lKill.Add(lRow);
				}
			}

			// Removal is done in a second pass because removing from a List inside its own foreach
			// throws.
			foreach (Anx_Cg_Mn lRow in lKill)
			{
				pList.Remove(lRow);
			}

			// Returns an array snapshot, so grid edits made after this point do not change the
			// SpecInfo being saved.
			return pList.ToArray();
		}

		/// <summary>
		/// Same two-pass pattern as the main filter; Cg_Desc is not checked, so a row with an
		/// amount but no description is kept.
		/// </summary>
		private Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_Cg_Othr> pList)
		{
			List<Anx_Cg_Othr> lKill = new List<Anx_Cg_Othr>();
			foreach (Anx_Cg_Othr lRow in pList)
			{
				// Only zero amounts are dropped; negative amounts are kept.
				if (lRow.Cg_Amt == 0)
				{
					lKill.Add(lRow);
				}
			}

			foreach (Anx_Cg_Othr lRow in lKill)
			{
				pList.Remove(lRow);
			}

			return pList.ToArray();
		}

		#endregion Save_Data

		#region ;-)

		/// <summary>
		/// Reacts only to ItemAdded; deletions and resets never renumber rows. For example, with
		/// the counter at 6, the next new grid row gets Cg_Ctr 7.
		/// </summary>
		private void mSiMainBindList_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				// Gives each row added through the binding list the next serial, including new
				// grid rows and Alt+Ctrl+R copies.
				mblSiMain[e.NewIndex].Cg_Ctr = ++mDgvMainRowCount;
			}
		}

		/// <summary>
		/// The default button is No. Clearing goes through the binding lists so both grids update,
		/// and the serial counter is not reset. The annexure note is left as it is.
		/// </summary>
		private void ClickBtnClear(object sender, EventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
				MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
			{
				mblSiMain.Clear();
				mblSiCmnExps.Clear();
				// Marks the form as changed, so a later save writes empty row lists.
				ControlsChanged = true;
			}
		}

		/// <summary>
		/// Asks only when something changed. Answering No closes the form without saving.
		/// </summary>
		private void FrmClosing(object sender, FormClosingEventArgs e)
		{
			if (ControlsChanged)
			{
				DialogResult lDlgResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (lDlgResult.Equals(DialogResult.Yes))
				{
					// Keeps the form open when the save fails, so the edits are not lost.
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
			// Passes true, while the call after a save in DoSave passes false.
			mClientInterface.RepManager.SpecIncm(true, mYear_CN);
		}

		/// Button to Import from CSV File
		private void ClickBtnImport(object sender, EventArgs e)
		{
			// Nothing happens when the dialog is cancelled.
			if (ofdCsvImport.ShowDialog() == DialogResult.OK)
			{
				FileStream lFStream = null;
				try
				{
					// FileShare.ReadWrite lets the file open even while another program holds it
					// open for writing.
					lFStream = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					CsvSerializer<Anx_Cg_Mn> lSerializer = new CsvSerializer<Anx_Cg_Mn>();
					Anx_Cg_Mn[] lImportedRows = lSerializer.DeSerialize(lFStream);

					// This count is of the raw deserialized rows, before RefineData drops any of
					// them.
					MessageBox.Show("FOUND Entries : " + lImportedRows.Length, "Imported Entries . . .",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Only the rows that pass EntryIsValid are returned, with the module and flag
					// fields set.
					Anx_Cg_Mn[] lRefinedRows = RefineData(lImportedRows, false);

					foreach (Anx_Cg_Mn lCg_Mn in lRefinedRows)
					{
						// Serials are set here because AddRange on the underlying list does not
						// raise ListChanged, so mSiMain_BindList_ListChanged never sees these
						// rows.
						lCg_Mn.Cg_Ctr = ++mDgvMainRowCount;
					}

					if (lRefinedRows.Length > 0)
					{
						// The form is marked as changed before the rows are appended, so Save is
						// enabled as soon as rows exist.
						ControlsChangedHandler(sender, e);
						mSiMain.AddRange(lRefinedRows);
						// Needed for the grid to show rows added behind the binding list.
						mblSiMain.ResetBindings();
					}
					else
					{
						MessageBox.Show("No refined data");
					}
				}
				catch (Exception exc)
				{
					mClientInterface.DisplayException(exc);
				}
				finally
				{
					// Closes the file even when deserializing or refining throws.
					if (lFStream != null)
					{
						lFStream.Close();
					}
				}
			}
		}

		/// <summary>
		/// Keeps only the rows that pass EntryIsValid and overwrites Cg_Module and Stt_Pd_Yn on
		/// each kept row, whatever the CSV held. An empty input gives an empty array.
		/// </summary>
		private Anx_Cg_Mn[] RefineData(Anx_Cg_Mn[] pImportedRows, bool pShowErr)
		{
			var lCgMns = new List<Anx_Cg_Mn>();
			foreach (Anx_Cg_Mn lMnRow in pImportedRows)
			{
				if (EntryIsValid(lMnRow, pShowErr))
				{
					lMnRow.Cg_Module = 4;
					lMnRow.Stt_Pd_Yn = 1;
					lCgMns.Add(lMnRow);
				}
			}

			return lCgMns.ToArray();
		}

		/// <summary>
		/// Applies two rules and collects all the errors into one message. A sale date, if one is
		/// set, must fall in the financial year chosen by mYear_CN. Either a cost date or a
		/// non-zero Cost_Year must be present. For example, a row with no cost date and Cost_Year 0
		/// fails, while the same row with Cost_Year set passes.
		/// </summary>
		private bool EntryIsValid(Anx_Cg_Mn pMnRow, bool bShowError)
		{
			StringBuilder lAllErrors = new StringBuilder("Validation Errors : (" + pMnRow.Cg_Ctr + ")" + pMnRow.Cg_Name + "\n\n");
			bool lIsItValid = true;

			// Only Check  SALE  DATE  VALIDITY
			if (pMnRow.Sale_Date.HasDate())
			{
				if (!pMnRow.Sale_Date.DateInFinYearRange(mYear_CN))
				{
					string pDateRange = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
					lAllErrors.Append("Sale Date not in Range. Should be within " + pDateRange + "\n");
					lIsItValid = false;
				}
			}

			// Only Check  COST  DATE  VALIDITY
			if (!pMnRow.Cost_Date.HasDate() && pMnRow.Cost_Year == 0)
			{
				lAllErrors.Append("Cost Date is Blank !!\n");
				lIsItValid = false;
			}

			if (!lIsItValid & bShowError)
			{
				MessageBox.Show(lAllErrors.ToString(), "Import : Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return lIsItValid;
		}

		/// To Generate New Speculation Income Entry For Sale Of Shares...
		private void dgvCgMain_KeyDown(object sender, KeyEventArgs e)
		{
			// Keys already handled by another handler are ignored.
			if (!e.Handled)
			{
				// Alt+Ctrl+R adds a new row that copies the current row's name and cost date. The
				// ?. yields null when there is no current row.
				if (e.Alt & e.Control & e.KeyCode == Keys.R)
				{
					Anx_Cg_Mn lCgEntry = (Anx_Cg_Mn)dgvCgMain.CurrentRow?.DataBoundItem;
					if (lCgEntry != null)
					{
						// Added through the binding list so that ListChanged gives the copy its
						// serial; quantities, rates and values start at their defaults.
						mblSiMain.Add(new Anx_Cg_Mn { Cg_Name = lCgEntry.Cg_Name, Cost_Date = lCgEntry.Cost_Date });
					}
				}
			}
		}

		// Validating  Cells...
		private void CllVldtgDgvCgMain(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Only the Sale Date column is checked; setting e.Cancel keeps the user in the cell
			// until the date is fixed.
			DataGridViewRow lEachDgvRow = dgvCgMain.Rows[e.RowIndex];
			DataGridViewColumn lEachCol = dgvCgMain.Columns[e.ColumnIndex];

			if (lEachDgvRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lCg_Mn = (Anx_Cg_Mn)lEachDgvRow.DataBoundItem;

				if (lEachCol == dgvcSale_Date)
				{
					try
					{
						// The column binds to the Sale_Date_Str text property, so the typed text
						// is parsed here.
						DateTime lDate = UtilsDate.StringToDate((string)e.FormattedValue);

						// Text that does not parse is not rejected here, and any exception thrown
						// while parsing leaves the cell accepted.
						if (lDate != UtilsDate.DateBad)
						{
							if (!lDate.DateInFinYearRange(mYear_CN))
							{
								string str = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
								// Only the message changes for year 2; the range check itself
								// already used mYear_CN.
								if (mYear_CN == 2)
								{
									str = UtilsDate.NextFinStartStr + " - " + UtilsDate.NextFinEndStr;
								}

								MessageBox.Show("SALE DATE is not in Range !!\n\nShould be between  [ " + str + " ]",
									Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
								e.Cancel = true;
							}
						}
					}
					catch
					{ }
				}
			}
		}

		/// <summary>
		/// Runs after any cell is validated, but only the quantity, rate and value columns trigger
		/// the derivation below.
		/// </summary>
		private void CllVldtdDgvCgMain(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewRow lEachDgvRow = dgvCgMain.Rows[e.RowIndex];
			DataGridViewColumn lEachCol = dgvCgMain.Columns[e.ColumnIndex];

			if (lEachDgvRow != null && lEachDgvRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lCg_Mn = (Anx_Cg_Mn)lEachDgvRow.DataBoundItem;

				if (lEachCol == dgvcQty || lEachCol == dgvcSale_Rate || lEachCol == dgvcSale_Value || lEachCol == dgvcCost_Rate || lEachCol == dgvcCost_Value)
				{
					// Values are derived only while zero. For example, Qty 100 × Sale_Rate 25.50
					// gives Sale_Value 2550. Once a value is non-zero, later rate edits do not
					// recompute it.
					if (lCg_Mn.Sale_Value == 0)
					{
						lCg_Mn.Sale_Value = lCg_Mn.Qty * lCg_Mn.Sale_Rate;
					}

					if (lCg_Mn.Cost_Value == 0)
					{
						lCg_Mn.Cost_Value = lCg_Mn.Qty * lCg_Mn.Cost_Rate;
					}

					// Makes the derived values visible in the grid.
					mblSiMain.ResetBindings();
				}
			}
		}

		private void DataErrDgvCgMain(object sender, DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
		}

		/// <summary>
		/// Shared by both grids; it marks the form as changed while the row is being deleted and
		/// never cancels the delete.
		/// </summary>
		private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
		{
			ControlsChanged = true;
		}

		/// To Validate  EACH  ROW  in  the  Grid...
		private void RwVlgDgvCgMain(object sender, DataGridViewCellCancelEventArgs e)
		{
			DataGridViewRow lEachDgvRow = dgvCgMain.Rows[e.RowIndex];
			if (lEachDgvRow != null && lEachDgvRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lCg_Mn = (Anx_Cg_Mn)lEachDgvRow.DataBoundItem;
			}
		}

		/// Showing  Expenses In This Card...
		private void CccDgvCgMain(object sender, DataGridViewCellEventArgs e)
		{
			// Clicks on the header row give RowIndex -1, so this returns before Rows is indexed.
			if (e.RowIndex < 0) return;
			DataGridViewColumn lEachCol = dgvCgMain.Columns[e.ColumnIndex];
			DataGridViewRow lEachDgvRow = dgvCgMain.Rows[e.RowIndex];

			if (lEachDgvRow != null && lEachDgvRow.DataBoundItem != null)
			{
				Anx_Cg_Mn lCg_Mn = (Anx_Cg_Mn)lEachDgvRow.DataBoundItem;

				if (lEachCol == dgvcBtnInvdlExp)
				{
					// The dialog edits a copy of the expenses. The copy is written back to the row
					// after the dialog closes, however it was closed.
					List<Anx_Cg_Othr> lOthrList = new List<Anx_Cg_Othr>(lCg_Mn.IndividualExpenses);
					BindingList<Anx_Cg_Othr> lBlOthr = new BindingList<Anx_Cg_Othr>(lOthrList);

					// Passing ControlsChangedHandler lets edits inside the dialog mark this form
					// as changed; the sections column is hidden for this module.
					FrmAnxCGainsDedExp lFrmCardOthrs = new FrmAnxCGainsDedExp(lCg_Mn, lBlOthr, ControlsChangedHandler) {
						ShowSectionsColumn = false
					};

					lFrmCardOthrs.ShowDialog();
					lCg_Mn.IndividualExpenses = lOthrList.ToArray();
				}
			}
		}

		#endregion ;-)

		#region Autogenerated

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The serial column is read-only, so serials are set only in code. The date columns bind
		/// to the *_Str text properties, and the grid event handlers above are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			this.lbxParticMst = new System.Windows.Forms.ListBox();
			this.btnImportCsv = new System.Windows.Forms.Button();
			this.tpCgMain = new System.Windows.Forms.TabPage();
			this.btnTracer = new System.Windows.Forms.Button();
			this.lblCgMain = new System.Windows.Forms.Label();
			this.dgvCgMain = new System.Windows.Forms.DataGridView();
			this.dgvcCg_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCg_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcStt_Pd_Yn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSale_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSale_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSale_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCost_Year = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCg_Net = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcBtnInvdlExp = new System.Windows.Forms.DataGridViewButtonColumn();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnFaImport = new System.Windows.Forms.Button();
			this.tpAnxNote = new System.Windows.Forms.TabPage();
			this.btnAnnexList = new System.Windows.Forms.Button();
			this.lblAnnexList = new System.Windows.Forms.Label();
			this.lbxAnnexList = new System.Windows.Forms.ListBox();
			this.tbAnx_Note = new System.Windows.Forms.TextBox();
			this.btnReport = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tpComnExp = new System.Windows.Forms.TabPage();
			this.dgvComnExp = new System.Windows.Forms.DataGridView();
			this.dgvcComn_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcComn_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblComnExp = new System.Windows.Forms.Label();
			this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
			this.tpCgMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).BeginInit();
			this.tpAnxNote.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tpComnExp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).BeginInit();
			this.SuspendLayout();
			// 
			// lbxParticMst
			// 
			this.lbxParticMst.BackColor = System.Drawing.SystemColors.Info;
			this.lbxParticMst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbxParticMst.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxParticMst.Location = new System.Drawing.Point(516, 104);
			this.lbxParticMst.Name = "lbxParticMst";
			this.lbxParticMst.Size = new System.Drawing.Size(240, 275);
			this.lbxParticMst.TabIndex = 1;
			// 
			// btnImportCsv
			// 
			this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnImportCsv.Location = new System.Drawing.Point(8, 334);
			this.btnImportCsv.Name = "btnImportCsv";
			this.btnImportCsv.Size = new System.Drawing.Size(128, 26);
			this.btnImportCsv.TabIndex = 5;
			this.btnImportCsv.Text = "Import  \'*.csv\'";
			this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
			// 
			// tpCgMain
			// 
			this.tpCgMain.Controls.Add(this.btnImportCsv);
			this.tpCgMain.Controls.Add(this.btnTracer);
			this.tpCgMain.Controls.Add(this.lblCgMain);
			this.tpCgMain.Controls.Add(this.dgvCgMain);
			this.tpCgMain.Location = new System.Drawing.Point(4, 25);
			this.tpCgMain.Name = "tpCgMain";
			this.tpCgMain.Size = new System.Drawing.Size(765, 366);
			this.tpCgMain.TabIndex = 0;
			this.tpCgMain.Text = "Incomes";
			this.tpCgMain.ToolTipText = "Details of Shares, Properties, Debentures etc.";
			this.tpCgMain.UseVisualStyleBackColor = true;
			// 
			// btnTracer
			// 
			this.btnTracer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTracer.Location = new System.Drawing.Point(629, 334);
			this.btnTracer.Name = "btnTracer";
			this.btnTracer.Size = new System.Drawing.Size(128, 26);
			this.btnTracer.TabIndex = 6;
			this.btnTracer.Text = "Error  Tracer";
			this.btnTracer.Visible = false;
			// 
			// lblCgMain
			// 
			this.lblCgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCgMain.BackColor = System.Drawing.Color.Tan;
			this.lblCgMain.Location = new System.Drawing.Point(8, 5);
			this.lblCgMain.Name = "lblCgMain";
			this.lblCgMain.Size = new System.Drawing.Size(748, 15);
			this.lblCgMain.TabIndex = 4;
			this.lblCgMain.Text = "Details  of  All  Speculation  Income  Entries";
			this.lblCgMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dgvCgMain
			// 
			this.dgvCgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvCgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCg_Ctr,
            this.dgvcCg_Name,
            this.dgvcStt_Pd_Yn,
            this.dgvcQty,
            this.dgvcSale_Rate,
            this.dgvcSale_Value,
            this.dgvcSale_Date,
            this.dgvcCost_Rate,
            this.dgvcCost_Value,
            this.dgvcCost_Date,
            this.dgvcCost_Year,
            this.dgvcCg_Net,
            this.dgvcBtnInvdlExp});
			this.dgvCgMain.Location = new System.Drawing.Point(8, 21);
			this.dgvCgMain.Name = "dgvCgMain";
			this.dgvCgMain.RowHeadersWidth = 25;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.NullValue = null;
			this.dgvCgMain.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCgMain.Size = new System.Drawing.Size(748, 307);
			this.dgvCgMain.TabIndex = 3;
			this.dgvCgMain.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvCgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCgMain_KeyDown);
			this.dgvCgMain.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVlgDgvCgMain);
			this.dgvCgMain.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvCgMain);
			this.dgvCgMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvCgMain);
			this.dgvCgMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvCgMn);
			this.dgvCgMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgvCgMain);
			this.dgvCgMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvCgMn);
			this.dgvCgMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CccDgvCgMain);
			// 
			// dgvcCg_Ctr
			// 
			this.dgvcCg_Ctr.DataPropertyName = "Cg_Ctr";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.Format = "N0";
			dataGridViewCellStyle2.NullValue = null;
			this.dgvcCg_Ctr.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvcCg_Ctr.Frozen = true;
			this.dgvcCg_Ctr.HeaderText = "Srl.#";
			this.dgvcCg_Ctr.MaxInputLength = 5;
			this.dgvcCg_Ctr.Name = "dgvcCg_Ctr";
			this.dgvcCg_Ctr.ReadOnly = true;
			this.dgvcCg_Ctr.Width = 40;
			// 
			// dgvcCg_Name
			// 
			this.dgvcCg_Name.DataPropertyName = "Cg_Name";
			this.dgvcCg_Name.Frozen = true;
			this.dgvcCg_Name.HeaderText = "Asset Name";
			this.dgvcCg_Name.Name = "dgvcCg_Name";
			this.dgvcCg_Name.Width = 200;
			// 
			// dgvcStt_Pd_Yn
			// 
			this.dgvcStt_Pd_Yn.DataPropertyName = "Stt_Pd_Yn";
			this.dgvcStt_Pd_Yn.DisplayStyleForCurrentCellOnly = true;
			this.dgvcStt_Pd_Yn.Frozen = true;
			this.dgvcStt_Pd_Yn.HeaderText = "Sec.Tran.";
			this.dgvcStt_Pd_Yn.Name = "dgvcStt_Pd_Yn";
			this.dgvcStt_Pd_Yn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcStt_Pd_Yn.ToolTipText = "Specify whether the Entry is Security Transaction Income  OR  Not  . . .";
			this.dgvcStt_Pd_Yn.Width = 75;
			// 
			// dgvcQty
			// 
			this.dgvcQty.DataPropertyName = "Qty";
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.dgvcQty.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcQty.HeaderText = "Quantity";
			this.dgvcQty.Name = "dgvcQty";
			this.dgvcQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcQty.Width = 70;
			// 
			// dgvcSale_Rate
			// 
			this.dgvcSale_Rate.DataPropertyName = "Sale_Rate";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.dgvcSale_Rate.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcSale_Rate.HeaderText = "Sale Rate";
			this.dgvcSale_Rate.MaxInputLength = 15;
			this.dgvcSale_Rate.Name = "dgvcSale_Rate";
			this.dgvcSale_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcSale_Value
			// 
			this.dgvcSale_Value.DataPropertyName = "Sale_Value";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcSale_Value.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcSale_Value.HeaderText = "Sale Value";
			this.dgvcSale_Value.MaxInputLength = 15;
			this.dgvcSale_Value.Name = "dgvcSale_Value";
			this.dgvcSale_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcSale_Date
			// 
			this.dgvcSale_Date.DataPropertyName = "Sale_Date_Str";
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.NullValue = null;
			this.dgvcSale_Date.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcSale_Date.HeaderText = "Sale Date";
			this.dgvcSale_Date.Name = "dgvcSale_Date";
			// 
			// dgvcCost_Rate
			// 
			this.dgvcCost_Rate.DataPropertyName = "Cost_Rate";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.dgvcCost_Rate.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcCost_Rate.HeaderText = "Cost Rate";
			this.dgvcCost_Rate.MaxInputLength = 15;
			this.dgvcCost_Rate.Name = "dgvcCost_Rate";
			this.dgvcCost_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcCost_Value
			// 
			this.dgvcCost_Value.DataPropertyName = "Cost_Value";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.Format = "N0";
			dataGridViewCellStyle8.NullValue = null;
			this.dgvcCost_Value.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcCost_Value.HeaderText = "Cost Value";
			this.dgvcCost_Value.MaxInputLength = 15;
			this.dgvcCost_Value.Name = "dgvcCost_Value";
			this.dgvcCost_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcCost_Date
			// 
			this.dgvcCost_Date.DataPropertyName = "Cost_Date_Str";
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.Format = "d";
			dataGridViewCellStyle9.NullValue = null;
			this.dgvcCost_Date.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcCost_Date.HeaderText = "Cost Date";
			this.dgvcCost_Date.Name = "dgvcCost_Date";
			// 
			// dgvcCost_Year
			// 
			this.dgvcCost_Year.DataPropertyName = "Cost_Year";
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.Format = "#";
			dataGridViewCellStyle10.NullValue = null;
			this.dgvcCost_Year.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcCost_Year.HeaderText = "Cost Year";
			this.dgvcCost_Year.MaxInputLength = 4;
			this.dgvcCost_Year.Name = "dgvcCost_Year";
			this.dgvcCost_Year.ToolTipText = "Cost Year is to be Fed in,  Only if  COST DATE  is not Available . . .";
			// 
			// dgvcCg_Net
			// 
			this.dgvcCg_Net.DataPropertyName = "Cg_Net";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle11.Format = "N0";
			dataGridViewCellStyle11.NullValue = null;
			this.dgvcCg_Net.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcCg_Net.HeaderText = "Net Gain";
			this.dgvcCg_Net.MaxInputLength = 15;
			this.dgvcCg_Net.Name = "dgvcCg_Net";
			this.dgvcCg_Net.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcCg_Net.ToolTipText = "Feed NET GAIN only if Details of Sale & Cost are not Available . . .";
			// 
			// dgvcBtnInvdlExp
			// 
			this.dgvcBtnInvdlExp.HeaderText = "Expenses";
			this.dgvcBtnInvdlExp.Name = "dgvcBtnInvdlExp";
			this.dgvcBtnInvdlExp.Text = "Feed";
			this.dgvcBtnInvdlExp.ToolTipText = "Click here to Feed Individual Expenses  . . .";
			this.dgvcBtnInvdlExp.UseColumnTextForButtonValue = true;
			this.dgvcBtnInvdlExp.Width = 70;
			// 
			// btnClear
			// 
			this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear.Location = new System.Drawing.Point(492, 402);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 25);
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
			// 
			// btnFaImport
			// 
			this.btnFaImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFaImport.Location = new System.Drawing.Point(16, 403);
			this.btnFaImport.Name = "btnFaImport";
			this.btnFaImport.Size = new System.Drawing.Size(128, 23);
			this.btnFaImport.TabIndex = 8;
			this.btnFaImport.Text = "FA Import";
			// 
			// tpAnxNote
			// 
			this.tpAnxNote.Controls.Add(this.btnAnnexList);
			this.tpAnxNote.Controls.Add(this.lblAnnexList);
			this.tpAnxNote.Controls.Add(this.lbxAnnexList);
			this.tpAnxNote.Controls.Add(this.tbAnx_Note);
			this.tpAnxNote.Location = new System.Drawing.Point(4, 25);
			this.tpAnxNote.Margin = new System.Windows.Forms.Padding(1);
			this.tpAnxNote.Name = "tpAnxNote";
			this.tpAnxNote.Size = new System.Drawing.Size(765, 366);
			this.tpAnxNote.TabIndex = 2;
			this.tpAnxNote.Text = "Annexure Notes";
			this.tpAnxNote.ToolTipText = "All the Notes FED here will be printed below the Annexure";
			this.tpAnxNote.UseVisualStyleBackColor = true;
			// 
			// btnAnnexList
			// 
			this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnnexList.Location = new System.Drawing.Point(639, 329);
			this.btnAnnexList.Name = "btnAnnexList";
			this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
			this.btnAnnexList.TabIndex = 4;
			this.btnAnnexList.Text = "Select  Anex  Notes ";
			this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
			// 
			// lblAnnexList
			// 
			this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lblAnnexList.Location = new System.Drawing.Point(384, 6);
			this.lblAnnexList.Name = "lblAnnexList";
			this.lblAnnexList.Size = new System.Drawing.Size(227, 16);
			this.lblAnnexList.TabIndex = 2;
			this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
			this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnnexList.Visible = false;
			// 
			// lbxAnnexList
			// 
			this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
			this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxAnnexList.HorizontalScrollbar = true;
			this.lbxAnnexList.Location = new System.Drawing.Point(177, 22);
			this.lbxAnnexList.Name = "lbxAnnexList";
			this.lbxAnnexList.Size = new System.Drawing.Size(572, 303);
			this.lbxAnnexList.TabIndex = 0;
			this.lbxAnnexList.Visible = false;
			this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
			// 
			// tbAnx_Note
			// 
			this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAnx_Note.Location = new System.Drawing.Point(9, 9);
			this.tbAnx_Note.Multiline = true;
			this.tbAnx_Note.Name = "tbAnx_Note";
			this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbAnx_Note.Size = new System.Drawing.Size(598, 351);
			this.tbAnx_Note.TabIndex = 1;
			this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
			// 
			// btnReport
			// 
			this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReport.Location = new System.Drawing.Point(690, 402);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(75, 25);
			this.btnReport.TabIndex = 4;
			this.btnReport.Text = "Report";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(593, 402);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 25);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControl.Controls.Add(this.tpCgMain);
			this.tabControl.Controls.Add(this.tpComnExp);
			this.tabControl.Controls.Add(this.tpAnxNote);
			this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new System.Drawing.Size(773, 395);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tpComnExp
			// 
			this.tpComnExp.Controls.Add(this.dgvComnExp);
			this.tpComnExp.Controls.Add(this.lblComnExp);
			this.tpComnExp.Location = new System.Drawing.Point(4, 25);
			this.tpComnExp.Name = "tpComnExp";
			this.tpComnExp.Size = new System.Drawing.Size(765, 366);
			this.tpComnExp.TabIndex = 1;
			this.tpComnExp.Text = "Common Expenses";
			this.tpComnExp.ToolTipText = "All Expenses to be deducted from the Total Gains";
			this.tpComnExp.UseVisualStyleBackColor = true;
			// 
			// dgvComnExp
			// 
			this.dgvComnExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvComnExp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcComn_Desc,
            this.dgvcComn_Amt});
			this.dgvComnExp.Location = new System.Drawing.Point(151, 41);
			this.dgvComnExp.Name = "dgvComnExp";
			this.dgvComnExp.RowHeadersWidth = 25;
			this.dgvComnExp.Size = new System.Drawing.Size(456, 193);
			this.dgvComnExp.TabIndex = 6;
			this.dgvComnExp.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
			this.dgvComnExp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgvCgMain);
			// 
			// dgvcComn_Desc
			// 
			this.dgvcComn_Desc.DataPropertyName = "Cg_Desc";
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcComn_Desc.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcComn_Desc.HeaderText = "P a r t i c u l a r s";
			this.dgvcComn_Desc.MaxInputLength = 50;
			this.dgvcComn_Desc.Name = "dgvcComn_Desc";
			this.dgvcComn_Desc.Width = 320;
			// 
			// dgvcComn_Amt
			// 
			this.dgvcComn_Amt.DataPropertyName = "Cg_Amt";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.Format = "N0";
			dataGridViewCellStyle13.NullValue = null;
			this.dgvcComn_Amt.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcComn_Amt.HeaderText = "Amount";
			this.dgvcComn_Amt.MaxInputLength = 15;
			this.dgvcComn_Amt.Name = "dgvcComn_Amt";
			this.dgvcComn_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcComn_Amt.Width = 90;
			// 
			// lblComnExp
			// 
			this.lblComnExp.BackColor = System.Drawing.Color.Tan;
			this.lblComnExp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblComnExp.Location = new System.Drawing.Point(151, 24);
			this.lblComnExp.Name = "lblComnExp";
			this.lblComnExp.Size = new System.Drawing.Size(456, 16);
			this.lblComnExp.TabIndex = 2;
			this.lblComnExp.Text = "Common  Expenses";
			this.lblComnExp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ofdCsvImport
			// 
			this.ofdCsvImport.Filter = "CSV Files|*.csv";
			this.ofdCsvImport.Title = "Import CSV File";
			// 
			// FrmAnxBpSpecI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.btnFaImport);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.lbxParticMst);
			this.Controls.Add(this.btnReport);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAnxBpSpecI";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Speculation  Income  Entries";
			this.Shown += new System.EventHandler(this.ShownFrmAnxSi);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.tpCgMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).EndInit();
			this.tpAnxNote.ResumeLayout(false);
			this.tpAnxNote.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tpComnExp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Autogenerated
	}
}
