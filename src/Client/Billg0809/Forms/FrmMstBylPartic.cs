/*
 * Maintains the master list of standard billing particulars in a grid bound to an in-memory list.
 * When the form is shown, RetrieveData loads the particulars and categories through the billing
 * data manager, binds the list to the grid and fills the category combo. Any committed cell change
 * or row deletion then sets ControlsChanged, which enables Save. DoSave drops rows without a
 * category or description and sends the rest to the data manager. FrmClosing offers to save
 * pending edits and keeps the form open if that save fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;

namespace BrileNex.Billg0809.Forms
{
    /// <summary>
    /// Class for the Standard Particulars Form
    /// </summary>
    internal class FrmMstBylPartic : Form
    {
        /// <summary>
        /// Set by RetrieveData when loading throws, so the Shown handler closes the form instead of
        /// leaving an empty grid.
        /// </summary>
        bool mCloseThisForm = false;
        /// <summary>
        /// Backing field for ControlsChanged. It is cleared after the initial load and after a
        /// successful save.
        /// </summary>
        bool mControlsChanged = false;
        iClientInterface mClientInterface = null;
        iGuiBylg mBylDataMgr = null;
        /// <summary>
        /// The BindingList below wraps this list, so grid edits, added rows and deleted rows land
        /// here. Sorting it directly therefore needs ResetBindings to refresh the grid.
        /// </summary>
        List<Mst_Byl_Partic> mMstPItems = new List<Mst_Byl_Partic>();
        BindingList<Mst_Byl_Partic> mblMstPItems = null;
        private IContainer components = null;

        /// <summary>
        /// General Constructor
        /// </summary>
        /// <param name="pClientInterface">Reference to the Client Interface</param>
        public FrmMstBylPartic(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mBylDataMgr = mClientInterface.Bylg;
            InitializeComponent();
            // Runs after InitializeComponent because it configures the designer-created grid,
            // columns and button.
            CustomInitialize();         // add our stuff
        }

        /// <summary>
        /// All is initialized in this method
        /// </summary>
        void CustomInitialize()
        {
            SuspendLayout();
            // With auto-generation off, the grid shows only the three designer columns, which bind
            // through their DataPropertyName.
            dgvMstPartic.AutoGenerateColumns = false;       // we will do this manually

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            // Only the service tax column gets a fixed list here; the category list comes from
            // data in RetrieveData.
            ListControlItem.AssignListToDgvcCombo(this.dgvcBl_STx_YN, new ArrayList(UtilsApp.YesNoList(false)));     // false to suppress (All)

            ResumeLayout(false);
        }

        /// <summary>
        /// Show form Handler
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pEvent"></param>
        private void ShownFrmMstBPartic(object pSender, EventArgs pEvent)
        {
            RetrieveData();
            if (mCloseThisForm) { Close(); }            // if there is a fatal mistake close form
            // Reset after binding so that loading the data never leaves Save enabled.
            mControlsChanged = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Retrieves form's data
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                // One call returns both the particulars and the category master used by the
                // category combo.
                MstBParticInfo pInfo = mBylDataMgr.MstBylParticRetrieve(new MstBParticInfo());

                mMstPItems.AddRange(pInfo.MstParticMn);             // clone collection
                mblMstPItems = new BindingList<Mst_Byl_Partic>(mMstPItems);
                dgvMstPartic.DataSource = mblMstPItems;
                // configure DataGridViewComboBoxColumn for Bl_Categ
                ArrayList pArray = new ArrayList();
                foreach (Mst_Byl_Catgory m in pInfo.MstCtgMn)
                { pArray.Add(new ListControlItem(m.Catgory_Desc, m.Catgory_Code)); }
                // Each combo entry shows Catgory_Desc but stores Catgory_Code, so the grid writes
                // the code into Bl_Categ.
                ListControlItem.AssignListToDgvcCombo(this.dgvcBl_Categ, pArray);

                // Attached only after the grid is bound and filled, so populating it does not
                // count as an edit.
                dgvMstPartic.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
            }
            catch (Exception pEx)
            {
                mClientInterface.DisplayException(pEx);
                mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Handles the controls changed flag & state of save button.
        /// </summary>
        bool ControlsChanged
        {
            get
            { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
                // Setting false leaves the button state unchanged; ShownFrmMstBPartic disables it
                // explicitly.
                if (value) { btnSave.Enabled = true; }
            }
        }

        /// <summary>
        /// Flags that the controls have changed.
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pEvent"></param>
        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            ControlsChanged = true;
        }

        /// <summary>
        /// Save button Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBtnSave(object sender, EventArgs e)
        {
            // The result of DoSave is ignored and the form closes anyway. After a failed save
            // ControlsChanged is still true, so FrmClosing prompts again.
            DoSave();
            Close();
        }

        /// <summary>
        /// Data Saved
        /// </summary>
        /// <returns>'True' if successful, otherwise 'False'</returns>
        private bool DoSave()
        {
            bool pSaved = true;

            // With no pending edits this returns true without calling the data manager.
            if (ControlsChanged)
            {
                try
                {
                    MstBParticInfo pInfo = new MstBParticInfo();
                    // Only filtered rows are sent, so incomplete rows in the grid are discarded on
                    // save. SetCtr runs after the array is assigned.
                    pInfo.MstParticMn = this.FilterBadDataBeforeSaveMn(this.mMstPItems);
                    pInfo.SetCtr();

                    mBylDataMgr.MstBylParticSave(pInfo);

                    MessageBox.Show("STANDARD PARTICULAR MASTER  Module Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Cleared so the Close that follows in ClickBtnSave does not trigger the save
                    // prompt in FrmClosing.
                    ControlsChanged = false;

                }
                catch (Exception pEx)
                {
                    // A false result keeps ControlsChanged set, so FrmClosing cancels the close.
                    pSaved = false;
                    mClientInterface.DisplayException(pEx);
                }
            }

            return pSaved;
        }

        /// <summary>
        /// Filters the 'bad' data before Saving.
        /// </summary>
        /// <param name="pList">Items to Filter</param>
        /// <returns>Passable data</returns>
        private Mst_Byl_Partic[] FilterBadDataBeforeSaveMn(List<Mst_Byl_Partic> pList)
        {
            List<Mst_Byl_Partic> pGoodItems = new List<Mst_Byl_Partic>();

            foreach (Mst_Byl_Partic p in pList)
            { if (UtilsString.HasContent(p.Bl_Categ) && UtilsString.HasContent(p.Bl_Desc))  { pGoodItems.Add(p); } }

            return pGoodItems.ToArray();
        }

        /// <summary>
        /// Before closing adds the module if user wants to save
        /// before exit in case anything is entered but not saved.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (ControlsChanged)
            {
                DialogResult pResult = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // On Yes, the close is cancelled only when DoSave returns false. On No, the form
                // is disposed and the close proceeds without saving.
                if (pResult.Equals(DialogResult.Yes)) { e.Cancel = !this.DoSave(); }    // if cancel, dont close
                else { this.Dispose(true); }
            }
        }

        /// <summary>
        /// Handles column header clicks. This chooses how to sort the data
        /// when the user clicks on the header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvColHdrClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DataGridView pDgv = (DataGridView)sender;
                if (pDgv == this.dgvMstPartic)
                {
                    // Guards against header clicks whose index falls outside the column
                    // collection.
                    if (e.ColumnIndex >= 0 && e.ColumnIndex < pDgv.Columns.Count)
                    {
                        DataGridViewColumn pCol = pDgv.Columns[e.ColumnIndex];
                        if (pCol == this.dgvcBl_Desc)
                        { mMstPItems.Sort(SortParticItemsByName); mblMstPItems.ResetBindings(); }
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the particular's items by name.
        /// </summary>
        /// <param name="pFirst">The first.</param>
        /// <param name="pSecond">The second.</param>
        /// <returns></returns>
        private int SortParticItemsByName(Mst_Byl_Partic pFirst, Mst_Byl_Partic pSecond)
        {
            // string.Compare orders a null description before any non-null one.
            return string.Compare(pFirst.Bl_Desc, pSecond.Bl_Desc);
        }


        /// <summary> Trigger the save button. </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e)
        {
            // CellValueChanged does not fire for a removed row, so deletions are flagged here to
            // enable Save.
            ControlsChanged = true;
        }

        /// <summary> Clean up any resources being used.
        /// </summary>
        /// <param name="pDisposing"></param>
        protected override void Dispose(bool pDisposing)
        {
            // components is disposed only when called with pDisposing true.
            if (pDisposing && components != null) { components.Dispose(); }
            base.Dispose(pDisposing);
        }

        #region QXQXQ  WIDGIES

        private Button btnSave;
        private DataGridView dgvMstPartic;
        private Label lblMstPartic;
        private DataGridViewTextBoxColumn dgvcBl_Desc;
        private DataGridViewComboBoxColumn dgvcBl_STx_YN;
        /// <summary>
        /// Its items are assigned in RetrieveData from the category master, not at design time.
        /// </summary>
        private DataGridViewComboBoxColumn dgvcBl_Categ;

        /// <summary> 
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvMstPartic = new System.Windows.Forms.DataGridView();
            this.dgvcBl_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBl_STx_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcBl_Categ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lblMstPartic = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstPartic)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(682, 403);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvMstPartic
            // 
            this.dgvMstPartic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMstPartic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcBl_Desc,
            this.dgvcBl_STx_YN,
            this.dgvcBl_Categ});
            this.dgvMstPartic.Location = new System.Drawing.Point(24, 34);
            this.dgvMstPartic.Name = "dgvMstPartic";
            this.dgvMstPartic.RowTemplate.Height = 44;
            this.dgvMstPartic.Size = new System.Drawing.Size(731, 363);
            this.dgvMstPartic.TabIndex = 3;
            this.dgvMstPartic.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvMstPartic.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvColHdrClick);
            // 
            // dgvcBl_Desc
            // 
            this.dgvcBl_Desc.DataPropertyName = "Bl_Desc";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBl_Desc.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcBl_Desc.HeaderText = "I t e m s";
            this.dgvcBl_Desc.Name = "dgvcBl_Desc";
            this.dgvcBl_Desc.Width = 470;
            // 
            // dgvcBl_STx_YN
            // 
            this.dgvcBl_STx_YN.DataPropertyName = "Bl_STx_YN";
            this.dgvcBl_STx_YN.HeaderText = "Srvc.Tax";
            this.dgvcBl_STx_YN.Name = "dgvcBl_STx_YN";
            this.dgvcBl_STx_YN.Width = 70;
            // 
            // dgvcBl_Categ
            // 
            this.dgvcBl_Categ.DataPropertyName = "Bl_Categ";
            this.dgvcBl_Categ.HeaderText = "Category";
            this.dgvcBl_Categ.Name = "dgvcBl_Categ";
            this.dgvcBl_Categ.Width = 130;
            // 
            // lblMstPartic
            // 
            this.lblMstPartic.BackColor = System.Drawing.Color.Tan;
            this.lblMstPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMstPartic.Location = new System.Drawing.Point(23, 18);
            this.lblMstPartic.Name = "lblMstPartic";
            this.lblMstPartic.Size = new System.Drawing.Size(731, 15);
            this.lblMstPartic.TabIndex = 4;
            this.lblMstPartic.Text = "Default  Items  available  while  Preparing  Bills";
            this.lblMstPartic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMstBylPartic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cyan;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.lblMstPartic);
            this.Controls.Add(this.dgvMstPartic);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmMstBylPartic";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master  Maintenance  of  Billing  Items";
            this.Shown += new System.EventHandler(this.ShownFrmMstBPartic);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMstPartic)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
