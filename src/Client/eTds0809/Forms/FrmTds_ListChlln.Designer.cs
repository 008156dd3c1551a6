namespace BrileNex.eTds0809.Forms
{
	partial class FrmTds_ListChlln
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
			if (disposing && (components != null)) {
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
            this.dgvSelctChlln = new System.Windows.Forms.DataGridView();
            this.lblMessg = new System.Windows.Forms.Label();
            this.dgvcChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Sectn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCo_NonCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelctChlln)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSelctChlln
            // 
            this.dgvSelctChlln.AllowUserToAddRows = false;
            this.dgvSelctChlln.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelctChlln.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelctChlln.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelctChlln.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcChln_SrlNo,
            this.dgvcBnk_BSR_Cd,
            this.dgvcTds_Sectn,
            this.dgvcTaxPd_toCG_Dt_Str,
            this.dgvcAmt_Tax,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcAmt_Int,
            this.dgvcAmt_Penalty,
            this.dgvcAmt_Others,
            this.dgvcCo_NonCo,
            this.dgvcChqDD_No,
            this.dgvcChqDD_Dt_Str,
            this.dgvcChln_Dt_Str,
            this.dgvcRcvg_Bank,
            this.dgvcRcvg_Branch});
            this.dgvSelctChlln.Location = new System.Drawing.Point(6, 12);
            this.dgvSelctChlln.MultiSelect = false;
            this.dgvSelctChlln.Name = "dgvSelctChlln";
            this.dgvSelctChlln.RowHeadersWidth = 25;
            this.dgvSelctChlln.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSelctChlln.Size = new System.Drawing.Size(761, 377);
            this.dgvSelctChlln.TabIndex = 19;
            this.dgvSelctChlln.DoubleClick += new System.EventHandler(this.DblClickDgv);
            // 
            // lblMessg
            // 
            this.lblMessg.BackColor = System.Drawing.Color.Transparent;
            this.lblMessg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessg.Location = new System.Drawing.Point(3, 408);
            this.lblMessg.Name = "lblMessg";
            this.lblMessg.Size = new System.Drawing.Size(764, 23);
            this.lblMessg.TabIndex = 20;
            this.lblMessg.Text = "Double  click  the  CHALLAN,  to  get  Selected  . . .";
            this.lblMessg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvcChln_SrlNo
            // 
            this.dgvcChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcChln_SrlNo.Frozen = true;
            this.dgvcChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcChln_SrlNo.MaxInputLength = 12;
            this.dgvcChln_SrlNo.Name = "dgvcChln_SrlNo";
            this.dgvcChln_SrlNo.ReadOnly = true;
            this.dgvcChln_SrlNo.Width = 75;
            // 
            // dgvcBnk_BSR_Cd
            // 
            this.dgvcBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.Frozen = true;
            this.dgvcBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcBnk_BSR_Cd.Name = "dgvcBnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.ReadOnly = true;
            this.dgvcBnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcBnk_BSR_Cd.Width = 80;
            // 
            // dgvcTds_Sectn
            // 
            this.dgvcTds_Sectn.DataPropertyName = "Tds_SectnCd";
            this.dgvcTds_Sectn.Frozen = true;
            this.dgvcTds_Sectn.HeaderText = "Tds\u00A0Sectn";
            this.dgvcTds_Sectn.Name = "dgvcTds_Sectn";
            this.dgvcTds_Sectn.ReadOnly = true;
            this.dgvcTds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTds_Sectn.Width = 80;
            // 
            // dgvcTaxPd_toCG_Dt_Str
            // 
            this.dgvcTaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
            dataGridViewCellStyle2.Format = "dd/mm/yyyy";
            this.dgvcTaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcTaxPd_toCG_Dt_Str.Frozen = true;
            this.dgvcTaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
            this.dgvcTaxPd_toCG_Dt_Str.MaxInputLength = 11;
            this.dgvcTaxPd_toCG_Dt_Str.Name = "dgvcTaxPd_toCG_Dt_Str";
            this.dgvcTaxPd_toCG_Dt_Str.ReadOnly = true;
            this.dgvcTaxPd_toCG_Dt_Str.Width = 90;
            // 
            // dgvcAmt_Tax
            // 
            this.dgvcAmt_Tax.DataPropertyName = "Amt_Tax";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcAmt_Tax.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcAmt_Tax.Frozen = true;
            this.dgvcAmt_Tax.HeaderText = "T a x";
            this.dgvcAmt_Tax.MaxInputLength = 12;
            this.dgvcAmt_Tax.Name = "dgvcAmt_Tax";
            this.dgvcAmt_Tax.ReadOnly = true;
            this.dgvcAmt_Tax.Width = 80;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAmt_Surchrg.Frozen = true;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 9;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.ReadOnly = true;
            this.dgvcAmt_Surchrg.Width = 70;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAmt_ECss.Frozen = true;
            this.dgvcAmt_ECss.HeaderText = "Educ.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 9;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.ReadOnly = true;
            this.dgvcAmt_ECss.Width = 65;
            // 
            // dgvcAmt_Int
            // 
            this.dgvcAmt_Int.DataPropertyName = "Amt_Int";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcAmt_Int.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAmt_Int.Frozen = true;
            this.dgvcAmt_Int.HeaderText = "Interest";
            this.dgvcAmt_Int.MaxInputLength = 9;
            this.dgvcAmt_Int.Name = "dgvcAmt_Int";
            this.dgvcAmt_Int.ReadOnly = true;
            this.dgvcAmt_Int.Width = 65;
            // 
            // dgvcAmt_Penalty
            // 
            this.dgvcAmt_Penalty.DataPropertyName = "Amt_Penalty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcAmt_Penalty.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAmt_Penalty.Frozen = true;
            this.dgvcAmt_Penalty.HeaderText = "Penalty";
            this.dgvcAmt_Penalty.MaxInputLength = 9;
            this.dgvcAmt_Penalty.Name = "dgvcAmt_Penalty";
            this.dgvcAmt_Penalty.ReadOnly = true;
            this.dgvcAmt_Penalty.Width = 65;
            // 
            // dgvcAmt_Others
            // 
            this.dgvcAmt_Others.DataPropertyName = "Amt_Others";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcAmt_Others.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAmt_Others.Frozen = true;
            this.dgvcAmt_Others.HeaderText = "Others";
            this.dgvcAmt_Others.MaxInputLength = 9;
            this.dgvcAmt_Others.Name = "dgvcAmt_Others";
            this.dgvcAmt_Others.ReadOnly = true;
            this.dgvcAmt_Others.Width = 65;
            // 
            // dgvcCo_NonCo
            // 
            this.dgvcCo_NonCo.DataPropertyName = "Co_NonCo";
            this.dgvcCo_NonCo.Frozen = true;
            this.dgvcCo_NonCo.HeaderText = "For";
            this.dgvcCo_NonCo.Name = "dgvcCo_NonCo";
            this.dgvcCo_NonCo.ReadOnly = true;
            this.dgvcCo_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvcChqDD_No
            // 
            this.dgvcChqDD_No.DataPropertyName = "ChqDD_No";
            this.dgvcChqDD_No.Frozen = true;
            this.dgvcChqDD_No.HeaderText = "Cheque.#";
            this.dgvcChqDD_No.MaxInputLength = 7;
            this.dgvcChqDD_No.Name = "dgvcChqDD_No";
            this.dgvcChqDD_No.ReadOnly = true;
            this.dgvcChqDD_No.Width = 75;
            // 
            // dgvcChqDD_Dt_Str
            // 
            this.dgvcChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
            dataGridViewCellStyle9.Format = "dd/mm/yyyy";
            this.dgvcChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcChqDD_Dt_Str.Frozen = true;
            this.dgvcChqDD_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcChqDD_Dt_Str.MaxInputLength = 11;
            this.dgvcChqDD_Dt_Str.Name = "dgvcChqDD_Dt_Str";
            this.dgvcChqDD_Dt_Str.ReadOnly = true;
            this.dgvcChqDD_Dt_Str.Width = 85;
            // 
            // dgvcChln_Dt_Str
            // 
            this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcChln_Dt_Str.Frozen = true;
            this.dgvcChln_Dt_Str.HeaderText = "Challan Date";
            this.dgvcChln_Dt_Str.MaxInputLength = 11;
            this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
            this.dgvcChln_Dt_Str.ReadOnly = true;
            this.dgvcChln_Dt_Str.Width = 85;
            // 
            // dgvcRcvg_Bank
            // 
            this.dgvcRcvg_Bank.DataPropertyName = "Rcvg_Bank";
            this.dgvcRcvg_Bank.Frozen = true;
            this.dgvcRcvg_Bank.HeaderText = "Payment Receiving Bank";
            this.dgvcRcvg_Bank.MaxInputLength = 25;
            this.dgvcRcvg_Bank.Name = "dgvcRcvg_Bank";
            this.dgvcRcvg_Bank.ReadOnly = true;
            this.dgvcRcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
            this.dgvcRcvg_Bank.Width = 150;
            // 
            // dgvcRcvg_Branch
            // 
            this.dgvcRcvg_Branch.DataPropertyName = "Rcvg_Branch";
            this.dgvcRcvg_Branch.Frozen = true;
            this.dgvcRcvg_Branch.HeaderText = "Payment Receiving Branch";
            this.dgvcRcvg_Branch.MaxInputLength = 25;
            this.dgvcRcvg_Branch.Name = "dgvcRcvg_Branch";
            this.dgvcRcvg_Branch.ReadOnly = true;
            this.dgvcRcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
            this.dgvcRcvg_Branch.Width = 150;
            // 
            // FrmTds_ListChlln
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 452);
            this.Controls.Add(this.lblMessg);
            this.Controls.Add(this.dgvSelctChlln);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_ListChlln";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Select the required Challan";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelctChlln)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView dgvSelctChlln;
		private System.Windows.Forms.Label lblMessg;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_SrlNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTds_Sectn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTaxPd_toCG_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Tax;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Surchrg;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_ECss;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Int;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Penalty;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmt_Others;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCo_NonCo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChqDD_No;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChqDD_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_Dt_Str;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcvg_Bank;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRcvg_Branch;
	}
}
