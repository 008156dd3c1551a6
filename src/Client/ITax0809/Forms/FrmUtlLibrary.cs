/*
 * Loads the library catalogue through the client's ITax interface once the form is shown and binds
 * it to an editable grid. Edits in the grid change mlLibrry directly. Cell changes and row
 * deletions set ControlsChanged, which turns on Save. A save sends only rows that have both a code
 * and a title. Closing with unsaved changes asks whether to save, and a failed save cancels the
 * close. Code and category cells are turned to uppercase once a cell is validated.
 */
namespace BrileNex.ITax0809.Forms {
  using BrileNex.Apps0809.Forms;
  using BrileNex.Apps0809.Library;
  using BrileNex.ITax0809.Data;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// Editable grid over the library catalogue; edits go straight into mlLibrry, which is what gets
  /// saved.
  /// </summary>
  internal class FrmUtlLibrary : Form {

    /// <summary>
    /// Set only when loading throws; ShownFrmMstLibrry then closes the form.
    /// </summary>
    private bool mCloseThisForm = false;
    /// <summary>
    /// Backing field for ControlsChanged; while true, FrmClosing asks whether to save.
    /// </summary>
    private bool mControlsChanged = false;

    private iClientInterface mClientInterface = null;
    private iGuiITax mDataMngr = null; // Managing Data between Client and Server

    /// <summary>
    /// Starts empty; RetrieveData appends the loaded records, and DoSave reads this list rather
    /// than the grid.
    /// </summary>
    private List<Misc_Library> mlLibrry = new List<Misc_Library>();
    private BindingList<Misc_Library> mblLibrry = null;

    private System.ComponentModel.IContainer components = null;

    //  Form Constructor
    public FrmUtlLibrary(iClientInterface pClientInterface) {
      mClientInterface = pClientInterface;
      // Dereferences pClientInterface at once, so a null argument fails here.
      mDataMngr = mClientInterface.ITax;
      InitializeComponent();
      // Must follow InitializeComponent, because it configures dgvLibrry and btnSave, which exist
      // only after that call.
      CustomInitialize();
    } // Constructor

    // Own initialization of the form and its controls
    private void CustomInitialize() {
      this.SuspendLayout();
      dgvLibrry.AutoGenerateColumns = false;
      Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
      Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, BrileNex.Apps0809.Library.ConstBttn.KlrSave, "btnSave"
            , System.Windows.Forms.Cursors.Hand);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Loading happens once the form is shown, so a failed load can close it through the normal
    /// Close path.
    /// </summary>
    private void ShownFrmMstLibrry(object sender, EventArgs e) {
      RetrieveData();
      if(mCloseThisForm) {
        // This close does not prompt: ControlsChanged is still false, and the change handlers were
        // never hooked.
        Close();
      } // if mCloseThisForm
      // Cleared after loading so the loaded data does not count as a user change.
      mControlsChanged = false;
      // The setter only ever enables Save, so clearing the flag here needs this explicit disable.
      btnSave.Enabled = false;
    } // ShownFrmMstLibrry

    private void RetrieveData() {
      try {
        LibrryInfo lNfo = mDataMngr.LibrryRetrieve();
        mlLibrry.AddRange(lNfo.Librry);
        // The BindingList wraps mlLibrry, so rows added, edited or deleted in the grid change
        // mlLibrry itself.
        mblLibrry = new BindingList<Misc_Library>(mlLibrry);
        dgvLibrry.DataSource = mblLibrry;
        // Hooked only after binding, so filling the grid does not mark the form as changed.
        dgvLibrry.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        dgvLibrry.UserDeletedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
      } catch(Exception ex) {
        mClientInterface.DisplayException(ex);
        mCloseThisForm = true;
      } // try load
    } // RetrieveData

    /// <summary>
    /// Setting false leaves btnSave as it is, so after a successful save the button stays enabled.
    /// </summary>
    bool ControlsChanged {
      get {
        return mControlsChanged;
      } // get
      set {
        mControlsChanged = value;
        if(value == true) {
          btnSave.Enabled = true;
        } // if
      } // set
    } // ControlsChanged

