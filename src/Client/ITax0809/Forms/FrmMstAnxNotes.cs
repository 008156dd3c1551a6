/*
 * Loads the master list of annexure notes into an editable grid, records which notes the user
 * edits or deletes, and sends only those notes to the data manager when saving. Data is fetched
 * and bound in the Shown handler. Cell edits and row deletions fill two tracking lists and set a
 * change flag that enables the Save button. The Save button, or closing with unsaved changes,
 * packs both lists into one object for a single save call, and a successful save closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms {
  internal class FrmMstAnxNotes : Form
    {
    #region  Data  Members . . .
    /// <summary>
    /// Set when retrieval fails, so the Shown handler closes the form after the error has been
    /// displayed.
    /// </summary>
    private bool mCloseThisForm = false;
    private bool mControlsChanged = false;
    private iClientInterface mClientInterface = null;
    private iGuiITax mDataMngr = null;
    /// <summary>
    /// Built over a new List copy of the retrieved array, so the grid works on a resizable list and
    /// can add and remove rows.
    /// </summary>
    private BindingList<Mst_Anx_Notes> mListItems = null;

    /// <summary>
    /// Deleted notes that already have a stored row; they are sent as deletions.
    /// </summary>
    private List<Mst_Anx_Notes> mDeletedItems = new List<Mst_Anx_Notes>();
    /// <summary>
    /// Notes whose cells changed, each held once; new rows also land here and are saved with the
    /// edits.
    /// </summary>
    private List<Mst_Anx_Notes> mModifiedItems = new List<Mst_Anx_Notes>();
    #endregion
    //************************************************
    //*****************  Constructor  ****************
    //************************************************
    #region  Constructor  and  Initialize . . .
    public FrmMstAnxNotes(iClientInterface pClientInterface)
      : base()
      {
      mClientInterface = pClientInterface;
      // Used for both the retrieve call and the save call.
      mDataMngr = mClientInterface.ITax;
      InitializeComponent();
      CustomInitialize();
      }

    private void CustomInitialize() {
      SuspendLayout();
      Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

      Utils_Gui.SetButtonProperties(
        this.btnSave,
        Messages.Gui_ToolTip_BtnSave,
        false,
        ConstBttn.KlrSave,
        "btnSave",
        Cursors.Hand
        );

      // Fills the Module combo column with its choices before any data is bound in Shown, so the
      // bound Anx_Module values can match an item.
      ListControlItem.AssignListToDgvcCombo(
        this.dgvcAnx_Module,
        UtilsApp.StringPairs(CategAnxNotes.sCategAnxNotes, CategAnxNotes.iCategAnxNotes, false)
      );

      // Only the two designer columns appear, each bound through its DataPropertyName.
      this.dgvMstAnxNotes.AutoGenerateColumns = false;
      ResumeLayout(false);
      }
    #endregion
    //************************************************
    //*******************  Shown  ********************
    //************************************************
    #region  Shown  FrmMstAnxNotes  . . .
    private void ShownFrmMstAnxNotes(object sender, EventArgs e) {
      RetrieveData();

      if (mCloseThisForm) {
        Close();
        }
      // Sets the field directly so a freshly loaded form counts as unchanged; the setter is
      // bypassed and the Save button state is left alone.
      this.mControlsChanged = false;
      }

    private void RetrieveData() {
      try {
        //  Get the List of Annexure Notes  from main data-manager . . .
        MstAnxNoteInfo mstInfo = mDataMngr.MstAnxNotesRetrieve();
        mListItems = new BindingList<Mst_Anx_Notes> (new List<Mst_Anx_Notes>(mstInfo.MstAN_Data));

        //  Connect the List of Annexure Notes to the  dgvMstAnxNotes . . .
        this.dgvMstAnxNotes.DataSource = mListItems;
        // Adds a second CellValueChanged subscriber next to the designer's CvcDgvMstAnxNotes, so
        // one edit both marks the form changed and tracks the row.
        this.dgvMstAnxNotes.CellValueChanged += this.ControlsChangedHandler;
        }
      catch (Exception exc) {
        // The form is flagged to close rather than left open with an empty grid.
        mClientInterface.DisplayException(exc);
        mCloseThisForm = true;
        }
      }
    #endregion

    //************************************************
    //****************  Form  Events  ****************
    //************************************************
    #region  Form  Events  Handling  . . .
    //  ****************  ControlsChanged  ****************
    private bool ControlsChanged {
      get { return this.mControlsChanged; }
      // Only true changes the button: setting false clears the flag but leaves btnSave as it is.
      set {
        this.mControlsChanged = value;
        if (value) {
          this.btnSave.Enabled = true;
          }
        }
      }

    private void ControlsChangedHandler(object pSender, EventArgs pEvent) {
      ControlsChanged = true;
      }
    //  ****************  DataErrDgv  ****************
    private void DataErrDgv(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e) {
      UtilsErrors.DgvDataErrorEvent ((DataGridView) sender, e);
      }
    
    //  ****************  UsrDeletgRowDgvMstAnxNotes  ****************
    private void UsrDeletgRowDgvMstAnxNotes (object sender, DataGridViewRowCancelEventArgs e) {
      //  "user  pressed  <del>  to  delete  a  row" . . .
      ControlsChanged = true;
      // A Row_Id of -1 marks a note that was never stored, so it needs no deletion. It is still
      // removed from mModifiedItems so it is not inserted on save.
      Mst_Anx_Notes anxNote = (Mst_Anx_Notes) e.Row.DataBoundItem;

      if (anxNote.Row_Id != -1) {
        mDeletedItems.Add(anxNote);
        }

      if (mModifiedItems.Contains(anxNote)) {
        mModifiedItems.Remove(anxNote);
        }
      }
    //  ****************  CvcDgvMstAnxNotes  ****************
    private void CvcDgvMstAnxNotes (object sender, DataGridViewCellEventArgs e) {
      // RowIndex -1 is the header row, which has no bound note.
      if (e.RowIndex != -1) {
        Mst_Anx_Notes anxNote = (Mst_Anx_Notes) dgvMstAnxNotes.Rows[e.RowIndex].DataBoundItem;
        if (!(mModifiedItems.Contains(anxNote))) {
          mModifiedItems.Add(anxNote);
          }
        }
      }

    //  ****************  ClickBtnSave  ****************
    private void ClickBtnSave(object sender, EventArgs e) {
      DoSave(true);
      }
    #endregion

    //************************************************
    //*****************  Save  Changes  **************
    //************************************************
    #region  Save  Changes  . . .
    private bool DoSave(bool bShowMsg )  {
      bool bRet = true;

      // For example, one edited note and no deletions gives counts 1 and 0, so a save runs. With
      // nothing tracked, the method returns true and shows a message only when bShowMsg is set.
      if ((mModifiedItems.Count != 0) || (mDeletedItems.Count != 0)) {
        try {          
          MstAnxNoteInfo data = new MstAnxNoteInfo();
          data.MstAN_Data = mModifiedItems.ToArray();
          data.MstAN_Del = mDeletedItems.ToArray();

          mDataMngr.MstAnxNotesSave(data);

          MessageBox.Show(
            "STANDARD ANNEXURE NOTES Saved . . .",
            Messages.Gen_HdgModuleSaved,
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation
            );
          // Clears the flag before Close so FrmClosing does not ask to save again.
          ControlsChanged = false;
          Close();
          }
        catch (Exception exc)  {
          // A false result makes FrmClosing cancel the close, keeping the user's edits on screen.
          bRet = false;
          mClientInterface.DisplayException (exc);
          }
        }
      else if (bShowMsg) {

        MessageBox.Show(
          "No modifications to Save . . .",
          "No Changes  !!",
          MessageBoxButtons.OK,
          MessageBoxIcon.Exclamation
          );
        }
      return bRet;
      }

    private void FrmClosing(object sender, FormClosingEventArgs e) {
      if (ControlsChanged) {
        DialogResult dlgrslt = MessageBox.Show(
          Messages.Gui_MsgSaveChanges,
          Messages.Gui_HdgSaveChanges,
          MessageBoxButtons.YesNo,
          MessageBoxIcon.Question,
          MessageBoxDefaultButton.Button1
          );

        if (dlgrslt.Equals(DialogResult.Yes)) {
          // Passes false so no message appears when nothing is tracked, and the close goes ahead;
          // a failed save cancels it.
          e.Cancel = !DoSave(false);
          }
        else
          { Dispose(true); }
        }
      }
    #endregion
    
    #region  Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.dgvMstAnxNotes = new System.Windows.Forms.DataGridView();
      this.btnSave = new System.Windows.Forms.Button();
      this.dgvcAnx_Module = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcAnx_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMstAnxNotes)).BeginInit();
      this.SuspendLayout();
      // 
      // dgvMstAnxNotes
      // 
      this.dgvMstAnxNotes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
      this.dgvMstAnxNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMstAnxNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAnx_Module,
            this.dgvcAnx_Note});
      this.dgvMstAnxNotes.Location = new System.Drawing.Point(80, 12);
      this.dgvMstAnxNotes.MultiSelect = false;
      this.dgvMstAnxNotes.Name = "dgvMstAnxNotes";
      this.dgvMstAnxNotes.RowTemplate.Height = 40;
      this.dgvMstAnxNotes.Size = new System.Drawing.Size(586, 402);
      this.dgvMstAnxNotes.TabIndex = 0;
      this.dgvMstAnxNotes.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgvMstAnxNotes);
      this.dgvMstAnxNotes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvMstAnxNotes);
      this.dgvMstAnxNotes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(688, 391);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 26);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Save";
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // dgvcAnx_Module
      // 
      this.dgvcAnx_Module.DataPropertyName = "Anx_Module";
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcAnx_Module.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgvcAnx_Module.HeaderText = "Module";
      this.dgvcAnx_Module.Name = "dgvcAnx_Module";
      this.dgvcAnx_Module.Width = 125;
      // 
      // dgvcAnx_Note
      // 
      this.dgvcAnx_Note.DataPropertyName = "Anx_Note";
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgvcAnx_Note.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvcAnx_Note.HeaderText = "Annexure  Notes";
      this.dgvcAnx_Note.Name = "dgvcAnx_Note";
      this.dgvcAnx_Note.Width = 400;
      // 
      // FrmMstAnxNotes
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Cyan;
      this.ClientSize = new System.Drawing.Size(779, 434);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.dgvMstAnxNotes);
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmMstAnxNotes";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Master  Maintenance  of  Annexure  Notes";
      this.Shown += new System.EventHandler(this.ShownFrmMstAnxNotes);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dgvMstAnxNotes)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

  private System.Windows.Forms.DataGridView dgvMstAnxNotes;
  private System.Windows.Forms.Button btnSave;
  private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAnx_Module;
  private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAnx_Note;
  /// <summary>
  /// Stays null because InitializeComponent never creates it, so Dispose skips it.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  }
}
