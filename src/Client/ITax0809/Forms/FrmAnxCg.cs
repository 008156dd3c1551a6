/*
 * Lets a user enter, check and store capital gain rows for one client and one assessment year,
 * split across a main asset grid, two deemed-gain grids with a set row list, a hidden
 * common-expense grid and three annexure notes. The constructor only wires controls. The Shown
 * handler then loads everything through the ITax data manager into plain lists, wraps them in
 * binding lists, and grid edits flow straight back into those lists. Rows can also come from a CSV
 * file, from the accounting data or from Ctrl+Alt+R, and each of these paths takes its serial
 * counter from one shared field. The Save button runs the row checker and then builds a CgInfo
 * from filtered lists for the data manager, while a dirty flag drives the Save button and the
 * prompt on closing.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using tattva2.csv;
using tattva2.forms;
using log4net;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.Fa0809.Forms;
using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Data;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// This Form is to help feed Capital Gains.
    /// Can handle Capital Gains of Types Short Term, Long Term and Exempt.
    /// </summary>
    internal class FrmAnxCg : Form
    {
        #region C o n s t r u c t o r

        /// <summary>
        /// Capital Gains entry form.
        /// </summary>
        /// <param name="pClientInterface">Client Form Interface</param>
        /// <param name="pYear_CN">Current or Next Year ( 1 or 2 )</param>
        public FrmAnxCg(iClientInterface pClientInterface, int pYear_CN)
        {
            // mYear_CN is read throughout: 2 retitles the form, drops the notes page and switches
            // the financial-year range used by the date checks, while CheckCostDate tests it for
            // 1.
            mYear_CN = pYear_CN;
            mClientInterface = pClientInterface;
            // ITax supplies loading, saving and the finalised check; Fa is used only by the FA
            // import.
            mDataMngr = mClientInterface.ITax;
            mFaDataMngr = mClientInterface.Fa;

            // InitializeComponent has to run before CustomInitialize, which configures the
            // controls it creates.
            InitializeComponent();
            CustomInitialize();
        }

        #region Custom Initialize

        private void CustomInitialize()
        {
            // Layout stays suspended while columns, combo lists and tab pages change, and is
            // resumed once at the end.
            SuspendLayout();
            // mFormAnxNotes is created against this form, and its Changed event is routed to the
            // dirty flag further down.
            mFormAnxNotes = new FormBinding<Anx_Notes>(this);

            // Every column is defined by hand with a DataPropertyName, so auto-generation is off
            // to stop binding from adding one column per property of the row types.
            dgvCgMain.AutoGenerateColumns = false;
            dgvComnExp.AutoGenerateColumns = false;
            dgvDmdGainST.AutoGenerateColumns = false;
            dgvDmdGainLT.AutoGenerateColumns = false;

            // Year 2 has no annexure notes page.
            if (mYear_CN == 2)
            {
                Text = "Capital  Gain  Entries    [ Short Term / Long Term / Exempt Income ]     Ass.Year  [" + ConstantsYears.YearAssNext + "]";
                tabControl.Controls.Remove(tpAnxNote);
            }

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnClear, Messages.Gui_ToolTip_BtnClear, false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnAnnexList, Messages.Gui_ToolTip_BtnPickAnxNotes, false, ConstBttn.KlrAnxNList, "btnAxNotes", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnFaImport, Messages.FrmAnxCg_TTipLoadFa, false, ConstBttn.KlrLoadFa, "btnLoad", Cursors.Hand);

            // These two buttons sit on the main tab page, not in the bottom bar with Save, Clear,
            // Report and FA Import.
            Utils_Gui.SetButtonProperties(btnImportCsv, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnTracer, Messages.FrmAnxCg_TTipErrImportXcelFile, false, ConstBttn.KlrFind, "btnFind", Cursors.Hand);

            // All four pages are coloured here, before the common-expense page, and for year 2 the
            // notes page, are taken out of the tab control.
            Utils_Gui.SetTabPgKlr(new TabPage[] { tpCgMain, tpComnExp, tpDmdGain, tpAnxNote },
                ConstantsGui.KlrScrn_DE, "");

            // The module column stores the integer codes from iCGMode, which the row checks and
            // the import code compare against Short_T, Long_T and Xmpt_Incm.
            ListControlItem.AssignListToDgvcCombo(dgvcCg_Module,
                UtilsApp.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));
            // Both Yes/No columns store iYesNo values, which RwVldtgDgvCgMain compares with
            // iYesNo.Yes.
            ListControlItem.AssignListToDgvcCombo(dgvcLstd_Yn, UtilsApp.YesNoList(false));
            ListControlItem.AssignListToDgvcCombo(dgvcStt_Pd_Yn, UtilsApp.YesNoList(false));
            // Type values are compared with iCgSpdType.Property both in the row checks and in
            // AssignModule.
            ListControlItem.AssignListToDgvcCombo(dgvcCg_Spd, UtilsApp.StringPairs(iCgSpdType.sCgSpdTypes, iCgSpdType.iCgSpdTypes, false));
            // This list only fills the combo until RetrieveData replaces its DataSource with the
            // three note entries.
            ListControlItem.AssignListToListControl(cmbAnxNoteModule,
                UtilsApp.StringPairs(iCGMode.sCgModes, iCGMode.iCgModes, false));

            // The common expenses page is always hidden, although its list is still loaded and
            // cleared.
            tabControl.Controls.Remove(tpComnExp);
            // Changes reported by mFormAnxNotes set the same dirty flag that grid edits set.
            mFormAnxNotes.Changed += new EventHandler(ControlsChangedHandler);

            // The false argument resumes layout without forcing an immediate layout pass.
            ResumeLayout(false);
        }

        #endregion

        #endregion

        #region R e t r i e v e D a t a

        /// <summary>Retrieve Data</summary>
        private void RetrieveData()
        {
            try
            {
                // Loading happens in Shown, not the constructor. A failure sets mCloseThisForm,
                // and ShownFrmAnxCg then closes the form.
                CgInfo vCGInfo = mDataMngr.CgRetrieve(mYear_CN);
                vCGInfo.CustId = mDataMngr.CurrentClient.Cust_Id;

                // mParticList is the source for the Asset Name autocomplete and grows as new names
                // are committed (see CvcDgvCgMn).
                mParticList.AddRange(Mst_Partic.GetStringArray(vCGInfo.MasterParticNotes));
                // The picker list shows and yields the Anx_Note text of each master note, and a
                // double click adds that text to the note box.
                lbxAnnexList.DataSource = vCGInfo.MasterAnxNotes;
                lbxAnnexList.DisplayMember = "Anx_Note";
                lbxAnnexList.ValueMember = "Anx_Note";

                // mCgMain is the one list behind the main grid, and its order is also the order
                // the Tracer walks.
                mCgMain.AddRange(vCGInfo.MainItems);
                mCgMain.SortByCounter();
                // Seeds the counter so new rows continue after the loaded ones.
                mDgvCgMainRowCount = vCGInfo.MainItems.Length;
                // A BindingList built over a list wraps that list and does not copy it, so grid
                // adds, edits and deletes land directly in mCgMain.
                mblCgMain = new BindingList<Anx_Cg_Mn>(mCgMain);
                // The handler is attached only after the loaded rows are wrapped, so they keep
                // their stored counters and only later additions are numbered.
                mblCgMain.ListChanged += new ListChangedEventHandler(mCgMainBindList_ListChanged);
                dgvCgMain.DataSource = mblCgMain;

                mCgCmnExps.AddRange(vCGInfo.CommonExp);
                mblCgCmnExps = new BindingList<Anx_Cg_Othr>(mCgCmnExps);
                dgvComnExp.DataSource = mblCgCmnExps;

                // These grids allow no user adds or deletes, so the rows built here from the code
                // list are the only rows they show.
                Anx_Cg_Othr[] vDmdSt = Anx_Cg_Othr.ConstructGridDisplayData(vCGInfo.DmdGainST, "04STDg",
                    new string[]{"", "04STDg_50B", "04STDg_54", "04STDg_54B", "04STDg_54D",
                        "04STDg_54EC", "04STDg_54ED", "04STDg_54F", "04STDg_54G", "04STDg_54GA"});
                mStDmdGn.AddRange(vDmdSt);
                mblStDmdGn = new BindingList<Anx_Cg_Othr>(mStDmdGn);
                // Because the binding list wraps mStDmdGn, the amounts typed into this grid are
                // what DoSave later filters.
                dgvDmdGainST.DataSource = mblStDmdGn;

                Anx_Cg_Othr[] vGmdLT = Anx_Cg_Othr.ConstructGridDisplayData(vCGInfo.DmdGainLT, "04LTDg",
                    new string[]{"", "04LTDg_50B", "04LTDg_54", "04LTDg_54B", "04LTDg_54D",
                        "04LTDg_54EC", "04LTDg_54ED", "04LTDg_54F", "04LTDg_54G", "04LTDg_54GA"});
                mLtDmdGn.AddRange(vGmdLT);
                mblLtDmdGn = new BindingList<Anx_Cg_Othr>(mLtDmdGn);
                dgvDmdGainLT.DataSource = mblLtDmdGn;

                // Change handlers are attached only after the grids are bound, so loading does not
                // mark the form as changed.
                dgvCgMain.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                // dgvCgMain ends up with two CellValueChanged handlers: this one and CvcDgvCgMn,
                // attached in InitializeComponent.
                dgvComnExp.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgvDmdGainST.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
                dgvDmdGainLT.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

                mAnxNotesSt = vCGInfo.AnxNotesSt;
                mAnxNotesLt = vCGInfo.AnxNotesLt;
                mAnxNotesXi = vCGInfo.AnxNotesXi;
                // Null notes become empty ones so the notes combo always has exactly the three
                // entries that DoSave reads by index.
                if (mAnxNotesSt == null)
                {
                    mAnxNotesSt = new Anx_Notes();
                }
                if (mAnxNotesLt == null)
                {
                    mAnxNotesLt = new Anx_Notes();
                }
                if (mAnxNotesXi == null)
                {
                    mAnxNotesXi = new Anx_Notes();
                }
                List<ListControlItem> vAnxNotes = new List<ListControlItem>();
                vAnxNotes.Add(new ListControlItem("Short Term", mAnxNotesSt));
                vAnxNotes.Add(new ListControlItem("Long Term", mAnxNotesLt));
                vAnxNotes.Add(new ListControlItem("Exempt Income", mAnxNotesXi));
                // Each entry's ListDisplay is the module label, and its ListValue is the Anx_Notes
                // object that the text box edits.
                cmbAnxNoteModule.DataSource = vAnxNotes;
                cmbAnxNoteModule.DisplayMember = "ListDisplay";
                // The text box and combo share one list and so one position, so the box edits the
                // note of whichever module is selected.
                tbAnx_Note.DataBindings.Add("Text", vAnxNotes, "ListValue.Anx_Note");

                // Save starts disabled and is enabled by the first change after loading.
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception x)
            {
                mClientInterface.DisplayException(x);
                mCloseThisForm = true;
            }
        }

        #endregion

        #region E v e n t s

        #region S h o w n
        private void ShownFrmAnxCg(object sender, EventArgs e)
        {
            // Every tab page is visited before data is bound, and RetrieveData runs only after
            // that.
            Utils_Gui.CycleThroughTabPages(tabControl);
            RetrieveData();
            if (mCloseThisForm)
            {
                // Close raises FormClosing, and FrmClosing asks about saving only when the dirty
                // flag is set.
                Close();
            }
            // Clears any change flag raised by binding during loading, even though RetrieveData
            // has already reset it.
            mControlsChanged = false;
        }
        #endregion

        #region A n n x e u r e N o t e s

        #region c l i c k b t n A n n e x L i s t

        private void ClickBtnAnnexList(object sender, EventArgs e)
        {
            // The list and its caption toggle together, and both start hidden in
            // InitializeComponent.
            lbxAnnexList.Visible = !lbxAnnexList.Visible;
            lblAnnexList.Visible = !lblAnnexList.Visible;
        }
        #endregion
        #region e n t e r t b A n n e x N o t e s

        private void EnterTbAnnexNotes(object sender, EventArgs e)
        {
            // The picker overlaps the note box, so entering the box hides it.
            lbxAnnexList.Visible = false;
            lblAnnexList.Visible = false;
        }
        #endregion
        #region d b l c l i c k l b x A n n e x L i s t

        private void DblClickLbxAnnexList(object sender, EventArgs e)
        {
            // The helper builds the new text from the box and the selected list item, and that
            // result replaces the box text.
            tbAnx_Note.Text = Utils_Gui.AddAnexNotes(tbAnx_Note, lbxAnnexList);
        }
        #endregion

        #endregion

        #region P r o p e r t i e s

        #region C o n t r o l s C h a n g e d

        /// <summary>
        /// Setting true enables Save; setting false leaves the button as it is, so callers disable
        /// it themselves.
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

        /// <summary>Changed event handler</summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            // One setter is shared by every change source: grid cells, row deletes, the notes
            // binding, the expense dialogs and both imports.
            ControlsChanged = true;
        }
        #endregion

        #endregion

        #region D g v C a p i t a l G a i n s

        #region E c s D g v C g M n

        /// <summary>
        /// Editing Control Showing for Capital Gains DataGridView
        /// for the Asset Name column.
        /// </summary>
        /// <param name="sender">this dgv</param>
        /// <param name="e">e Editing Control</param>
        private void EcsDgvCgMn(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // This runs for every editor the grid opens, and the column is passed so the helper
            // can tell whether the editor belongs to Asset Name.
            Utils_Gui.SetAutoCompleteItemsInTextBox(dgvcCg_Name, e, mParticList.ToArray(), true);
        }
        #endregion
        #region C v c D g v C g M n

        private void CvcDgvCgMn(object sender, DataGridViewCellEventArgs e)
        {
            // The same mParticList read by the autocomplete is passed here, so a committed name
            // can join it for later edits.
            UtilsIT.AddAutoCompleteItem(mDataMngr, dgvCgMain, e, dgvcCg_Name, mParticList, 5);
        }
        #endregion

        #endregion

        #region T r a c e r & D B

        #region c l i c k b t n S a v e

        private void ClickBtnSave(object sender, EventArgs e)
        {
            // An invalid row stops the save, and the Tracer leaves that row selected.
            if (Tracer())
            {
                DoSave();
            }
        }
        #endregion
        #region D o S a v e

        #region D o S a v e

        /// <summary>
        /// Returns true when nothing changed or the save succeeded, and false only when an
        /// exception was shown. FrmClosing uses the result to decide whether to cancel closing.
        /// </summary>
        private bool DoSave()
        {
            bool vRetVal = true;
            if (ControlsChanged)
            {
                try
                {
                    // Runs before anything is touched, so an exception here leaves the grids and
                    // lists as they were.
                    mDataMngr.CheckReturnFinalised(true);

                    // Pushes the note being typed into the Anx_Notes behind the selected combo
                    // entry. Without this, the last edit would not reach the list read below.
                    tbAnx_Note.DataBindings["Text"].WriteValue();
                    // These ListValue objects are the Anx_Notes instances built in RetrieveData,
                    // now holding the text just written from the box.
                    List<ListControlItem> vAxNoNotes = (List<ListControlItem>)cmbAnxNoteModule.DataSource;

                    // The main filter removes rows from mCgMain, which backs this grid. The grid
                    // is detached first and re-bound after the lists are rebuilt.
                    dgvCgMain.DataSource = null;

                    CgInfo vCgInfo = new CgInfo(mYear_CN);
                    vCgInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                    // Removes blank rows from mCgMain itself, so they also disappear from the grid
                    // after saving.
                    vCgInfo.MainItems = FilterBadDataBeforeSaveMn(mCgMain);
                    // Deemed gains are filtered on a copy, so the fixed rows stay in the grid even
                    // when their amount is zero.
                    vCgInfo.DmdGainST = FilterBadDataBeforeSaveOthr2(mStDmdGn);
                    vCgInfo.DmdGainLT = FilterBadDataBeforeSaveOthr2(mLtDmdGn);
                    // Indices 0, 1 and 2 follow the Short Term, Long Term and Exempt order set up
                    // in RetrieveData.
                    vCgInfo.AnxNotesSt = (Anx_Notes)vAxNoNotes[0].ListValue;
                    vCgInfo.AnxNotesLt = (Anx_Notes)vAxNoNotes[1].ListValue;
                    vCgInfo.AnxNotesXi = (Anx_Notes)vAxNoNotes[2].ListValue;
                    // Numbering is applied to the collected data for the current client before the
                    // grids refresh and the save call.
                    vCgInfo.SetNumbering(mDataMngr.CurrentClient.Cust_Id);

                    // Refreshes every grid after the removals, before the data manager is called.
                    mblCgMain.ResetBindings();
                    // Rebinding after ResetBindings makes the grid show mCgMain as it is after the
                    // blank rows are removed.
                    dgvCgMain.DataSource = mblCgMain;
                    mblCgCmnExps.ResetBindings();
                    mblStDmdGn.ResetBindings();
                    mblLtDmdGn.ResetBindings();

                    // If this call or an earlier step throws, the grids keep the filtered rows and
                    // the dirty flag stays set, so the form still counts as unsaved.
                    mDataMngr.CgSave(vCgInfo);
                    string vCustName = mDataMngr.CurrentClient.Cust_Cd;
                    MessageBox.Show("CG Module for Client  '" + vCustName + "'  Saved . . .",
                        Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The flag is cleared only after CgSave returns, which is also what FrmClosing
                    // relies on when DoSave succeeds.
                    ControlsChanged = false;
                    tabControl.SelectedIndex = 0;
                    // The Report button makes this same call with true instead of false.
                    mClientInterface.RepManager.Cg(false, mYear_CN);
                }
                catch (System.Exception x)
                {
                    vRetVal = false;
                    mClientInterface.DisplayException(x);
                }
            }
            return vRetVal;
        }
        #endregion
        #region F i l t e r B a d D a t a B e f o r e S a v e M n

        /// <summary>
        /// Drops rows that have no name, or whose cost, sale and net values are all zero. Example:
        /// "ABC Ltd" with 0 / 0 / 0 is dropped, while a row with only a net gain is kept. The list
        /// passed in is changed in place.
        /// </summary>
        private Anx_Cg_Mn[] FilterBadDataBeforeSaveMn(List<Anx_Cg_Mn> pList)
        {
            // The grid is detached while its source list shrinks and is put back afterwards.
            object vDSrc = dgvCgMain.DataSource;
            // Detaching the grid keeps it from reading rows while the list below loses items.
            dgvCgMain.DataSource = null;
            List<Anx_Cg_Mn> vList = new List<Anx_Cg_Mn>();
            foreach (Anx_Cg_Mn vRow in pList)
            {
                if (!UtilsString.HasContent(vRow.Cg_Name) ||
                    (vRow.Cost_Value == 0 && vRow.Sale_Value == 0 && vRow.Cg_Net == 0))
                {
                    vList.Add(vRow);
                }
            }
            // Removal happens in a second pass because removing from a List inside its own foreach
            // throws InvalidOperationException.
            foreach (Anx_Cg_Mn vRow in vList)
            {
                pList.Remove(vRow);
            }
            dgvCgMain.DataSource = vDSrc;
            // The kept rows stay in pList, which is mCgMain, and are also returned as a new array
            // for CgInfo.
            return pList.ToArray();
        }
        #endregion
        #region F i l t e r B a d D a t a B e f o r e S a v e O t h r

        /// <summary>
        /// Removes zero-amount rows from the list passed in, changing it in place, and returns the
        /// rest.
        /// </summary>
        private Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr(List<Anx_Cg_Othr> pList)
        {
            List<Anx_Cg_Othr> vList = new List<Anx_Cg_Othr>();
            foreach (Anx_Cg_Othr vRow in pList)
            {
                // Only an exact zero is dropped, so negative amounts stay. Example: amounts 500, 0
                // and -20 leave 500 and -20.
                if (vRow.Cg_Amt == 0)
                {
                    vList.Add(vRow);
                }
            }
            foreach (Anx_Cg_Othr vRow in vList)
            {
                pList.Remove(vRow);
            }
            // The returned array holds the same row objects that are left in pList.
            return pList.ToArray();
        }

        #endregion
        #region F i l t e r B a d D a t a B e f o r e S a v e O t h r 2

        /// <summary>
        /// Same rule as FilterBadDataBeforeSaveOthr, but it works on a copy and leaves pOrgnlList
        /// untouched.
        /// </summary>
        private Anx_Cg_Othr[] FilterBadDataBeforeSaveOthr2(List<Anx_Cg_Othr> pOrgnlList)
        {
            // This copy shares row objects with the original, so only list membership differs and
            // amount edits are still shared.
            List<Anx_Cg_Othr> vList3 = new List<Anx_Cg_Othr>(pOrgnlList);
            List<Anx_Cg_Othr> vList2 = new List<Anx_Cg_Othr>();
            foreach (Anx_Cg_Othr vRow in vList3)
            {
                if (vRow.Cg_Amt == 0)
                {
                    vList2.Add(vRow);
                }
            }
            foreach (Anx_Cg_Othr vRow in vList2)
            {
                vList3.Remove(vRow);
            }
            // Example: deemed rows with amounts 0, 1200 and 0 yield one saved row, while the grid
            // still shows all three.
            return vList3.ToArray();
        }
        #endregion

        #endregion

        #region m C g M a i n B i n d L i s t _ L i s t C h a n g e d

        /// <summary>
        /// Rows added through the binding list, from the grid's new row or Ctrl+Alt+R, get the next
        /// counter. Rows added straight to mCgMain raise no event, so those paths set Cg_Ctr
        /// themselves.
        /// </summary>
        private void mCgMainBindList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // e.NewIndex is the new row's position in mblCgMain, and that is also its position
                // in the wrapped mCgMain.
                mblCgMain[e.NewIndex].Cg_Ctr = ++mDgvCgMainRowCount;
            }
        }
        #endregion

        #region c l i c k b t n C l e a r

        private void ClickBtnClear(object sender, EventArgs e)
        {
            // Button2 makes No the default answer, so pressing Enter does not wipe the data.
            if (MessageBox.Show(Messages.Gen_MsgClear_Start, Messages.Gen_HdgClearStartFresh,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Clearing through a binding list also empties the list it wraps and refreshes its
                // grid.
                mblCgMain.Clear();
                mblCgCmnExps.Clear();
                mblStDmdGn.Clear();
                // Nothing rebuilds the deemed-gain rows after Clear, and those grids allow no user
                // adds, so they stay empty until the form is loaded again.
                mblLtDmdGn.Clear();
                // The counter is not reset, so rows added after a clear continue numbering from
                // where it stood.
                ControlsChanged = true;
            }
        }
        #endregion
        #region F r m C l o s i n g

        /// <summary>
        /// With unsaved changes, Yes saves and keeps the form open if the save fails; No discards.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult vResponse = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (vResponse.Equals(DialogResult.Yes))
                {
                    // This path calls DoSave without running the Tracer checks that the Save
                    // button runs first.
                    e.Cancel = !DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion

        #region C l l V l d t g D g v C g M a i n

        /// <summary>
        /// Date and year cells are checked while editing; a rejected value keeps the cell in edit
        /// mode. For the dividend-stripped amount this only records a decision in
        /// mCellFlagDivStrpd, which CllVldtdDgvCgMain applies afterwards.
        /// </summary>
        private void CllVldtgDgvCgMain(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The cast relies on the formatted value of the edited cell being a string.
            string vPreTrimmedValue = (string)e.FormattedValue;
            DataGridViewRow vRow = dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn vCol = dgvCgMain.Columns[e.ColumnIndex];
            // A row with no bound item, such as the grid's new-row placeholder, is skipped.
            if (vRow != null && vRow.DataBoundItem != null)
            {
                Anx_Cg_Mn vAnx_Cg_Mn = (Anx_Cg_Mn)vRow.DataBoundItem;
                if (vCol == dgvcSale_Date)  // Validate Date
                {
                    // Setting e.Cancel keeps the cell in edit mode until an accepted value is
                    // entered or the edit is abandoned.
                    e.Cancel = !CheckSaleDate(e);
                }
                else if (vCol == dgvcCost_Date)
                {
                    e.Cancel = !CheckCostDate(e, vAnx_Cg_Mn);
                }
                else if (vCol == dgvcCost_Year)
                {
                    e.Cancel = !CheckCostYear(e);
                }
                else if (vCol == dgvcDiv_Strpd)
                {
                    mCellFlagDivStrpd = false;
                    // Zero or non-numeric text leaves the flag false, so CllVldtdDgvCgMain then
                    // writes 0 into Div_Strpd.
                    if (UtilsString.IsDouble((string)e.FormattedValue))
                    {
                        double vDivSt = Convert.ToDouble(e.FormattedValue);
                        if (vAnx_Cg_Mn.Cg_Module != iCGMode.Short_T && vDivSt != 0)
                        {
                            DialogResult vResponse = MessageBox.Show(Messages.FrmAnxCg_DivStrpErr,
                            Messages.Gui_HdgValidationError, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                            // Yes keeps the amount and later moves the row to Short. No later
                            // clears the amount.
                            mCellFlagDivStrpd = vResponse == DialogResult.Yes;
                        }
                        else if (vAnx_Cg_Mn.Cg_Module == iCGMode.Short_T && vDivSt != 0)
                        {
                            // Short term rows keep a non-zero amount without a prompt.
                            mCellFlagDivStrpd = true;
                        }
                    }
                }
            }
        }

        #endregion
        #region C l l V l d t d D g v C g M a i n

        /// <summary>
        /// Runs after a cell commits.
        /// </summary>
        private void CllVldtdDgvCgMain(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow vRow = dgvCgMain.Rows[e.RowIndex];
            DataGridViewColumn vCol = dgvCgMain.Columns[e.ColumnIndex];
            if (vRow != null && vRow.DataBoundItem != null)
            {
                Anx_Cg_Mn vAnx_Cg_Mn = (Anx_Cg_Mn)vRow.DataBoundItem;
                // An edit to any of the five quantity, rate or value columns tries to fill both
                // totals.
                if (vCol == dgvcQty ||
                    vCol == dgvcSale_Rate || vCol == dgvcSale_Value ||
                    vCol == dgvcCost_Rate || vCol == dgvcCost_Value)
                {
                    // Values are derived only while they are still zero. Example: Qty 100 at
                    // Sale_Rate 25.50 gives Sale_Value 2550. A value already entered is not
                    // recomputed when the rate changes.
                    if (vAnx_Cg_Mn.Sale_Value == 0)
                    {
                        vAnx_Cg_Mn.Sale_Value = vAnx_Cg_Mn.Qty * vAnx_Cg_Mn.Sale_Rate;
                    }
                    if (vAnx_Cg_Mn.Cost_Value == 0)
                    {
                        vAnx_Cg_Mn.Cost_Value = vAnx_Cg_Mn.Qty * vAnx_Cg_Mn.Cost_Rate;
                    }
                }
                else if (vCol == dgvcDiv_Strpd)
                {
                    // Applies the choice made in CllVldtgDgvCgMain, then resets the bindings so
                    // the Module cell shows any change.
                    if (mCellFlagDivStrpd)
                    {
                        vAnx_Cg_Mn.Cg_Module = iCGMode.Short_T;
                    }
                    else
                    {
                        vAnx_Cg_Mn.Div_Strpd = 0;
                    }
                    try
                    {
                        // Errors from the refresh are swallowed, so the module or amount change
                        // stays in place.
                        mblCgMain.ResetBindings();
                    }
                    catch { }
                }
            }
        }

        #region C h e c k S a l e D a t e

        /// <summary>
        /// A blank or unparsable value (DateBad) passes. Only a parsed date outside the financial
        /// year of mYear_CN is rejected, and exceptions also count as valid.
        /// </summary>
        private bool CheckSaleDate(DataGridViewCellValidatingEventArgs e)
        {
            bool vIsValid = true;
            try
            {
                // Text that cannot be parsed comes back as DateBad, and the condition treats
                // DateBad as no date.
                DateTime vChkDate = UtilsDate.StringToDate((string)e.FormattedValue);
                if (vChkDate != UtilsDate.DateBad && !UtilsDate.DateInFinYearRange(vChkDate, mYear_CN))
                {
                    // The range in the message is the current year's start and end strings, or the
                    // next year's when mYear_CN is 2.
                    string vFinYrRng = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                    if (mYear_CN == 2)
                    {
                        vFinYrRng = UtilsDate.NextFinStartStr + " - " + UtilsDate.NextFinEndStr;
                    }
                    MessageBox.Show("SALE DATE is not in Range !!\n\nShould be between  [ " + vFinYrRng + " ]",
                        Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    vIsValid = false;
                }
            }
            catch { }
            return vIsValid;
        }
        #endregion
        #region C h e c k C o s t D a t e

        /// <summary>
        /// The cost date must be on or before the row's sale date and on or before 31 March of the
        /// year chosen below. The sale-date test runs first, so its message wins when both fail.
        /// </summary>
        private bool CheckCostDate(DataGridViewCellValidatingEventArgs e, Anx_Cg_Mn pMain)
        {
            bool vIsValid = true;
            try
            {
                DateTime vChkDate = UtilsDate.StringToDate((string)e.FormattedValue);
                // Example: for the current year the limit is 31/03/2008.
                int vBlkYr = (mYear_CN == 1) ? 2008 : ConstantsYears.EYr;
                DateTime vBlkDt = new DateTime(vBlkYr, 3, 31);
                // The comparison uses the Sale_Date already stored on the row, so a sale date
                // edited later is compared again only when the cost cell is validated again.
                if (vChkDate != UtilsDate.DateBad && pMain.Sale_Date != UtilsDate.DateBad && vChkDate > pMain.Sale_Date)
                {
                    MessageBox.Show("COST DATE is not in Range !!\n\nShould be On OR Before " +
                        pMain.Sale_Date_Str + " . . .", Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    vIsValid = false;
                }
                else if (vChkDate != UtilsDate.DateBad && vChkDate > vBlkDt)
                {
                    MessageBox.Show("COST DATE is not in Range !!\n\nShould be On OR Before " +
                        vBlkDt.ToString("dd/MM/yyyy") + " . . .", Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    vIsValid = false;
                }
            }
            catch { }
            return vIsValid;
        }
        #endregion
        #region C h e c k C o s t Y e a r

        private bool CheckCostYear(DataGridViewCellValidatingEventArgs e)
        {
            bool vIsValid = true;
            double vMinYear1980 = 1980;
            try
            {
                double vChkDate = Convert.ToDouble(e.FormattedValue);
                if (vChkDate > 0 && vChkDate < vMinYear1980)
                {
                    MessageBox.Show("COST YEAR is not in Range !!\n\nShould be On OR After " + vMinYear1980,
                        Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    vIsValid = false;
                }
            }
            catch { }
            return vIsValid;
        }
        #endregion

        #endregion

        #region D a t a E r r D g v

        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            // All four grids share this handler, so value conversion errors from any of them are
            // reported the same way.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }
        #endregion
        #region U s r D e l e t g R o w D g v

        /// <summary>
        /// Deleting a row raises no CellValueChanged, so the change is flagged here.
        /// </summary>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The main and common-expense grids use this handler, and the deemed-gain grids do not
            // allow deleting rows.
            ControlsChanged = true;
        }
        #endregion

        #region R w V l d t g D g v C g M a i n

        /// <summary>
        /// Checks the ticked term against the dates once a row is finished. The checks run in
        /// sequence and each match overwrites vMessage, so when several apply only the last one is
        /// shown. Any match cancels leaving the row.
        /// </summary>
        private void RwVldtgDgvCgMain(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewRow vRow = dgvCgMain.Rows[e.RowIndex];
            if (vRow != null && vRow.DataBoundItem != null)
            {
                Anx_Cg_Mn vAnx_Cg_Mn = (Anx_Cg_Mn)vRow.DataBoundItem;
                bool vIsValid = true;
                string vMessage = string.Empty;

                DateTime vStChkCostDt = UtilsDate.DateBad;
                DateTime vLtChkCostDt = UtilsDate.DateBad;
                if (vAnx_Cg_Mn.Sale_Date != UtilsDate.DateBad)
                {
                    // Property turns long term after three years and other assets after one.
                    // Example: sale 15/06/2008 gives cutoffs 15/06/2005 for property and
                    // 15/06/2007 for the rest. A cost date after the cutoff means short term. When
                    // there is no sale date the cutoffs stay DateBad, and every date test below
                    // also requires a sale date.
                    vStChkCostDt = vAnx_Cg_Mn.Sale_Date.AddYears(-3);
                    vLtChkCostDt = vAnx_Cg_Mn.Sale_Date.AddYears(-1);
                }
                // Exempt combined with property type is always rejected, whatever the dates.
                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Xmpt_Incm && vAnx_Cg_Mn.Cg_Spd == iCgSpdType.Property)
                {
                    vIsValid = false;
                    vMessage = "Property Income !!\n\nEntry seems to be ST / LT,  Please Recheck . . .";
                }
                // Example: property ticked LTerm and bought two years before the sale has a cost
                // date after the three-year cutoff, so it is flagged as short term.
                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Long_T && vAnx_Cg_Mn.Cg_Spd == iCgSpdType.Property &&
                    UtilsDate.HasDate(vAnx_Cg_Mn.Sale_Date) && vAnx_Cg_Mn.Cost_Date > vStChkCostDt)
                {
                    vIsValid = false;
                    vMessage = "Property Income !!\n\nEntry seems to be SHORT TERM,  Please Recheck . . .";
                }
                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Long_T && vAnx_Cg_Mn.Cg_Spd != iCgSpdType.Property &&
                    UtilsDate.HasDate(vAnx_Cg_Mn.Sale_Date) && vAnx_Cg_Mn.Cost_Date > vLtChkCostDt)
                {
                    vIsValid = false;
                    vMessage = "Entry seems to be SHORT TERM,  Please Recheck . . .";
                }
                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Short_T && vAnx_Cg_Mn.Cg_Spd == iCgSpdType.Property &&
                    UtilsDate.HasDate(vAnx_Cg_Mn.Sale_Date) && vAnx_Cg_Mn.Cost_Date <= vStChkCostDt)
                {
                    vIsValid = false;
                    vMessage = "Property Income !!\n\nEntry seems to be LONG TERM,  Please Recheck . . .";
                }
                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Short_T && vAnx_Cg_Mn.Cg_Spd != iCgSpdType.Property &&
                    UtilsDate.HasDate(vAnx_Cg_Mn.Cost_Date) && UtilsDate.HasDate(vAnx_Cg_Mn.Sale_Date) &&
                    vAnx_Cg_Mn.Cost_Date <= vLtChkCostDt)
                {
                    vIsValid = false;
                    vMessage = "Entry seems to be LONG TERM,  Please Recheck . . .";
                }
                // Exempt rows use the one-year cutoff whatever their type.
                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Xmpt_Incm && UtilsDate.HasDate(vAnx_Cg_Mn.Sale_Date) &&
                    vAnx_Cg_Mn.Cost_Date > vLtChkCostDt)
                {
                    vIsValid = false;
                    vMessage = "Entry seems to be SHORT TERM,  Please Recheck . . .";
                }
                // Long term non-property rows that are both listed and STT paid are flagged as
                // exempt instead.
                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Long_T && vAnx_Cg_Mn.Cg_Spd != iCgSpdType.Property &&
                    vAnx_Cg_Mn.Lstd_Yn == iYesNo.Yes && vAnx_Cg_Mn.Stt_Pd_Yn == iYesNo.Yes)
                {
                    vIsValid = false;
                    vMessage = "Entry seems to be EXEMPT INCOME,  Please Recheck . . .";
                }
                // These checks run only when the user leaves a row, and the Tracer applies a
                // separate set of checks through EntryIsValid.
                if (!vIsValid)
                {
                    MessageBox.Show(vMessage, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cancelling keeps the current row selected, so the module or the dates have
                    // to be corrected before moving on.
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region C c c D g v C g M n

        /// <summary>
        /// Handles the two button columns. Each dialog edits a copy of the row's lists, and the
        /// result is written back with zero amounts removed.
        /// </summary>
        private void CccDgvCgMn(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with an index of -1, which these guards reject.
            if (Utils_Gui.IsValidDgvColumnIndex(dgvCgMain, e.ColumnIndex))
            {
                DataGridViewColumn vCcCol = dgvCgMain.Columns[e.ColumnIndex];
                if (Utils_Gui.IsValidDgvRowIndex(dgvCgMain, e.RowIndex))
                {
                    DataGridViewRow vRow = dgvCgMain.Rows[e.RowIndex];
                    if (vRow != null && vRow.DataBoundItem != null)
                    {
                        Anx_Cg_Mn vAnx_Cg_Mn = (Anx_Cg_Mn)vRow.DataBoundItem;
                        if (vCcCol == dgvcBtnInvdlExp)
                        {
                            // The dialog works on a copied list, and the result is written back
                            // whatever the dialog returns when it closes.
                            List<Anx_Cg_Othr> vIndlExpnsList = new List<Anx_Cg_Othr>(vAnx_Cg_Mn.IndividualExpenses);
                            BindingList<Anx_Cg_Othr> vBlIndlExpnsList = new BindingList<Anx_Cg_Othr>(vIndlExpnsList);
                            // Passing ControlsChangedHandler gives the dialog this form's
                            // dirty-flag setter.
                            FrmAnxCGainsDedExp vFrm = new FrmAnxCGainsDedExp(vAnx_Cg_Mn, vBlIndlExpnsList, ControlsChangedHandler);
                            // The sections column is hidden only for individual expenses, and the
                            // deduction dialog below leaves it at its default.
                            vFrm.ShowSectionsColumn = false;
                            vFrm.ShowDialog();
                            // Example: expenses of 200, 0 and 50 are stored on the row as 200 and
                            // 50.
                            vAnx_Cg_Mn.IndividualExpenses = FilterBadDataBeforeSaveOthr(vIndlExpnsList);
                        }
                        else if (vCcCol == dgvcBtnDedn)
                        {
                            if (vAnx_Cg_Mn.Cg_Module == iCGMode.Long_T || vAnx_Cg_Mn.Cg_Module == iCGMode.Short_T)
                            {
                                Anx_Cg_Othr[] vExpnss = new Anx_Cg_Othr[0];
                                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Long_T)
                                {
                                    // Only the deduction array for the row's current module is
                                    // opened and written back, and the other array is left as it
                                    // is.
                                    vExpnss = Anx_Cg_Othr.IndivDdns(vAnx_Cg_Mn.Deduction_LT, "04LtD");
                                }
                                else
                                {
                                    vExpnss = Anx_Cg_Othr.IndivDdns(vAnx_Cg_Mn.Deduction_ST, "04StD");
                                }
                                List<Anx_Cg_Othr> vIndlExpnsList = new List<Anx_Cg_Othr>(vExpnss);
                                BindingList<Anx_Cg_Othr> vBlIndlExpnsList = new BindingList<Anx_Cg_Othr>(vIndlExpnsList);
                                // The deduction list is fixed to the rows built by IndivDdns; only
                                // amounts can be edited.
                                vBlIndlExpnsList.AllowNew = false;
                                vBlIndlExpnsList.AllowRemove = false;
                                FrmAnxCGainsDedExp vFrm = new FrmAnxCGainsDedExp(vAnx_Cg_Mn, vBlIndlExpnsList, ControlsChangedHandler);
                                vFrm.ShowDialog();
                                if (vAnx_Cg_Mn.Cg_Module == iCGMode.Long_T)
                                {
                                    vAnx_Cg_Mn.Deduction_LT = FilterBadDataBeforeSaveOthr(vIndlExpnsList);
                                }
                                else
                                {
                                    vAnx_Cg_Mn.Deduction_ST = FilterBadDataBeforeSaveOthr(vIndlExpnsList);
                                }
                            }
                            else
                            {
                                // Rows that are neither LTerm nor Short hold no deductions, so
                                // clicking here wipes both arrays.
                                vAnx_Cg_Mn.Deduction_LT = new Anx_Cg_Othr[0];
                                vAnx_Cg_Mn.Deduction_ST = new Anx_Cg_Othr[0];
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region D g v C o l H d r C l i c k

        private void DgvColHdrClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                DataGridView vDgv = (DataGridView)sender;
                if (vDgv == dgvCgMain)
                {
                    if (e.ColumnIndex >= 0 && e.ColumnIndex < vDgv.Columns.Count)
                    {
                        DataGridViewColumn vCol = vDgv.Columns[e.ColumnIndex];
                        // Only the name column sorts through the collection; ResetBindings redraws
                        // the grid in the new order.
                        if (vCol == dgvcCg_Name)
                        {
                            mCgMain.SortByName();
                            // Sorting reorders mCgMain without renumbering Cg_Ctr, so new rows and
                            // the Tracer then follow name order.
                            mblCgMain.ResetBindings();
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

        #region C y c l e . . .

        private void ClickBtnReport(object sender, EventArgs e)
        {
            mClientInterface.RepManager.Cg(true, mYear_CN);
        }
        #endregion

        #region Import

        /// <summary>
        /// Reads a CSV with a header row into main entries and appends them after the existing
        /// rows. Records the serializer rejects are logged through BadRecord, not added.
        /// </summary>
        private void ClickBtnImport(object sender, EventArgs e)
        {
            if (DialogResult.OK == ofdCsvImport.ShowDialog())
            {
                // The first line of the file is read as a header, and fields are trimmed at both
                // ends.
                CsvConfig vCsvConfig = new CsvConfig();
                vCsvConfig.HeaderRow = true;
                vCsvConfig.Trimming = Trimming.Both;

                // The flag is reset before each import and set by csvSrlzr_BadRecord during
                // DeSerialize.
                mCsvImportError = false;
                FileStream vFile = null;
                try
                {
                    // FileShare.ReadWrite lets the file be read while another program still has it
                    // open for writing.
                    vFile = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    CsvSerializer<Anx_Cg_Mn> vCsvSlzr = new CsvSerializer<Anx_Cg_Mn>(vCsvConfig);
                    vCsvSlzr.BadRecord += new CsvSerializer<Anx_Cg_Mn>.BadRecordHandler(csvSrlzr_BadRecord);
                    Anx_Cg_Mn[] vImportedRowsMain = vCsvSlzr.DeSerialize(vFile);

                    // The count shown is what was deserialized, before RefineData. Rejected
                    // records are not part of it.
                    string vErr = (mCsvImportError) ? System.Environment.NewLine + "  Some Records were NOT Imported because of Errors" : string.Empty;
                    MessageBox.Show("FOUND Entries : " + vImportedRowsMain.Length + vErr, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Error boxes are suppressed here so a large file does not raise one message
                    // per bad row. The Error Tracer reports those rows later.
                    Anx_Cg_Mn[] vImportedRefinedMain = RefineData(vImportedRowsMain, false);

                    // RefineData keeps every row, so this is empty only when the file yielded no
                    // accepted records.
                    if (vImportedRefinedMain.Length > 0)
                    {
                        // Counters are set by hand because AddRange on mCgMain bypasses the
                        // binding list's ItemAdded handler.
                        foreach (Anx_Cg_Mn vRw in vImportedRefinedMain)
                        {
                            // Example: with the counter at 12, three imported rows get 13, 14 and
                            // 15, and the counter ends at 15.
                            vRw.Cg_Ctr = ++mDgvCgMainRowCount;
                        }
                        // The dirty flag is set before the rows are added, using the button's own
                        // sender and arguments.
                        ControlsChangedHandler(sender, e);
                        // Added to the underlying list, so ResetBindings is needed before the grid
                        // shows the rows.
                        mCgMain.AddRange(vImportedRefinedMain);
                        mblCgMain.ResetBindings();
                    }
                    else
                    {
                        MessageBox.Show(Messages.Csv_Msg_NoData, "Imported Entries . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (System.Exception x)
                {
                    // An exception raised before AddRange leaves the grid without any of the
                    // imported rows.
                    mClientInterface.DisplayException(x);
                }
                finally
                {
                    if (vFile != null)
                    {
                        try
                        {
                            // Errors from closing the file are swallowed, so they cannot replace
                            // an error already shown.
                            vFile.Close();
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once per rejected record during DeSerialize and sets the flag read just after it.
        /// </summary>
        private void csvSrlzr_BadRecord(object pSender, CsvBadRecordArgs<Anx_Cg_Mn> pArgs)
        {
            mCsvImportError = true;
            Anx_Cg_Mn vObj = pArgs.BadObject;
            // The log line lists the main fields of the rejected row and passes the serializer's
            // error as the exception.
            sLogger.Error("Bad Record: Name[" + vObj.Cg_Name + "] SPD[" + vObj.SPD_Str + "] SlVal[" + vObj.Sale_Value + "] SlDt["
                + vObj.Sale_Date + "] CtVal[" + vObj.Cost_Value + "] CtDt[" + vObj.Cost_Date + "] CtYr[" + vObj.Cost_Year + "] Qty["
                + vObj.Qty + "]", pArgs.Error);
        }

        /// <summary>
        /// Keeps every row. Only rows that pass EntryIsValid get a recomputed module, and the
        /// others keep the module they were imported with.
        /// </summary>
        private Anx_Cg_Mn[] RefineData(Anx_Cg_Mn[] pImportedRows, bool pShowErr)
        {
            List<Anx_Cg_Mn> vAll = new List<Anx_Cg_Mn>();
            foreach (Anx_Cg_Mn vRow in pImportedRows)
            {
                // With pShowErr false, invalid rows show no message and keep the module they were
                // imported with.
                if (EntryIsValid(vRow, pShowErr))
                {
                    vRow.Cg_Module = AssignModule(vRow);
                }
                vAll.Add(vRow);
            }
            return vAll.ToArray();
        }

        /// <summary>
        /// Works out the module for an imported row from its dates. It is called only for rows that
        /// pass EntryIsValid, so a cost date or a non-zero Cost_Year is present. Non-property rows
        /// come back only as Exempt or Short, never LTerm.
        /// </summary>
        private int AssignModule(Anx_Cg_Mn pMnRow)
        {
            // Short is the default and is replaced by one of the two branches at the end.
            int vModule = iCGMode.Short_T;

            DateTime vCurrSt = UtilsDate.DateBad;
            DateTime vCurrLt = UtilsDate.DateBad;
            DateTime vCostDt = pMnRow.Cost_Date;
            DateTime vSalDt = (UtilsDate.HasDate(pMnRow.Sale_Date)) ? pMnRow.Sale_Date : new DateTime(2008, 4, 1);

            if (!UtilsDate.HasDate(pMnRow.Cost_Date))
            {
                // Without a cost date, 1 April of Cost_Year is used, raised to 1981 at the lowest.
                // Example: Cost_Year 1975 gives 01/04/1981 and 2004 gives 01/04/2004.
                vCostDt = new DateTime((pMnRow.Cost_Year < 1981) ? 1981 : pMnRow.Cost_Year, 4, 1);
            }

            // With no sale date, 01/04/2008 is the reference, giving cutoffs 01/04/2005 for
            // property and 01/04/2007 otherwise.
            if (!UtilsDate.DateBad.Equals(pMnRow.Sale_Date))
            {
                vCurrSt = pMnRow.Sale_Date.AddYears(-3);
                vCurrLt = pMnRow.Sale_Date.AddYears(-1);
            }
            else
            {
                // Assumption : Sale Data Not Fed Yet.....
                vCurrSt = new DateTime(2008, 4, 1);
                vCurrLt = new DateTime(2008, 4, 1);
                vCurrSt = vCurrSt.AddYears(-3);
                vCurrLt = vCurrLt.AddYears(-1);
            }

            // Property cost before the three-year cutoff means LTerm. A cost date equal to the
            // cutoff stays Short.
            if (pMnRow.Cg_Spd == iCgSpdType.Property)
            {
                // Example: a property with Cost_Year 2001, no cost date and no sale date is costed
                // at its 2001 fallback, which is before the 2005 cutoff, so it becomes LTerm.
                vModule = (vCostDt < vCurrSt) ? iCGMode.Long_T : iCGMode.Short_T;
            }
            else
            {
                // Example: shares with Cost_Year 2007, no cost date and no sale date land exactly
                // on the 2007 cutoff, which is not earlier, so they stay Short.
                vModule = (vCostDt < vCurrLt) ? iCGMode.Xmpt_Incm : iCGMode.Short_T;
            }
            return vModule;
        }

        /// <summary>
        /// A missing sale date is allowed. A sale date, when present, must fall in the financial
        /// year for mYear_CN. All failures are collected into one message.
        /// </summary>
        private bool EntryIsValid(Anx_Cg_Mn pMnRow, bool bShowError)
        {
            // The first line names the row by counter and asset name, and each failed check adds
            // one line below it.
            StringBuilder vErrMsg = new StringBuilder("Validation Errors : (" + pMnRow.Cg_Ctr + ")" + pMnRow.Cg_Name + "\n\n");
            bool vIsValid = true;
            if (UtilsDate.HasDate(pMnRow.Sale_Date))
            {
                if (!UtilsDate.DateInFinYearRange(pMnRow.Sale_Date, mYear_CN))
                {
                    string vFinYrRng = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                    if (mYear_CN == 2)
                    {
                        vFinYrRng = UtilsDate.NextFinStartStr + " - " + UtilsDate.NextFinEndStr;
                    }
                    vErrMsg.Append("Sale Date not in Range. Should be within " + vFinYrRng + "\n");
                    vIsValid = false;
                }
            }
            // A blank cost date is acceptable only when Cost_Year is given instead.
            if (!UtilsDate.HasDate(pMnRow.Cost_Date) && pMnRow.Cost_Year == 0)
            {
                vErrMsg.Append("Cost Date is Blank.\n");
                vIsValid = false;
            }
            // This comparison runs only when both dates are present.
            if (UtilsDate.HasDate(pMnRow.Cost_Date) && UtilsDate.HasDate(pMnRow.Sale_Date) && pMnRow.Cost_Date > pMnRow.Sale_Date)
            {
                vErrMsg.Append("Cost Date > Sale Date " + pMnRow.Cost_Date_Str + " / " + pMnRow.Sale_Date_Str + "\n");
                vIsValid = false;
            }
            // The message is built even when it is not shown, as on import.
            if (!vIsValid && bShowError)
            {
                MessageBox.Show(vErrMsg.ToString(), "Import : Data Entry Errors !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return vIsValid;
        }

        #endregion

        #region Validation Tracer

        private void ClickBtnTracer(object sender, EventArgs e)
        {
            // The completion box appears only when every row passed; otherwise EntryIsValid has
            // already shown the first failure.
            if (Tracer())
            {
                MessageBox.Show("Error Tracer Complete");
            }
        }

        /// <summary>
        /// Walks the rows in counter order and stops at the first invalid one. It shows that row's
        /// errors and moves the grid selection there. Returns true only when every row passes.
        /// </summary>
        private bool Tracer()
        {
            bool vRetVal = true;
            int vIndx = 0;

            vIndx = 0;
            // The walk follows the current order of mCgMain, which becomes name order after a
            // header-click sort.
            while (vIndx < mCgMain.Count)
            {
                if (!EntryIsValid(mCgMain[vIndx], true))
                {
                    // Assumes each mCgMain index matches the grid row index, so the list must stay
                    // in step with the grid.
                    dgvCgMain.CurrentCell = dgvCgMain[0, vIndx];
                    // CurrentRow is the row just made current, so this highlights the failing row.
                    dgvCgMain.CurrentRow.Selected = true;
                    vRetVal = false;
                    // Stopping at the first failure means later bad rows come up one at a time on
                    // repeated runs.
                    break;
                }
                vIndx++;
            }
            return vRetVal;
        }
        #endregion

        #region F A I m p o r t

        #region  d g v C g M a i n _ K e y D o w n

        /// <summary>
        /// Ctrl+Alt+R adds a new row with the current row's name and cost date.
        /// </summary>
        private void dgvCgMain_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Handled skips a key that another handler has already consumed.
            if (!e.Handled && e.Alt && e.Control && e.KeyCode.Equals(Keys.R))
            {
                DataGridViewRow vRow = dgvCgMain.CurrentRow;
                if (vRow != null)
                {
                    Anx_Cg_Mn vAnMn = (Anx_Cg_Mn)vRow.DataBoundItem;
                    // The new-row placeholder has no bound item, so the shortcut does nothing
                    // there.
                    if (vAnMn != null)
                    {
                        // Only the name and cost date are carried over, and every other field
                        // starts at the Anx_Cg_Mn defaults.
                        Anx_Cg_Mn vAnNew = new Anx_Cg_Mn();
                        vAnNew.Cg_Name = vAnMn.Cg_Name;
                        vAnNew.Cost_Date = vAnMn.Cost_Date;
                        // Added through the binding list so mCgMain_ListChanged gives it the next
                        // counter.
                        mblCgMain.Add(vAnNew);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Pulls entries from the accounting data and maps the three prefix codes to modules. Any
        /// other code is skipped.
        /// </summary>
        private void ClickBtnFaImport(object sender, EventArgs e)
        {
            try
            {
                // The helper is built from the current client and the Fa service of the Fa data
                // manager.
                FaHelper vHelper = new FaHelper(mDataMngr.CurrentClient, mFaDataMngr.SrvFa, 1);
                FaClyAccColl vITaxConv = new FaClyAccColl(vHelper.FaClyAccs);
                // The code passed here is the same leading text as the three prefix codes matched
                // below.
                List<FaItItem> vImported = vITaxConv.ImportIntoITax("04");
                // The count is taken before AddNewRow's Dr_Cr test, so it can be larger than the
                // number of rows added.
                MessageBox.Show("import count: " + vImported.Count);
                foreach (FaItItem vFaItem in vImported)
                {
                    // A string switch matches exactly and is case-sensitive, so any other spelling
                    // falls through to default.
                    switch (vFaItem.PFixCd)
                    {
                        case "04STCG":
                            AddNewRow(vFaItem, mCgMain, iCGMode.Short_T, sender, e);
                            break;
                        case "04LTCG":
                            AddNewRow(vFaItem, mCgMain, iCGMode.Long_T, sender, e);
                            break;
                        case "04LTCG_Xmpt":
                            AddNewRow(vFaItem, mCgMain, iCGMode.Xmpt_Incm, sender, e);
                            break;
                        default:
                            //Ignore . . .
                            break;
                    }
                }
            }
            catch (System.Exception x)
            {
                mClientInterface.DisplayException(x);
            }
            finally
            {
                try
                {
                    // In finally so rows already added become visible even when a later item
                    // throws.
                    mblCgMain.ResetBindings();
                }
                catch { }
            }
        }
        /// <summary>
        /// Only entries with Dr_Cr equal to 1 become rows. Name, counter, module and sale value
        /// overwrite whatever Export filled in.
        /// </summary>
        private void AddNewRow(FaItItem pItaxItem, List<Anx_Cg_Mn> pDataMn, int pModu, object pSender, EventArgs pEvent)
        {
            // Items with any other Dr_Cr value are skipped and do not set the dirty flag.
            if (pItaxItem.Dr_Cr == 1)
            {
                Anx_Cg_Mn vNewRow = pItaxItem.Export<Anx_Cg_Mn>();
                vNewRow.Cg_Name = pItaxItem.Desc;
                // Counter set by hand because pDataMn is the raw list and raises no ItemAdded.
                vNewRow.Cg_Ctr = ++ mDgvCgMainRowCount;
                vNewRow.Cg_Module = pModu;
                // The item's Amount becomes the sale value, and the cost fields stay as Export
                // filled them.
                vNewRow.Sale_Value = pItaxItem.Amount;
                pDataMn.Add(vNewRow);
                // This is called once per added row, and repeat calls only set the flag again.
                ControlsChangedHandler(pSender, pEvent);
            }
        }
        #endregion

        #endregion

        #region F i e l d s

        /// <summary>
        /// Set when loading fails, and ShownFrmAnxCg closes the form when it is true.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged, which ShownFrmAnxCg also writes directly without
        /// going through the Save-button logic.
        /// </summary>
        private bool mControlsChanged = false;
        /// <summary>
        /// 1 for the current year and 2 for the next, and the date checks pick their ranges from
        /// it.
        /// </summary>
        private int mYear_CN = 1;
        /// <summary>
        /// Holds the last Cg_Ctr handed out. It starts at the loaded row count and only grows.
        /// Example: 5 rows loaded, so the next new row gets 6; deleting rows does not lower it.
        /// </summary>
        private int mDgvCgMainRowCount = 0;
        /// <summary>
        /// Carries the Div_Strpd decision from CellValidating to CellValidated of the same cell,
        /// and is reset each time that cell validates.
        /// </summary>
        private bool mCellFlagDivStrpd = false;
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        private iGuiFa mFaDataMngr = null;
        /// <summary>
        /// Backing list of the main grid, wrapped by mblCgMain, so both always hold the same rows.
        /// </summary>
        private CgMainColl mCgMain = new CgMainColl();
        private BindingList<Anx_Cg_Mn> mblCgMain = null;
        /// <summary>
        /// Common-expense rows are loaded, bound and cleared here, although their page is never
        /// shown.
        /// </summary>
        private List<Anx_Cg_Othr> mCgCmnExps = new List<Anx_Cg_Othr>();
        private BindingList<Anx_Cg_Othr> mblCgCmnExps = null;
        /// <summary>
        /// Rows of the short-term deemed grid, including the zero-amount rows kept for display.
        /// </summary>
        private List<Anx_Cg_Othr> mStDmdGn = new List<Anx_Cg_Othr>();
        private BindingList<Anx_Cg_Othr> mblStDmdGn = null;
        private List<Anx_Cg_Othr> mLtDmdGn = new List<Anx_Cg_Othr>();
        private BindingList<Anx_Cg_Othr> mblLtDmdGn = null;
        private FormBinding<Anx_Notes> mFormAnxNotes = null;
        /// <summary>
        /// Notes per module, where RetrieveData turns null into empty objects and the notes combo
        /// holds these same objects.
        /// </summary>
        private Anx_Notes mAnxNotesSt = null;
        private Anx_Notes mAnxNotesLt = null;
        private Anx_Notes mAnxNotesXi = null;
        /// <summary>
        /// Autocomplete source for Asset Name, loaded from the master particulars.
        /// </summary>
        private List<string> mParticList = new List<string>();
        /// <summary>
        /// Set by csvSrlzr_BadRecord during a CSV import and read straight after DeSerialize.
        /// </summary>
        private bool mCsvImportError = false;

        /// <summary>
        /// A single static logger, named after the full type name of this form.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmAnxCg).FullName);

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container whose components Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and then the base form releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and attaches the grid, button and form event handlers, while the
        /// change-tracking handlers are attached later in code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnImportCsv = new System.Windows.Forms.Button();
            this.tpCgMain = new System.Windows.Forms.TabPage();
            this.btnTracer = new System.Windows.Forms.Button();
            this.lblCgMain = new System.Windows.Forms.Label();
            this.dgvCgMain = new System.Windows.Forms.DataGridView();
            this.dgvcCg_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCg_Module = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCg_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCg_Spd = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcLstd_Yn = new System.Windows.Forms.DataGridViewComboBoxColumn();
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
            this.dgvcCost_Imprvmnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDiv_Strpd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBtnInvdlExp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvcBtnDedn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnFaImport = new System.Windows.Forms.Button();
            this.tpAnxNote = new System.Windows.Forms.TabPage();
            this.lblAnxNoteModule = new System.Windows.Forms.Label();
            this.cmbAnxNoteModule = new System.Windows.Forms.ComboBox();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpComnExp = new System.Windows.Forms.TabPage();
            this.dgvComnExp = new System.Windows.Forms.DataGridView();
            this.dgvcComn_CgModule = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcComn_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcComn_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblComnExp = new System.Windows.Forms.Label();
            this.tpDmdGain = new System.Windows.Forms.TabPage();
            this.lblDmdGainLT = new System.Windows.Forms.Label();
            this.dgvDmdGainLT = new System.Windows.Forms.DataGridView();
            this.dgvcLtCg_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLtCg_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDmdGainST = new System.Windows.Forms.Label();
            this.dgvDmdGainST = new System.Windows.Forms.DataGridView();
            this.dgvcStCg_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStCg_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.tpCgMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).BeginInit();
            this.tpAnxNote.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpComnExp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).BeginInit();
            this.tpDmdGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDmdGainLT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDmdGainST)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsv.Location = new System.Drawing.Point(8, 335);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsv.TabIndex = 5;
            this.btnImportCsv.Text = "Import  '*.csv'";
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
            this.tpCgMain.Text = "Capital Gains";
            this.tpCgMain.ToolTipText = "Details of Shares, Properties, Debentures etc.";
            this.tpCgMain.UseVisualStyleBackColor = true;
            // 
            // btnTracer
            // 
            this.btnTracer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTracer.Location = new System.Drawing.Point(637, 335);
            this.btnTracer.Name = "btnTracer";
            this.btnTracer.Size = new System.Drawing.Size(120, 26);
            this.btnTracer.TabIndex = 6;
            this.btnTracer.Text = "Error  Tracer";
            this.btnTracer.Click += new System.EventHandler(this.ClickBtnTracer);
            // 
            // lblCgMain
            // 
            this.lblCgMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCgMain.BackColor = System.Drawing.Color.Tan;
            this.lblCgMain.Location = new System.Drawing.Point(8, 5);
            this.lblCgMain.Name = "lblCgMain";
            this.lblCgMain.Size = new System.Drawing.Size(750, 15);
            this.lblCgMain.TabIndex = 4;
            this.lblCgMain.Text = "Details  of  All  Capital  Assets";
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
            this.dgvcCg_Module,
            this.dgvcCg_Name,
            this.dgvcCg_Spd,
            this.dgvcLstd_Yn,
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
            this.dgvcCost_Imprvmnt,
            this.dgvcDiv_Strpd,
            this.dgvcBtnInvdlExp,
            this.dgvcBtnDedn});
            this.dgvCgMain.Location = new System.Drawing.Point(9, 21);
            this.dgvCgMain.Name = "dgvCgMain";
            this.dgvCgMain.RowHeadersWidth = 25;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.NullValue = null;
            this.dgvCgMain.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCgMain.RowTemplate.Height = 18;
            this.dgvCgMain.Size = new System.Drawing.Size(748, 310);
            this.dgvCgMain.TabIndex = 3;
            this.dgvCgMain.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvCgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCgMain_KeyDown);
            this.dgvCgMain.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RwVldtgDgvCgMain);
            this.dgvCgMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvColHdrClick);
            this.dgvCgMain.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvCgMain);
            this.dgvCgMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvCgMain);
            this.dgvCgMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvCgMn);
            this.dgvCgMain.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvCgMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvCgMn);
            this.dgvCgMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CccDgvCgMn);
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
            // dgvcCg_Module
            // 
            this.dgvcCg_Module.DataPropertyName = "Cg_Module";
            this.dgvcCg_Module.DisplayStyleForCurrentCellOnly = true;
            this.dgvcCg_Module.DropDownWidth = 100;
            this.dgvcCg_Module.Frozen = true;
            this.dgvcCg_Module.HeaderText = "Module";
            this.dgvcCg_Module.Name = "dgvcCg_Module";
            this.dgvcCg_Module.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCg_Module.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcCg_Module.ToolTipText = "Select whether the Asset is Short Term / Long Term / Exempt . . .";
            this.dgvcCg_Module.Width = 90;
            // 
            // dgvcCg_Name
            // 
            this.dgvcCg_Name.DataPropertyName = "Cg_Name";
            this.dgvcCg_Name.Frozen = true;
            this.dgvcCg_Name.HeaderText = "Asset Name";
            this.dgvcCg_Name.Name = "dgvcCg_Name";
            this.dgvcCg_Name.Width = 200;
            // 
            // dgvcCg_Spd
            // 
            this.dgvcCg_Spd.DataPropertyName = "Cg_Spd";
            this.dgvcCg_Spd.DisplayStyleForCurrentCellOnly = true;
            this.dgvcCg_Spd.HeaderText = "Type";
            this.dgvcCg_Spd.Name = "dgvcCg_Spd";
            this.dgvcCg_Spd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCg_Spd.ToolTipText = "Specify whether the Asset is Property / Share / Debenture etc.  . . .";
            this.dgvcCg_Spd.Width = 90;
            // 
            // dgvcLstd_Yn
            // 
            this.dgvcLstd_Yn.DataPropertyName = "Lstd_Yn";
            this.dgvcLstd_Yn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcLstd_Yn.HeaderText = "Listed";
            this.dgvcLstd_Yn.Name = "dgvcLstd_Yn";
            this.dgvcLstd_Yn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcLstd_Yn.Width = 50;
            // 
            // dgvcStt_Pd_Yn
            // 
            this.dgvcStt_Pd_Yn.DataPropertyName = "Stt_Pd_Yn";
            this.dgvcStt_Pd_Yn.DisplayStyleForCurrentCellOnly = true;
            this.dgvcStt_Pd_Yn.HeaderText = "STT.Pd";
            this.dgvcStt_Pd_Yn.Name = "dgvcStt_Pd_Yn";
            this.dgvcStt_Pd_Yn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStt_Pd_Yn.Width = 55;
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
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = "dd/mm/yyyy";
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
            this.dgvcCost_Year.ToolTipText = "Cost Year is to be Fed only if Cost Date is not Available . . .  (Eg : 1995, 2000, 2004 etc.) ie. only the Year";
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
            // dgvcCost_Imprvmnt
            // 
            this.dgvcCost_Imprvmnt.DataPropertyName = "Cost_Imprvmnt";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "N0";
            this.dgvcCost_Imprvmnt.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcCost_Imprvmnt.HeaderText = "Cost of Imprvmnt.";
            this.dgvcCost_Imprvmnt.Name = "dgvcCost_Imprvmnt";
            // 
            // dgvcDiv_Strpd
            // 
            this.dgvcDiv_Strpd.DataPropertyName = "Div_Strpd";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.dgvcDiv_Strpd.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcDiv_Strpd.HeaderText = "Div.Strpd.Amt.";
            this.dgvcDiv_Strpd.MaxInputLength = 15;
            this.dgvcDiv_Strpd.Name = "dgvcDiv_Strpd";
            this.dgvcDiv_Strpd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcDiv_Strpd.ToolTipText = "Any Amount from Dividend stripped in case of a Short Term Entry . . .";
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
            // dgvcBtnDedn
            // 
            this.dgvcBtnDedn.HeaderText = "Deductions";
            this.dgvcBtnDedn.Name = "dgvcBtnDedn";
            this.dgvcBtnDedn.Text = "Feed";
            this.dgvcBtnDedn.ToolTipText = "Click here to Feed Deductions  for LT & ST . . .";
            this.dgvcBtnDedn.UseColumnTextForButtonValue = true;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(493, 401);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnFaImport
            // 
            this.btnFaImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaImport.Location = new System.Drawing.Point(16, 402);
            this.btnFaImport.Name = "btnFaImport";
            this.btnFaImport.Size = new System.Drawing.Size(120, 23);
            this.btnFaImport.TabIndex = 8;
            this.btnFaImport.Text = "FA Import";
            this.btnFaImport.Click += new System.EventHandler(this.ClickBtnFaImport);
            // 
            // tpAnxNote
            // 
            this.tpAnxNote.Controls.Add(this.lblAnxNoteModule);
            this.tpAnxNote.Controls.Add(this.cmbAnxNoteModule);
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
            // lblAnxNoteModule
            // 
            this.lblAnxNoteModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAnxNoteModule.BackColor = System.Drawing.Color.Tan;
            this.lblAnxNoteModule.Location = new System.Drawing.Point(9, 342);
            this.lblAnxNoteModule.Name = "lblAnxNoteModule";
            this.lblAnxNoteModule.Size = new System.Drawing.Size(99, 17);
            this.lblAnxNoteModule.TabIndex = 6;
            this.lblAnxNoteModule.Text = "Select Module";
            this.lblAnxNoteModule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAnxNoteModule
            // 
            this.cmbAnxNoteModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbAnxNoteModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnxNoteModule.FormattingEnabled = true;
            this.cmbAnxNoteModule.Location = new System.Drawing.Point(110, 340);
            this.cmbAnxNoteModule.Name = "cmbAnxNoteModule";
            this.cmbAnxNoteModule.Size = new System.Drawing.Size(171, 21);
            this.cmbAnxNoteModule.TabIndex = 5;
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.Location = new System.Drawing.Point(645, 328);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 34);
            this.btnAnnexList.TabIndex = 4;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Location = new System.Drawing.Point(380, 7);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(234, 16);
            this.lblAnnexList.TabIndex = 2;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 23);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(580, 303);
            this.lbxAnnexList.TabIndex = 0;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(9, 8);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(605, 328);
            this.tbAnx_Note.TabIndex = 1;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnReport
            // 
            this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReport.Location = new System.Drawing.Point(689, 401);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(592, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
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
            this.tabControl.Controls.Add(this.tpDmdGain);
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
            this.dgvComnExp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dgvComnExp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComnExp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcComn_CgModule,
            this.dgvcComn_Desc,
            this.dgvcComn_Amt});
            this.dgvComnExp.Location = new System.Drawing.Point(106, 41);
            this.dgvComnExp.Name = "dgvComnExp";
            this.dgvComnExp.RowHeadersWidth = 25;
            this.dgvComnExp.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvComnExp.Size = new System.Drawing.Size(558, 193);
            this.dgvComnExp.TabIndex = 6;
            this.dgvComnExp.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvComnExp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcComn_CgModule
            // 
            this.dgvcComn_CgModule.DataPropertyName = "Cg_Module";
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcComn_CgModule.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcComn_CgModule.HeaderText = "Module";
            this.dgvcComn_CgModule.Name = "dgvcComn_CgModule";
            this.dgvcComn_CgModule.Width = 120;
            // 
            // dgvcComn_Desc
            // 
            this.dgvcComn_Desc.DataPropertyName = "Cg_Desc";
            this.dgvcComn_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcComn_Desc.MaxInputLength = 50;
            this.dgvcComn_Desc.Name = "dgvcComn_Desc";
            this.dgvcComn_Desc.Width = 320;
            // 
            // dgvcComn_Amt
            // 
            this.dgvcComn_Amt.DataPropertyName = "Cg_Amt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.dgvcComn_Amt.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcComn_Amt.HeaderText = "Amount";
            this.dgvcComn_Amt.MaxInputLength = 15;
            this.dgvcComn_Amt.Name = "dgvcComn_Amt";
            this.dgvcComn_Amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcComn_Amt.Width = 90;
            // 
            // lblComnExp
            // 
            this.lblComnExp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblComnExp.BackColor = System.Drawing.Color.Tan;
            this.lblComnExp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblComnExp.Location = new System.Drawing.Point(106, 24);
            this.lblComnExp.Name = "lblComnExp";
            this.lblComnExp.Size = new System.Drawing.Size(558, 16);
            this.lblComnExp.TabIndex = 2;
            this.lblComnExp.Text = "Common  Expenses";
            this.lblComnExp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpDmdGain
            // 
            this.tpDmdGain.Controls.Add(this.lblDmdGainLT);
            this.tpDmdGain.Controls.Add(this.dgvDmdGainLT);
            this.tpDmdGain.Controls.Add(this.lblDmdGainST);
            this.tpDmdGain.Controls.Add(this.dgvDmdGainST);
            this.tpDmdGain.Location = new System.Drawing.Point(4, 25);
            this.tpDmdGain.Name = "tpDmdGain";
            this.tpDmdGain.Size = new System.Drawing.Size(765, 366);
            this.tpDmdGain.TabIndex = 3;
            this.tpDmdGain.Text = "Deemed Gains";
            this.tpDmdGain.ToolTipText = "Amount Deemed to be Capital Gains u/s 50B/54D/54EC/54ED/54G/54GA . . .";
            this.tpDmdGain.UseVisualStyleBackColor = true;
            // 
            // lblDmdGainLT
            // 
            this.lblDmdGainLT.BackColor = System.Drawing.Color.Tan;
            this.lblDmdGainLT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDmdGainLT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDmdGainLT.Location = new System.Drawing.Point(388, 65);
            this.lblDmdGainLT.Name = "lblDmdGainLT";
            this.lblDmdGainLT.Size = new System.Drawing.Size(359, 16);
            this.lblDmdGainLT.TabIndex = 22;
            this.lblDmdGainLT.Text = "Long  Term  Deemed  Gains";
            this.lblDmdGainLT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvDmdGainLT
            // 
            this.dgvDmdGainLT.AllowUserToAddRows = false;
            this.dgvDmdGainLT.AllowUserToDeleteRows = false;
            this.dgvDmdGainLT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDmdGainLT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcLtCg_Desc,
            this.dgvcLtCg_Amt});
            this.dgvDmdGainLT.Location = new System.Drawing.Point(388, 83);
            this.dgvDmdGainLT.Name = "dgvDmdGainLT";
            this.dgvDmdGainLT.RowHeadersWidth = 25;
            this.dgvDmdGainLT.Size = new System.Drawing.Size(359, 223);
            this.dgvDmdGainLT.TabIndex = 21;
            this.dgvDmdGainLT.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcLtCg_Desc
            // 
            this.dgvcLtCg_Desc.DataPropertyName = "Cg_Desc";
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcLtCg_Desc.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcLtCg_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcLtCg_Desc.MaxInputLength = 40;
            this.dgvcLtCg_Desc.Name = "dgvcLtCg_Desc";
            this.dgvcLtCg_Desc.ReadOnly = true;
            this.dgvcLtCg_Desc.Width = 230;
            // 
            // dgvcLtCg_Amt
            // 
            this.dgvcLtCg_Amt.DataPropertyName = "Cg_Amt";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.Format = "N0";
            this.dgvcLtCg_Amt.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcLtCg_Amt.HeaderText = "A m o u n t";
            this.dgvcLtCg_Amt.MaxInputLength = 12;
            this.dgvcLtCg_Amt.Name = "dgvcLtCg_Amt";
            // 
            // lblDmdGainST
            // 
            this.lblDmdGainST.BackColor = System.Drawing.Color.Tan;
            this.lblDmdGainST.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDmdGainST.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDmdGainST.Location = new System.Drawing.Point(13, 65);
            this.lblDmdGainST.Name = "lblDmdGainST";
            this.lblDmdGainST.Size = new System.Drawing.Size(359, 16);
            this.lblDmdGainST.TabIndex = 18;
            this.lblDmdGainST.Text = "Short  Term  Deemed  Gains";
            this.lblDmdGainST.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvDmdGainST
            // 
            this.dgvDmdGainST.AllowUserToAddRows = false;
            this.dgvDmdGainST.AllowUserToDeleteRows = false;
            this.dgvDmdGainST.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDmdGainST.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcStCg_Desc,
            this.dgvcStCg_Amt});
            this.dgvDmdGainST.Location = new System.Drawing.Point(13, 83);
            this.dgvDmdGainST.Name = "dgvDmdGainST";
            this.dgvDmdGainST.RowHeadersWidth = 25;
            this.dgvDmdGainST.Size = new System.Drawing.Size(359, 223);
            this.dgvDmdGainST.TabIndex = 17;
            this.dgvDmdGainST.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcStCg_Desc
            // 
            this.dgvcStCg_Desc.DataPropertyName = "Cg_Desc";
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcStCg_Desc.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcStCg_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcStCg_Desc.MaxInputLength = 40;
            this.dgvcStCg_Desc.Name = "dgvcStCg_Desc";
            this.dgvcStCg_Desc.ReadOnly = true;
            this.dgvcStCg_Desc.Width = 230;
            // 
            // dgvcStCg_Amt
            // 
            this.dgvcStCg_Amt.DataPropertyName = "Cg_Amt";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.Format = "N0";
            this.dgvcStCg_Amt.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcStCg_Amt.HeaderText = "A m o u n t";
            this.dgvcStCg_Amt.MaxInputLength = 12;
            this.dgvcStCg_Amt.Name = "dgvcStCg_Amt";
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Select  '.csv'  File to be Imported . . .";
            // 
            // FrmAnxCg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnFaImport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnReport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxCg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Capital  Gain  Entries    [ Short Term / Long Term / Exempt Income ]";
            this.Shown += new System.EventHandler(this.ShownFrmAnxCg);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tpCgMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCgMain)).EndInit();
            this.tpAnxNote.ResumeLayout(false);
            this.tpAnxNote.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tpComnExp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComnExp)).EndInit();
            this.tpDmdGain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDmdGainLT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDmdGainST)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblAnnexList;
        private System.Windows.Forms.TabPage tpComnExp;
        private System.Windows.Forms.ListBox lbxAnnexList;
        private System.Windows.Forms.Button btnTracer;
        /// <summary>
        /// Pages are added here in a set order and some are removed in CustomInitialize, so index 0
        /// is always the main page that DoSave selects.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Button btnAnnexList;
        /// <summary>
        /// Multiline box bound in RetrieveData to the Anx_Note of whichever module the combo
        /// selects.
        /// </summary>
        private System.Windows.Forms.TextBox tbAnx_Note;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.TabPage tpAnxNote;
        private System.Windows.Forms.Button btnFaImport;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TabPage tpCgMain;
        private System.Windows.Forms.Button btnImportCsv;
        private System.Windows.Forms.Label lblComnExp;
        /// <summary>
        /// Nineteen columns, where all but the two button columns bind by DataPropertyName to
        /// Anx_Cg_Mn properties.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvCgMain;
        private System.Windows.Forms.Label lblCgMain;
        private System.Windows.Forms.DataGridView dgvComnExp;
        /// <summary>
        /// The DropDownList style blocks typed text, so the selection is always one of the three
        /// note entries.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAnxNoteModule;
        private System.Windows.Forms.Label lblAnxNoteModule;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcComn_CgModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComn_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcComn_Amt;
        /// <summary>
        /// The filter limits the picker to .csv files.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdCsvImport;
        private System.Windows.Forms.TabPage tpDmdGain;
        private System.Windows.Forms.Label lblDmdGainST;
        /// <summary>
        /// Users cannot add or delete rows and the description column is read-only, so only the
        /// amounts change.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvDmdGainST;
        private System.Windows.Forms.Label lblDmdGainLT;
        private System.Windows.Forms.DataGridView dgvDmdGainLT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLtCg_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLtCg_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStCg_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStCg_Amt;
        /// <summary>
        /// Read-only and frozen, so its value comes only from stored data or the shared counter.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCg_Ctr;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCg_Module;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCg_Name;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcCg_Spd;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcLstd_Yn;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcStt_Pd_Yn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSale_Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSale_Value;
        /// <summary>
        /// Bound to Sale_Date_Str, so the date is edited as text that CheckSaleDate parses.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSale_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCost_Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCost_Value;
        /// <summary>
        /// Bound to Cost_Date_Str, and CheckCostDate compares the typed text with the row's stored
        /// sale date.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCost_Date;
        /// <summary>
        /// Input is capped at four characters, and CheckCostYear rejects values from 1 to 1979.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCost_Year;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCg_Net;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCost_Imprvmnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDiv_Strpd;
        /// <summary>
        /// Unbound button column, and CccDgvCgMn routes its clicks by comparing the clicked column
        /// with this object.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn dgvcBtnInvdlExp;
        private System.Windows.Forms.DataGridViewButtonColumn dgvcBtnDedn;

        #endregion
    }
}
