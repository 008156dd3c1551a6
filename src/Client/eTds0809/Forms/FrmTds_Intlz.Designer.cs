namespace BrileNex.eTds0809.Forms
{
    partial class FrmTds_Intlz
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpBl_Py26Q = new System.Windows.Forms.TabPage();
            this.btnUpdateBp26Q = new System.Windows.Forms.Button();
            this.gbxBpOf_26Q = new System.Windows.Forms.GroupBox();
            this.cbxBpData26Q = new System.Windows.Forms.CheckBox();
            this.cbxBpRaw26Q = new System.Windows.Forms.CheckBox();
            this.cmbSelctdSectnBp26Q = new System.Windows.Forms.ComboBox();
            this.lblSelctSectnBp26Q = new System.Windows.Forms.Label();
            this.dgvBp26Q = new System.Windows.Forms.DataGridView();
            this.tpChllns26Q = new System.Windows.Forms.TabPage();
            this.btnUpdateChlln26Q = new System.Windows.Forms.Button();
            this.dgvChllns26Q = new System.Windows.Forms.DataGridView();
            this.dgvcCtr_26Q = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Chln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Bnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_TaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Tds_Sectn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_ChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_ChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Amt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Amt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Amt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Amt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Amt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Amt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnChllnIntlz26Q = new System.Windows.Forms.Button();
            this.gbxChllnOf_26Q = new System.Windows.Forms.GroupBox();
            this.cbxChllnNtrys26Q = new System.Windows.Forms.CheckBox();
            this.cbxChllnRaw26Q = new System.Windows.Forms.CheckBox();
            this.tpBl_Py27EQ = new System.Windows.Forms.TabPage();
            this.btnUpdateBp27EQ = new System.Windows.Forms.Button();
            this.gbxBpOf_27EQ = new System.Windows.Forms.GroupBox();
            this.cbxBpData27EQ = new System.Windows.Forms.CheckBox();
            this.cbxBpRaw27EQ = new System.Windows.Forms.CheckBox();
            this.cmbSelctdSectnBp27EQ = new System.Windows.Forms.ComboBox();
            this.lblSelctSectnBp27EQ = new System.Windows.Forms.Label();
            this.dgvBp27EQ = new System.Windows.Forms.DataGridView();
            this.tpChllns27EQ = new System.Windows.Forms.TabPage();
            this.btnUpdateChlln27EQ = new System.Windows.Forms.Button();
            this.dgvChllns27EQ = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnChllnIntlz27EQ = new System.Windows.Forms.Button();
            this.gbxChllnOf_27EQ = new System.Windows.Forms.GroupBox();
            this.cbxChllnNtrys27EQ = new System.Windows.Forms.CheckBox();
            this.cbxChllnRaw27EQ = new System.Windows.Forms.CheckBox();
            this.dgvc26Q_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Ntry_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvc26Q_Cr_Pay_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Cr_Pay_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Lowr_Dedn_Reason = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvc26Q_Amt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg_26Q = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss_26Q = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_Amt_Int_26Q = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Amt_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_De_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_Chlln_Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc26Q_RetFiled_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_Ctr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_Ntry_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvc27EQ_Cr_Pay_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_Cr_Pay_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_Lowr_Dedn_Reason = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvc27EQ_Amt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg_27EQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss_27EQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc_Amt_Int_27EQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_Amt_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_De_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_Chlln_Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc27EQ_RetFiled_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpBl_Py26Q.SuspendLayout();
            this.gbxBpOf_26Q.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBp26Q)).BeginInit();
            this.tpChllns26Q.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllns26Q)).BeginInit();
            this.gbxChllnOf_26Q.SuspendLayout();
            this.tpBl_Py27EQ.SuspendLayout();
            this.gbxBpOf_27EQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBp27EQ)).BeginInit();
            this.tpChllns27EQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllns27EQ)).BeginInit();
            this.gbxChllnOf_27EQ.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpBl_Py26Q);
            this.tabControl.Controls.Add(this.tpChllns26Q);
            this.tabControl.Controls.Add(this.tpBl_Py27EQ);
            this.tabControl.Controls.Add(this.tpChllns27EQ);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(772, 431);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.sicTabControl);
            // 
            // tpBl_Py26Q
            // 
            this.tpBl_Py26Q.Controls.Add(this.btnUpdateBp26Q);
            this.tpBl_Py26Q.Controls.Add(this.gbxBpOf_26Q);
            this.tpBl_Py26Q.Controls.Add(this.cmbSelctdSectnBp26Q);
            this.tpBl_Py26Q.Controls.Add(this.lblSelctSectnBp26Q);
            this.tpBl_Py26Q.Controls.Add(this.dgvBp26Q);
            this.tpBl_Py26Q.Location = new System.Drawing.Point(4, 25);
            this.tpBl_Py26Q.Name = "tpBl_Py26Q";
            this.tpBl_Py26Q.Padding = new System.Windows.Forms.Padding(3);
            this.tpBl_Py26Q.Size = new System.Drawing.Size(764, 402);
            this.tpBl_Py26Q.TabIndex = 0;
            this.tpBl_Py26Q.Text = "26Q-Entries";
            this.tpBl_Py26Q.UseVisualStyleBackColor = true;
            // 
            // btnUpdateBp26Q
            // 
            this.btnUpdateBp26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateBp26Q.Location = new System.Drawing.Point(662, 366);
            this.btnUpdateBp26Q.Name = "btnUpdateBp26Q";
            this.btnUpdateBp26Q.Size = new System.Drawing.Size(90, 28);
            this.btnUpdateBp26Q.TabIndex = 31;
            this.btnUpdateBp26Q.Text = "Update";
            this.btnUpdateBp26Q.UseVisualStyleBackColor = true;
            this.btnUpdateBp26Q.Click += new System.EventHandler(this.ClickBtnUpdateBp26Q);
            // 
            // gbxBpOf_26Q
            // 
            this.gbxBpOf_26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxBpOf_26Q.Controls.Add(this.cbxBpData26Q);
            this.gbxBpOf_26Q.Controls.Add(this.cbxBpRaw26Q);
            this.gbxBpOf_26Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxBpOf_26Q.Location = new System.Drawing.Point(129, 359);
            this.gbxBpOf_26Q.Name = "gbxBpOf_26Q";
            this.gbxBpOf_26Q.Size = new System.Drawing.Size(167, 37);
            this.gbxBpOf_26Q.TabIndex = 26;
            this.gbxBpOf_26Q.TabStop = false;
            this.gbxBpOf_26Q.Text = " For ? ";
            // 
            // cbxBpData26Q
            // 
            this.cbxBpData26Q.AutoSize = true;
            this.cbxBpData26Q.Checked = true;
            this.cbxBpData26Q.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBpData26Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBpData26Q.Location = new System.Drawing.Point(6, 18);
            this.cbxBpData26Q.Name = "cbxBpData26Q";
            this.cbxBpData26Q.Size = new System.Drawing.Size(65, 17);
            this.cbxBpData26Q.TabIndex = 23;
            this.cbxBpData26Q.Text = "Entries";
            this.cbxBpData26Q.UseVisualStyleBackColor = true;
            this.cbxBpData26Q.CheckedChanged += new System.EventHandler(this.ChkChngd_BpNtrys26Q);
            // 
            // cbxBpRaw26Q
            // 
            this.cbxBpRaw26Q.AutoSize = true;
            this.cbxBpRaw26Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBpRaw26Q.Location = new System.Drawing.Point(78, 18);
            this.cbxBpRaw26Q.Name = "cbxBpRaw26Q";
            this.cbxBpRaw26Q.Size = new System.Drawing.Size(82, 17);
            this.cbxBpRaw26Q.TabIndex = 22;
            this.cbxBpRaw26Q.Text = "Raw Data";
            this.cbxBpRaw26Q.UseVisualStyleBackColor = true;
            this.cbxBpRaw26Q.CheckedChanged += new System.EventHandler(this.ChkChngd_BpRaw26Q);
            // 
            // cmbSelctdSectnBp26Q
            // 
            this.cmbSelctdSectnBp26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSelctdSectnBp26Q.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelctdSectnBp26Q.DropDownWidth = 300;
            this.cmbSelctdSectnBp26Q.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelctdSectnBp26Q.FormattingEnabled = true;
            this.cmbSelctdSectnBp26Q.Location = new System.Drawing.Point(6, 375);
            this.cmbSelctdSectnBp26Q.Name = "cmbSelctdSectnBp26Q";
            this.cmbSelctdSectnBp26Q.Size = new System.Drawing.Size(100, 21);
            this.cmbSelctdSectnBp26Q.TabIndex = 16;
            this.cmbSelctdSectnBp26Q.SelectedIndexChanged += new System.EventHandler(this.sic_Sectn);
            // 
            // lblSelctSectnBp26Q
            // 
            this.lblSelctSectnBp26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelctSectnBp26Q.AutoSize = true;
            this.lblSelctSectnBp26Q.BackColor = System.Drawing.Color.Transparent;
            this.lblSelctSectnBp26Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelctSectnBp26Q.Location = new System.Drawing.Point(12, 359);
            this.lblSelctSectnBp26Q.Name = "lblSelctSectnBp26Q";
            this.lblSelctSectnBp26Q.Size = new System.Drawing.Size(90, 13);
            this.lblSelctSectnBp26Q.TabIndex = 15;
            this.lblSelctSectnBp26Q.Text = "Select Section";
            // 
            // dgvBp26Q
            // 
            this.dgvBp26Q.AllowUserToAddRows = false;
            this.dgvBp26Q.AllowUserToDeleteRows = false;
            this.dgvBp26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBp26Q.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBp26Q.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc26Q_Ctr,
            this.dgvc26Q_Ntry_Type,
            this.dgvc26Q_Cr_Pay_Date_Str,
            this.dgvc26Q_Cr_Pay_Amt,
            this.dgvc26Q_Lowr_Dedn_Reason,
            this.dgvc26Q_Amt_Tds,
            this.dgvcAmt_Surchrg_26Q,
            this.dgvcAmt_ECss_26Q,
            this.dgvc_Amt_Int_26Q,
            this.dgvc26Q_Amt_Othrs,
            this.dgvc26Q_De_Name,
            this.dgvc26Q_Chlln_Link,
            this.dgvc26Q_RetFiled_No});
            this.dgvBp26Q.Location = new System.Drawing.Point(2, 9);
            this.dgvBp26Q.Name = "dgvBp26Q";
            this.dgvBp26Q.RowHeadersWidth = 25;
            this.dgvBp26Q.Size = new System.Drawing.Size(760, 342);
            this.dgvBp26Q.TabIndex = 14;
            this.dgvBp26Q.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // tpChllns26Q
            // 
            this.tpChllns26Q.Controls.Add(this.btnUpdateChlln26Q);
            this.tpChllns26Q.Controls.Add(this.dgvChllns26Q);
            this.tpChllns26Q.Controls.Add(this.btnChllnIntlz26Q);
            this.tpChllns26Q.Controls.Add(this.gbxChllnOf_26Q);
            this.tpChllns26Q.Location = new System.Drawing.Point(4, 25);
            this.tpChllns26Q.Name = "tpChllns26Q";
            this.tpChllns26Q.Padding = new System.Windows.Forms.Padding(3);
            this.tpChllns26Q.Size = new System.Drawing.Size(764, 402);
            this.tpChllns26Q.TabIndex = 1;
            this.tpChllns26Q.Text = "26Q-Challans";
            this.tpChllns26Q.UseVisualStyleBackColor = true;
            // 
            // btnUpdateChlln26Q
            // 
            this.btnUpdateChlln26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateChlln26Q.Location = new System.Drawing.Point(667, 367);
            this.btnUpdateChlln26Q.Name = "btnUpdateChlln26Q";
            this.btnUpdateChlln26Q.Size = new System.Drawing.Size(90, 28);
            this.btnUpdateChlln26Q.TabIndex = 30;
            this.btnUpdateChlln26Q.Text = "Update";
            this.btnUpdateChlln26Q.UseVisualStyleBackColor = true;
            this.btnUpdateChlln26Q.Click += new System.EventHandler(this.ClickBtnUpdateChlln26Q);
            // 
            // dgvChllns26Q
            // 
            this.dgvChllns26Q.AllowUserToAddRows = false;
            this.dgvChllns26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChllns26Q.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChllns26Q.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCtr_26Q,
            this.dgvc26Q_Chln_SrlNo,
            this.dgvc26Q_Bnk_BSR_Cd,
            this.dgvc26Q_TaxPd_toCG_Dt_Str,
            this.dgvc26Q_Tds_Sectn,
            this.dgvc26Q_ChqDD_No,
            this.dgvc26Q_ChqDD_Dt_Str,
            this.dgvc26Q_Amt_Tax,
            this.dgvc26Q_Amt_Surchrg,
            this.dgvc26Q_Amt_ECss,
            this.dgvc26Q_Amt_Int,
            this.dgvc26Q_Amt_Penalty,
            this.dgvc26Q_Amt_Others});
            this.dgvChllns26Q.Location = new System.Drawing.Point(6, 6);
            this.dgvChllns26Q.Name = "dgvChllns26Q";
            this.dgvChllns26Q.RowHeadersWidth = 25;
            this.dgvChllns26Q.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvChllns26Q.Size = new System.Drawing.Size(752, 348);
            this.dgvChllns26Q.TabIndex = 27;
            this.dgvChllns26Q.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRow_dgvChllns26Q);
            this.dgvChllns26Q.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcCtr_26Q
            // 
            this.dgvcCtr_26Q.DataPropertyName = "Ctr";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcCtr_26Q.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcCtr_26Q.Frozen = true;
            this.dgvcCtr_26Q.HeaderText = "Challan Link\u00A0#";
            this.dgvcCtr_26Q.Name = "dgvcCtr_26Q";
            this.dgvcCtr_26Q.ReadOnly = true;
            // 
            // dgvc26Q_Chln_SrlNo
            // 
            this.dgvc26Q_Chln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvc26Q_Chln_SrlNo.Frozen = true;
            this.dgvc26Q_Chln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvc26Q_Chln_SrlNo.MaxInputLength = 12;
            this.dgvc26Q_Chln_SrlNo.Name = "dgvc26Q_Chln_SrlNo";
            this.dgvc26Q_Chln_SrlNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvc26Q_Chln_SrlNo.Width = 75;
            // 
            // dgvc26Q_Bnk_BSR_Cd
            // 
            this.dgvc26Q_Bnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvc26Q_Bnk_BSR_Cd.Frozen = true;
            this.dgvc26Q_Bnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvc26Q_Bnk_BSR_Cd.MaxInputLength = 7;
            this.dgvc26Q_Bnk_BSR_Cd.Name = "dgvc26Q_Bnk_BSR_Cd";
            this.dgvc26Q_Bnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvc26Q_Bnk_BSR_Cd.Width = 80;
            // 
            // dgvc26Q_TaxPd_toCG_Dt_Str
            // 
            this.dgvc26Q_TaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle2.Format = "dd/mm/yyyy";
            this.dgvc26Q_TaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvc26Q_TaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvc26Q_TaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date (Bank Seal)";
            this.dgvc26Q_TaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvc26Q_TaxPd_toCG_Dt_Str.Name = "dgvc26Q_TaxPd_toCG_Dt_Str";
            // 
            // dgvc26Q_Tds_Sectn
            // 
            this.dgvc26Q_Tds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvc26Q_Tds_Sectn.Frozen = true;
            this.dgvc26Q_Tds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvc26Q_Tds_Sectn.Name = "dgvc26Q_Tds_Sectn";
            this.dgvc26Q_Tds_Sectn.ReadOnly = true;
            this.dgvc26Q_Tds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvc26Q_Tds_Sectn.Width = 80;
            // 
            // dgvc26Q_ChqDD_No
            // 
            this.dgvc26Q_ChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvc26Q_ChqDD_No.Frozen = true;
            this.dgvc26Q_ChqDD_No.HeaderText = "Cheque.#";
            this.dgvc26Q_ChqDD_No.MaxInputLength = 7;
            this.dgvc26Q_ChqDD_No.Name = "dgvc26Q_ChqDD_No";
            this.dgvc26Q_ChqDD_No.Width = 75;
            // 
            // dgvc26Q_ChqDD_Dt_Str
            // 
            this.dgvc26Q_ChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle3.Format = "dd/mm/yyyy";
            this.dgvc26Q_ChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvc26Q_ChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvc26Q_ChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvc26Q_ChqDD_Dt_Str.Name = "dgvc26Q_ChqDD_Dt_Str";
            this.dgvc26Q_ChqDD_Dt_Str.Width = 85;
            // 
            // dgvc26Q_Amt_Tax
            // 
            this.dgvc26Q_Amt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvc26Q_Amt_Tax.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvc26Q_Amt_Tax.HeaderText = "T a x";
            this.dgvc26Q_Amt_Tax.MaxInputLength = 12;
            this.dgvc26Q_Amt_Tax.Name = "dgvc26Q_Amt_Tax";
            this.dgvc26Q_Amt_Tax.Width = 80;
            // 
            // dgvc26Q_Amt_Surchrg
            // 
            this.dgvc26Q_Amt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvc26Q_Amt_Surchrg.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvc26Q_Amt_Surchrg.HeaderText = "Surcharge";
            this.dgvc26Q_Amt_Surchrg.MaxInputLength = 9;
            this.dgvc26Q_Amt_Surchrg.Name = "dgvc26Q_Amt_Surchrg";
            this.dgvc26Q_Amt_Surchrg.Width = 75;
            // 
            // dgvc26Q_Amt_ECss
            // 
            this.dgvc26Q_Amt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvc26Q_Amt_ECss.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvc26Q_Amt_ECss.HeaderText = "Educ.Cess";
            this.dgvc26Q_Amt_ECss.MaxInputLength = 9;
            this.dgvc26Q_Amt_ECss.Name = "dgvc26Q_Amt_ECss";
            this.dgvc26Q_Amt_ECss.Width = 80;
            // 
            // dgvc26Q_Amt_Int
            // 
            this.dgvc26Q_Amt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvc26Q_Amt_Int.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvc26Q_Amt_Int.HeaderText = "Interest";
            this.dgvc26Q_Amt_Int.MaxInputLength = 9;
            this.dgvc26Q_Amt_Int.Name = "dgvc26Q_Amt_Int";
            this.dgvc26Q_Amt_Int.Width = 65;
            // 
            // dgvc26Q_Amt_Penalty
            // 
            this.dgvc26Q_Amt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvc26Q_Amt_Penalty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvc26Q_Amt_Penalty.HeaderText = "Penalty";
            this.dgvc26Q_Amt_Penalty.MaxInputLength = 9;
            this.dgvc26Q_Amt_Penalty.Name = "dgvc26Q_Amt_Penalty";
            this.dgvc26Q_Amt_Penalty.Width = 65;
            // 
            // dgvc26Q_Amt_Others
            // 
            this.dgvc26Q_Amt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvc26Q_Amt_Others.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvc26Q_Amt_Others.HeaderText = "Others";
            this.dgvc26Q_Amt_Others.MaxInputLength = 9;
            this.dgvc26Q_Amt_Others.Name = "dgvc26Q_Amt_Others";
            this.dgvc26Q_Amt_Others.Width = 65;
            // 
            // btnChllnIntlz26Q
            // 
            this.btnChllnIntlz26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChllnIntlz26Q.BackColor = System.Drawing.SystemColors.Info;
            this.btnChllnIntlz26Q.Location = new System.Drawing.Point(550, 367);
            this.btnChllnIntlz26Q.Name = "btnChllnIntlz26Q";
            this.btnChllnIntlz26Q.Size = new System.Drawing.Size(90, 28);
            this.btnChllnIntlz26Q.TabIndex = 26;
            this.btnChllnIntlz26Q.Text = "DELINK";
            this.btnChllnIntlz26Q.UseVisualStyleBackColor = false;
            this.btnChllnIntlz26Q.Click += new System.EventHandler(this.ClickBtnDelinkChlln26Q);
            // 
            // gbxChllnOf_26Q
            // 
            this.gbxChllnOf_26Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxChllnOf_26Q.Controls.Add(this.cbxChllnNtrys26Q);
            this.gbxChllnOf_26Q.Controls.Add(this.cbxChllnRaw26Q);
            this.gbxChllnOf_26Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxChllnOf_26Q.Location = new System.Drawing.Point(10, 360);
            this.gbxChllnOf_26Q.Name = "gbxChllnOf_26Q";
            this.gbxChllnOf_26Q.Size = new System.Drawing.Size(167, 37);
            this.gbxChllnOf_26Q.TabIndex = 25;
            this.gbxChllnOf_26Q.TabStop = false;
            this.gbxChllnOf_26Q.Text = " For ? ";
            // 
            // cbxChllnNtrys26Q
            // 
            this.cbxChllnNtrys26Q.AutoSize = true;
            this.cbxChllnNtrys26Q.Checked = true;
            this.cbxChllnNtrys26Q.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxChllnNtrys26Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxChllnNtrys26Q.Location = new System.Drawing.Point(6, 18);
            this.cbxChllnNtrys26Q.Name = "cbxChllnNtrys26Q";
            this.cbxChllnNtrys26Q.Size = new System.Drawing.Size(65, 17);
            this.cbxChllnNtrys26Q.TabIndex = 23;
            this.cbxChllnNtrys26Q.Text = "Entries";
            this.cbxChllnNtrys26Q.UseVisualStyleBackColor = true;
            this.cbxChllnNtrys26Q.CheckedChanged += new System.EventHandler(this.ChkChngd_ChllnNtrys26Q);
            // 
            // cbxChllnRaw26Q
            // 
            this.cbxChllnRaw26Q.AutoSize = true;
            this.cbxChllnRaw26Q.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxChllnRaw26Q.Location = new System.Drawing.Point(78, 18);
            this.cbxChllnRaw26Q.Name = "cbxChllnRaw26Q";
            this.cbxChllnRaw26Q.Size = new System.Drawing.Size(82, 17);
            this.cbxChllnRaw26Q.TabIndex = 22;
            this.cbxChllnRaw26Q.Text = "Raw Data";
            this.cbxChllnRaw26Q.UseVisualStyleBackColor = true;
            this.cbxChllnRaw26Q.CheckedChanged += new System.EventHandler(this.ChkChngd_ChllnRaw26Q);
            // 
            // tpBl_Py27EQ
            // 
            this.tpBl_Py27EQ.Controls.Add(this.btnUpdateBp27EQ);
            this.tpBl_Py27EQ.Controls.Add(this.gbxBpOf_27EQ);
            this.tpBl_Py27EQ.Controls.Add(this.cmbSelctdSectnBp27EQ);
            this.tpBl_Py27EQ.Controls.Add(this.lblSelctSectnBp27EQ);
            this.tpBl_Py27EQ.Controls.Add(this.dgvBp27EQ);
            this.tpBl_Py27EQ.Location = new System.Drawing.Point(4, 25);
            this.tpBl_Py27EQ.Name = "tpBl_Py27EQ";
            this.tpBl_Py27EQ.Size = new System.Drawing.Size(764, 402);
            this.tpBl_Py27EQ.TabIndex = 2;
            this.tpBl_Py27EQ.Text = "27EQ-Entries";
            this.tpBl_Py27EQ.UseVisualStyleBackColor = true;
            // 
            // btnUpdateBp27EQ
            // 
            this.btnUpdateBp27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateBp27EQ.Location = new System.Drawing.Point(662, 366);
            this.btnUpdateBp27EQ.Name = "btnUpdateBp27EQ";
            this.btnUpdateBp27EQ.Size = new System.Drawing.Size(90, 28);
            this.btnUpdateBp27EQ.TabIndex = 41;
            this.btnUpdateBp27EQ.Text = "Update";
            this.btnUpdateBp27EQ.UseVisualStyleBackColor = true;
            this.btnUpdateBp27EQ.Click += new System.EventHandler(this.ClickBtnUpdateBp27EQ);
            // 
            // gbxBpOf_27EQ
            // 
            this.gbxBpOf_27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxBpOf_27EQ.Controls.Add(this.cbxBpData27EQ);
            this.gbxBpOf_27EQ.Controls.Add(this.cbxBpRaw27EQ);
            this.gbxBpOf_27EQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxBpOf_27EQ.Location = new System.Drawing.Point(129, 359);
            this.gbxBpOf_27EQ.Name = "gbxBpOf_27EQ";
            this.gbxBpOf_27EQ.Size = new System.Drawing.Size(167, 37);
            this.gbxBpOf_27EQ.TabIndex = 40;
            this.gbxBpOf_27EQ.TabStop = false;
            this.gbxBpOf_27EQ.Text = " For ? ";
            // 
            // cbxBpData27EQ
            // 
            this.cbxBpData27EQ.AutoSize = true;
            this.cbxBpData27EQ.Checked = true;
            this.cbxBpData27EQ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxBpData27EQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBpData27EQ.Location = new System.Drawing.Point(6, 18);
            this.cbxBpData27EQ.Name = "cbxBpData27EQ";
            this.cbxBpData27EQ.Size = new System.Drawing.Size(65, 17);
            this.cbxBpData27EQ.TabIndex = 23;
            this.cbxBpData27EQ.Text = "Entries";
            this.cbxBpData27EQ.UseVisualStyleBackColor = true;
            // 
            // cbxBpRaw27EQ
            // 
            this.cbxBpRaw27EQ.AutoSize = true;
            this.cbxBpRaw27EQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBpRaw27EQ.Location = new System.Drawing.Point(78, 18);
            this.cbxBpRaw27EQ.Name = "cbxBpRaw27EQ";
            this.cbxBpRaw27EQ.Size = new System.Drawing.Size(82, 17);
            this.cbxBpRaw27EQ.TabIndex = 22;
            this.cbxBpRaw27EQ.Text = "Raw Data";
            this.cbxBpRaw27EQ.UseVisualStyleBackColor = true;
            // 
            // cmbSelctdSectnBp27EQ
            // 
            this.cmbSelctdSectnBp27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSelctdSectnBp27EQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelctdSectnBp27EQ.DropDownWidth = 300;
            this.cmbSelctdSectnBp27EQ.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelctdSectnBp27EQ.FormattingEnabled = true;
            this.cmbSelctdSectnBp27EQ.Location = new System.Drawing.Point(6, 375);
            this.cmbSelctdSectnBp27EQ.Name = "cmbSelctdSectnBp27EQ";
            this.cmbSelctdSectnBp27EQ.Size = new System.Drawing.Size(100, 21);
            this.cmbSelctdSectnBp27EQ.TabIndex = 39;
            this.cmbSelctdSectnBp27EQ.SelectedIndexChanged += new System.EventHandler(this.sic_Sectn);
            // 
            // lblSelctSectnBp27EQ
            // 
            this.lblSelctSectnBp27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelctSectnBp27EQ.AutoSize = true;
            this.lblSelctSectnBp27EQ.BackColor = System.Drawing.Color.Transparent;
            this.lblSelctSectnBp27EQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelctSectnBp27EQ.Location = new System.Drawing.Point(12, 359);
            this.lblSelctSectnBp27EQ.Name = "lblSelctSectnBp27EQ";
            this.lblSelctSectnBp27EQ.Size = new System.Drawing.Size(90, 13);
            this.lblSelctSectnBp27EQ.TabIndex = 38;
            this.lblSelctSectnBp27EQ.Text = "Select Section";
            // 
            // dgvBp27EQ
            // 
            this.dgvBp27EQ.AllowUserToAddRows = false;
            this.dgvBp27EQ.AllowUserToDeleteRows = false;
            this.dgvBp27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBp27EQ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBp27EQ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc27EQ_Ctr,
            this.dgvc27EQ_Ntry_Type,
            this.dgvc27EQ_Cr_Pay_Date_Str,
            this.dgvc27EQ_Cr_Pay_Amt,
            this.dgvc27EQ_Lowr_Dedn_Reason,
            this.dgvc27EQ_Amt_Tds,
            this.dgvcAmt_Surchrg_27EQ,
            this.dgvcAmt_ECss_27EQ,
            this.dgvc_Amt_Int_27EQ,
            this.dgvc27EQ_Amt_Othrs,
            this.dgvc27EQ_De_Name,
            this.dgvc27EQ_Chlln_Link,
            this.dgvc27EQ_RetFiled_No});
            this.dgvBp27EQ.Location = new System.Drawing.Point(2, 9);
            this.dgvBp27EQ.Name = "dgvBp27EQ";
            this.dgvBp27EQ.RowHeadersWidth = 25;
            this.dgvBp27EQ.Size = new System.Drawing.Size(760, 342);
            this.dgvBp27EQ.TabIndex = 37;
            this.dgvBp27EQ.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // tpChllns27EQ
            // 
            this.tpChllns27EQ.Controls.Add(this.btnUpdateChlln27EQ);
            this.tpChllns27EQ.Controls.Add(this.dgvChllns27EQ);
            this.tpChllns27EQ.Controls.Add(this.btnChllnIntlz27EQ);
            this.tpChllns27EQ.Controls.Add(this.gbxChllnOf_27EQ);
            this.tpChllns27EQ.Location = new System.Drawing.Point(4, 25);
            this.tpChllns27EQ.Name = "tpChllns27EQ";
            this.tpChllns27EQ.Size = new System.Drawing.Size(764, 402);
            this.tpChllns27EQ.TabIndex = 3;
            this.tpChllns27EQ.Text = "27EQ-Challans";
            this.tpChllns27EQ.UseVisualStyleBackColor = true;
            // 
            // btnUpdateChlln27EQ
            // 
            this.btnUpdateChlln27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateChlln27EQ.Location = new System.Drawing.Point(667, 367);
            this.btnUpdateChlln27EQ.Name = "btnUpdateChlln27EQ";
            this.btnUpdateChlln27EQ.Size = new System.Drawing.Size(90, 28);
            this.btnUpdateChlln27EQ.TabIndex = 38;
            this.btnUpdateChlln27EQ.Text = "Update";
            this.btnUpdateChlln27EQ.UseVisualStyleBackColor = true;
            this.btnUpdateChlln27EQ.Click += new System.EventHandler(this.ClickBtnUpdateChlln27EQ);
            // 
            // dgvChllns27EQ
            // 
            this.dgvChllns27EQ.AllowUserToAddRows = false;
            this.dgvChllns27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChllns27EQ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChllns27EQ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            this.dgvChllns27EQ.Location = new System.Drawing.Point(6, 6);
            this.dgvChllns27EQ.Name = "dgvChllns27EQ";
            this.dgvChllns27EQ.RowHeadersWidth = 25;
            this.dgvChllns27EQ.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvChllns27EQ.Size = new System.Drawing.Size(752, 348);
            this.dgvChllns27EQ.TabIndex = 37;
            this.dgvChllns27EQ.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRow_dgvChllns27EQ);
            this.dgvChllns27EQ.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Ctr";
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Info;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Challan Link\u00A0#";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Chln_SrlNo";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Chln.Srl.#";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 12;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 75;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Bnk_BSR_Cd";
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "BSR-Code";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 7;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle11.Format = "dd/mm/yyyy";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Deposit\u00A0Date (Bank Seal)";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 11;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Tds_SectnCd";
            this.dataGridViewTextBoxColumn5.Frozen = true;
            this.dataGridViewTextBoxColumn5.HeaderText = "Tcs\u00A0Sectn";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ChqDD_No";
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "Cheque.#";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 7;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 75;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle12.Format = "dd/mm/yyyy";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn7.HeaderText = "Chq.Date";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 11;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 85;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn8.HeaderText = "T a x";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 12;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn9.HeaderText = "Surcharge";
            this.dataGridViewTextBoxColumn9.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 75;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn10.HeaderText = "Educ.Cess";
            this.dataGridViewTextBoxColumn10.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 80;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn11.HeaderText = "Interest";
            this.dataGridViewTextBoxColumn11.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 65;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = null;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn12.HeaderText = "Penalty";
            this.dataGridViewTextBoxColumn12.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 65;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn13.HeaderText = "Others";
            this.dataGridViewTextBoxColumn13.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 65;
            // 
            // btnChllnIntlz27EQ
            // 
            this.btnChllnIntlz27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChllnIntlz27EQ.BackColor = System.Drawing.SystemColors.Info;
            this.btnChllnIntlz27EQ.Location = new System.Drawing.Point(550, 367);
            this.btnChllnIntlz27EQ.Name = "btnChllnIntlz27EQ";
            this.btnChllnIntlz27EQ.Size = new System.Drawing.Size(90, 28);
            this.btnChllnIntlz27EQ.TabIndex = 36;
            this.btnChllnIntlz27EQ.Text = "DELINK";
            this.btnChllnIntlz27EQ.UseVisualStyleBackColor = false;
            this.btnChllnIntlz27EQ.Click += new System.EventHandler(this.ClickBtnDelinkChlln27EQ);
            // 
            // gbxChllnOf_27EQ
            // 
            this.gbxChllnOf_27EQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxChllnOf_27EQ.Controls.Add(this.cbxChllnNtrys27EQ);
            this.gbxChllnOf_27EQ.Controls.Add(this.cbxChllnRaw27EQ);
            this.gbxChllnOf_27EQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxChllnOf_27EQ.Location = new System.Drawing.Point(10, 360);
            this.gbxChllnOf_27EQ.Name = "gbxChllnOf_27EQ";
            this.gbxChllnOf_27EQ.Size = new System.Drawing.Size(167, 37);
            this.gbxChllnOf_27EQ.TabIndex = 35;
            this.gbxChllnOf_27EQ.TabStop = false;
            this.gbxChllnOf_27EQ.Text = " For ? ";
            // 
            // cbxChllnNtrys27EQ
            // 
            this.cbxChllnNtrys27EQ.AutoSize = true;
            this.cbxChllnNtrys27EQ.Checked = true;
            this.cbxChllnNtrys27EQ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxChllnNtrys27EQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxChllnNtrys27EQ.Location = new System.Drawing.Point(6, 18);
            this.cbxChllnNtrys27EQ.Name = "cbxChllnNtrys27EQ";
            this.cbxChllnNtrys27EQ.Size = new System.Drawing.Size(65, 17);
            this.cbxChllnNtrys27EQ.TabIndex = 23;
            this.cbxChllnNtrys27EQ.Text = "Entries";
            this.cbxChllnNtrys27EQ.UseVisualStyleBackColor = true;
            this.cbxChllnNtrys27EQ.CheckedChanged += new System.EventHandler(this.ChkChngd_ChllnNtrys27EQ);
            // 
            // cbxChllnRaw27EQ
            // 
            this.cbxChllnRaw27EQ.AutoSize = true;
            this.cbxChllnRaw27EQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxChllnRaw27EQ.Location = new System.Drawing.Point(78, 18);
            this.cbxChllnRaw27EQ.Name = "cbxChllnRaw27EQ";
            this.cbxChllnRaw27EQ.Size = new System.Drawing.Size(82, 17);
            this.cbxChllnRaw27EQ.TabIndex = 22;
            this.cbxChllnRaw27EQ.Text = "Raw Data";
            this.cbxChllnRaw27EQ.UseVisualStyleBackColor = true;
            this.cbxChllnRaw27EQ.CheckedChanged += new System.EventHandler(this.ChkChngd_ChllnRaw27EQ);
            // 
            // dgvc26Q_Ctr
            // 
            this.dgvc26Q_Ctr.DataPropertyName = "Ctr";
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Info;
            this.dgvc26Q_Ctr.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvc26Q_Ctr.Frozen = true;
            this.dgvc26Q_Ctr.HeaderText = "Srl #";
            this.dgvc26Q_Ctr.MaxInputLength = 4;
            this.dgvc26Q_Ctr.Name = "dgvc26Q_Ctr";
            this.dgvc26Q_Ctr.ReadOnly = true;
            this.dgvc26Q_Ctr.Width = 45;
            // 
            // dgvc26Q_Ntry_Type
            // 
            this.dgvc26Q_Ntry_Type.DataPropertyName = "Ntry_Type";
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvc26Q_Ntry_Type.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvc26Q_Ntry_Type.DisplayStyleForCurrentCellOnly = true;
            this.dgvc26Q_Ntry_Type.Frozen = true;
            this.dgvc26Q_Ntry_Type.HeaderText = "Type";
            this.dgvc26Q_Ntry_Type.Name = "dgvc26Q_Ntry_Type";
            this.dgvc26Q_Ntry_Type.ReadOnly = true;
            this.dgvc26Q_Ntry_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvc26Q_Ntry_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvc26Q_Ntry_Type.Width = 75;
            // 
            // dgvc26Q_Cr_Pay_Date_Str
            // 
            this.dgvc26Q_Cr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = "dd/mm/yyyy";
            this.dgvc26Q_Cr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvc26Q_Cr_Pay_Date_Str.Frozen = true;
            this.dgvc26Q_Cr_Pay_Date_Str.HeaderText = "Cr/Py\u00A0Date";
            this.dgvc26Q_Cr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvc26Q_Cr_Pay_Date_Str.Name = "dgvc26Q_Cr_Pay_Date_Str";
            this.dgvc26Q_Cr_Pay_Date_Str.Width = 90;
            // 
            // dgvc26Q_Cr_Pay_Amt
            // 
            this.dgvc26Q_Cr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            this.dgvc26Q_Cr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvc26Q_Cr_Pay_Amt.Frozen = true;
            this.dgvc26Q_Cr_Pay_Amt.HeaderText = "Cr/Pay\u00A0Amt.";
            this.dgvc26Q_Cr_Pay_Amt.MaxInputLength = 10;
            this.dgvc26Q_Cr_Pay_Amt.Name = "dgvc26Q_Cr_Pay_Amt";
            this.dgvc26Q_Cr_Pay_Amt.Width = 95;
            // 
            // dgvc26Q_Lowr_Dedn_Reason
            // 
            this.dgvc26Q_Lowr_Dedn_Reason.DataPropertyName = "Lowr_Dedn_Reason";
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvc26Q_Lowr_Dedn_Reason.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvc26Q_Lowr_Dedn_Reason.Frozen = true;
            this.dgvc26Q_Lowr_Dedn_Reason.HeaderText = "Lower Reason";
            this.dgvc26Q_Lowr_Dedn_Reason.Name = "dgvc26Q_Lowr_Dedn_Reason";
            // 
            // dgvc26Q_Amt_Tds
            // 
            this.dgvc26Q_Amt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.Format = "N0";
            this.dgvc26Q_Amt_Tds.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvc26Q_Amt_Tds.HeaderText = "Tax";
            this.dgvc26Q_Amt_Tds.MaxInputLength = 12;
            this.dgvc26Q_Amt_Tds.Name = "dgvc26Q_Amt_Tds";
            this.dgvc26Q_Amt_Tds.Width = 90;
            // 
            // dgvcAmt_Surchrg_26Q
            // 
            this.dgvcAmt_Surchrg_26Q.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.Format = "N0";
            this.dgvcAmt_Surchrg_26Q.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcAmt_Surchrg_26Q.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg_26Q.MaxInputLength = 12;
            this.dgvcAmt_Surchrg_26Q.Name = "dgvcAmt_Surchrg_26Q";
            this.dgvcAmt_Surchrg_26Q.Width = 80;
            // 
            // dgvcAmt_ECss_26Q
            // 
            this.dgvcAmt_ECss_26Q.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.Format = "N0";
            this.dgvcAmt_ECss_26Q.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcAmt_ECss_26Q.HeaderText = "Edu.Cess";
            this.dgvcAmt_ECss_26Q.MaxInputLength = 12;
            this.dgvcAmt_ECss_26Q.Name = "dgvcAmt_ECss_26Q";
            this.dgvcAmt_ECss_26Q.Width = 80;
            // 
            // dgvc_Amt_Int_26Q
            // 
            this.dgvc_Amt_Int_26Q.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.Format = "N0";
            this.dgvc_Amt_Int_26Q.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvc_Amt_Int_26Q.HeaderText = "Interest";
            this.dgvc_Amt_Int_26Q.MaxInputLength = 13;
            this.dgvc_Amt_Int_26Q.Name = "dgvc_Amt_Int_26Q";
            // 
            // dgvc26Q_Amt_Othrs
            // 
            this.dgvc26Q_Amt_Othrs.DataPropertyName = "Amt_Othrs";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.Format = "N0";
            this.dgvc26Q_Amt_Othrs.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvc26Q_Amt_Othrs.HeaderText = "Amt.\u00A0Others";
            this.dgvc26Q_Amt_Othrs.MaxInputLength = 13;
            this.dgvc26Q_Amt_Othrs.Name = "dgvc26Q_Amt_Othrs";
            // 
            // dgvc26Q_De_Name
            // 
            this.dgvc26Q_De_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvc26Q_De_Name.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvc26Q_De_Name.HeaderText = "Deductee  Name";
            this.dgvc26Q_De_Name.MaxInputLength = 50;
            this.dgvc26Q_De_Name.Name = "dgvc26Q_De_Name";
            this.dgvc26Q_De_Name.ReadOnly = true;
            this.dgvc26Q_De_Name.Width = 200;
            // 
            // dgvc26Q_Chlln_Link
            // 
            this.dgvc26Q_Chlln_Link.DataPropertyName = "Chlln_Link";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.Format = "N0";
            this.dgvc26Q_Chlln_Link.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvc26Q_Chlln_Link.HeaderText = "Challan\u00A0Link";
            this.dgvc26Q_Chlln_Link.MaxInputLength = 3;
            this.dgvc26Q_Chlln_Link.Name = "dgvc26Q_Chlln_Link";
            this.dgvc26Q_Chlln_Link.Width = 110;
            // 
            // dgvc26Q_RetFiled_No
            // 
            this.dgvc26Q_RetFiled_No.DataPropertyName = "RetFiled_No";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.Format = "N0";
            this.dgvc26Q_RetFiled_No.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvc26Q_RetFiled_No.HeaderText = "Return\u00A0Filed\u00A0#";
            this.dgvc26Q_RetFiled_No.MaxInputLength = 2;
            this.dgvc26Q_RetFiled_No.Name = "dgvc26Q_RetFiled_No";
            this.dgvc26Q_RetFiled_No.Width = 110;
            // 
            // dgvc27EQ_Ctr
            // 
            this.dgvc27EQ_Ctr.DataPropertyName = "Ctr";
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Info;
            this.dgvc27EQ_Ctr.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvc27EQ_Ctr.Frozen = true;
            this.dgvc27EQ_Ctr.HeaderText = "Srl #";
            this.dgvc27EQ_Ctr.MaxInputLength = 4;
            this.dgvc27EQ_Ctr.Name = "dgvc27EQ_Ctr";
            this.dgvc27EQ_Ctr.ReadOnly = true;
            this.dgvc27EQ_Ctr.Width = 45;
            // 
            // dgvc27EQ_Ntry_Type
            // 
            this.dgvc27EQ_Ntry_Type.DataPropertyName = "Ntry_Type";
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Info;
            this.dgvc27EQ_Ntry_Type.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvc27EQ_Ntry_Type.DisplayStyleForCurrentCellOnly = true;
            this.dgvc27EQ_Ntry_Type.Frozen = true;
            this.dgvc27EQ_Ntry_Type.HeaderText = "Type";
            this.dgvc27EQ_Ntry_Type.Name = "dgvc27EQ_Ntry_Type";
            this.dgvc27EQ_Ntry_Type.ReadOnly = true;
            this.dgvc27EQ_Ntry_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvc27EQ_Ntry_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvc27EQ_Ntry_Type.Width = 75;
            // 
            // dgvc27EQ_Cr_Pay_Date_Str
            // 
            this.dgvc27EQ_Cr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.Format = "d";
            dataGridViewCellStyle34.NullValue = "dd/mm/yyyy";
            this.dgvc27EQ_Cr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvc27EQ_Cr_Pay_Date_Str.Frozen = true;
            this.dgvc27EQ_Cr_Pay_Date_Str.HeaderText = "Bill/Rcpt\u00A0Date";
            this.dgvc27EQ_Cr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvc27EQ_Cr_Pay_Date_Str.Name = "dgvc27EQ_Cr_Pay_Date_Str";
            // 
            // dgvc27EQ_Cr_Pay_Amt
            // 
            this.dgvc27EQ_Cr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.Format = "N0";
            dataGridViewCellStyle35.NullValue = null;
            this.dgvc27EQ_Cr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgvc27EQ_Cr_Pay_Amt.Frozen = true;
            this.dgvc27EQ_Cr_Pay_Amt.HeaderText = "Bill/Rcpt\u00A0Amt.";
            this.dgvc27EQ_Cr_Pay_Amt.MaxInputLength = 10;
            this.dgvc27EQ_Cr_Pay_Amt.Name = "dgvc27EQ_Cr_Pay_Amt";
            // 
            // dgvc27EQ_Lowr_Dedn_Reason
            // 
            this.dgvc27EQ_Lowr_Dedn_Reason.DataPropertyName = "Lowr_Dedn_Reason";
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvc27EQ_Lowr_Dedn_Reason.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgvc27EQ_Lowr_Dedn_Reason.DisplayStyleForCurrentCellOnly = true;
            this.dgvc27EQ_Lowr_Dedn_Reason.Frozen = true;
            this.dgvc27EQ_Lowr_Dedn_Reason.HeaderText = "Lower Reason";
            this.dgvc27EQ_Lowr_Dedn_Reason.Name = "dgvc27EQ_Lowr_Dedn_Reason";
            // 
            // dgvc27EQ_Amt_Tds
            // 
            this.dgvc27EQ_Amt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.Format = "N0";
            this.dgvc27EQ_Amt_Tds.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvc27EQ_Amt_Tds.HeaderText = "Tax";
            this.dgvc27EQ_Amt_Tds.MaxInputLength = 12;
            this.dgvc27EQ_Amt_Tds.Name = "dgvc27EQ_Amt_Tds";
            this.dgvc27EQ_Amt_Tds.Width = 90;
            // 
            // dgvcAmt_Surchrg_27EQ
            // 
            this.dgvcAmt_Surchrg_27EQ.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.Format = "N0";
            this.dgvcAmt_Surchrg_27EQ.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgvcAmt_Surchrg_27EQ.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg_27EQ.MaxInputLength = 12;
            this.dgvcAmt_Surchrg_27EQ.Name = "dgvcAmt_Surchrg_27EQ";
            this.dgvcAmt_Surchrg_27EQ.Width = 80;
            // 
            // dgvcAmt_ECss_27EQ
            // 
            this.dgvcAmt_ECss_27EQ.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle39.Format = "N0";
            this.dgvcAmt_ECss_27EQ.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvcAmt_ECss_27EQ.HeaderText = "Edu.Cess";
            this.dgvcAmt_ECss_27EQ.MaxInputLength = 12;
            this.dgvcAmt_ECss_27EQ.Name = "dgvcAmt_ECss_27EQ";
            this.dgvcAmt_ECss_27EQ.Width = 80;
            // 
            // dgvc_Amt_Int_27EQ
            // 
            this.dgvc_Amt_Int_27EQ.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle40.Format = "N0";
            this.dgvc_Amt_Int_27EQ.DefaultCellStyle = dataGridViewCellStyle40;
            this.dgvc_Amt_Int_27EQ.HeaderText = "Interest";
            this.dgvc_Amt_Int_27EQ.MaxInputLength = 13;
            this.dgvc_Amt_Int_27EQ.Name = "dgvc_Amt_Int_27EQ";
            // 
            // dgvc27EQ_Amt_Othrs
            // 
            this.dgvc27EQ_Amt_Othrs.DataPropertyName = "Amt_Othrs";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle41.Format = "N0";
            this.dgvc27EQ_Amt_Othrs.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgvc27EQ_Amt_Othrs.HeaderText = "Amt.\u00A0Others";
            this.dgvc27EQ_Amt_Othrs.MaxInputLength = 13;
            this.dgvc27EQ_Amt_Othrs.Name = "dgvc27EQ_Amt_Othrs";
            // 
            // dgvc27EQ_De_Name
            // 
            this.dgvc27EQ_De_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Info;
            this.dgvc27EQ_De_Name.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgvc27EQ_De_Name.HeaderText = "Deductee  Name";
            this.dgvc27EQ_De_Name.MaxInputLength = 50;
            this.dgvc27EQ_De_Name.Name = "dgvc27EQ_De_Name";
            this.dgvc27EQ_De_Name.ReadOnly = true;
            this.dgvc27EQ_De_Name.Width = 200;
            // 
            // dgvc27EQ_Chlln_Link
            // 
            this.dgvc27EQ_Chlln_Link.DataPropertyName = "Chlln_Link";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle43.Format = "N0";
            this.dgvc27EQ_Chlln_Link.DefaultCellStyle = dataGridViewCellStyle43;
            this.dgvc27EQ_Chlln_Link.HeaderText = "Challan\u00A0Link";
            this.dgvc27EQ_Chlln_Link.MaxInputLength = 3;
            this.dgvc27EQ_Chlln_Link.Name = "dgvc27EQ_Chlln_Link";
            this.dgvc27EQ_Chlln_Link.Width = 110;
            // 
            // dgvc27EQ_RetFiled_No
            // 
            this.dgvc27EQ_RetFiled_No.DataPropertyName = "RetFiled_No";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle44.Format = "N0";
            this.dgvc27EQ_RetFiled_No.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgvc27EQ_RetFiled_No.HeaderText = "Return\u00A0Filed\u00A0#";
            this.dgvc27EQ_RetFiled_No.MaxInputLength = 2;
            this.dgvc27EQ_RetFiled_No.Name = "dgvc27EQ_RetFiled_No";
            this.dgvc27EQ_RetFiled_No.Width = 110;
            // 
            // FrmTds_Intlz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_Intlz";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Reset  Entries";
            this.Shown += new System.EventHandler(this.ShownFrm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpBl_Py26Q.ResumeLayout(false);
            this.tpBl_Py26Q.PerformLayout();
            this.gbxBpOf_26Q.ResumeLayout(false);
            this.gbxBpOf_26Q.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBp26Q)).EndInit();
            this.tpChllns26Q.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllns26Q)).EndInit();
            this.gbxChllnOf_26Q.ResumeLayout(false);
            this.gbxChllnOf_26Q.PerformLayout();
            this.tpBl_Py27EQ.ResumeLayout(false);
            this.tpBl_Py27EQ.PerformLayout();
            this.gbxBpOf_27EQ.ResumeLayout(false);
            this.gbxBpOf_27EQ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBp27EQ)).EndInit();
            this.tpChllns27EQ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllns27EQ)).EndInit();
            this.gbxChllnOf_27EQ.ResumeLayout(false);
            this.gbxChllnOf_27EQ.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpChllns26Q;
        private System.Windows.Forms.DataGridView dgvBp26Q;
        private System.Windows.Forms.ComboBox cmbSelctdSectnBp26Q;
        private System.Windows.Forms.Label lblSelctSectnBp26Q;
        private System.Windows.Forms.Button btnChllnIntlz26Q;
        private System.Windows.Forms.GroupBox gbxChllnOf_26Q;
        private System.Windows.Forms.CheckBox cbxChllnNtrys26Q;
        private System.Windows.Forms.CheckBox cbxChllnRaw26Q;
        private System.Windows.Forms.DataGridView dgvChllns26Q;
        private System.Windows.Forms.Button btnUpdateChlln26Q;
        private System.Windows.Forms.TabPage tpBl_Py27EQ;
        private System.Windows.Forms.TabPage tpChllns27EQ;
        internal System.Windows.Forms.TabPage tpBl_Py26Q;
        private System.Windows.Forms.Button btnUpdateBp26Q;
        private System.Windows.Forms.GroupBox gbxBpOf_26Q;
        private System.Windows.Forms.CheckBox cbxBpData26Q;
        private System.Windows.Forms.CheckBox cbxBpRaw26Q;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCtr_26Q;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Chln_SrlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Bnk_BSR_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_TaxPd_toCG_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Tds_Sectn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_ChqDD_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_ChqDD_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_Surchrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_ECss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_Penalty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_Others;
        private System.Windows.Forms.Button btnUpdateBp27EQ;
        private System.Windows.Forms.GroupBox gbxBpOf_27EQ;
        private System.Windows.Forms.CheckBox cbxBpData27EQ;
        private System.Windows.Forms.CheckBox cbxBpRaw27EQ;
        private System.Windows.Forms.ComboBox cmbSelctdSectnBp27EQ;
        private System.Windows.Forms.Label lblSelctSectnBp27EQ;
        private System.Windows.Forms.DataGridView dgvBp27EQ;
        private System.Windows.Forms.Button btnUpdateChlln27EQ;
        private System.Windows.Forms.DataGridView dgvChllns27EQ;
        private System.Windows.Forms.Button btnChllnIntlz27EQ;
        private System.Windows.Forms.GroupBox gbxChllnOf_27EQ;
        private System.Windows.Forms.CheckBox cbxChllnNtrys27EQ;
        private System.Windows.Forms.CheckBox cbxChllnRaw27EQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Ctr;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvc26Q_Ntry_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Cr_Pay_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Cr_Pay_Amt;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvc26Q_Lowr_Dedn_Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_Tds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg_26Q;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss_26Q;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_Amt_Int_26Q;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Amt_Othrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_De_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_Chlln_Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc26Q_RetFiled_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_Ctr;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvc27EQ_Ntry_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_Cr_Pay_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_Cr_Pay_Amt;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvc27EQ_Lowr_Dedn_Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_Amt_Tds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg_27EQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss_27EQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc_Amt_Int_27EQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_Amt_Othrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_De_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_Chlln_Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc27EQ_RetFiled_No;
    }
}
