using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Library;

namespace BrileNex.eTds0809.Forms
{
    partial class FrmTds_BpChllnRaw
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvBpChllnRaw = new System.Windows.Forms.DataGridView();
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
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.btnImportCsv = new System.Windows.Forms.Button();
            this.dgvcDdee_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDe_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDdctn_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTot_FnlTax_Ddctd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPc_TotTds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLowr_Dedn_Reason = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTcs_TotPurchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCrtfct_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCrtfct_FrnshgDt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBpChllnRaw)).BeginInit();
            this.gbxDetls.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBpChllnRaw
            // 
            this.dgvBpChllnRaw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBpChllnRaw.BackgroundColor = System.Drawing.Color.OrangeRed;
            this.dgvBpChllnRaw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBpChllnRaw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDdee_Cd,
            this.dgvcDe_Name,
            this.dgvcCr_Pay_Date_Str,
            this.dgvcDdctn_Date_Str,
            this.dgvcCr_Pay_Amt,
            this.dgvcAmt_Tds,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcTot_FnlTax_Ddctd,
            this.dgvcPc_TotTds,
            this.dgvcLowr_Dedn_Reason,
            this.dgvcTcs_TotPurchase,
            this.dgvcCrtfct_No,
            this.dgvcCrtfct_FrnshgDt_Str});
            this.dgvBpChllnRaw.Location = new System.Drawing.Point(9, 6);
            this.dgvBpChllnRaw.Name = "dgvBpChllnRaw";
            this.dgvBpChllnRaw.RowHeadersWidth = 25;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBpChllnRaw.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBpChllnRaw.Size = new System.Drawing.Size(759, 335);
            this.dgvBpChllnRaw.TabIndex = 13;
            this.dgvBpChllnRaw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBp_KeyDown);
            this.dgvBpChllnRaw.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtg_Dgv);
            this.dgvBpChllnRaw.CurrentCellDirtyStateChanged += new System.EventHandler(this.CCDSC_dgvChllnRaw);
            this.dgvBpChllnRaw.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChllnRaw_CVC);
            this.dgvBpChllnRaw.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvBpChllnRaw.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvBpChllnRaw_RowsRemoved);
            this.dgvBpChllnRaw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvBpChllnRaw_KeyPress);
            // 
            // tbDdctee_Surchrg
            // 
            this.tbDdctee_Surchrg.BackColor = System.Drawing.SystemColors.Info;
            this.tbDdctee_Surchrg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDdctee_Surchrg.Location = new System.Drawing.Point(180, 54);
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
            this.lblSurchrg.Location = new System.Drawing.Point(182, 13);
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
            this.tbDdctee_Tax.Location = new System.Drawing.Point(66, 54);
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
            this.lblTax.Location = new System.Drawing.Point(97, 13);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(61, 13);
            this.lblTax.TabIndex = 21;
            this.lblTax.Text = "Total Tax";
            // 
            // lblECss
            // 
            this.lblECss.BackColor = System.Drawing.Color.Transparent;
            this.lblECss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECss.Location = new System.Drawing.Point(309, 13);
            this.lblECss.Name = "lblECss";
            this.lblECss.Size = new System.Drawing.Size(79, 15);
            this.lblECss.TabIndex = 25;
            this.lblECss.Text = "Total  Ecess";
            // 
            // tbDdctee_ECss
            // 
            this.tbDdctee_ECss.BackColor = System.Drawing.SystemColors.Info;
            this.tbDdctee_ECss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDdctee_ECss.Location = new System.Drawing.Point(294, 54);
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
            this.btnSave.Location = new System.Drawing.Point(684, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 26);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tbChlln_Tax
            // 
            this.tbChlln_Tax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChlln_Tax.Location = new System.Drawing.Point(66, 29);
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
            this.tbChlln_Surchrg.Location = new System.Drawing.Point(180, 29);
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
            this.tbChlln_ECss.Location = new System.Drawing.Point(294, 29);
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
            this.btnSelctChlln.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btnSelctChlln.BackColor = System.Drawing.SystemColors.Info;
            this.btnSelctChlln.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelctChlln.Location = new System.Drawing.Point(3, 350);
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
            this.gbxDetls.Location = new System.Drawing.Point(155, 350);
            this.gbxDetls.Name = "gbxDetls";
            this.gbxDetls.Size = new System.Drawing.Size(522, 79);
            this.gbxDetls.TabIndex = 34;
            this.gbxDetls.TabStop = false;
            // 
            // tbDdctee_Othrs
            // 
            this.tbDdctee_Othrs.BackColor = System.Drawing.SystemColors.Info;
            this.tbDdctee_Othrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDdctee_Othrs.Location = new System.Drawing.Point(409, 54);
            this.tbDdctee_Othrs.Name = "tbDdctee_Othrs";
            this.tbDdctee_Othrs.ReadOnly = true;
            this.tbDdctee_Othrs.Size = new System.Drawing.Size(108, 21);
            this.tbDdctee_Othrs.TabIndex = 35;
            this.tbDdctee_Othrs.Text = "0";
            this.tbDdctee_Othrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbChlln_Othrs
            // 
            this.tbChlln_Othrs.BackColor = System.Drawing.SystemColors.Control;
            this.tbChlln_Othrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChlln_Othrs.Location = new System.Drawing.Point(409, 29);
            this.tbChlln_Othrs.Name = "tbChlln_Othrs";
            this.tbChlln_Othrs.ReadOnly = true;
            this.tbChlln_Othrs.Size = new System.Drawing.Size(108, 21);
            this.tbChlln_Othrs.TabIndex = 34;
            this.tbChlln_Othrs.Text = "0";
            this.tbChlln_Othrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOthrsTot
            // 
            this.lblOthrsTot.BackColor = System.Drawing.Color.Transparent;
            this.lblOthrsTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthrsTot.Location = new System.Drawing.Point(411, 12);
            this.lblOthrsTot.Name = "lblOthrsTot";
            this.lblOthrsTot.Size = new System.Drawing.Size(104, 13);
            this.lblOthrsTot.TabIndex = 33;
            this.lblOthrsTot.Text = "Total Int.+Others";
            // 
            // lblChllnSrl
            // 
            this.lblChllnSrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lblChllnSrl.AutoSize = true;
            this.lblChllnSrl.BackColor = System.Drawing.Color.Transparent;
            this.lblChllnSrl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChllnSrl.Location = new System.Drawing.Point(3, 383);
            this.lblChllnSrl.Name = "lblChllnSrl";
            this.lblChllnSrl.Size = new System.Drawing.Size(38, 13);
            this.lblChllnSrl.TabIndex = 35;
            this.lblChllnSrl.Text = "Srl #";
            // 
            // tbChllnSrl
            // 
            this.tbChllnSrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.tbChllnSrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChllnSrl.Location = new System.Drawing.Point(59, 380);
            this.tbChllnSrl.Name = "tbChllnSrl";
            this.tbChllnSrl.ReadOnly = true;
            this.tbChllnSrl.Size = new System.Drawing.Size(91, 20);
            this.tbChllnSrl.TabIndex = 36;
            // 
            // lblChllnSectn
            // 
            this.lblChllnSectn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lblChllnSectn.AutoSize = true;
            this.lblChllnSectn.BackColor = System.Drawing.Color.Transparent;
            this.lblChllnSectn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChllnSectn.Location = new System.Drawing.Point(3, 408);
            this.lblChllnSectn.Name = "lblChllnSectn";
            this.lblChllnSectn.Size = new System.Drawing.Size(55, 13);
            this.lblChllnSectn.TabIndex = 37;
            this.lblChllnSectn.Text = "Section";
            // 
            // tbChllnSectn
            // 
            this.tbChllnSectn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.tbChllnSectn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChllnSectn.Location = new System.Drawing.Point(59, 404);
            this.tbChllnSectn.Name = "tbChllnSectn";
            this.tbChllnSectn.ReadOnly = true;
            this.tbChllnSectn.Size = new System.Drawing.Size(91, 20);
            this.tbChllnSectn.TabIndex = 38;
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // btnImportCsv
            // 
            this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportCsv.Location = new System.Drawing.Point(683, 350);
            this.btnImportCsv.Name = "btnImportCsv";
            this.btnImportCsv.Size = new System.Drawing.Size(88, 40);
            this.btnImportCsv.TabIndex = 39;
            this.btnImportCsv.Text = "Import  \'*.csv\'";
            this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
            // 
            // dgvcDdee_Cd
            // 
            this.dgvcDdee_Cd.DataPropertyName = "Ddee_Cd";
            this.dgvcDdee_Cd.Frozen = true;
            this.dgvcDdee_Cd.HeaderText = "Deductee Code";
            this.dgvcDdee_Cd.MaxInputLength = 7;
            this.dgvcDdee_Cd.Name = "dgvcDdee_Cd";
            this.dgvcDdee_Cd.Width = 70;
            // 
            // dgvcDe_Name
            // 
            this.dgvcDe_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcDe_Name.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcDe_Name.Frozen = true;
            this.dgvcDe_Name.HeaderText = "Deductee  Name";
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
            this.dgvcCr_Pay_Date_Str.HeaderText = "Cr/Py\u00A0Date";
            this.dgvcCr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvcCr_Pay_Date_Str.Name = "dgvcCr_Pay_Date_Str";
            this.dgvcCr_Pay_Date_Str.Width = 90;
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
            this.dgvcCr_Pay_Amt.HeaderText = "Cr/Pay\u00A0Amt";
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
            this.dgvcAmt_ECss.HeaderText = "Edu.Cess";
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
            // dgvcPc_TotTds
            // 
            this.dgvcPc_TotTds.DataPropertyName = "Pc_TotTds";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            this.dgvcPc_TotTds.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcPc_TotTds.HeaderText = "Total Rate\u00A0%";
            this.dgvcPc_TotTds.MaxInputLength = 8;
            this.dgvcPc_TotTds.Name = "dgvcPc_TotTds";
            this.dgvcPc_TotTds.Width = 70;
            // 
            // dgvcLowr_Dedn_Reason
            // 
            this.dgvcLowr_Dedn_Reason.DataPropertyName = "Lowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.DisplayStyleForCurrentCellOnly = true;
            this.dgvcLowr_Dedn_Reason.HeaderText = "Lowr.Reason";
            this.dgvcLowr_Dedn_Reason.Name = "dgvcLowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.Width = 90;
            // 
            // dgvcTcs_TotPurchase
            // 
            this.dgvcTcs_TotPurchase.DataPropertyName = "Tcs_TotPurchase";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dgvcTcs_TotPurchase.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcTcs_TotPurchase.HeaderText = "Purchase Value";
            this.dgvcTcs_TotPurchase.MaxInputLength = 12;
            this.dgvcTcs_TotPurchase.Name = "dgvcTcs_TotPurchase";
            this.dgvcTcs_TotPurchase.Width = 90;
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
            this.dgvcCrtfct_FrnshgDt_Str.HeaderText = "Certificate\u00A0Dt.";
            this.dgvcCrtfct_FrnshgDt_Str.MaxInputLength = 12;
            this.dgvcCrtfct_FrnshgDt_Str.Name = "dgvcCrtfct_FrnshgDt_Str";
            // 
            // FrmTds_BpChllnRaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnImportCsv);
            this.Controls.Add(this.dgvBpChllnRaw);
            this.Controls.Add(this.tbChllnSectn);
            this.Controls.Add(this.lblChllnSectn);
            this.Controls.Add(this.tbChllnSrl);
            this.Controls.Add(this.lblChllnSrl);
            this.Controls.Add(this.gbxDetls);
            this.Controls.Add(this.btnSelctChlln);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_BpChllnRaw";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Deductee  Entries  for  the  selected Challan";
            this.Shown += new System.EventHandler(this.ShownFrm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBpChllnRaw)).EndInit();
            this.gbxDetls.ResumeLayout(false);
            this.gbxDetls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBpChllnRaw;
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
        private System.Windows.Forms.OpenFileDialog ofdCsvImport;
        private System.Windows.Forms.Button btnImportCsv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDdee_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDe_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCr_Pay_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDdctn_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCr_Pay_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Tds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTot_FnlTax_Ddctd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPc_TotTds;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcLowr_Dedn_Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTcs_TotPurchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCrtfct_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCrtfct_FrnshgDt_Str;
    }
}
