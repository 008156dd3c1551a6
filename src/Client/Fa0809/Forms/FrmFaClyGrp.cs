/*
 * Lets the user list, add, rename, recategorise, reorder and delete client groups for the current
 * or next assessment year, with every read and write going through the Fa data manager. When the
 * form is shown, RetrieveData loads the year's groups and seeds them from a template when none
 * exist. It then fills the list view in sorted order, and OrderGroups renumbers each category from
 * 1 and saves any orders that changed. Picking a group binds it to the edit controls through
 * FormBinding, and each edit raises Changed, which marks the form dirty and enables Save. Saving,
 * deleting and switching year end by reloading the list, drag-and-drop ends by renumbering it, and
 * leaving with unsaved edits prompts first.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using BrileNex.ITax0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Fa0809.Library;
using BrileNex.Fa0809.Data;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using tattva2.forms;

namespace BrileNex.Fa0809.Forms {
	internal class FrmFaClyGrp : Form {
		private Button btnSave;
		private Label lblGrp_Catgory;
		private TextBox tbGrp_Name;
		private ColumnHeader chCategory;
		private ColumnHeader chName;
		private ComboBox cmbGrp_Catgory;
		private Button btnDelete;
		private Label lblGroupList;
		private ListView lvGroupList;
		
		/// <summary>
		/// Set when loading fails; the Shown handler and the year toggle close the form once
		/// RetrieveData returns with it set.
		/// </summary>
		private bool mCloseThisForm = false;
		/// <summary>
		/// Dirty flag for the bound controls; it decides whether changing the selected group,
		/// switching year or closing asks about unsaved edits.
		/// </summary>
		private bool mControlsChanged = false;
		private iClientInterface mClientInterface = null;
		private iGuiITax mDataMngr = null;
		private iGuiFa mFaDataMngr = null;
		private ColumnHeader chOrder;
		
		/* Client Group Data . . . */
		private List<Fa_Cly_Group> mlMstClyFaGrp = new List<Fa_Cly_Group>();
		private BindingList<Fa_Cly_Group> mblMstClyFaGrp = null;
		private FormBinding<Fa_Cly_Group> mFormClyGrp = null;
		/// <summary>
		/// Group currently bound to the edit controls: a fresh unsaved Fa_Cly_Group after
		/// SetNewGroup, or the Tag of a list item once one is picked.
		/// </summary>
		private Fa_Cly_Group mCurrentClyGrp = null;
		private Button btnNew;
		private Label lblGrp_Name;
		private TextBox tbGrp_Order;
		private TextBox tbGrp_Code;
		private GroupBox gbxMstGroup;
		private List<Fa_Cly_Group>[] mGrpCats = null;
		private CheckBox cbxNextYear;
		private ColumnHeader chShortCateg;
		private System.ComponentModel.IContainer components = null;
	
		#region Constructor
		
		/// <summary> Constructor. . . </summary>
		///
		public FrmFaClyGrp(iClientInterface pClientInterface) {
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			mFaDataMngr = mClientInterface.Fa;
			
			/* Client Group Data . . . */
			mblMstClyFaGrp = new BindingList<Fa_Cly_Group>(mlMstClyFaGrp);
			/* Own database management prohibited . . . */
			mblMstClyFaGrp.AllowNew = false;
			mblMstClyFaGrp.AllowRemove = false;
			mblMstClyFaGrp.AllowEdit = false;
			
			// InitializeComponent must run first, because CustomInitialize styles the controls it
			// creates and builds mFormClyGrp. The CurrentMstClyGrp setter needs mFormClyGrp, so no
			// group can be bound before this line.
			InitializeComponent();
 			CustomInitialize();
		} // End of Constructor . . .

		/// <summary> . . .   Property of CurrentMstClyGrp.   . . . </summary>
		///
		private Fa_Cly_Group CurrentMstClyGrp {
			get { return mCurrentClyGrp; }
			set {
				bool lvalConfirmToClearUnsaved = true;
				// Re-selecting the same object does nothing; only a different reference goes
				// through the unsaved-edits check.
				if (!ReferenceEquals(mCurrentClyGrp, value)) {
					if (ControlsChanged) {
						// The default button is No, so pressing Enter keeps the current edits and
						// leaves the old group bound.
						DialogResult ldrChangesNotSaved = MessageBox.Show(
								Messages.Gen_DataNotSaved,
								Messages.Gen_HdgWarningUnSaved,
								MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
								MessageBoxDefaultButton.Button2);
						lvalConfirmToClearUnsaved =
							ldrChangesNotSaved == DialogResult.Yes;
					}
					if (lvalConfirmToClearUnsaved) {
						// The handler is detached while Bind fills the controls so that loading a
						// group is not counted as an edit, and it is reattached afterwards.
						mFormClyGrp.Changed -= ControlsChangedHandler;
						mCurrentClyGrp = value;
						mFormClyGrp.Bind(mCurrentClyGrp);
						mControlsChanged = false;
						// Delete is enabled for any bound group here; SetNewGroup disables it
						// again right after binding a blank one.
						btnDelete.Enabled = true;
						mFormClyGrp.Changed += ControlsChangedHandler;
						tbGrp_Name.Focus();
					}
				}
			} // End of set . . .
		} // End of CurrentMstClyGrp . . .
		
		#endregion Constructor


		/// <summary>
		/// Custom Initialization.
		/// </summary>
		private void CustomInitialize() {
			this.SuspendLayout();
			/* Binds connected controls */
			mFormClyGrp = new FormBinding<Fa_Cly_Group>(this);

			// Properties ...
			Utils_Gui.SetFormProperties(this,
				ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
				false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnDelete, FaMessages.FrmMstGrp_TipDelete,
				false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnNew, FaMessages.FrmMstGrp_TipNew,
				false, ConstBttn.KlrClear, "btnClear", Cursors.Hand);

			ToolTip ltpGrpSelect = new ToolTip();
			ltpGrpSelect.SetToolTip(cmbGrp_Catgory, FaMessages.FrmMstGrp_TipSelectCateg);
			ltpGrpSelect.SetToolTip(lvGroupList, FaMessages.FrmMstGrp_TipSelectGroup);
			string lsNextYr = "For working of Ass.Year ("
				+ ConstantsYears.YearAssNext + ") . . .";
			ltpGrpSelect.SetToolTip(cbxNextYear, lsNextYr);
			gbxMstGroup.BackColor = ConstantsGui.KlrScrn_DE;
			chOrder.TextAlign = HorizontalAlignment.Right;
			// Fills the category combo with description/value pairs from GroupTypes; FormValidated
			// rejects a save while no entry is selected.
			ListControlItem.AssignListToListControl(cmbGrp_Catgory,
				UtilsApp.StringPairs(GroupTypes.GrpTypeDesc,
					GroupTypes.GrpTypeVal, false));
			this.ResumeLayout(false);
		} // End of CustomInitialize . . .
		/* =============== EVENT  HANDLERS . . . ================== */
		
		/// <summary> ... Shown FrmClyGrp ... </summary>
		/// 
		void ShownFrmClyGrp(object sender, System.EventArgs e) {
			// Data is loaded on Shown rather than in the constructor, so a failed load can close
			// the form that is already on screen.
			RetrieveData();
			if (mCloseThisForm) { Close(); }
			// Reset after the load so the form opens clean with Save disabled.
			mControlsChanged = false;
			btnSave.Enabled = false;
		} // End of ShownFrmClyGrp . . .
		
		/// <summary> . . . Get Assessment Year Number . . . 
		///	   consider Next Year for CheckedChange Event . . .
		/// </summary>
		/// 
		private int GetYearCN() {
			// Year number passed to every retrieve, save and delete: 1 for the current assessment
			// year, 2 when the next-year box is ticked.
			return cbxNextYear.Checked ? 2 : 1;
		} // End of Get Year Number . . .
		
		/// <summary> . . . Retrieve Data . . .  </summary>
		/// 
		private void RetrieveData() {
			try {
				lvGroupList.Items.Clear();
				FaClyGrpInfo lfsClyGrpMn = mFaDataMngr.FaClyGrpRetrieve(
					GetYearCN());
				/* Check if required Master does not exist . . . */
				if (lfsClyGrpMn.MstClyGrpMn == null
					|| lfsClyGrpMn.MstClyGrpMn.Length == 0) {
					DialogResult ldrYes = MessageBox.Show(
						"The GROUP  &  ACCOUNT Master for this File # is presently Empty !!"
						+ "\n\nWould you like to Copy the Preformat Accounts for this File # ??"
						+ "\n( Clicking 'No' will Copy only the Preformat GROUPS / ACCOUNTS. . . )",
						"Copy Common Accounts for File # "
						+ mClientInterface.ITax.CurrentClient.Cust_Cd + " ??",
						MessageBoxButtons.YesNo, MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1);
					/* To Create Both Accounts and Groups or Groups only . . . */
					FaClyAccOptions lblOptions = new FaClyAccOptions();
					lblOptions.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
					lblOptions.YearCN = GetYearCN();
					lblOptions.CreateAll = ldrYes == DialogResult.Yes;
					lfsClyGrpMn = mFaDataMngr.FaClyGroupTemplate(lblOptions);
				}
				List<Fa_Cly_Group> llMstClyGrpMn = new
					List<Fa_Cly_Group>(lfsClyGrpMn.MstClyGrpMn);
				// Sorted before the items are added, so the list view is filled in sorted order
				// before OrderGroups renumbers from it.
				llMstClyGrpMn.Sort();
				
				mGrpCats = Fa_Cly_Group.Classify(llMstClyGrpMn);
				foreach (Fa_Cly_Group lfsClyGrp in llMstClyGrpMn) {
					lvGroupList.Items.Add(lfsClyGrp.Lvi());
				}
				OrderGroups();
				/* Set to enter new data . . . */
				SetNewGroup();
				ControlsChanged = false;
				btnSave.Enabled = false;
			} catch(Exception e) {
				mClientInterface.DisplayException(e);
				mCloseThisForm = true;
			}
		} // End of RetrieveData . . .
		
		/// <summary> ... ReOrder Groups ... </summary>
		/// 
		private void OrderGroups() {
			// Rebuilds the list from each category list Classify returns, numbering its groups 1,
			// 2, 3 in the order held. For example, a category whose groups carry orders 1, 3 and 4
			// becomes 1, 2 and 3, and only the two groups whose order changed are collected for
			// saving.
			List<Fa_Cly_Group>[] llGrpCats = Fa_Cly_Group.Classify(lvGroupList);
			List<Fa_Cly_Group> llTobeUpdsGrp = new List<Fa_Cly_Group>();
			lvGroupList.Items.Clear();
			foreach (List<Fa_Cly_Group> llGrps in llGrpCats) {
				for (int lxGrp = 0; lxGrp < llGrps.Count; lxGrp++) {
					Fa_Cly_Group lfsClyGrp = llGrps[lxGrp];
					if (lxGrp + 1 != lfsClyGrp.Grp_Order) {
						lfsClyGrp.Grp_Order = lxGrp + 1;
						llTobeUpdsGrp.Add(lfsClyGrp);
					}
					lvGroupList.Items.Add(lfsClyGrp.Lvi());
				}
			}
			// All corrected orders go to the server in a single save, and nothing is sent when
			// every order already matches its position. A failure is shown, but the renumbered
			// list stays on screen.
			if (llTobeUpdsGrp.Count > 0) {
				try {
					FaClyGrpInfo lfsClyGrpUpd = new FaClyGrpInfo(GetYearCN());
					lfsClyGrpUpd.MstClyGrpMn = llTobeUpdsGrp.ToArray();
					mFaDataMngr.FaClyGrpSave(lfsClyGrpUpd);
				} catch (Exception le) {
					mClientInterface.DisplayException(le);
				}
			}
		} // End of OrderGroups . . .
		
		/* +++++ Handle Client Group actions ++++++ */
		
		private bool ControlsChanged {
			get { return mControlsChanged; }
			set { mControlsChanged = value; }
		} // End of ControlsChanged . . .
		
		/// <summary>
		/// Wired to FormBinding's Changed event by the CurrentMstClyGrp setter; any edit marks the
		/// form dirty and enables Save.
		/// </summary>
		private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
			ControlsChanged = true;
			btnSave.Enabled = true;
		} // End of ControlsChangedHandler . . .

		private bool FormValidated() {
			bool lbValidated = true;
			// Both checks run before the message is shown, so an empty name and a missing category
			// are reported together in one box.
			StringBuilder lsbMessage = new StringBuilder();
			lsbMessage.Append("Errors :");
			
			// Perform validation . . .
			string lsGrp_Name = tbGrp_Name.Text.Trim();
			// The name is trimmed first, so a name of only spaces counts as empty.
			if (lsGrp_Name.Equals(string.Empty)) {
				lbValidated = false;
				lsbMessage.Append("\nGroup Name Can Not be Empty !!");
			}
			if (cmbGrp_Catgory.SelectedIndex == -1) {
				lbValidated = false;
				lsbMessage.Append("\nSelect a Valid Group Category !!");
			}
			if (!lbValidated) {
				MessageBox.Show(lsbMessage.ToString());
			}
			return lbValidated;
		} // End of FormValidated . . .
		
		/* . . . Event  Handlers  . . . */ 
		
		void DblClickLviMstGrp(object sender, EventArgs e) {
			ListView.SelectedListViewItemCollection lSelections = lvGroupList.SelectedItems;
			if (lSelections.Count == 1) {
				// The caption set here also picks the wording of the confirmation DoSave shows
				// after a successful save.
				btnSave.Text = "Update";
				CurrentMstClyGrp = (Fa_Cly_Group)lSelections[0].Tag;
			}
		} // End of DblClickLviMstGrp . . .
		
		void ChkChngdYear(object sender, EventArgs e) {
			if (ControlsChanged) {
				DialogResult ldrSaveChanges = MessageBox.Show(
					Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
				if (ldrSaveChanges.Equals(DialogResult.Yes)) {
					// The edits belong to the year shown before the toggle, so they are saved under it.
					if (!Utils_Gui.SaveUnderShownYear(cbxNextYear, ChkChngdYear, DoSave)) {
						// When the helper reports false, the handler returns without reloading, so
						// the list and pending edits stay as they were.
						return;
					}
				}
			}
			// Reloads the groups for the year now shown; on failure the form closes just as it
			// does on Shown.
			RetrieveData();
			if (mCloseThisForm) { Close(); }
		} // End of ChkChngdYear . . .
		
		void ItemDragListView(object sender, ItemDragEventArgs e) {
			if (e.Item is ListViewItem) {
				// The dragged item itself is the drag payload; DragDropListView reads it back by
				// its ListViewItem type.
				lvGroupList.DoDragDrop(e.Item, DragDropEffects.Move);
			}
		} // End of ItemDragListView . . .

		void DragEnterListView(object sender, DragEventArgs e) {
			// Only list view items are accepted, so drags from other sources show the no-drop
			// cursor.
			if (e.Data.GetDataPresent(typeof(ListViewItem))) {
				e.Effect = DragDropEffects.Move;
			} else {
				e.Effect = DragDropEffects.None;
			}
		} // End of DragEnterListView . . .
		
		void DragDropListView(object sender, DragEventArgs e) {
			ListViewItem dragedItem =
				(ListViewItem)e.Data.GetData(typeof(ListViewItem));
			Point pt = lvGroupList.PointToClient(new Point(e.X, e.Y));
			ListViewItem draggedToItem = lvGroupList.GetItemAt(pt.X, pt.Y);
			// A drop on empty space below the rows moves the item to the end of the list.
			if(draggedToItem == null) {
				lvGroupList.Items.Remove(dragedItem);
				lvGroupList.Items.Add(dragedItem);
			} else {
				int dropIndex = draggedToItem.Index;
				// Moving down needs one extra step because the original still sits above the drop
				// point until it is removed. Example: the item at index 1 dropped on index 4 is
				// inserted at 5, and removing the original leaves it at 4. Dropped upward from 4
				// onto 1, it is inserted at 1, and the original, pushed to 5, is removed.
				if (dropIndex > lvGroupList.SelectedItems[0].Index) {
					dropIndex++;
				}
				List<ListViewItem> list =
					new List<ListViewItem >(lvGroupList.SelectedItems.Count);
				foreach (ListViewItem item in lvGroupList.SelectedItems) {
					// Copies are inserted because a ListViewItem that already belongs to the list
					// cannot be inserted a second time; the originals are removed afterwards.
					list.Add((ListViewItem)item.Clone());
				}
				// Inserting in reverse at a fixed index keeps the copies in their original order.
				for (int i = list.Count - 1; i >= 0; i--) {
					lvGroupList.Items.Insert(dropIndex, list[i]);
				}
				foreach (ListViewItem item in lvGroupList.SelectedItems) {
					lvGroupList.Items.Remove(item);
				}
			}
			// Whatever the drop, OrderGroups turns the new positions into Grp_Order values and
			// saves the ones that changed.
			OrderGroups();
		} // End of DragDropListView . . .
		
		void DragOverListView(object sender, DragEventArgs e) {
			if (!e.Data.GetDataPresent(typeof(ListViewItem))) {
				e.Effect = DragDropEffects.None;
			} else {
				Point vItemPoint = lvGroupList.PointToClient(new Point(e.X, e.Y));
				ListViewItem vItemToScroll = lvGroupList.GetItemAt(vItemPoint.X,
					vItemPoint.Y);
				if(vItemToScroll != null) {
					// Scrolls the row under the cursor into view so a group can be dragged beyond
					// the visible rows.
					vItemToScroll.EnsureVisible();
				}
			}
		} // End of DragOverListView . . .
		
		private void KeyUpListView(object sender, KeyEventArgs e) {
			ListView.SelectedListViewItemCollection lSelections = lvGroupList.SelectedItems;
			// Enter on a single selected row binds that group, the same way a double-click does.
			if(lSelections.Count == 1 && e.KeyCode == Keys.Return) {
				CurrentMstClyGrp = (Fa_Cly_Group)(lSelections[0]).Tag;
			}
		} // End of KeyUpListView . . .
		
		/* ------ Save / Clear ------ */
		
		void ClickBtnSave(object sender, EventArgs e) {
			DoSave();
		} // End of ClickBtnSave . . .
		
		/// <summary>
		/// Returns false when validation fails or the save throws. This lets FrmClosing cancel the
		/// close and lets the year-toggle helper stop.
		/// </summary>
		bool DoSave() {
			bool lbResult = true;
			if (FormValidated()) {
				try {
					// Control values are copied into the bound group only after validation passes.
					// The customer id and year are then stamped on it so it is stored under the
					// year now shown.
					mFormClyGrp.WriteValue(CurrentMstClyGrp);
					FaClyGrpInfo lfsClyGrpSend = new FaClyGrpInfo(GetYearCN());
					lfsClyGrpSend.CustId =
						mDataMngr.CurrentClient.Cust_Id;
					CurrentMstClyGrp.Cust_Id = mClientInterface.ITax.CurrentClient.Cust_Id;
					CurrentMstClyGrp.Year_CN = GetYearCN();
					lfsClyGrpSend.MstClyGrpMn = new Fa_Cly_Group[] {
						CurrentMstClyGrp
					};
					mFaDataMngr.FaClyGrpSave(lfsClyGrpSend);
					string lsToSaveOrUpdate = btnSave.Text == "Save"
						? "Saved . . ." : "Updated . . .";
					MessageBox.Show("COMMON GROUP " + lsToSaveOrUpdate,
						Messages.Gen_HdgModuleSaved,
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Reloading replaces the list and binds a blank group, so the saved group must
					// be picked again to edit it further.
					RetrieveData();
					ControlsChanged = false;
					btnSave.Enabled = false;
				} catch (Exception e) {
					lbResult = false;
					mClientInterface.DisplayException(e);
				}
			} else {
				lbResult = false;
			}
			return lbResult;
		} // End of DoSave . . .
		
		private void FrmClosing(object sender, FormClosingEventArgs e) {
			if (ControlsChanged) {
				DialogResult ldrSaveChanges = MessageBox.Show(
					Messages.Gui_MsgSaveChanges,
					Messages.Gui_HdgSaveChanges,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);
				if (ldrSaveChanges.Equals(DialogResult.Yes)) {
					// A failed or rejected save cancels the close so the edits are not lost;
					// answering No lets the close go ahead without saving.
					e.Cancel = !DoSave();
				} else {
					Dispose(true);
				} 
			} 
		} // End of FrmClosing . . .
		
		void ClickBtnNew(object sender, EventArgs e) {
			SetNewGroup();
		} // End of ClickBtnNew . . .
		
		/// <summary>
		/// The dirty flag is cleared before the new group is assigned, so the setter does not ask
		/// about unsaved edits.
		/// </summary>
		private void SetNewGroup() {
			ControlsChanged = false;
			CurrentMstClyGrp = new Fa_Cly_Group();
			btnDelete.Enabled = false;
			btnSave.Text = "Save";
		} // End of SetNewGroup . . .
		
		/* ------ Delete ------ */
		void ClickBtnDelete(object sender, EventArgs e) {
			DialogResult ldrConfirmDelete = MessageBox.Show(
				FaMessages.FrmMstGrp_MsgDelete, Messages.Gen_HdgWarning,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1);
			if (ldrConfirmDelete.Equals(DialogResult.Yes)) {
				try {
					// Only the bound group is sent for deletion, under the year shown; Delete is
					// disabled while a new unsaved group is bound.
					FaClyGrpInfo lfsClyGrpDel = new FaClyGrpInfo(GetYearCN());
					lfsClyGrpDel.MstClyGrpMn = new Fa_Cly_Group[] {
						CurrentMstClyGrp												
					};
					mFaDataMngr.FaClyGrpDelete(lfsClyGrpDel);
					ControlsChanged = false;
					RetrieveData();
				} catch (Exception le) {
					mClientInterface.DisplayException(le);
				}
			} // Button 'Yes' clicked in MsgBox for 'Confirm Delete' . . .
		} // End of ClickBtnDelete . . .
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually .
		/// </summary>
		private void InitializeComponent() {
			this.tbGrp_Code = new System.Windows.Forms.TextBox();
			this.tbGrp_Order = new System.Windows.Forms.TextBox();
			this.lblGrp_Name = new System.Windows.Forms.Label();
			this.btnNew = new System.Windows.Forms.Button();
			this.chOrder = new System.Windows.Forms.ColumnHeader();
			this.lvGroupList = new System.Windows.Forms.ListView();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.chCategory = new System.Windows.Forms.ColumnHeader();
			this.chShortCateg = new System.Windows.Forms.ColumnHeader();
			this.lblGroupList = new System.Windows.Forms.Label();
			this.btnDelete = new System.Windows.Forms.Button();
			this.cmbGrp_Catgory = new System.Windows.Forms.ComboBox();
			this.tbGrp_Name = new System.Windows.Forms.TextBox();
			this.lblGrp_Catgory = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.gbxMstGroup = new System.Windows.Forms.GroupBox();
			this.cbxNextYear = new System.Windows.Forms.CheckBox();
			this.gbxMstGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbGrp_Code
			// 
			this.tbGrp_Code.Location = new System.Drawing.Point(609, 333);
			this.tbGrp_Code.Name = "tbGrp_Code";
			this.tbGrp_Code.Size = new System.Drawing.Size(48, 21);
			this.tbGrp_Code.TabIndex = 2;
			this.tbGrp_Code.Text = "code";
			this.tbGrp_Code.Visible = false;
			// 
			// tbGrp_Order
			// 
			this.tbGrp_Order.Location = new System.Drawing.Point(665, 333);
			this.tbGrp_Order.Name = "tbGrp_Order";
			this.tbGrp_Order.Size = new System.Drawing.Size(48, 21);
			this.tbGrp_Order.TabIndex = 4;
			this.tbGrp_Order.Text = "order";
			this.tbGrp_Order.Visible = false;
			// 
			// lblGrp_Name
			// 
			this.lblGrp_Name.BackColor = System.Drawing.Color.Tan;
			this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrp_Name.Location = new System.Drawing.Point(504, 105);
			this.lblGrp_Name.Name = "lblGrp_Name";
			this.lblGrp_Name.Size = new System.Drawing.Size(248, 15);
			this.lblGrp_Name.TabIndex = 6;
			this.lblGrp_Name.Text = " Group  Name";
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(694, 405);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(75, 26);
			this.btnNew.TabIndex = 9;
			this.btnNew.Text = "New";
			this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
			// 
			// chOrder
			// 
			this.chOrder.Text = "Order";
			this.chOrder.Width = 48;
			// 
			// lvGroupList
			// 
			this.lvGroupList.AllowDrop = true;
			this.lvGroupList.BackColor = System.Drawing.SystemColors.Info;
			this.lvGroupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chOrder,
			this.chName,
			this.chCategory,
			this.chShortCateg});
			this.lvGroupList.FullRowSelect = true;
			this.lvGroupList.GridLines = true;
			this.lvGroupList.LabelEdit = true;
			this.lvGroupList.Location = new System.Drawing.Point(7, 30);
			this.lvGroupList.MultiSelect = false;
			this.lvGroupList.Name = "lvGroupList";
			this.lvGroupList.Size = new System.Drawing.Size(487, 352);
			this.lvGroupList.TabIndex = 0;
			this.lvGroupList.UseCompatibleStateImageBehavior = false;
			this.lvGroupList.View = System.Windows.Forms.View.Details;
			this.lvGroupList.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterListView);
			this.lvGroupList.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropListView);
			this.lvGroupList.DoubleClick += new System.EventHandler(this.DblClickLviMstGrp);
			this.lvGroupList.DragOver += new System.Windows.Forms.DragEventHandler(this.DragOverListView);
			this.lvGroupList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpListView);
			this.lvGroupList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ItemDragListView);
			// 
			// chName
			// 
			this.chName.Text = "Name";
			this.chName.Width = 170;
			// 
			// chCategory
			// 
			this.chCategory.Text = "Category";
			this.chCategory.Width = 188;
			// 
			// chShortCateg
			// 
			this.chShortCateg.Text = "Short";
			// 
			// lblGroupList
			// 
			this.lblGroupList.BackColor = System.Drawing.Color.Tan;
			this.lblGroupList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGroupList.Location = new System.Drawing.Point(7, 15);
			this.lblGroupList.Name = "lblGroupList";
			this.lblGroupList.Size = new System.Drawing.Size(487, 14);
			this.lblGroupList.TabIndex = 1;
			this.lblGroupList.Text = "G r o u p s";
			this.lblGroupList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(6, 405);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 26);
			this.btnDelete.TabIndex = 11;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
			// 
			// cmbGrp_Catgory
			// 
			this.cmbGrp_Catgory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGrp_Catgory.Font = new System.Drawing.Font("Andale Mono", 9F);
			this.cmbGrp_Catgory.Location = new System.Drawing.Point(504, 192);
			this.cmbGrp_Catgory.Name = "cmbGrp_Catgory";
			this.cmbGrp_Catgory.Size = new System.Drawing.Size(248, 22);
			this.cmbGrp_Catgory.TabIndex = 5;
			// 
			// tbGrp_Name
			// 
			this.tbGrp_Name.Location = new System.Drawing.Point(504, 122);
			this.tbGrp_Name.MaxLength = 40;
			this.tbGrp_Name.Name = "tbGrp_Name";
			this.tbGrp_Name.Size = new System.Drawing.Size(248, 21);
			this.tbGrp_Name.TabIndex = 3;
			this.tbGrp_Name.Text = "name";
			// 
			// lblGrp_Catgory
			// 
			this.lblGrp_Catgory.BackColor = System.Drawing.Color.Tan;
			this.lblGrp_Catgory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrp_Catgory.Location = new System.Drawing.Point(504, 176);
			this.lblGrp_Catgory.Name = "lblGrp_Catgory";
			this.lblGrp_Catgory.Size = new System.Drawing.Size(248, 15);
			this.lblGrp_Catgory.TabIndex = 7;
			this.lblGrp_Catgory.Text = " Group Category";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(595, 405);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.TabIndex = 8;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// gbxMstGroup
			// 
			this.gbxMstGroup.Controls.Add(this.cbxNextYear);
			this.gbxMstGroup.Controls.Add(this.lblGrp_Name);
			this.gbxMstGroup.Controls.Add(this.lvGroupList);
			this.gbxMstGroup.Controls.Add(this.lblGroupList);
			this.gbxMstGroup.Controls.Add(this.tbGrp_Name);
			this.gbxMstGroup.Controls.Add(this.tbGrp_Order);
			this.gbxMstGroup.Controls.Add(this.tbGrp_Code);
			this.gbxMstGroup.Controls.Add(this.lblGrp_Catgory);
			this.gbxMstGroup.Controls.Add(this.cmbGrp_Catgory);
			this.gbxMstGroup.Location = new System.Drawing.Point(8, 13);
			this.gbxMstGroup.Name = "gbxMstGroup";
			this.gbxMstGroup.Size = new System.Drawing.Size(760, 387);
			this.gbxMstGroup.TabIndex = 12;
			this.gbxMstGroup.TabStop = false;
			// 
			// cbxNextYear
			// 
			this.cbxNextYear.BackColor = System.Drawing.Color.CornflowerBlue;
			this.cbxNextYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbxNextYear.Location = new System.Drawing.Point(504, 35);
			this.cbxNextYear.Name = "cbxNextYear";
			this.cbxNextYear.Size = new System.Drawing.Size(248, 18);
			this.cbxNextYear.TabIndex = 8;
			this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
			this.cbxNextYear.UseVisualStyleBackColor = false;
			this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ChkChngdYear);
			// 
			// FrmFaClyGrp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.gbxMstGroup);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmFaClyGrp";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Group  Master  Maintenance";
			this.Shown += new System.EventHandler(this.ShownFrmClyGrp);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.gbxMstGroup.ResumeLayout(false);
			this.gbxMstGroup.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
