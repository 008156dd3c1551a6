namespace BrileNex.eTds0809.Forms
{
    partial class FrmTds_SalChllnRaw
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
            this.dgvDdctee = new System.Windows.Forms.DataGridView();
            this.dgvcDdee_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDe_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDdctn_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTot_FnlTax_Ddctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLowr_Dedn_Reason = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcCrtfct_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCrtfct_FrnshgDt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbDdctee_Surchrg = new System.Windows.Forms.TextBox();
            this.lblSurchrg = new System.Windows.Forms.Label();
            this.tbDdctee_Tax = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblECss = new System.Windows.Forms.Label();
            this.tbDdctee_ECss = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbChlln_Tax = new System.Windows.Forms.TextBox();
            this.tbChlln_Surchrg = new System.Windows.Forms.TextBox();
            this.tbChlln_ECss = new System.Windows.Forms.TextBox();
            this.lblChlln = new System.Windows.Forms.Label();
            this.lblDdctee = new System.Windows.Forms.Label();
            this.btnSelctChlln = new System.Windows.Forms.Button();
            this.gbxDetls = new System.Windows.Forms.GroupBox();
            this.tbDdctee_Othrs = new System.Windows.Forms.TextBox();
            this.tbChlln_Othrs = new System.Windows.Forms.TextBox();
            this.lblOthrsTot = new System.Windows.Forms.Label();
            this.lblChllnSrl = new System.Windows.Forms.Label();
            this.tbChllnSrl = new System.Windows.Forms.TextBox();
            this.lblChllnSectn = new System.Windows.Forms.Label();
            this.tbChllnSectn = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpDdctee = new System.Windows.Forms.TabPage();
            this.btnImportCsv = new System.Windows.Forms.Button();
            this.tpSalary = new System.Windows.Forms.TabPage();
            this.dgvSal = new System.Windows.Forms.DataGridView();
            this.dgvcSCtr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSDdee_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSDe_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSSal_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSSal_Perqst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSSal_Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSSal_10Allwc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSSal_EAll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSSal_PTx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSIncm_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSBtn_6A = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvcSAmt_TaxOnTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSAmt_ECssSH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSAmt_Rlf89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSAmt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSAmt_TxPdEmplyr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDdctee)).BeginInit();
            this.gbxDetls.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpDdctee.SuspendLayout();
            this.tpSalary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSal)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDdctee
            // 
            this.dgvDdctee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDdctee.BackgroundColor = System.Drawing.Color.OrangeRed;
            this.dgvDdctee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDdctee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDdee_Cd,
            this.dgvcDe_Name,
            this.dgvcCr_Pay_Date_Str,
            this.dgvcDdctn_Date_Str,
            this.dgvcCr_Pay_Amt,
            this.dgvcAmt_Tds,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcTot_FnlTax_Ddctd,
            this.dgvcLowr_Dedn_Reason,
            this.dgvcCrtfct_No,
            this.dgvcCrtfct_FrnshgDt_Str});
            this.dgvDdctee.Location = new System.Drawing.Point(3, 6);
            this.dgvDdctee.Name = "dgvDdctee";
            this.dgvDdctee.RowHeadersWidth = 25;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDdctee.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDdctee.Size = new System.Drawing.Size(759, 270);
            this.dgvDdctee.TabIndex = 13;
            this.dgvDdctee.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvDdctee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvData_KeyDown);
            this.dgvDdctee.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtg_Dgv);
            this.dgvDdctee.CurrentCellDirtyStateChanged += new System.EventHandler(this.CCDSC_dgvChllnRaw);
            this.dgvDdctee.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChllnRaw_CVC);
            this.dgvDdctee.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvDdctee.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvBpChllnRaw_RowsRemoved);
            this.dgvDdctee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvBpChllnRaw_KeyPress);
            // 
            // dgvcDdee_Cd
            // 
            this.dgvcDdee_Cd.DataPropertyName = "Ddee_Cd";
            this.dgvcDdee_Cd.Frozen = true;
            this.dgvcDdee_Cd.HeaderText = "Employee Code";
            this.dgvcDdee_Cd.MaxInputLength = 7;
            this.dgvcDdee_Cd.Name = "dgvcDdee_Cd";
            this.dgvcDdee_Cd.Width = 80;
            // 
            // dgvcDe_Name
            // 
            this.dgvcDe_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcDe_Name.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDe_Name.Frozen = true;
            this.dgvcDe_Name.HeaderText = "Employee  Name";
            this.dgvcDe_Name.Name = "dgvcDe_Name";
            this.dgvcDe_Name.ReadOnly = true;
            this.dgvcDe_Name.Width = 210;
            // 
            // dgvcCr_Pay_Date_Str
            // 
            this.dgvcCr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
            this.dgvcCr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCr_Pay_Date_Str.Frozen = true;
            this.dgvcCr_Pay_Date_Str.HeaderText = "Credit/Pymnt Date";
            this.dgvcCr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvcCr_Pay_Date_Str.Name = "dgvcCr_Pay_Date_Str";
            // 
            // dgvcDdctn_Date_Str
            // 
            this.dgvcDdctn_Date_Str.DataPropertyName = "Ddctn_Date_Str";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = "dd/mm/yyyy";
            this.dgvcDdctn_Date_Str.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDdctn_Date_Str.HeaderText = "Deduction Date";
            this.dgvcDdctn_Date_Str.Name = "dgvcDdctn_Date_Str";
            this.dgvcDdctn_Date_Str.Width = 90;
            // 
            // dgvcCr_Pay_Amt
            // 
            this.dgvcCr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcCr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCr_Pay_Amt.HeaderText = "Taxable Amount";
            this.dgvcCr_Pay_Amt.MaxInputLength = 10;
            this.dgvcCr_Pay_Amt.Name = "dgvcCr_Pay_Amt";
            this.dgvcCr_Pay_Amt.Width = 90;
            // 
            // dgvcAmt_Tds
            // 
            this.dgvcAmt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            this.dgvcAmt_Tds.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAmt_Tds.HeaderText = "Tax";
            this.dgvcAmt_Tds.MaxInputLength = 12;
            this.dgvcAmt_Tds.Name = "dgvcAmt_Tds";
            this.dgvcAmt_Tds.Width = 90;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 12;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.Width = 80;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAmt_ECss.HeaderText = "Education Cess";
            this.dgvcAmt_ECss.MaxInputLength = 12;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.Width = 80;
            // 
            // dgvcTot_FnlTax_Ddctd
            // 
            this.dgvcTot_FnlTax_Ddctd.DataPropertyName = "Tot_FnlTax_Ddctd";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcTot_FnlTax_Ddctd.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcTot_FnlTax_Ddctd.HeaderText = "Total Tax";
            this.dgvcTot_FnlTax_Ddctd.Name = "dgvcTot_FnlTax_Ddctd";
            this.dgvcTot_FnlTax_Ddctd.ReadOnly = true;
            // 
            // dgvcLowr_Dedn_Reason
            // 
            this.dgvcLowr_Dedn_Reason.DataPropertyName = "Lowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.DisplayStyleForCurrentCellOnly = true;
            this.dgvcLowr_Dedn_Reason.HeaderText = "Lower Reason";
            this.dgvcLowr_Dedn_Reason.Name = "dgvcLowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.Width = 90;
            // 
            // dgvcCrtfct_No
            // 
            this.dgvcCrtfct_No.DataPropertyName = "Crtfct_No";
            this.dgvcCrtfct_No.HeaderText = "Certificate #";
            this.dgvcCrtfct_No.MaxInputLength = 10;
            this.dgvcCrtfct_No.Name = "dgvcCrtfct_No";
            this.dgvcCrtfct_No.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcCrtfct_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCrtfct_FrnshgDt_Str
            // 
            this.dgvcCrtfct_FrnshgDt_Str.DataPropertyName = "Crtfct_FrnshgDt_Str";
            this.dgvcCrtfct_FrnshgDt_Str.HeaderText = "Certificate Date";
            this.dgvcCrtfct_FrnshgDt_Str.MaxInputLength = 12;
            this.dgvcCrtfct_FrnshgDt_Str.Name = "dgvcCrtfct_FrnshgDt_Str";
            // 
            // tbDdctee_Surchrg
            // 
            this.tbDdctee_Surchrg.BackColor = System.Drawing.SystemColors.Info;
            this.tbDdctee_Surchrg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDdctee_Surchrg.Location = new System.Drawing.Point(177, 54);
            this.tbDdctee_Surchrg.Name = "tbDdctee_Surchrg";
            this.tbDdctee_Surchrg.ReadOnly = true;
            this.tbDdctee_Surchrg.Size = new System.Drawing.Size(108, 21);
            this.tbDdctee_Surchrg.TabIndex = 24;
            this.tbDdctee_Surchrg.Text = "0";
            this.tbDdctee_Surchrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSurchrg
            // 
            this.lblSurchrg.BackColor = System.Drawing.Color.Transparent;
            this.lblSurchrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSurchrg.Location = new System.Drawing.Point(179, 13);
            this.lblSurchrg.Name = "lblSurchrg";
            this.lblSurchrg.Size = new System.Drawing.Size(103, 13);
            this.lblSurchrg.TabIndex = 23;
            this.lblSurchrg.Text = "Total  Surcharge";
            this.lblSurchrg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbDdctee_Tax
            // 
            this.tbDdctee_Tax.BackColor = System.Drawing.SystemColors.Info;
            this.tbDdctee_Tax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDdctee_Tax.Location = new System.Drawing.Point(64, 54);
            this.tbDdctee_Tax.Name = "tbDdctee_Tax";
            this.tbDdctee_Tax.ReadOnly = true;
            this.tbDdctee_Tax.Size = new System.Drawing.Size(108, 21);
            this.tbDdctee_Tax.TabIndex = 22;
            this.tbDdctee_Tax.Text = "0";
            this.tbDdctee_Tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTax
            // 
            this.lblTax.BackColor = System.Drawing.Color.Transparent;
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTax.Location = new System.Drawing.Point(95, 13);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(61, 13);
            this.lblTax.TabIndex = 21;
            this.lblTax.Text = "Total Tax";
            // 
            // lblECss
            // 
            this.lblECss.BackColor = System.Drawing.Color.Transparent;
            this.lblECss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECss.Location = new System.Drawing.Point(304, 13);
            this.lblECss.Name = "lblECss";
            this.lblECss.Size = new System.Drawing.Size(79, 15);
            this.lblECss.TabIndex = 25;
            this.lblECss.Text = "Total  Ecess";
            // 
            // tbDdctee_ECss
            // 
            this.tbDdctee_ECss.BackColor = System.Drawing.SystemColors.Info;
            this.tbDdctee_ECss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDdctee_ECss.Location = new System.Drawing.Point(289, 54);
            this.tbDdctee_ECss.Name = "tbDdctee_ECss";
            this.tbDdctee_ECss.ReadOnly = true;
            this.tbDdctee_ECss.Size = new System.Drawing.Size(108, 20);
            this.tbDdctee_ECss.TabIndex = 26;
            this.tbDdctee_ECss.Text = "0";
            this.tbDdctee_ECss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(686, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 26);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tbChlln_Tax
            // 
            this.tbChlln_Tax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChlln_Tax.Location = new System.Drawing.Point(64, 29);
            this.tbChlln_Tax.Name = "tbChlln_Tax";
            this.tbChlln_Tax.ReadOnly = true;
            this.tbChlln_Tax.Size = new System.Drawing.Size(108, 21);
            this.tbChlln_Tax.TabIndex = 28;
            this.tbChlln_Tax.Text = "0";
            this.tbChlln_Tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbChlln_Surchrg
            // 
            this.tbChlln_Surchrg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChlln_Surchrg.Location = new System.Drawing.Point(177, 29);
            this.tbChlln_Surchrg.Name = "tbChlln_Surchrg";
            this.tbChlln_Surchrg.ReadOnly = true;
            this.tbChlln_Surchrg.Size = new System.Drawing.Size(108, 21);
            this.tbChlln_Surchrg.TabIndex = 29;
            this.tbChlln_Surchrg.Text = "0";
            this.tbChlln_Surchrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbChlln_ECss
            // 
            this.tbChlln_ECss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChlln_ECss.Location = new System.Drawing.Point(289, 29);
            this.tbChlln_ECss.Name = "tbChlln_ECss";
            this.tbChlln_ECss.ReadOnly = true;
            this.tbChlln_ECss.Size = new System.Drawing.Size(108, 21);
            this.tbChlln_ECss.TabIndex = 30;
            this.tbChlln_ECss.Text = "0";
            this.tbChlln_ECss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblChlln
            // 
            this.lblChlln.AutoSize = true;
            this.lblChlln.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChlln.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChlln.Location = new System.Drawing.Point(15, 36);
            this.lblChlln.Name = "lblChlln";
            this.lblChlln.Size = new System.Drawing.Size(49, 13);
            this.lblChlln.TabIndex = 31;
            this.lblChlln.Text = "Challan";
            // 
            // lblDdctee
            // 
            this.lblDdctee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDdctee.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDdctee.Location = new System.Drawing.Point(1, 59);
            this.lblDdctee.Name = "lblDdctee";
            this.lblDdctee.Size = new System.Drawing.Size(62, 13);
            this.lblDdctee.TabIndex = 32;
            this.lblDdctee.Text = "Deductee";
            // 
            // btnSelctChlln
            // 
            this.btnSelctChlln.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelctChlln.BackColor = System.Drawing.SystemColors.Info;
            this.btnSelctChlln.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelctChlln.Location = new System.Drawing.Point(6, 287);
            this.btnSelctChlln.Name = "btnSelctChlln";
            this.btnSelctChlln.Size = new System.Drawing.Size(148, 26);
            this.btnSelctChlln.TabIndex = 33;
            this.btnSelctChlln.Text = "Select  Challan";
            this.btnSelctChlln.UseVisualStyleBackColor = false;
            this.btnSelctChlln.Click += new System.EventHandler(this.ClickBtnSelctChlln);
            // 
            // gbxDetls
            // 
            this.gbxDetls.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gbxDetls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbxDetls.Controls.Add(this.tbDdctee_Othrs);
            this.gbxDetls.Controls.Add(this.tbChlln_Othrs);
            this.gbxDetls.Controls.Add(this.lblOthrsTot);
            this.gbxDetls.Controls.Add(this.lblSurchrg);
            this.gbxDetls.Controls.Add(this.lblTax);
            this.gbxDetls.Controls.Add(this.lblDdctee);
            this.gbxDetls.Controls.Add(this.tbDdctee_Tax);
            this.gbxDetls.Controls.Add(this.lblChlln);
            this.gbxDetls.Controls.Add(this.tbDdctee_Surchrg);
            this.gbxDetls.Controls.Add(this.tbChlln_ECss);
            this.gbxDetls.Controls.Add(this.lblECss);
            this.gbxDetls.Controls.Add(this.tbChlln_Surchrg);
            this.gbxDetls.Controls.Add(this.tbDdctee_ECss);
            this.gbxDetls.Controls.Add(this.tbChlln_Tax);
            this.gbxDetls.Location = new System.Drawing.Point(160, 282);
            this.gbxDetls.Name = "gbxDetls";
            this.gbxDetls.Size = new System.Drawing.Size(513, 79);
            this.gbxDetls.TabIndex = 34;
            this.gbxDetls.TabStop = false;
            // 
            // tbDdctee_Othrs
            // 
            this.tbDdctee_Othrs.BackColor = System.Drawing.SystemColors.Info;
            this.tbDdctee_Othrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDdctee_Othrs.Location = new System.Drawing.Point(402, 54);
            this.tbDdctee_Othrs.Name = "tbDdctee_Othrs";
            this.tbDdctee_Othrs.Size = new System.Drawing.Size(108, 21);
            this.tbDdctee_Othrs.TabIndex = 35;
            this.tbDdctee_Othrs.Text = "0";
            this.tbDdctee_Othrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbChlln_Othrs
            // 
            this.tbChlln_Othrs.BackColor = System.Drawing.SystemColors.Control;
            this.tbChlln_Othrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChlln_Othrs.Location = new System.Drawing.Point(402, 29);
            this.tbChlln_Othrs.Name = "tbChlln_Othrs";
            this.tbChlln_Othrs.Size = new System.Drawing.Size(108, 21);
            this.tbChlln_Othrs.TabIndex = 34;
            this.tbChlln_Othrs.Text = "0";
            this.tbChlln_Othrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOthrsTot
            // 
            this.lblOthrsTot.BackColor = System.Drawing.Color.Transparent;
            this.lblOthrsTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthrsTot.Location = new System.Drawing.Point(404, 12);
            this.lblOthrsTot.Name = "lblOthrsTot";
            this.lblOthrsTot.Size = new System.Drawing.Size(104, 13);
            this.lblOthrsTot.TabIndex = 33;
            this.lblOthrsTot.Text = "Total Int.+Others";
            // 
            // lblChllnSrl
            // 
            this.lblChllnSrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChllnSrl.AutoSize = true;
            this.lblChllnSrl.BackColor = System.Drawing.Color.Transparent;
            this.lblChllnSrl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChllnSrl.Location = new System.Drawing.Point(7, 321);
            this.lblChllnSrl.Name = "lblChllnSrl";
            this.lblChllnSrl.Size = new System.Drawing.Size(38, 13);
            this.lblChllnSrl.TabIndex = 35;
            this.lblChllnSrl.Text = "Srl #";
            // 
            // tbChllnSrl
            // 
            this.tbChllnSrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbChllnSrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChllnSrl.Location = new System.Drawing.Point(63, 318);
            this.tbChllnSrl.Name = "tbChllnSrl";
            this.tbChllnSrl.ReadOnly = true;
            this.tbChllnSrl.Size = new System.Drawing.Size(91, 20);
            this.tbChllnSrl.TabIndex = 36;
            // 
            // lblChllnSectn
            // 
            this.lblChllnSectn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChllnSectn.AutoSize = true;
            this.lblChllnSectn.BackColor = System.Drawing.Color.Transparent;
            this.lblChllnSectn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChllnSectn.Location = new System.Drawing.Point(7, 346);
            this.lblChllnSectn.Name = "lblChllnSectn";
            this.lblChllnSectn.Size = new System.Drawing.Size(55, 13);
            this.lblChllnSectn.TabIndex = 37;
            this.lblChllnSectn.Text = "Section";
            // 
            // tbChllnSectn
            // 
            this.tbChllnSectn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbChllnSectn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChllnSectn.Location = new System.Drawing.Point(63, 342);
            this.tbChllnSectn.Name = "tbChllnSectn";
            this.tbChllnSectn.ReadOnly = true;
            this.tbChllnSectn.Size = new System.Drawing.Size(91, 20);
            this.tbChllnSectn.TabIndex = 38;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tpDdctee);
            this.tabControl.Controls.Add(this.tpSalary);
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(775, 393);
            this.tabControl.TabIndex = 39;
            // 
            // tpDdctee
            // 
            this.tpDdctee.Controls.Add(this.btnImportCsv);
            this.tpDdctee.Controls.Add(this.dgvDdctee);
            this.tpDdctee.Controls.Add(this.tbChllnSectn);
            this.tpDdctee.Controls.Add(this.gbxDetls);
            this.tpDdctee.Controls.Add(this.lblChllnSectn);
            this.tpDdctee.Controls.Add(this.btnSelctChlln);
            this.tpDdctee.Controls.Add(this.tbChllnSrl);
            this.tpDdctee.Controls.Add(this.lblChllnSrl);
            this.tpDdctee.Location = new System.Drawing.Point(4, 22);
            this.tpDdctee.Name = "tpDdctee";
            this.tpDdctee.Padding = new System.Windows.Forms.Padding(3);
            this.tpDdctee.Size = new System.Drawing.Size(767, 367);
            this.tpDdctee.TabIndex = 0;
            this.tpDdctee.Text = "Deductee Details";
            this.tpDdctee.UseVisualStyleBackColor = true;
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportCsv.Location = new System.Drawing.Point(679, 307);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(82, 40);
            this.btnImportCsv.TabIndex = 40;
            this.btnImportCsv.Text = "Import  '*.csv'";
            this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
            // 
            // tpSalary
            // 
            this.tpSalary.Controls.Add(this.dgvSal);
            this.tpSalary.Location = new System.Drawing.Point(4, 22);
            this.tpSalary.Name = "tpSalary";
            this.tpSalary.Padding = new System.Windows.Forms.Padding(3);
            this.tpSalary.Size = new System.Drawing.Size(767, 367);
            this.tpSalary.TabIndex = 1;
            this.tpSalary.Text = "Salary Details";
            this.tpSalary.ToolTipText = "'Salary Details' tab page used for 4th Quarter & F0rm 16 Printing only . . .";
            this.tpSalary.UseVisualStyleBackColor = true;
            // 
            // dgvSal
            // 
            this.dgvSal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSCtr,
            this.dgvcSDdee_Cd,
            this.dgvcSDe_Name,
            this.dgvcSSal_Amt,
            this.dgvcSSal_Perqst,
            this.dgvcSSal_Profit,
            this.dgvcSSal_10Allwc,
            this.dgvcSSal_EAll,
            this.dgvcSSal_PTx,
            this.dgvcSIncm_Othrs,
            this.dgvcSBtn_6A,
            this.dgvcSAmt_TaxOnTI,
            this.dgvcSAmt_Surchrg,
            this.dgvcSAmt_ECss,
            this.dgvcSAmt_ECssSH,
            this.dgvcSAmt_Rlf89,
            this.dgvcSAmt_Tds,
            this.dgvcSAmt_TxPdEmplyr});
            this.dgvSal.Location = new System.Drawing.Point(9, 12);
            this.dgvSal.Name = "dgvSal";
            this.dgvSal.RowHeadersWidth = 25;
            this.dgvSal.Size = new System.Drawing.Size(750, 348);
            this.dgvSal.TabIndex = 6;
            this.dgvSal.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvSal.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSal_CellValueChanged);
            this.dgvSal.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvSal.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSal_CellContentClick);
            // 
            // dgvcSCtr
            // 
            this.dgvcSCtr.DataPropertyName = "Ctr";
            this.dgvcSCtr.Frozen = true;
            this.dgvcSCtr.HeaderText = "Srl #";
            this.dgvcSCtr.MaxInputLength = 4;
            this.dgvcSCtr.Name = "dgvcSCtr";
            this.dgvcSCtr.Width = 45;
            // 
            // dgvcSDdee_Cd
            // 
            this.dgvcSDdee_Cd.DataPropertyName = "Ddee_Cd";
            this.dgvcSDdee_Cd.Frozen = true;
            this.dgvcSDdee_Cd.HeaderText = "Employee Code";
            this.dgvcSDdee_Cd.MaxInputLength = 7;
            this.dgvcSDdee_Cd.Name = "dgvcSDdee_Cd";
            this.dgvcSDdee_Cd.Width = 75;
            // 
            // dgvcSDe_Name
            // 
            this.dgvcSDe_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcSDe_Name.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcSDe_Name.Frozen = true;
            this.dgvcSDe_Name.HeaderText = "Employee  Name";
            this.dgvcSDe_Name.Name = "dgvcSDe_Name";
            this.dgvcSDe_Name.ReadOnly = true;
            this.dgvcSDe_Name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcSDe_Name.Width = 150;
            // 
            // dgvcSSal_Amt
            // 
            this.dgvcSSal_Amt.DataPropertyName = "Sal_Amt";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcSSal_Amt.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcSSal_Amt.HeaderText = "Salary Amount";
            this.dgvcSSal_Amt.MaxInputLength = 11;
            this.dgvcSSal_Amt.Name = "dgvcSSal_Amt";
            this.dgvcSSal_Amt.Width = 90;
            // 
            // dgvcSSal_Perqst
            // 
            this.dgvcSSal_Perqst.DataPropertyName = "Sal_Perqst";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "N0";
            this.dgvcSSal_Perqst.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcSSal_Perqst.HeaderText = "Perquisite u/s 17(2)";
            this.dgvcSSal_Perqst.MaxInputLength = 11;
            this.dgvcSSal_Perqst.Name = "dgvcSSal_Perqst";
            // 
            // dgvcSSal_Profit
            // 
            this.dgvcSSal_Profit.DataPropertyName = "Sal_Profit";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.Format = "N0";
            this.dgvcSSal_Profit.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcSSal_Profit.HeaderText = "Profit u/s\u00A017(3)";
            this.dgvcSSal_Profit.MaxInputLength = 11;
            this.dgvcSSal_Profit.Name = "dgvcSSal_Profit";
            // 
            // dgvcSSal_10Allwc
            // 
            this.dgvcSSal_10Allwc.DataPropertyName = "Sal_10Allwc";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.Format = "N0";
            this.dgvcSSal_10Allwc.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcSSal_10Allwc.HeaderText = "Exempt u/s 10";
            this.dgvcSSal_10Allwc.MaxInputLength = 11;
            this.dgvcSSal_10Allwc.Name = "dgvcSSal_10Allwc";
            // 
            // dgvcSSal_EAll
            // 
            this.dgvcSSal_EAll.DataPropertyName = "Sal_EAll";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Format = "N0";
            this.dgvcSSal_EAll.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcSSal_EAll.HeaderText = "Entertainment Allowance";
            this.dgvcSSal_EAll.MaxInputLength = 11;
            this.dgvcSSal_EAll.Name = "dgvcSSal_EAll";
            this.dgvcSSal_EAll.Width = 110;
            // 
            // dgvcSSal_PTx
            // 
            this.dgvcSSal_PTx.DataPropertyName = "Sal_PTx";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.Format = "N0";
            this.dgvcSSal_PTx.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcSSal_PTx.HeaderText = "Profession Tax";
            this.dgvcSSal_PTx.MaxInputLength = 11;
            this.dgvcSSal_PTx.Name = "dgvcSSal_PTx";
            this.dgvcSSal_PTx.Width = 90;
            // 
            // dgvcSIncm_Othrs
            // 
            this.dgvcSIncm_Othrs.DataPropertyName = "Incm_Othrs";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.Format = "N0";
            this.dgvcSIncm_Othrs.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcSIncm_Othrs.HeaderText = "Other Income";
            this.dgvcSIncm_Othrs.MaxInputLength = 11;
            this.dgvcSIncm_Othrs.Name = "dgvcSIncm_Othrs";
            this.dgvcSIncm_Othrs.Width = 90;
            // 
            // dgvcSBtn_6A
            // 
            this.dgvcSBtn_6A.HeaderText = "Deduction u/c\u00A06A";
            this.dgvcSBtn_6A.Name = "dgvcSBtn_6A";
            this.dgvcSBtn_6A.Text = "Feed";
            this.dgvcSBtn_6A.ToolTipText = "Click here to Feed Deduction under Chapter VIA Entries  . . .";
            this.dgvcSBtn_6A.UseColumnTextForButtonValue = true;
            this.dgvcSBtn_6A.Width = 80;
            // 
            // dgvcSAmt_TaxOnTI
            // 
            this.dgvcSAmt_TaxOnTI.DataPropertyName = "Amt_TaxOnTI";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.Format = "N0";
            this.dgvcSAmt_TaxOnTI.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcSAmt_TaxOnTI.HeaderText = "Tax on Total Income";
            this.dgvcSAmt_TaxOnTI.MaxInputLength = 11;
            this.dgvcSAmt_TaxOnTI.Name = "dgvcSAmt_TaxOnTI";
            this.dgvcSAmt_TaxOnTI.Width = 90;
            // 
            // dgvcSAmt_Surchrg
            // 
            this.dgvcSAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.Format = "N0";
            this.dgvcSAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcSAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcSAmt_Surchrg.MaxInputLength = 11;
            this.dgvcSAmt_Surchrg.Name = "dgvcSAmt_Surchrg";
            this.dgvcSAmt_Surchrg.Width = 90;
            // 
            // dgvcSAmt_ECss
            // 
            this.dgvcSAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.Format = "N0";
            this.dgvcSAmt_ECss.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcSAmt_ECss.HeaderText = "Education cess";
            this.dgvcSAmt_ECss.MaxInputLength = 10;
            this.dgvcSAmt_ECss.Name = "dgvcSAmt_ECss";
            this.dgvcSAmt_ECss.Width = 90;
            // 
            // dgvcSAmt_ECssSH
            // 
            this.dgvcSAmt_ECssSH.DataPropertyName = "Amt_ECssSH";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.Format = "N0";
            this.dgvcSAmt_ECssSH.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcSAmt_ECssSH.HeaderText = "H & S Education cess";
            this.dgvcSAmt_ECssSH.MaxInputLength = 10;
            this.dgvcSAmt_ECssSH.Name = "dgvcSAmt_ECssSH";
            this.dgvcSAmt_ECssSH.Width = 90;
            // 
            // dgvcSAmt_Rlf89
            // 
            this.dgvcSAmt_Rlf89.DataPropertyName = "Amt_Rlf89";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.Format = "N0";
            this.dgvcSAmt_Rlf89.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcSAmt_Rlf89.HeaderText = "Relief u/s 89";
            this.dgvcSAmt_Rlf89.MaxInputLength = 11;
            this.dgvcSAmt_Rlf89.Name = "dgvcSAmt_Rlf89";
            this.dgvcSAmt_Rlf89.Width = 90;
            // 
            // dgvcSAmt_Tds
            // 
            this.dgvcSAmt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.Format = "N0";
            this.dgvcSAmt_Tds.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcSAmt_Tds.HeaderText = "Tax Deducted";
            this.dgvcSAmt_Tds.MaxInputLength = 11;
            this.dgvcSAmt_Tds.Name = "dgvcSAmt_Tds";
            this.dgvcSAmt_Tds.Width = 90;
            // 
            // dgvcSAmt_TxPdEmplyr
            // 
            this.dgvcSAmt_TxPdEmplyr.DataPropertyName = "Amt_TxPdEmplyr";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.Format = "N0";
            this.dgvcSAmt_TxPdEmplyr.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcSAmt_TxPdEmplyr.HeaderText = "Tax paid by Employer";
            this.dgvcSAmt_TxPdEmplyr.MaxInputLength = 9;
            this.dgvcSAmt_TxPdEmplyr.Name = "dgvcSAmt_TxPdEmplyr";
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // FrmTds_SalChllnRaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_SalChllnRaw";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Entries  for  the  selected Challan";
            this.Shown += new System.EventHandler(this.ShownFrm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDdctee)).EndInit();
            this.gbxDetls.ResumeLayout(false);
            this.gbxDetls.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tpDdctee.ResumeLayout(false);
            this.tpDdctee.PerformLayout();
            this.tpSalary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDdctee;
        private System.Windows.Forms.TextBox tbDdctee_Surchrg;
        private System.Windows.Forms.Label lblSurchrg;
        private System.Windows.Forms.TextBox tbDdctee_Tax;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lblECss;
        private System.Windows.Forms.TextBox tbDdctee_ECss;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox tbChlln_Tax;
        private System.Windows.Forms.TextBox tbChlln_Surchrg;
        private System.Windows.Forms.TextBox tbChlln_ECss;
        private System.Windows.Forms.Label lblChlln;
        private System.Windows.Forms.Label lblDdctee;
        private System.Windows.Forms.Button btnSelctChlln;
        private System.Windows.Forms.GroupBox gbxDetls;
        private System.Windows.Forms.Label lblChllnSrl;
        private System.Windows.Forms.TextBox tbChllnSrl;
        private System.Windows.Forms.Label lblChllnSectn;
        private System.Windows.Forms.TextBox tbChllnSectn;
        private System.Windows.Forms.Label lblOthrsTot;
        private System.Windows.Forms.TextBox tbDdctee_Othrs;
        private System.Windows.Forms.TextBox tbChlln_Othrs;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpDdctee;
        private System.Windows.Forms.TabPage tpSalary;
        private System.Windows.Forms.DataGridView dgvSal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDdee_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDe_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCr_Pay_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDdctn_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCr_Pay_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Tds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTot_FnlTax_Ddctd;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcLowr_Dedn_Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCrtfct_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCrtfct_FrnshgDt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSCtr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSDdee_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSDe_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSSal_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSSal_Perqst;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSSal_Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSSal_10Allwc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSSal_EAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSSal_PTx;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSIncm_Othrs;
        private System.Windows.Forms.DataGridViewButtonColumn dgvcSBtn_6A;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSAmt_TaxOnTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSAmt_Surchrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSAmt_ECss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSAmt_ECssSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSAmt_Rlf89;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSAmt_Tds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSAmt_TxPdEmplyr;
        private System.Windows.Forms.Button btnImportCsv;
        private System.Windows.Forms.OpenFileDialog ofdCsvImport;
    }
}
