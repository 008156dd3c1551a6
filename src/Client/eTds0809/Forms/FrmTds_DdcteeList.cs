/*
 * A deductee picker dialog that loads the current client's records once, turns each into a list
 * view row, and lets the user sort, filter and choose one row. The constructor builds the
 * controls, fills the search-column combo, then retrieves the data. mAllLviItems keeps the full
 * row set. Filtering and reset rebuild the visible list from it, while sorting only rearranges the
 * rows now shown. Double-click or Enter stores the chosen record in SelectedParty and closes the
 * form. ShowDialog(string) can skip the dialog entirely when the code is already known.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the current client's deductees, or employees when the type code is 2. The caller reads
    /// SelectedParty after the dialog closes; it stays null if the user escapes.
    /// </summary>
    internal class FrmTds_DdcteeList : Form
    {
        private Button btnCancel;
        private Button btnResetFilter;
        private ComboBox cmbFilter;
        private IContainer components;
        private ColumnHeader chP_Addrs;
        private ColumnHeader chP_PAN;
        private ColumnHeader chParty_Cd;
        private ColumnHeader chParty_Name;
        private Label lblFilter;
        private Label lblFilterVal;
        private ListView listView;
        private iClientInterface mClientInterface;
        private iGuiTds mDataMngr;
        /// <summary>
        /// Starts as an empty array, so the indexer, DicClients and ShowDialog(string) find nothing
        /// until RetrieveData replaces it with the retrieved records.
        /// </summary>
        private Tds_MstDdctee[] mPartys;
        private Tds_MstDdctee mSelectedParty;
        private bool mSetClient;
        /// <summary>
        /// Sent as Dedctee_Of in the retrieval request; the same value decides the window title.
        /// </summary>
        private int mDdcteeOf;
        /// <summary>
        /// -1 means no column has been sorted yet, so the first sort call always does a full sort
        /// rather than a reversal.
        /// </summary>
        private int mLastSortedCol;
        /// <summary>
        /// One row per retrieved record, built once. Rows are moved in and out of listView but
        /// never recreated.
        /// </summary>
        private List<ListViewItem> mAllLviItems;
        private TextBox tbFilter;

        /// <summary>
        /// The two-argument form passes true for pSetClient.
        /// </summary>
        public FrmTds_DdcteeList(iClientInterface pClientInterface, int pDdcteeOf) : this(pClientInterface, pDdcteeOf, true)
        {
        }

        /// <summary>
        /// InitializeComponent must run first: SetupFiltering reads the list view's columns, and
        /// RetrieveData fills the list view.
        /// </summary>
        public FrmTds_DdcteeList(iClientInterface pClientInterface, int pDdcteeOf, bool pSetClient)
        {
            this.mClientInterface = null;
            this.mDataMngr = null;
            this.mSetClient = true;
            this.mDdcteeOf = 0;
            this.mSelectedParty = null;
            this.mPartys = new Tds_MstDdctee[0];
            this.mAllLviItems = new List<ListViewItem>();
            this.mLastSortedCol = -1;
            this.components = null;
            this.mClientInterface = pClientInterface;
            // RetrieveData calls the retrieval method on this Tds object, so the client interface
            // must expose it before construction.
            this.mDataMngr = this.mClientInterface.Tds;
            this.mDdcteeOf = pDdcteeOf;
            this.mSetClient = pSetClient;
            this.InitializeComponent();
            this.CustomInitialize();
            this.RetrieveData();
        }

        /// <summary>
        /// Rebuilt on every read and keyed by Cust_Id. If two entries share an id, the later one in
        /// mPartys wins.
        /// </summary>
        public Dictionary<long, Tds_MstDdctee> DicClients
        {
            get
            {
                Dictionary<long, Tds_MstDdctee> dictionary = new Dictionary<long, Tds_MstDdctee>();
                foreach (Tds_MstDdctee tds_mstDdctee in this.mPartys)
                {
                    dictionary[tds_mstDdctee.Cust_Id] = tds_mstDdctee;
                }
                return dictionary;
            }
        }

        /// <summary>
        /// Returns the first entry whose Ddee_Cd equals the code exactly (ordinal, case-sensitive).
        /// Returns null if nothing matches.
        /// </summary>
        public Tds_MstDdctee this[string pPtyCd]
        {
            get
            {
                Tds_MstDdctee tds_mstDdctee1 = null;
                foreach (Tds_MstDdctee tds_mstDdctee2 in this.mPartys)
                {
                    if (tds_mstDdctee2.Ddee_Cd.Equals(pPtyCd))
                    {
                        tds_mstDdctee1 = tds_mstDdctee2;
                        break;
                    }
                }
                return tds_mstDdctee1;
            }
        }

        public Tds_MstDdctee SelectedParty
        {
            get
            {
                return this.mSelectedParty;
            }
            private set
            {
                this.mSelectedParty = value;
            }
        }

        /// <summary>
        /// Only closes the form. SelectedParty keeps whatever value it already had, which is null
        /// after a failed code lookup in ShowDialog(string).
        /// </summary>
        private void ClickBtnCancel(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ClickBtnResetFilter(object sender, EventArgs e)
        {
            this.ResetFilter();
        }

        private void ClickLviCh(object sender, ColumnClickEventArgs e)
        {
            // e.Column is the header's position in listView.Columns. The same index is used as the
            // SubItems index, so each row from Lvi must have a subitem for every column.
            this.SortLviByColumnHeader(e.Column);
        }

        private void CustomInitialize()
        {
            base.SuspendLayout();
            // The button's location (669, 362) lies inside the list view's area (x 15 to 769, y 12
            // to 402). Sending it back places it behind the list.
            this.btnCancel.SendToBack();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            this.SetupFiltering();
            if (this.mDdcteeOf == 2)
            {
                this.Text = " L i s t    O f    E m p l o y e e s";
            }
            base.ResumeLayout(false);
        }

        private void DblClickListView(object sender, EventArgs e)
        {
            this.SelectFileNo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize are equal (787 by 468), and together with FixedDialog they
        /// keep the form at one size. tbFilter forces upper case, which affects how the prefix
        /// filter matches.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView = new ListView();
            this.chParty_Cd = new ColumnHeader();
            this.chParty_Name = new ColumnHeader();
            this.chP_PAN = new ColumnHeader();
            this.chP_Addrs = new ColumnHeader();
            this.btnCancel = new Button();
            this.btnResetFilter = new Button();
            this.lblFilterVal = new Label();
            this.lblFilter = new Label();
            this.tbFilter = new TextBox();
            this.cmbFilter = new ComboBox();
            base.SuspendLayout();
            this.listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView.BackColor = SystemColors.Info;
            this.listView.BorderStyle = BorderStyle.FixedSingle;
            this.listView.Columns.AddRange(new ColumnHeader[] { this.chParty_Cd, this.chParty_Name, this.chP_PAN, this.chP_Addrs });
            this.listView.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new Point(15, 12);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new Size(0x2f2, 390);
            this.listView.TabIndex = 3;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = View.Details;
            this.listView.DoubleClick += new EventHandler(this.DblClickListView);
            this.listView.ColumnClick += new ColumnClickEventHandler(this.ClickLviCh);
            this.listView.KeyUp += new KeyEventHandler(this.KeyUpListView);
            this.chParty_Cd.Text = "Deductee Code";
            this.chParty_Cd.Width = 80;
            this.chParty_Name.Text = "N a m e";
            this.chParty_Name.Width = 290;
            this.chP_PAN.Text = "PAN #";
            this.chP_PAN.Width = 100;
            this.chP_Addrs.Text = "Address";
            this.chP_Addrs.Width = 260;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x29d, 0x16a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "ESCAPE";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.ClickBtnCancel);
            this.btnResetFilter.BackColor = Color.Tan;
            this.btnResetFilter.DialogResult = DialogResult.None;
            this.btnResetFilter.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnResetFilter.Location = new Point(0x204, 0x196);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Size = new Size(0x60, 0x17);
            this.btnResetFilter.TabIndex = 0x13;
            this.btnResetFilter.Text = "Reset Filter";
            this.btnResetFilter.UseVisualStyleBackColor = false;
            this.btnResetFilter.Click += new EventHandler(this.ClickBtnResetFilter);
            this.lblFilterVal.AutoSize = true;
            this.lblFilterVal.BackColor = Color.Transparent;
            this.lblFilterVal.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFilterVal.Location = new Point(0x10f, 410);
            this.lblFilterVal.Name = "lblFilterVal";
            this.lblFilterVal.Size = new Size(90, 13);
            this.lblFilterVal.TabIndex = 0x12;
            this.lblFilterVal.Text = "Filter Value :";
            this.lblFilterVal.TextAlign = ContentAlignment.MiddleCenter;
            this.lblFilter.BackColor = Color.Transparent;
            this.lblFilter.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFilter.Location = new Point(13, 0x199);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new Size(0x54, 14);
            this.lblFilter.TabIndex = 0x11;
            this.lblFilter.Text = "Search On ?";
            this.lblFilter.TextAlign = ContentAlignment.MiddleCenter;
            this.tbFilter.BackColor = Color.White;
            this.tbFilter.CharacterCasing = CharacterCasing.Upper;
            this.tbFilter.Location = new Point(0x170, 0x197);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new Size(0x80, 20);
            this.tbFilter.TabIndex = 0x10;
            this.tbFilter.TextChanged += new EventHandler(this.TxtChFilter);
            this.cmbFilter.BackColor = SystemColors.Info;
            this.cmbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilter.Location = new Point(0x66, 406);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new Size(0x79, 0x15);
            this.cmbFilter.TabIndex = 15;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30d, 0x1b4);
            base.Controls.Add(this.btnResetFilter);
            base.Controls.Add(this.lblFilterVal);
            base.Controls.Add(this.lblFilter);
            base.Controls.Add(this.tbFilter);
            base.Controls.Add(this.cmbFilter);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.listView);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0x313, 0x1d4);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(0x313, 0x1d4);
            base.Name = "FrmTds_DdcteeList";
            this.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " L i s t    O f    D e d u c t e e s";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void KeyUpListView(object sender, KeyEventArgs e)
        {
            // KeyUp fires on release. Enter with Shift, Ctrl or Alt held is ignored.
            if ((e.KeyCode == Keys.Return) && (e.Modifiers == Keys.None))
            {
                this.SelectFileNo();
            }
        }

        /// <summary>
        /// When the code matches a loaded entry, that entry becomes SelectedParty and no dialog is
        /// shown. A null code or no match opens the list modally instead.
        /// </summary>
        public void ShowDialog(string pCustCd)
        {
            Tds_MstDdctee resultTds = null;
            // A non-null code is compared exactly, as in the indexer. An empty list skips the
            // search and goes straight to the dialog.
            if ((pCustCd != null) && ((this.mPartys != null) && (this.mPartys.Length > 0)))
            {
                foreach (Tds_MstDdctee tds_mstDdctee2 in this.mPartys)
                {
                    if (tds_mstDdctee2.Ddee_Cd.Equals(pCustCd))
                    {
                        resultTds = tds_mstDdctee2;
                        break;
                    }
                }
            }
            // Set even when nothing matched, which clears any earlier selection before the dialog
            // opens.
            this.SelectedParty = resultTds;
            if (this.SelectedParty == null)
            {
                // The dialog's result is discarded. The caller learns the outcome only through
                // SelectedParty, which SelectFileNo sets.
                base.ShowDialog();
            }
        }

        /// <summary>
        /// mAllLviItems keeps every retrieved row, and filtering always draws from it. The initial
        /// sort on column 0 sets mLastSortedCol to 0, so the first click on that header reverses
        /// the order.
        /// </summary>
        private void RetrieveData()
        {
            Tds_MstDdcteesInfo reqInfo = new Tds_MstDdcteesInfo();
            // The client comes from the ITax side of the client interface, not from the Tds data
            // manager.
            reqInfo.CustId = this.mClientInterface.ITax.CurrentClient.Cust_Id;
            reqInfo.Dedctee_Of = this.mDdcteeOf;
            this.mPartys = this.mDataMngr.TdsMstDdcteesRetrieve(reqInfo);
            foreach (Tds_MstDdctee tds_mstDdctee in this.mPartys)
            {
                // SelectFileNo casts each row's Tag back to Tds_MstDdctee, so rows from Lvi are
                // expected to carry their record there.
                this.mAllLviItems.Add(tds_mstDdctee.Lvi());
            }
            this.listView.Items.AddRange(this.mAllLviItems.ToArray());
            // Column 0 is the deductee code column, so the list opens ordered by code.
            this.SortLviByColumnHeader(0);
        }

        /// <summary>
        /// Restores the full list in retrieval order. mLastSortedCol is left unchanged.
        /// </summary>
        private void ResetFilter()
        {
            // Clearing the text raises TextChanged. With a column chosen, that re-enters here
            // once; the text is already empty by then, so no further event follows.
            this.tbFilter.Text = string.Empty;
            this.listView.Items.Clear();
            this.listView.Items.AddRange(this.mAllLviItems.ToArray());
        }

        /// <summary>
        /// Needs exactly one selected row. The form closes even if the Tag cast fails, and
        /// SelectedParty then keeps its previous value.
        /// </summary>
        private void SelectFileNo()
        {
            // MultiSelect is false, so the count is 0 or 1. Zero means nothing is selected and
            // leads to the message.
            if (this.listView.SelectedItems.Count == 1)
            {
                object tag = this.listView.SelectedItems[0].Tag;
                try
                {
                    Tds_MstDdctee tag0 = (Tds_MstDdctee) this.listView.SelectedItems[0].Tag;
                    this.SelectedParty = tag0;
                }
                catch (InvalidCastException exception)
                {
                    // Shows only the exception's stack trace text.
                    MessageBox.Show(exception.StackTrace);
                }
                base.Close();
            }
            else
            {
                MessageBox.Show("Please Select a DEDUCTEE to work with  . . .", " Invalid DEDUCTEE Selection !!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Each combo entry pairs a header's text with the ColumnHeader itself. TxtChFilter casts
        /// SelectedValue back to ColumnHeader to find the column index. No handler is wired to the
        /// combo, so choosing another column does not refilter until the text changes.
        /// </summary>
        private void SetupFiltering()
        {
            List<ListControlItem> listControlItems = new List<ListControlItem>();
            foreach (ColumnHeader columnHeader in this.listView.Columns)
            {
                listControlItems.Add(new ListControlItem(columnHeader.Text, columnHeader));
            }
            ListControlItem.AssignListToListControl(this.cmbFilter, listControlItems);
        }

        /// <summary>
        /// Insertion sort over the rows now shown, so a filtered view sorts only its visible rows.
        /// Cell text compares as strings, so "10" comes before "9", and equal keys end up in
        /// reverse order. Clicking the same column again only reverses the current order.
        /// </summary>
        private void SortLviByColumnHeader(int lColIndex)
        {
            List<ListViewItem> lListViewItems = new List<ListViewItem>();
            // Because filtering and ResetFilter leave mLastSortedCol unchanged, clicking the
            // last-sorted column afterwards reverses the rows now shown instead of sorting them.
            if (lColIndex != this.mLastSortedCol)
            {
                while (lListViewItems.Count < this.listView.Items.Count)
                {
                    // Walk back from the end of the sorted part to the last item that is smaller,
                    // e.g. inserting "B" into [A, C] stops at "A" and lands at index 1.
                    int num = lListViewItems.Count - 1;
                    ListViewItem item = this.listView.Items[lListViewItems.Count];
                    while (num >= 0)
                    {
                        // Tracing [C, A, B]: C gives [C]. A is not greater than C, so num reaches
                        // -1 and A goes to index 0, giving [A, C]. B stops at A and goes to index
                        // 1, giving [A, B, C].
                        if (item.SubItems[lColIndex].Text.CompareTo(lListViewItems[num].SubItems[lColIndex].Text) > 0)
                        {
                            break;
                        }
                        num--;
                    }
                    lListViewItems.Insert(num + 1, item);
                }
                this.mLastSortedCol = lColIndex;
            }
            else
            {
                // Inserting each row at index 0 reverses the order, so [A, B, C] becomes [C, B,
                // A].
                foreach (ListViewItem item in this.listView.Items)
                {
                    lListViewItems.Insert(0, item);
                }
            }
            // The new list holds the same ListViewItem objects that are still in listView. A
            // ListViewItem cannot sit in a list view twice, so the clear must come before
            // AddRange.
            this.listView.Items.Clear();
            this.listView.Items.AddRange(lListViewItems.ToArray());
        }

        /// <summary>
        /// Ignored until a search column is picked. Each change filters from the full set, so both
        /// narrowing and widening work, and matches come back in retrieval order.
        /// </summary>
        private void TxtChFilter(object sender, EventArgs e)
        {
            // -1 means no search column has been picked yet, because the DropDownList combo starts
            // without a selection.
            if (this.cmbFilter.SelectedIndex != -1)
            {
                string text = this.tbFilter.Text;
                if (text.Length > 0)
                {
                    ColumnHeader selectedValue = (ColumnHeader)this.cmbFilter.SelectedValue;
                    // The header's position in listView.Columns is also its subitem index in each
                    // row.
                    int index = this.listView.Columns.IndexOf(selectedValue);
                    List<ListViewItem> list2 = new List<ListViewItem>();
                    foreach (ListViewItem item in this.mAllLviItems)
                    {
                        // Prefix match, case-sensitive. The box forces upper case, so stored
                        // values in lower case never match.
                        if (item.SubItems[index].Text.StartsWith(text))
                        {
                            list2.Add(item);
                        }
                    }
                    this.listView.Items.Clear();
                    this.listView.Items.AddRange(list2.ToArray());
                }
                else
                {
                    // Reached when the user deletes the last character, which brings back every
                    // row.
                    this.ResetFilter();
                }
            }
        }
    }
}
