/*
 * Maintains one client's accounts for one chosen year on four tabs: an editor with an account
 * tree, an opening-balance grid, a profit-ratio grid and a CSV import grid. Each tab reloads its
 * list from the Fa data manager when it is selected, and the editor tab also loads when the form
 * is first shown. Each tab's Save sends accounts back through FaClyAccSave. All tabs share one
 * dirty flag, ControlsChanged, which enables the Save button of whichever tab is selected. The
 * editor binds one account at a time through a FormBinding whose Changed event sets that flag. The
 * tree's order within each group sets Acc_Order, which OrderAccounts renumbers after each load and
 * each drag-and-drop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using System.IO;
using tattva2.csv;
using BrileNex.Apps0809.Data;

namespace BrileNex.Fa0809.Forms {
  /// <summary>
  /// Keeps a client's accounts for the selected year across four tabs. The tree has three levels:
  /// group type, group, and account.
  /// </summary>
  internal class FrmFaClyAcc : Form {

    private Label lblAccountList;

    /// <summary>
    /// Set by any retrieve method whose load throws. Only ShownFrmClyAcc reads it, so a failed
    /// reload after a tab switch shows the error but leaves the form open.
    /// </summary>
    private bool mCloseThisForm = false;
    /// <summary>
    /// Backing field of ControlsChanged. A single flag serves all four tabs, so switching tabs
    /// clears it when the entered tab reloads.
    /// </summary>
    private bool mControlsChanged = false;
    private Button btnImportCsv;

    private Label lblAcc_Addrs;

    /// <summary>
    /// Group id of the account last saved from the editor, starting at -1. RetrieveData expands the
    /// matching group node after rebuilding the tree.
    /// </summary>
    private long mLastFaGrpId = -1;

    private TabPage tpProfitRatio;

    /// <summary>
    /// Account currently bound to the editor controls; assign it only through CurrentClyAcc so the
    /// unsaved-changes prompt and rebinding happen.
    /// </summary>
    private Data.Fa_Cly_Acc mCurrentMstAcc = null;

    private TextBox tbAcc_Name;
    private TextBox tbAcc_Pan;

    private TabControl tabControl;

    private Label lblOpng_Bal;
    private ComboBox cmbFa_Grp_Id;
    private Button btnSavePRatio;

    private Label lblAccType;
    /// <summary>
    /// The client interface supplies the current client, exception display and the two data
    /// managers assigned in the constructor.
    /// </summary>
    private iClientInterface mClientInterface = null;
    private BrileNex.ITax0809.Forms.iGuiITax mDataMngr = null;
    private iGuiFa mFaDataMngr = null;

    /// <summary>
    /// Every account loaded by RetrieveData, sorted by group. It is the source for the tree's
    /// account nodes and for the duplicate-name check in FormValidated.
    /// </summary>
    private Data.FaClyAccColl mDupNames = new Data.FaClyAccColl();

    private CheckBox cbxNextYear;
    private Button btnSaveOpng;
    private TabPage tpFaClyOpngB;
    private Label lblOpenBalMssg;
    private TextBox tbOpng_Bal;
    /// <summary>
    /// Moves values between the editor controls and an Fa_Cly_Acc: Bind fills the controls,
    /// WriteValue copies them back, and Changed reports user edits.
    /// </summary>
    private tattva2.forms.FormBinding<Data.Fa_Cly_Acc> mFormMstAcc = null;
    private Label lblPrvs_Bal;
    private Label lblAcc_Pan;
    private TreeView tvAccountList;
    /// <summary>
    /// Maps a group id to its tree node. RetrieveData uses it to place accounts under their group,
    /// and DoSave uses it to count a group's accounts.
    /// </summary>
    private Dictionary<long, TreeNode> dicFaGroups = new Dictionary<long, TreeNode>();
    /// <summary>
    /// Maps a group id to its group object. The grid tabs sort by it, so they rely on RetrieveData
    /// having filled it first.
    /// </summary>
    private Dictionary<long,Data.Fa_Cly_Group> dicFaGroupObjs=new Dictionary<long,Data.Fa_Cly_Group>();
    private Button btnSave;
    private TabPage tpFaClyAcc;
    private ComboBox cmbAcc_Type;
    private ComboBox cmbAcc_Tot;
    private TextBox tbPrvs_Bal;
    private ComboBox cmbP_Fix_Cd;
    private Label lblP_Fix_Cd;
    private Button btnNew;
    private Label lblAcc_Tot;
    private Button btnSaveImport;
    private TextBox tbAcc_Addrs;
    private Button btnDelete;
    private Label lblGroupCode;
    private TabPage tpImportData;
    private Label lblAccountName;
    private Button btnClearOpng;
    private Label lblOpngBal;
    private DataGridView dgvOpngBal;
    private Label lblProfitRatio;
    private DataGridView dgvProfitRatio;
    private DataGridViewTextBoxColumn dgvcAcc_NamePRatio;
    private DataGridViewComboBoxColumn dgvcFa_Grp_Id;
    private DataGridViewTextBoxColumn dgvcAcc_Name;
    private DataGridViewComboBoxColumn dgvcAcc_Type;

    private DataGridViewTextBoxColumn dgvcOpng_Bal;
    private DataGridViewTextBoxColumn dgvcPrvs_Bal;

    private OpenFileDialog ofdCsvImport;
    private DataGridViewTextBoxColumn dgvcProfit_Ratio;
    private Label lblImportData;
    private DataGridView dgvImportData;
    private DataGridViewComboBoxColumn dgvcFa_Grp_IdImport;
    private DataGridViewTextBoxColumn dgvcAcc_NameImport;
    private DataGridViewTextBoxColumn dgvcOpng_BalImport;
    private DataGridViewTextBoxColumn dgvcPrvs_BalImport;
    private DataGridViewComboBoxColumn dgvcAcc_TypeImpo;

    /// <summary>
    /// Rows of the opening-balance grid. The binding list below wraps this same collection, so
    /// saving sends whatever the grid edited.
    /// </summary>
    private Data.FaClyAccColl mClyAccs = new Data.FaClyAccColl();
    private BindingList<Data.Fa_Cly_Acc> mblClyAccs = null;

    /// <summary>
    /// Only type-1 accounts, shown in the profit-ratio grid.
    /// </summary>
    private Data.FaClyAccColl mClyAccsProfRatio = new Data.FaClyAccColl();
    private BindingList<Data.Fa_Cly_Acc> mblClyAccsProfRatio = null;

    /// <summary>
    /// Stored accounts plus any CSV rows appended by Import. Unsaved imported rows are told apart
    /// by Cust_Id -1.
    /// </summary>
    private Data.FaClyAccColl mClyAccsImport = new Data.FaClyAccColl();
    private BindingList<Data.Fa_Cly_Acc> mblClyAccsImport = null;
    private IContainer components = null;

    /// <summary>
    /// The controls must exist before CustomInitialize, because that method configures them and
    /// attaches handlers.
    /// </summary>
    public FrmFaClyAcc( iClientInterface pClientInterface ) {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.ITax;

      mFaDataMngr = mClientInterface.Fa;

      InitializeComponent();
      CustomInitialize();
    }

    /// <summary>
    /// When the assigned account compares equal to the current one, nothing is rebound. A declined
    /// prompt leaves the old account bound, so callers cannot assume the new value took effect.
    /// </summary>
    private Data.Fa_Cly_Acc CurrentClyAcc {
      get {
        return mCurrentMstAcc;
      }
      set {
        bool bStatus = true;
        if (mCurrentMstAcc != value) {
          if (this.ControlsChanged) {
            DialogResult dialogResult = MessageBox.Show(
                    Messages.Gen_DataNotSaved,
                    Messages.Gen_HdgWarningUnSaved,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            // If the user declines, the current account and its edits stay as they are. No is the
            // default button.
            bStatus = dialogResult == DialogResult.Yes;
          }
          if (bStatus) {
            // The handler is detached while binding, so loading the new account's values into the
            // controls does not mark the form dirty.
            mFormMstAcc.Changed -= new EventHandler(ControlsChangedHandler);
            mCurrentMstAcc = value;
            mFormMstAcc.Bind(mCurrentMstAcc);
            mControlsChanged = false;
            // Any account loaded from the tree can be deleted. SetNewAccount turns this off again
            // for a blank account.
            btnDelete.Enabled = true;
            mFormMstAcc.Changed += new EventHandler(ControlsChangedHandler);
            tbAcc_Name.Focus();
          }
        }
      }
    }

    /// <summary>
    /// Sets up the binding helper, grid options, button styles, tooltips, combo lists and the grid
    /// handlers that mark the form dirty.
    /// </summary>
    private void CustomInitialize() {
      SuspendLayout();
      // This must exist before anything assigns CurrentClyAcc, because the setter binds through
      // it.
      mFormMstAcc = new tattva2.forms.FormBinding<Data.Fa_Cly_Acc>(this);

      // The grid columns are defined in InitializeComponent with DataPropertyName, so columns are
      // not generated from Fa_Cly_Acc's properties.
      dgvOpngBal.AutoGenerateColumns = false;
      dgvProfitRatio.AutoGenerateColumns = false;
      dgvImportData.AutoGenerateColumns = false;

      Utils_Gui.SetFormProperties(this,
          ConstantsGui.KlrForm,
          null, null);

      Utils_Gui.SetButtonProperties(btnSave, FaMessages.FrmClyAcc_TipSaveAcc,
          false, BrileNex.Apps0809.Library.ConstBttn.KlrSave,
          "btnSave", Cursors.Hand);

      Utils_Gui.SetButtonProperties(btnDelete,
                  FaMessages.FrmClyAcc_TipDelete,
                  false, BrileNex.Apps0809.Library.ConstBttn.KlrDelete,
                  "btnDelete", Cursors.Hand
                  );
      Utils_Gui.SetButtonProperties(btnNew,
              FaMessages.FrmClyAcc_TipNew,
              false, BrileNex.Apps0809.Library.ConstBttn.KlrClear,
              "btnClear", Cursors.Hand
              );
      Utils_Gui.SetButtonProperties(btnSaveOpng, FaMessages.FrmClyAcc_TipSaveOpngBal,
          false, BrileNex.Apps0809.Library.ConstBttn.KlrSave,
          "btnSave", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnClearOpng,
                  FaMessages.FrmClyAcc_TipClearOpngBal,
                  false, BrileNex.Apps0809.Library.ConstBttn.KlrClear,
                  "btnClear", Cursors.Hand
                  );
      Utils_Gui.SetButtonProperties(btnSaveImport, FaMessages.FrmClyAcc_TipSaveImport,
          false, BrileNex.Apps0809.Library.ConstBttn.KlrSave,
          "btnSave", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnImportCsv,
                  FaMessages.FrmClyAcc_TipImportCsv,
                  false, BrileNex.Apps0809.Library.ConstBttn.KlrLoad,
                  "btnClear", Cursors.Hand
                  );
      Utils_Gui.SetButtonProperties(btnSavePRatio, FaMessages.FrmClyAcc_TipSaveRatio,
          false, BrileNex.Apps0809.Library.ConstBttn.KlrSave,
          "btnSave", Cursors.Hand);


      ToolTip htmlToolTip = new ToolTip();
      htmlToolTip.SetToolTip(cmbFa_Grp_Id, FaMessages.FrmMstAcc_TipSelectGroup);
      htmlToolTip.SetToolTip(cmbP_Fix_Cd, FaMessages.FrmMstAcc_TipSelectItLink);
      htmlToolTip.SetToolTip(tvAccountList, FaMessages.FrmMstAcc_TipSelectAccount);
      htmlToolTip.SetToolTip(tbPrvs_Bal, FaMessages.FrmClyAcc_TipPrvsYrAmt);

      // The next-year tooltip names ConstantsYears.YearAssNext, the year that ticking the box
      // selects.
      string sMssg = "For working of Ass.Year ("
              + ConstantsYears.YearAssNext + ") . . .";
      htmlToolTip.SetToolTip(cbxNextYear, sMssg);

      // The same description and value pairs from AccountTypes fill the editor's combo and both
      // grids' account-type combo columns, so a stored Acc_Type shows the same text everywhere.
      ListControlItem.AssignListToListControl(cmbAcc_Type, UtilsApp.StringPairs(
        Library.AccountTypes.AccTypeDesc,
        Library.AccountTypes.AccTypeVal, false));

      ListControlItem.AssignListToListControl(cmbAcc_Tot, UtilsApp.YesNoList());

      ListControlItem.AssignListToDgvcCombo(dgvcAcc_Type, UtilsApp.StringPairs(
        Library.AccountTypes.AccTypeDesc,
        Library.AccountTypes.AccTypeVal, false));

      ListControlItem.AssignListToDgvcCombo(dgvcAcc_TypeImpo, UtilsApp.StringPairs(
        Library.AccountTypes.AccTypeDesc,
        Library.AccountTypes.AccTypeVal, false));

      // Edits, added rows and deletions in the opening grid all set the shared dirty flag, which
      // enables that tab's Save button.
      dgvOpngBal.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgvOpngBal.UserAddedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
      dgvOpngBal.UserDeletingRow += new DataGridViewRowCancelEventHandler(ControlsChangedHandler);

      // The profit-ratio grid allows no new or removed rows, so only cell edits can make it dirty.
      dgvProfitRatio.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);

      dgvImportData.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgvImportData.UserDeletingRow += new DataGridViewRowCancelEventHandler(dgvImportData_UserDeletingRow);
      // The import grid is marked dirty after deletion because the deleting handler may cancel it.
      dgvImportData.UserDeletedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
      ResumeLayout(false);
    }

    /// <summary>
    /// Runs before a row leaves the import grid. Cancelling here also stops UserDeletedRow, so a
    /// blocked delete does not mark the form dirty.
    /// </summary>
    private void dgvImportData_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
      if (e.Row.DataBoundItem != null
        && e.Row.DataBoundItem is Data.Fa_Cly_Acc) {
        Data.Fa_Cly_Acc item = (Data.Fa_Cly_Acc)e.Row.DataBoundItem;
        // Rows already stored (Cust_Id not -1) cannot be deleted here; only rows imported and not
        // yet saved can.
        if (item.Cust_Id != -1) {
          e.Cancel = true;
        }
      }
    }
    /// <summary>
    /// Handles the form's Shown event. It loads the account-master tab and then makes sure the
    /// selected tab starts clean with Save disabled.
    /// </summary>
    private void ShownFrmClyAcc(object sender, EventArgs e) {
      RetrieveData();
      // RetrieveData sets the flag when loading throws, so a form that cannot load closes as soon
      // as it is shown.
      if (mCloseThisForm) {
        this.Close();
      }
      mControlsChanged = false;
      SetCurrTabSaveButton(false);
    }

    /// <summary>
    /// Returns 2 when the next-year box is ticked and 1 otherwise. Every retrieve and save passes
    /// it, so all tabs work on the same year.
    /// </summary>
    private Int32 GetYearCN() {
      // The checkbox's CheckedChanged handler reloads data, so every retrieve and save after a
      // change uses the new year.
      return cbxNextYear.Checked ? 2 : 1;
    }

    /// <summary>
    /// Rebuilds the tree from the store, fills the combos, renumbers account order, and resets the
    /// editor to a new account.
    /// </summary>
    private void RetrieveData() {
      // RetrieveData runs on Shown, on a change of year, on entering the account tab, and after
      // each editor save or delete.
      try {
        tvAccountList.Nodes.Clear();

        // One root node per group type, in GrpTypeDesc order. Grp_Catgory below is an index into
        // this order.
        for (int i = 0; i < Library.GroupTypes.GrpTypeDesc.Length; i++) {
          TreeNode tn = new TreeNode(Library.GroupTypes.GrpTypeDesc[i]);
          tvAccountList.Nodes.Add(tn);
        }

        // Groups and accounts for the current client and year come back together in one
        // FaClyAccInfo.
        Data.FaClyAccInfo info = mFaDataMngr.FaClyAccRetrieve(GetYearCN());

        // With no groups for this client and year, a template is copied. Yes copies everything; No
        // copies only the preformat accounts.
        if (info.MstClyGrpMn == null || info.MstClyGrpMn.Length == 0) {

          DialogResult dr =
          MessageBox.Show(
              "The ACCOUNT Master for this File # is presently Empty !!"
              + "\n\nWould you like to Copy the Preformat Accounts for this File # ??"
              + "\n"
              + "( Clicking 'No' will Copy only the Preformat ACCOUNTS. . . )",
          "Copy Common ACCOUNTS for  File # "
                + mClientInterface.ITax.CurrentClient.Cust_Cd + " ??",
          MessageBoxButtons.YesNo,
          MessageBoxIcon.Question,
          MessageBoxDefaultButton.Button1);

          Data.FaClyAccOptions opt = new Data.FaClyAccOptions();
          opt.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
          opt.YearCN = GetYearCN();
          opt.CreateAll = dr == DialogResult.Yes;
          // The info returned by the template call replaces the empty one, and the rest of the
          // method builds from it.
          info = mFaDataMngr.FaClyAccTemplate(opt);
        }

        List<Data.Fa_Cly_Group> lstGroups
                = new List<Data.Fa_Cly_Group>(info.MstClyGrpMn);

        // The editor's group combo shows Grp_Name and yields Fa_Grp_Id, which the FormBinding
        // writes to the account.
        cmbFa_Grp_Id.DataSource = lstGroups;
        cmbFa_Grp_Id.DisplayMember = "Grp_Name";
        cmbFa_Grp_Id.ValueMember = "Fa_Grp_Id";


        TreeNode treeNodeToExpand = null;

        Data.FaClyGroupColl lstGrps
                  = new Data.FaClyGroupColl(info.MstClyGrpMn);
        // Sorting before the loop makes the groups appear in group order under each type node.
        lstGrps.SortByGroupOrder();

        foreach (Data.Fa_Cly_Group group in lstGrps) {
          TreeNode tn = new TreeNode(group.Grp_Name);
          tn.Tag = group;
          // Grp_Catgory is a 1-based index into the type nodes added above. A value outside
          // 1..GrpTypeDesc.Length throws, and the catch below closes the form.
          tvAccountList.Nodes[group.Grp_Catgory - 1].Nodes.Add(tn);
          // Both maps are keyed by Fa_Grp_Id, so a repeated id keeps the last group loaded.
          dicFaGroups[group.Fa_Grp_Id] = tn;
          dicFaGroupObjs[group.Fa_Grp_Id] = group;
          // The group of the last saved account is re-expanded after the tree is rebuilt.
          if (group.Fa_Grp_Id == mLastFaGrpId) {
            treeNodeToExpand = tn;
          }
        }
        // Each income tax parameter that has account options adds an item whose value is its
        // P_Fix_Cd.
        BrileNex.ITax0809.Data.Parameter[] paramOptions
            = BrileNex.ITax0809.Data.MasterParams.Instance.FilterByAccOptions();
        List<ListControlItem> lstControlItems
            = new List<ListControlItem>();
        // The leading "--" entry lets an account have no income tax link.
        lstControlItems.Add(new ListControlItem("--", "NIL"));
        foreach (BrileNex.ITax0809.Data.Parameter param in paramOptions) {
          string sOption = param.P_Acc_Option.Split(";".ToCharArray(), 1)[0];
          lstControlItems.Add(new ListControlItem(sOption, param.P_Fix_Cd));
        }
        ListControlItem.AssignListToListControl(cmbP_Fix_Cd, lstControlItems);

        //work on duplicate detection
        mDupNames.Clear();
        mDupNames.AddRange(info.MstClyAccMn);
        // This must run after the group loop, which fills dicFaGroupObjs. The other tabs also sort
        // with whatever this method last loaded.
        mDupNames.SortByGroups(dicFaGroupObjs);

        // Accounts are added in mDupNames order, so their position within a group follows
        // SortByGroups.
        foreach (Data.Fa_Cly_Acc account in mDupNames) {
          TreeNode tn = new TreeNode(account.Acc_Name);
          tn.Tag = account;

          // An account whose Fa_Grp_Id is missing from the group list throws KeyNotFoundException,
          // which the catch below turns into closing the form.
          TreeNode tnGroup = dicFaGroups[account.Fa_Grp_Id];
          tnGroup.Nodes.Add(tn);
        }

        if (treeNodeToExpand != null) {
          // The type node is expanded as well as the group, so the reopened group is visible.
          treeNodeToExpand.Parent.Expand();
          treeNodeToExpand.Expand();
        }

        // OrderAccounts runs only after every account node is in the tree, because it numbers
        // accounts by position and may save the changed ones.
        OrderAccounts();
        // Leaves a blank account in the editor, with Delete disabled and the button reading
        // "Save".
        SetNewAccount();
        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      }
      catch (Exception ex) {
        mClientInterface.DisplayException(ex);
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// Loads every account of the year into the opening-balance grid, sorted by the groups
    /// RetrieveData last loaded.
    /// </summary>
    private void RetrieveOpngBals() {
      try {
        mClyAccs.Clear();

        Data.FaClyAccInfo info = mFaDataMngr.FaClyAccRetrieve(GetYearCN());

        // insert a Zero group
        List<Data.Fa_Cly_Group> lstGrps
                = new List<Data.Fa_Cly_Group>(info.MstClyGrpMn);
        // A "--" group is placed first so that grid rows whose group matches no real group still
        // have an entry in the combo column.
        Data.Fa_Cly_Group zeroGrp = new Data.Fa_Cly_Group();
        zeroGrp.Grp_Name = "--";
        lstGrps.Insert(0, zeroGrp);
        // end of zero group handling

        dgvcFa_Grp_Id.DataSource = lstGrps;
        dgvcFa_Grp_Id.DisplayMember = "Grp_Name";
        dgvcFa_Grp_Id.ValueMember = "Fa_Grp_Id";
        mClyAccs.AddRange(info.MstClyAccMn);
        mClyAccs.SortByGroups(dicFaGroupObjs);
        mblClyAccs
                = new BindingList<Data.Fa_Cly_Acc>(mClyAccs);
        // Binding the list makes grid edits write straight into the Fa_Cly_Acc objects held in
        // mClyAccs.
        dgvOpngBal.DataSource = mblClyAccs;
        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      }
      catch (Exception ex) {
        mClientInterface.DisplayException(ex);
        mCloseThisForm = true;
      }
    }
    /// <summary>
    /// Fills the profit-ratio grid with the year's type-1 accounts; other accounts are skipped.
    /// </summary>
    private void RetrieveCapitalAccs() {
      try {
        mClyAccsProfRatio.Clear();

        Data.FaClyAccInfo info = mFaDataMngr.FaClyAccRetrieve(GetYearCN());

        foreach (Data.Fa_Cly_Acc account in info.MstClyAccMn) {
          // Only accounts of type 1 take part in profit sharing. New and deleted rows are blocked,
          // so the list follows the account master.
          if (account.Acc_Type == 1) {
            mClyAccsProfRatio.Add(account);
          }
        }
        mblClyAccsProfRatio
                = new BindingList<Data.Fa_Cly_Acc>(
                    mClyAccsProfRatio);
        mblClyAccsProfRatio.AllowNew = false;
        mblClyAccsProfRatio.AllowRemove = false;
        dgvProfitRatio.DataSource = mblClyAccsProfRatio;
        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      }
      catch (Exception ex) {
        mClientInterface.DisplayException(ex);
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// Lists the stored accounts in the import grid so imported rows can be checked next to them.
    /// </summary>
    private void RetrieveImportData() {
      try {
        mClyAccsImport.Clear();

        Data.FaClyAccInfo info = mFaDataMngr.FaClyAccRetrieve(GetYearCN());

        // insert a Zero group for null groups of the accounts
        List<Data.Fa_Cly_Group> lstGrps
                = new List<Data.Fa_Cly_Group>(info.MstClyGrpMn);
        Data.Fa_Cly_Group zeroGrp = new Data.Fa_Cly_Group();
        zeroGrp.Grp_Name = "--";
        lstGrps.Insert(0, zeroGrp);
        // end of zero group handling

        dgvcFa_Grp_IdImport.DataSource = lstGrps;
        dgvcFa_Grp_IdImport.DisplayMember = "Grp_Name";
        dgvcFa_Grp_IdImport.ValueMember = "Fa_Grp_Id";

        // Stored accounts come first, and Import appends CSV rows after them.
        mClyAccsImport.AddRange(info.MstClyAccMn);
        mClyAccsImport.SortByGroups(dicFaGroupObjs);

        mblClyAccsImport
                = new BindingList<Data.Fa_Cly_Acc>(
                    mClyAccsImport);

        // New rows are blocked because rows come only from a CSV file.
        mblClyAccsImport.AllowNew = false;

        dgvImportData.DataSource = mblClyAccsImport;
        ControlsChanged = false;
        SetCurrTabSaveButton(false);
      }

      catch (Exception ex) {
        mClientInterface.DisplayException(ex);
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// Setting true enables the selected tab's Save button.
    /// </summary>
    private bool ControlsChanged {
      get {
        return mControlsChanged;
      }
      // Only true touches the button. Callers that clear the flag disable their Save button
      // themselves.
      set {
        mControlsChanged = value;
        if (value) {
          SetCurrTabSaveButton(true);
        }
      }
    }

    /// <summary>
    /// Only the selected tab's Save button is changed; the others keep their state.
    /// </summary>
    private void SetCurrTabSaveButton(bool bSave) {

      if (tabControl.SelectedTab == tpFaClyAcc) {
        btnSave.Enabled = bSave;
        return;
      }

      if (tabControl.SelectedTab == tpFaClyOpngB) {
        btnSaveOpng.Enabled = bSave;
        return;
      }

      if (tabControl.SelectedTab == tpProfitRatio) {
        btnSavePRatio.Enabled = bSave;
        return;
      }

      if (tabControl.SelectedTab == tpImportData) {
        btnSaveImport.Enabled = bSave;
        return;
      }
    }

    /// <summary>
    /// Its (object, EventArgs) signature lets it be attached to FormBinding.Changed and to grid
    /// events whose arguments are more specific.
    /// </summary>
    private void ControlsChangedHandler(Object pSender, EventArgs pEvent) {
      ControlsChanged = true;
      SetCurrTabSaveButton(true);
    }

    /// <summary>
    /// All failures are collected into one message rather than stopping at the first.
    /// </summary>
    private bool FormValidated() {
      bool retVal = true;

      StringBuilder theBuffer = new StringBuilder();
      theBuffer.Append("Errors :\n");

      // Trimming means a name of only spaces counts as empty.
      string newName = tbAcc_Name.Text.Trim();

      if (newName.Equals(string.Empty)) {
        retVal = false;
        theBuffer.Append("\nAccountName Can Not be Empty !!");
      }
      // The name comparison is exact and case-sensitive on the trimmed text. The current account
      // is skipped by reference, so re-saving it under its own name passes.
      foreach (Data.Fa_Cly_Acc account in mDupNames) {
        if (account != CurrentClyAcc
          && account.Acc_Name.Equals(newName)) {
          retVal = false;
          theBuffer.Append("\nDuplicate Account Name !!");
          break;
        }
      }

      // Both combos are drop-down lists, so -1 means nothing has been picked.
      if (cmbFa_Grp_Id.SelectedIndex == -1) {
        retVal = false;
        theBuffer.Append("\nSelect a Valid Group Category !!");
      }

      if (cmbAcc_Type.SelectedIndex == -1) {
        retVal = false;
        theBuffer.Append("\nSelect a Valid A/c Type !!");
      }

      if (!retVal) {
        MessageBox.Show(theBuffer.ToString());
      }

      return retVal;
    }

    private void ClickBtnSave(object sender, EventArgs e) {
      DoSave();
    }

    /// <summary>
    /// Saves only the account in the editor. It returns false when nothing changed, when validation
    /// fails, or when saving throws, and true only after a completed save.
    /// </summary>
    private bool DoSave() {
      bool bStatus = true;
      // Because && stops at the first false, validation and its message box run only when
      // something has changed.
      if (ControlsChanged && FormValidated()) {
        try {
          // The old group has to be read before WriteValue overwrites it from the controls.
          long lOldGrpNo = CurrentClyAcc.Fa_Grp_Id;
          mFormMstAcc.WriteValue(CurrentClyAcc);
          if (lOldGrpNo
                  != CurrentClyAcc.Fa_Grp_Id) {
            // An account moved to another group goes to its end. For example, if the new group
            // shows 4 accounts, the order becomes 5.
            CurrentClyAcc.Acc_Order
                      = dicFaGroups[CurrentClyAcc.Fa_Grp_Id]
                          .Nodes.Count + 1;
          }

          // The info sent carries a single account, so other accounts' unsaved edits are not
          // included.
          Data.FaClyAccInfo info
                  = new Data.FaClyAccInfo(GetYearCN());
          info.CustId = mDataMngr.CurrentClient.Cust_Id;

          info.MstClyAccMn = new Data.Fa_Cly_Acc[] {
                    CurrentClyAcc
                };
          info.SetCustIdAndYear(mDataMngr.CurrentClient.Cust_Id,
                  GetYearCN());
          mFaDataMngr.FaClyAccSave(info);
          // The cast is safe only because validation rejected SelectedIndex -1.
          mLastFaGrpId = (long)cmbFa_Grp_Id.SelectedValue;

          // The button reads "Save" for a new account and "Update" for one loaded from the tree,
          // as set by SetNewAccount and LoadAccountForUpdate.
          string sTmpStr
                  = btnSave.Text == "Save" ? "Saved . . ." : "Updated . . .";
          MessageBox.Show("COMMON ACCOUNT " + sTmpStr,
            Messages.Gen_HdgModuleSaved,
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
          // Reloading rebuilds the tree and leaves a blank new account in the editor.
          RetrieveData();
          ControlsChanged = false;
          SetCurrTabSaveButton(false);
        }
        catch (Exception ex) {
          // On failure the editor keeps the edited values and the dirty flag, so the user can
          // retry.
          bStatus = false;
          mClientInterface.DisplayException(ex);
        }
      }
      else {
        bStatus = false;
      }
      return bStatus;
    }

    /// <summary>
    /// When nothing is marked changed, closing goes ahead without a prompt.
    /// </summary>
    private void FrmClosing(object sender, FormClosingEventArgs e) {
      if (ControlsChanged) {
        DialogResult dialogResult = MessageBox.Show(Messages.Gui_MsgSaveChanges,
          Messages.Gui_HdgSaveChanges,
          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (dialogResult.Equals(DialogResult.Yes)) {
          // Closing is cancelled when the account-master save fails validation or throws. DoSave
          // saves that tab whatever tab is selected.
          e.Cancel = !DoSave();
        }
        else {
          // Answering No disposes the form without saving.
          this.Dispose(true);
        }
      }
    }

    private void ClickBtnNew(object sender, EventArgs e) {
      SetNewAccount();
    }

    /// <summary>
    /// Called by New and by RetrieveData.
    /// </summary>
    private void SetNewAccount() {
      // The flag is cleared before assigning, so the CurrentClyAcc setter does not ask about
      // unsaved changes.
      ControlsChanged = false;
      CurrentClyAcc = new Data.Fa_Cly_Acc();
      // This must follow the assignment, because the setter re-enables Delete.
      btnDelete.Enabled = false;
      btnSave.Text = "Save";
    }

    /// <summary>
    /// Deletes the account in the editor. Delete is disabled while the editor holds a new, blank
    /// account.
    /// </summary>
    private void ClickBtnDelete(object sender, EventArgs e) {

      DialogResult dialogResult = MessageBox.Show(FaMessages.FrmClyAcc_MsgDelete,
        Messages.Gen_HdgWarning,
        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (dialogResult.Equals(DialogResult.Yes)) {
        try {
          Data.FaClyAccInfo info
                      = new Data.FaClyAccInfo(GetYearCN());
          // Only the current account is sent for deletion.
          info.MstClyAccMn
                      = new Data.Fa_Cly_Acc[] {
              CurrentClyAcc
          };
          mFaDataMngr.FaClyAccDelete(info);
          ControlsChanged = false;

          // The reload drops the deleted account from the tree and resets the editor.
          RetrieveData();
        }
        catch (Exception ex) {
          mClientInterface.DisplayException(ex);
        }
      }
    }

    /// <summary>
    /// Renumbers Acc_Order 1..n within each group in tree order and saves only the accounts whose
    /// number changed. For example, stored orders 1,3,4 become 1,2,3, and two accounts are saved.
    /// </summary>
    private void OrderAccounts() {
      List<Data.Fa_Cly_Acc> lstChangedAccounts
                  = new List<Data.Fa_Cly_Acc>();

      foreach (TreeNode groupTypes in tvAccountList.Nodes) {
        foreach (TreeNode groups in groupTypes.Nodes) {
          for (int orderIx = 0; orderIx < groups.Nodes.Count; orderIx++) {
            TreeNode account = groups.Nodes[orderIx];
            Data.Fa_Cly_Acc objAccount
                      = (Data.Fa_Cly_Acc)account.Tag;
            // Positions are 1-based: the first child of a group must have Acc_Order 1.
            if (orderIx + 1 != objAccount.Acc_Order) {
              objAccount.Acc_Order = orderIx + 1;
              lstChangedAccounts.Add(objAccount);
            }
          }
        }
      }

      // When nothing moved, nothing is saved. If the save fails, the tree keeps the new order and
      // the error is only displayed.
      if (lstChangedAccounts.Count > 0) {
        try {
          Data.FaClyAccInfo info
                          = new Data.FaClyAccInfo(GetYearCN());
          info.MstClyAccMn
                          = lstChangedAccounts.ToArray();
          mFaDataMngr.FaClyAccSave(info);
        }
        catch (Exception ex) {
          mClientInterface.DisplayException(ex);
        }
      }
    }

    /// <summary>
    /// Passes grid conversion errors, such as text typed into a numeric column, to the shared
    /// handler.
    /// </summary>
    private void DataErrDgv(object sender,
                  DataGridViewDataErrorEventArgs e) {
      UtilsErrors.DgvDataErrorEvent(
              (DataGridView)sender, e);
    }

    /// <summary>
    /// Starts a drag from the tree.
    /// </summary>
    private void ItemDragTreeView(object sender,
              ItemDragEventArgs e) {
      if (e.Item is TreeNode) {
        TreeNode tnAct = (TreeNode)e.Item;
        // Only account nodes, at depth 2 (type > group > account), may be dragged. Type and group
        // nodes start a drag with no effect.
        if (tnAct.Parent != null
                && tnAct.Parent.Parent != null) {
          tvAccountList.DoDragDrop(e.Item,
          DragDropEffects.Move);
        }
        else {
          tvAccountList.DoDragDrop(e.Item,
          DragDropEffects.None);
        }
      }
    }

    private void DragEnterTreeView(object sender,
          DragEventArgs e) {
      // Entering the tree accepts any dragged TreeNode; DragOver then limits where it may land.
      if (e.Data.GetDataPresent(typeof(TreeNode))) {
        e.Effect = DragDropEffects.Move;
      }
      else {
        e.Effect = DragDropEffects.None;
      }
    }

    private void DragDropTreeView(object sender,
  DragEventArgs e) {
      TreeNode tnMoving
              = (TreeNode)e.Data.GetData(typeof(TreeNode));
      // Drag coordinates are in screen space and are converted to the tree's client space before
      // hit-testing.
      Point pt = tvAccountList.PointToClient(
              new Point(e.X, e.Y));
      TreeNode tnAfter = tvAccountList.GetNodeAt(pt);

      // A drop on empty space moves the account to the end of its own group.
      if (tnAfter == null) {
        // empty spot >> add it to its group
        TreeNode tnParent = tnMoving.Parent;
        tnMoving.Remove();
        tnParent.Nodes.Add(tnMoving);
      }
      else {
        // We need to find the next index if we move
        // down:
        int nTargetIdx = tnAfter.Index;
        // Insert-then-remove shifts indexes when moving down, so the target index is bumped by
        // one. For example, node 1 dropped on node 3 is inserted at 4. Once node 1 is removed, it
        // sits at 3, just after the target.
        if (nTargetIdx > tnMoving.Index) {
          ++nTargetIdx;
        }
        // A clone carries the same Tag, so the account object stays the same. The original is
        // removed only after the insert, because its Parent is needed for the insert.
        TreeNode nodeMoving
                = (TreeNode)tnMoving.Clone();

        tnMoving.Parent.Nodes.Insert(nTargetIdx,
                  nodeMoving);
        tnMoving.Remove();
      }
      // Renumbering after the move writes the new positions to the store, so drag order is saved
      // without pressing Save.
      OrderAccounts();
    }

    /// <summary>
    /// Updates the drop effect as the pointer moves.
    /// </summary>
    private void DragOverTreeView(object sender,
  DragEventArgs e) {
      if (!(e.Data.GetDataPresent(typeof(TreeNode)))) {
        e.Effect = DragDropEffects.None;
      }
      else {
        TreeNode tnMoving = (TreeNode)e.Data.GetData(
                typeof(TreeNode));
        Point pt = tvAccountList.PointToClient(
                new Point(e.X, e.Y));

        // Select the node at the mouse pointer.
        TreeNode tnAfter = tvAccountList.GetNodeAt(pt);

        // Drops are allowed only onto another account node under the same group, so drags never
        // move an account between groups.
        if (tnAfter != null
                && tnAfter.Parent != null
                && tnAfter.Parent.Parent != null
                && tnMoving.Parent == tnAfter.Parent) {
          e.Effect = DragDropEffects.Move;

          // Scroll the tree, if necessary.
          tnAfter.EnsureVisible();
        }
        else {
          e.Effect = DragDropEffects.None;
        }
      }
    }

    /// <summary>
    /// Double-click and Enter both load the selected account into the editor.
    /// </summary>
    private void DblClickTreeView(object sender, EventArgs e) {
      LoadAccountForUpdate();
    }

    /// <summary>
    /// Type and group nodes are ignored; only an account node's Tag is bound to the editor.
    /// </summary>
    private void LoadAccountForUpdate() {
      TreeNode selNode
              = tvAccountList.SelectedNode;
      if (selNode != null
              && selNode.Parent != null
              && selNode.Parent.Parent != null) {
        btnSave.Text = "Update";
        CurrentClyAcc = (Data.Fa_Cly_Acc)selNode.Tag;
      }
    }

    private void KeyUpTreeView(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        LoadAccountForUpdate();
      }
    }

    /// <summary>
    /// Only the account-master data is reloaded here. The grid tabs pick up the new year when they
    /// are next selected.
    /// </summary>
    private void ccCbxNextYr(object sender, EventArgs e) {
      RetrieveData();
    }

    private void ClickBtnSaveOpng(object sender, EventArgs e) {
      DoSaveOpng();
    }

    /// <summary>
    /// Returns false only when saving throws. It returns true when nothing changed and also when
    /// the tally fails, in which case nothing is saved.
    /// </summary>
    private bool DoSaveOpng() {
      bool bStatus = true;
      if (ControlsChanged) {
        if (TalliedOpngBal()) {
          try {
            dgvOpngBal.DataSource = null;

            Data.FaClyAccInfo info
                      = new Data.FaClyAccInfo(GetYearCN());
            info.MstClyAccMn
                      = mClyAccs.ToArray();
            mFaDataMngr.FaClyAccSave(info);
            string sCustCd
                      = mClientInterface.ITax.CurrentClient.Cust_Cd;
            MessageBox.Show(
                      "OPENING BALANCE Module for Client  '"
                      + sCustCd + "'  Saved . . .",
                      Messages.Gen_HdgModuleSaved,
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
            // The same binding list is attached again, so the grid shows the objects that were
            // just saved.
            dgvOpngBal.DataSource = mblClyAccs;

            ControlsChanged = false;
            btnSaveOpng.Enabled = false;
          }
          catch (Exception ex) {
            bStatus = false;
            mClientInterface.DisplayException(ex);
          }
        }
      }
      return bStatus;
    }

    /// <summary>
    /// Returns true only when opening balances net to zero. For example, 1000 and -1000 pass, while
    /// 1000 and -999.50 leave 50 hundredths and fail.
    /// </summary>
    private bool TalliedOpngBal() {
      bool bStatus = true;
      // Balances are summed as whole hundredths so that float error cannot leave a false residue.
      // Convert.ToInt64 rounds each amount to the nearest hundredth first. For example, 1500.25
      // and -1500.00 give 150025 - 150000 = 25, which is shown as "Excess Current Debit : 0.25/-".
      double nTallyBal = 0L;

      foreach (Data.Fa_Cly_Acc acc in mblClyAccs) {
        nTallyBal += Convert.ToInt64(acc.Opng_Bal * 100);
        // New rows (Cust_Id -1) get the client and year stamped while the total is built, so they
        // keep the stamp even if the tally then fails.
        if (acc.Cust_Id == -1) {
          acc.Cust_Id
                      = mClientInterface.ITax.CurrentClient.Cust_Id;
          acc.Year_CN = GetYearCN();
        }
      }
      // Credits are entered as negatives, so a positive residue means excess debit and a negative
      // one means excess credit.
      if (nTallyBal != 0) {
        // The message divides the residue by 100 to show it in currency units.
        bStatus = false;
        string sAbsStr
                  = "\n\nExcess Current " +
                  ((nTallyBal > 0) ? "Debit : " : "Credit : ")
                  + (nTallyBal / 100) + "/-";

        MessageBox.Show(
                  "Opening Balance Differences  ???" + sAbsStr,
                  "Validation Error . . .",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Stop);
      }
      return bStatus;
    }

    private void ClickBtnClearOpng(object sender, EventArgs e) {
      string sAssYear = cbxNextYear.Checked
              ? "[" + ConstantsYears.YearFin + "]"
              : "[" + ConstantsYears.YearFinNext + "]";

      if (MessageBox.Show("All ACCOUNT's Opening Balances for the Assessment Year "
              + sAssYear
              + " will be Initialised !!"
              + "\n\nSure  . . .  Continue to Start Fresh ??",
            "Clear  For  Fresh  Opening  Balances . . .",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Warning,
            MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes) {
        // start fresh by clearing the balances
        foreach (Data.Fa_Cly_Acc acc in mblClyAccs) {
          // Balances are cleared in memory only; they are stored only by Save.
          acc.Opng_Bal = 0;
        }
        // Values were changed on the objects directly, so the grid is told to redraw every row.
        mblClyAccs.ResetBindings();
        // Clearing counts as an edit and enables Save on this tab.
        ControlsChanged = true;

      }
    }

    private void ClickBtnSaveProfitRatio(object sender, EventArgs e) {
      DoSaveProfitRatio();
    }

    /// <summary>
    /// Sums Profit_Ratio over the listed accounts. For example, 60 and 40 save silently, while 60
    /// and 30 warn with "[90% ]" and then save.
    /// </summary>
    private bool DoSaveProfitRatio() {
      bool bStatus = true;
      if (ControlsChanged) {
        try {
          Data.FaClyAccInfo info
                  = new Data.FaClyAccInfo(GetYearCN());
          double nRatioTally = 0;
          foreach (Data.Fa_Cly_Acc acc
                      in mClyAccsProfRatio) {
            nRatioTally += acc.Profit_Ratio;
          }
          // A total other than 100 only warns; the ratios are saved anyway.
          if (nRatioTally != 100) {
            MessageBox.Show("Total PROFIT RATIO is not 100%  ["
              + nRatioTally + "% ]",
              Messages.Gen_HdgWarning,
              MessageBoxButtons.OK,
              MessageBoxIcon.Warning);
          }

          // Every type-1 account is sent, whether or not its ratio changed.
          info.MstClyAccMn
                  = mClyAccsProfRatio.ToArray();

          mFaDataMngr.FaClyAccSave(info);
          string sCustCd
                  = mClientInterface.ITax.CurrentClient.Cust_Cd;

          MessageBox.Show(
                    "PROFIT RATIO Module for Client  '"
                    + sCustCd + "'  Saved . . .",
                    Messages.Gen_HdgModuleSaved,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

          ControlsChanged = false;
          btnSavePRatio.Enabled = false;


        }
        catch (Exception ex) {
          bStatus = false;
          mClientInterface.DisplayException(ex);
        }
      }
      return bStatus;
    }

    /// <summary>
    /// Reads a CSV file chosen by the user into Fa_Cly_Acc objects with the tattva2 CsvSerializer
    /// and appends them to the import grid.
    /// </summary>
    private void ClickBtnImport(object sender, EventArgs e) {

      if (DialogResult.OK == ofdCsvImport.ShowDialog()) {

        FileStream fileStream = null;
        try {
          // FileShare.ReadWrite lets the file open even while another program has it open for
          // writing.
          fileStream
              = new FileStream(ofdCsvImport.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
          CsvSerializer<Data.Fa_Cly_Acc> csvDeserializer
              = new CsvSerializer<Data.Fa_Cly_Acc>();
          Data.Fa_Cly_Acc[] accounts
              = csvDeserializer.DeSerialize(fileStream);

          // The count is shown before the rows are added, including when it is zero.
          MessageBox.Show("FOUND Entries : " + accounts.Length,
            "Importing Accounts Data . . .",
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);

          // Imported accounts are appended to the ones already listed and are stored only when
          // Save is pressed.
          mClyAccsImport.AddRange(accounts);

          // The collection was changed under the binding list, so the grid is told to redraw.
          mblClyAccsImport.ResetBindings();
          // An empty file leaves the Save button disabled.
          if (accounts.Length > 0) {
            ControlsChanged = true;
          }

        }
        catch (Exception ex) {
          mClientInterface.DisplayException(ex);
        }
        finally {
          // The stream is closed whether or not reading succeeded; an error while closing is
          // swallowed.
          if (fileStream != null) {
            try {
              fileStream.Close();
            } catch {
              // ignored
            }
          }
        }
      }
    }
    private void ClickBtnSaveImportData(object sender, EventArgs e) {
      DoSaveImportData();
    }
    /// <summary>
    /// Saves the import list after filtering. It returns false only when saving throws.
    /// </summary>
    private bool DoSaveImportData() {
      bool bStatus = true;
      if (ControlsChanged) {
        try {
          Data.FaClyAccInfo info
                  = new Data.FaClyAccInfo(GetYearCN());
          info.MstClyAccMn
              = FilterBadDataBeforeSave(mClyAccsImport);

          // The filter removed rows from mClyAccsImport itself, so the grid has to be reset to
          // stop showing them.
          mblClyAccsImport.ResetBindings();

          // The filtered array holds every stored row plus the new rows that passed the filter.
          mFaDataMngr.FaClyAccSave(info);
          string sCustCd
                  = mClientInterface.ITax.CurrentClient.Cust_Cd;

          MessageBox.Show(
                    "IMPORT DATA Module for Client  '"
                    + sCustCd + "'  Saved . . .",
                    Messages.Gen_HdgModuleSaved,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

          // After saving, new rows still carry the Cust_Id stamped by the filter, so deleting them
          // in the grid is blocked until the tab reloads.
          ControlsChanged = false;
          btnSaveImport.Enabled = false;


        }
        catch (Exception ex) {
          bStatus = false;
          mClientInterface.DisplayException(ex);
        }
      }
      return bStatus;
    }
    /// <summary>
    /// Works on pList in place: rejected rows are removed from it, and kept new rows get the client
    /// id and year. For example, a new row named "Cash" with both balances 0 is dropped, while the
    /// same row with Opng_Bal 10 is kept and stamped.
    /// </summary>
    private Data.Fa_Cly_Acc[] FilterBadDataBeforeSave(
      List<Data.Fa_Cly_Acc> pList) {
      List<Data.Fa_Cly_Acc> lstDelList
        = new List<Data.Fa_Cly_Acc>();

      foreach (Data.Fa_Cly_Acc item in pList) {
        Data.Fa_Cly_Acc account = item;
        // Only new rows (Cust_Id -1) are dropped: those with both balances zero, an empty name, or
        // group -1. Rows already stored are always kept.
        if (account.Cust_Id == -1
          && ((account.Opng_Bal == 0 && account.Prvs_Bal == 0)
          || !(UtilsString.HasContent(account.Acc_Name))
          || account.Fa_Grp_Id == -1)) {
          lstDelList.Add(account);
        }
        else {
          if (account.Cust_Id == -1) {
            account.Cust_Id
              = mClientInterface.ITax.CurrentClient.Cust_Id;
            account.Year_CN = GetYearCN();
          }
        }
      }
      // Removal happens in a second pass because removing from the list inside the foreach above
      // would throw InvalidOperationException.
      foreach (Data.Fa_Cly_Acc item in lstDelList) {
        Data.Fa_Cly_Acc account = item;
        pList.Remove(account);
      }
      // The array is taken after removal, so it matches what the grid shows after its reset.
      return pList.ToArray();
    }
    /// <summary>
    /// Each tab reloads from the store when selected, so switching tabs replaces unsaved grid edits
    /// on the tab being entered.
    /// </summary>
    private void sicTabControl(object sender, EventArgs e) {
      // Each branch reloads only the tab just entered and then returns.
      if (tabControl.SelectedTab == tpFaClyAcc) {
        RetrieveData();
        return;
      }

      if (tabControl.SelectedTab == tpFaClyOpngB) {
        RetrieveOpngBals();
        return;
      }

      if (tabControl.SelectedTab == tpProfitRatio) {
        RetrieveCapitalAccs();
        return;
      }

      if (tabControl.SelectedTab == tpImportData) {
        RetrieveImportData();
        return;
      }
    }
    /// <summary>
    /// Disposes the designer component container, then the form and its controls through the base
    /// class.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the four tab pages, grids, columns and buttons, and attaches the handlers: button
    /// clicks, tree drag and key events, grid DataError on the opening and profit grids, tab
    /// selection, year checkbox, Shown and FormClosing.
    /// </summary>
    private void InitializeComponent() {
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
      this.btnClearOpng = new System.Windows.Forms.Button();
      this.lblAccountName = new System.Windows.Forms.Label();
      this.tpImportData = new System.Windows.Forms.TabPage();
      this.lblImportData = new System.Windows.Forms.Label();
      this.dgvImportData = new System.Windows.Forms.DataGridView();
      this.dgvcFa_Grp_IdImport = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcAcc_NameImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcOpng_BalImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcPrvs_BalImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAcc_TypeImpo = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.btnImportCsv = new System.Windows.Forms.Button();
      this.btnSaveImport = new System.Windows.Forms.Button();
      this.lblGroupCode = new System.Windows.Forms.Label();
      this.btnDelete = new System.Windows.Forms.Button();
      this.tbAcc_Addrs = new System.Windows.Forms.TextBox();
      this.btnNew = new System.Windows.Forms.Button();
      this.lblP_Fix_Cd = new System.Windows.Forms.Label();
      this.cmbP_Fix_Cd = new System.Windows.Forms.ComboBox();
      this.tbPrvs_Bal = new System.Windows.Forms.TextBox();
      this.cmbAcc_Type = new System.Windows.Forms.ComboBox();
      this.tpFaClyAcc = new System.Windows.Forms.TabPage();
      this.cmbAcc_Tot = new System.Windows.Forms.ComboBox();
      this.lblAcc_Tot = new System.Windows.Forms.Label();
      this.lblOpenBalMssg = new System.Windows.Forms.Label();
      this.btnSave = new System.Windows.Forms.Button();
      this.lblAccType = new System.Windows.Forms.Label();
      this.lblAcc_Pan = new System.Windows.Forms.Label();
      this.tbAcc_Pan = new System.Windows.Forms.TextBox();
      this.lblAcc_Addrs = new System.Windows.Forms.Label();
      this.cbxNextYear = new System.Windows.Forms.CheckBox();
      this.lblPrvs_Bal = new System.Windows.Forms.Label();
      this.lblOpng_Bal = new System.Windows.Forms.Label();
      this.tbOpng_Bal = new System.Windows.Forms.TextBox();
      this.lblAccountList = new System.Windows.Forms.Label();
      this.tvAccountList = new System.Windows.Forms.TreeView();
      this.tbAcc_Name = new System.Windows.Forms.TextBox();
      this.cmbFa_Grp_Id = new System.Windows.Forms.ComboBox();
      this.tpFaClyOpngB = new System.Windows.Forms.TabPage();
      this.dgvOpngBal = new System.Windows.Forms.DataGridView();
      this.dgvcFa_Grp_Id = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcAcc_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAcc_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcOpng_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcPrvs_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lblOpngBal = new System.Windows.Forms.Label();
      this.btnSaveOpng = new System.Windows.Forms.Button();
      this.btnSavePRatio = new System.Windows.Forms.Button();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tpProfitRatio = new System.Windows.Forms.TabPage();
      this.lblProfitRatio = new System.Windows.Forms.Label();
      this.dgvProfitRatio = new System.Windows.Forms.DataGridView();
      this.dgvcAcc_NamePRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcProfit_Ratio = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
      this.tpImportData.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvImportData)).BeginInit();
      this.tpFaClyAcc.SuspendLayout();
      this.tpFaClyOpngB.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvOpngBal)).BeginInit();
      this.tabControl.SuspendLayout();
      this.tpProfitRatio.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvProfitRatio)).BeginInit();
      this.SuspendLayout();
      // 
      // btnClearOpng
      // 
      this.btnClearOpng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClearOpng.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnClearOpng.Location = new System.Drawing.Point(680, 374);
      this.btnClearOpng.Name = "btnClearOpng";
      this.btnClearOpng.Size = new System.Drawing.Size(75, 23);
      this.btnClearOpng.TabIndex = 2;
      this.btnClearOpng.Text = "Clear";
      this.btnClearOpng.Click += new System.EventHandler(this.ClickBtnClearOpng);
      // 
      // lblAccountName
      // 
      this.lblAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblAccountName.Location = new System.Drawing.Point(329, 50);
      this.lblAccountName.Name = "lblAccountName";
      this.lblAccountName.Size = new System.Drawing.Size(121, 15);
      this.lblAccountName.TabIndex = 17;
      this.lblAccountName.Text = "Account  Name   :";
      this.lblAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tpImportData
      // 
      this.tpImportData.Controls.Add(this.lblImportData);
      this.tpImportData.Controls.Add(this.dgvImportData);
      this.tpImportData.Controls.Add(this.btnImportCsv);
      this.tpImportData.Controls.Add(this.btnSaveImport);
      this.tpImportData.Location = new System.Drawing.Point(4, 22);
      this.tpImportData.Name = "tpImportData";
      this.tpImportData.Size = new System.Drawing.Size(765, 404);
      this.tpImportData.TabIndex = 3;
      this.tpImportData.Text = "Import  Data";
      this.tpImportData.ToolTipText = "Import  Data  (Account Names && Figures)  From  Excel\'s  \'.csv\' format . . .";
      // 
      // lblImportData
      // 
      this.lblImportData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.lblImportData.BackColor = System.Drawing.Color.Tan;
      this.lblImportData.Location = new System.Drawing.Point(10, 8);
      this.lblImportData.Name = "lblImportData";
      this.lblImportData.Size = new System.Drawing.Size(744, 16);
      this.lblImportData.TabIndex = 5;
      this.lblImportData.Text = "Import  Data  From Excel\'s  \'.csv\'  Format";
      this.lblImportData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgvImportData
      // 
      this.dgvImportData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvImportData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvImportData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFa_Grp_IdImport,
            this.dgvcAcc_NameImport,
            this.dgvcOpng_BalImport,
            this.dgvcPrvs_BalImport,
            this.dgvcAcc_TypeImpo});
      this.dgvImportData.Location = new System.Drawing.Point(10, 25);
      this.dgvImportData.Name = "dgvImportData";
      this.dgvImportData.RowHeadersWidth = 25;
      this.dgvImportData.RowTemplate.Height = 18;
      this.dgvImportData.Size = new System.Drawing.Size(744, 339);
      this.dgvImportData.TabIndex = 4;
      // 
      // dgvcFa_Grp_IdImport
      // 
      this.dgvcFa_Grp_IdImport.DataPropertyName = "Fa_Grp_Id";
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcFa_Grp_IdImport.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgvcFa_Grp_IdImport.DisplayStyleForCurrentCellOnly = true;
      this.dgvcFa_Grp_IdImport.HeaderText = "Group  Names";
      this.dgvcFa_Grp_IdImport.Name = "dgvcFa_Grp_IdImport";
      this.dgvcFa_Grp_IdImport.Width = 150;
      // 
      // dgvcAcc_NameImport
      // 
      this.dgvcAcc_NameImport.DataPropertyName = "Acc_Name";
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcAcc_NameImport.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvcAcc_NameImport.HeaderText = "Account  Names";
      this.dgvcAcc_NameImport.MaxInputLength = 50;
      this.dgvcAcc_NameImport.Name = "dgvcAcc_NameImport";
      this.dgvcAcc_NameImport.Width = 260;
      // 
      // dgvcOpng_BalImport
      // 
      this.dgvcOpng_BalImport.DataPropertyName = "Opng_Bal";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.Format = "N2";
      dataGridViewCellStyle3.NullValue = null;
      this.dgvcOpng_BalImport.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvcOpng_BalImport.HeaderText = "Curr.Yr.Amt.";
      this.dgvcOpng_BalImport.MaxInputLength = 15;
      this.dgvcOpng_BalImport.Name = "dgvcOpng_BalImport";
      // 
      // dgvcPrvs_BalImport
      // 
      this.dgvcPrvs_BalImport.DataPropertyName = "Prvs_Bal";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.Format = "N2";
      dataGridViewCellStyle4.NullValue = null;
      this.dgvcPrvs_BalImport.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgvcPrvs_BalImport.HeaderText = "Prvs.Yr.Amt.";
      this.dgvcPrvs_BalImport.MaxInputLength = 15;
      this.dgvcPrvs_BalImport.Name = "dgvcPrvs_BalImport";
      this.dgvcPrvs_BalImport.Width = 95;
      // 
      // dgvcAcc_TypeImpo
      // 
      this.dgvcAcc_TypeImpo.DataPropertyName = "Acc_Type";
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcAcc_TypeImpo.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgvcAcc_TypeImpo.DisplayStyleForCurrentCellOnly = true;
      this.dgvcAcc_TypeImpo.DropDownWidth = 200;
      this.dgvcAcc_TypeImpo.HeaderText = "A/c\u00A0Type";
      this.dgvcAcc_TypeImpo.Name = "dgvcAcc_TypeImpo";
      this.dgvcAcc_TypeImpo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcAcc_TypeImpo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgvcAcc_TypeImpo.Width = 95;
      // 
      // btnImportCsv
      // 
      this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnImportCsv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnImportCsv.Location = new System.Drawing.Point(10, 373);
      this.btnImportCsv.Name = "btnImportCsv";
      this.btnImportCsv.Size = new System.Drawing.Size(75, 23);
      this.btnImportCsv.TabIndex = 3;
      this.btnImportCsv.Text = "Import";
      this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
      // 
      // btnSaveImport
      // 
      this.btnSaveImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSaveImport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSaveImport.Location = new System.Drawing.Point(676, 373);
      this.btnSaveImport.Name = "btnSaveImport";
      this.btnSaveImport.Size = new System.Drawing.Size(75, 23);
      this.btnSaveImport.TabIndex = 1;
      this.btnSaveImport.Text = "Save";
      this.btnSaveImport.Click += new System.EventHandler(this.ClickBtnSaveImportData);
      // 
      // lblGroupCode
      // 
      this.lblGroupCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblGroupCode.Location = new System.Drawing.Point(331, 82);
      this.lblGroupCode.Name = "lblGroupCode";
      this.lblGroupCode.Size = new System.Drawing.Size(120, 14);
      this.lblGroupCode.TabIndex = 18;
      this.lblGroupCode.Text = "Group  Name      :";
      this.lblGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnDelete
      // 
      this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDelete.Location = new System.Drawing.Point(11, 371);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(75, 23);
      this.btnDelete.TabIndex = 11;
      this.btnDelete.Text = "Delete";
      this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
      // 
      // tbAcc_Addrs
      // 
      this.tbAcc_Addrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbAcc_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbAcc_Addrs.Location = new System.Drawing.Point(456, 143);
      this.tbAcc_Addrs.MaxLength = 150;
      this.tbAcc_Addrs.Multiline = true;
      this.tbAcc_Addrs.Name = "tbAcc_Addrs";
      this.tbAcc_Addrs.Size = new System.Drawing.Size(256, 48);
      this.tbAcc_Addrs.TabIndex = 3;
      // 
      // btnNew
      // 
      this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnNew.Location = new System.Drawing.Point(665, 364);
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(75, 26);
      this.btnNew.TabIndex = 9;
      this.btnNew.Text = "New";
      this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
      // 
      // lblP_Fix_Cd
      // 
      this.lblP_Fix_Cd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblP_Fix_Cd.Location = new System.Drawing.Point(328, 237);
      this.lblP_Fix_Cd.Name = "lblP_Fix_Cd";
      this.lblP_Fix_Cd.Size = new System.Drawing.Size(123, 15);
      this.lblP_Fix_Cd.TabIndex = 19;
      this.lblP_Fix_Cd.Text = "Income Tax Link :";
      this.lblP_Fix_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cmbP_Fix_Cd
      // 
      this.cmbP_Fix_Cd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbP_Fix_Cd.BackColor = System.Drawing.SystemColors.Info;
      this.cmbP_Fix_Cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbP_Fix_Cd.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbP_Fix_Cd.Location = new System.Drawing.Point(456, 233);
      this.cmbP_Fix_Cd.MaxDropDownItems = 12;
      this.cmbP_Fix_Cd.Name = "cmbP_Fix_Cd";
      this.cmbP_Fix_Cd.Size = new System.Drawing.Size(256, 22);
      this.cmbP_Fix_Cd.TabIndex = 5;
      // 
      // tbPrvs_Bal
      // 
      this.tbPrvs_Bal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbPrvs_Bal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbPrvs_Bal.Location = new System.Drawing.Point(456, 297);
      this.tbPrvs_Bal.MaxLength = 15;
      this.tbPrvs_Bal.Name = "tbPrvs_Bal";
      this.tbPrvs_Bal.Size = new System.Drawing.Size(120, 21);
      this.tbPrvs_Bal.TabIndex = 7;
      this.tbPrvs_Bal.Text = "0.00";
      this.tbPrvs_Bal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // cmbAcc_Type
      // 
      this.cmbAcc_Type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbAcc_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAcc_Type.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbAcc_Type.Location = new System.Drawing.Point(456, 111);
      this.cmbAcc_Type.MaxDropDownItems = 12;
      this.cmbAcc_Type.Name = "cmbAcc_Type";
      this.cmbAcc_Type.Size = new System.Drawing.Size(256, 22);
      this.cmbAcc_Type.TabIndex = 2;
      // 
      // tpFaClyAcc
      // 
      this.tpFaClyAcc.Controls.Add(this.cmbAcc_Tot);
      this.tpFaClyAcc.Controls.Add(this.lblAcc_Tot);
      this.tpFaClyAcc.Controls.Add(this.lblOpenBalMssg);
      this.tpFaClyAcc.Controls.Add(this.btnNew);
      this.tpFaClyAcc.Controls.Add(this.btnSave);
      this.tpFaClyAcc.Controls.Add(this.btnDelete);
      this.tpFaClyAcc.Controls.Add(this.cmbAcc_Type);
      this.tpFaClyAcc.Controls.Add(this.lblAccType);
      this.tpFaClyAcc.Controls.Add(this.lblAcc_Pan);
      this.tpFaClyAcc.Controls.Add(this.tbAcc_Pan);
      this.tpFaClyAcc.Controls.Add(this.tbAcc_Addrs);
      this.tpFaClyAcc.Controls.Add(this.lblAcc_Addrs);
      this.tpFaClyAcc.Controls.Add(this.cbxNextYear);
      this.tpFaClyAcc.Controls.Add(this.lblPrvs_Bal);
      this.tpFaClyAcc.Controls.Add(this.lblOpng_Bal);
      this.tpFaClyAcc.Controls.Add(this.lblP_Fix_Cd);
      this.tpFaClyAcc.Controls.Add(this.lblGroupCode);
      this.tpFaClyAcc.Controls.Add(this.lblAccountName);
      this.tpFaClyAcc.Controls.Add(this.tbPrvs_Bal);
      this.tpFaClyAcc.Controls.Add(this.tbOpng_Bal);
      this.tpFaClyAcc.Controls.Add(this.lblAccountList);
      this.tpFaClyAcc.Controls.Add(this.tvAccountList);
      this.tpFaClyAcc.Controls.Add(this.tbAcc_Name);
      this.tpFaClyAcc.Controls.Add(this.cmbFa_Grp_Id);
      this.tpFaClyAcc.Controls.Add(this.cmbP_Fix_Cd);
      this.tpFaClyAcc.Location = new System.Drawing.Point(4, 22);
      this.tpFaClyAcc.Name = "tpFaClyAcc";
      this.tpFaClyAcc.Size = new System.Drawing.Size(765, 404);
      this.tpFaClyAcc.TabIndex = 0;
      this.tpFaClyAcc.Text = "Account  Master";
      this.tpFaClyAcc.ToolTipText = "Maintenance of all Account Names for the Selected LicensedClient . . . ";
      // 
      // cmbAcc_Tot
      // 
      this.cmbAcc_Tot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbAcc_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAcc_Tot.FormattingEnabled = true;
      this.cmbAcc_Tot.Location = new System.Drawing.Point(455, 330);
      this.cmbAcc_Tot.Name = "cmbAcc_Tot";
      this.cmbAcc_Tot.Size = new System.Drawing.Size(75, 21);
      this.cmbAcc_Tot.TabIndex = 34;
      // 
      // lblAcc_Tot
      // 
      this.lblAcc_Tot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblAcc_Tot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAcc_Tot.Location = new System.Drawing.Point(331, 334);
      this.lblAcc_Tot.Name = "lblAcc_Tot";
      this.lblAcc_Tot.Size = new System.Drawing.Size(123, 13);
      this.lblAcc_Tot.TabIndex = 33;
      this.lblAcc_Tot.Text = "A/c Total  in ITax";
      this.lblAcc_Tot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblOpenBalMssg
      // 
      this.lblOpenBalMssg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblOpenBalMssg.BackColor = System.Drawing.Color.Transparent;
      this.lblOpenBalMssg.ForeColor = System.Drawing.Color.DodgerBlue;
      this.lblOpenBalMssg.Location = new System.Drawing.Point(586, 268);
      this.lblOpenBalMssg.Name = "lblOpenBalMssg";
      this.lblOpenBalMssg.Size = new System.Drawing.Size(129, 15);
      this.lblOpenBalMssg.TabIndex = 28;
      this.lblOpenBalMssg.Text = "(- For Cr. Balance)";
      this.lblOpenBalMssg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.Location = new System.Drawing.Point(564, 364);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 8;
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // lblAccType
      // 
      this.lblAccType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblAccType.Location = new System.Drawing.Point(330, 117);
      this.lblAccType.Name = "lblAccType";
      this.lblAccType.Size = new System.Drawing.Size(120, 13);
      this.lblAccType.TabIndex = 27;
      this.lblAccType.Text = "Account  Type    :";
      this.lblAccType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblAcc_Pan
      // 
      this.lblAcc_Pan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblAcc_Pan.Location = new System.Drawing.Point(330, 203);
      this.lblAcc_Pan.Name = "lblAcc_Pan";
      this.lblAcc_Pan.Size = new System.Drawing.Size(121, 15);
      this.lblAcc_Pan.TabIndex = 26;
      this.lblAcc_Pan.Text = "P A N  Number    :";
      // 
      // tbAcc_Pan
      // 
      this.tbAcc_Pan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbAcc_Pan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbAcc_Pan.Location = new System.Drawing.Point(456, 201);
      this.tbAcc_Pan.MaxLength = 11;
      this.tbAcc_Pan.Name = "tbAcc_Pan";
      this.tbAcc_Pan.Size = new System.Drawing.Size(120, 21);
      this.tbAcc_Pan.TabIndex = 4;
      // 
      // lblAcc_Addrs
      // 
      this.lblAcc_Addrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblAcc_Addrs.Location = new System.Drawing.Point(330, 150);
      this.lblAcc_Addrs.Name = "lblAcc_Addrs";
      this.lblAcc_Addrs.Size = new System.Drawing.Size(121, 15);
      this.lblAcc_Addrs.TabIndex = 23;
      this.lblAcc_Addrs.Text = "A d d r e s s        :";
      this.lblAcc_Addrs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cbxNextYear
      // 
      this.cbxNextYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cbxNextYear.BackColor = System.Drawing.Color.DeepSkyBlue;
      this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.cbxNextYear.Location = new System.Drawing.Point(456, 16);
      this.cbxNextYear.Name = "cbxNextYear";
      this.cbxNextYear.Size = new System.Drawing.Size(256, 16);
      this.cbxNextYear.TabIndex = 10;
      this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
      this.cbxNextYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.cbxNextYear.UseVisualStyleBackColor = false;
      this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ccCbxNextYr);
      // 
      // lblPrvs_Bal
      // 
      this.lblPrvs_Bal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblPrvs_Bal.Location = new System.Drawing.Point(327, 300);
      this.lblPrvs_Bal.Name = "lblPrvs_Bal";
      this.lblPrvs_Bal.Size = new System.Drawing.Size(124, 15);
      this.lblPrvs_Bal.TabIndex = 21;
      this.lblPrvs_Bal.Text = "Previous Yr. Bal. :";
      this.lblPrvs_Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblOpng_Bal
      // 
      this.lblOpng_Bal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblOpng_Bal.Location = new System.Drawing.Point(328, 269);
      this.lblOpng_Bal.Name = "lblOpng_Bal";
      this.lblOpng_Bal.Size = new System.Drawing.Size(124, 15);
      this.lblOpng_Bal.TabIndex = 20;
      this.lblOpng_Bal.Text = "Opening Balance :";
      // 
      // tbOpng_Bal
      // 
      this.tbOpng_Bal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbOpng_Bal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbOpng_Bal.Location = new System.Drawing.Point(456, 265);
      this.tbOpng_Bal.MaxLength = 15;
      this.tbOpng_Bal.Name = "tbOpng_Bal";
      this.tbOpng_Bal.Size = new System.Drawing.Size(120, 21);
      this.tbOpng_Bal.TabIndex = 6;
      this.tbOpng_Bal.Text = "0.00";
      this.tbOpng_Bal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblAccountList
      // 
      this.lblAccountList.BackColor = System.Drawing.Color.Tan;
      this.lblAccountList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAccountList.Location = new System.Drawing.Point(11, 10);
      this.lblAccountList.Name = "lblAccountList";
      this.lblAccountList.Size = new System.Drawing.Size(264, 15);
      this.lblAccountList.TabIndex = 1;
      this.lblAccountList.Text = "A c c o u n t    L i s t";
      this.lblAccountList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tvAccountList
      // 
      this.tvAccountList.AllowDrop = true;
      this.tvAccountList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.tvAccountList.BackColor = System.Drawing.SystemColors.Info;
      this.tvAccountList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tvAccountList.ForeColor = System.Drawing.SystemColors.WindowText;
      this.tvAccountList.FullRowSelect = true;
      this.tvAccountList.HideSelection = false;
      this.tvAccountList.Location = new System.Drawing.Point(11, 26);
      this.tvAccountList.Name = "tvAccountList";
      this.tvAccountList.Size = new System.Drawing.Size(264, 333);
      this.tvAccountList.TabIndex = 0;
      this.tvAccountList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropTreeView);
      this.tvAccountList.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOverTreeView);
      this.tvAccountList.DoubleClick += new System.EventHandler(this.DblClickTreeView);
      this.tvAccountList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterTreeView);
      this.tvAccountList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpTreeView);
      this.tvAccountList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDragTreeView);
      // 
      // tbAcc_Name
      // 
      this.tbAcc_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tbAcc_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbAcc_Name.Location = new System.Drawing.Point(456, 47);
      this.tbAcc_Name.MaxLength = 40;
      this.tbAcc_Name.Name = "tbAcc_Name";
      this.tbAcc_Name.Size = new System.Drawing.Size(256, 21);
      this.tbAcc_Name.TabIndex = 0;
      // 
      // cmbFa_Grp_Id
      // 
      this.cmbFa_Grp_Id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbFa_Grp_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFa_Grp_Id.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbFa_Grp_Id.Location = new System.Drawing.Point(456, 79);
      this.cmbFa_Grp_Id.MaxDropDownItems = 12;
      this.cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
      this.cmbFa_Grp_Id.Size = new System.Drawing.Size(256, 22);
      this.cmbFa_Grp_Id.TabIndex = 1;
      // 
      // tpFaClyOpngB
      // 
      this.tpFaClyOpngB.Controls.Add(this.dgvOpngBal);
      this.tpFaClyOpngB.Controls.Add(this.lblOpngBal);
      this.tpFaClyOpngB.Controls.Add(this.btnClearOpng);
      this.tpFaClyOpngB.Controls.Add(this.btnSaveOpng);
      this.tpFaClyOpngB.Location = new System.Drawing.Point(4, 22);
      this.tpFaClyOpngB.Name = "tpFaClyOpngB";
      this.tpFaClyOpngB.Size = new System.Drawing.Size(765, 404);
      this.tpFaClyOpngB.TabIndex = 1;
      this.tpFaClyOpngB.Text = "Opening  Balances";
      this.tpFaClyOpngB.ToolTipText = "Opening Balances of all Accounts for the Selected LicensedClient . . .";
      // 
      // dgvOpngBal
      // 
      this.dgvOpngBal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvOpngBal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvOpngBal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFa_Grp_Id,
            this.dgvcAcc_Name,
            this.dgvcAcc_Type,
            this.dgvcOpng_Bal,
            this.dgvcPrvs_Bal});
      this.dgvOpngBal.Location = new System.Drawing.Point(9, 29);
      this.dgvOpngBal.Name = "dgvOpngBal";
      this.dgvOpngBal.RowHeadersWidth = 25;
      this.dgvOpngBal.RowTemplate.Height = 18;
      this.dgvOpngBal.Size = new System.Drawing.Size(747, 339);
      this.dgvOpngBal.TabIndex = 3;
      this.dgvOpngBal.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcFa_Grp_Id
      // 
      this.dgvcFa_Grp_Id.DataPropertyName = "Fa_Grp_Id";
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcFa_Grp_Id.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgvcFa_Grp_Id.DisplayStyleForCurrentCellOnly = true;
      this.dgvcFa_Grp_Id.HeaderText = "Group";
      this.dgvcFa_Grp_Id.Name = "dgvcFa_Grp_Id";
      this.dgvcFa_Grp_Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcFa_Grp_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgvcFa_Grp_Id.Width = 143;
      // 
      // dgvcAcc_Name
      // 
      this.dgvcAcc_Name.DataPropertyName = "Acc_Name";
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcAcc_Name.DefaultCellStyle = dataGridViewCellStyle7;
      this.dgvcAcc_Name.HeaderText = "Account Name";
      this.dgvcAcc_Name.MaxInputLength = 50;
      this.dgvcAcc_Name.Name = "dgvcAcc_Name";
      this.dgvcAcc_Name.Width = 280;
      // 
      // dgvcAcc_Type
      // 
      this.dgvcAcc_Type.DataPropertyName = "Acc_Type";
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcAcc_Type.DefaultCellStyle = dataGridViewCellStyle8;
      this.dgvcAcc_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.dgvcAcc_Type.DisplayStyleForCurrentCellOnly = true;
      this.dgvcAcc_Type.DropDownWidth = 200;
      this.dgvcAcc_Type.HeaderText = "A/c.Type";
      this.dgvcAcc_Type.Name = "dgvcAcc_Type";
      this.dgvcAcc_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcAcc_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // dgvcOpng_Bal
      // 
      this.dgvcOpng_Bal.DataPropertyName = "Opng_Bal";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle9.Format = "N2";
      dataGridViewCellStyle9.NullValue = null;
      this.dgvcOpng_Bal.DefaultCellStyle = dataGridViewCellStyle9;
      this.dgvcOpng_Bal.HeaderText = "Curr.Year";
      this.dgvcOpng_Bal.Name = "dgvcOpng_Bal";
      this.dgvcOpng_Bal.Width = 90;
      // 
      // dgvcPrvs_Bal
      // 
      this.dgvcPrvs_Bal.DataPropertyName = "Prvs_Bal";
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle10.Format = "N2";
      dataGridViewCellStyle10.NullValue = null;
      this.dgvcPrvs_Bal.DefaultCellStyle = dataGridViewCellStyle10;
      this.dgvcPrvs_Bal.HeaderText = "Prvs.Year";
      this.dgvcPrvs_Bal.Name = "dgvcPrvs_Bal";
      this.dgvcPrvs_Bal.Width = 90;
      // 
      // lblOpngBal
      // 
      this.lblOpngBal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblOpngBal.BackColor = System.Drawing.Color.Tan;
      this.lblOpngBal.Location = new System.Drawing.Point(8, 13);
      this.lblOpngBal.Name = "lblOpngBal";
      this.lblOpngBal.Size = new System.Drawing.Size(748, 15);
      this.lblOpngBal.TabIndex = 4;
      this.lblOpngBal.Text = "Accounts  with  Opening  Balances";
      this.lblOpngBal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnSaveOpng
      // 
      this.btnSaveOpng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSaveOpng.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSaveOpng.Location = new System.Drawing.Point(575, 374);
      this.btnSaveOpng.Name = "btnSaveOpng";
      this.btnSaveOpng.Size = new System.Drawing.Size(75, 23);
      this.btnSaveOpng.TabIndex = 1;
      this.btnSaveOpng.Text = "Save";
      this.btnSaveOpng.Click += new System.EventHandler(this.ClickBtnSaveOpng);
      // 
      // btnSavePRatio
      // 
      this.btnSavePRatio.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.btnSavePRatio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSavePRatio.Location = new System.Drawing.Point(664, 177);
      this.btnSavePRatio.Name = "btnSavePRatio";
      this.btnSavePRatio.Size = new System.Drawing.Size(75, 23);
      this.btnSavePRatio.TabIndex = 1;
      this.btnSavePRatio.Text = "Save";
      this.btnSavePRatio.Click += new System.EventHandler(this.ClickBtnSaveProfitRatio);
      // 
      // tabControl
      // 
      this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl.Controls.Add(this.tpFaClyAcc);
      this.tabControl.Controls.Add(this.tpFaClyOpngB);
      this.tabControl.Controls.Add(this.tpProfitRatio);
      this.tabControl.Controls.Add(this.tpImportData);
      this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControl.HotTrack = true;
      this.tabControl.Location = new System.Drawing.Point(3, 3);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.ShowToolTips = true;
      this.tabControl.Size = new System.Drawing.Size(773, 430);
      this.tabControl.TabIndex = 12;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.sicTabControl);
      // 
      // tpProfitRatio
      // 
      this.tpProfitRatio.Controls.Add(this.lblProfitRatio);
      this.tpProfitRatio.Controls.Add(this.dgvProfitRatio);
      this.tpProfitRatio.Controls.Add(this.btnSavePRatio);
      this.tpProfitRatio.Location = new System.Drawing.Point(4, 22);
      this.tpProfitRatio.Name = "tpProfitRatio";
      this.tpProfitRatio.Size = new System.Drawing.Size(765, 404);
      this.tpProfitRatio.TabIndex = 2;
      this.tpProfitRatio.Text = "Profit  Ratio";
      this.tpProfitRatio.ToolTipText = "Profit Sharing Ratios for Partner /  Proprietor . . . ";
      // 
      // lblProfitRatio
      // 
      this.lblProfitRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblProfitRatio.BackColor = System.Drawing.Color.Tan;
      this.lblProfitRatio.Location = new System.Drawing.Point(165, 34);
      this.lblProfitRatio.Name = "lblProfitRatio";
      this.lblProfitRatio.Size = new System.Drawing.Size(441, 15);
      this.lblProfitRatio.TabIndex = 3;
      this.lblProfitRatio.Text = "Partner  /  Proprietor\'s  Profit  Sharing  Ratios";
      this.lblProfitRatio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // dgvProfitRatio
      // 
      this.dgvProfitRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvProfitRatio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvProfitRatio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAcc_NamePRatio,
            this.dgvcProfit_Ratio});
      this.dgvProfitRatio.Location = new System.Drawing.Point(166, 50);
      this.dgvProfitRatio.Name = "dgvProfitRatio";
      this.dgvProfitRatio.Size = new System.Drawing.Size(439, 150);
      this.dgvProfitRatio.TabIndex = 2;
      this.dgvProfitRatio.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcAcc_NamePRatio
      // 
      this.dgvcAcc_NamePRatio.DataPropertyName = "Acc_Name";
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle11.NullValue = null;
      this.dgvcAcc_NamePRatio.DefaultCellStyle = dataGridViewCellStyle11;
      this.dgvcAcc_NamePRatio.HeaderText = "A c c o u n t      N a m e";
      this.dgvcAcc_NamePRatio.MaxInputLength = 50;
      this.dgvcAcc_NamePRatio.Name = "dgvcAcc_NamePRatio";
      this.dgvcAcc_NamePRatio.Width = 275;
      // 
      // dgvcProfit_Ratio
      // 
      this.dgvcProfit_Ratio.DataPropertyName = "Profit_Ratio";
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle12.Format = "N2";
      dataGridViewCellStyle12.NullValue = null;
      this.dgvcProfit_Ratio.DefaultCellStyle = dataGridViewCellStyle12;
      this.dgvcProfit_Ratio.HeaderText = "Profit-Ratio(%)";
      this.dgvcProfit_Ratio.MaxInputLength = 6;
      this.dgvcProfit_Ratio.Name = "dgvcProfit_Ratio";
      this.dgvcProfit_Ratio.Width = 120;
      // 
      // ofdCsvImport
      // 
      this.ofdCsvImport.Filter = "CSV Files|*.csv";
      this.ofdCsvImport.Title = "Import CSV File";
      // 
      // FrmFaClyAcc
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(779, 434);
      this.Controls.Add(this.tabControl);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HelpButton = true;
      this.MinimumSize = new System.Drawing.Size(787, 468);
      this.Name = "FrmFaClyAcc";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Account  Master : ";
      this.Shown += new System.EventHandler(this.ShownFrmClyAcc);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      this.tpImportData.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvImportData)).EndInit();
      this.tpFaClyAcc.ResumeLayout(false);
      this.tpFaClyAcc.PerformLayout();
      this.tpFaClyOpngB.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvOpngBal)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.tpProfitRatio.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvProfitRatio)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
