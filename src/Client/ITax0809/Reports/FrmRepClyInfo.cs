/*
 * Builds three kinds of client reports in one tabbed window: an ad-hoc query over client master
 * tables, a total-income summary over statement-of-income items, and a set of fixed reports chosen
 * by radio button. Construction creates the controls, then fills the column tree and the
 * income-item tree from type metadata. The Shown event loads clients and groups through the data
 * manager and fills the file and group filter combos, or closes the form if loading failed. A
 * single conditions panel moves between the first two tabs as the tab changes, and each move
 * clears its conditions. Checking tree nodes mirrors into ordered list views, which the report
 * buttons read together with the condition list to call the report manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using log4net;
using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

using Messages = BrileNex.Apps0809.Library.Messages;

namespace BrileNex.ITax0809.Reports
{
	internal class FrmRepClyInfo : Form
	{
        /// <summary>
        /// Set by RetrieveData when loading throws; ShownClyMis reads it right after loading and
        /// closes the form instead of filling the filter combos.
        /// </summary>
        private bool mCloseThisForm = false;
        private TreeView trvSelects;
        private TabControl tabControl;
        private Button btnIsrDown;
        private Button btnRepoPreDefined;
        private RadioButton rbRefundLst;
        private TabPage tpClyInfo;
        private Label lblSelects;
        private Label lblSelectedItems;
        private ListView lvSelIncItems;
        private Label lblConditions;
        private Button btnAddCondtn;
        private RadioButton rbRetFylgRep;
        private ListView lvOrders;
        private Button btnOrderFirst;
        private RadioButton rbFileIndx;
        private CheckBox cbxFileNo;
        private Button btnIsrClearSelctd;
        private GroupBox gbxPreDefRep;
        private Button btnOrderDown;
        private RadioButton rbTelDir;
        private ListBox lbxCndtns;
        private Button btnOrderLast;
        private Label lblIncItems;
        private Label lblFileNoFilter;
        private Button btnIsrLast;
        private Button btnOrderClear;
        private ComboBox cmbFileNo;
        private ComboBox cmbGroup;
        private Label lblCondition;
        private Label lblCndtns;
        private Label lblOrders;
        private TextBox tbCondition;
        private Button btnRepoClyInfo;
        private TabPage tpTotIncm;
        private TabPage tpPreDefRep;
        private Button btnOrderUp;
        private ComboBox cmbCndtns;
        private Button btnIsrFirst;
        private RadioButton rbCatgryList;
        private Label lblGrpCdFilter;
        private ColumnHeader chItems;
        private Button btnRepoTotIncm;
        private ColumnHeader chSelectedIncItems;
        private Panel pnlConditions;
        private CheckBox cbxGrpCd;
        private Button btnIsrUp;
        private RadioButton rbBdayList;
        private TreeView trvIncItems;
        private ComboBox cmbCommonValues;
        private RadioButton rbChllnReg;
        private CheckBox cbxBirthDt;
        private CheckBox cbxPAN;

        #region IxbeRo Services Region
        private iClientInterface mClientInterface = null;
        private Forms.iGuiITax mDataMngr = null;
        #endregion

        /* Defines data members here
		 * Changes Goes Here
		 */
        private Apps0809.Data.eModules mModule = Apps0809.Data.eModules.Reports;
        /// <summary>
        /// Empty until RetrieveData runs in the Shown handler, so SetupComboInTotInc never iterates
        /// a null array even if only the "All" entries end up listed.
        /// </summary>
        private Mst_Cly_Off[] mClients = new Mst_Cly_Off[0];
        private Mst_Cly_Group[] mGroups = new Mst_Cly_Group[0];
        /// <summary>
        /// Sentinel shown as "{blank}" at the top of the common-values combo. BtnAddCondtn compares
        /// against it by reference and turns it into an is-null-or-empty condition rather than a
        /// value comparison.
        /// </summary>
        private ListControlItem mNullItem = new BrileNex.Apps0809.Data.ListControlItem("{blank}", string.Empty);
        /// <summary>
        /// Every Compare value; offered while the conditions panel sits on the client-information
        /// tab.
        /// </summary>
        private Compare[] mAllEnums = (Compare[]) Enum.GetValues(typeof(Compare));

		/// <summary>
		/// The six equality and ordering comparisons; offered while the conditions panel sits on
		/// the total-income tab.
		/// </summary>
		private Compare[] mNumEnums = 
			new Compare[]{
				Compare.Equal,
				Compare.Greater,
				Compare.GreaterEqual,
				Compare.Lesser,
				Compare.LesserEqual,
				Compare.NotEqual};

		private IContainer components = null;
        private static ILog sLogger = LogManager.GetLogger(typeof(FrmRepClyInfo));

        #region Constructor Services Region
        /// <summary>
        /// pClientInterface must be non-null because ITax is read from it at once.
        /// InitializeComponent must run before CustomInitialize, which styles and fills the
        /// controls the former creates.
        /// </summary>
        public FrmRepClyInfo( iClientInterface pClientInterface)
		{
			// Assign Your Members Here
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;

            // Calling Functions Here
            InitializeComponent();
            CustomInitialize();
		}
        #endregion

		/// <summary>
		/// Data loads here rather than in the constructor. The filter combos are filled only after
		/// loading succeeds, because they are built from mClients and mGroups.
		/// </summary>
		private void ShownClyMis(object sender, EventArgs e)
		{
			Utils_Gui.CycleThroughTabPages(tabControl);
			RetrieveData();
			if(mCloseThisForm)
				Close();
			else
			{
				// Assign Datasource or Setup Controls Here
				SetupComboInTotInc();
			}
		}

		/// <summary>
		/// Any exception from either retrieve is shown and marks the form for closing. If
		/// ClientsRetrieve succeeds and GroupsRetrieve throws, mClients holds the new data and
		/// mGroups keeps its previous value.
		/// </summary>
		private void RetrieveData()
		{
			try
			{
				// Retrieve Your Data to Members Here
				mClients = mDataMngr.ClientsRetrieve();
                mGroups = mDataMngr.GroupsRetrieve().Groups;
			}
			catch(Exception exc)
			{
				mClientInterface.DisplayException(exc);
				mCloseThisForm = true;
			}
		}

		/// <summary>
		/// The common-values combo gets the blank sentinel first, then the yes/no pairs, then the
		/// sex pairs. Layout is suspended while the buttons and tab pages are styled.
		/// </summary>
		private void CustomInitialize()
		{
			/* Initialize Your Controls . . .
			 * Changes Goes Here
			 */
			SuspendLayout();

			List<ListControlItem> lItems  = new List<ListControlItem>();

			// Null Item
			lItems.Add(mNullItem);

			// Common Constants For Everyone !!!
			UtilsApp.StringPairs(iYesNo.sNoYes, iYesNo.iNoYes, true, null, lItems);
			UtilsApp.StringPairs(Sex.sDesc, Sex.iValue, false, null, lItems);
			
			// Assign Datasource to Controls ! ! !
			ListControlItem.AssignListToListControl(cmbCommonValues, lItems);
			
			// Call Appropriate Method from Utils_Gui Utility Class
			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnRepoClyInfo, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnRepoTotIncm, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnRepoPreDefined, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", System.Windows.Forms.Cursors.Hand);

			Utils_Gui.SetButtonProperties(btnAddCondtn, "Add a Condition with given Parameters to a Selected Field . . .", false, ConstBttn.KlrSave, "btnAdd", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnOrderFirst, "Push the Selected Field to the 1st position . . .", false, ConstBttn.KlrSave, "btn1st", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnOrderLast, "Push the Selected Field to the Last position . . .", false, ConstBttn.KlrSave, "btnLast", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnOrderUp, "Push the Selected Field to the Previous position . . .", false, ConstBttn.KlrSave, "btnUp", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnOrderDown, "Push the Selected Field to the Next position . . .", false, ConstBttn.KlrSave, "btnDown", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnOrderClear, "Clear All the Selected Fields & Start Fresh . . .", false, ConstBttn.KlrSave, "btnClear", System.Windows.Forms.Cursors.Hand);

			Utils_Gui.SetButtonProperties(btnIsrFirst, "Push the Selected Field to the 1st position . . .", false, ConstBttn.KlrSave, "btn1st", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnIsrLast, "Push the Selected Field to the Last position . . .", false, ConstBttn.KlrSave, "btnLast", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnIsrUp, "Push the Selected Field to the Previous position . . .", false, ConstBttn.KlrSave, "btnUp", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnIsrDown, "Push the Selected Field to the Next position . . .", false, ConstBttn.KlrSave, "btnDown", System.Windows.Forms.Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnIsrClearSelctd, "Clear All the Selected Fields & Start Fresh . . .", false, ConstBttn.KlrSave, "btnClear", System.Windows.Forms.Cursors.Hand);

			// Tab Pages
			Utils_Gui.SetTabPgKlr(new System.Windows.Forms.TabPage[]{tpClyInfo, tpTotIncm, tpPreDefRep},  ConstantsGui.KlrScrn_DE, "");
			
			// Location of Buttons
			btnRepoClyInfo.Location = btnRepoTotIncm.Location = btnRepoPreDefined.Location;
			
			// Call Setup Tasks
			SetupClyInfo();
			// Builds the income-item tree. The operator combo was already filled with every
			// operator by SetupClyInfo, which matches the first tab shown at start.
			SetupTotalIncomeReport();
			
			// Resume From here . . .
			ResumeLayout(false);
		}

		/// <summary>
		/// Gathers the FnlValsDesc entries for ConstSaveKys, sorts them and hangs them under one
		/// parent node per Attribute.Group. A new parent is started whenever the group differs from
		/// the previous item's group, so grouping relies on the sort placing equal groups next to
		/// each other. For example, sorted groups A, A, B give nodes A (two children) and B (one
		/// child); an unsorted A, B, A would give three parents.
		/// </summary>
		private void SetupTotalIncomeReport()
		{
			Type[] lTypes  = new Type[]{typeof(ConstSaveKys)};
            FnlValsDescColl lStateme = new FnlValsDescColl();
			foreach(Type GoThrough in lTypes)
			{
                FnlValsDesc.GetFnlValsDesc(GoThrough, lStateme);
			}
            lStateme.Sort();

            // This placeholder is never added to the tree. Its text only serves as the "previous
            // group" for the first item, so the first item always opens a real group node.
            TreeNode lFalseNode = new TreeNode("FALSE NODE");
            foreach (FnlValsDesc GoThru in lStateme)
            {
                if (!lFalseNode.Text.Equals(GoThru.Attribute.Group))
                {
                    lFalseNode = new TreeNode(GoThru.Attribute.Group);
                    trvIncItems.Nodes.Add(lFalseNode);
                }
                // Passes the current group node to the item. trvIncItems_AfterCheck and
                // BtnAddCondtn later read each child's Tag as FnlValsDesc.
                GoThru.TreeNode(lFalseNode);
            }
		}

		/// <summary>
		/// Each combo starts with a -1 entry meaning no filter. The explicit (long) cast matters
		/// because btnRepoTotIncm_Click unboxes SelectedValue as long, and a boxed int would fail
		/// that cast.
		/// </summary>
		private void SetupComboInTotInc()
		{
			// Assign Datasource or Setup Controls Here
			
            // Combo File Wise
            List<ListControlItem> lCmbF = new List<ListControlItem>();
			lCmbF.Add(new ListControlItem("- All Files -", (long) -1 ));
            ClientColl lRtns = new ClientColl(mClients);
            // Files are listed in customer-code order.
            lRtns.SortByCustCd();

			foreach(Mst_Cly_Off GoThru in lRtns)
			{
				lCmbF.Add(new ListControlItem(GoThru.CodeName, GoThru.Cust_Id));
			}
            ListControlItem.AssignListToListControl(cmbFileNo, lCmbF);

            // Combo Group Wise
            List<ListControlItem> lCmbG = new List<ListControlItem>();
            lCmbG.Add(new ListControlItem("- All Groups -", (long)-1));
            List<Mst_Cly_Group> lGrps = new List<Mst_Cly_Group>(mGroups);
            // The list is a copy, so sorting it with Mst_Cly_Group's default comparison leaves
            // mGroups in retrieval order.
            lGrps.Sort();

            foreach (Mst_Cly_Group GoThru in lGrps)
            {
                lCmbG.Add(new ListControlItem(GoThru.CodeName, GoThru.Grp_Id));
            }
            ListControlItem.AssignListToListControl(cmbGroup, lCmbG);
		}

		/// <summary>
		/// Builds one parent node per table type, with Tag holding the iTable, and one child per
		/// non-key column, with Tag holding the iColumn. Those tags drive AddSelectColumn,
		/// FullColumnAlias and the report query. Labels use the CsDataAttribute alias when it has
		/// content, otherwise the name.
		/// </summary>
		private void SetupClyInfo()
		{
			Type[] uTypes  = new Type[]{
				typeof(Mst_Cly_Group),
				typeof(Mst_Cly_Off),
				typeof(Mst_Cly_Prsnl),
				typeof(Mst_Cly_Ret),
				typeof(Mst_Cly_AO),
				typeof(Mst_Cly_Misc)};
			foreach(Type GoThru in uTypes)
			{
				iTable lTable = tattva2.sql.SqlUtils.Table(GoThru);
				TreeNode lTreeNode = new TreeNode(TableAlias(lTable));
				lTreeNode.Tag = lTable;

				sLogger.Debug(lTable.Name + ": Cols: " + lTable.TableColumns.Count);

				foreach(iColumn lCol in lTable.TableColumns.NonKeyColumns)
				{
					BrileNex.Apps0809.Data.CsDataAttribute lAttr = (BrileNex.Apps0809.Data.CsDataAttribute) Attribute.GetCustomAttribute(lCol.PropertyInfo, typeof(BrileNex.Apps0809.Data.CsDataAttribute));

					// A column is kept when it has no attribute or its attribute allows query
					// building, and it has no reference attributes. For example, a plain column
					// with no attribute is kept; a column with IncludeInQueryBuilding false is
					// dropped; any column with one or more ReferenceAttrs is dropped whatever its
					// attribute says.
					if((lAttr == null || lAttr.IncludeInQueryBuilding) && ! (lCol.ReferenceAttrs != null && lCol.ReferenceAttrs.Length > 0))
					{
						string lAlias = ( lAttr == null || ! lAttr.Alias.HasContent()) ? lCol.Name : lAttr.Alias;
						
						TreeNode lTreeNodeColmn = new TreeNode(lAlias);
						lTreeNodeColmn.Tag = lCol;

						lTreeNode.Nodes.Add(lTreeNodeColmn);
					}
				}
				trvSelects.Nodes.Add(lTreeNode);
			}

			// Assign Datasource or Setup Controls Here
			SetupCmbCndtns(mAllEnums);
		}

        /// <summary>
        /// Each operator's display text is taken from SqlUtils.Compare() indexed by the enum's
        /// integer value, so that array's order has to line up with Compare. For example, a Compare
        /// whose value is 3 is shown as lCompares[3]. Refilling replaces the combo's items with the
        /// given subset.
        /// </summary>
        private void SetupCmbCndtns(Compare[] lCompareEnums)
        {
            List<ListControlItem> lItemsC = new List<ListControlItem>();
            string[] lCompares = tattva2.sql.SqlUtils.Compare();
            foreach (Compare GoThru in lCompareEnums)
            {
                lItemsC.Add(new ListControlItem(lCompares[(int)GoThru], GoThru));
            }
            ListControlItem.AssignListToListControl(cmbCndtns, lItemsC);
        }

		/// <summary>
		/// Overload chain: reads CsDataAttribute from the table's type and returns its alias when
		/// it has content, else the table name. The ref overload also hands the attribute back to
		/// the caller.
		/// </summary>
		private static string TableAlias(iTable lTable)
		{
			CsDataAttribute lCsDataAttr = null;
			return TableAlias(lTable, ref lCsDataAttr);
		}

		private static string TableAlias(iTable lTable, ref CsDataAttribute lCsDataAttr)
		{
			lCsDataAttr = (CsDataAttribute) Attribute.GetCustomAttribute(lTable.Type, typeof(CsDataAttribute));
			return TableAlias(lTable, lCsDataAttr);
		}

		private static string TableAlias(iTable lTable, CsDataAttribute lCsDataAttr)
		{
			// Get Alias
			return (lCsDataAttr == null || ! lCsDataAttr.Alias.HasContent()) ? lTable.Name : lCsDataAttr.Alias;
		}

		/// <summary>
		/// Same chain for a column: attribute from its PropertyInfo, alias when it has content,
		/// else the column name. This is the same rule SetupClyInfo uses for tree labels, so list
		/// text and tree text agree.
		/// </summary>
		private static string ColumnAlias(iColumn lColumn)
		{
			CsDataAttribute lCsDataAttr = null;
			return ColumnAlias(lColumn, ref lCsDataAttr);
		}

		private static string ColumnAlias(iColumn lColumn, ref CsDataAttribute lCsDataAttr)
		{
			lCsDataAttr = (CsDataAttribute) Attribute.GetCustomAttribute(lColumn.PropertyInfo, typeof(CsDataAttribute));
			return ColumnAlias(lColumn, lCsDataAttr);
		}

		private static string ColumnAlias(iColumn lColumn, CsDataAttribute lCsDataAttr)
		{
			// Get Alias
			return (lCsDataAttr == null || ! lCsDataAttr.Alias.HasContent()) ? lColumn.Name : lCsDataAttr.Alias;
		}

		/// <summary>
		/// Shows only the active tab's report button, records the module for that tab, and moves
		/// the conditions panel when it is not already there. Moving the panel clears the listed
		/// conditions, so conditions built on one tab never reach the other tab's report handler,
		/// which casts them to a different type. The module lock runs on every tab change,
		/// including switching to the pre-defined tab.
		/// </summary>
		private void sicTabPage(object sender, EventArgs e)
		{
			// Move pnlConditionsTo TabPage
			{
				if(tabControl.SelectedTab == tpClyInfo)
				{
                    btnRepoClyInfo.Visible = true;
                    btnRepoClyInfo.Text = "Report";
					btnRepoTotIncm.Visible = false;
					btnRepoPreDefined.Visible = false;
					mModule = Apps0809.Data.eModules.MISReports;

					if(pnlConditions.Parent != tpClyInfo)
					{
						pnlConditions.Enabled = true;
						managePnlConditions(tpClyInfo, mAllEnums);
					}
				}
				else if(tabControl.SelectedTab == tpTotIncm)
				{
                    btnRepoTotIncm.Visible = true;
                    btnRepoTotIncm.Text = "Report";
					btnRepoClyInfo.Visible = false;
					btnRepoPreDefined.Visible = false;
					mModule = Apps0809.Data.eModules.TotalIncomeReport;

					if(pnlConditions.Parent != tpTotIncm)
					{
						pnlConditions.Enabled = true;
						managePnlConditions(tpTotIncm, mNumEnums);
					}
				}
				else
				{
					btnRepoPreDefined.Visible = true;
					btnRepoPreDefined.Text = "Report";
					btnRepoClyInfo.Visible = false;
					btnRepoTotIncm.Visible = false;
					mModule = Apps0809.Data.eModules.MiscPreDefinRepo;
				}

				// Lock IT
				mClientInterface.AccessMgmt.LockModule(mModule);
			}
		}

		/// <summary>
		/// Precondition: the panel currently has a parent. After the move, the condition text and
		/// listed conditions are cleared and the operator combo is refilled with pSetEnums.
		/// </summary>
		private void managePnlConditions(TabPage dst, Compare[] pSetEnums)
		{
			pnlConditions.Parent.Controls.Remove(pnlConditions);
			dst.Controls.Add(pnlConditions);
			tbCondition.Clear();
			lbxCndtns.Items.Clear();
			SetupCmbCndtns(pSetEnums);
		}

		/// <summary>
		/// The radio buttons share one group box, so at most one is checked; rbFileIndx starts
		/// checked. If none is checked, no report runs.
		/// </summary>
		private void ClickRepoPreDefined(object sender, EventArgs e)
		{
			if(rbFileIndx.Checked)
				mClientInterface.RepManager.FileIndex();
			else if(rbTelDir.Checked)
				mClientInterface.RepManager.TeleDirList();
			else if(rbBdayList.Checked)
				mClientInterface.RepManager.BDayList();
			else if(rbRetFylgRep.Checked)
				mClientInterface.RepManager.RetFylgReg();
			else if(rbRefundLst.Checked)
				mClientInterface.RepManager.RefundList();
			else if(rbCatgryList.Checked)
				mClientInterface.RepManager.CategoryList();
			else if(rbChllnReg.Checked)
				mClientInterface.RepManager.ChallnReg();
		}

        /// <summary>
        /// Checking a table node sets every child to the same state. Each child change raises this
        /// handler again, and that call adds or removes the column, so the table node itself never
        /// gets a list entry.
        /// </summary>
        private void TrvSelects_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode lTreeNode = e.Node;
            if (lTreeNode.Parent == null)
            {
                bool lChecked = lTreeNode.Checked;
                foreach (TreeNode GoThru in lTreeNode.Nodes)
                {
                    GoThru.Checked = lChecked;
                }
            }
            else
            {
                if (lTreeNode.Checked)
                    AddSelectColumn(lTreeNode);
                else
                    RemoveSelectColumn(lTreeNode);
            }
        }

        /// <summary>
        /// Does nothing when the column is not listed.
        /// </summary>
        private void RemoveSelectColumn(TreeNode lCheckedNode)
        {
            iColumn lColumn = (iColumn)lCheckedNode.Tag;

            // Check If ListViewItem Exists
            ListViewItem lCorresListViewItem = FindColumnInLv(lColumn);
            if (lCorresListViewItem != null)
            {
                lvOrders.Items.Remove(lCorresListViewItem);
            }
        }

        /// <summary>
        /// Skipped if the column is already listed, so re-checking never duplicates it. The new
        /// item's text is "TableAlias.ColumnAlias" and its Tag is the same iColumn instance held by
        /// the tree node.
        /// </summary>
        private void AddSelectColumn(TreeNode lCheckedNode)
        {
            iColumn lColumn = (iColumn)lCheckedNode.Tag;

            // Check If ListViewItem Exists
            ListViewItem lCorresListViewItem = FindColumnInLv(lColumn);
            if (lCorresListViewItem == null)
            {
                // Add Column
                iTable lTable = (iTable)lCheckedNode.Parent.Tag;
                lCorresListViewItem = new ListViewItem(TableAlias(lTable) + "." + ColumnAlias(lColumn));
                lCorresListViewItem.Tag = lColumn;
                lvOrders.Items.Add(lCorresListViewItem);
            }
        }

        /// <summary>
        /// Builds the name from the tree labels, which were set from the same alias rules, so it
        /// matches the text AddSelectColumn puts in lvOrders. The caller must pass a column node
        /// whose parent is a table node.
        /// </summary>
        private string FullColumnAlias(TreeNode pColumnNode, out iColumn pColumn)
		{
			iTable lTable = (iTable) pColumnNode.Parent.Tag;
			pColumn = (iColumn) pColumnNode.Tag;
			return pColumnNode.Parent.Text + "." + pColumnNode.Text;
		}

		/// <summary>
		/// Matches by reference on Tag, which works because the tree and the list share the same
		/// iColumn instances. Returns null when no item matches.
		/// </summary>
		private ListViewItem FindColumnInLv(iColumn lColumn)
		{
			ListViewItem lListViewItem = null;
			foreach(ListViewItem GoThroughItems in lvOrders.Items)
			{
				if(GoThroughItems.Tag == lColumn)
				{
					lListViewItem = GoThroughItems;
					break;
				}
			}
			return lListViewItem;
		}

		/// <summary>
		/// Uses the tree of the current tab. A condition is added only when an operator is chosen
		/// and a child node is selected; a selected table or group node has no parent and is
		/// ignored.
		/// </summary>
		private void BtnAddCondtn_Click(object sender, EventArgs e)
		{
            TreeView trvSelected = tabControl.SelectedTab == tpClyInfo ? trvSelects : trvIncItems;
            if (trvSelected != null)
			{
                TreeNode lTreeNode = trvSelected.SelectedNode;
                if (cmbCndtns.SelectedIndex >= 0 && lTreeNode != null && lTreeNode.Parent != null)
				{
					// Select the ListKey
					ListControlItem lListCompare = (ListControlItem) cmbCndtns.SelectedItem;
					Compare lCompare = (Compare) lListCompare.ListValue;
					string lCondition = tbCondition.Text;
					string lConditionDisplay = string.Empty;
					object lCompareValue = null;
					ListControlItem lCommonValue = (ListControlItem) cmbCommonValues.SelectedItem;

					// validate for blank text
					if (! lCondition.HasContent())
					{
						lConditionDisplay = lCommonValue.ListDisplay;
						if (lCommonValue != mNullItem)
							lCompareValue = lCommonValue.ListValue;
					}
					else  // Get value from tbCondition
					{
						if (lCommonValue == mNullItem)
							lCommonValue = null;
						lCompareValue = lConditionDisplay = lCondition;
					}


					
					if(tabControl.SelectedTab == tpClyInfo)
					{
						// Generate The Condition
						iColumn lColumn = null;
                        string lFullAlias = FullColumnAlias(trvSelects.SelectedNode, out lColumn);
						string lDisplayItem = lFullAlias + ' ' + lListCompare.ListDisplay + ' ' + lConditionDisplay;
						// Null Value
						iCondition lSqlConditionCompare = null;
						// The blank sentinel gives OR(column IS NULL, column = empty string), and
						// the chosen operator is ignored for the condition itself.
						if(lCommonValue == mNullItem)
						{
							Conditions lConds = new Conditions(Logic.Or);
                            lConds.Add(new IsNull(lColumn) as iCondition);
                            lConds.Add(new Condition(lColumn, Compare.Equal, string.Empty) as iCondition);
							lSqlConditionCompare = lConds;
							sLogger.Debug("null conditon: " + lSqlConditionCompare.ToString());
						}
						else
						{
							switch (lCompare)
							{
								// In and NotIn always use the typed text, split on commas after
								// wildcard replacement. For example, "A,B" gives values "A" and
								// "B", while empty text gives a single empty value.
								case Compare.In:
								case Compare.NotIn:
                                    InCondition lInCondition = new InCondition(lColumn, lCondition.ReplaceDosWithSqlWildCardChars().Split(",".ToCharArray()));
									lInCondition.NotIn = (lCompare == Compare.NotIn);
									lSqlConditionCompare = lInCondition;
									break;
								default:
									// Special Replace for Wildcard Chars
									if(lCompareValue is string)
										lCompareValue = ((string) lCompareValue).ReplaceDosWithSqlWildCardChars();
									
									lSqlConditionCompare = new Condition(lColumn, lCompare, lCompareValue);
									break;

							}
						}
						lbxCndtns.Items.Add(new ListControlItem(lDisplayItem, lSqlConditionCompare));
					}
                    else if (tabControl.SelectedTab == tpTotIncm)
					{
                        // The child's Tag is the FnlValsDesc. Income conditions always take the
                        // raw typed text, and the common-values combo plays no part.
                        FnlValsDesc lStatmntOfIncmItem = (FnlValsDesc) lTreeNode.Tag;
                        string lDisplayItem = lStatmntOfIncmItem.Attribute.Desc + ' ' + lListCompare.ListDisplay + ' ' + lCondition;

                        IncomeItemCondition lIncomeItemCondition = new IncomeItemCondition(lStatmntOfIncmItem, lCompare, lCondition);

                        lbxCndtns.Items.Add(new ListControlItem(lDisplayItem, lIncomeItemCondition));
					}
				}
			}
		}

        /// <summary>
        /// Delete pressed without modifiers removes the selected condition only when exactly one is
        /// selected.
        /// </summary>
        private void lbxCndtns_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.Delete)
                if (lbxCndtns.SelectedItems.Count == 1)
                    lbxCndtns.Items.Remove(lbxCndtns.SelectedItem);
        }

		/// <summary>
		/// Clear unchecks each table node; that cascades to its columns and empties lvOrders
		/// through TrvSelects_AfterCheck. Every move removes the item and reinserts it. For
		/// example, with four items and index 1 selected, Down removes index 1, leaving three, then
		/// inserts at 2. First and Last do nothing when the item is already at that end.
		/// </summary>
		private void ClickSlctdCols_Navigation(object sender, EventArgs e)
		{
			if(sender == btnOrderClear)
			{
				foreach(TreeNode GoThrough in trvSelects.Nodes)
				{
					GoThrough.Checked = false;
				}
			}
			else if(lvOrders.SelectedItems.Count == 1)
			{
				ListViewItem lSelectedLvItem = lvOrders.SelectedItems[0];
				int iPosOfSelected = lvOrders.SelectedIndices[0];
			
				if(sender == btnOrderFirst)
				{
					// Na, Remove and Push the Selected Item to Top
					if(iPosOfSelected != 0)
					{
						lvOrders.Items.RemoveAt(iPosOfSelected);
						lvOrders.Items.Insert(0, lSelectedLvItem);
					}
				}
				else if(sender == btnOrderLast)
				{
					// Na, Remove and Push the Selected Item to Bottom
					if(iPosOfSelected != lvOrders.Items.Count - 1)
					{
						lvOrders.Items.RemoveAt(iPosOfSelected);
						lvOrders.Items.Add(lSelectedLvItem);
					}
				}
				else if(sender == btnOrderDown)
				{
					// Push The Selected Item Down a step
					if(iPosOfSelected < (lvOrders.Items.Count - 1))
					{
						lvOrders.Items.RemoveAt(iPosOfSelected);
						lvOrders.Items.Insert(iPosOfSelected + 1, lSelectedLvItem);
					}
				}
				else if(sender == btnOrderUp)
				{
					// Push The Selected Item Up a step
					if(iPosOfSelected > 0)
					{
						lvOrders.Items.RemoveAt(iPosOfSelected);
						lvOrders.Items.Insert(iPosOfSelected - 1, lSelectedLvItem);
					}
				}
			}
		}

		/// <summary>
		/// lOrder receives every listed column in list order, and lDspyd receives only the checked
		/// ones in the same order. The listed conditions, all built on this tab, go to the data
		/// manager together with both lists. The resulting table and the column order are passed to
		/// the report manager.
		/// </summary>
		private void btnRepoClyInfo_Click(object sender, EventArgs e)
		{
			List<iColumn> lOrder = new List<iColumn>();
			List<iColumn> lDspyd = new List<iColumn>();
            iColumn lColmn = null;
			foreach(ListViewItem GoThru in lvOrders.Items)
			{
                lColmn = (iColumn) GoThru.Tag;
				lOrder.Add(lColmn);
				if(GoThru.Checked)
				{
					lDspyd.Add(lColmn);
				}
			}

            // Conditions . . .
            List<iCondition> lConditions = new List<iCondition>();
            foreach (ListControlItem lCondn in lbxCndtns.Items)
            {
                lConditions.Add((iCondition) lCondn.ListValue);
            }

			// Pass them to the Function . . .
            DataTable lResults = mDataMngr.MisRep(lOrder.ToArray(), lConditions.ToArray(), lDspyd.ToArray());

            mClientInterface.RepManager.MisRep(lResults, lOrder.ToArray());
		}

		/// <summary>
		/// Conditions are cast to IncomeItemCondition, which holds because the panel move clears
		/// conditions built on the other tab. Items are passed in the order shown in lvSelIncItems,
		/// which the navigation buttons control.
		/// </summary>
		private void btnRepoTotIncm_Click(object sender, EventArgs e)
		{
            #region Total Income Setup Preliminaries
            List<IncomeItemCondition> lConditions = new List<IncomeItemCondition>();
            foreach (ListControlItem lCondn in lbxCndtns.Items)
            {
                lConditions.Add((IncomeItemCondition) lCondn.ListValue);
            }

            List<FnlValsDesc> lTotIncItems = new List<FnlValsDesc>();
            foreach (ListViewItem lLvItem in lvSelIncItems.Items)
            {
                lTotIncItems.Add((FnlValsDesc) lLvItem.Tag);
            }
            #endregion

			// File Number Filter
			long lFileNoFltr = (long) cmbFileNo.SelectedValue;
			// A -1 value from either combo is the "All" entry. Both values are unboxed as long,
			// which the combo setup guarantees for every entry.
			long lGroupIdFltr = (long) cmbGroup.SelectedValue;
			mClientInterface.RepManager.TotalIncome(lTotIncItems.ToArray(), lConditions.ToArray(), lFileNoFltr, lGroupIdFltr, cbxGrpCd.Checked, cbxFileNo.Checked, cbxPAN.Checked, cbxBirthDt.Checked);
		}

        /// <summary>
        /// Same cascade as TrvSelects_AfterCheck: a group node pushes its state to its children,
        /// and each child adds or removes its income item.
        /// </summary>
        private void trvIncItems_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode lTreeNode = e.Node;
            if (lTreeNode.Parent == null)
            {
                bool lChecked = lTreeNode.Checked;
                foreach (TreeNode GoThru in lTreeNode.Nodes)
                {
                    GoThru.Checked = lChecked;
                }
            }
            else
            {
                if (lTreeNode.Checked)
                    AddIncomeItem(lTreeNode);
                else
                    RemoveIncomeItem(lTreeNode);
            }
        }

        private void RemoveIncomeItem(TreeNode lCheckedNode)
        {
            FnlValsDesc lStatmntOfIncmItem = (FnlValsDesc)lCheckedNode.Tag;

            // Check If ListViewItem Exists
            ListViewItem lCorresListViewItem = FindColumnInIncLv(lStatmntOfIncmItem);
            if (lCorresListViewItem != null)
            {
                lvSelIncItems.Items.Remove(lCorresListViewItem);
            }
        }

        /// <summary>
        /// Skipped when an item tagged with this same FnlValsDesc instance is already listed;
        /// otherwise the list item is built by the FnlValsDesc itself.
        /// </summary>
        private void AddIncomeItem(TreeNode lCheckedNode)
        {
            FnlValsDesc lStatmntOfIncmItem = (FnlValsDesc)lCheckedNode.Tag;

            // Check If ListViewItem Exists
            ListViewItem lCorresListViewItem = FindColumnInIncLv(lStatmntOfIncmItem);
            if (lCorresListViewItem == null)
            {
                lvSelIncItems.Items.Add(lStatmntOfIncmItem.Lvi());
            }
        }

        /// <summary>
        /// Reference match on Tag; returns null when nothing matches.
        /// </summary>
        private ListViewItem FindColumnInIncLv(FnlValsDesc pDesc)
        {
            ListViewItem lListViewItem = null;
            foreach (ListViewItem GoThroughItems in lvSelIncItems.Items)
            {
                if (GoThroughItems.Tag == pDesc)
                {
                    lListViewItem = GoThroughItems;
                    break;
                }
            }
            return lListViewItem;
        }

        /// <summary>
        /// Mirrors ClickSlctdCols_Navigation for the income list. lvSelIncItems leaves MultiSelect
        /// at its default, so a move happens only when exactly one item is selected.
        /// </summary>
        private void TotalInc_SelCols_Navigate(object sender, EventArgs e)
        {
            if (sender == btnIsrClearSelctd)
            {
                foreach (TreeNode GoThrough in trvIncItems.Nodes)
                {
                    GoThrough.Checked = false;
                }
            }
            else if (lvSelIncItems.SelectedItems.Count == 1)
            {
                ListViewItem lSelectedLvItem = lvSelIncItems.SelectedItems[0];
                int iPosOfSelected = lvSelIncItems.SelectedIndices[0];

                if (sender == btnIsrFirst)
                {
                    // Na, Remove and Push the Selected Item to Top
                    if (iPosOfSelected != 0)
                    {
                        lvSelIncItems.Items.RemoveAt(iPosOfSelected);
                        lvSelIncItems.Items.Insert(0, lSelectedLvItem);
                    }
                }
                else if (sender == btnIsrLast)
                {
                    // Na, Remove and Push the Selected Item to Bottom
                    if (iPosOfSelected != lvSelIncItems.Items.Count - 1)
                    {
                        lvSelIncItems.Items.RemoveAt(iPosOfSelected);
                        lvSelIncItems.Items.Add(lSelectedLvItem);
                    }
                }
                else if (sender == btnIsrDown)
                {
                    // Push The Selected Item Down a step
                    if (iPosOfSelected < (lvSelIncItems.Items.Count - 1))
                    {
                        lvSelIncItems.Items.RemoveAt(iPosOfSelected);
                        lvSelIncItems.Items.Insert(iPosOfSelected + 1, lSelectedLvItem);
                    }
                }
                else if (sender == btnIsrUp)
                {
                    // Push The Selected Item Up a step
                    if (iPosOfSelected > 0)
                    {
                        lvSelIncItems.Items.RemoveAt(iPosOfSelected);
                        lvSelIncItems.Items.Insert(iPosOfSelected - 1, lSelectedLvItem);
                    }
                }
            }
        }

		#region Dispose
		/// <summary>
		/// Disposes the components container when disposing; the base call then disposes the form
		/// and its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Creates and lays out the controls and wires every event: Shown, the tab change, both
		/// AfterCheck handlers, the key handler and all buttons. Starting state: the conditions
		/// panel sits on tpClyInfo, only the client-information report button is visible,
		/// rbFileIndx and cbxFileNo are checked, and the form size is fixed.
		/// </summary>
		private void InitializeComponent()
		{
            this.rbBdayList = new System.Windows.Forms.RadioButton();
            this.btnIsrUp = new System.Windows.Forms.Button();
            this.cbxGrpCd = new System.Windows.Forms.CheckBox();
            this.pnlConditions = new System.Windows.Forms.Panel();
            this.cmbCommonValues = new System.Windows.Forms.ComboBox();
            this.lblCondition = new System.Windows.Forms.Label();
            this.lblConditions = new System.Windows.Forms.Label();
            this.btnAddCondtn = new System.Windows.Forms.Button();
            this.tbCondition = new System.Windows.Forms.TextBox();
            this.cmbCndtns = new System.Windows.Forms.ComboBox();
            this.lblCndtns = new System.Windows.Forms.Label();
            this.lbxCndtns = new System.Windows.Forms.ListBox();
            this.chSelectedIncItems = new System.Windows.Forms.ColumnHeader();
            this.btnRepoTotIncm = new System.Windows.Forms.Button();
            this.chItems = new System.Windows.Forms.ColumnHeader();
            this.lblGrpCdFilter = new System.Windows.Forms.Label();
            this.rbCatgryList = new System.Windows.Forms.RadioButton();
            this.btnIsrFirst = new System.Windows.Forms.Button();
            this.btnOrderUp = new System.Windows.Forms.Button();
            this.tpPreDefRep = new System.Windows.Forms.TabPage();
            this.gbxPreDefRep = new System.Windows.Forms.GroupBox();
            this.rbChllnReg = new System.Windows.Forms.RadioButton();
            this.rbTelDir = new System.Windows.Forms.RadioButton();
            this.rbFileIndx = new System.Windows.Forms.RadioButton();
            this.rbRefundLst = new System.Windows.Forms.RadioButton();
            this.rbRetFylgRep = new System.Windows.Forms.RadioButton();
            this.tpTotIncm = new System.Windows.Forms.TabPage();
            this.trvIncItems = new System.Windows.Forms.TreeView();
            this.cbxFileNo = new System.Windows.Forms.CheckBox();
            this.cmbFileNo = new System.Windows.Forms.ComboBox();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lvSelIncItems = new System.Windows.Forms.ListView();
            this.lblSelectedItems = new System.Windows.Forms.Label();
            this.btnIsrLast = new System.Windows.Forms.Button();
            this.btnIsrDown = new System.Windows.Forms.Button();
            this.btnIsrClearSelctd = new System.Windows.Forms.Button();
            this.lblFileNoFilter = new System.Windows.Forms.Label();
            this.lblIncItems = new System.Windows.Forms.Label();
            this.btnRepoClyInfo = new System.Windows.Forms.Button();
            this.lblOrders = new System.Windows.Forms.Label();
            this.btnOrderClear = new System.Windows.Forms.Button();
            this.btnOrderLast = new System.Windows.Forms.Button();
            this.btnOrderDown = new System.Windows.Forms.Button();
            this.btnOrderFirst = new System.Windows.Forms.Button();
            this.lvOrders = new System.Windows.Forms.ListView();
            this.lblSelects = new System.Windows.Forms.Label();
            this.tpClyInfo = new System.Windows.Forms.TabPage();
            this.trvSelects = new System.Windows.Forms.TreeView();
            this.btnRepoPreDefined = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.cbxBirthDt = new System.Windows.Forms.CheckBox();
            this.cbxPAN = new System.Windows.Forms.CheckBox();
            this.pnlConditions.SuspendLayout();
            this.tpPreDefRep.SuspendLayout();
            this.gbxPreDefRep.SuspendLayout();
            this.tpTotIncm.SuspendLayout();
            this.tpClyInfo.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbBdayList
            // 
            this.rbBdayList.AutoSize = true;
            this.rbBdayList.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbBdayList.Location = new System.Drawing.Point(16, 104);
            this.rbBdayList.Name = "rbBdayList";
            this.rbBdayList.Size = new System.Drawing.Size(154, 18);
            this.rbBdayList.TabIndex = 3;
            this.rbBdayList.Text = "3.  Birthday  Listing";
            // 
            // btnIsrUp
            // 
            this.btnIsrUp.Location = new System.Drawing.Point(474, 232);
            this.btnIsrUp.Name = "btnIsrUp";
            this.btnIsrUp.Size = new System.Drawing.Size(54, 24);
            this.btnIsrUp.TabIndex = 11;
            this.btnIsrUp.Text = "Up";
            this.btnIsrUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrUp.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // cbxGrpCd
            // 
            this.cbxGrpCd.Location = new System.Drawing.Point(591, 298);
            this.cbxGrpCd.Name = "cbxGrpCd";
            this.cbxGrpCd.Size = new System.Drawing.Size(132, 16);
            this.cbxGrpCd.TabIndex = 21;
            this.cbxGrpCd.Text = "Print Group Code";
            // 
            // pnlConditions
            // 
            this.pnlConditions.BackColor = System.Drawing.Color.Transparent;
            this.pnlConditions.Controls.Add(this.cmbCommonValues);
            this.pnlConditions.Controls.Add(this.lblCondition);
            this.pnlConditions.Controls.Add(this.lblConditions);
            this.pnlConditions.Controls.Add(this.btnAddCondtn);
            this.pnlConditions.Controls.Add(this.tbCondition);
            this.pnlConditions.Controls.Add(this.cmbCndtns);
            this.pnlConditions.Controls.Add(this.lblCndtns);
            this.pnlConditions.Controls.Add(this.lbxCndtns);
            this.pnlConditions.Location = new System.Drawing.Point(5, 189);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new System.Drawing.Size(328, 175);
            this.pnlConditions.TabIndex = 17;
            // 
            // cmbCommonValues
            // 
            this.cmbCommonValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommonValues.FormattingEnabled = true;
            this.cmbCommonValues.Location = new System.Drawing.Point(11, 92);
            this.cmbCommonValues.Name = "cmbCommonValues";
            this.cmbCommonValues.Size = new System.Drawing.Size(88, 21);
            this.cmbCommonValues.TabIndex = 18;
            // 
            // lblCondition
            // 
            this.lblCondition.Location = new System.Drawing.Point(8, 50);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(85, 12);
            this.lblCondition.TabIndex = 17;
            this.lblCondition.Text = "Values";
            // 
            // lblConditions
            // 
            this.lblConditions.Location = new System.Drawing.Point(8, 10);
            this.lblConditions.Name = "lblConditions";
            this.lblConditions.Size = new System.Drawing.Size(88, 13);
            this.lblConditions.TabIndex = 11;
            this.lblConditions.Text = "Conditions";
            // 
            // btnAddCondtn
            // 
            this.btnAddCondtn.Location = new System.Drawing.Point(8, 135);
            this.btnAddCondtn.Name = "btnAddCondtn";
            this.btnAddCondtn.Size = new System.Drawing.Size(88, 21);
            this.btnAddCondtn.TabIndex = 14;
            this.btnAddCondtn.Text = "Add";
            this.btnAddCondtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddCondtn.Click += new System.EventHandler(this.BtnAddCondtn_Click);
            // 
            // tbCondition
            // 
            this.tbCondition.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCondition.Location = new System.Drawing.Point(11, 65);
            this.tbCondition.Name = "tbCondition";
            this.tbCondition.Size = new System.Drawing.Size(88, 21);
            this.tbCondition.TabIndex = 13;
            // 
            // cmbCndtns
            // 
            this.cmbCndtns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCndtns.DropDownWidth = 150;
            this.cmbCndtns.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCndtns.Location = new System.Drawing.Point(11, 26);
            this.cmbCndtns.Name = "cmbCndtns";
            this.cmbCndtns.Size = new System.Drawing.Size(88, 21);
            this.cmbCndtns.TabIndex = 12;
            // 
            // lblCndtns
            // 
            this.lblCndtns.BackColor = System.Drawing.Color.Tan;
            this.lblCndtns.Location = new System.Drawing.Point(120, 8);
            this.lblCndtns.Name = "lblCndtns";
            this.lblCndtns.Size = new System.Drawing.Size(193, 15);
            this.lblCndtns.TabIndex = 16;
            this.lblCndtns.Text = " Selected  Conditions";
            // 
            // lbxCndtns
            // 
            this.lbxCndtns.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxCndtns.Location = new System.Drawing.Point(121, 24);
            this.lbxCndtns.Name = "lbxCndtns";
            this.lbxCndtns.Size = new System.Drawing.Size(192, 134);
            this.lbxCndtns.TabIndex = 15;
            this.lbxCndtns.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lbxCndtns_KeyUp);
            // 
            // chSelectedIncItems
            // 
            this.chSelectedIncItems.Text = "Selected Items";
            this.chSelectedIncItems.Width = 278;
            // 
            // btnRepoTotIncm
            // 
            this.btnRepoTotIncm.Location = new System.Drawing.Point(464, 402);
            this.btnRepoTotIncm.Name = "btnRepoTotIncm";
            this.btnRepoTotIncm.Size = new System.Drawing.Size(75, 26);
            this.btnRepoTotIncm.TabIndex = 2;
            this.btnRepoTotIncm.Text = "Report Isr";
            this.btnRepoTotIncm.Visible = false;
            this.btnRepoTotIncm.Click += new System.EventHandler(this.btnRepoTotIncm_Click);
            // 
            // chItems
            // 
            this.chItems.Text = "Selected Columns";
            this.chItems.Width = 305;
            // 
            // lblGrpCdFilter
            // 
            this.lblGrpCdFilter.BackColor = System.Drawing.SystemColors.Info;
            this.lblGrpCdFilter.Location = new System.Drawing.Point(415, 322);
            this.lblGrpCdFilter.Name = "lblGrpCdFilter";
            this.lblGrpCdFilter.Size = new System.Drawing.Size(127, 15);
            this.lblGrpCdFilter.TabIndex = 5;
            this.lblGrpCdFilter.Text = " Filter Group Code";
            this.lblGrpCdFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbCatgryList
            // 
            this.rbCatgryList.AutoSize = true;
            this.rbCatgryList.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbCatgryList.Location = new System.Drawing.Point(16, 200);
            this.rbCatgryList.Name = "rbCatgryList";
            this.rbCatgryList.Size = new System.Drawing.Size(154, 18);
            this.rbCatgryList.TabIndex = 5;
            this.rbCatgryList.Text = "6.  Category Listing";
            // 
            // btnIsrFirst
            // 
            this.btnIsrFirst.Location = new System.Drawing.Point(414, 232);
            this.btnIsrFirst.Name = "btnIsrFirst";
            this.btnIsrFirst.Size = new System.Drawing.Size(54, 24);
            this.btnIsrFirst.TabIndex = 10;
            this.btnIsrFirst.Text = "1st";
            this.btnIsrFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrFirst.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // btnOrderUp
            // 
            this.btnOrderUp.Location = new System.Drawing.Point(424, 341);
            this.btnOrderUp.Name = "btnOrderUp";
            this.btnOrderUp.Size = new System.Drawing.Size(54, 23);
            this.btnOrderUp.TabIndex = 6;
            this.btnOrderUp.Text = "Up";
            this.btnOrderUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderUp.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // tpPreDefRep
            // 
            this.tpPreDefRep.Controls.Add(this.gbxPreDefRep);
            this.tpPreDefRep.Location = new System.Drawing.Point(4, 22);
            this.tpPreDefRep.Name = "tpPreDefRep";
            this.tpPreDefRep.Size = new System.Drawing.Size(765, 369);
            this.tpPreDefRep.TabIndex = 2;
            this.tpPreDefRep.Text = "Pre-Defined Reports";
            this.tpPreDefRep.ToolTipText = "Generate various Pre-defined Reports  ! ! !";
            // 
            // gbxPreDefRep
            // 
            this.gbxPreDefRep.BackColor = System.Drawing.SystemColors.Info;
            this.gbxPreDefRep.Controls.Add(this.rbChllnReg);
            this.gbxPreDefRep.Controls.Add(this.rbCatgryList);
            this.gbxPreDefRep.Controls.Add(this.rbTelDir);
            this.gbxPreDefRep.Controls.Add(this.rbBdayList);
            this.gbxPreDefRep.Controls.Add(this.rbFileIndx);
            this.gbxPreDefRep.Controls.Add(this.rbRefundLst);
            this.gbxPreDefRep.Controls.Add(this.rbRetFylgRep);
            this.gbxPreDefRep.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.gbxPreDefRep.Location = new System.Drawing.Point(232, 43);
            this.gbxPreDefRep.Name = "gbxPreDefRep";
            this.gbxPreDefRep.Size = new System.Drawing.Size(232, 269);
            this.gbxPreDefRep.TabIndex = 2;
            this.gbxPreDefRep.TabStop = false;
            this.gbxPreDefRep.Text = "Your  Choice  ?";
            // 
            // rbChllnReg
            // 
            this.rbChllnReg.AutoSize = true;
            this.rbChllnReg.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbChllnReg.Location = new System.Drawing.Point(16, 235);
            this.rbChllnReg.Name = "rbChllnReg";
            this.rbChllnReg.Size = new System.Drawing.Size(154, 18);
            this.rbChllnReg.TabIndex = 6;
            this.rbChllnReg.Text = "7.  Challan Register";
            // 
            // rbTelDir
            // 
            this.rbTelDir.AutoSize = true;
            this.rbTelDir.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbTelDir.Location = new System.Drawing.Point(16, 72);
            this.rbTelDir.Name = "rbTelDir";
            this.rbTelDir.Size = new System.Drawing.Size(180, 18);
            this.rbTelDir.TabIndex = 4;
            this.rbTelDir.Text = "2.  Telephone Directory";
            // 
            // rbFileIndx
            // 
            this.rbFileIndx.AutoSize = true;
            this.rbFileIndx.Checked = true;
            this.rbFileIndx.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbFileIndx.Location = new System.Drawing.Point(16, 40);
            this.rbFileIndx.Name = "rbFileIndx";
            this.rbFileIndx.Size = new System.Drawing.Size(116, 18);
            this.rbFileIndx.TabIndex = 2;
            this.rbFileIndx.TabStop = true;
            this.rbFileIndx.Text = "1.  File  Index";
            // 
            // rbRefundLst
            // 
            this.rbRefundLst.AutoSize = true;
            this.rbRefundLst.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbRefundLst.Location = new System.Drawing.Point(16, 168);
            this.rbRefundLst.Name = "rbRefundLst";
            this.rbRefundLst.Size = new System.Drawing.Size(120, 18);
            this.rbRefundLst.TabIndex = 1;
            this.rbRefundLst.Text = "5.  Refund List";
            // 
            // rbRetFylgRep
            // 
            this.rbRetFylgRep.AutoSize = true;
            this.rbRetFylgRep.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.rbRetFylgRep.Location = new System.Drawing.Point(16, 136);
            this.rbRetFylgRep.Name = "rbRetFylgRep";
            this.rbRetFylgRep.Size = new System.Drawing.Size(178, 18);
            this.rbRetFylgRep.TabIndex = 0;
            this.rbRetFylgRep.Text = "4.  Return Filing Report";
            // 
            // tpTotIncm
            // 
            this.tpTotIncm.Controls.Add(this.cbxBirthDt);
            this.tpTotIncm.Controls.Add(this.cbxPAN);
            this.tpTotIncm.Controls.Add(this.trvIncItems);
            this.tpTotIncm.Controls.Add(this.cbxGrpCd);
            this.tpTotIncm.Controls.Add(this.cbxFileNo);
            this.tpTotIncm.Controls.Add(this.cmbFileNo);
            this.tpTotIncm.Controls.Add(this.cmbGroup);
            this.tpTotIncm.Controls.Add(this.lvSelIncItems);
            this.tpTotIncm.Controls.Add(this.lblSelectedItems);
            this.tpTotIncm.Controls.Add(this.btnIsrFirst);
            this.tpTotIncm.Controls.Add(this.btnIsrUp);
            this.tpTotIncm.Controls.Add(this.btnIsrLast);
            this.tpTotIncm.Controls.Add(this.btnIsrDown);
            this.tpTotIncm.Controls.Add(this.btnIsrClearSelctd);
            this.tpTotIncm.Controls.Add(this.lblGrpCdFilter);
            this.tpTotIncm.Controls.Add(this.lblFileNoFilter);
            this.tpTotIncm.Controls.Add(this.lblIncItems);
            this.tpTotIncm.Location = new System.Drawing.Point(4, 22);
            this.tpTotIncm.Name = "tpTotIncm";
            this.tpTotIncm.Size = new System.Drawing.Size(765, 369);
            this.tpTotIncm.TabIndex = 1;
            this.tpTotIncm.Text = "Total Income Summary";
            this.tpTotIncm.ToolTipText = "Create your own Total Income Summary Report with all Statement of Income Figures " +
                "! ! !";
            // 
            // trvIncItems
            // 
            this.trvIncItems.CheckBoxes = true;
            this.trvIncItems.Location = new System.Drawing.Point(19, 36);
            this.trvIncItems.Name = "trvIncItems";
            this.trvIncItems.Size = new System.Drawing.Size(304, 151);
            this.trvIncItems.TabIndex = 22;
            this.trvIncItems.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvIncItems_AfterCheck);
            // 
            // cbxFileNo
            // 
            this.cbxFileNo.Checked = true;
            this.cbxFileNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxFileNo.Location = new System.Drawing.Point(591, 276);
            this.cbxFileNo.Name = "cbxFileNo";
            this.cbxFileNo.Size = new System.Drawing.Size(104, 17);
            this.cbxFileNo.TabIndex = 20;
            this.cbxFileNo.Text = "Print File #";
            // 
            // cmbFileNo
            // 
            this.cmbFileNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileNo.DropDownWidth = 200;
            this.cmbFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFileNo.Location = new System.Drawing.Point(415, 282);
            this.cmbFileNo.Name = "cmbFileNo";
            this.cmbFileNo.Size = new System.Drawing.Size(128, 21);
            this.cmbFileNo.TabIndex = 19;
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownWidth = 200;
            this.cmbGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGroup.Location = new System.Drawing.Point(415, 338);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(128, 21);
            this.cmbGroup.TabIndex = 18;
            // 
            // lvSelIncItems
            // 
            this.lvSelIncItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSelectedIncItems});
            this.lvSelIncItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvSelIncItems.FullRowSelect = true;
            this.lvSelIncItems.HideSelection = false;
            this.lvSelIncItems.Location = new System.Drawing.Point(414, 40);
            this.lvSelIncItems.Name = "lvSelIncItems";
            this.lvSelIncItems.Size = new System.Drawing.Size(303, 176);
            this.lvSelIncItems.TabIndex = 17;
            this.lvSelIncItems.UseCompatibleStateImageBehavior = false;
            this.lvSelIncItems.View = System.Windows.Forms.View.Details;
            // 
            // lblSelectedItems
            // 
            this.lblSelectedItems.BackColor = System.Drawing.Color.Tan;
            this.lblSelectedItems.Location = new System.Drawing.Point(414, 23);
            this.lblSelectedItems.Name = "lblSelectedItems";
            this.lblSelectedItems.Size = new System.Drawing.Size(303, 16);
            this.lblSelectedItems.TabIndex = 15;
            this.lblSelectedItems.Text = " Items  For  Reporting";
            // 
            // btnIsrLast
            // 
            this.btnIsrLast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsrLast.Location = new System.Drawing.Point(593, 232);
            this.btnIsrLast.Name = "btnIsrLast";
            this.btnIsrLast.Size = new System.Drawing.Size(54, 24);
            this.btnIsrLast.TabIndex = 12;
            this.btnIsrLast.Text = "Last";
            this.btnIsrLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrLast.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // btnIsrDown
            // 
            this.btnIsrDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsrDown.Location = new System.Drawing.Point(533, 232);
            this.btnIsrDown.Name = "btnIsrDown";
            this.btnIsrDown.Size = new System.Drawing.Size(54, 24);
            this.btnIsrDown.TabIndex = 13;
            this.btnIsrDown.Text = "Dn";
            this.btnIsrDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrDown.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // btnIsrClearSelctd
            // 
            this.btnIsrClearSelctd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsrClearSelctd.Location = new System.Drawing.Point(656, 232);
            this.btnIsrClearSelctd.Name = "btnIsrClearSelctd";
            this.btnIsrClearSelctd.Size = new System.Drawing.Size(63, 24);
            this.btnIsrClearSelctd.TabIndex = 14;
            this.btnIsrClearSelctd.Text = "Clear";
            this.btnIsrClearSelctd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIsrClearSelctd.Click += new System.EventHandler(this.TotalInc_SelCols_Navigate);
            // 
            // lblFileNoFilter
            // 
            this.lblFileNoFilter.BackColor = System.Drawing.SystemColors.Info;
            this.lblFileNoFilter.Location = new System.Drawing.Point(415, 266);
            this.lblFileNoFilter.Name = "lblFileNoFilter";
            this.lblFileNoFilter.Size = new System.Drawing.Size(127, 14);
            this.lblFileNoFilter.TabIndex = 3;
            this.lblFileNoFilter.Text = " Filter File #";
            this.lblFileNoFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIncItems
            // 
            this.lblIncItems.BackColor = System.Drawing.Color.Tan;
            this.lblIncItems.Location = new System.Drawing.Point(19, 19);
            this.lblIncItems.Name = "lblIncItems";
            this.lblIncItems.Size = new System.Drawing.Size(304, 16);
            this.lblIncItems.TabIndex = 1;
            this.lblIncItems.Text = " Income Summary Items";
            // 
            // btnRepoClyInfo
            // 
            this.btnRepoClyInfo.Location = new System.Drawing.Point(368, 402);
            this.btnRepoClyInfo.Name = "btnRepoClyInfo";
            this.btnRepoClyInfo.Size = new System.Drawing.Size(75, 26);
            this.btnRepoClyInfo.TabIndex = 16;
            this.btnRepoClyInfo.Text = "Report";
            this.btnRepoClyInfo.Click += new System.EventHandler(this.btnRepoClyInfo_Click);
            // 
            // lblOrders
            // 
            this.lblOrders.BackColor = System.Drawing.Color.Tan;
            this.lblOrders.Location = new System.Drawing.Point(360, 16);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(328, 17);
            this.lblOrders.TabIndex = 10;
            this.lblOrders.Text = " Columns To Display   [Tick for Sorting]";
            // 
            // btnOrderClear
            // 
            this.btnOrderClear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderClear.Location = new System.Drawing.Point(623, 341);
            this.btnOrderClear.Name = "btnOrderClear";
            this.btnOrderClear.Size = new System.Drawing.Size(65, 23);
            this.btnOrderClear.TabIndex = 9;
            this.btnOrderClear.Text = "Clear";
            this.btnOrderClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderClear.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // btnOrderLast
            // 
            this.btnOrderLast.Location = new System.Drawing.Point(552, 341);
            this.btnOrderLast.Name = "btnOrderLast";
            this.btnOrderLast.Size = new System.Drawing.Size(54, 23);
            this.btnOrderLast.TabIndex = 7;
            this.btnOrderLast.Text = "Last";
            this.btnOrderLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderLast.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // btnOrderDown
            // 
            this.btnOrderDown.Location = new System.Drawing.Point(488, 341);
            this.btnOrderDown.Name = "btnOrderDown";
            this.btnOrderDown.Size = new System.Drawing.Size(54, 23);
            this.btnOrderDown.TabIndex = 8;
            this.btnOrderDown.Text = "Dn";
            this.btnOrderDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderDown.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // btnOrderFirst
            // 
            this.btnOrderFirst.Location = new System.Drawing.Point(360, 341);
            this.btnOrderFirst.Name = "btnOrderFirst";
            this.btnOrderFirst.Size = new System.Drawing.Size(54, 23);
            this.btnOrderFirst.TabIndex = 4;
            this.btnOrderFirst.Text = "1st";
            this.btnOrderFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderFirst.Click += new System.EventHandler(this.ClickSlctdCols_Navigation);
            // 
            // lvOrders
            // 
            this.lvOrders.CheckBoxes = true;
            this.lvOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chItems});
            this.lvOrders.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvOrders.FullRowSelect = true;
            this.lvOrders.HideSelection = false;
            this.lvOrders.Location = new System.Drawing.Point(360, 34);
            this.lvOrders.MultiSelect = false;
            this.lvOrders.Name = "lvOrders";
            this.lvOrders.Size = new System.Drawing.Size(328, 302);
            this.lvOrders.TabIndex = 5;
            this.lvOrders.UseCompatibleStateImageBehavior = false;
            this.lvOrders.View = System.Windows.Forms.View.Details;
            // 
            // lblSelects
            // 
            this.lblSelects.BackColor = System.Drawing.Color.Tan;
            this.lblSelects.Location = new System.Drawing.Point(16, 15);
            this.lblSelects.Name = "lblSelects";
            this.lblSelects.Size = new System.Drawing.Size(305, 16);
            this.lblSelects.TabIndex = 1;
            this.lblSelects.Text = " Columns Available For Display";
            // 
            // tpClyInfo
            // 
            this.tpClyInfo.Controls.Add(this.pnlConditions);
            this.tpClyInfo.Controls.Add(this.lblSelects);
            this.tpClyInfo.Controls.Add(this.trvSelects);
            this.tpClyInfo.Controls.Add(this.lblOrders);
            this.tpClyInfo.Controls.Add(this.btnOrderFirst);
            this.tpClyInfo.Controls.Add(this.lvOrders);
            this.tpClyInfo.Controls.Add(this.btnOrderUp);
            this.tpClyInfo.Controls.Add(this.btnOrderLast);
            this.tpClyInfo.Controls.Add(this.btnOrderDown);
            this.tpClyInfo.Controls.Add(this.btnOrderClear);
            this.tpClyInfo.Location = new System.Drawing.Point(4, 22);
            this.tpClyInfo.Name = "tpClyInfo";
            this.tpClyInfo.Size = new System.Drawing.Size(765, 369);
            this.tpClyInfo.TabIndex = 0;
            this.tpClyInfo.Text = "Client Informations";
            this.tpClyInfo.ToolTipText = "Create your own Report with the Master Informations  ! ! !";
            // 
            // trvSelects
            // 
            this.trvSelects.CheckBoxes = true;
            this.trvSelects.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trvSelects.FullRowSelect = true;
            this.trvSelects.HideSelection = false;
            this.trvSelects.Location = new System.Drawing.Point(16, 32);
            this.trvSelects.Name = "trvSelects";
            this.trvSelects.Size = new System.Drawing.Size(304, 151);
            this.trvSelects.TabIndex = 2;
            this.trvSelects.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TrvSelects_AfterCheck);
            // 
            // btnRepoPreDefined
            // 
            this.btnRepoPreDefined.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRepoPreDefined.Location = new System.Drawing.Point(695, 402);
            this.btnRepoPreDefined.Name = "btnRepoPreDefined";
            this.btnRepoPreDefined.Size = new System.Drawing.Size(75, 26);
            this.btnRepoPreDefined.TabIndex = 1;
            this.btnRepoPreDefined.Text = "Report Predefined";
            this.btnRepoPreDefined.Visible = false;
            this.btnRepoPreDefined.Click += new System.EventHandler(this.ClickRepoPreDefined);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpClyInfo);
            this.tabControl.Controls.Add(this.tpTotIncm);
            this.tabControl.Controls.Add(this.tpPreDefRep);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 17;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.sicTabPage);
            // 
            // cbxBirthDt
            // 
            this.cbxBirthDt.AutoSize = true;
            this.cbxBirthDt.Location = new System.Drawing.Point(591, 343);
            this.cbxBirthDt.Name = "cbxBirthDt";
            this.cbxBirthDt.Size = new System.Drawing.Size(110, 17);
            this.cbxBirthDt.TabIndex = 26;
            this.cbxBirthDt.Text = "Print DOB/ID";
            this.cbxBirthDt.UseVisualStyleBackColor = true;
            // 
            // cbxPAN
            // 
            this.cbxPAN.AutoSize = true;
            this.cbxPAN.Location = new System.Drawing.Point(591, 320);
            this.cbxPAN.Name = "cbxPAN";
            this.cbxPAN.Size = new System.Drawing.Size(100, 17);
            this.cbxPAN.TabIndex = 25;
            this.cbxPAN.Text = "Print PAN #";
            this.cbxPAN.UseVisualStyleBackColor = true;
            // 
            // FrmRepClyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnRepoPreDefined);
            this.Controls.Add(this.btnRepoClyInfo);
            this.Controls.Add(this.btnRepoTotIncm);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmRepClyInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Cliental  Reports";
            this.Shown += new System.EventHandler(this.ShownClyMis);
            this.pnlConditions.ResumeLayout(false);
            this.pnlConditions.PerformLayout();
            this.tpPreDefRep.ResumeLayout(false);
            this.gbxPreDefRep.ResumeLayout(false);
            this.gbxPreDefRep.PerformLayout();
            this.tpTotIncm.ResumeLayout(false);
            this.tpTotIncm.PerformLayout();
            this.tpClyInfo.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
