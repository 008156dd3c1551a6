/*
 * Edits a service tax return for each registered premise and category in a tabbed Windows Forms
 * dialog. Construction sets up the designer controls, sends edits from every grid to one shared
 * change handler, and fills the combo boxes from master parameters and fixed value lists. When the
 * form is shown, RetrieveData loads user parameters and the premises from the data manager. If no
 * premises come back, or an exception is thrown, a flag is set and the form then closes itself. A
 * premise is chosen through the CurrentPremise setter, which binds the new premise only after
 * UnbindPremise returns true. CurrentCategory works the same way: UnbindCategory calls
 * SaveCurrentCategory and clears the clause 3 grids before BindCategory binds them to the new
 * category's lists.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

#endregion Using Directives

namespace BrileNex.ITax0809.Forms
{
  internal partial class FrmSrvcTxRet : Form 
  {
    #region Controls

    private System.ComponentModel.IContainer components = null;

    private TabControl tabControl;
    private Button btnSave;
    private Button btnReport;
    private TabPage tp_5B1;
    private TabPage tp_5B2;
    private TabPage tp_6A;
    private TabPage tp_6B;
    private TabPage tpMain;
    private TextBox tbPlace;
    private Label lblReturn_Dt_Str;
    private Label lblPlace;
    private TextBox tbReturn_Dt_Str;
    private Button btnDelete;
    private Label lblCrCenvat;
    private DataGridView dgv_5B1;
    private Label lblCrEdCss;
    private DataGridView dgv_5B2;
    private Label lblCrIsd;
    private DataGridView dgv_6A;
    private Label lblEdCsRcvd;
    private DataGridView dgv_6B;
    private TabPage tp_3F;
    private Label lblCategory;
    private ComboBox cmbCategory;
    private TabControl tcClause3F;
    private TabPage tpClause3F1;
    private Label lblPymntMn;
    private DataGridView dgv_3F1;
    private TabPage tpClause3F2;
    private Label lblPymntOthr;
    private DataGridView dgv_3F2;
    private ComboBox cmbPremises;
    private Label lblPremise;
    private Label lblDisplayCategories;
    private TextBox tbDisplayCategories;
    private TabPage tp_4A1;
    private TabPage tp_4A2;
    private Label lbl_4A1;
    private DataGridView dgv_4A1;
    private Label lbl_4A2;
    private DataGridView dgv_4A2;
    private ComboBox cmbLarge_TxPayer;
    private Label lblLarge_TxPayer;
    private TextBox tbLTU_City;
    private Label lblLTU_City;
    private TextBox tbPrmse_Cd;
    private Label lblPrmse_Cd;
    private ComboBox cmbConstitutn;
    private Label lblConstitutn;
    private ComboBox cmbXmptd_NonTxbl;
    private Label lblXmptd_NonTxbl;
    private ComboBox cmbMftrg_XmptGood;
    private Label lblMftrg_XmptGood;
    private Label lblSeperate_Acc;
    private TabPage tp_4B;
    private Label lbl4B;
    private DataGridView dgv_4B;
    private DataGridViewTextBoxColumn dgvc4B_R_Str1;
    private DataGridViewTextBoxColumn dgvc4B_R_Str2;
    private DataGridViewTextBoxColumn dgvc4B_R_Str3;
    private DataGridViewTextBoxColumn dgvc4B_R_Date1_Str;
    private DataGridViewTextBoxColumn dgvc6A_Month;
    private DataGridViewTextBoxColumn dgvc6A_R_Amt1;
    private DataGridViewTextBoxColumn dgvc6A_R_Amt2;
    private DataGridViewTextBoxColumn dgvc6A_R_Amt3;
    private DataGridViewTextBoxColumn dgvc6A_R_Amt4;
    private DataGridViewTextBoxColumn dgvc6A_R_Amt5;
    private DataGridViewTextBoxColumn dgvc6B_Month;
    private DataGridViewTextBoxColumn dgvc6B_R_Amt1;
    private DataGridViewTextBoxColumn dgvc6B_R_Amt2;
    private DataGridViewTextBoxColumn dgvc6B_R_Amt3;
    private DataGridViewTextBoxColumn dgvc6B_R_Amt4;
    private DataGridViewTextBoxColumn dgvc6B_R_Amt5;
    private TabPage tpClause3Othr;
    private Label lbl3Othrs;
    private DataGridView dgv_3Othr;
    private DataGridViewComboBoxColumn dgvc3_R_Amt1;
    private DataGridViewTextBoxColumn dgvc3_R_Str1;
    private DataGridViewComboBoxColumn dgvc3_R_Amt2;
    private DataGridViewTextBoxColumn dgvc3_R_Str2;
    private DataGridViewTextBoxColumn dgvc3_R_Str3;
    private DataGridViewTextBoxColumn dgvc3_R_Str4;
    private DataGridViewTextBoxColumn dgvc3_R_Str5;
    private DataGridViewComboBoxColumn dgvc3_R_Amt3;
    private DataGridViewTextBoxColumn dgvc3_R_Str6;
    private ComboBox cmbOrgnl_Rvsd;
    private Label lblOrgnl_Rvsd;
    private ComboBox cmbSeperate_Acc;
    private DataGridViewTextBoxColumn dgvc3F1_Month;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt1;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt2;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt3;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt4;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt5;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt6;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt7;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt8;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt9;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt10;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt11;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt12;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt13;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt15;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt16;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt17;
    private DataGridViewTextBoxColumn dgvc3F1_R_Amt18;
    private DataGridViewTextBoxColumn dgvc3F2_Month;
    private DataGridViewTextBoxColumn dgvc3F2_R_Amt1;
    private DataGridViewTextBoxColumn dgvc3F2_R_Amt2;
    private DataGridViewTextBoxColumn dgvc3F2_R_Amt3;
    private DataGridViewTextBoxColumn dgvc3F2_R_Amt4;
    private DataGridViewTextBoxColumn dgvc3F2_R_Amt5;
    private DataGridViewTextBoxColumn dgvc3F2_R_Amt6;
    private DataGridViewTextBoxColumn dgvc3F2_R_Amt7;
    private DataGridViewTextBoxColumn dgvc5B2_Month;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt1;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt2;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt3;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt4;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt5;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt6;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt7;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt8;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt9;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt10;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt11;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt12;
    private DataGridViewTextBoxColumn dgvc5B2_R_Amt13;
    private DataGridViewTextBoxColumn dgvc4A1_Month;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt1;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt2;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt23;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt3;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt4;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt5;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt6;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt24;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt7;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt8;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt9;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt10;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt25;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt11;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt12;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt13;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt14;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt15;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt16;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt17;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt18;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt19;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt20;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt21;
    private DataGridViewTextBoxColumn dgvc4A1_R_Amt22;
    private DataGridViewTextBoxColumn dgvc5B1_Month;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt1;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt2;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt3;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt4;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt5;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt6;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt7;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt8;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt9;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt10;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt11;
    private DataGridViewTextBoxColumn dgvc5B1_R_Am12;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt15;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt13;
    private DataGridViewTextBoxColumn dgvc5B1_R_Amt14;
    private DataGridViewTextBoxColumn dgvc4A2_Month;
    private DataGridViewTextBoxColumn dgvc4A2_R_Amt1;
    private DataGridViewTextBoxColumn dgvc4A2_R_Str5;
    private DataGridViewTextBoxColumn dgvc4A2_R_Date5_Str;
    private DataGridViewTextBoxColumn dgvc4A2_R_Str1;
    private DataGridViewTextBoxColumn dgvc4A2_R_Date1_Str;
    private DataGridViewTextBoxColumn dgvc4A2_R_Str2;
    private DataGridViewTextBoxColumn dgvc4A2_R_Date2_Str;
    private DataGridViewTextBoxColumn dgvc4A2_R_Str3;
    private DataGridViewTextBoxColumn dgvc4A2_R_Date3_Str;
    private DataGridViewTextBoxColumn dgvc4A2_R_Str4;
    private DataGridViewTextBoxColumn dgvc4A2_R_Date4_Str;
    private TabPage tp_5AA;
    private Label lblOpted_C_Cr;
    private ComboBox cmbOpted_10pc;
    private Label lblOpted_10pc;
    private ComboBox cmbOpted_C_Cr;
    private Label lblRule6_3;
    private DataGridView dgv_5AA;
    private DataGridViewTextBoxColumn dgvc5AA_Month;
    private DataGridViewTextBoxColumn dgvc5AA_R_Amt1;
    private DataGridViewTextBoxColumn dgvc5AA_R_Amt2;
    private DataGridViewTextBoxColumn dgvc5AA_R_Amt3;
    private DataGridViewTextBoxColumn dgvc5AA_R_Amt4;
    private DataGridViewTextBoxColumn dgvc5AA_R_Amt7;
    private DataGridViewTextBoxColumn dgvc5AA_R_Str1;
    private DataGridViewTextBoxColumn dgvc5AA_R_Date1_Str;
    private GroupBox gbx5A;

    #endregion Controls

    #region Data

    /// <summary>
    /// Unsaved-edit flag. ShownFrmSTxRet clears it after the initial load, because binding the
    /// first premise during retrieval can raise the same change events that user edits raise.
    /// </summary>
    bool mControlsChanged = false;

    /// <summary>
    /// Set by RetrieveData when no premises exist or retrieval throws. The form is not closed at
    /// that point; ShownFrmSTxRet checks this flag once RetrieveData returns and closes the form
    /// then.
    /// </summary>
    private bool mCloseThisForm = false;

    /// <summary>
    /// Supplies the data manager through its ITax property and reports exceptions caught during
    /// retrieval.
    /// </summary>
    private Apps0809.Forms.iClientInterface mClientInterface = null ;
    /// <summary>
    /// Taken from the client interface in the constructor; RetrieveData uses it for both the
    /// user-parameter and the return retrieval.
    /// </summary>
    private iGuiITax mDataMngr = null;
    private BindingList<SrvcTax_Ret_Mn> mblReturns = new BindingList<SrvcTax_Ret_Mn> ();

    /// <summary>
    /// Created in CustomInitialize with this form as its owner; SetDataAttributes is called on it
    /// during setup.
    /// </summary>
    private tattva2.forms.FormBinding<SrvcTax_Ret_Mn> mFormReturn = null;
    private tattva2.forms.FormBinding<SrvcTax_Ret_Mn> bfBlankCategory = null;

    /// <summary>
    /// Filled from the "UpFi_Place" user parameter in RetrieveData.
    /// </summary>
    private string mPlace        = String.Empty;
    /// <summary>
    /// Backing field for CurrentPremise.
    /// </summary>
    private SrvcTax_Mst mCurrentPremise = null;

    private SrvcTaxRetMnColl mCategories = new SrvcTaxRetMnColl();
    /// <summary>
    /// Backing field for CurrentCategory. Null means no category is bound, so UnbindCategory has
    /// nothing to save and simply returns true.
    /// </summary>
    private SrvcTax_Ret_Mn   mCurrentCategory = null;

    #endregion Data

    #region Construction

    /// <summary>
    /// The client interface and data manager are stored before InitializeComponent runs.
    /// CustomInitialize must come after InitializeComponent, because it configures the
    /// designer-created controls.
    /// </summary>
    public FrmSrvcTxRet(Apps0809.Forms.iClientInterface pClientInterface)
    {
      mClientInterface  = pClientInterface;
      mDataMngr = mClientInterface.ITax;
      
      InitializeComponent();
      CustomInitialize();
    }

    /// <summary>
    /// Configures the designer controls in code: form and button styling, grid column behaviour,
    /// change tracking, and the lists behind every combo box and combo column. All of this runs
    /// inside one SuspendLayout/ResumeLayout pair.
    /// </summary>
    private void CustomInitialize()
    {
      SuspendLayout ();
      mFormReturn     = new tattva2.forms.FormBinding<SrvcTax_Ret_Mn>(this);
      bfBlankCategory = new tattva2.forms.FormBinding<SrvcTax_Ret_Mn>(this);

      // With auto-generation off, binding a grid to a category list adds no columns beyond the
      // designer-defined ones. This must be in place before any DataSource is assigned in
      // BindCategory.
      dgv_3F1.AutoGenerateColumns = dgv_3F2.AutoGenerateColumns = dgv_3Othr.AutoGenerateColumns =
        dgv_4A1.AutoGenerateColumns = dgv_4A2.AutoGenerateColumns = dgv_4B.AutoGenerateColumns =
        dgv_5AA.AutoGenerateColumns = dgv_5B1.AutoGenerateColumns = dgv_5B2.AutoGenerateColumns =
        dgv_6A.AutoGenerateColumns = dgv_6B.AutoGenerateColumns = false;

      // All eleven grids share ControlsChangedHandler, so a cell edit in any clause marks the form
      // as changed.
      dgv_3Othr.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_3F1.CellValueChanged   += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_3F2.CellValueChanged   += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_4A1.CellValueChanged   += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_4A2.CellValueChanged   += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_4B.CellValueChanged    += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_5AA.CellValueChanged   += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_5B1.CellValueChanged   += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_5B2.CellValueChanged   += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_6A.CellValueChanged    += new DataGridViewCellEventHandler(ControlsChangedHandler);
      dgv_6B.CellValueChanged    += new DataGridViewCellEventHandler(ControlsChangedHandler);

      // Both Save and Delete, like Report, are styled with false as the third argument.
      Utils_Gui.SetFormProperties ( this, Apps0809.Forms.ConstantsGui.KlrForm, null, null );
      Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      Utils_Gui.SetButtonProperties(btnDelete, "Delete the Return For Selected Premises . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnReport, Apps0809.Library.Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            // A single local ToolTip instance provides the hints for both the premises and
            // category combos.
            ToolTip tt = new ToolTip();
      tt.SetToolTip(cmbPremises, "Select the Premises to work with . . .");
      tt.SetToolTip(cmbCategory, "Pick-up the Selected Premises Category . . .");
            // The array is declared with exactly 12 elements, so its size must change together
            // with the list of pages given to SetTabPgKlr.
            Utils_Gui.SetTabPgKlr(new TabPage[12] { tpMain, tpClause3F1, tpClause3F2, tpClause3Othr, tp_4A1, tp_4A2, tp_4B, tp_5AA, tp_5B1, tp_5B2, tp_6A, tp_6B }, Apps0809.Forms.ConstantsGui.KlrScrn_DE, "");
            mFormReturn.SetDataAttributes();

            // Builds the category list from master parameters of type "STxCd". The lookup's second
            // index is lsType.Length + 3, which for the 5-character "STxCd" is 8. Any parameter
            // whose fix code is "100" is left out of the combo.
            List<ListControlItem> llCatStatus = new List<ListControlItem>();
            string lsType = "STxCd";
            Parameter[] larPrms = MasterParams.Instance[lsType, lsType.Length + 3];
            foreach (Parameter lRetPrm in larPrms)
      {
        if (!lRetPrm.P_Fix_Cd.Equals("100"))
          llCatStatus.Add(new ListControlItem(lRetPrm.P_Items, lRetPrm.P_Fix_Cd));
      }
      ListControlItem.AssignListToListControl(cmbCategory, llCatStatus);

      // Large taxpayer, constitution and original/revised combos are filled from a yes/no list and
      // from description/value pairs; false is passed as the last StringPairs argument for both
      // pair lists.
      ListControlItem.AssignListToListControl(cmbLarge_TxPayer, UtilsApp.YesNoList());
      ListControlItem.AssignListToListControl(cmbConstitutn, UtilsApp.StringPairs(STx_Status.sDesc,
                                                                                          STx_Status.iValue, false ));
      ListControlItem.AssignListToListControl(cmbOrgnl_Rvsd, UtilsApp.StringPairs(STx_OrglRvsd.sDesc,
                                                                                          STx_OrglRvsd.iValue, false));

      // Clause 3 Rule 6&7
      ListControlItem.AssignListToDgvcCombo(dgvc3_R_Amt1, UtilsApp.StringPairs(STx_SrvcStatus.sDesc,
                                                                                         STx_SrvcStatus.iValue, false));
      // The clause 3 grid's combo columns get their items here, through AssignListToDgvcCombo
      // instead of the list-control helper used for the form's own combos. Amt1 uses status pairs;
      // Amt2 and Amt3 use yes/no lists built with false.
      ListControlItem.AssignListToDgvcCombo(dgvc3_R_Amt3, UtilsApp.YesNoList(false));
      ListControlItem.AssignListToDgvcCombo(dgvc3_R_Amt2, UtilsApp.YesNoList(false));

      ListControlItem.AssignListToListControl(cmbXmptd_NonTxbl, UtilsApp.YesNoList());
      ListControlItem.AssignListToListControl(cmbMftrg_XmptGood, UtilsApp.YesNoList());
      ListControlItem.AssignListToListControl(cmbSeperate_Acc, UtilsApp.YesNoList());
      // These two combos call YesNoList with true, while the three above use the parameterless
      // overload.
      ListControlItem.AssignListToListControl(cmbOpted_10pc, UtilsApp.YesNoList(true));
      ListControlItem.AssignListToListControl(cmbOpted_C_Cr, UtilsApp.YesNoList(true));
      // Passing false resumes layout without forcing an immediate layout pass.
      ResumeLayout(false);
    }

    #endregion Construction

    #region StartÛpé

    /// <summary>
    /// Runs on the Shown event, when the form is already visible, so Close can be called safely
    /// after a failed load. WinForms creates a tab page's child controls only when that page is
    /// first displayed; cycling through the pages happens before RetrieveData binds any data.
    /// </summary>
    private void ShownFrmSTxRet(object sender, EventArgs e)
    {
      Utils_Gui.CycleThroughTabPages(tabControl);

      RetrieveData();
      // Closing here relies on RetrieveData having set the flag either for an empty premises list
      // or from its catch block.
      if (mCloseThisForm)  Close();

            mControlsChanged = false;
    }

    /// <summary>
    /// Loads the place parameter and the premises list. Any exception in the whole block goes to
    /// the catch, which shows it and flags the form to close, so the caller never sees the
    /// exception.
    /// </summary>
    private void RetrieveData ()
    {
      try 
      {
        // User parameters are retrieved as one info object and copied into a UserParams collection
        // so that they can be looked up by fix code.
        Library.UserParams lUPs = new Library.UserParams();
        UserParamInfo lUPsInfo = mDataMngr.UserParamRetrieve(new UserParamInfo());
        lUPs.AddRange(lUPsInfo.UserPrm);

        mPlace = lUPs.GetByPFixCd("UpFi_Place").U_Value;

        SrvcTaxRetInfo loInfo = mDataMngr.STaxRetRetrieve(new SrvcTaxRetInfo());
        // A null array and an empty array are treated the same: the user is told to create a
        // premise first, and the form is flagged to close.
        if ((loInfo.Premises == null) || (loInfo.Premises.Length == 0))
        {
          mCloseThisForm = true;
          MessageBox.Show("Create a Registered Premise from Service Tax Master & Proceeed . . .",
                          "No Registered Premises Found !!", MessageBoxButtons.OK,
                          MessageBoxIcon.Stop);
        }
        else
        {
          // DataSource and DisplayMember are set before the handler is attached, so the combo's
          // own initial selection does not run SicCmbPremises.
          cmbPremises.DataSource = loInfo.Premises;
          cmbPremises.DisplayMember = "RegNo_Premise";
          cmbPremises.SelectedIndexChanged += new EventHandler(SicCmbPremises);
          // Moving to -1 and then to 0 makes SelectedIndexChanged fire for the first premise even
          // if binding already selected index 0. The -1 step returns early in SicCmbPremises; the
          // 0 step sets CurrentPremise to premise 0.
          cmbPremises.SelectedIndex = -1;
          cmbPremises.SelectedIndex = 0;
        }

        // Cleared after the first premise is bound, and Save stays disabled until an edit is made.
        ControlsChanged = false;
        btnSave.Enabled = false;
      }
      catch (Exception exc)
      {
        mClientInterface.DisplayException(exc);
        mCloseThisForm = true;
      }
    }

    /// <summary>
    /// Ignores the -1 state used during reselection. No ValueMember is set, so SelectedValue is the
    /// SrvcTax_Mst item itself, and the cast takes the whole premise object.
    /// </summary>
    private void SicCmbPremises(object sender, EventArgs e)
    {
      if (cmbPremises.SelectedIndex == -1)  return;
      CurrentPremise = (SrvcTax_Mst)cmbPremises.SelectedValue;
    }

    /// <summary>
    /// The getter returns the backing field. The setter calls BindPremise only when UnbindPremise
    /// returns true; otherwise the requested premise is not bound.
    /// </summary>
    public SrvcTax_Mst CurrentPremise
    {
      get { return mCurrentPremise; }
      set  {
            if (UnbindPremise())
                BindPremise(value);
          }
    }

    /// <summary>
    /// Follows the same unbind-then-bind pattern as CurrentPremise. UnbindCategory as written
    /// returns true on both paths, so BindCategory always runs.
    /// </summary>
    public SrvcTax_Ret_Mn CurrentCategory
    {
      get { return mCurrentCategory; }
      set
      {
        if (UnbindCategory()) BindCategory(value);
      }
    }

        /// <summary>
        /// A null value returns straight away, so after an unbind the field stays null and the
        /// three grids stay detached. Otherwise the field is set first and then the 3F1, 3F2 and
        /// 3Othr grids are bound to the category's matching lists; the 3Othr call passes an extra
        /// argument of 1.
        /// </summary>
        private void BindCategory(SrvcTax_Ret_Mn value)
        {
            if (value == null) return;
            
            mCurrentCategory = value;
            BindOthrInGrid(dgv_3F1, mCurrentCategory.Othr_3F1);
            BindOthrInGrid(dgv_3F2, mCurrentCategory.Othr_3F2);
            BindOthrInGrid(dgv_3Othr, mCurrentCategory.Othr_3Othr, 1);

        }

        /// <summary>
        /// When a category is bound, SaveCurrentCategory is called while the grids still hold their
        /// data sources, and only then are the grids detached and the field cleared. With no
        /// category bound it does nothing and still returns true.
        /// </summary>
        private bool UnbindCategory()
        {
            bool lbRetVal = false;
            if (CurrentCategory != null)
            {
                SaveCurrentCategory();

                // The three clause 3 grids are detached in one chained assignment, so none of them
                // stays bound to the category being released.
                dgv_3F1.DataSource = dgv_3F2.DataSource = dgv_3Othr.DataSource = null;

                lbRetVal = true;
                mCurrentCategory = null;
            }
            else
                lbRetVal = true;
            return lbRetVal;
        }
        #endregion StartÛpé

    }
}
