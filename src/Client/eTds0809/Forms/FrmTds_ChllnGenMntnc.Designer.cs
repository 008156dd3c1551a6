namespace BrileNex.eTds0809.Forms
{
    partial class FrmTds_ChllnGenMntnc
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
            this.lblChllnGen = new System.Windows.Forms.Label();
            this.dgvChllnGenM = new System.Windows.Forms.DataGridView();
            this.dgvcChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcQuartr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcBuk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTds_Sectn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUpdateChlln = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllnGenM)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChllnGen
            // 
            this.lblChllnGen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.lblChllnGen.BackColor = System.Drawing.Color.Tan;
            this.lblChllnGen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChllnGen.Location = new System.Drawing.Point(14, 26);
            this.lblChllnGen.Name = "lblChllnGen";
            this.lblChllnGen.Size = new System.Drawing.Size(751, 16);
            this.lblChllnGen.TabIndex = 16;
            this.lblChllnGen.Text = "eTds  Generated  Challan  Entries";
            this.lblChllnGen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvChllnGenM
            // 
            this.dgvChllnGenM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChllnGenM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChllnGenM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChllnGenM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcChln_SrlNo,
            this.dgvcBnk_BSR_Cd,
            this.dgvcTaxPd_toCG_Dt_Str,
            this.dgvcChln_Dt_Str,
            this.dgvcChqDD_No,
            this.dgvcChqDD_Dt_Str,
            this.dgvcQuartr,
            this.dgvcBuk_Ntry,
            this.dgvcTds_Sectn,
            this.dgvcAmt_Tax,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcAmt_Int,
            this.dgvcAmt_Penalty,
            this.dgvcAmt_Others,
            this.dgvcDrawn_On,
            this.dgvcRcvg_Bank,
            this.dgvcRcvg_Branch});
            this.dgvChllnGenM.Location = new System.Drawing.Point(15, 43);
            this.dgvChllnGenM.Name = "dgvChllnGenM";
            this.dgvChllnGenM.RowHeadersWidth = 25;
            this.dgvChllnGenM.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvChllnGenM.Size = new System.Drawing.Size(750, 342);
            this.dgvChllnGenM.TabIndex = 15;
            this.dgvChllnGenM.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChllnGen_CVC);
            this.dgvChllnGenM.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcChln_SrlNo
            // 
            this.dgvcChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcChln_SrlNo.Frozen = true;
            this.dgvcChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcChln_SrlNo.MaxInputLength = 12;
            this.dgvcChln_SrlNo.Name = "dgvcChln_SrlNo";
            this.dgvcChln_SrlNo.Width = 75;
            // 
            // dgvcBnk_BSR_Cd
            // 
            this.dgvcBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.Frozen = true;
            this.dgvcBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcBnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcBnk_BSR_Cd.Name = "dgvcBnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBnk_BSR_Cd.Width = 80;
            // 
            // dgvcTaxPd_toCG_Dt_Str
            // 
            this.dgvcTaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle2.Format = "dd/mm/yyyy";
            this.dgvcTaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcTaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvcTaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date (Bank Seal)";
            this.dgvcTaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvcTaxPd_toCG_Dt_Str.Name = "dgvcTaxPd_toCG_Dt_Str";
            // 
            // dgvcChln_Dt_Str
            // 
            this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcChln_Dt_Str.Frozen = true;
            this.dgvcChln_Dt_Str.HeaderText = "Challan Date";
            this.dgvcChln_Dt_Str.MaxInputLength = 11;
            this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
            this.dgvcChln_Dt_Str.Width = 85;
            // 
            // dgvcChqDD_No
            // 
            this.dgvcChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvcChqDD_No.Frozen = true;
            this.dgvcChqDD_No.HeaderText = "Cheque.#";
            this.dgvcChqDD_No.MaxInputLength = 7;
            this.dgvcChqDD_No.Name = "dgvcChqDD_No";
            this.dgvcChqDD_No.Width = 75;
            // 
            // dgvcChqDD_Dt_Str
            // 
            this.dgvcChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle3.Format = "dd/mm/yyyy";
            this.dgvcChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcChqDD_Dt_Str.Frozen = true;
            this.dgvcChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvcChqDD_Dt_Str.Name = "dgvcChqDD_Dt_Str";
            this.dgvcChqDD_Dt_Str.Width = 85;
            // 
            // dgvcQuartr
            // 
            this.dgvcQuartr.DataPropertyName="Quartr";
            this.dgvcQuartr.DisplayStyleForCurrentCellOnly = true;
            this.dgvcQuartr.Frozen = true;
            this.dgvcQuartr.HeaderText = "Quarter";
            this.dgvcQuartr.Name = "dgvcQuartr";
            // 
            // dgvcBuk_Ntry
            // 
            this.dgvcBuk_Ntry.DataPropertyName="Buk_Ntry";
            this.dgvcBuk_Ntry.DisplayStyleForCurrentCellOnly = true;
            this.dgvcBuk_Ntry.HeaderText = "Book Entry";
            this.dgvcBuk_Ntry.Name = "dgvcBuk_Ntry";
            // 
            // dgvcTds_Sectn
            // 
            this.dgvcTds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcTds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvcTds_Sectn.Name = "dgvcTds_Sectn";
            this.dgvcTds_Sectn.ReadOnly = true;
            this.dgvcTds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTds_Sectn.Width = 80;
            // 
            // dgvcAmt_Tax
            // 
            this.dgvcAmt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAmt_Tax.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAmt_Tax.HeaderText = "T a x";
            this.dgvcAmt_Tax.MaxInputLength = 12;
            this.dgvcAmt_Tax.Name = "dgvcAmt_Tax";
            this.dgvcAmt_Tax.ReadOnly = true;
            this.dgvcAmt_Tax.Width = 80;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 9;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.ReadOnly = true;
            this.dgvcAmt_Surchrg.Width = 70;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAmt_ECss.HeaderText = "Educ.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 9;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.ReadOnly = true;
            this.dgvcAmt_ECss.Width = 65;
            // 
            // dgvcAmt_Int
            // 
            this.dgvcAmt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcAmt_Int.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAmt_Int.HeaderText = "Interest";
            this.dgvcAmt_Int.MaxInputLength = 9;
            this.dgvcAmt_Int.Name = "dgvcAmt_Int";
            this.dgvcAmt_Int.Width = 65;
            // 
            // dgvcAmt_Penalty
            // 
            this.dgvcAmt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcAmt_Penalty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAmt_Penalty.HeaderText = "Penalty";
            this.dgvcAmt_Penalty.MaxInputLength = 9;
            this.dgvcAmt_Penalty.Name = "dgvcAmt_Penalty";
            this.dgvcAmt_Penalty.Width = 65;
            // 
            // dgvcAmt_Others
            // 
            this.dgvcAmt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcAmt_Others.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAmt_Others.HeaderText = "Others";
            this.dgvcAmt_Others.MaxInputLength = 9;
            this.dgvcAmt_Others.Name = "dgvcAmt_Others";
            this.dgvcAmt_Others.Width = 65;
            // 
            // dgvcDrawn_On
            // 
            this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcDrawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
            this.dgvcDrawn_On.MaxInputLength = 50;
            this.dgvcDrawn_On.Name = "dgvcDrawn_On";
            this.dgvcDrawn_On.Width = 200;
            // 
            // dgvcRcvg_Bank
            // 
            this.dgvcRcvg_Bank.DataPropertyName = "Rcvg_Bank";
            this.dgvcRcvg_Bank.HeaderText = "Payment Receiving Bank";
            this.dgvcRcvg_Bank.MaxInputLength = 25;
            this.dgvcRcvg_Bank.Name = "dgvcRcvg_Bank";
            this.dgvcRcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
            this.dgvcRcvg_Bank.Width = 150;
            // 
            // dgvcRcvg_Branch
            // 
            this.dgvcRcvg_Branch.DataPropertyName = "Rcvg_Branch";
            this.dgvcRcvg_Branch.HeaderText = "Payment Receiving Branch";
            this.dgvcRcvg_Branch.MaxInputLength = 25;
            this.dgvcRcvg_Branch.Name = "dgvcRcvg_Branch";
            this.dgvcRcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
            this.dgvcRcvg_Branch.Width = 150;
            // 
            // btnUpdateChlln
            // 
            this.btnUpdateChlln.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateChlln.Location = new System.Drawing.Point(656, 392);
            this.btnUpdateChlln.Name = "btnUpdateChlln";
            this.btnUpdateChlln.Size = new System.Drawing.Size(109, 26);
            this.btnUpdateChlln.TabIndex = 17;
            this.btnUpdateChlln.Text = "Update";
            this.btnUpdateChlln.UseVisualStyleBackColor = true;
            this.btnUpdateChlln.Click += new System.EventHandler(this.ClickBtnUpdate);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(521, 392);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(109, 26);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "Print  Challan";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // FrmTds_ChllnGenMntnc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 426);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnUpdateChlln);
            this.Controls.Add(this.lblChllnGen);
            this.Controls.Add(this.dgvChllnGenM);
            this.MinimumSize = new System.Drawing.Size(787, 460);
            this.Name = "FrmTds_ChllnGenMntnc";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Tds Challan Maintenance";
            this.Shown += new System.EventHandler(this.ShownFrm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClsgFrmGen);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChllnGenM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblChllnGen;
        private System.Windows.Forms.DataGridView dgvChllnGenM;
        private System.Windows.Forms.Button btnUpdateChlln;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_SrlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTaxPd_toCG_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChqDD_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChqDD_Dt_Str;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcQuartr;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcBuk_Ntry;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Sectn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Penalty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Others;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDrawn_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcvg_Bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcvg_Branch;

    }
}
