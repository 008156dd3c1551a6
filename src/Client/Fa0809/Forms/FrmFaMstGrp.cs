/*
 * Provides a fixed-size editor for master groups, each with a name and a category. It loads every
 * group through the Fa data manager, shows them in a ListView renumbered within each category, and
 * binds the chosen group to the name box and category combo through a FormBinding. Double-click or
 * Enter picks a group through the CurrentMstGrp setter, which asks before dropping unsaved edits.
 * Save, Delete and drag-reordering write back through FaMstGrpSave or FaMstGrpDelete, then reload
 * or renumber the list. The ControlsChanged flag, raised by the binding's Changed event, drives
 * the Save button and the unsaved-change prompts on switching and closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.ITax0809.Forms;
using tattva2.forms;

namespace BrileNex.Fa0809.Forms
{
    internal class FrmFaMstGrp : Form
    {
        private Button btnSave;
        private Label lblGrp_Catgory;
        private TextBox tbGrp_Name;
        private ColumnHeader chCategory;
        private ColumnHeader chName;
        private ComboBox cmbGrp_Catgory;
        private Button btnDelete;
        private Label lblGroupList;
        private ListView lvGroupList;
        private ColumnHeader chOrder;
        private Button btnNew;
        private Label lblGrp_Name;
        private GroupBox gbxMstGroup;
        
        /// <summary>
        /// Set when RetrieveData fails; ShownFrmMstGrp reads it right after the first load and
        /// closes the form.
        /// </summary>
        private bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged. It is true once a bound control has raised Changed
        /// since the last bind, save or load.
        /// </summary>
        private bool mControlsChanged = false;

        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        private iGuiFa mFaDataMngr = null;

        /// <summary>
        /// Bind pushes a group's values into the controls, WriteValue copies control values back
        /// into a group, and Changed fires when the user edits.
        /// </summary>
        private FormBinding<Fa_Mst_Group> mFormMstFaGrp = null;

        private Fa_Mst_Group mCurrentMstGrp = null;
        /// <summary>
        /// Built by Fa_Mst_Group.Classify from the loaded list in RetrieveData. DoSave indexes it
        /// by the combo's value minus 1 and uses that list's Count to append a group at the end of
        /// its category.
        /// </summary>
        private List<Fa_Mst_Group>[] mGrpCats = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The data managers are taken before the controls are built, and CustomInitialize runs
        /// after InitializeComponent because it styles controls that must already exist.
        /// </summary>
        public FrmFaMstGrp(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            mFaDataMngr = mClientInterface.Fa;
            InitializeComponent();
            CustomInitialize();
        }

        private Fa_Mst_Group CurrentMstGrp
        {
            get
            {
                return mCurrentMstGrp;
            }
            set
            {
                // Assigning the instance already held does nothing. With unsaved edits, the
                // default button is No, which keeps the current group and leaves the controls as
                // they are.
                bool lContinue = true;
                if (mCurrentMstGrp != value)
                {
                    if (ControlsChanged)
                    {
                        DialogResult lDR = MessageBox.Show(Messages.Gen_DataNotSaved, Messages.Gen_HdgWarningUnSaved,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        lContinue = (lDR == DialogResult.Yes);
                    }
                    if (lContinue)
                    {
                        // Detaching before Bind means that filling the controls from the new group
                        // does not trip ControlsChangedHandler and mark the form dirty.
                        mFormMstFaGrp.Changed -= ControlsChangedHandler;
                        mCurrentMstGrp = value;
                        mFormMstFaGrp.Bind(mCurrentMstGrp);
                        ControlsChanged = false;
                        // Delete is enabled for any group picked here; SetNewGroup disables it
                        // again after assigning a blank group.
                        btnDelete.Enabled = true;
                        mFormMstFaGrp.Changed += ControlsChangedHandler;
                        tbGrp_Name.Focus();
                    }
                }
            }
        }

        private void CustomInitialize()
        {
            SuspendLayout();
            mFormMstFaGrp = new FormBinding<Fa_Mst_Group>(this);
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
                ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnDelete, FaMessages.FrmMstGrp_TipDelete, false,
                ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnNew, FaMessages.FrmMstGrp_TipNew, false,
                ConstBttn.KlrClear, "btnClear", Cursors.Hand);

            System.Windows.Forms.ToolTip lTTip = new ToolTip();
            lTTip.SetToolTip(cmbGrp_Catgory, FaMessages.FrmMstGrp_TipSelectCateg);
            lTTip.SetToolTip(lvGroupList, FaMessages.FrmMstGrp_TipSelectGroup);

            gbxMstGroup.BackColor = ConstantsGui.KlrScrn_DE;
            chOrder.TextAlign = HorizontalAlignment.Right;

            // DoSave casts the selected value to int and subtracts 1 to index mGrpCats, so these
            // values line up with that array's positions.
            ListControlItem.AssignListToListControl(cmbGrp_Catgory,
                UtilsApp.StringPairs(GroupTypes.GrpTypeDesc, GroupTypes.GrpTypeVal, false));
            ResumeLayout(false);
        }

        /// <summary>
        /// Runs on Shown rather than in the constructor, so a failed load can close a form that is
        /// already showing. Afterwards the dirty flag is cleared and Save starts disabled.
        /// </summary>
        private void ShownFrmMstGrp(object sender, System.EventArgs e)
        {
            RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            ControlsChanged = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Fetches all groups, sorts them, classifies them into mGrpCats, fills the ListView, then
        /// lets OrderGroups renumber and save. It finishes by loading a blank group into the
        /// controls. It is also called after each save and delete.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                this.lvGroupList.Items.Clear();
                FaMstGrpInfo lMstGrpInfo = mFaDataMngr.FaMstGrpRetrieve();
                List<Fa_Mst_Group> lGroupList = new List<Fa_Mst_Group>(lMstGrpInfo.MstGrpMn);
                lGroupList.Sort();
                mGrpCats = Fa_Mst_Group.Classify(lGroupList);
                foreach (Fa_Mst_Group lGroup in lGroupList)
                {
                    this.lvGroupList.Items.Add(lGroup.Lvi());
                }
                OrderGroups();
                // Runs after the dirty flag has been cleared in SetNewGroup, so the setter shows
                // no unsaved-data prompt here.
                SetNewGroup();
                ControlsChanged = false;
                btnSave.Enabled = false;
            }
            catch (Exception lEx)
            {
                mClientInterface.DisplayException(lEx);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Reads the groups back from the ListView in their current row order, rebuilds the list
        /// one category after another, and gives each group its 1-based position within its
        /// category. Only groups whose order changed are sent to FaMstGrpSave; the call is still
        /// made when none changed. If the save fails, the list still shows the new numbers.
        /// </summary>
        private void OrderGroups()
        {
            List<Fa_Mst_Group>[] lGrpLists =
               Fa_Mst_Group.Classify(lvGroupList);
            List<Fa_Mst_Group> lGroupsN = new List<Fa_Mst_Group>();
            this.lvGroupList.Items.Clear();

            foreach (List<Fa_Mst_Group> lGroups in lGrpLists)
            {
                for (int lCount = 0; lCount < lGroups.Count; lCount++)
                {
                    Fa_Mst_Group lGroup = lGroups[lCount];
                    // Example: a category stored with orders 1, 3, 4 becomes 1, 2, 3. The second
                    // and third groups are changed and saved, and the first is left alone.
                    if (lCount + 1 != lGroup.Grp_Order)
                    {
                        lGroup.Grp_Order = lCount + 1;
                        lGroupsN.Add(lGroup);
                    }
                    this.lvGroupList.Items.Add(lGroup.Lvi());
                }
            }
            try
            {
                FaMstGrpInfo lFaMstGrpInfo = new FaMstGrpInfo();
                lFaMstGrpInfo.MstGrpMn = lGroupsN.ToArray();
                mFaDataMngr.FaMstGrpSave(lFaMstGrpInfo);
            }
            catch (Exception lEx)
            {
                mClientInterface.DisplayException(lEx);
            }
        }

        private bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }
            set
            {
                mControlsChanged = value;
            }
        }

        /// <summary>
        /// Hooked to the binding's Changed event, so any edit enables Save.
        /// </summary>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Collects every error before showing a single message box. A name made only of spaces
        /// counts as empty, and SelectedIndex -1 means no category is picked.
        /// </summary>
        private bool FormValidated()
        {
            bool lValidated = true;
            StringBuilder lErrMesg = new StringBuilder();

            lErrMesg.Append("Errors :\n");

            string lName = tbGrp_Name.Text.Trim();
            if (lName.Equals(string.Empty))
            {
                lValidated = false;
                lErrMesg.Append("\nGroup Name Can Not be Empty !!");
            }
            if (cmbGrp_Catgory.SelectedIndex == -1)
            {
                lValidated = false;
                lErrMesg.Append("\nSelect a Valid Group Category !!");
            }
            if (!lValidated)
            {
                MessageBox.Show(lErrMesg.ToString());
            }
            return lValidated;
        }

        private void DblClickLviMstGrp(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection lSItems = lvGroupList.SelectedItems;
            if (lSItems.Count == 1)
            {
                // DoSave reads this caption to choose between the Saved and Updated messages.
                btnSave.Text = "Update";
                CurrentMstGrp = (Fa_Mst_Group)lSItems[0].Tag;
            }
        }

        private void ClickBtnNew(object sender, EventArgs e)
        {
            SetNewGroup();
        }

        private void ItemDragListView(object sender, ItemDragEventArgs e)
        {
            if (e.Item is ListViewItem)
            {
                // The dragged item itself is the payload that DragDropListView reads back.
                lvGroupList.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void DragEnterListView(object sender, DragEventArgs e)
        {
            // Only ListViewItem data may be dropped, so drags from other sources are refused.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// A drop on empty space moves the item to the end. Otherwise clones of the selected items
        /// are inserted at the target before the originals are removed. Example with rows A, B, C:
        /// dragging A onto C gives index 2, then 3, so the list becomes A, B, C, A' and then B, C,
        /// A'. Dragging C onto A inserts at 0, giving C', A, B. OrderGroups then renumbers and
        /// saves.
        /// </summary>
        private void DragDropListView(object sender, DragEventArgs e)
        {
            ListViewItem lLVItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            Point lClientPoint = lvGroupList.PointToClient(new Point(e.X, e.Y));
            ListViewItem lDestVItem = lvGroupList.GetItemAt(lClientPoint.X, lClientPoint.Y);

            if (lDestVItem == null)
            {
                lvGroupList.Items.Remove(lLVItem);
                lvGroupList.Items.Add(lLVItem);
            }
            else
            {
                int lIndex = lDestVItem.Index;
                // The first selected item stands for the dragged row. Moving down needs one past
                // the target, because the original still sits above it until removed.
                if (lIndex > lvGroupList.SelectedItems[0].Index)
                {
                    lIndex++;
                }
                List<ListViewItem> lCloneItems =
                    new List<ListViewItem>(lvGroupList.SelectedItems.Count);
                foreach (ListViewItem lClickedVItem in lvGroupList.SelectedItems)
                {
                    lCloneItems.Add((ListViewItem)lClickedVItem.Clone());
                }
                // Inserting from last to first at the same index keeps the clones in their
                // selected order.
                for (int lCount = lCloneItems.Count - 1; lCount >= 0; lCount--)
                {
                    lvGroupList.Items.Insert(lIndex, lCloneItems[lCount]);
                }
                foreach (ListViewItem lClickedVItem in lvGroupList.SelectedItems)
                {
                    lvGroupList.Items.Remove(lClickedVItem);
                }
            }
            OrderGroups();
        }

        private void DragOverListView(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                Point lClientPoint = lvGroupList.PointToClient(new Point(e.X, e.Y));
                ListViewItem lDestVItem = lvGroupList.GetItemAt(lClientPoint.X, lClientPoint.Y);
                if (lDestVItem != null)
                {
                    // Scrolls the hovered row into view, so the user can drag past the visible
                    // rows.
                    lDestVItem.EnsureVisible();
                }
            }
        }

        private void KeyUpListView(object sender, KeyEventArgs e)
        {
            ListView.SelectedListViewItemCollection lSItems = lvGroupList.SelectedItems;
            if (lSItems.Count == 1 && e.KeyCode == Keys.Enter)
            {
                // Picks the item as double-click does, but leaves the Save caption unchanged.
                CurrentMstGrp = (Fa_Mst_Group)lSItems[0].Tag;
            }
        }

        private void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns false when validation fails or the server call throws; FrmClosing uses this to
        /// cancel the close.
        /// </summary>
        private bool DoSave()
        {
            bool lSaved = true;
            if (this.FormValidated())
            {
                try
                {
                    // The category is read before WriteValue overwrites it, so a move to another
                    // category can be detected.
                    int lGrpCat = CurrentMstGrp.Grp_Catgory;
                    mFormMstFaGrp.WriteValue(CurrentMstGrp);
                    FaMstGrpInfo lFaMstGrpInfo = new FaMstGrpInfo();
                    lFaMstGrpInfo.MstGrpMn = new Fa_Mst_Group[] { CurrentMstGrp };

                    // New groups (Fa_Grp_Id -1) and groups moved to another category are placed at
                    // the end. Example: a target category of 4 groups gives order 5. The array
                    // holds the same object, so this order is also sent.
                    if (lGrpCat != CurrentMstGrp.Grp_Catgory || CurrentMstGrp.Fa_Grp_Id == -1)
                    {
                        CurrentMstGrp.Grp_Order = mGrpCats[(int)cmbGrp_Catgory.SelectedValue - 1].Count + 1;
                    }
                    mFaDataMngr.FaMstGrpSave(lFaMstGrpInfo);
                    string lMesg = btnSave.Text == "Save" ? @"Saved . . ." : @"Updated . . .";
                    MessageBox.Show(@"COMMON GROUP " + lMesg, Messages.Gen_HdgModuleSaved,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Reloading also renumbers the list and clears the form for a new group.
                    RetrieveData();
                    ControlsChanged = false;
                    btnSave.Enabled = false;
                }
                catch (Exception lEx)
                {
                    lSaved = false;
                    mClientInterface.DisplayException(lEx);
                }
            }
            else
            {
                lSaved = false;
            }
            return lSaved;
        }

        /// <summary>
        /// Prompts only when there are unsaved edits. On Yes, a failed save cancels the close; on
        /// No, the form is disposed and closes.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult lDR = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (lDR.Equals(DialogResult.Yes))
                {
                    e.Cancel = !DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        private void SetNewGroup()
        {
            // Cleared before the setter runs, so starting a new group never asks about unsaved
            // edits.
            ControlsChanged = false;
            CurrentMstGrp = new Fa_Mst_Group();
            btnDelete.Enabled = false;
            btnSave.Text = "Save";
        }

        /// <summary>
        /// After a confirmed delete, the reload runs OrderGroups, which closes the gap in the
        /// remaining groups' order numbers.
        /// </summary>
        private void ClickBtnDelete(object sender, EventArgs e)
        {
            DialogResult lResult = MessageBox.Show(FaMessages.FrmMstGrp_MsgDelete,
                Messages.Gen_HdgWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);
            if (lResult.Equals(DialogResult.Yes))
            {
                try
                {
                    FaMstGrpInfo lMstGrpInfo = new FaMstGrpInfo();
                    lMstGrpInfo.MstGrpMn = new Fa_Mst_Group[] {CurrentMstGrp};
                    mFaDataMngr.FaMstGrpDelete(lMstGrpInfo);
                    ControlsChanged = false;
                    RetrieveData();
                }
                catch (Exception lEx)
                {
                    mClientInterface.DisplayException(lEx);
                }
            }
        }

        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: the ListView takes drops and allows single
        /// selection only, and Shown and FormClosing drive loading and close checks. Equal minimum
        /// and maximum sizes fix the window size.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGrp_Name = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.chOrder = new System.Windows.Forms.ColumnHeader();
            this.lvGroupList = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chCategory = new System.Windows.Forms.ColumnHeader();
            this.lblGroupList = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmbGrp_Catgory = new System.Windows.Forms.ComboBox();
            this.tbGrp_Name = new System.Windows.Forms.TextBox();
            this.lblGrp_Catgory = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbxMstGroup = new System.Windows.Forms.GroupBox();
            this.gbxMstGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGrp_Name
            // 
            this.lblGrp_Name.BackColor = System.Drawing.Color.Tan;
            this.lblGrp_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrp_Name.Location = new System.Drawing.Point(478, 53);
            this.lblGrp_Name.Name = "lblGrp_Name";
            this.lblGrp_Name.Size = new System.Drawing.Size(248, 15);
            this.lblGrp_Name.TabIndex = 6;
            this.lblGrp_Name.Text = " Group  Name";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(688, 404);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // chOrder
            // 
            this.chOrder.Text = "Order";
            this.chOrder.Width = 52;
            // 
            // lvGroupList
            // 
            this.lvGroupList.AllowDrop = true;
            this.lvGroupList.BackColor = System.Drawing.SystemColors.Info;
            this.lvGroupList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOrder,
            this.chName,
            this.chCategory});
            this.lvGroupList.FullRowSelect = true;
            this.lvGroupList.GridLines = true;
            this.lvGroupList.Location = new System.Drawing.Point(16, 30);
            this.lvGroupList.MultiSelect = false;
            this.lvGroupList.Name = "lvGroupList";
            this.lvGroupList.Size = new System.Drawing.Size(433, 351);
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
            // lblGroupList
            // 
            this.lblGroupList.BackColor = System.Drawing.Color.Tan;
            this.lblGroupList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupList.Location = new System.Drawing.Point(15, 13);
            this.lblGroupList.Name = "lblGroupList";
            this.lblGroupList.Size = new System.Drawing.Size(434, 14);
            this.lblGroupList.TabIndex = 1;
            this.lblGroupList.Text = "G r o u p s";
            this.lblGroupList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(14, 404);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // cmbGrp_Catgory
            // 
            this.cmbGrp_Catgory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrp_Catgory.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrp_Catgory.Location = new System.Drawing.Point(478, 140);
            this.cmbGrp_Catgory.Name = "cmbGrp_Catgory";
            this.cmbGrp_Catgory.Size = new System.Drawing.Size(248, 22);
            this.cmbGrp_Catgory.TabIndex = 5;
            // 
            // tbGrp_Name
            // 
            this.tbGrp_Name.Location = new System.Drawing.Point(478, 69);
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
            this.lblGrp_Catgory.Location = new System.Drawing.Point(478, 124);
            this.lblGrp_Catgory.Name = "lblGrp_Catgory";
            this.lblGrp_Catgory.Size = new System.Drawing.Size(248, 15);
            this.lblGrp_Catgory.TabIndex = 7;
            this.lblGrp_Catgory.Text = " Group Category";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(595, 404);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // gbxMstGroup
            // 
            this.gbxMstGroup.Controls.Add(this.lblGrp_Name);
            this.gbxMstGroup.Controls.Add(this.lvGroupList);
            this.gbxMstGroup.Controls.Add(this.lblGroupList);
            this.gbxMstGroup.Controls.Add(this.tbGrp_Name);
            this.gbxMstGroup.Controls.Add(this.lblGrp_Catgory);
            this.gbxMstGroup.Controls.Add(this.cmbGrp_Catgory);
            this.gbxMstGroup.Location = new System.Drawing.Point(13, 13);
            this.gbxMstGroup.Name = "gbxMstGroup";
            this.gbxMstGroup.Size = new System.Drawing.Size(750, 386);
            this.gbxMstGroup.TabIndex = 12;
            this.gbxMstGroup.TabStop = false;
            // 
            // FrmFaMstGrp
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
            this.Name = "FrmFaMstGrp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Standard  Group  Master  Maintenance";
            this.Shown += new System.EventHandler(this.ShownFrmMstGrp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.gbxMstGroup.ResumeLayout(false);
            this.gbxMstGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
