/*
 * Maintains the master list of common accounts as a three-level tree of group type, group and
 * account, with an edit panel bound to one account at a time. RetrieveData fetches groups and
 * accounts through the Fa data manager, builds the tree, renumbers account orders and starts a
 * blank account. The CurrentMstAcc setter is the one place that binds an account to the controls
 * through FormBinding and attaches the dirty-flag handler. Save, Delete and New all go through
 * that setter or through a reload. Dragging an account within its group reorders it, and
 * OrderAccounts writes the new order at once.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using tattva2.forms;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;

namespace BrileNex.Fa0809.Forms
	{
	/// <summary>
	/// The tree nodes' Tag objects are the same Fa_Mst_Acc instances that get bound, edited and
	/// saved, so edits made through the panel change the object the tree holds.
	/// </summary>
	class FrmFaMstAccs : Form
		{
		#region Controls
		private System.Windows.Forms.ComboBox cmbP_Fix_Cd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.TreeView tvAccountList;
		private System.Windows.Forms.ComboBox cmbAcc_Type;
		private System.Windows.Forms.Label lblGrp_Name;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Label lblP_Fix_Cd;
		private System.Windows.Forms.TextBox tbAcc_Name;
		private System.Windows.Forms.ComboBox cmbFa_Grp_Id;
		private System.Windows.Forms.Label lblAcc_Type;
		private System.Windows.Forms.Label lblAcc_Name;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblAccountList;
		private System.Windows.Forms.GroupBox gbxMstAccs;
		private System.Windows.Forms.Label lblAcc_Tot;
		private System.Windows.Forms.ComboBox cmbAcc_Tot;
		private IContainer components = null;
		#endregion Controls

		#region Local Varables
		/// <summary>
		/// Set only when RetrieveData fails, and checked only by the Shown handler after the first
		/// load.
		/// </summary>
		private bool mCloseThisForm = false;
		/// <summary>
		/// Set by ControlsChangedHandler when the binding reports an edit; cleared after each bind,
		/// save, delete and load.
		/// </summary>
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private ITax0809.Forms.iGuiITax mDataMngr = null;
		private iGuiFa mFaDataMngr = null;
		/// <summary>
		/// Created in CustomInitialize. It must exist before anything assigns CurrentMstAcc, since
		/// the setter calls Bind and Unbind on it.
		/// </summary>
		private FormBinding<Fa_Mst_Acc> mFormMstAcc = null;
		private Fa_Mst_Acc mCurrentMstAcc = null;
		/// <summary>
		/// Maps a group id to its tree node. Entries are written by id on every load, and accounts
		/// are attached under these nodes.
		/// </summary>
		private Dictionary<long, TreeNode> dicFaGroups = new Dictionary<long, TreeNode>();
		/// <summary>
		/// Maps a group id to its group object, which SortAccByOrder reads for category and group
		/// order.
		/// </summary>
		private Dictionary<long, Fa_Mst_Group> dicFaGroupsObjs = new Dictionary<long, Fa_Mst_Group>();
		/// <summary>
		/// Starts at -1 and is set after each save to the group saved to; the next load expands
		/// that group's node.
		/// </summary>
		private long mLastFaGrpId = -1;
		#endregion Local Varibles
		
		/// <summary>
		/// The controls are created and styled here, but the data is loaded only when the form is
		/// first shown.
		/// </summary>
		public FrmFaMstAccs(iClientInterface pClientInterface)
			{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			mFaDataMngr = mClientInterface.Fa;
			InitializeComponent();
			CustomInitialize();
			}
		#region Properties
		private Fa_Mst_Acc CurrentMstAcc
			{
			get 
				{ 
				return mCurrentMstAcc; 
				}
			set
				{
				// Decides whether the new value is taken: it stays true when nothing is dirty and
				// otherwise becomes the answer to the prompt.
				bool nEnteredGrp = true;
				// Assigning the instance already bound does nothing, so reselecting the same
				// account gives no prompt.
				if (!object.ReferenceEquals(mCurrentMstAcc, value))
					{
					if (ControlsChanged == true)
						{
						// The default button is No, so pressing Enter keeps the unsaved edits.
						DialogResult nDialogResult = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved, 
							MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
						nEnteredGrp = (nDialogResult == System.Windows.Forms.DialogResult.Yes);
						}
					// The handler is removed before Unbind and added again only after the next
					// Bind, so at most one Changed subscription exists at a time.
					if (mCurrentMstAcc != null)
						{
						mFormMstAcc.Changed -= new EventHandler(ControlsChangedHandler);
						mFormMstAcc.Unbind();
						}
					if (nEnteredGrp == true)
						{
						// The dirty flag is cleared after Bind, so an account just loaded starts
						// clean. Delete is enabled for every bound account, and SetNewAccount
						// disables it again for a blank one.
						mCurrentMstAcc = value;
						mFormMstAcc.Bind(mCurrentMstAcc);
						mControlsChanged = false;
						btnDelete.Enabled = true;
						// The handler is attached only after Bind, so loading values into the
						// controls does not mark the form dirty.
						mFormMstAcc.Changed += new EventHandler(ControlsChangedHandler);
						tbAcc_Name.Focus();
						}
					}
				}
			}
		#endregion Properties
		#region Form Initialization Code
		private void CustomInitialize()
			{
			this.SuspendLayout();
			// The binding is created before any code can assign CurrentMstAcc.
			mFormMstAcc = new FormBinding<Fa_Mst_Acc>(this);

			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, FaMessages.FrmMstAcc_TipSave, false, 
				ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnDelete, FaMessages.FrmMstAcc_TipDelete, false, 
				ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnNew, FaMessages.FrmMstAcc_TipNew, false, 
				ConstBttn.KlrClear, "btnClear", Cursors.Hand);

			ToolTip nToolTip = new ToolTip();
			nToolTip.SetToolTip(cmbFa_Grp_Id, FaMessages.FrmMstAcc_TipSelectGroup);
			nToolTip.SetToolTip(cmbAcc_Type, FaMessages.FrmMstAcc_TipSelectAccType);
			nToolTip.SetToolTip(cmbP_Fix_Cd, FaMessages.FrmMstAcc_TipSelectItLink);
			nToolTip.SetToolTip(tvAccountList, FaMessages.FrmMstAcc_TipSelectAccount);
			gbxMstAccs.BackColor = ConstantsGui.KlrScrn_DE;
			
			// The type combo gets description and value pairs from AccountTypes, and the total
			// combo gets a yes/no list.
			ListControlItem.AssignListToListControl(cmbAcc_Type, Apps0809.Library.UtilsApp.StringPairs(
				AccountTypes.AccTypeDesc, AccountTypes.AccTypeVal, false));
			ListControlItem.AssignListToListControl(cmbAcc_Tot, Apps0809.Library.UtilsApp.YesNoList());
			this.ResumeLayout(false);
			}
		#endregion Form Initialization Code

		#region Form Control Events
		/// <summary>
		/// Opens the form
		/// </summary>
		private void ShownFrmMstAcc(object sender, System.EventArgs e)
			{
			RetrieveData();
			// RetrieveData sets the flag when loading fails, and the form then closes instead of
			// showing partial data.
			if (mCloseThisForm == true)
				{
				this.Close();
				}
			mControlsChanged = false;
			btnSave.Enabled = false;
			}
		#endregion Form Control Events

		#region Data Handling Routines
		private void RetrieveData()
			{
			try
				{
				// Clearing first lets the reloads after a save or delete rebuild the whole tree
				// rather than add to it.
				tvAccountList.Nodes.Clear();
				// One top-level node per group type. Its index is the group category minus one.
				for (int i = 0; i < GroupTypes.GrpTypeDesc.Length; i++)
					{
					TreeNode nNode = new TreeNode(GroupTypes.GrpTypeDesc[i]);
					tvAccountList.Nodes.Add(nNode);
					}
				FaMstAccInfo nMstAccInfo = mFaDataMngr.FaMstAccRetrieve();
				// The group list is copied twice: the combo keeps the service order, while the
				// second copy is sorted for the tree.
				List<Fa_Mst_Group> nMstGrps = new List<Fa_Mst_Group>(nMstAccInfo.MstGrpMn);
				cmbFa_Grp_Id.DataSource = nMstGrps;
				cmbFa_Grp_Id.DisplayMember = "Grp_Name";
				cmbFa_Grp_Id.ValueMember = "Fa_Grp_Id";
				TreeNode nLastNode = null;
				List<Fa_Mst_Group> nMstGrps1 = new List<Fa_Mst_Group>(nMstAccInfo.MstGrpMn);
				nMstGrps1.Sort(this.SortMstGrps);
				foreach (Fa_Mst_Group nFaMstGrp in nMstGrps1)
					{
					TreeNode nNewNode = new TreeNode(nFaMstGrp.Grp_Name);
					nNewNode.Tag = nFaMstGrp;
					// Grp_Catgory is 1-based and indexes the top-level nodes built above, so
					// category 1 goes under the first entry of GrpTypeDesc. A category outside
					// that range throws, and the catch then closes the form.
					tvAccountList.Nodes[nFaMstGrp.Grp_Catgory - 1].Nodes.Add(nNewNode);
					dicFaGroups[nFaMstGrp.Fa_Grp_Id] = nNewNode;
					dicFaGroupsObjs[nFaMstGrp.Fa_Grp_Id] = nFaMstGrp;
					// Only the group last saved to is remembered, and matching it here marks its
					// node for expansion below.
					if (nFaMstGrp.Fa_Grp_Id == mLastFaGrpId)
						{
						nLastNode = nNewNode;
						}
					}
				// Each tax-link option shows its P_Acc_Option text and carries P_Fix_Cd as its
				// value.
				Parameter[] nParams = MasterParams.Instance.FilterByAccOptions();
				List<ListControlItem> nListPFix = new List<ListControlItem>();
				// The "--" entry with the code "NIL" stands for no tax link.
				nListPFix.Add(new ListControlItem("--", "NIL"));
				foreach (Parameter nParam in nParams)
					{
					string nP_Acc_Option = nParam.P_Acc_Option.Split(";".ToCharArray(), 1)[0];
					nListPFix.Add(new ListControlItem(nP_Acc_Option, nParam.P_Fix_Cd));
					}
				ListControlItem.AssignListToListControl(cmbP_Fix_Cd, nListPFix);

				List<Fa_Mst_Acc> nMstAccMn = new List<Fa_Mst_Acc>(nMstAccInfo.MstAccMn);
				// The comparator reads dicFaGroupsObjs, so accounts can only be sorted after the
				// group loop has filled it.
				nMstAccMn.Sort(this.SortAccByOrder);
				foreach (Fa_Mst_Acc nFaMstAcc in nMstAccMn)
					{
					TreeNode nNewNode = new TreeNode(nFaMstAcc.Acc_Name);
					nNewNode.Tag = nFaMstAcc;
					// Every account's group must be among the loaded groups. Otherwise the lookup
					// throws and the form closes.
					TreeNode nParentNode = dicFaGroups[nFaMstAcc.Fa_Grp_Id];
					nParentNode.Nodes.Add(nNewNode);
					}
				if (nLastNode != null)
					{
					nLastNode.Parent.Expand();
					nLastNode.Expand();
					}
				// Renumbers every group's accounts to 1..n by tree position and saves only those
				// whose order differed. Gaps or duplicates from storage are therefore rewritten on
				// each load.
				OrderAccounts();
				// The flag is cleared before SetNewAccount, so assigning the blank account raises
				// no unsaved-data prompt.
				ControlsChanged = false;
				SetNewAccount();
				btnSave.Enabled = false;
				}
			catch (Exception nExcep)
				{
				// After the first load, the Shown handler closes the form when this flag is set.
				// Reloads started by save or delete do not check the flag, so the form stays open.
				mClientInterface.DisplayException(nExcep);
				mCloseThisForm = true;
				}
			}
		/// <summary>
		/// Orders accounts by group category, then group order, then Acc_Order. This is the same
		/// sequence the tree shows.
		/// </summary>
		private int SortAccByOrder(Fa_Mst_Acc pFirst, Fa_Mst_Acc pSecond)
			{
			// Both accounts' groups must be in dicFaGroupsObjs. An unknown id throws out of Sort,
			// and RetrieveData's catch handles it. For example, category 1, group order 2, account
			// order 5 sorts before category 1, group order 3, account order 1.
			Fa_Mst_Group nFirstGrp = dicFaGroupsObjs[pFirst.Fa_Grp_Id];
			Fa_Mst_Group nSecondGrp = dicFaGroupsObjs[pSecond.Fa_Grp_Id];
			int nRetVal = nFirstGrp.Grp_Catgory.CompareTo(nSecondGrp.Grp_Catgory);
			if (nRetVal == 0)
				{
				nRetVal = nFirstGrp.Grp_Order.CompareTo(nSecondGrp.Grp_Order);
				if (nRetVal == 0)
					{
					nRetVal = pFirst.Acc_Order.CompareTo(pSecond.Acc_Order);
					}
				}
			return nRetVal;
			}
		/// <summary>
		/// Groups are ordered by category and then by Grp_Order. List.Sort is not stable, so groups
		/// equal on both keep no defined relative order.
		/// </summary>
		private int SortMstGrps(Fa_Mst_Group lFirst, Fa_Mst_Group lSecond)
			{
			int nRetVal = lFirst.Grp_Catgory.CompareTo(lSecond.Grp_Catgory);
			if (nRetVal == 0)
				{
				nRetVal = lFirst.Grp_Order.CompareTo(lSecond.Grp_Order);
				}
			return nRetVal;
			}

		#endregion Data Handling Routines
		#region Form Events
		private bool ControlsChanged
			{
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
			}
		/// <summary>
		/// Routine to set the "dirty" flag.
		/// </summary>
		private void ControlsChangedHandler(object pSender, EventArgs pEvent)
			{
			ControlsChanged = true;
			// Save becomes clickable only once the binding reports an edit.
			btnSave.Enabled = true;
			}
		/// <summary>
		/// All three checks run before any message is shown, so one message lists every error.
		/// Nothing is shown when all of them pass.
		/// </summary>
		private bool FormValidated()
			{
			bool nRetVal = true;
			
			StringBuilder nErrorMsg = new StringBuilder();
			nErrorMsg.Append("Errors :\n");
			// The name is trimmed first, so a name of only spaces fails as empty.
			string nTemp = tbAcc_Name.Text.Trim();
			if (nTemp.Equals(string.Empty))
				{
				nRetVal = false;
				nErrorMsg.Append("\nAccountName Can Not be Empty !!");
				}
			// An index of -1 means nothing has been chosen.
			if (cmbFa_Grp_Id.SelectedIndex == -1)
				{
				nRetVal = false;
				nErrorMsg.Append("\nSelect a Valid Group Category !!");
				}
			if (cmbAcc_Type.SelectedIndex == -1)
				{
				nRetVal = false;
				nErrorMsg.Append("\nSelect a Valid A/c Type !!");
				}
			if (nRetVal == false)
				{
				MessageBox.Show(nErrorMsg.ToString());
				}
			return nRetVal;
			}

		#endregion Form Events
		#region Control Events
		private void ClickBtnSave(object sender, EventArgs e)
			{
			DoSave();	
			}
		/// <summary>
		/// Returns true only when the form was dirty, passed validation and the save call did not
		/// throw. FrmClosing uses the result to decide whether to cancel closing.
		/// </summary>
		private bool DoSave()
			{
			bool nRtrnValue = true;
			if ((ControlsChanged == true) && (FormValidated() == true))
				{
				try
					{
					// The group id is read before WriteValue copies the form values into the
					// account, so a move to another group can be detected afterwards.
					long nFa_Grp_Id = CurrentMstAcc.Fa_Grp_Id;
					// For an existing account, this writes into the same object held in its tree
					// node's Tag.
					mFormMstAcc.WriteValue(CurrentMstAcc);
					FaMstAccInfo nFaMstAccInfo = new FaMstAccInfo();
					if (nFa_Grp_Id != CurrentMstAcc.Fa_Grp_Id)
						{
						// An account moved to another group goes to the end of that group: a group
						// showing 4 accounts gives Acc_Order 5. This count comes from the tree as
						// last loaded.
						CurrentMstAcc.Acc_Order = dicFaGroups[CurrentMstAcc.Fa_Grp_Id].Nodes.Count + 1;
						}
					// Only this account is sent. The accounts left behind in its old group are
					// renumbered by OrderAccounts during the reload below.
					nFaMstAccInfo.MstAccMn = new Fa_Mst_Acc[] {CurrentMstAcc};
					mFaDataMngr.FaMstAccSave(nFaMstAccInfo);
					// Remembered so the next load expands the group that was just saved to.
					mLastFaGrpId = (long)cmbFa_Grp_Id.SelectedValue;
					// The button caption tells new from existing. SetNewAccount sets it to Save,
					// and loading a node for update sets it to Update.
					string nMessage = (btnSave.Text == "Save") ? "Saved . . ." : "Updated . . .";
					System.Windows.Forms.MessageBox.Show("COMMON ACCOUNT " + nMessage, 
						BrileNex.Apps0809.Library.Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					// Reloading rebuilds the tree and ends in SetNewAccount, so after a save the
					// form is left on a blank account.
					RetrieveData();
					ControlsChanged = false;
					btnSave.Enabled = false;
					}
				catch (Exception pExcep)
					{
					nRtrnValue = false;
					mClientInterface.DisplayException(pExcep);
					}
				}
			else
				{
				nRtrnValue = false;
				}
			return nRtrnValue;
			}

		/// <summary>
		/// A clean form closes without any question. The prompt appears only when the dirty flag is
		/// set.
		/// </summary>
		private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
			{
			if (ControlsChanged == true)
				{
				DialogResult nResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, 
					Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
					MessageBoxDefaultButton.Button1);
				if (nResult.Equals(DialogResult.Yes))
					{
					// Closing is cancelled when validation or the save fails.
					e.Cancel = !DoSave();
					}
				else
					{
					this.Dispose(true);
					}
				}
			}
		/// <summary>
		/// This method is used to start editing a new account.
		/// </summary>
		private void ClickBtnNew(object sender, System.EventArgs e)
			{
			SetNewAccount();
			}
		/// <summary>
		/// The fresh account goes through the CurrentMstAcc setter, which prompts when there are
		/// unsaved edits.
		/// </summary>
		private void SetNewAccount()
		{
			CurrentMstAcc = new Fa_Mst_Acc();
			// A No to the unsaved-data prompt keeps the account being edited, and its buttons.
			if (ControlsChanged == true)
				{
				return;
				}
			btnDelete.Enabled = false;
			btnSave.Text = "Save";
		}
		/// <summary>
		/// Deletes whatever account is bound. SetNewAccount disables Delete for a blank account,
		/// and binding an existing one enables it.
		/// </summary>
		private void ClickBtnDelete(object sender, System.EventArgs e)
			{
			DialogResult nResult = MessageBox.Show(FaMessages.FrmMstAcc_MsgDelete,
				Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
			if (nResult.Equals(DialogResult.Yes))
				{
				try
					{
					FaMstAccInfo nInfo = new FaMstAccInfo();
					nInfo.MstAccMn = new Fa_Mst_Acc[] {CurrentMstAcc};
					mFaDataMngr.FaMstAccDelete(nInfo);
					// The flag is cleared before reloading, so the blank account assigned at the
					// end of RetrieveData brings no prompt.
					ControlsChanged = false;
					RetrieveData();
					}
				catch (Exception pExcep)
					{
					// On failure the tree is not reloaded and the account stays bound.
					mClientInterface.DisplayException(pExcep);
					}
				}
			}

		#endregion Control Events

		#region Treeview Events
		/// <summary>
		/// Walks the category, group and account levels and sets each account's Acc_Order to its
		/// 1-based position. A group whose nodes hold 2, 5, 5 becomes 1, 2, 3 and all three are
		/// saved, while a group already at 1, 2, 3 adds nothing.
		/// </summary>
		private void OrderAccounts()
			{
			this.SuspendLayout();
			List<Fa_Mst_Acc> nRtrnList = new List<Fa_Mst_Acc>();
			foreach (TreeNode nTopNode in tvAccountList.Nodes)
				{
				foreach (TreeNode nGrpNode in nTopNode.Nodes)
					{
					for (int i = 0; i < nGrpNode.Nodes.Count; i++)
						{
						TreeNode nNode = nGrpNode.Nodes[i];
						Fa_Mst_Acc nFaMstAcc = (Fa_Mst_Acc)nNode.Tag;
						// Only changed accounts are collected. With an empty list no save call is
						// made.
						if (nFaMstAcc.Acc_Order != i+1)
							{
							nFaMstAcc.Acc_Order = i+1;
							nRtrnList.Add(nFaMstAcc);
							}
						}
					}
				}
			this.ResumeLayout(false);
			if (nRtrnList.Count != 0)
				{
				try
					{
					FaMstAccInfo nInfo = new FaMstAccInfo();
					nInfo.MstAccMn = nRtrnList.ToArray();
					mFaDataMngr.FaMstAccSave(nInfo);
					}
				catch (Exception pExcep)
					{
					// A failed save is only reported, and the in-memory Acc_Order values keep the
					// new numbers.
					mClientInterface.DisplayException(pExcep);
					}
				}
			}
		private void ItemDragTreeView(object sender, ItemDragEventArgs e)
		{
			if (e.Item is TreeNode)
			{
        TreeNode nNode = (TreeNode)e.Item ;
        // Only third-level nodes (category, group, account) can be dragged. Category and group
        // nodes start a drag with no effect.
        if (nNode.Parent != null && nNode.Parent.Parent != null)
        {
          tvAccountList.DoDragDrop(e.Item, DragDropEffects.Move);
        }
        else
        {
          tvAccountList.DoDragDrop(e.Item, DragDropEffects.None);
        }
        
			}
		}

		/// <summary>
		/// Accepts any drag carrying a TreeNode; DragOver then narrows where the node may be
		/// dropped.
		/// </summary>
		private void DragEnterTreeView(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(TreeNode)))
			{
				e.Effect = DragDropEffects.Move;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

    private void DragDropTreeView(object sender, DragEventArgs e)
    {
      TreeNode nTreeNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
      Point pt = tvAccountList.PointToClient(new Point(e.X, e.Y));
      TreeNode nDestinationNode = tvAccountList.GetNodeAt(pt);
      // With no node under the drop point, the dragged node is moved to the end of its own group.
      if (nDestinationNode == null)
      {
        TreeNode nParent = nTreeNode.Parent;
        nTreeNode.Remove();
        nParent.Nodes.Add(nTreeNode);
      }
      else
      {
        int nNewIndex = nDestinationNode.Index;
        // The clone is inserted before the original is removed, so a downward move needs one more
        // slot. Moving index 1 onto index 3 inserts at 4; removing index 1 then leaves the clone
        // at 3, just after the target. Moving 3 onto 1 inserts at 1, just before the target.
        if (nNewIndex > nTreeNode.Index)
        {
          nNewIndex++;
        }
        // OrderAccounts reads the Fa_Mst_Acc from the Tag of whichever node sits in the tree, so
        // the inserted node must carry it.
        TreeNode nNewNode = (TreeNode)nTreeNode.Clone();
        nTreeNode.Parent.Nodes.Insert(nNewIndex, nNewNode);
        nTreeNode.Remove();
      }
      // Renumbering right after the move saves the new order at once, with no Save click needed.
      OrderAccounts();
    }

    private void DragOverTreeView(object sender, DragEventArgs e)
    {
      if (!e.Data.GetDataPresent(typeof(TreeNode)))
      {
        e.Effect = DragDropEffects.None;
      }
      else
      {
        TreeNode nTreeNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
        Point pt = tvAccountList.PointToClient(new Point(e.X, e.Y));
        TreeNode nDestinationNode = tvAccountList.GetNodeAt(pt);
        // A drop is allowed only onto an account node in the same group as the dragged node, so
        // drags never move an account between groups.
        if (nDestinationNode != null && nDestinationNode.Parent != null 
          && nDestinationNode.Parent.Parent != null && nTreeNode.Parent == nDestinationNode.Parent)
        {
          e.Effect = DragDropEffects.Move;
          // Keeps the target node in view so a drag can reach accounts beyond the visible area.
          nDestinationNode.EnsureVisible();
        }
        else
        {
          e.Effect = DragDropEffects.None;
        }
      }

    }

		private void DblClickTreeView(object sender, EventArgs e)
		{
			LoadAccountForUpdate();
		}

		private void LoadAccountForUpdate()
		{
			TreeNode nSelectedNode = tvAccountList.SelectedNode;
			// Only account nodes load for editing. Category and group nodes are ignored.
			if (nSelectedNode != null && nSelectedNode.Parent != null && nSelectedNode.Parent.Parent != null)
			{
				btnSave.Text = "Update";
				CurrentMstAcc = (Fa_Mst_Acc)nSelectedNode.Tag;
			}

		}

		/// <summary>
		/// Enter on a selected account loads it the same way a double-click does.
		/// </summary>
		private void KeyUpTreeView(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				LoadAccountForUpdate();
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}
	
	    /// <summary>
	    /// Layout of the form: the tree on the left with its drag, double-click and Enter handlers,
	    /// the edit fields inside gbxMstAccs on the right, and the buttons below. Equal minimum and
	    /// maximum sizes keep the form at one size.
	    /// </summary>
	    private void InitializeComponent()
	        {
        	this.lblAccountList = new System.Windows.Forms.Label();
        	this.btnSave = new System.Windows.Forms.Button();
        	this.lblAcc_Name = new System.Windows.Forms.Label();
        	this.lblAcc_Type = new System.Windows.Forms.Label();
			this.cmbFa_Grp_Id = new System.Windows.Forms.ComboBox();
        	this.tbAcc_Name = new System.Windows.Forms.TextBox();
        	this.lblP_Fix_Cd = new System.Windows.Forms.Label();
        	this.btnNew = new System.Windows.Forms.Button();
        	this.lblGrp_Name = new System.Windows.Forms.Label();
        	this.cmbAcc_Type = new System.Windows.Forms.ComboBox();
        	this.tvAccountList = new System.Windows.Forms.TreeView();
        	this.btnDelete = new System.Windows.Forms.Button();
        	this.cmbP_Fix_Cd = new System.Windows.Forms.ComboBox();
        	this.gbxMstAccs = new System.Windows.Forms.GroupBox();
        	this.cmbAcc_Tot = new System.Windows.Forms.ComboBox();
        	this.lblAcc_Tot = new System.Windows.Forms.Label();
        	this.gbxMstAccs.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// lblAccountList
        	// 
        	this.lblAccountList.BackColor = System.Drawing.Color.Tan;
        	this.lblAccountList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblAccountList.Location = new System.Drawing.Point(16, 13);
        	this.lblAccountList.Name = "lblAccountList";
        	this.lblAccountList.Size = new System.Drawing.Size(298, 16);
        	this.lblAccountList.TabIndex = 1;
        	this.lblAccountList.Text = "A c c o u n t     L i s t";
        	this.lblAccountList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// btnSave
        	// 
        	
        	this.btnSave.Location = new System.Drawing.Point(586, 405);
        	this.btnSave.Name = "btnSave";
        	this.btnSave.Size = new System.Drawing.Size(75, 26);
        	this.btnSave.TabIndex = 8;
        	this.btnSave.Text = "Save";
        	this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
        	// 
        	// lblAcc_Name
        	// 
        	this.lblAcc_Name.BackColor = System.Drawing.Color.Transparent;
        	this.lblAcc_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblAcc_Name.Location = new System.Drawing.Point(340, 67);
        	this.lblAcc_Name.Name = "lblAcc_Name";
        	this.lblAcc_Name.Size = new System.Drawing.Size(117, 15);
        	this.lblAcc_Name.TabIndex = 11;
        	this.lblAcc_Name.Text = "Account  Name  :";
        	this.lblAcc_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// lblAcc_Type
        	// 
        	this.lblAcc_Type.BackColor = System.Drawing.Color.Transparent;
        	this.lblAcc_Type.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblAcc_Type.Location = new System.Drawing.Point(340, 158);
        	this.lblAcc_Type.Name = "lblAcc_Type";
        	this.lblAcc_Type.Size = new System.Drawing.Size(120, 13);
        	this.lblAcc_Type.TabIndex = 29;
        	this.lblAcc_Type.Text = "Account  Type    :";
        	this.lblAcc_Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// cmbFa_Grp_Id
        	// 
        	this.cmbFa_Grp_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cmbFa_Grp_Id.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFa_Grp_Id.Location = new System.Drawing.Point(465, 107);
        	this.cmbFa_Grp_Id.MaxDropDownItems = 12;
			this.cmbFa_Grp_Id.Name = "cmbFa_Grp_Id";
			this.cmbFa_Grp_Id.Size = new System.Drawing.Size(258, 22);
			this.cmbFa_Grp_Id.TabIndex = 4;
        	// 
        	// tbAcc_Name
        	// 
        	this.tbAcc_Name.Location = new System.Drawing.Point(465, 64);
        	this.tbAcc_Name.MaxLength = 50;
        	this.tbAcc_Name.Name = "tbAcc_Name";
        	this.tbAcc_Name.Size = new System.Drawing.Size(258, 21);
        	this.tbAcc_Name.TabIndex = 3;
        	// 
        	// lblP_Fix_Cd
        	// 
        	this.lblP_Fix_Cd.BackColor = System.Drawing.Color.Transparent;
        	this.lblP_Fix_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblP_Fix_Cd.Location = new System.Drawing.Point(341, 204);
        	this.lblP_Fix_Cd.Name = "lblP_Fix_Cd";
        	this.lblP_Fix_Cd.Size = new System.Drawing.Size(119, 14);
        	this.lblP_Fix_Cd.TabIndex = 13;
        	this.lblP_Fix_Cd.Text = "I - Tax  Link       :";
        	this.lblP_Fix_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// btnNew
        	// 
        	this.btnNew.Location = new System.Drawing.Point(690, 405);
        	this.btnNew.Name = "btnNew";
        	this.btnNew.Size = new System.Drawing.Size(75, 26);
        	this.btnNew.TabIndex = 9;
        	this.btnNew.Text = "New";
        	this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
        	// 
        	// lblGrp_Name
        	// 
        	this.lblGrp_Name.BackColor = System.Drawing.Color.Transparent;
        	this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblGrp_Name.Location = new System.Drawing.Point(341, 108);
        	this.lblGrp_Name.Name = "lblGrp_Name";
        	this.lblGrp_Name.Size = new System.Drawing.Size(119, 16);
        	this.lblGrp_Name.TabIndex = 12;
        	this.lblGrp_Name.Text = "Group  Name     :";
        	this.lblGrp_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// cmbAcc_Type
        	// 
        	this.cmbAcc_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cmbAcc_Type.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.cmbAcc_Type.Location = new System.Drawing.Point(465, 155);
        	this.cmbAcc_Type.MaxDropDownItems = 12;
        	this.cmbAcc_Type.Name = "cmbAcc_Type";
        	this.cmbAcc_Type.Size = new System.Drawing.Size(258, 22);
        	this.cmbAcc_Type.TabIndex = 30;
        	// 
        	// tvAccountList
        	// 
        	this.tvAccountList.AllowDrop = true;
        	this.tvAccountList.BackColor = System.Drawing.SystemColors.Info;
        	this.tvAccountList.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.tvAccountList.FullRowSelect = true;
        	this.tvAccountList.HideSelection = false;
        	this.tvAccountList.Location = new System.Drawing.Point(16, 30);
        	this.tvAccountList.Name = "tvAccountList";
        	this.tvAccountList.Size = new System.Drawing.Size(298, 357);
        	this.tvAccountList.TabIndex = 0;
        	this.tvAccountList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropTreeView);
        	this.tvAccountList.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOverTreeView);
        	this.tvAccountList.DoubleClick += new System.EventHandler(this.DblClickTreeView);
        	this.tvAccountList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterTreeView);
        	this.tvAccountList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpTreeView);
        	this.tvAccountList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDragTreeView);
        	// 
        	// btnDelete
        	// 
        	this.btnDelete.Location = new System.Drawing.Point(12, 405);
        	this.btnDelete.Name = "btnDelete";
        	this.btnDelete.Size = new System.Drawing.Size(75, 26);
        	this.btnDelete.TabIndex = 2;
        	this.btnDelete.Text = "Delete";
        	this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
        	// 
        	// cmbP_Fix_Cd
        	// 
        	this.cmbP_Fix_Cd.BackColor = System.Drawing.SystemColors.Info;
        	this.cmbP_Fix_Cd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cmbP_Fix_Cd.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.cmbP_Fix_Cd.Location = new System.Drawing.Point(465, 201);
        	this.cmbP_Fix_Cd.MaxDropDownItems = 12;
        	this.cmbP_Fix_Cd.Name = "cmbP_Fix_Cd";
        	this.cmbP_Fix_Cd.Size = new System.Drawing.Size(258, 22);
        	this.cmbP_Fix_Cd.TabIndex = 5;
        	// 
        	// gbxMstAccs
        	// 
        	this.gbxMstAccs.Controls.Add(this.cmbAcc_Tot);
        	this.gbxMstAccs.Controls.Add(this.lblAcc_Tot);
        	this.gbxMstAccs.Controls.Add(this.lblAccountList);
        	this.gbxMstAccs.Controls.Add(this.cmbAcc_Type);
        	this.gbxMstAccs.Controls.Add(this.tvAccountList);
        	this.gbxMstAccs.Controls.Add(this.lblAcc_Type);
        	this.gbxMstAccs.Controls.Add(this.tbAcc_Name);
        	this.gbxMstAccs.Controls.Add(this.lblP_Fix_Cd);
        	this.gbxMstAccs.Controls.Add(this.cmbFa_Grp_Id);
        	this.gbxMstAccs.Controls.Add(this.lblGrp_Name);
        	this.gbxMstAccs.Controls.Add(this.cmbP_Fix_Cd);
        	this.gbxMstAccs.Controls.Add(this.lblAcc_Name);
        	this.gbxMstAccs.Location = new System.Drawing.Point(12, 10);
        	this.gbxMstAccs.Name = "gbxMstAccs";
        	this.gbxMstAccs.Size = new System.Drawing.Size(753, 391);
        	this.gbxMstAccs.TabIndex = 31;
        	this.gbxMstAccs.TabStop = false;
        	// 
        	// cmbAcc_Tot
        	// 
        	this.cmbAcc_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cmbAcc_Tot.FormattingEnabled = true;
        	this.cmbAcc_Tot.Location = new System.Drawing.Point(465, 247);
        	this.cmbAcc_Tot.Name = "cmbAcc_Tot";
        	this.cmbAcc_Tot.Size = new System.Drawing.Size(75, 21);
        	this.cmbAcc_Tot.TabIndex = 32;
        	// 
        	// lblAcc_Tot
        	// 
        	this.lblAcc_Tot.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lblAcc_Tot.Location = new System.Drawing.Point(341, 252);
        	this.lblAcc_Tot.Name = "lblAcc_Tot";
        	this.lblAcc_Tot.Size = new System.Drawing.Size(123, 13);
        	this.lblAcc_Tot.TabIndex = 31;
        	this.lblAcc_Tot.Text = "A/c Total  in ITax";
        	this.lblAcc_Tot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	// 
        	// FrmFaMstAccs
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.SystemColors.Control;
        	this.ClientSize = new System.Drawing.Size(779, 434);
        	this.Controls.Add(this.gbxMstAccs);
        	this.Controls.Add(this.btnNew);
        	this.Controls.Add(this.btnSave);
        	this.Controls.Add(this.btnDelete);
        	this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.HelpButton = true;
        	this.MaximizeBox = false;
        	this.MaximumSize = new System.Drawing.Size(787, 468);
        	this.MinimizeBox = false;
        	this.MinimumSize = new System.Drawing.Size(787, 468);
        	this.Name = "FrmFaMstAccs";
        	this.ShowIcon = false;
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        	this.Text = "Accounts  Master  Maintenance";
        	this.Shown += new System.EventHandler(this.ShownFrmMstAcc);
        	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
        	this.gbxMstAccs.ResumeLayout(false);
        	this.gbxMstAccs.PerformLayout();
        	this.ResumeLayout(false);

            }
        }
    }
