/*
 * Maintains the master list of billing companies: a grid lists every company fetched from the
 * billing data manager, and a FormBinding edits the one that is selected. Moving the grid's
 * current cell goes through CccDgvMstCoList into the CurrentMstCo setter, which binds that record
 * to the edit controls and listens to the binding's Changed event to track edits. Save validates
 * the controls, copies them into the record, sends it to MstBylCoSave and reloads the grid, and
 * Delete reloads in the same way after MstBylCoDelete. Loading happens in the Shown handler rather
 * than in the constructor, and a failed load closes the form. A dirty flag, set by Changed and
 * cleared after each bind, load, save and delete, drives the unsaved-data prompts shown on
 * switching rows and on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;
using tattva2.forms;

namespace BrileNex.Billg0809.Forms
{
  /// <summary>
  /// One instance edits one record at a time, held in mCurrentMstCo, while the grid shows the full
  /// list held in mlMstBillCo.
  /// </summary>
  internal class FrmMstBylCo : Form
  {
    #region Designer

    // Designer required field(s)
    private IContainer components = null;

    /// <summary>
    /// pClientInterface supplies the data managers and the license information that
    /// CustomInitialize reads, so it is stored before CustomInitialize runs.
    /// </summary>
    public FrmMstBylCo(iClientInterface pClientInterface)
    {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.ITax;
      mBylDataMgr = mClientInterface.Bylg;
      // The BindingList wraps mlMstBillCo rather than copying it, so RetrieveData refills the grid
      // by refilling the list. All three Allow flags are off, so the grid only selects rows and
      // all edits go through mFormMstCo.
      mblMstBillCo = new BindingList<Mst_Byl_Co>(mlMstBillCo);
      mblMstBillCo.AllowNew = false;
      mblMstBillCo.AllowRemove = false;
      mblMstBillCo.AllowEdit = false;
      // InitializeComponent must come first, because CustomInitialize sets properties on the
      // controls that it creates.
      InitializeComponent();
      CustomInitialize();
    }

    #region Properties

    /// <summary>
    /// The record shown in the edit controls. The setter is the only place that binds a record, and
    /// it can refuse the change when the user chooses to keep unsaved edits.
    /// </summary>
    private Mst_Byl_Co CurrentMstCo
    {
      get
      { return mCurrentMstCo; }

      set
      {
        bool vProceed = true;
        // Selecting the same record again does nothing. Switching away from unsaved edits asks
        // first, and the default button is No, which keeps the current record.
        if (!ReferenceEquals(mCurrentMstCo, value))
        {
          if (ControlsChanged)
          {
            DialogResult vDlgRslt = MessageBox.Show(Messages.Gen_DataNotSaved,
              Messages.Gen_HdgWarningUnSaved, MessageBoxButtons.YesNo,
              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            vProceed = (vDlgRslt == DialogResult.Yes);
          }
          if (vProceed)
          {
            // Changed is unhooked while Bind loads the controls so that filling them does not mark
            // the record as edited. It is hooked again only after mControlsChanged is reset.
            mFormMstCo.Changed -= ControlsChangedHandler;
            mCurrentMstCo = value;
            mFormMstCo.Bind(mCurrentMstCo);
            mControlsChanged = false;
            btnDelete.Enabled = true;
            mFormMstCo.Changed += ControlsChangedHandler;
            if (mClientInterface.AccessMgmt.Info.License.IsModuleLicensed(BrileNex.License.Data.LicenseModule.Bill2Fa))
            {
              // The file number list is looked up by Cust_Id. A Cust_Id of -1 or no match leaves
              // the File Number box empty.
              Mst_Cly_Off vMstParty =
                mFrmFileNoList[mCurrentMstCo.Cust_Id];
              tbCust_Cd.Text = (vMstParty == null || mCurrentMstCo.Cust_Id == -1 ?
                "" : vMstParty.Cust_Cd);
            }
            tbCo_Name.Focus();
          }
          else
          {
            // The user kept the edits, but the grid has already moved to another row. The row
            // bound to the current record is found and made current again, with the flag set so
            // that CccDgvMstCoList does not call this setter a second time.
            mSuspendCccDgvMstCosListEventHandler = true;
            foreach (DataGridViewRow vDgvRow in dgvMstCo.Rows)
            {
              if (ReferenceEquals(vDgvRow.DataBoundItem, mCurrentMstCo))
              {
                DataGridViewRow vOldRow = vDgvRow;
                // Resetting CurrentCell is queued with BeginInvoke so that it runs after the grid
                // finishes its own current-cell change. The delegate sets the flag itself because,
                // by the time it runs, the flag has already been cleared again below.
                BeginInvoke(new MethodInvoker(delegate
                {
                  mSuspendCccDgvMstCosListEventHandler = true;
                  dgvMstCo.CurrentCell = vOldRow.Cells[0];
                  mSuspendCccDgvMstCosListEventHandler = false;
                }));
                break;
              }
            }
            mSuspendCccDgvMstCosListEventHandler = false;
          }
        }
      }
    }

    #endregion Properties

    #endregion Designer

    #region CustomInitialize

    /// <summary>
    /// Runs once, after InitializeComponent. Layout is suspended while it creates the record
    /// binding, applies the license checks, applies form and button styling, and fills the
    /// accounting style list from the AccgSystem name and value pairs.
    /// </summary>
    private void CustomInitialize()
    {
      SuspendLayout();
      // The binding is given the form only after InitializeComponent has created the controls. The
      // CurrentMstCo setter then uses it to load a record, and DoSave uses it to write the record
      // back.
      mFormMstCo = new FormBinding<Mst_Byl_Co>(this);
      dgvMstCo.AutoGenerateColumns = false;
      // Without the MultiCoBillg license the New button is hidden, so only records that already
      // exist can be edited.
      if (!mClientInterface.AccessMgmt.Info.License.IsModuleLicensed(
        License.Data.LicenseModule.MultiCoBillg))
      { btnNew.Visible = false; }

      // Set form's selfness
      Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

      // Buttons
      Utils_Gui.SetButtonProperties(btnSave,
        Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave,
        "btnSave", Cursors.Hand);

      // Combo boxes
      ListControlItem.AssignListToListControl(cmbCash_Merc,
        UtilsApp.StringPairs(
        AccgSystem.sAccgSystem, AccgSystem.iAccgSystem, false));
      // The file number and accounting style controls are hidden in the designer and shown only
      // when Bill2Fa is licensed. The setter reads the file number under the same license check.
      if (mClientInterface.AccessMgmt.Info.License.IsModuleLicensed(
        License.Data.LicenseModule.Bill2Fa))
      {
        lblCust_Cd.Visible = true;
        tbCust_Cd.Visible = true;
        lblCash_Merc.Visible = true;
        cmbCash_Merc.Visible = true;
      }
      ResumeLayout(false);
    }

    #endregion CustomInitialize

    #region Static data manipulation

    #region Retrieve static data

    /// <summary>
    /// Reloads every company from the billing data manager and rebinds the grid. It is called from
    /// Shown, and again after each successful save and delete.
    /// </summary>
    private void RetrieveData()
    {
      try
      {
        // The grid is detached before the list is cleared and refilled, because the plain List
        // raises no change notices. A null CurrentRow during this is ignored by CccDgvMstCoList.
        dgvMstCo.DataSource = null;
        mlMstBillCo.Clear();
        // The file number list must exist before the grid is bound, because binding raises
        // CurrentCellChanged, which reaches the CurrentMstCo setter, and that setter indexes this
        // list.
        if (mFrmFileNoList == null)
          mFrmFileNoList = new FrmFileNoList(mClientInterface, false);
        MstBylCoInfo vMstBylCoInfo = new MstBylCoInfo();
        // An empty info object goes out, and the returned one carries the companies in its MstCo
        // array, which is appended to the cleared list.
        vMstBylCoInfo = mBylDataMgr.MstBylCoRetrieve(vMstBylCoInfo);
        mlMstBillCo.AddRange(vMstBylCoInfo.MstCo);
        dgvMstCo.DataSource = mblMstBillCo;
        // Binding the first row can run the setter. The dirty flag is cleared afterwards so that a
        // fresh load never counts as an edit.
        ControlsChanged = false;
        btnSave.Enabled = false;
      }
      catch (Exception vException)
      {
        mClientInterface.DisplayException(vException);
        // The form cannot close from inside this method. The flag is read by ShownFrmMstBylCo
        // after loading.
        mCloseThisForm = true;
      }
    }

    #endregion Retrieve static data

    #endregion Static data manipulation

    #region Form event handlers

    #region Form.Shown

    /// <summary>
    /// Loading runs here rather than in the constructor, so the form is already on screen when a
    /// load error is reported.
    /// </summary>
    private void ShownFrmMstBylCo(object sender, EventArgs e)
    {
      RetrieveData();
      // mCloseThisForm is only set by the catch in RetrieveData.
      if (mCloseThisForm)
        Close();
      // Cleared again after loading so that closing straight away does not prompt to save.
      mControlsChanged = false;
    }

    #endregion Form.Shown

    #region ControlsChanged

    private bool mControlsChanged = false;

    /// <summary>
    /// True once the bound controls raise Changed after a record has been bound. It decides whether
    /// switching rows, saving or closing involves a prompt or a write.
    /// </summary>
    private bool ControlsChanged
    {
      get { return mControlsChanged; }
      set { mControlsChanged = value; }
    }

    /// <summary>
    /// This is hooked to mFormMstCo.Changed only while a record is bound and not being loaded, so
    /// it counts the user's edits only. It also enables Save.
    /// </summary>
    private void ControlsChangedHandler(object pSender, System.EventArgs pEvent)
    {
      ControlsChanged = true;
      btnSave.Enabled = true;
    }

    #endregion ControlsChanged

    #region ValidateForm

    /// <summary>
    /// Checks fields in a fixed order: name, address, telephone, profession, bill heading, reminder
    /// subject. Only the first empty one is reported and focused.
    /// </summary>
    private bool ValidateForm()
    {
      bool vValid = true;

      if (!FormatHelper.hasContent(tbCo_Name))
      {
        vValid = false;
        MessageBox.Show(Messages.Gen_Msg_NameIsEmpty,
          Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        tbCo_Name.Focus();
      }

      if (vValid && !FormatHelper.hasContent(tbCo_Addr))
      {
        vValid = false;
        MessageBox.Show(BylMessages.FrmMstBylCo_HdgEmptyAddrs,
          Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        tbCo_Addr.Focus();
      }

      if (vValid && !FormatHelper.hasContent(tbCo_Tel))
      {
        vValid = false;
        MessageBox.Show(BylMessages.FrmMstBylCo_HdgEmptyTel,
          Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        tbCo_Tel.Focus();
      }

      if (vValid && !FormatHelper.hasContent(tbProfession))
      {
        vValid = false;
        MessageBox.Show(BylMessages.FrmMstBylCo_HdgEmptyProf,
          Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        tbProfession.Focus();
      }

      if (vValid && !FormatHelper.hasContent(tbByl_Head))
      {
        vValid = false;
        MessageBox.Show(BylMessages.FrmMstBylCo_HdgEmptyProf,
          Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        tbByl_Head.Focus();
      }

      if (vValid && !FormatHelper.hasContent(tbRem_Subj))
      {
        vValid = false;
        MessageBox.Show(BylMessages.FrmMstBylCo_HdgEmptyRemSub,
          Messages.Gui_HdgValidationError, MessageBoxButtons.OK,
          MessageBoxIcon.Error);
        tbRem_Subj.Focus();
      }

      return vValid;
    }

    #endregion ValidateForm

    #region Rows in Departments Dgv

    /// <summary>
    /// Handles CurrentCellChanged on the grid. CurrentRow can be null while the grid is empty or
    /// has been detached in RetrieveData, and then nothing is selected.
    /// </summary>
    private void CccDgvMstCoList(object sender, EventArgs e)
    {
      if (!mSuspendCccDgvMstCosListEventHandler)
      {
        if (dgvMstCo.CurrentRow != null)
        {
          // Rows are bound to mblMstBillCo, so each DataBoundItem is one of the records held in
          // mlMstBillCo.
          CurrentMstCo = (Mst_Byl_Co)dgvMstCo.CurrentRow.DataBoundItem;
        }
      }
    }

    #endregion Rows in Departments Dgv

    #region CustCd

    /// <summary>
    /// Leaving the File Number box always opens the picker with the typed text. If nothing is
    /// picked, the box is emptied. e.Cancel is never set, so focus always moves on.
    /// </summary>
    private void VldtgCustCd(object sender, CancelEventArgs e)
    {
      mFrmFileNoList.ShowDialog(tbCust_Cd.Text);
      tbCust_Cd.Text = (mFrmFileNoList.SelectedClient == null ?
        string.Empty : mFrmFileNoList.SelectedClient.Cust_Cd);
    }

    #endregion CustCd

    #region Buttons

    /// <summary>
    /// The new record is not added to mlMstBillCo, so it appears in the grid only after a save
    /// reloads the list.
    /// </summary>
    private void ClickBtnNew(object sender, EventArgs e)
    {
      // A new record is not yet stored, so Delete is turned off after the setter has turned it on.
      CurrentMstCo = new Mst_Byl_Co();
      btnDelete.Enabled = false;
    }

    /// <summary>
    /// If the save fails, ControlsChanged stays true, so the closing handler asks again.
    /// </summary>
    private void ClickBtnSave(object sender, EventArgs e)
    {
      DoSave();
      // Close runs regardless of the result. After a clean save the flag is false, so FrmClosing
      // lets the form close without a prompt.
      Close();
    }

    /// <summary>
    /// Returns true when nothing has changed.
    /// </summary>
    private bool DoSave()
    {
      // Returns false when validation fails or when any step of the save throws. In both cases the
      // dirty flag and the edits on screen are kept.
      bool vSaved = true;
      if (ControlsChanged)
      {
        try
        {
          if (ValidateForm())
          {
            // Cust_Id becomes 0 when the typed file number matches no client. It is set before
            // WriteValue copies the controls into the record.
            Mst_Cly_Off vMstParty = mFrmFileNoList[tbCust_Cd.Text];
            CurrentMstCo.Cust_Id = (vMstParty == null ? 0 : vMstParty.Cust_Id);
            mFormMstCo.WriteValue(CurrentMstCo);
            MstBylCoInfo vMstInfo = new MstBylCoInfo();
            // The same info type carries a one-element array for saving and deleting, and the full
            // list for retrieving.
            vMstInfo.MstCo = new Mst_Byl_Co[] { CurrentMstCo };
            mBylDataMgr.MstBylCoSave(vMstInfo);
            MessageBox.Show("BILL COMPANY MASTER  Module Saved . . .",
              Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);
            // The dirty flag is cleared before reloading so that rebinding does not raise the
            // unsaved-data prompt.
            ControlsChanged = false;
            btnSave.Enabled = false;
            // The reload replaces every item in mlMstBillCo, and rebinding the grid selects its
            // first row through the setter.
            RetrieveData();
          }
          else
          {
            vSaved = false;
          }
        }
        catch (Exception vException)
        {
          vSaved = false;
          mClientInterface.DisplayException(vException);
        }
      }
      return vSaved;
    }

    /// <summary>
    /// Deletes the record currently bound to the form, after a Yes/No question whose default button
    /// is Yes.
    /// </summary>
    private void ClickBtnDelete(object sender, EventArgs e)
    {
      // The record with Co_Ctr equal to 1 can never be deleted from this form.
      if (CurrentMstCo.Co_Ctr != 1)
      {
        DialogResult vMsgRslt = MessageBox.Show(
          BylMessages.FrmMstBylCo_MsgCoDelete,
          BylMessages.FrmMstBylCo_HdgCoDelete,
          MessageBoxButtons.YesNo, MessageBoxIcon.Question,
          MessageBoxDefaultButton.Button1);
        if (vMsgRslt.Equals(DialogResult.Yes))
        {
          try
          {
            MstBylCoInfo vMstInfo = new MstBylCoInfo();
            vMstInfo.MstCo = new Mst_Byl_Co[] { CurrentMstCo };
            mBylDataMgr.MstBylCoDelete(vMstInfo);
            // The flag is cleared so that the reload does not prompt about the deleted record.
            ControlsChanged = false;
            // After the reload, the deleted record is no longer in the list, and the grid's first
            // row becomes current.
            RetrieveData();
          }
          catch (Exception vException)
          {
            mClientInterface.DisplayException(vException);
          }
        }
      }
      else
      {
        MessageBox.Show("THIS COMPANY CANNOT BE DELETED !!");
      }
    }

    #endregion Buttons

    #region FrmBylCo.Closing

    /// <summary>
    /// Prompts only when there are unsaved edits. A clean form closes with no question.
    /// </summary>
    private void FrmClosing(object sender, FormClosingEventArgs e)
    {
      if (ControlsChanged)
      {
        DialogResult vResult = MessageBox.Show(Messages.Gui_MsgSaveChanges,
          Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo,
          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (vResult.Equals(DialogResult.Yes))
        {
          // A failed save or a failed validation cancels the close, leaving the edits on screen.
          e.Cancel = !DoSave();
        }
        else
        {
          // Answering No leaves e.Cancel unset, so the close goes ahead and the edits are dropped.
          Dispose(true);
        }
      }
    }

    #endregion FrmBylCo.Closing

    #endregion Form event handlers

    #region Fields

    /// <summary>
    /// Set by RetrieveData when loading throws, and read by ShownFrmMstBylCo, which then closes the
    /// form.
    /// </summary>
    private bool mCloseThisForm = false;
    /// <summary>
    /// While set, CccDgvMstCoList ignores changes of the grid's current cell.
    /// </summary>
    private Boolean mSuspendCccDgvMstCosListEventHandler = false;
    private iClientInterface mClientInterface = null;
    private iGuiITax mDataMngr = null;
    private iGuiBylg mBylDataMgr = null;
    /// <summary>
    /// Created once, on the first RetrieveData, and reused after that. The setter indexes it by
    /// Cust_Id, DoSave indexes it by the typed file number, and VldtgCustCd shows it as a picker.
    /// </summary>
    private FrmFileNoList mFrmFileNoList = null;
    /// <summary>
    /// The backing store behind mblMstBillCo. RetrieveData clears and refills it in place, so the
    /// BindingList keeps wrapping the same instance.
    /// </summary>
    private List<Mst_Byl_Co> mlMstBillCo = new List<Mst_Byl_Co>();
    private BindingList<Mst_Byl_Co> mblMstBillCo = null;
    /// <summary>
    /// Moves values between the edit controls and a Mst_Byl_Co record. Bind loads the controls,
    /// WriteValue reads them back, and Changed reports edits.
    /// </summary>
    private FormBinding<Mst_Byl_Co> mFormMstCo = null;
    /// <summary>
    /// Only written by the CurrentMstCo setter. It is null until the grid first selects a row or
    /// New is pressed.
    /// </summary>
    private Mst_Byl_Co mCurrentMstCo = null;

    #endregion Fields

    #region FrmMstBylCo.Designer.cs

    #region Designer supporter

    /// <summary>
    /// Disposes the designer's components container before the base form's own disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Designer supporter

    #region Instantiate respective elements

    private DataGridView dgvMstCo;
    private Label lblMstCo;
    private ComboBox cmbCash_Merc;
    private Label lblCash_Merc;
    private TextBox tbCust_Cd;
    private Label lblCust_Cd;
    private TextBox tbRem_Head;
    private Label lblRem_Head;
    private TextBox tbRem_Subj;
    private Label lblRem_Subj;
    private TextBox tbByl_Head;
    private Label lblByl_Head;
    private TextBox tbPan_No;
    private Label lblPan_No;
    private TextBox tbSign_Head;
    private Label lblSign_Head;
    private TextBox tbSrvc_Tax_No;
    private Label lblSrvc_Tax_No;
    private Label lblCo_Tel;
    private TextBox tbCo_Tel;
    private TextBox tbCo_Addr;
    private Label lblCo_Addr;
    private TextBox tbProfession;
    private Label lblProfession;
    private TextBox tbCo_Name;
    private Label lblCo_Name;
    private Button btnDelete;
    private Button btnSave;
    private Button btnNew;
    private GroupBox gbxCoDataNtry;
    private Label lblPreFix;
    private Label lblSufix;
    private TextBox tbSufix;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_Name;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_Addr;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_Tel;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProfession;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcByl_Head;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRem_Subj;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRem_Head;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSrvc_Tax_No;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSign_Head;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPan_No;
    private System.Windows.Forms.Label lblSrvc_Tax_Code;
    private System.Windows.Forms.TextBox tbSrvc_Tax_Code;
    private System.Windows.Forms.TextBox tbCategory;
    private System.Windows.Forms.Label lblCategory;

    #endregion Instantiate respective elements

    #region Initialize the Windows Form.

    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    private void InitializeComponent()
    {
            this.dgvMstCo = new System.Windows.Forms.DataGridView();
            this.dgvcCo_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCo_Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCo_Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProfession = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcByl_Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRem_Subj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRem_Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSrvc_Tax_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSign_Head = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPan_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMstCo = new System.Windows.Forms.Label();
            this.cmbCash_Merc = new System.Windows.Forms.ComboBox();
            this.lblCash_Merc = new System.Windows.Forms.Label();
            this.tbCust_Cd = new System.Windows.Forms.TextBox();
            this.lblCust_Cd = new System.Windows.Forms.Label();
            this.tbRem_Head = new System.Windows.Forms.TextBox();
            this.lblRem_Head = new System.Windows.Forms.Label();
            this.tbRem_Subj = new System.Windows.Forms.TextBox();
            this.lblRem_Subj = new System.Windows.Forms.Label();
            this.tbByl_Head = new System.Windows.Forms.TextBox();
            this.lblByl_Head = new System.Windows.Forms.Label();
            this.tbPan_No = new System.Windows.Forms.TextBox();
            this.lblPan_No = new System.Windows.Forms.Label();
            this.tbSign_Head = new System.Windows.Forms.TextBox();
            this.lblSign_Head = new System.Windows.Forms.Label();
            this.tbSrvc_Tax_No = new System.Windows.Forms.TextBox();
            this.lblSrvc_Tax_No = new System.Windows.Forms.Label();
            this.lblCo_Tel = new System.Windows.Forms.Label();
            this.tbCo_Tel = new System.Windows.Forms.TextBox();
            this.tbCo_Addr = new System.Windows.Forms.TextBox();
            this.lblCo_Addr = new System.Windows.Forms.Label();
            this.tbProfession = new System.Windows.Forms.TextBox();
            this.lblProfession = new System.Windows.Forms.Label();
            this.tbCo_Name = new System.Windows.Forms.TextBox();
            this.lblCo_Name = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.gbxCoDataNtry = new System.Windows.Forms.GroupBox();
            this.tbCategory = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblSrvc_Tax_Code = new System.Windows.Forms.Label();
            this.tbSrvc_Tax_Code = new System.Windows.Forms.TextBox();
            this.lblSufix = new System.Windows.Forms.Label();
            this.tbSufix = new System.Windows.Forms.TextBox();
            this.lblPreFix = new System.Windows.Forms.Label();
            System.Windows.Forms.TextBox tbPrefix = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstCo)).BeginInit();
            this.gbxCoDataNtry.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPrefix
            // 
            tbPrefix.Location = new System.Drawing.Point(102, 194);
            tbPrefix.MaxLength = 6;
            tbPrefix.Name = "tbPrefix";
            tbPrefix.Size = new System.Drawing.Size(100, 21);
            tbPrefix.TabIndex = 17;
            // 
            // dgvMstCo
            // 
            this.dgvMstCo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstCo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCo_Name,
            this.dgvcCo_Addr,
            this.dgvcCo_Tel,
            this.dgvcProfession,
            this.dgvcByl_Head,
            this.dgvcRem_Subj,
            this.dgvcRem_Head,
            this.dgvcSrvc_Tax_No,
            this.dgvcSign_Head,
            this.dgvcPan_No});
            this.dgvMstCo.Location = new System.Drawing.Point(13, 312);
            this.dgvMstCo.Name = "dgvMstCo";
            this.dgvMstCo.RowTemplate.Height = 18;
            this.dgvMstCo.Size = new System.Drawing.Size(752, 88);
            this.dgvMstCo.StandardTab = true;
            this.dgvMstCo.TabIndex = 31;
            this.dgvMstCo.CurrentCellChanged += new System.EventHandler(this.CccDgvMstCoList);
            // 
            // dgvcCo_Name
            // 
            this.dgvcCo_Name.DataPropertyName = "Co_Name";
            this.dgvcCo_Name.HeaderText = "Company Name";
            this.dgvcCo_Name.Name = "dgvcCo_Name";
            this.dgvcCo_Name.Width = 125;
            // 
            // dgvcCo_Addr
            // 
            this.dgvcCo_Addr.DataPropertyName = "Co_Addr";
            this.dgvcCo_Addr.HeaderText = "Address";
            this.dgvcCo_Addr.Name = "dgvcCo_Addr";
            this.dgvcCo_Addr.Width = 150;
            // 
            // dgvcCo_Tel
            // 
            this.dgvcCo_Tel.DataPropertyName = "Co_Tel";
            this.dgvcCo_Tel.HeaderText = "Telephone";
            this.dgvcCo_Tel.Name = "dgvcCo_Tel";
            // 
            // dgvcProfession
            // 
            this.dgvcProfession.DataPropertyName = "Profession";
            this.dgvcProfession.HeaderText = "Profession";
            this.dgvcProfession.Name = "dgvcProfession";
            // 
            // dgvcByl_Head
            // 
            this.dgvcByl_Head.DataPropertyName = "Byl_Head";
            this.dgvcByl_Head.HeaderText = "Bill Heading";
            this.dgvcByl_Head.Name = "dgvcByl_Head";
            this.dgvcByl_Head.Width = 200;
            // 
            // dgvcRem_Subj
            // 
            this.dgvcRem_Subj.DataPropertyName = "Rem_Subj";
            this.dgvcRem_Subj.HeaderText = "Reminder Subject";
            this.dgvcRem_Subj.Name = "dgvcRem_Subj";
            this.dgvcRem_Subj.Width = 150;
            // 
            // dgvcRem_Head
            // 
            this.dgvcRem_Head.DataPropertyName = "Rem_Head";
            this.dgvcRem_Head.HeaderText = "Reminder Heading";
            this.dgvcRem_Head.Name = "dgvcRem_Head";
            this.dgvcRem_Head.Width = 150;
            // 
            // dgvcSrvc_Tax_No
            // 
            this.dgvcSrvc_Tax_No.DataPropertyName = "Srvc_Tax_No";
            this.dgvcSrvc_Tax_No.HeaderText = "Srvc.Tx.Regn.#";
            this.dgvcSrvc_Tax_No.Name = "dgvcSrvc_Tax_No";
            // 
            // dgvcSign_Head
            // 
            this.dgvcSign_Head.DataPropertyName = "Sign_Head";
            this.dgvcSign_Head.HeaderText = "Signature Heading";
            this.dgvcSign_Head.Name = "dgvcSign_Head";
            this.dgvcSign_Head.Width = 150;
            // 
            // dgvcPan_No
            // 
            this.dgvcPan_No.DataPropertyName = "Pan_No";
            this.dgvcPan_No.HeaderText = "PAN #";
            this.dgvcPan_No.Name = "dgvcPan_No";
            // 
            // lblMstCo
            // 
            this.lblMstCo.BackColor = System.Drawing.Color.Tan;
            this.lblMstCo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMstCo.Location = new System.Drawing.Point(13, 296);
            this.lblMstCo.Name = "lblMstCo";
            this.lblMstCo.Size = new System.Drawing.Size(752, 15);
            this.lblMstCo.TabIndex = 4;
            this.lblMstCo.Text = "Available  Billing  Companies";
            this.lblMstCo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbCash_Merc
            // 
            this.cmbCash_Merc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCash_Merc.Location = new System.Drawing.Point(286, 261);
            this.cmbCash_Merc.Name = "cmbCash_Merc";
            this.cmbCash_Merc.Size = new System.Drawing.Size(100, 21);
            this.cmbCash_Merc.TabIndex = 29;
            this.cmbCash_Merc.Visible = false;
            // 
            // lblCash_Merc
            // 
            this.lblCash_Merc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCash_Merc.ForeColor = System.Drawing.Color.Black;
            this.lblCash_Merc.Location = new System.Drawing.Point(203, 265);
            this.lblCash_Merc.Name = "lblCash_Merc";
            this.lblCash_Merc.Size = new System.Drawing.Size(81, 13);
            this.lblCash_Merc.TabIndex = 28;
            this.lblCash_Merc.Text = "A/cg. Style";
            this.lblCash_Merc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCash_Merc.Visible = false;
            // 
            // tbCust_Cd
            // 
            this.tbCust_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCust_Cd.Location = new System.Drawing.Point(102, 261);
            this.tbCust_Cd.MaxLength = 7;
            this.tbCust_Cd.Name = "tbCust_Cd";
            this.tbCust_Cd.Size = new System.Drawing.Size(100, 21);
            this.tbCust_Cd.TabIndex = 27;
            this.tbCust_Cd.Visible = false;
            this.tbCust_Cd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // lblCust_Cd
            // 
            this.lblCust_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_Cd.ForeColor = System.Drawing.Color.Black;
            this.lblCust_Cd.Location = new System.Drawing.Point(10, 265);
            this.lblCust_Cd.Name = "lblCust_Cd";
            this.lblCust_Cd.Size = new System.Drawing.Size(86, 13);
            this.lblCust_Cd.TabIndex = 26;
            this.lblCust_Cd.Text = "File Number";
            this.lblCust_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCust_Cd.Visible = false;
            // 
            // tbRem_Head
            // 
            this.tbRem_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRem_Head.Location = new System.Drawing.Point(433, 229);
            this.tbRem_Head.MaxLength = 240;
            this.tbRem_Head.Multiline = true;
            this.tbRem_Head.Name = "tbRem_Head";
            this.tbRem_Head.Size = new System.Drawing.Size(304, 47);
            this.tbRem_Head.TabIndex = 25;
            // 
            // lblRem_Head
            // 
            this.lblRem_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRem_Head.Location = new System.Drawing.Point(359, 229);
            this.lblRem_Head.Name = "lblRem_Head";
            this.lblRem_Head.Size = new System.Drawing.Size(70, 28);
            this.lblRem_Head.TabIndex = 24;
            this.lblRem_Head.Text = "Reminder Heading";
            this.lblRem_Head.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRem_Subj
            // 
            this.tbRem_Subj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRem_Subj.Location = new System.Drawing.Point(433, 178);
            this.tbRem_Subj.MaxLength = 240;
            this.tbRem_Subj.Multiline = true;
            this.tbRem_Subj.Name = "tbRem_Subj";
            this.tbRem_Subj.Size = new System.Drawing.Size(304, 40);
            this.tbRem_Subj.TabIndex = 21;
            // 
            // lblRem_Subj
            // 
            this.lblRem_Subj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRem_Subj.Location = new System.Drawing.Point(360, 180);
            this.lblRem_Subj.Name = "lblRem_Subj";
            this.lblRem_Subj.Size = new System.Drawing.Size(69, 29);
            this.lblRem_Subj.TabIndex = 20;
            this.lblRem_Subj.Text = "Reminder Subject";
            this.lblRem_Subj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbByl_Head
            // 
            this.tbByl_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbByl_Head.Location = new System.Drawing.Point(433, 114);
            this.tbByl_Head.MaxLength = 240;
            this.tbByl_Head.Multiline = true;
            this.tbByl_Head.Name = "tbByl_Head";
            this.tbByl_Head.Size = new System.Drawing.Size(304, 53);
            this.tbByl_Head.TabIndex = 15;
            // 
            // lblByl_Head
            // 
            this.lblByl_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblByl_Head.Location = new System.Drawing.Point(360, 116);
            this.lblByl_Head.Name = "lblByl_Head";
            this.lblByl_Head.Size = new System.Drawing.Size(67, 29);
            this.lblByl_Head.TabIndex = 14;
            this.lblByl_Head.Text = "Bill Heading";
            this.lblByl_Head.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPan_No
            // 
            this.tbPan_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbPan_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPan_No.Location = new System.Drawing.Point(102, 164);
            this.tbPan_No.MaxLength = 12;
            this.tbPan_No.Name = "tbPan_No";
            this.tbPan_No.Size = new System.Drawing.Size(232, 21);
            this.tbPan_No.TabIndex = 13;
            // 
            // lblPan_No
            // 
            this.lblPan_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPan_No.Location = new System.Drawing.Point(9, 167);
            this.lblPan_No.Name = "lblPan_No";
            this.lblPan_No.Size = new System.Drawing.Size(88, 14);
            this.lblPan_No.TabIndex = 12;
            this.lblPan_No.Text = "PAN Number";
            this.lblPan_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSign_Head
            // 
            this.tbSign_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSign_Head.Location = new System.Drawing.Point(102, 134);
            this.tbSign_Head.MaxLength = 30;
            this.tbSign_Head.Name = "tbSign_Head";
            this.tbSign_Head.Size = new System.Drawing.Size(232, 21);
            this.tbSign_Head.TabIndex = 11;
            // 
            // lblSign_Head
            // 
            this.lblSign_Head.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSign_Head.Location = new System.Drawing.Point(8, 133);
            this.lblSign_Head.Name = "lblSign_Head";
            this.lblSign_Head.Size = new System.Drawing.Size(72, 27);
            this.lblSign_Head.TabIndex = 10;
            this.lblSign_Head.Text = "Signature  Heading";
            this.lblSign_Head.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSrvc_Tax_No
            // 
            this.tbSrvc_Tax_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSrvc_Tax_No.Location = new System.Drawing.Point(102, 105);
            this.tbSrvc_Tax_No.MaxLength = 50;
            this.tbSrvc_Tax_No.Name = "tbSrvc_Tax_No";
            this.tbSrvc_Tax_No.Size = new System.Drawing.Size(232, 21);
            this.tbSrvc_Tax_No.TabIndex = 7;
            // 
            // lblSrvc_Tax_No
            // 
            this.lblSrvc_Tax_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSrvc_Tax_No.Location = new System.Drawing.Point(10, 101);
            this.lblSrvc_Tax_No.Name = "lblSrvc_Tax_No";
            this.lblSrvc_Tax_No.Size = new System.Drawing.Size(87, 28);
            this.lblSrvc_Tax_No.TabIndex = 6;
            this.lblSrvc_Tax_No.Text = "Service Tax Regstrn. No.";
            this.lblSrvc_Tax_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCo_Tel
            // 
            this.lblCo_Tel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Tel.Location = new System.Drawing.Point(354, 84);
            this.lblCo_Tel.Name = "lblCo_Tel";
            this.lblCo_Tel.Size = new System.Drawing.Size(75, 14);
            this.lblCo_Tel.TabIndex = 8;
            this.lblCo_Tel.Text = "Telephone";
            this.lblCo_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCo_Tel
            // 
            this.tbCo_Tel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCo_Tel.Location = new System.Drawing.Point(433, 82);
            this.tbCo_Tel.MaxLength = 70;
            this.tbCo_Tel.Name = "tbCo_Tel";
            this.tbCo_Tel.Size = new System.Drawing.Size(304, 21);
            this.tbCo_Tel.TabIndex = 9;
            // 
            // tbCo_Addr
            // 
            this.tbCo_Addr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCo_Addr.Location = new System.Drawing.Point(433, 18);
            this.tbCo_Addr.MaxLength = 240;
            this.tbCo_Addr.Multiline = true;
            this.tbCo_Addr.Name = "tbCo_Addr";
            this.tbCo_Addr.Size = new System.Drawing.Size(304, 53);
            this.tbCo_Addr.TabIndex = 3;
            // 
            // lblCo_Addr
            // 
            this.lblCo_Addr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Addr.Location = new System.Drawing.Point(366, 20);
            this.lblCo_Addr.Name = "lblCo_Addr";
            this.lblCo_Addr.Size = new System.Drawing.Size(61, 28);
            this.lblCo_Addr.TabIndex = 2;
            this.lblCo_Addr.Text = "Firm\'s  Address";
            this.lblCo_Addr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbProfession
            // 
            this.tbProfession.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbProfession.Location = new System.Drawing.Point(102, 48);
            this.tbProfession.MaxLength = 40;
            this.tbProfession.Name = "tbProfession";
            this.tbProfession.Size = new System.Drawing.Size(232, 21);
            this.tbProfession.TabIndex = 5;
            // 
            // lblProfession
            // 
            this.lblProfession.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfession.Location = new System.Drawing.Point(10, 49);
            this.lblProfession.Name = "lblProfession";
            this.lblProfession.Size = new System.Drawing.Size(77, 14);
            this.lblProfession.TabIndex = 4;
            this.lblProfession.Text = "Profession";
            this.lblProfession.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCo_Name
            // 
            this.tbCo_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCo_Name.Location = new System.Drawing.Point(102, 18);
            this.tbCo_Name.MaxLength = 50;
            this.tbCo_Name.Name = "tbCo_Name";
            this.tbCo_Name.Size = new System.Drawing.Size(232, 21);
            this.tbCo_Name.TabIndex = 1;
            // 
            // lblCo_Name
            // 
            this.lblCo_Name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCo_Name.Location = new System.Drawing.Point(10, 20);
            this.lblCo_Name.Name = "lblCo_Name";
            this.lblCo_Name.Size = new System.Drawing.Size(89, 16);
            this.lblCo_Name.TabIndex = 0;
            this.lblCo_Name.Text = "Firm\'s Name";
            this.lblCo_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(689, 404);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(595, 404);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(499, 404);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 26);
            this.btnNew.TabIndex = 28;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
            // 
            // gbxCoDataNtry
            // 
            this.gbxCoDataNtry.Controls.Add(this.tbCategory);
            this.gbxCoDataNtry.Controls.Add(this.lblCategory);
            this.gbxCoDataNtry.Controls.Add(this.lblSrvc_Tax_Code);
            this.gbxCoDataNtry.Controls.Add(this.tbSrvc_Tax_Code);
            this.gbxCoDataNtry.Controls.Add(this.lblSufix);
            this.gbxCoDataNtry.Controls.Add(this.tbSufix);
            this.gbxCoDataNtry.Controls.Add(this.lblPreFix);
            this.gbxCoDataNtry.Controls.Add(tbPrefix);
            this.gbxCoDataNtry.Controls.Add(this.tbCo_Name);
            this.gbxCoDataNtry.Controls.Add(this.lblCo_Name);
            this.gbxCoDataNtry.Controls.Add(this.lblProfession);
            this.gbxCoDataNtry.Controls.Add(this.tbProfession);
            this.gbxCoDataNtry.Controls.Add(this.lblCo_Addr);
            this.gbxCoDataNtry.Controls.Add(this.cmbCash_Merc);
            this.gbxCoDataNtry.Controls.Add(this.tbCo_Addr);
            this.gbxCoDataNtry.Controls.Add(this.lblCash_Merc);
            this.gbxCoDataNtry.Controls.Add(this.tbCust_Cd);
            this.gbxCoDataNtry.Controls.Add(this.tbByl_Head);
            this.gbxCoDataNtry.Controls.Add(this.lblCust_Cd);
            this.gbxCoDataNtry.Controls.Add(this.tbCo_Tel);
            this.gbxCoDataNtry.Controls.Add(this.tbRem_Head);
            this.gbxCoDataNtry.Controls.Add(this.lblCo_Tel);
            this.gbxCoDataNtry.Controls.Add(this.lblRem_Head);
            this.gbxCoDataNtry.Controls.Add(this.lblSrvc_Tax_No);
            this.gbxCoDataNtry.Controls.Add(this.tbRem_Subj);
            this.gbxCoDataNtry.Controls.Add(this.tbSrvc_Tax_No);
            this.gbxCoDataNtry.Controls.Add(this.lblRem_Subj);
            this.gbxCoDataNtry.Controls.Add(this.lblSign_Head);
            this.gbxCoDataNtry.Controls.Add(this.tbPan_No);
            this.gbxCoDataNtry.Controls.Add(this.lblPan_No);
            this.gbxCoDataNtry.Controls.Add(this.tbSign_Head);
            this.gbxCoDataNtry.Controls.Add(this.lblByl_Head);
            this.gbxCoDataNtry.Location = new System.Drawing.Point(13, 3);
            this.gbxCoDataNtry.Name = "gbxCoDataNtry";
            this.gbxCoDataNtry.Size = new System.Drawing.Size(751, 288);
            this.gbxCoDataNtry.TabIndex = 78;
            this.gbxCoDataNtry.TabStop = false;
            // 
            // tbCategory
            // 
            this.tbCategory.Location = new System.Drawing.Point(103, 224);
            this.tbCategory.Name = "tbCategory";
            this.tbCategory.Size = new System.Drawing.Size(232, 21);
            this.tbCategory.TabIndex = 23;
            // 
            // lblCategory
            // 
            this.lblCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(11, 230);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(67, 14);
            this.lblCategory.TabIndex = 22;
            this.lblCategory.Text = "Category";
            // 
            // lblSrvc_Tax_Code
            // 
            this.lblSrvc_Tax_Code.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSrvc_Tax_Code.Location = new System.Drawing.Point(7, 71);
            this.lblSrvc_Tax_Code.Name = "lblSrvc_Tax_Code";
            this.lblSrvc_Tax_Code.Size = new System.Drawing.Size(87, 28);
            this.lblSrvc_Tax_Code.TabIndex = 28;
            this.lblSrvc_Tax_Code.Text = "Service Tax Code";
            this.lblSrvc_Tax_Code.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSrvc_Tax_Code
            // 
            this.tbSrvc_Tax_Code.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSrvc_Tax_Code.Location = new System.Drawing.Point(102, 75);
            this.tbSrvc_Tax_Code.MaxLength = 15;
            this.tbSrvc_Tax_Code.Name = "tbSrvc_Tax_Code";
            this.tbSrvc_Tax_Code.Size = new System.Drawing.Size(232, 21);
            this.tbSrvc_Tax_Code.TabIndex = 29;
            // 
            // lblSufix
            // 
            this.lblSufix.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSufix.Location = new System.Drawing.Point(206, 199);
            this.lblSufix.Name = "lblSufix";
            this.lblSufix.Size = new System.Drawing.Size(71, 16);
            this.lblSufix.TabIndex = 18;
            this.lblSufix.Text = "Bill Suffix";
            // 
            // tbSufix
            // 
            this.tbSufix.Location = new System.Drawing.Point(277, 194);
            this.tbSufix.MaxLength = 6;
            this.tbSufix.Name = "tbSufix";
            this.tbSufix.Size = new System.Drawing.Size(57, 21);
            this.tbSufix.TabIndex = 19;
            // 
            // lblPreFix
            // 
            this.lblPreFix.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreFix.Location = new System.Drawing.Point(10, 199);
            this.lblPreFix.Name = "lblPreFix";
            this.lblPreFix.Size = new System.Drawing.Size(70, 16);
            this.lblPreFix.TabIndex = 16;
            this.lblPreFix.Text = "Bill Prefix";
            // 
            // FrmMstBylCo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cyan;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxCoDataNtry);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblMstCo);
            this.Controls.Add(this.dgvMstCo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmMstBylCo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master  Maintenance  of  Billing  Companies";
            this.Shown += new System.EventHandler(this.ShownFrmMstBylCo);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstCo)).EndInit();
            this.gbxCoDataNtry.ResumeLayout(false);
            this.gbxCoDataNtry.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion Initialize the Windows Form.

    #endregion FrmMstBylCo.Designer.cs
  }
}
