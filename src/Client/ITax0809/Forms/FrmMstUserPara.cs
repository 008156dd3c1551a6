/*
 * Edits user parameters through a PropertyGrid. When the form is first shown, it retrieves the
 * stored parameters, indexes them by P_Fix_Cd, and passes them with the master "UP" entry to a
 * UserParamTypeDesc that the grid displays. Any property change sets the change flag and enables
 * Save. Save sends the whole mParamUsr list, which holds the same objects given to the grid
 * wrapper, and then closes the form. Closing with unsaved changes asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
namespace BrileNex.ITax0809.Forms
{
    class FrmMstUserPara : Form
    {
        private Button btnSave;
        private TabPage tpUsrPara;
        private TabControl tabControl;
        private Label lblUserPara;
        private PropertyGrid pgUserPara;
        private bool mCloseThisForm                         = false;
        private bool mControlsChanged                       = false;
        private iClientInterface mClientInterface           = null;
        private iGuiITax mDataMngr                          = null;
        /// <summary>
        /// Keeps every retrieved parameter in retrieval order, even when two share a P_Fix_Cd.
        /// </summary>
        private List<UserParam> mParamUsr                   = new List<UserParam>();
        private IContainer components                       = null;

        public FrmMstUserPara(iClientInterface pClientInterface)
        {
            mClientInterface   = pClientInterface;
            this.mDataMngr     = this.mClientInterface.ITax;          
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(this.btnSave, Messages.Gui_ToolTip_BtnSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            Utils_Gui.SetTabPgKlr(new TabPage[1] { this.tpUsrPara }, ConstantsGui.KlrScrn_DE, "");
            this.ResumeLayout(false);
        }

        private void RetrieveData()
        {
            try
            {
                UserParamInfo prmListDb = mDataMngr.UserParamRetrieve(new UserParamInfo());
                mParamUsr.AddRange(prmListDb.UserPrm);
                Dictionary<string, UserParam> paramUsr = new Dictionary<string, UserParam>();
                foreach (UserParam prm in prmListDb.UserPrm)
                {
                    // When codes repeat, the later parameter replaces the earlier one in the
                    // dictionary but both stay in mParamUsr.
                    paramUsr[prm.P_Fix_Cd] = prm;
                }
                this.pgUserPara.SelectedObject = new UserParamTypeDesc(MasterParams.Instance["UP"], paramUsr);
                // Attached after SelectedObject is set, and the flag and button are then reset, so
                // loading the grid counts as no change.
                this.pgUserPara.PropertyValueChanged += new PropertyValueChangedEventHandler(ControlsChangedHandler);
                this.ControlsChanged                  = false;
                this.btnSave.Enabled                  = false;
            }
            catch (Exception exc)
            {
                mClientInterface.DisplayException(exc);
                mCloseThisForm = true;
            }
        }

        private void ShownFrmAnxUserP(object sender, EventArgs e)
        {
            // Tab pages are cycled before the data is loaded.
            Utils_Gui.CycleThroughTabPages(this.tabControl);
            RetrieveData();
            if (mCloseThisForm)
            {
                this.Close();
            }
            // Reset again after loading and after any close attempt, so the form starts with no
            // pending changes.
            this.ControlsChanged = false;
        }

        /// <summary>
        /// Unlike the change handler, the setter leaves the Save button's state alone.
        /// </summary>
        private bool ControlsChanged
        {
            get { return this.mControlsChanged; }
            set { this.mControlsChanged = value; }
        }

        private void ControlsChangedHandler(object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;
            this.btnSave.Enabled = true;
        }
        
        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave();
        }

        /// <summary>
        /// Saves only when the change flag is set. It returns false only if the save call throws,
        /// and with no changes it returns true without showing a message.
        /// </summary>
        private bool DoSave()
        {
            bool bRslt = true;
            if (this.ControlsChanged)
            {
                try
                {
                    UserParamInfo paramList = new UserParamInfo();
                    paramList.UserPrm       = mParamUsr.ToArray();
                    UserParams parms = new UserParams();
                    parms.AddRange(paramList.UserPrm);
                    mClientInterface.Props.EscapeKey = true;
                    this.mDataMngr.UserParamSave(paramList);
                    MessageBox.Show("USER PARAMETER Module  Saved . . .", Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Cleared before Close so that FrmClosing does not ask to save again.
                    this.ControlsChanged = false;
                    this.Close();
                }
                catch (Exception exc)
                {
                    bRslt = false;
                    mClientInterface.DisplayException(exc);
                }
            }
            return bRslt;
        }

        /// <summary>
        /// Answering Yes saves and cancels the close if the save fails; answering No disposes the
        /// form without saving.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ControlsChanged)
            {
                DialogResult dlgrslt = System.Windows.Forms.MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dlgrslt.Equals(DialogResult.Yes))
                {
                    e.Cancel = !this.DoSave();
                }
                else
                {
                    this.Dispose(true);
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

        private void InitializeComponent()
        {
            this.tabControl   = new System.Windows.Forms.TabControl();
            this.tpUsrPara    = new System.Windows.Forms.TabPage();
            this.pgUserPara   = new System.Windows.Forms.PropertyGrid();
            this.lblUserPara  = new System.Windows.Forms.Label();
            this.btnSave      = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpUsrPara.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance     = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpUsrPara);
            this.tabControl.Font           = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack       = true;
            this.tabControl.Location       = new System.Drawing.Point(3, 3);
            this.tabControl.Name           = "tabControl";
            this.tabControl.SelectedIndex  = 0;
            this.tabControl.ShowToolTips   = true;
            this.tabControl.Size           = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex       = 0;
            this.tabControl.TabStop        = false;
            // 
            // tpUsrPara
            // 
            this.tpUsrPara.BorderStyle     = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpUsrPara.Controls.Add(this.pgUserPara);
            this.tpUsrPara.Controls.Add(this.lblUserPara);
            this.tpUsrPara.Controls.Add(this.btnSave);
            this.tpUsrPara.Location        = new System.Drawing.Point(4, 25);
            this.tpUsrPara.Name            = "tpUsrPara";
            this.tpUsrPara.Size            = new System.Drawing.Size(765, 366);
            this.tpUsrPara.TabIndex        = 0;
            this.tpUsrPara.Text            = "Parameters";
            this.tpUsrPara.ToolTipText     = "Set Various Default Options";
            this.tpUsrPara.UseVisualStyleBackColor = true;
            // 
            // pgUserPara
            // 
            this.pgUserPara.Font           = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pgUserPara.Location       = new System.Drawing.Point(19, 24);
            this.pgUserPara.Name           = "pgUserPara";
            this.pgUserPara.PropertySort   = System.Windows.Forms.PropertySort.Categorized;
            this.pgUserPara.Size           = new System.Drawing.Size(639, 337);
            this.pgUserPara.TabIndex       = 4;
            this.pgUserPara.ToolbarVisible = false;
            // 
            // lblUserPara
            // 
            this.lblUserPara.BackColor     = System.Drawing.Color.Tan;
            this.lblUserPara.Location      = new System.Drawing.Point(18, 6);
            this.lblUserPara.Name          = "lblUserPara";
            this.lblUserPara.Size          = new System.Drawing.Size(640, 17);
            this.lblUserPara.TabIndex      = 3;
            this.lblUserPara.Text          = "Set  various   S/w  Options  as  per  Firm's  Policy";
            this.lblUserPara.TextAlign     = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Font              = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location          = new System.Drawing.Point(676, 316);
            this.btnSave.Name              = "btnSave";
            this.btnSave.Size              = new System.Drawing.Size(72, 37);
            this.btnSave.TabIndex          = 1;
            this.btnSave.Text              = "Save";
            this.btnSave.Click            += new EventHandler(this.ClickBtnSave);
            // 
            // FrmMstUserPara
            // 
            this.AutoScaleDimensions  = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode        = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor            = System.Drawing.Color.Gray;
            this.ClientSize           = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Font                 = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton           = true;
            this.MaximizeBox          = false;
            this.MaximumSize          = new System.Drawing.Size(787, 468);
            this.MinimizeBox          = false;
            this.MinimumSize          = new System.Drawing.Size(787, 468);
            this.Name                 = "FrmMstUserPara";
            this.ShowIcon             = false;
            this.StartPosition        = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text                 = " User  Parameters  Maintenance";
            this.Shown               += new EventHandler(this.ShownFrmAnxUserP);
            this.FormClosing         += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpUsrPara.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