    /// <summary>
    /// Takes EventArgs so one method can subscribe to both CellValueChanged and UserDeletedRow.
    /// </summary>
    void ControlsChangedHandler(object pSender, EventArgs pEvent) {
      ControlsChanged = true;
    } // ControlsChangedHandler

    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
      UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
    } // DataErrDgv

    /// <summary>
    /// Marks the change as deletion starts; e.Cancel is left alone, so the delete goes ahead.
    /// </summary>
    private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
      ControlsChanged = true;
    } // UsrDeletgRowDgv

    private void ClickBtnSave(object sender, EventArgs e) {
      DoSave();
      // If the save failed, ControlsChanged is still true, so FrmClosing asks again and can cancel
      // the close.
      Close();
    } // ClickBtnSave

    private bool DoSave() {
      bool suksis = true;
      try {
        LibrryInfo lNfo = new LibrryInfo();
        // Sends a filtered array; mlLibrry itself keeps the rows that were left out.
        lNfo.Librry = FilterBadDataBeforeSave(mlLibrry);
        mDataMngr.LibrrySave(lNfo);
        MessageBox.Show("LIBRARY Module  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        // Cleared so the Close after a successful save does not prompt again.
        ControlsChanged = false;
      } catch(Exception ex) {
        suksis = false;
        mClientInterface.DisplayException(ex);
      } // trry
      return suksis;
    } // DoSave()

    Misc_Library[] FilterBadDataBeforeSave(List<Misc_Library> pList) {  // filter the data removing the record when the primary key is empty
      List<Misc_Library> lLibrry = new List<Misc_Library>();
      foreach(Misc_Library lInfo in pList) {
        // Both code and title must have content; a row missing either is left out of the save
        // without any message.
        if(lInfo.Book_Cd.HasContent() & lInfo.Book_Title.HasContent()) {
          lLibrry.Add(lInfo);
        } // if primary key is present
      } // foreach
      return lLibrry.ToArray();
    } // FilterBadDataBeforeSave

    private void FrmClosing(object sender, FormClosingEventArgs e)  {
      if(ControlsChanged) {
        DialogResult lRslt = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if(lRslt.Equals(DialogResult.Yes)) {
          // A failed save cancels the close, so unsaved edits stay on screen.
          e.Cancel = !DoSave();
        } else {
          // Answering No lets the close go ahead without saving.
          Dispose(true);
        } // if
      } // if mControlsChanged
    } // FrmClosing

    private void CllVldtdDgvLibrry(object sender, DataGridViewCellEventArgs e) {
      DataGridViewRow lRow = dgvLibrry.Rows[e.RowIndex];
      DataGridViewColumn lCol = dgvLibrry.Columns[e.ColumnIndex];
      // The new-row placeholder has no bound item until the user enters data.
      if(null != lRow && null != lRow.DataBoundItem) {
        Misc_Library lInfo = (Misc_Library)lRow.DataBoundItem;
        if(lCol == dgvcBook_Cd) {
          if(null != lInfo.Book_Cd) {
            // Culture-sensitive uppercase: "ab12" becomes "AB12".
            lInfo.Book_Cd = lInfo.Book_Cd.ToUpper();
          } // if
          // The value was changed on the bound object, not in the cell, so the grid is told to
          // reread it and show the uppercase text.
          mblLibrry.ResetItem(e.RowIndex);
        } // if 
        else if(lCol == dgvcCategory) {
          if(null != lInfo.Category) {
            lInfo.Category = lInfo.Category.ToUpper();
          } // if
          mblLibrry.ResetItem(e.RowIndex);
        } // if
      } // if
    } // CllVldtdDgvLibrry

    //------------------------------------------------------------------------------------------------------------------------------
    protected override void Dispose(bool disposing) {
      // InitializeComponent never assigns components, so it stays null and only base.Dispose does
      // work.
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    } // Dispose


    #region Windows Form Designer generated code

    /// <summary>
    /// Adds 13 columns whose DataPropertyName must match Misc_Library property names. The first
    /// four are frozen, so they stay in view when scrolling sideways. Minimum and maximum sizes are
    /// equal, so the form cannot be resized.
    /// </summary>
    private void InitializeComponent() {
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		this.btnSave = new Button();
		this.dgvLibrry = new DataGridView();
		this.dgvcBook_Cd = new DataGridViewTextBoxColumn();
		this.dgvcPublished_Yr = new DataGridViewTextBoxColumn();
		this.dgvcBook_Title = new DataGridViewTextBoxColumn();
		this.dgvcCategory = new DataGridViewTextBoxColumn();
		this.dgvcAuthor = new DataGridViewTextBoxColumn();
		this.dgvcPublished_By = new DataGridViewTextBoxColumn();
		this.dgvcSubject = new DataGridViewTextBoxColumn();
		this.dgvcCost = new DataGridViewTextBoxColumn();
		this.dgvcPurchase_Dt_Str = new DataGridViewTextBoxColumn();
		this.dgvcStored_Place = new DataGridViewTextBoxColumn();
		this.dgvcIssued_To = new DataGridViewTextBoxColumn();
		this.dgvcIssued_Dt_Str = new DataGridViewTextBoxColumn();
		this.dgvcRemarks = new DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)(this.dgvLibrry)).BeginInit();
		this.SuspendLayout();
		// 
		// btnSave
		// 
		this.btnSave.Location = new System.Drawing.Point(692, 402);
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new System.Drawing.Size(75, 26);
		this.btnSave.TabIndex = 1;
		this.btnSave.Text = "Save";
		this.btnSave.Click += new EventHandler(this.ClickBtnSave);
		// 
		// dgvLibrry
		// 
		this.dgvLibrry.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvLibrry.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcBook_Cd,
            this.dgvcPublished_Yr,
            this.dgvcBook_Title,
            this.dgvcCategory,
            this.dgvcAuthor,
            this.dgvcPublished_By,
            this.dgvcSubject,
            this.dgvcCost,
            this.dgvcPurchase_Dt_Str,
            this.dgvcStored_Place,
            this.dgvcIssued_To,
            this.dgvcIssued_Dt_Str,
            this.dgvcRemarks});
		this.dgvLibrry.Location = new System.Drawing.Point(12, 12);
		this.dgvLibrry.Name = "dgvLibrry";
		this.dgvLibrry.RowHeadersWidth = 25;
		this.dgvLibrry.Size = new System.Drawing.Size(755, 386);
		this.dgvLibrry.TabIndex = 2;
		this.dgvLibrry.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
		this.dgvLibrry.CellValidated += new DataGridViewCellEventHandler(this.CllVldtdDgvLibrry);
		this.dgvLibrry.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
		// 
		// dgvcBook_Cd
		// 
		this.dgvcBook_Cd.DataPropertyName = "Book_Cd";
		this.dgvcBook_Cd.Frozen = true;
		this.dgvcBook_Cd.HeaderText = "Book\u00A0Code";
		this.dgvcBook_Cd.Name = "dgvcBook_Cd";
		this.dgvcBook_Cd.Width = 80;
		// 
		// dgvcPublished_Yr
		// 
		this.dgvcPublished_Yr.DataPropertyName = "Published_Yr";
		dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle1.Format = "#";
		this.dgvcPublished_Yr.DefaultCellStyle = dataGridViewCellStyle1;
		this.dgvcPublished_Yr.Frozen = true;
		this.dgvcPublished_Yr.HeaderText = "Year";
		this.dgvcPublished_Yr.Name = "dgvcPublished_Yr";
		this.dgvcPublished_Yr.Width = 50;
		// 
		// dgvcBook_Title
		// 
		this.dgvcBook_Title.DataPropertyName = "Book_Title";
		this.dgvcBook_Title.Frozen = true;
		this.dgvcBook_Title.HeaderText = "Book\u00A0Title";
		this.dgvcBook_Title.Name = "dgvcBook_Title";
		this.dgvcBook_Title.Width = 200;
		// 
		// dgvcCategory
		// 
		this.dgvcCategory.DataPropertyName = "Category";
		this.dgvcCategory.Frozen = true;
		this.dgvcCategory.HeaderText = "Category";
		this.dgvcCategory.Name = "dgvcCategory";
		this.dgvcCategory.Width = 80;
		// 
		// dgvcAuthor
		// 
		this.dgvcAuthor.DataPropertyName = "Author";
		this.dgvcAuthor.HeaderText = "Author";
		this.dgvcAuthor.Name = "dgvcAuthor";
		// 
		// dgvcPublished_By
		// 
		this.dgvcPublished_By.DataPropertyName = "Published_By";
		this.dgvcPublished_By.HeaderText = "Published\u00A0By";
		this.dgvcPublished_By.Name = "dgvcPublished_By";
		// 
		// dgvcSubject
		// 
		this.dgvcSubject.DataPropertyName = "Subject";
		this.dgvcSubject.HeaderText = "Subject";
		this.dgvcSubject.Name = "dgvcSubject";
		// 
		// dgvcCost
		// 
		this.dgvcCost.DataPropertyName = "Cost";
		this.dgvcCost.HeaderText = "Price";
		this.dgvcCost.Name = "dgvcCost";
		// 
		// dgvcPurchase_Dt_Str
		// 
		this.dgvcPurchase_Dt_Str.DataPropertyName = "Purchase_Dt_Str";
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle2.Format = "d";
		dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
		this.dgvcPurchase_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
		this.dgvcPurchase_Dt_Str.HeaderText = "Purchase\u00A0Date";
		this.dgvcPurchase_Dt_Str.Name = "dgvcPurchase_Dt_Str";
		// 
		// dgvcStored_Place
		// 
		this.dgvcStored_Place.DataPropertyName = "Stored_Place";
		this.dgvcStored_Place.HeaderText = "Stored\u00A0Rack";
		this.dgvcStored_Place.Name = "dgvcStored_Place";
		// 
		// dgvcIssued_To
		// 
		this.dgvcIssued_To.DataPropertyName = "Issued_To";
		this.dgvcIssued_To.HeaderText = "Issued\u00A0To";
		this.dgvcIssued_To.Name = "dgvcIssued_To";
		// 
		// dgvcIssued_Dt_Str
		// 
		this.dgvcIssued_Dt_Str.DataPropertyName = "Issued_Dt_Str";
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		dataGridViewCellStyle3.Format = "d";
		dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
		this.dgvcIssued_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
		this.dgvcIssued_Dt_Str.HeaderText = "Issued\u00A0Date";
		this.dgvcIssued_Dt_Str.Name = "dgvcIssued_Dt_Str";
		// 
		// dgvcRemarks
		// 
		this.dgvcRemarks.DataPropertyName = "Remarks";
		this.dgvcRemarks.HeaderText = "Remarks";
		this.dgvcRemarks.Name = "dgvcRemarks";
		// 
		// FrmUtlLibrary
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Gray;
		this.ClientSize = new System.Drawing.Size(779, 434);
		this.Controls.Add(this.dgvLibrry);
		this.Controls.Add(this.btnSave);
		this.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.HelpButton = true;
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(787, 468);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(787, 468);
		this.Name = "FrmUtlLibrary";
		this.ShowIcon = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = " Library  Maintenance";
		this.Shown += new EventHandler(this.ShownFrmMstLibrry);
		this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
		((System.ComponentModel.ISupportInitialize)(this.dgvLibrry)).EndInit();
		this.ResumeLayout(false);

    } // InitializeComponent
    #endregion

    private Button btnSave;
    private DataGridView dgvLibrry;
    /// <summary>
    /// CllVldtdDgvLibrry compares column references against this field to decide which value to
    /// uppercase.
    /// </summary>
    private DataGridViewTextBoxColumn dgvcBook_Cd;
    private DataGridViewTextBoxColumn dgvcPublished_Yr;
    private DataGridViewTextBoxColumn dgvcBook_Title;
    private DataGridViewTextBoxColumn dgvcCategory;
    private DataGridViewTextBoxColumn dgvcAuthor;
    private DataGridViewTextBoxColumn dgvcPublished_By;
    private DataGridViewTextBoxColumn dgvcSubject;
    private DataGridViewTextBoxColumn dgvcCost;
    private DataGridViewTextBoxColumn dgvcPurchase_Dt_Str;
    private DataGridViewTextBoxColumn dgvcStored_Place;
    private DataGridViewTextBoxColumn dgvcIssued_To;
    private DataGridViewTextBoxColumn dgvcIssued_Dt_Str;
    private DataGridViewTextBoxColumn dgvcRemarks;
  } // class
} // namespace
