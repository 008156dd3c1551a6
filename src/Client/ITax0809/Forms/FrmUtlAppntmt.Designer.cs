using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
    internal class FrmUtlAppntmt : Form
    {
        private TextBox tbTo;
        private Button btnFilter;
        private Button btnSave;
        private Label lblTo;
        private TextBox tbFrom;
        private Label lblFrom;
        private DataGridView dgvAppntmnt;
        private DataGridViewTextBoxColumn dgvcA_Date_Str;
        private DataGridViewTextBoxColumn dgvcA_Time;
        private DataGridViewComboBoxColumn dgvcStaff_Nm;
        private DataGridViewTextBoxColumn dgvcCust_Cd;
        private DataGridViewTextBoxColumn dgvcA_With;
        private DataGridViewTextBoxColumn dgvcA_Purpose;
        private DataGridViewTextBoxColumn dgvcTime_Devoted;
        private DataGridViewTextBoxColumn dgvcRemarks;
        private DataGridViewTextBoxColumn dgvcCust_Nm;
        //
        // State
        //
        private bool mCloseThisForm = false;

        private bool mControlsChanged = false;

        //
        // Component State  
        //
        private BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        //Common Components                
        private FrmFileNoList mFrmFileNoList = null;
        //
        // Local State
        //
        private List<Misc_Appntmnt> mAppData = new List<Misc_Appntmnt>();
        private BindingList<Misc_Appntmnt> mblAppData = null;

        private System.ComponentModel.IContainer components = null;

        #region ===========================================================================================   Constructors Form Init Methods
        public FrmUtlAppntmt(BrileNex.Apps0809.Forms.iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = mClientInterface.ITax;

            this.InitializeComponent();

            this.CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();
            {
                dgvAppntmnt.AutoGenerateColumns = false;

                Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null);
                Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave,
                    false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);

                if (this.mClientInterface.AccessMgmt.Info.Staff.Staff_Cd.Equals("ADMIN") == true)
                {
                    this.Text = "Appointments for All Users";
                }
                else
                {
                    dgvcStaff_Nm.Visible = false;
                }
            }
            this.ResumeLayout(false);
        }
        #endregion

        #region ============================================================================================  Data
        private void RetrieveData()
        {
            try
            {
                //Other components - tslog - File No. List
                this.mFrmFileNoList = new FrmFileNoList(this.mClientInterface, false);

                //Serv call
                AppntmtInfo ai = this.mDataMngr.AppntmtRetrieve(this.mClientInterface.AccessMgmt.Info.Staff.Staff_Id);
                Mst_Cly_Off.AssignCustDetails<Misc_Appntmnt>(this.mFrmFileNoList.DicClients, ai.AppMn);

                //Align: Data
                this.mAppData.AddRange(ai.AppMn);

                this.mblAppData = new BindingList<Misc_Appntmnt>(this.mAppData);
                this.dgvAppntmnt.DataSource = this.mblAppData;

                //Combo
                ArrayList aList = new ArrayList();
                aList.Add(new ListControlItem("--", -1L));
                foreach (Mst_Staff staff in ai.Staffs)
                {
                    aList.Add(new ListControlItem(staff.Staff_Nm, staff.Staff_Id));
                }
                ListControlItem.AssignListToDgvcCombo(this.dgvcStaff_Nm, aList);

                this.dgvAppntmnt.CellValueChanged
                    += new DataGridViewCellEventHandler(this.ControlsChangedHandler);

                this.ControlsChanged = false;

                this.btnSave.Enabled = false;
            }
            catch (Exception ee)
            {
                this.mClientInterface.DisplayException(ee);
                this.mCloseThisForm = true;
            }
        }
        #endregion

        #region ==========================================================================================   Methods
        private void ShownFrmAnxApp(object sender, EventArgs e)
        {
            this.RetrieveData();
            //Errors
            if (this.mCloseThisForm == true)
            {
                this.Close();
            }

            this.mControlsChanged = false;
        }

        private bool ControlsChanged
        {
            get { return mControlsChanged; }
            set
            {
                mControlsChanged = value;
            }
        }

        private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
        {
            this.ControlsChanged = true;

            this.btnSave.Enabled = true;
        }

        private void ValidatingDate(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            DateTime date = UtilsDate.StringToDate(tb.Text);

            UtilsDate.ValidatingDate(sender, e);

            if (date != UtilsDate.DateBad && UtilsDate.DateInFinYearRange(date, 1) == false)
            {
                string range = UtilsDate.CurrFinStartStr + " - " + UtilsDate.CurrFinEndStr;
                MessageBox.Show("APPOINTMENT DATE is not in Range !!\n\nShould be between  [ "
                    + range + " ]", Messages.Gen_HdgInvalidDate, MessageBoxButtons.OK
                    , MessageBoxIcon.Stop);
                e.Cancel = true;
            }
        }

        private void EnterDate(object sender, EventArgs e)
        {
            UtilsDate.EnterDate(sender, e);
        }

        private void LeaveDate(object sender, EventArgs e)
        {
            UtilsDate.LeaveDate(sender, e);
        }
        #endregion

        #region ===========================================================================   Dgv
        private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (this.dgvAppntmnt.Columns[e.ColumnIndex] == this.dgvcA_Time)
            {
                UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e, (DateTime)DateTime.MinValue);
            }
            else
            {
                UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
            }
        }
        #endregion

        #region ===========================================================================  Save
        private void ClickBtnSave(object sender, EventArgs e)
        {
            this.DoSave();
        }

        private bool DoSave()
        {
            bool rc = true;

            if (this.ControlsChanged == true)
            {
                try
                {
                    long staffId = this.mClientInterface.AccessMgmt.Info.Staff.Staff_Id;

                    AppntmtInfo ai = new AppntmtInfo(staffId);
                    //Input data
                    ai.AppMn = this.FilterBadDataBeforeSaveMn(
                                this.mAppData);
                    //For non-ADMIN staffs, ensure that values overwritten.
                    if (staffId != 1)
                    {
                        ai.SetStaffIdCtr(staffId);
                    }

                    this.mDataMngr.AppntmtSave(ai);

                    //Output
                    string staffNm = this.mClientInterface.AccessMgmt.Info.Staff.Staff_Nm;
                    MessageBox.Show("APPOINTMENT Module for User  '" + staffNm
                        + "'  Saved . . .", Messages.Gen_HdgModuleSaved
                        , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.ControlsChanged = false;

                    this.Close();
                }
                catch (Exception ee)
                {
                    rc = false;

                    this.mClientInterface.DisplayException(ee);
                }
            }
            return rc;
        }

        private Misc_Appntmnt[] FilterBadDataBeforeSaveMn(List<Misc_Appntmnt> pList)
        {
            List<Misc_Appntmnt> badList = new List<Misc_Appntmnt>();

            foreach (Misc_Appntmnt misc in pList)
            {
                if (misc.Cust_Id == -1 || UtilsDate.HasDate(misc.A_Date) == false)
                {
                    badList.Add(misc);
                }
            }
            foreach (Misc_Appntmnt misc in badList)
            {
                pList.Remove(misc);
            }
            this.mblAppData.ResetBindings();
            return pList.ToArray();
        }

        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ControlsChanged == true)
            {
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(
                    Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);

                if (dr.Equals(System.Windows.Forms.DialogResult.Yes))
                {
                    e.Cancel = !this.DoSave();
                }
                else
                {
                    this.Dispose(true);
                }
            }
        }
        #endregion

        #region ================================================================================  Filter
        private void ClickBtnFilter(object sender, EventArgs e)
        {
        }

        #endregion

        #region ===============================================================   Appntmnt
        private void CvcDgvAppntmt(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex;

            if (row >= 0 && col >= 0)
            {
                DataGridViewColumn dgvc = this.dgvAppntmnt.Columns[col];
                if (dgvc == this.dgvcCust_Cd)
                {
                    if (row >= this.dgvAppntmnt.Rows.Count)
                    {
                        return;
                    }

                    DataGridViewRow dgvr = this.dgvAppntmnt.Rows[row];
                    Misc_Appntmnt mn = (Misc_Appntmnt)dgvr.DataBoundItem;

                    this.mFrmFileNoList.ShowDialog(mn.Cust_Cd.ToUpper());

                    if (this.mFrmFileNoList.SelectedClient != null)
                    {
                        mn.Cust_Id = this.mFrmFileNoList.SelectedClient.Cust_Id;
                        mn.Cust_Cd = this.mFrmFileNoList.SelectedClient.Cust_Cd;
                        mn.Cust_Nm = this.mFrmFileNoList.SelectedClient.FullName;
                    }

                    this.mblAppData.ResetItem(row);
                }
            }
        }

        private void CllVldtdDgvAppntmt(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        private void ClickBtnReport(object sender, EventArgs e)
        {
            MessageBox.Show("To Implement . . .");
        }

        #region  ====================================================================================================    Component Designer code  --   --   --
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.dgvAppntmnt = new System.Windows.Forms.DataGridView();
            this.dgvcA_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcA_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStaff_Nm = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCust_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcA_With = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcA_Purpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTime_Devoted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCust_Nm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppntmnt)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(11, 399);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(43, 15);
            this.lblFrom.TabIndex = 2;
            this.lblFrom.Text = "From";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(56, 397);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(88, 21);
            this.tbFrom.TabIndex = 3;
            this.tbFrom.Text = "dd/mm/yyyy";
            this.tbFrom.Enter += new System.EventHandler(this.EnterDate);
            this.tbFrom.Leave += new System.EventHandler(this.LeaveDate);
            this.tbFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
            // 
            // lblTo
            // 
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(157, 399);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 15);
            this.lblTo.TabIndex = 4;
            this.lblTo.Text = "To";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(641, 396);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Orange;
            this.btnFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter.Location = new System.Drawing.Point(288, 396);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Text = "F i l t e r";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.ClickBtnFilter);
            // 
            // tbTo
            // 
            this.tbTo.Location = new System.Drawing.Point(186, 397);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(83, 21);
            this.tbTo.TabIndex = 5;
            this.tbTo.Text = "dd/mm/yyyy";
            this.tbTo.Enter += new System.EventHandler(this.EnterDate);
            this.tbTo.Leave += new System.EventHandler(this.LeaveDate);
            this.tbTo.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
            // 
            // dgvAppntmnt
            // 
            this.dgvAppntmnt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAppntmnt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcA_Date_Str,
            this.dgvcA_Time,
            this.dgvcStaff_Nm,
            this.dgvcCust_Cd,
            this.dgvcA_With,
            this.dgvcA_Purpose,
            this.dgvcTime_Devoted,
            this.dgvcRemarks,
            this.dgvcCust_Nm});
            this.dgvAppntmnt.Location = new System.Drawing.Point(10, 12);
            this.dgvAppntmnt.Name = "dgvAppntmnt";
            this.dgvAppntmnt.Size = new System.Drawing.Size(757, 378);
            this.dgvAppntmnt.TabIndex = 1;
            this.dgvAppntmnt.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldtdDgvAppntmt);
            this.dgvAppntmnt.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvAppntmt);
            this.dgvAppntmnt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcA_Date_Str
            // 
            this.dgvcA_Date_Str.DataPropertyName = "A_Date_Str";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = "dd/mm/yyyy";
            this.dgvcA_Date_Str.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcA_Date_Str.HeaderText = "App.Date";
            this.dgvcA_Date_Str.MaxInputLength = 10;
            this.dgvcA_Date_Str.Name = "dgvcA_Date_Str";
            // 
            // dgvcA_Time
            // 
            this.dgvcA_Time.DataPropertyName = "A_Time";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = "hh:mm";
            this.dgvcA_Time.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcA_Time.HeaderText = "App.Time";
            this.dgvcA_Time.MaxInputLength = 5;
            this.dgvcA_Time.Name = "dgvcA_Time";
            // 
            // dgvcStaff_Nm
            // 
            this.dgvcStaff_Nm.DataPropertyName = "Staff_Id";
            this.dgvcStaff_Nm.HeaderText = "Staff";
            this.dgvcStaff_Nm.Name = "dgvcStaff_Nm";
            this.dgvcStaff_Nm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcStaff_Nm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcCust_Cd
            // 
            this.dgvcCust_Cd.DataPropertyName = "Cust_Cd";
            this.dgvcCust_Cd.HeaderText = "File #";
            this.dgvcCust_Cd.MaxInputLength = 7;
            this.dgvcCust_Cd.Name = "dgvcCust_Cd";
            // 
            // dgvcA_With
            // 
            this.dgvcA_With.DataPropertyName = "A_With";
            this.dgvcA_With.HeaderText = "App-With";
            this.dgvcA_With.Name = "dgvcA_With";
            // 
            // dgvcA_Purpose
            // 
            this.dgvcA_Purpose.DataPropertyName = "A_Purpose";
            this.dgvcA_Purpose.HeaderText = "Purpose";
            this.dgvcA_Purpose.Name = "dgvcA_Purpose";
            // 
            // dgvcTime_Devoted
            // 
            this.dgvcTime_Devoted.DataPropertyName = "Time_Devoted";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F);
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcTime_Devoted.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTime_Devoted.HeaderText = "Time-Devoted";
            this.dgvcTime_Devoted.MaxInputLength = 5;
            this.dgvcTime_Devoted.Name = "dgvcTime_Devoted";
            // 
            // dgvcRemarks
            // 
            this.dgvcRemarks.DataPropertyName = "Remarks";
            this.dgvcRemarks.HeaderText = "Remarks";
            this.dgvcRemarks.Name = "dgvcRemarks";
            // 
            // dgvcCust_Nm
            // 
            this.dgvcCust_Nm.DataPropertyName = "Cust_Nm";
            this.dgvcCust_Nm.HeaderText = "File Name";
            this.dgvcCust_Nm.Name = "dgvcCust_Nm";
            this.dgvcCust_Nm.ReadOnly = true;
            this.dgvcCust_Nm.Width = 250;
            // 
            // FrmUtlAppntmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvAppntmnt);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmUtlAppntmt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Appointments of Logged-in User";
            this.Shown += new System.EventHandler(this.ShownFrmAnxApp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAppntmnt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
