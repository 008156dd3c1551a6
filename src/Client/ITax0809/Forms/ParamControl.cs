/*
 * A user control that lists Parameter items in an upper grid and edits the selected item in a
 * lower panel, using an amount box, a data grid of entries or a property grid. Selecting a row
 * calls OnParamRowChanged, which raises ParamRowChanged so a handler can supply that item's data
 * list. Leaving the lower panel calls OnParamRowChanging, which writes the typed amount back and
 * raises ParamRowChanging so a handler can save or refuse. ParamRowChangedEventArgs carries the
 * current item, its data and the data grid between the control and those handlers.
 * ParamControlHelper<T> serves such handlers: it loads one item's entries from a shared list by
 * P_Fix_Cd, and on save replaces them and recomputes the item's total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
namespace BrileNex.ITax0809.Forms
{
    internal class ParamControl : UserControl
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(ParamControl));

        /// <summary>
        /// Raised only for edits the user makes in the lower panel, not for values the control
        /// fills in itself.
        /// </summary>
        public event EventHandler ParamControlChanged;

        #region private fields
        /// <summary>
        /// Set by the last ParamRowChanging handler. VlgPanel2 shows it when leaving the panel is
        /// refused.
        /// </summary>
        private string mCancelMessage = null;
        /// <summary>
        /// Passed to Parameter.IsApplicableToStatus each time a row is shown. An item that does not
        /// apply gets only a notice and no editor.
        /// </summary>
        private string mCurrentClientStatus = null;
        #endregion private fields

        /// <summary>
        /// Runs after the layout is built so that the handlers attach to existing controls. With
        /// AutoGenerateColumns off, dgvParam shows only its own three columns and dgvData shows
        /// only the columns that ParamControlHelper adds. Both editors start hidden, and
        /// OnParamRowChanged shows the one the item needs.
        /// </summary>
        private void PostInitialisation()
        {
            dgvParam.AutoGenerateColumns = false;
            dgvParam.SelectionChanged += new EventHandler(ScDgvParam);

            lblParamDesc.Text = string.Empty;

            tbParamAmount.TextChanged += new EventHandler(ParamControlChangedHandler);

            dgvData.Visible = false;
            dgvData.AutoGenerateColumns = false;
            dgvData.CellValueChanged += new DataGridViewCellEventHandler(ParamControlChangedHandler);

            pgSubParam.Visible = false;
            pgSubParam.PropertyValueChanged += new PropertyValueChangedEventHandler(ParamControlChangedHandler);
        }

        public ParamControl()
        {
            // The order matters: InitializeComponent creates the controls that PostInitialisation
            // then wires.
            InitializeComponent();
            PostInitialisation();
        }

        /// <summary>
        /// Edits in the amount box, the data grid and the property grid are passed on as one event.
        /// The amount box counts only while it has the focus: the control itself fills it for each item shown.
        /// </summary>
        private void ParamControlChangedHandler(object pSender, EventArgs pEvent)
        {
            if (ParamControlChanged != null && (pSender != tbParamAmount || tbParamAmount.Focused))
            {
                ParamControlChanged(this, pEvent);
            }
        }

        #region private fields
        /// <summary>
        /// Suggestions offered while typing a particular in dgvData. Callers fill the list through
        /// ParticItems, and CvcDgvData appends new entries.
        /// </summary>
        private List<string> mParticItems = new List<string>();
        /// <summary>
        /// The dgvData column that gets autocomplete. It is taken from the event args after
        /// ParamRowChanged, so it is null unless a handler set it.
        /// </summary>
        private DataGridViewColumn mParticColumn = null;

        #endregion private fields

        #region public properties
        [Browsable(false)]
        public DataGridViewColumn ParticColumn
        { get { return mParticColumn; } set { mParticColumn = value; } }


        [Browsable(false)]
        public List<string> ParticItems { get { return mParticItems; } }

        [Browsable(false)]
        public string CurrentClientStatus
        { get { return mCurrentClientStatus; } set { mCurrentClientStatus = value; } }
        #endregion public properties

        #region non-browsable public properties
        [Browsable(true)]
        public SplitContainer Splitter { get { return split; } }

        [Browsable(true)]
        public TextBox TbParamAmount { get { return tbParamAmount; } }

        /// <summary>
        /// The description column grows or shrinks by the section column's width, so the total
        /// width stays the same. With widths 70 and 300, hiding the sections gives a description
        /// width of 370, and showing them again gives 300.
        /// </summary>
        [DefaultValue(true)]
        public bool SectionsColumnVisible { get { return dgvcParamSection.Visible; } set { dgvcParamSection.Visible = value; dgvcParamDesc.Width += (value ? -dgvcParamSection.Width : dgvcParamSection.Width); } }

        public int ParticWidth { get { return dgvcParamDesc.Width; } set { dgvcParamDesc.Width = value; } }

        #region available on event
        /// <summary>
        /// Casts the bound row, so the grid must be bound to Parameter objects. Returns null when
        /// there is no current row.
        /// </summary>
        [Browsable(false)]
        public Parameter CurrentParam
        {
            get
            {
                Parameter lCurrent = null;
                if (dgvParam.CurrentRow != null)
                {
                    lCurrent = (Parameter)dgvParam.CurrentRow.DataBoundItem;
                }
                return lCurrent;
            }
        }

        [Browsable(false)]
        public DataGridView DgvData { get { return dgvData; } }

        /// <summary>
        /// The data list of the item shown. Only the ParamRowChanged args set it, and Unbind clears
        /// it. Outside code can read it but not replace it.
        /// </summary>
        private IBindingList mCurrentData = null;
        [Browsable(false)]
        public IBindingList CurrentData
        {
            get { return mCurrentData; }
        }

        /// <summary>
        /// Handed to UtilsIT.AddAutoCompleteItem when a particular is edited.
        /// </summary>
        private iGuiITax mDataMgr = null;

        [Browsable(false)]
        public iGuiITax DataMgr
        {
            get { return mDataMgr; }
            set { mDataMgr = value; }
        }

        [Browsable(false)]
        public DataGridView DgvParam { get { return dgvParam; } }

        #endregion available on event

        #endregion non-browsable public properties

        #region public methods
        /// <summary>
        /// CurrentParam and ClearParamAmounts cast the bound data back, so the array must hold
        /// Parameter objects.
        /// </summary>
        public void Bind(Parameter[] lParams)
        {
            dgvParam.DataSource = lParams;
        }

        /// <summary>
        /// Property-grid and plain amount items keep one data object. More than one is logged and
        /// all are dropped. None gets a new empty one via AddNew.
        /// </summary>
        private void CreateExactlyOneItem()
        {
            // The warning reads CurrentParam, so a current row is needed here.
            if (mCurrentData.Count > 1) {
                Utils_Gui.WARNLOGGER.Warn("Found inconsistent Param Data: " + CurrentParam.P_Fix_Cd);
                mCurrentData.Clear();
            }
            if (mCurrentData.Count == 0)
            {
                mCurrentData.AddNew();
            }
        }

        public void Unbind()
        {
            lblParamDesc.Text = string.Empty;
            // With no data bound, OnParamRowChanging skips saving.
            mCurrentData = null;
        }

        /// <summary>
        /// Empties the list, then recomputes every item's amount from it, so all shown amounts are
        /// reset.
        /// </summary>
        public void ClearParamAmounts(IList pDataList)
        {
            pDataList.Clear();
            // Needs the DataSource that Bind set. The three refreshes then show the recomputed
            // amounts.
            Parameter.SetAmounts((Parameter[])dgvParam.DataSource, pDataList);
            dgvParam.Refresh();
            DgvData.Refresh();
            pgSubParam.Refresh();

        }
        #endregion  public methods

        #region public events

        public event ParamRowChangedEventHandler ParamRowChanging;
        /// <summary>
        /// Returns true when the current item may be left, false when a ParamRowChanging handler
        /// set Cancel. With no current item or no bound data it returns true and saves nothing.
        /// </summary>
        internal bool OnParamRowChanging()
        {
            // Starts true, so with no handler attached the row can always be left.
            bool lCancel = true;
            Parameter lCurrentParam = CurrentParam;
            if (lCurrentParam != null && CurrentData != null)
            {
                if (!lCurrentParam.AmountIsReadonly)
                {
                    // The typed amount is written to the item and to its first data object, when
                    // there is one, before handlers run, so a handler that saves sees the amount just typed.
                    lCurrentParam.P_Amount = UtilsDouble.GiveDouble(tbParamAmount.Text);
                    if (mCurrentData.Count > 0)
                    {
                        ((iParameterObject)mCurrentData[0]).P_Amount = lCurrentParam.P_Amount;
                    }
                }
                // optionally throw an event
                if (ParamRowChanging != null)
                {
                    ParamRowChangedEventArgs lPrmEvent = new ParamRowChangedEventArgs(this);
                    ParamRowChanging(this, lPrmEvent);
                    // Cancel is inverted here: a handler cancelling means the row must not be
                    // left.
                    lCancel = !lPrmEvent.Cancel;
                    // Kept whether or not the handler cancelled, but shown only on a cancel.
                    mCancelMessage = lPrmEvent.CancelMessage;
                }

            }
            // Shows the amount just written back in the list's amount column.
            dgvParam.Refresh();
            return lCancel;
        }

        public event ParamRowChangedEventHandler ParamRowChanged;
        /// <summary>
        /// Clears the panel first, so an inapplicable item or an item without a handler shows no
        /// stale amount or grid.
        /// </summary>
        internal void OnParamRowChanged()
        {
            pgSubParam.Visible = false;
            dgvData.Visible = false;
            tbParamAmount.Text = string.Empty;
            tbParamAmount.ReadOnly = true;
            lblParamDesc.Text = string.Empty;
            // Layout stays suspended while editors are shown and hidden. The ResumeLayout at the
            // end runs on every path through the method.
            SuspendLayout();

            Parameter lCurrParam = CurrentParam;
            if (lCurrParam != null)
            {
                if (lCurrParam.IsApplicableToStatus(CurrentClientStatus))
                {
                    lblParamDesc.Text = lCurrParam.P_Items;

                    // The args start with the previous item's data list. The handler must set
                    // Data, or that old list stays bound to this item.
                    ParamRowChangedEventArgs lPrmEvent = new ParamRowChangedEventArgs(this);
                    if (ParamRowChanged != null)
                    {
                        ParamRowChanged(this, lPrmEvent);
                    }
                    // Both values are read back after the handlers run. With no handler,
                    // mCurrentData keeps the list the args started with.
                    mParticColumn = lPrmEvent.ParticColumn;
                    mCurrentData = lPrmEvent.Data;

                    tbParamAmount.ReadOnly = lCurrParam.AmountIsReadonly;
                    // An item whose amount is read-only hides the box rather than showing it
                    // disabled.
                    tbParamAmount.Visible = !lCurrParam.AmountIsReadonly;
                    if (!lCurrParam.AmountIsReadonly)
                    {
                        tbParamAmount.Text = lCurrParam.P_Amount.ToString();
                    }

                    // Grid items bind the whole list. Property-grid and plain amount items work on
                    // exactly one data object.
                    if (lCurrParam.IsDataGrid || lCurrParam.IsPropertyGrid || lCurrParam.IsFixedDataGrid)
                    {
                        if (lCurrParam.IsDataGrid || lCurrParam.IsFixedDataGrid)
                        {
                            // The whole list is bound, so adding or deleting rows changes the list
                            // held in mCurrentData.
                            dgvData.DataSource = mCurrentData;
                            dgvData.Visible = true;
                            DgvData.Focus();
                        }
                        if (lCurrParam.IsPropertyGrid)
                        {
                            // Must run before the index below, which reads the single data object.
                            // It also needs a handler to have set Data, because mCurrentData
                            // cannot be null here.
                            CreateExactlyOneItem();
                            // The property grid shows this descriptor, built from the item's
                            // SubParams and its one data object.
                            SubParamTypeDesc lSub = new SubParamTypeDesc(CurrentParam.SubParams, mCurrentData[0]);
                            pgSubParam.Visible = true;
                            pgSubParam.SelectedObject = lSub;
                            pgSubParam.Focus();
                        }
                        if (!lCurrParam.AmountIsReadonly)
                        {
                            // Comes after the grid focus calls, so an editable amount box ends up
                            // with the focus.
                            tbParamAmount.Focus();
                            tbParamAmount.SelectAll();
                        }
                    }
                    else
                    {
                        // Guarantees the mCurrentData[0] that OnParamRowChanging copies the typed
                        // amount into.
                        CreateExactlyOneItem();
                        tbParamAmount.Focus();
                        tbParamAmount.SelectAll();
                    }
                    // Focus returns to the item list unless the amount column was clicked, so
                    // clicking an amount goes straight to entry.
                    if (dgvParam.Columns[dgvParam.CurrentCell.ColumnIndex] != dgvcParamAmt)
                    {
                        dgvParam.Focus();
                    }
                    dgvParam.Refresh();
                }
                else
                {
                    lblParamDesc.Text = "Item not applicable to current status";
                }
            }
            ResumeLayout(false);
        }
        #endregion public events

        #region event handlers
        /// <summary>
        /// Leaving the lower panel runs the save. Cancelling keeps focus there and shows the
        /// handler's message.
        /// </summary>
        private void VlgPanel2(object sender, CancelEventArgs e)
        {
            e.Cancel = !OnParamRowChanging();
            if (e.Cancel)
            {
                MessageBox.Show(mCancelMessage, Apps0809.Library.Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every selection change reloads the panel, including the one that ResetParamGrid causes.
        /// </summary>
        private void ScDgvParam(object sender, EventArgs e)
        {
            OnParamRowChanged();
        }

        private void VlgTbParamAmount(object sender, CancelEventArgs e)
        {
            UtilsString.ValidatingDoubleTextBox(tbParamAmount, e);
            // A cancelled Validating keeps the focus in the box until its text passes.
            if (e.Cancel)
            {
                MessageBox.Show("Enter a numeric value");
            }
        }

        private void EcsDgvDataParticItems(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Offers earlier particulars as autocomplete only for items that have a particulars
            // column.
            if (CurrentParam.ParticColumn)
            {
                // Here CurrentParam.ParticColumn is a flag. The column itself comes from
                // mParticColumn, and the suggestions are passed as a copy of the list.
                Apps0809.Library.Utils_Gui.SetAutoCompleteItemsInTextBox(mParticColumn, e, mParticItems.ToArray(), CurrentParam.ParticColumn);
            }
        }

        private void CvcDgvData(object sender, DataGridViewCellEventArgs e)
        {
            // Runs for every cell edit in dgvData. Only items with a particulars column add to the
            // suggestions.
            if (CurrentParam.ParticColumn)
            {
                // Adds a newly typed particular to the autocomplete list.
                UtilsIT.AddAutoCompleteItem(mDataMgr, dgvData, e, mParticColumn, mParticItems, 1);
            }
        }
        #endregion event handlers

        internal void ResetParamGrid()
        {
            // Targets the first visible column, because WinForms refuses to make a cell in a
            // hidden column current.
            int lColIndex = SectionsColumnVisible ? dgvcParamSection.Index : dgvcParamDesc.Index;
            // Needs at least one row. Moving the current cell raises SelectionChanged, which
            // reloads the panel for row 0.
            dgvParam.CurrentCell = dgvParam[lColIndex, 0];
        }

        private void DataErrDgvSubParam(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid's default error dialog.
            UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
        }

        #region designer
        private SplitContainer split;
        private TextBox tbParamAmount;
        private Label lblParamDesc;
        private DataGridView dgvData;
        private PropertyGrid pgSubParam;
        private DataGridView dgvParam;
        private DataGridViewTextBoxColumn dgvcParamSection;
        private DataGridViewTextBoxColumn dgvcParamDesc;
        private DataGridViewTextBoxColumn dgvcParamAmt;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The upper panel holds the item list. The lower panel holds the label,
        /// the amount box, and dgvData and pgSubParam, which share one location and size so that
        /// only one is visible at a time. The lower panel's Validating event starts the save.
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
            this.split = new SplitContainer();
            this.dgvParam = new DataGridView();
            this.dgvcParamSection = new DataGridViewTextBoxColumn();
            this.dgvcParamDesc = new DataGridViewTextBoxColumn();
            this.dgvcParamAmt = new DataGridViewTextBoxColumn();
            this.dgvData = new DataGridView();
            this.pgSubParam = new PropertyGrid();
            this.tbParamAmount = new TextBox();
            this.lblParamDesc = new Label();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            ((ISupportInitialize)(this.dgvParam)).BeginInit();
            ((ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // split
            // 
            this.split.Dock = DockStyle.Fill;
            this.split.Location = new Point(0, 0);
            this.split.Name = "split";
            this.split.Orientation = Orientation.Horizontal;
            // 
            // split.Panel1
            // 
            this.split.Panel1.AutoScroll = true;
            this.split.Panel1.Controls.Add(this.dgvParam);
            // 
            // split.Panel2
            // 
            this.split.Panel2.AutoScroll = true;
            this.split.Panel2.BackColor = Color.SkyBlue;
            this.split.Panel2.Controls.Add(this.dgvData);
            this.split.Panel2.Controls.Add(this.pgSubParam);
            this.split.Panel2.Controls.Add(this.tbParamAmount);
            this.split.Panel2.Controls.Add(this.lblParamDesc);
            this.split.Panel2.Validating += new CancelEventHandler(this.VlgPanel2);
            this.split.Size = new Size(505, 316);
            this.split.SplitterDistance = 116;
            this.split.TabIndex = 0;
            // 
            // dgvParam
            // 
            this.dgvParam.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvParam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParam.ColumnHeadersVisible = false;
            this.dgvParam.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcParamSection,
            this.dgvcParamDesc,
            this.dgvcParamAmt});
            this.dgvParam.Location = new Point(3, 3);
            this.dgvParam.MinimumSize = new Size(200, 50);
            this.dgvParam.MultiSelect = false;
            this.dgvParam.Name = "dgvParam";
            this.dgvParam.RowHeadersVisible = false;
            this.dgvParam.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvParam.RowTemplate.Height = 18;
            this.dgvParam.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvParam.Size = new Size(499, 110);
            this.dgvParam.StandardTab = true;
            this.dgvParam.TabIndex = 1;
            // 
            // dgvcParamSection
            // 
            this.dgvcParamSection.DataPropertyName = "P_Sections";
            dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcParamSection.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcParamSection.HeaderText = "Section";
            this.dgvcParamSection.Name = "dgvcParamSection";
            this.dgvcParamSection.ReadOnly = true;
            this.dgvcParamSection.Width = 70;
            // 
            // dgvcParamDesc
            // 
            this.dgvcParamDesc.DataPropertyName = "P_Items";
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcParamDesc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcParamDesc.HeaderText = "P a r t i c u l a r s";
            this.dgvcParamDesc.MaxInputLength = 50;
            this.dgvcParamDesc.Name = "dgvcParamDesc";
            this.dgvcParamDesc.ReadOnly = true;
            this.dgvcParamDesc.Width = 300;
            // 
            // dgvcParamAmt
            // 
            this.dgvcParamAmt.DataPropertyName = "P_Amount";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            this.dgvcParamAmt.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcParamAmt.HeaderText = "A m o u n t";
            this.dgvcParamAmt.MaxInputLength = 15;
            this.dgvcParamAmt.Name = "dgvcParamAmt";
            this.dgvcParamAmt.ReadOnly = true;
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.Location = new Point(3, 26);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvData.RowTemplate.Height = 18;
            this.dgvData.Size = new Size(499, 167);
            this.dgvData.TabIndex = 3;
            this.dgvData.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgvData);
            this.dgvData.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgvSubParam);
            this.dgvData.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.EcsDgvDataParticItems);
            // 
            // pgSubParam
            // 
            this.pgSubParam.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.pgSubParam.Location = new Point(3, 26);
            this.pgSubParam.Name = "pgSubParam";
            this.pgSubParam.PropertySort = PropertySort.NoSort;
            this.pgSubParam.Size = new Size(499, 167);
            this.pgSubParam.TabIndex = 2;
            this.pgSubParam.ToolbarVisible = false;
            // 
            // tbParamAmount
            // 
            this.tbParamAmount.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tbParamAmount.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbParamAmount.Location = new Point(402, 3);
            this.tbParamAmount.Name = "tbParamAmount";
            this.tbParamAmount.ReadOnly = true;
            this.tbParamAmount.Size = new Size(100, 20);
            this.tbParamAmount.TabIndex = 1;
            this.tbParamAmount.TextAlign = HorizontalAlignment.Right;
            this.tbParamAmount.Validating += new CancelEventHandler(this.VlgTbParamAmount);
            // 
            // lblParamDesc
            // 
            this.lblParamDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lblParamDesc.AutoEllipsis = true;
            this.lblParamDesc.Font = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblParamDesc.Location = new Point(3, 6);
            this.lblParamDesc.MinimumSize = new Size(50, 17);
            this.lblParamDesc.Name = "lblParamDesc";
            this.lblParamDesc.RightToLeft = RightToLeft.No;
            this.lblParamDesc.Size = new Size(385, 17);
            this.lblParamDesc.TabIndex = 0;
            this.lblParamDesc.Text = "lbl";
            this.lblParamDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ParamControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.split);
            this.MinimumSize = new Size(300, 200);
            this.Name = "ParamControl";
            this.Size = new Size(505, 316);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.Panel2.PerformLayout();
            this.split.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvParam)).EndInit();
            ((ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion designer
    }

    /// <summary>
    /// Param, DgvData and the starting Data are taken when the args are built. Handlers set Data,
    /// ParticColumn and CancelMessage for the control to read back.
    /// </summary>
    internal class ParamRowChangedEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Filled from the control by the constructor. Only Data, CancelMessage and ParticColumn
        /// can change afterwards.
        /// </summary>
        private Parameter mParam = null;
        private IBindingList mData = null;
        private DataGridView mDgvData = null;
        private string mCancelMessage = null;
        private DataGridViewColumn mParticColumn = null;

        /// <summary>
        /// Copies the control's state when the args are created. In OnParamRowChanged this runs
        /// before mCurrentData is updated, so Data still holds the previous item's list.
        /// </summary>
        public ParamRowChangedEventArgs(ParamControl pPrmCtrl)
        {
            mParam = pPrmCtrl.CurrentParam;
            mData = pPrmCtrl.CurrentData;
            mDgvData = pPrmCtrl.DgvData;
        }

        public Parameter Param
        {
            get { return mParam; }
        }

        /// <summary>
        /// Handlers replace this with the new item's list, and OnParamRowChanged binds whatever is
        /// left here.
        /// </summary>
        public IBindingList Data
        {
            get { return mData; }
            set { mData = value; }
        }

        public DataGridView DgvData
        {
            get { return mDgvData; }
        }

        /// <summary>
        /// Read only by the control, which shows it when Cancel is set.
        /// </summary>
        public string CancelMessage
        {
            get { return mCancelMessage; }
            set { mCancelMessage = value; }
        }

        public DataGridViewColumn ParticColumn
        {
            get { return mParticColumn; }
            set { mParticColumn = value; }
        }
    }

    /// <summary>
    /// Serves one ParamControl for one entry type T. T must give the P_Fix_Cd, P_Ctr, P_Amount and
    /// P_Sections members used below.
    /// </summary>
    internal class ParamControlHelper<T>
        where T : iParameterObject
    {
        /// <summary>
        /// True by default, so rows with a zero amount are dropped on save.
        /// </summary>
        private bool mIgnoreAmountZero = true;


        /// <summary>
        /// Used to attach columns and to read SectionsColumnVisible when saving.
        /// </summary>
        protected ParamControl prmCtrl = null;

        /// <summary>
        /// Derives the dgvData columns and the particulars column name from T.
        /// </summary>
        protected ParamDataColumns mPrmDataCols = new ParamDataColumns(typeof(T));

        public ParamControlHelper(ParamControl lCtrl)
        {
            prmCtrl = lCtrl;
            // Columns for T are added once, when the helper is built.
            prmCtrl.DgvData.Columns.AddRange(mPrmDataCols.GetColumns().ToArray());
        }

        public bool IgnoreAmountZero
        {
            get { return mIgnoreAmountZero; }
            set { mIgnoreAmountZero = value; }
        }


        /// <summary>
        /// Collects the entries for the current item, matched on P_Fix_Cd, into a new list for
        /// binding. Columns are rearranged only for data-grid items. Fixed grids keep the columns
        /// they already have.
        /// </summary>
        public void LoadData(List<T> pData, ParamRowChangedEventArgs pEvent)
        {
            // A new list is built for each load, so rows added in the grid go into this list and
            // not into pData until SaveData runs.
            BindingList<T> lPrmObjList = new BindingList<T>();
            foreach (T lPrmObj in pData)
            {
                if (pEvent.Param.P_Fix_Cd.Equals(lPrmObj.P_Fix_Cd))
                {
                    lPrmObjList.Add(lPrmObj); 
                }
            }
            pEvent.Data = lPrmObjList;

            if (pEvent.Param.IsDataGrid)
            {
                // Only data-grid items reshape the columns according to the item's DataGridConfig.
                mPrmDataCols.SetGridColumns(pEvent.Param.DataGridConfig, pEvent.DgvData.Columns);

                if (mPrmDataCols.ParticColumnName != null)
                {
                    // The column is looked up by name in dgvData, so it must be one of the columns
                    // added for T.
                    pEvent.ParticColumn = pEvent.DgvData.Columns[mPrmDataCols.ParticColumnName];
                }
            }

        }

        /// <summary>
        /// Counters start at 1 for this item.
        /// </summary>
        public void SaveData(List<T> pData, ParamRowChangedEventArgs pEvent)
        {
            SaveData(pData, pEvent, 1);
        }

        protected void RemoveExistingData(List<T> pData, ParamRowChangedEventArgs pEvent)
        {
            // Iterates over a copy because removing from a List during its own foreach throws.
            T[] lPrmArr = pData.ToArray();
            foreach (T lPrm in lPrmArr)
            {
                // Removes every entry with the item's code, however many there are.
                if (pEvent.Param.P_Fix_Cd.Equals(lPrm.P_Fix_Cd))
                {
                    pData.Remove(lPrm);
                }
            }
            
        }

        /// <summary>
        /// Replaces all entries of the current item: old ones are removed, then the edited ones are
        /// added back with new counters.
        /// </summary>
        public virtual void SaveData(List<T> pData, ParamRowChangedEventArgs pEvent, int pCtr)
        {
            // Removal runs first because the edited entries may be the same objects that were
            // loaded from pData. Removing first means each one is added back exactly once.
            RemoveExistingData(pData, pEvent);
            SaveIfNotZero(pData, pEvent,  ref pCtr);
        }

        /// <summary>
        /// Zero amounts are skipped unless IgnoreAmountZero is false. Skipped rows take no counter.
        /// Amounts 500, 0, 200 save two rows with P_Ctr 1 and 2, and the item total becomes 700. An
        /// empty list sets the total to 0.
        /// </summary>
        protected void SaveIfNotZero(List<T> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            Double lTotAmt = 0;
            foreach (T lNewDatum in pEvent.Data)
            {
                // The check runs per row, so one list can mix saved and skipped rows.
                if (!mIgnoreAmountZero || lNewDatum.P_Amount != 0)
                {
                    AssignValuesToParamObject(pEvent, ref pCtr, lNewDatum);
                    lTotAmt += lNewDatum.P_Amount;
                    pData.Add(lNewDatum);
                }
            }
            // The total replaces the item's amount, and the list's amount column shows it.
            pEvent.Param.P_Amount = lTotAmt;
        }


        protected void AssignValuesToParamObject(ParamRowChangedEventArgs pEvent, ref int pCtr, T pNewDatum)
        {
            pNewDatum.P_Fix_Cd = pEvent.Param.P_Fix_Cd;
            // The counter advances only for saved rows, so counters stay consecutive.
            pNewDatum.P_Ctr = pCtr++;
            // Sections are stored only when the sections column is shown.
            if (prmCtrl.SectionsColumnVisible)
            {
                pNewDatum.P_Sections = pEvent.Param.P_Sections;
            }
        }

    }
}
