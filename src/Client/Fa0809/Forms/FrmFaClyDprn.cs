/*
 * Edits a client's depreciation rows for one assessment year, either the current or the next one,
 * in a grid bound to a list of Fa_Cly_DprMn. The constructor takes the data and report managers
 * from the client interface and sets up the controls. Nothing is loaded until the Shown event,
 * which calls RetrieveData to fill the account dropdown and bind mDprMn through a BindingList.
 * Grid edits set ControlsChanged and enable Save. DoSave drops invalid rows, adds the customer,
 * year and header method, and sends the data to FaDprnSave. Toggling the year checkbox or closing
 * the form first asks whether to save pending edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Reports;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Fa0809.Forms
{
    internal class FrmFaClyDprn : System.Windows.Forms.Form
	{
        /// <summary>
        /// Display text of the placeholder item that RetrieveData puts into the account list with
        /// the value -1.
        /// </summary>
        const string cBlankFaStr = "--";
        
        /// <summary>
        /// Set to true by RetrieveData when loading throws or the account master is empty. The
        /// Shown handler and the year toggle check it afterwards to close the form.
        /// </summary>
        bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged. It turns true through the grid edit events, and it
        /// decides whether DoSave writes anything and whether the save prompts appear.
        /// </summary>
        bool mControlsChanged = false;

        /// <summary>
        /// Supplies the three managers below and DisplayException, which reports load and save
        /// errors.
        /// </summary>
        iClientInterface mClientInterface = null;
        iGuiITax mDataMngr = null;
        iGuiFa mFaDataMngr = null;
        iFaReportManager mFaRepoMngr = null;

        /// <summary>
        /// Groups from the last load. They are used only to build the account display names.
        /// </summary>
        Dictionary<long, Fa_Cly_Group> dicGroups = null;

        /// <summary>
        /// Items for the account column's dropdown: the placeholder plus every account. The list is
        /// cleared and refilled on each load.
        /// </summary>
        List<ListControlItem> mAccList = new List<ListControlItem>();

        /// <summary>
        /// This list instance is never replaced, only cleared and refilled. The BindingList, the
        /// grid and DoSave all work on this same object.
        /// </summary>
        List<Fa_Cly_DprMn> mDprMn = new List<Fa_Cly_DprMn>();
        
        /// <summary>
        /// Recreated by every BindDpr call. DoSave calls ResetBindings on it after invalid rows are
        /// removed.
        /// </summary>
        BindingList<Fa_Cly_DprMn> mblDprMn = null;

        
        #region " Constructors "

        /// <summary>
        /// Only fetches the managers and builds the controls. Data loading waits for the Shown
        /// event.
        /// </summary>
        public FrmFaClyDprn(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;

            mDataMngr = mClientInterface.ITax;
            
            mFaDataMngr = mClientInterface.Fa;
            mFaRepoMngr = mClientInterface.FaRepManager;

            InitializeComponent();

            CustomInitialize();
        }

        #endregion // Constructors

        #region " Form Initialize "

        /// <summary>
        /// Runs from the constructor after InitializeComponent, because it configures controls that
        /// the designer code creates.
        /// </summary>
        void CustomInitialize()
        {
            this.SuspendLayout();
        
            // Only the designer columns are shown, each bound by DataPropertyName.
            dgvDprctn.AutoGenerateColumns = false;

            // Wider than the 200 px column so long account names stay readable in the dropdown.
            dgvcAcc_Code.DropDownWidth = 300;
        
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            
            Utils_Gui.SetTabPgKlr
            (
                new System.Windows.Forms.TabPage[]
                { 
                    tpFixedAsset 
                },
                ConstantsGui.KlrScrn_DE,
                ""
            );

        
            Utils_Gui.SetButtonProperties(btnSave,
                FaMessages.FrmClyAcc_TipSaveAcc,
                false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
                            
            Utils_Gui.SetButtonProperties(btnReport,
                FaMessages.FrmClyTran_TipReport,
                false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
                            

            // The tooltip text is built once, with the value ConstantsYears.YearAssNext has when
            // the form is constructed.
            ToolTip tipOne = new ToolTip();

            string tipStr = "For working of Ass.Year (" + ConstantsYears.YearAssNext + ") . . .";
            
            tipOne.SetToolTip(cbxNextYear, tipStr);
            

            // Values 1 and 2 are what DoSave casts to int and what BindDpr matches against
            // Dpr_Method.
            ListControlItem.AssignListToListControl(cmbDprnMethod,

                UtilsApp.StringPairs(
                       new string[]{
                                    "Straight Line",
                                    "Written Down Value"},

                        new int[]{
                                    1,
                                    2},

                        false));
        
            

            // Any cell edit, added row or row deletion marks the form changed and enables Save.
            this.dgvDprctn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            this.dgvDprctn.UserAddedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
            this.dgvDprctn.UserDeletingRow += new DataGridViewRowCancelEventHandler(ControlsChangedHandler);
            

            this.ResumeLayout(false);
        }

        /// <summary>
        /// The load runs here rather than in the constructor so its message box appears over a
        /// shown form and Close can be called.
        /// </summary>
        void ShownFrmClyDpr(object sender, EventArgs e)
        {
            RetrieveData();
            
            // Close runs FrmClosing, which prompts only when ControlsChanged is set. Execution
            // then continues to the two resets below.
            if(mCloseThisForm)
            {
                this.Close();
            }

            // Reset after loading so the binding itself does not count as a user edit.
            mControlsChanged = false;

            btnSave.Enabled = false;
        }

        /// <summary>
        /// Prompts only when there are unsaved edits. Answering No disposes the form and lets the
        /// close go ahead.
        /// </summary>
        void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if(ControlsChanged)
            {
                DialogResult ckSave = MessageBox.Show
                        (Messages.Gui_MsgSaveChanges,
                         Messages.Gui_HdgSaveChanges,
                         MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button1);


                if(ckSave.Equals(DialogResult.Yes))
                {
                    // Cancels the close when the save fails, so the edits are not lost.
                    e.Cancel = ! DoSave();
                }
                else
                {
                    Dispose(true);
                }
            }
        }

        #endregion " Form Initialize "
        
        #region " Manage Data "

		/// <summary>
		/// 2 means the next assessment year, 1 the current one. The checkbox decides which year is
		/// both loaded and saved.
		/// </summary>
		int GetYearCN()
		{
            return cbxNextYear.Checked ? 2 : 1;
		}

        /// <summary>
        /// Loads the rows for the year picked by the checkbox. An empty account master or any
        /// exception sets mCloseThisForm, and the Shown handler then closes the form.
        /// </summary>
        void RetrieveData()
        {
            try
            {
                // The year code from the checkbox selects which year's rows and master lists come
                // back.
                DprctnInfo pData = mFaDataMngr.FaDprnRetrieve(GetYearCN());

                // A null account array and an empty one both take the else branch, which shows the
                // warning and flags the form to close.
                if(pData.MstClyAcc != null && pData.MstClyAcc.Length > 0)
                {
                    // Cleared first so a reload for the other year never keeps rows from the
                    // previous load.
                    mDprMn.Clear();
                    mDprMn.AddRange(pData.DprMns);
                    dicGroups = Fa_Cly_Group.Dictionary(pData.MstClyGrp);

                    mAccList.Clear();
                    // The "--" entry with -1 lets a row show no account until one is chosen.
                    mAccList.Add(new ListControlItem
                                 (
                                    cBlankFaStr,
                                    -1L)
                                 );

                    foreach(Fa_Cly_Acc pOne in pData.MstClyAcc)
                    {
                        // The display text combines the account with its group looked up in
                        // dicGroups, which is why the dictionary is built first.
                        string pCategPrefixWithName 
                            = pOne.GetCategPrefixWithName(dicGroups);

                        mAccList.Add(new ListControlItem
                                     (
                                        pCategPrefixWithName,
                                        pOne.Acc_Code)
                                     );
                    }
                    // The sort runs after the placeholder is added, so the placeholder is ordered
                    // along with the accounts instead of being pinned first.
                    mAccList.Sort();

                    DataGridViewComboBoxColumn pC = dgvcAcc_Code;
                    // The dropdown items are set before BindDpr binds the rows, so each row's
                    // Acc_Code can match an item. A code missing from the items raises the grid's
                    // DataError, which DataErrDgv handles.
                    ListControlItem.AssignListToDgvcCombo(pC, mAccList);

                    BindDpr();
                    
                    // BindDpr has already cleared the flag. It is cleared again here together with
                    // disabling Save, because the setter never disables the button.
                    this.ControlsChanged = false;
                    btnSave.Enabled = false;
                }
                else
                {
                    MessageBox.Show
                        (
                            "A/c Master is Empty  !!" +

                            "\n\n" +
                            
                            "Create atleast One A/c"
                            +
                            " in " +
                            "ACCOUNT MASTER"
                            +
                            " & come Back . . .",

                          "Empty Account Master !!",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Exclamation
                        );	

                    mCloseThisForm = true;
                }
            }
            catch(System.Exception pEx)
            {
                // Any exception in the load, including one thrown while binding, is shown to the
                // user and flags the form to close.
                mClientInterface.DisplayException(pEx);

                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Called by RetrieveData after the account column's items are in place. It sets the header
        /// method combo from the data and points the grid at a fresh BindingList over mDprMn.
        /// </summary>
        void BindDpr()
        {
            // Dpr_Method bound to Header Menu
            // An eyesore inside datagridview.

            if(mDprMn != null && mDprMn.Count > 0)
            {
                // The header combo takes its method from the first row only. With no rows it keeps
                // its current selection.
                cmbDprnMethod.SelectedValue = mDprMn[0].Dpr_Method;
            }

            // The BindingList wraps mDprMn, so grid edits, added rows and deleted rows land in
            // mDprMn, which DoSave reads.
            mblDprMn = new BindingList<Fa_Cly_DprMn>(mDprMn);
           
            // Assigning a new DataSource rebuilds the grid rows from the list, replacing any rows
            // shown before.
            dgvDprctn.DataSource = mblDprMn; 

            this.ControlsChanged = false;
            {
                this.dgvDprctn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            }
        }

        /// <summary>
        /// Read by DoSave, FrmClosing and the year toggle to decide whether to save or to ask the
        /// user first.
        /// </summary>
        bool ControlsChanged
        {
            get
            {
                return mControlsChanged;
            }

            // Setting false leaves btnSave as it is, so callers disable it themselves.
            set
            {
               mControlsChanged = value;

               if (value)
               {
                   btnSave.Enabled =true;
               }
            }
        }


        
        #endregion " Manage Data "
        
        #region " Event Handlers "

        /// <summary>
        /// Wired to three grid events whose argument types all derive from EventArgs. It enables
        /// Save both through the setter and directly.
        /// </summary>
        void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;

            btnSave.Enabled = true;
        }

        /// <summary>
        /// Passes the grid's DataError to a shared handler. This covers cases such as a cell value
        /// that cannot be converted to or from its bound property, or an Acc_Code that is not among
        /// the dropdown items.
        /// </summary>
        void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            UtilsErrors.DgvDataErrorEvent((DataGridView) sender, e);
        }

        /// <summary>
        /// The result is ignored here. On failure DoSave has already shown the error, and both
        /// ControlsChanged and Save stay enabled.
        /// </summary>
        void ClickBtnSave(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// Returns true when there is nothing to save. Returns false only when the save throws,
        /// which lets FrmClosing keep the form open.
        /// </summary>
        bool DoSave()
	    {
		    bool ollOk = true;
            
            if (ControlsChanged)
		    {
			    try
			    { 
                    // The data is created for the year the checkbox gives at the moment of saving.
                    DprctnInfo pData = new DprctnInfo(GetYearCN());
                    
                    pData.CustId = mDataMngr.CurrentClient.Cust_Id;

                    // Invalid rows are removed from mDprMn itself, so the ResetBindings call below
                    // is needed to drop them from the grid too.
                    pData.DprMns = FilterBadDataBeforeSaveMn(mDprMn);

                    mblDprMn.ResetBindings();

                    // The header combo's value is the only depreciation method passed to the save.
                    // With no selection, the unboxing cast to int throws, the catch reports it and
                    // DoSave returns false.
                    pData.SetDefaults(
                        mClientInterface.ITax.CurrentClient.Cust_Id,
                        GetYearCN(),
					    (int) cmbDprnMethod.SelectedValue );

                    mFaDataMngr.FaDprnSave(pData);

                    string pCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;

                    MessageBox.Show("DEPRECIATION Module for Client  '" + pCustCd + "'  Saved . . .", 
                            Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    
                    // The flag is cleared only after FaDprnSave returns, so a failed save leaves
                    // the edits marked as unsaved.
                    ControlsChanged = false;
					btnSave.Enabled = false;
				}
				catch(Exception pEx)
				{
					ollOk = false;
					mClientInterface.DisplayException(pEx);
				}
			}

			return ollOk;
		}

        /// <summary>
        /// Collects the invalid rows first and removes them in a second loop, because removing
        /// items inside the foreach over pList would throw. pList is changed in place. Example:
        /// with three rows where the second fails IsValidRow, pList ends with two rows and the
        /// returned array holds those two.
        /// </summary>
        Fa_Cly_DprMn[] FilterBadDataBeforeSaveMn(List<Fa_Cly_DprMn> pList)
        {
            List<Fa_Cly_DprMn> toRemove = new List<Fa_Cly_DprMn>();
                
                foreach (Fa_Cly_DprMn pDo in pList)
                {
                    if (! pDo.IsValidRow)
                    {
                        toRemove.Add(pDo);
                    }
                }

                foreach (Fa_Cly_DprMn pDo in toRemove)
                {
                    pList.Remove(pDo);
                }

                return pList.ToArray();
        }

        void ClickBtnReport(object sender, EventArgs e)
        {
            // Runs the depreciation report without saving pending grid edits first.
            mFaRepoMngr.DprctnReport();  
        }
        

        /// <summary>
        /// Reloads for the other year. Rows already shown in the grid are replaced.
        /// </summary>
        void ccCbxNextYr(object sender, EventArgs e)
        {
            // The checkbox has already flipped when CheckedChanged fires, so GetYearCN now returns
            // the new year's code.
            if(ControlsChanged)
            {
                DialogResult ckSave = MessageBox.Show
                        (Messages.Gui_MsgSaveChanges,
                         Messages.Gui_HdgSaveChanges,
                         MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button1);

                if(ckSave.Equals(DialogResult.Yes))
                {
                    // The edits belong to the year shown before the toggle, so they are saved under it.
                    if(! Utils_Gui.SaveUnderShownYear(cbxNextYear, ccCbxNextYr, DoSave))
                    {
                        // When the save fails, the method returns without reloading, so the edited
                        // rows stay on screen.
                        return;
                    }
                }
                else
                {
                    // Declining discards the edits. Clearing the flag lets the reload below
                    // replace the rows without another prompt.
                    ControlsChanged = false;
                }
            }

            // Clears and refills mDprMn and rebinds the grid for the year the checkbox now gives.
            RetrieveData();    

            if(mCloseThisForm)
            {
                this.Close();
            }
        }

        #endregion " Event Handlers "

        #region " Windows Form Designer generated code "

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpFixedAsset;
        private System.Windows.Forms.Label lblDprctn;
        private System.Windows.Forms.DataGridView dgvDprctn;
        private System.Windows.Forms.CheckBox cbxNextYear;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblDprnMethod;
        private System.Windows.Forms.ComboBox cmbDprnMethod;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Opng;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Add_B4S;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Add_AfS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_Dedtns;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_UpTo31_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDpr_WrtnBakInYr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNet_PrvsYr;

        /// <summary>
        /// Called by the framework, and also directly by FrmClosing with true when the user
        /// declines to save.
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
        /// Builds the tab page, the grid columns and the buttons, and wires Shown, FormClosing,
        /// CheckedChanged, DataError and the button clicks to the handlers above. Because
        /// AutoGenerateColumns is off, each column's DataPropertyName must match a Fa_Cly_DprMn
        /// property for its cells to show and store values.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpFixedAsset = new System.Windows.Forms.TabPage();
            this.lblDprnMethod = new System.Windows.Forms.Label();
            this.cmbDprnMethod = new System.Windows.Forms.ComboBox();
            this.cbxNextYear = new System.Windows.Forms.CheckBox();
            this.lblDprctn = new System.Windows.Forms.Label();
            this.dgvDprctn = new System.Windows.Forms.DataGridView();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvcAcc_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcDpr_Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Opng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Add_B4S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Add_AfS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_Dedtns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_UpTo31_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDpr_WrtnBakInYr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNet_PrvsYr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpFixedAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprctn)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpFixedAsset);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            // 
            // tpFixedAsset
            // 
            this.tpFixedAsset.Controls.Add(this.lblDprnMethod);
            this.tpFixedAsset.Controls.Add(this.cmbDprnMethod);
            this.tpFixedAsset.Controls.Add(this.cbxNextYear);
            this.tpFixedAsset.Controls.Add(this.lblDprctn);
            this.tpFixedAsset.Controls.Add(this.dgvDprctn);
            this.tpFixedAsset.Location = new System.Drawing.Point(4, 25);
            this.tpFixedAsset.Name = "tpFixedAsset";
            this.tpFixedAsset.Padding = new System.Windows.Forms.Padding(3);
            this.tpFixedAsset.Size = new System.Drawing.Size(765, 366);
            this.tpFixedAsset.TabIndex = 0;
            this.tpFixedAsset.Text = "Fixed Asset Entries";
            this.tpFixedAsset.UseVisualStyleBackColor = true;
            // 
            // lblDprnMethod
            // 
            this.lblDprnMethod.AutoSize = true;
            this.lblDprnMethod.Location = new System.Drawing.Point(8, 337);
            this.lblDprnMethod.Name = "lblDprnMethod";
            this.lblDprnMethod.Size = new System.Drawing.Size(141, 13);
            this.lblDprnMethod.TabIndex = 13;
            this.lblDprnMethod.Text = "Depreciation Method";
            // 
            // cmbDprnMethod
            // 
            this.cmbDprnMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDprnMethod.FormattingEnabled = true;
            this.cmbDprnMethod.Location = new System.Drawing.Point(155, 334);
            this.cmbDprnMethod.Name = "cmbDprnMethod";
            this.cmbDprnMethod.Size = new System.Drawing.Size(163, 21);
            this.cmbDprnMethod.TabIndex = 12;
            // 
            // cbxNextYear
            // 
            this.cbxNextYear.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxNextYear.Location = new System.Drawing.Point(395, 336);
            this.cbxNextYear.Name = "cbxNextYear";
            this.cbxNextYear.Size = new System.Drawing.Size(256, 16);
            this.cbxNextYear.TabIndex = 11;
            this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
            this.cbxNextYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxNextYear.UseVisualStyleBackColor = false;
            this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ccCbxNextYr);
            // 
            // lblDprctn
            // 
            this.lblDprctn.BackColor = System.Drawing.Color.Tan;
            this.lblDprctn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDprctn.Location = new System.Drawing.Point(11, 23);
            this.lblDprctn.Name = "lblDprctn";
            this.lblDprctn.Size = new System.Drawing.Size(743, 16);
            this.lblDprctn.TabIndex = 0;
            this.lblDprctn.Text = "Depreciation  Entries";
            this.lblDprctn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvDprctn
            // 
            this.dgvDprctn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDprctn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAcc_Code,
            this.dgvcDpr_Rate,
            this.dgvcDpr_Opng,
            this.dgvcDpr_Add_B4S,
            this.dgvcDpr_Add_AfS,
            this.dgvcDpr_Dedtns,
            this.dgvcDpr_UpTo31_3,
            this.dgvcDpr_WrtnBakInYr,
            this.dgvcNet_PrvsYr});
            this.dgvDprctn.Location = new System.Drawing.Point(11, 40);
            this.dgvDprctn.Name = "dgvDprctn";
            this.dgvDprctn.RowHeadersWidth = 25;
            this.dgvDprctn.RowTemplate.Height = 18;
            this.dgvDprctn.Size = new System.Drawing.Size(743, 278);
            this.dgvDprctn.TabIndex = 1;
            this.dgvDprctn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(697, 401);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 13;
            this.btnReport.Text = "Reports";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(603, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvcAcc_Code
            // 
            this.dgvcAcc_Code.DataPropertyName = "Acc_Code";
            this.dgvcAcc_Code.DisplayStyleForCurrentCellOnly = true;
            this.dgvcAcc_Code.Frozen = true;
            this.dgvcAcc_Code.HeaderText = "P a r t i c u l a r s";
            this.dgvcAcc_Code.Name = "dgvcAcc_Code";
            this.dgvcAcc_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcAcc_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcAcc_Code.ToolTipText = "Please Select One Fixed Asset A/c  . . . ";
            this.dgvcAcc_Code.Width = 200;
            // 
            // dgvcDpr_Rate
            // 
            this.dgvcDpr_Rate.DataPropertyName = "Dpr_Rate";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcDpr_Rate.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcDpr_Rate.Frozen = true;
            this.dgvcDpr_Rate.HeaderText = "Rate\u00A0(%)";
            this.dgvcDpr_Rate.MaxInputLength = 6;
            this.dgvcDpr_Rate.Name = "dgvcDpr_Rate";
            this.dgvcDpr_Rate.Width = 70;
            // 
            // dgvcDpr_Opng
            // 
            this.dgvcDpr_Opng.DataPropertyName = "Dpr_Opng";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcDpr_Opng.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDpr_Opng.Frozen = true;
            this.dgvcDpr_Opng.HeaderText = "Opening Balance";
            this.dgvcDpr_Opng.MaxInputLength = 11;
            this.dgvcDpr_Opng.Name = "dgvcDpr_Opng";
            this.dgvcDpr_Opng.Width = 90;
            // 
            // dgvcDpr_Add_B4S
            // 
            this.dgvcDpr_Add_B4S.DataPropertyName = "Dpr_Add_B4S";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcDpr_Add_B4S.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcDpr_Add_B4S.HeaderText = "Additions Before\u00A0Sep.";
            this.dgvcDpr_Add_B4S.MaxInputLength = 12;
            this.dgvcDpr_Add_B4S.Name = "dgvcDpr_Add_B4S";
            this.dgvcDpr_Add_B4S.Width = 90;
            // 
            // dgvcDpr_Add_AfS
            // 
            this.dgvcDpr_Add_AfS.DataPropertyName = "Dpr_Add_AfS";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            this.dgvcDpr_Add_AfS.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDpr_Add_AfS.HeaderText = "Additions After\u00A0Sep.";
            this.dgvcDpr_Add_AfS.MaxInputLength = 12;
            this.dgvcDpr_Add_AfS.Name = "dgvcDpr_Add_AfS";
            // 
            // dgvcDpr_Dedtns
            // 
            this.dgvcDpr_Dedtns.DataPropertyName = "Dpr_Dedtns";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcDpr_Dedtns.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcDpr_Dedtns.HeaderText = "Deductions";
            this.dgvcDpr_Dedtns.MaxInputLength = 11;
            this.dgvcDpr_Dedtns.Name = "dgvcDpr_Dedtns";
            this.dgvcDpr_Dedtns.Width = 90;
            // 
            // dgvcDpr_UpTo31_3
            // 
            this.dgvcDpr_UpTo31_3.DataPropertyName = "Dpr_UpTo31_3";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcDpr_UpTo31_3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDpr_UpTo31_3.HeaderText = "Depreciation upto 31_03";
            this.dgvcDpr_UpTo31_3.Name = "dgvcDpr_UpTo31_3";
            // 
            // dgvcDpr_WrtnBakInYr
            // 
            this.dgvcDpr_WrtnBakInYr.DataPropertyName = "Dpr_WrtnBakInYr";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            this.dgvcDpr_WrtnBakInYr.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcDpr_WrtnBakInYr.HeaderText = "Dpr.written back during the Year";
            this.dgvcDpr_WrtnBakInYr.Name = "dgvcDpr_WrtnBakInYr";
            // 
            // dgvcNet_PrvsYr
            // 
            this.dgvcNet_PrvsYr.DataPropertyName = "Net_PrvsYr";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            this.dgvcNet_PrvsYr.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcNet_PrvsYr.HeaderText = "Net as per Previous Year";
            this.dgvcNet_PrvsYr.Name = "dgvcNet_PrvsYr";
            // 
            // FrmFaClyDprn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFaClyDprn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " D e p r e c i a t i o n";
            this.Shown += new System.EventHandler(this.ShownFrmClyDpr);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpFixedAsset.ResumeLayout(false);
            this.tpFixedAsset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprctn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion " Windows Form Designer generated code "
    }
}
