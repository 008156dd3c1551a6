using System;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Forms {
   partial class FrmAnxTaxPd_AST {
      private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmAnxTaxPd_AST).FullName);

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region  - Events :        - Clean Up - upon Dispose
      protected override void Dispose( bool disposing ) {
         if ( disposing && ( components != null ) ) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion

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
            this.lbl234ADt = new System.Windows.Forms.Label();
            this.tpAdvTax = new System.Windows.Forms.TabPage();
            this.dgvAdvTax = new System.Windows.Forms.DataGridView();
            this.dgvcAtChln_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtPymnt_Rcvd_Bnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtPymnt_Rcvd_BnkBr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtRs_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAtChq_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAdvTax = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tpTds = new System.Windows.Forms.TabPage();
            this.btnImportCsvTds = new System.Windows.Forms.Button();
            this.dgvTds = new System.Windows.Forms.DataGridView();
            this.dgvcTds_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Dedctr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcTds_Dedctr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Tds_Acc_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Pymnt_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Amt_Pd_Rcvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Surc_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_ECss_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Amt_Allwd_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTds = new System.Windows.Forms.Label();
            this.btnReloadTds = new System.Windows.Forms.Button();
            this.tpSa = new System.Windows.Forms.TabPage();
            this.gbxInt234C = new System.Windows.Forms.GroupBox();
            this.tbRs_Int = new System.Windows.Forms.TextBox();
            this.tbRs_SurC = new System.Windows.Forms.TextBox();
            this.tbRs_EduCss = new System.Windows.Forms.TextBox();
            this.tbRs_Tax = new System.Windows.Forms.TextBox();
            this.lbl234C_Mar = new System.Windows.Forms.Label();
            this.lbl234C_Dec = new System.Windows.Forms.Label();
            this.lbl234C_Sep = new System.Windows.Forms.Label();
            this.lbl234C_Jun = new System.Windows.Forms.Label();
            this.tbPreprdBy = new System.Windows.Forms.TextBox();
            this.lblPreprdBy = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblSaTax = new System.Windows.Forms.Label();
            this.dgvSaTax = new System.Windows.Forms.DataGridView();
            this.dgvcSaChln_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaPymnt_Rcvd_Bnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaPymnt_Rcvd_BnkBr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_SurC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaRs_Othrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaChq_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbChln_Dt_Str = new System.Windows.Forms.TextBox();
            this.lbl234BDt = new System.Windows.Forms.Label();
            this.tbChq_Dt_Str = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpTcs = new System.Windows.Forms.TabPage();
            this.btnImportCsvTcs = new System.Windows.Forms.Button();
            this.dgvTcs = new System.Windows.Forms.DataGridView();
            this.dgvcDedctr_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDedctr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcDedctr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTds_Acc_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPymnt_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Pd_Rcvd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSurc_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcECss_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Allwd_Cr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTcs = new System.Windows.Forms.Label();
            this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
            this.tpAdvTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvTax)).BeginInit();
            this.tpTds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTds)).BeginInit();
            this.tpSa.SuspendLayout();
            this.gbxInt234C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaTax)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpTcs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTcs)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl234ADt
            // 
            this.lbl234ADt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl234ADt.Location = new System.Drawing.Point(16, 242);
            this.lbl234ADt.Name = "lbl234ADt";
            this.lbl234ADt.Size = new System.Drawing.Size(200, 16);
            this.lbl234ADt.TabIndex = 10;
            this.lbl234ADt.Text = "Return Filed Date For 234 (A)";
            this.lbl234ADt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpAdvTax
            // 
            this.tpAdvTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpAdvTax.Controls.Add(this.dgvAdvTax);
            this.tpAdvTax.Controls.Add(this.lblAdvTax);
            this.tpAdvTax.Location = new System.Drawing.Point(4, 25);
            this.tpAdvTax.Name = "tpAdvTax";
            this.tpAdvTax.Size = new System.Drawing.Size(765, 366);
            this.tpAdvTax.TabIndex = 1;
            this.tpAdvTax.Text = "Advance Tax";
            this.tpAdvTax.ToolTipText = "Entries for Advance Tax Paid";
            this.tpAdvTax.UseVisualStyleBackColor = true;
            // 
            // dgvAdvTax
            // 
            this.dgvAdvTax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAtChln_Dt,
            this.dgvcAtRs_Tax,
            this.dgvcAtDrawn_On,
            this.dgvcAtBnk_BSR_Cd,
            this.dgvcAtChln_SrlNo,
            this.dgvcAtPymnt_Rcvd_Bnk,
            this.dgvcAtPymnt_Rcvd_BnkBr,
            this.dgvcAtRs_EduCss,
            this.dgvcAtRs_SurC,
            this.dgvcAtRs_Int,
            this.dgvcAtRs_Pnlty,
            this.dgvcAtRs_Othrs,
            this.dgvcAtChq_No,
            this.dgvcAtChq_Dt});
            this.dgvAdvTax.Location = new System.Drawing.Point(6, 33);
            this.dgvAdvTax.Name = "dgvAdvTax";
            this.dgvAdvTax.RowHeadersWidth = 30;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAdvTax.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAdvTax.RowTemplate.Height = 18;
            this.dgvAdvTax.Size = new System.Drawing.Size(751, 227);
            this.dgvAdvTax.TabIndex = 11;
            this.dgvAdvTax.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvAdvTax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvAdvTax.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvAdv);
            this.dgvAdvTax.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvAdvTax.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvAdvTax.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvAdvTx);
            // 
            // dgvcAtChln_Dt
            // 
            this.dgvcAtChln_Dt.DataPropertyName = "Chln_Dt_Str";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
            this.dgvcAtChln_Dt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcAtChln_Dt.Frozen = true;
            this.dgvcAtChln_Dt.HeaderText = "Date";
            this.dgvcAtChln_Dt.MaxInputLength = 11;
            this.dgvcAtChln_Dt.Name = "dgvcAtChln_Dt";
            this.dgvcAtChln_Dt.Width = 80;
            // 
            // dgvcAtRs_Tax
            // 
            this.dgvcAtRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcAtRs_Tax.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcAtRs_Tax.Frozen = true;
            this.dgvcAtRs_Tax.HeaderText = "T a x";
            this.dgvcAtRs_Tax.MaxInputLength = 12;
            this.dgvcAtRs_Tax.Name = "dgvcAtRs_Tax";
            this.dgvcAtRs_Tax.Width = 80;
            // 
            // dgvcAtDrawn_On
            // 
            this.dgvcAtDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcAtDrawn_On.Frozen = true;
            this.dgvcAtDrawn_On.HeaderText = "Name of Bank & Branch";
            this.dgvcAtDrawn_On.MaxInputLength = 50;
            this.dgvcAtDrawn_On.Name = "dgvcAtDrawn_On";
            this.dgvcAtDrawn_On.Width = 200;
            // 
            // dgvcAtBnk_BSR_Cd
            // 
            this.dgvcAtBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcAtBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcAtBnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcAtBnk_BSR_Cd.Name = "dgvcAtBnk_BSR_Cd";
            this.dgvcAtBnk_BSR_Cd.Width = 80;
            // 
            // dgvcAtChln_SrlNo
            // 
            this.dgvcAtChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcAtChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcAtChln_SrlNo.MaxInputLength = 12;
            this.dgvcAtChln_SrlNo.Name = "dgvcAtChln_SrlNo";
            this.dgvcAtChln_SrlNo.Width = 80;
            // 
            // dgvcAtPymnt_Rcvd_Bnk
            // 
            this.dgvcAtPymnt_Rcvd_Bnk.DataPropertyName = "Pymnt_Rcvd_Bnk";
            this.dgvcAtPymnt_Rcvd_Bnk.HeaderText = "Payment Receiving Bank";
            this.dgvcAtPymnt_Rcvd_Bnk.MaxInputLength = 25;
            this.dgvcAtPymnt_Rcvd_Bnk.Name = "dgvcAtPymnt_Rcvd_Bnk";
            this.dgvcAtPymnt_Rcvd_Bnk.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcAtPymnt_Rcvd_Bnk.Width = 150;
            // 
            // dgvcAtPymnt_Rcvd_BnkBr
            // 
            this.dgvcAtPymnt_Rcvd_BnkBr.DataPropertyName = "Pymnt_Rcvd_BnkBr";
            this.dgvcAtPymnt_Rcvd_BnkBr.HeaderText = "Payment Receiving Branch";
            this.dgvcAtPymnt_Rcvd_BnkBr.MaxInputLength = 25;
            this.dgvcAtPymnt_Rcvd_BnkBr.Name = "dgvcAtPymnt_Rcvd_BnkBr";
            this.dgvcAtPymnt_Rcvd_BnkBr.ToolTipText = "Bank Branch where Challan Payment is paid . . .";
            this.dgvcAtPymnt_Rcvd_BnkBr.Width = 150;
            // 
            // dgvcAtRs_EduCss
            // 
            this.dgvcAtRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcAtRs_EduCss.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcAtRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcAtRs_EduCss.MaxInputLength = 9;
            this.dgvcAtRs_EduCss.Name = "dgvcAtRs_EduCss";
            this.dgvcAtRs_EduCss.Width = 80;
            // 
            // dgvcAtRs_SurC
            // 
            this.dgvcAtRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcAtRs_SurC.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcAtRs_SurC.HeaderText = "Surcharge";
            this.dgvcAtRs_SurC.MaxInputLength = 9;
            this.dgvcAtRs_SurC.Name = "dgvcAtRs_SurC";
            this.dgvcAtRs_SurC.Width = 80;
            // 
            // dgvcAtRs_Int
            // 
            this.dgvcAtRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcAtRs_Int.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcAtRs_Int.HeaderText = "Interest";
            this.dgvcAtRs_Int.MaxInputLength = 9;
            this.dgvcAtRs_Int.Name = "dgvcAtRs_Int";
            this.dgvcAtRs_Int.Width = 70;
            // 
            // dgvcAtRs_Pnlty
            // 
            this.dgvcAtRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcAtRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcAtRs_Pnlty.HeaderText = "Penalty";
            this.dgvcAtRs_Pnlty.MaxInputLength = 9;
            this.dgvcAtRs_Pnlty.Name = "dgvcAtRs_Pnlty";
            this.dgvcAtRs_Pnlty.Width = 70;
            // 
            // dgvcAtRs_Othrs
            // 
            this.dgvcAtRs_Othrs.DataPropertyName = "Rs_Othrs";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcAtRs_Othrs.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAtRs_Othrs.HeaderText = "Others";
            this.dgvcAtRs_Othrs.MaxInputLength = 9;
            this.dgvcAtRs_Othrs.Name = "dgvcAtRs_Othrs";
            this.dgvcAtRs_Othrs.Width = 70;
            // 
            // dgvcAtChq_No
            // 
            this.dgvcAtChq_No.DataPropertyName = "Chq_No";
            this.dgvcAtChq_No.HeaderText = "Cheque.#";
            this.dgvcAtChq_No.MaxInputLength = 7;
            this.dgvcAtChq_No.Name = "dgvcAtChq_No";
            this.dgvcAtChq_No.Width = 80;
            // 
            // dgvcAtChq_Dt
            // 
            this.dgvcAtChq_Dt.DataPropertyName = "Chq_Dt_Str";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = "dd/mm/yyyy";
            this.dgvcAtChq_Dt.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAtChq_Dt.HeaderText = "Chq.Date";
            this.dgvcAtChq_Dt.MaxInputLength = 11;
            this.dgvcAtChq_Dt.Name = "dgvcAtChq_Dt";
            this.dgvcAtChq_Dt.Width = 80;
            // 
            // lblAdvTax
            // 
            this.lblAdvTax.AllowDrop = true;
            this.lblAdvTax.BackColor = System.Drawing.Color.Tan;
            this.lblAdvTax.Location = new System.Drawing.Point(6, 16);
            this.lblAdvTax.Name = "lblAdvTax";
            this.lblAdvTax.Size = new System.Drawing.Size(751, 15);
            this.lblAdvTax.TabIndex = 3;
            this.lblAdvTax.Text = "Advance  Tax  Paid";
            this.lblAdvTax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(587, 401);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(689, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tpTds
            // 
            this.tpTds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpTds.Controls.Add(this.btnImportCsvTds);
            this.tpTds.Controls.Add(this.dgvTds);
            this.tpTds.Controls.Add(this.lblTds);
            this.tpTds.Controls.Add(this.btnReloadTds);
            this.tpTds.Location = new System.Drawing.Point(4, 25);
            this.tpTds.Name = "tpTds";
            this.tpTds.Size = new System.Drawing.Size(765, 366);
            this.tpTds.TabIndex = 0;
            this.tpTds.Text = "TDS";
            this.tpTds.ToolTipText = "Tax Deducted at Source";
            this.tpTds.UseVisualStyleBackColor = true;
            // 
            // btnImportCsvTds
            // 
            this.btnImportCsvTds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsvTds.Location = new System.Drawing.Point(11, 333);
            this.btnImportCsvTds.Name = "btnImportCsvTds";
            this.btnImportCsvTds.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsvTds.TabIndex = 16;
            this.btnImportCsvTds.Text = "Import  \'*.csv\'";
            this.btnImportCsvTds.Click += new System.EventHandler(this.ClickBtnImportTds);
            // 
            // dgvTds
            // 
            this.dgvTds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTds_Desc,
            this.dgvcTds_Amt,
            this.dgvcTds_Dedctr_Name,
            this.dgvcTds_Dedctr_Addrs,
            this.dgvcTds_Dedctr_City,
            this.dgvcTds_Dedctr_State,
            this.dgvcTds_Dedctr_Pin,
            this.dgvcTds_Tds_Acc_No,
            this.dgvcTds_Pymnt_Date_Str,
            this.dgvcTds_Amt_Pd_Rcvd,
            this.dgvcTds_Surc_Amt,
            this.dgvcTds_ECss_Amt,
            this.dgvcTds_Amt_Allwd_Cr});
            this.dgvTds.Location = new System.Drawing.Point(11, 33);
            this.dgvTds.Name = "dgvTds";
            this.dgvTds.RowHeadersWidth = 30;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTds.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvTds.RowTemplate.Height = 18;
            this.dgvTds.Size = new System.Drawing.Size(743, 290);
            this.dgvTds.TabIndex = 15;
            this.dgvTds.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvTds.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvTds);
            this.dgvTds.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcTds_Desc
            // 
            this.dgvcTds_Desc.DataPropertyName = "Drawn_On";
            this.dgvcTds_Desc.Frozen = true;
            this.dgvcTds_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcTds_Desc.MaxInputLength = 50;
            this.dgvcTds_Desc.Name = "dgvcTds_Desc";
            this.dgvcTds_Desc.Width = 300;
            // 
            // dgvcTds_Amt
            // 
            this.dgvcTds_Amt.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            this.dgvcTds_Amt.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcTds_Amt.HeaderText = "Tds\u00A0Amount";
            this.dgvcTds_Amt.MaxInputLength = 15;
            this.dgvcTds_Amt.Name = "dgvcTds_Amt";
            this.dgvcTds_Amt.Width = 110;
            // 
            // dgvcTds_Dedctr_Name
            // 
            this.dgvcTds_Dedctr_Name.DataPropertyName = "Dedctr_Name";
            this.dgvcTds_Dedctr_Name.HeaderText = "Name of Person who Deducted Tax";
            this.dgvcTds_Dedctr_Name.MaxInputLength = 50;
            this.dgvcTds_Dedctr_Name.Name = "dgvcTds_Dedctr_Name";
            this.dgvcTds_Dedctr_Name.Width = 150;
            // 
            // dgvcTds_Dedctr_Addrs
            // 
            this.dgvcTds_Dedctr_Addrs.DataPropertyName = "Dedctr_Addrs";
            this.dgvcTds_Dedctr_Addrs.HeaderText = "Address\u00A0of\u00A0Person who\u00A0Deducted Tax";
            this.dgvcTds_Dedctr_Addrs.MaxInputLength = 100;
            this.dgvcTds_Dedctr_Addrs.Name = "dgvcTds_Dedctr_Addrs";
            this.dgvcTds_Dedctr_Addrs.Width = 150;
            // 
            // dgvcTds_Dedctr_City
            // 
            this.dgvcTds_Dedctr_City.DataPropertyName = "Dedctr_City";
            this.dgvcTds_Dedctr_City.HeaderText = "City";
            this.dgvcTds_Dedctr_City.MaxInputLength = 25;
            this.dgvcTds_Dedctr_City.Name = "dgvcTds_Dedctr_City";
            this.dgvcTds_Dedctr_City.Width = 90;
            // 
            // dgvcTds_Dedctr_State
            // 
            this.dgvcTds_Dedctr_State.DataPropertyName = "Dedctr_State";
            this.dgvcTds_Dedctr_State.DisplayStyleForCurrentCellOnly = true;
            this.dgvcTds_Dedctr_State.HeaderText = "State";
            this.dgvcTds_Dedctr_State.Name = "dgvcTds_Dedctr_State";
            this.dgvcTds_Dedctr_State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcTds_Dedctr_State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvcTds_Dedctr_Pin
            // 
            this.dgvcTds_Dedctr_Pin.DataPropertyName = "Dedctr_Pin";
            this.dgvcTds_Dedctr_Pin.HeaderText = "Pin";
            this.dgvcTds_Dedctr_Pin.MaxInputLength = 6;
            this.dgvcTds_Dedctr_Pin.Name = "dgvcTds_Dedctr_Pin";
            this.dgvcTds_Dedctr_Pin.Width = 80;
            // 
            // dgvcTds_Tds_Acc_No
            // 
            this.dgvcTds_Tds_Acc_No.DataPropertyName = "Tds_Acc_No";
            this.dgvcTds_Tds_Acc_No.HeaderText = "Tax Deduction A/c No.";
            this.dgvcTds_Tds_Acc_No.MaxInputLength = 10;
            this.dgvcTds_Tds_Acc_No.Name = "dgvcTds_Tds_Acc_No";
            this.dgvcTds_Tds_Acc_No.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcTds_Tds_Acc_No.Width = 130;
            // 
            // dgvcTds_Pymnt_Date_Str
            // 
            this.dgvcTds_Pymnt_Date_Str.DataPropertyName = "Pymnt_Date_Str";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = "dd/mm/yyyy";
            this.dgvcTds_Pymnt_Date_Str.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcTds_Pymnt_Date_Str.HeaderText = "Date-Pymnt. /Credit";
            this.dgvcTds_Pymnt_Date_Str.MaxInputLength = 10;
            this.dgvcTds_Pymnt_Date_Str.Name = "dgvcTds_Pymnt_Date_Str";
            this.dgvcTds_Pymnt_Date_Str.Width = 90;
            // 
            // dgvcTds_Amt_Pd_Rcvd
            // 
            this.dgvcTds_Amt_Pd_Rcvd.DataPropertyName = "Amt_Pd_Rcvd";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.dgvcTds_Amt_Pd_Rcvd.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcTds_Amt_Pd_Rcvd.HeaderText = "Amount Paid/Cr";
            this.dgvcTds_Amt_Pd_Rcvd.MaxInputLength = 12;
            this.dgvcTds_Amt_Pd_Rcvd.Name = "dgvcTds_Amt_Pd_Rcvd";
            this.dgvcTds_Amt_Pd_Rcvd.Width = 80;
            // 
            // dgvcTds_Surc_Amt
            // 
            this.dgvcTds_Surc_Amt.DataPropertyName = "Surc_Amt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.dgvcTds_Surc_Amt.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcTds_Surc_Amt.HeaderText = "Surcharge";
            this.dgvcTds_Surc_Amt.MaxInputLength = 10;
            this.dgvcTds_Surc_Amt.Name = "dgvcTds_Surc_Amt";
            this.dgvcTds_Surc_Amt.Width = 80;
            // 
            // dgvcTds_ECss_Amt
            // 
            this.dgvcTds_ECss_Amt.DataPropertyName = "ECss_Amt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.dgvcTds_ECss_Amt.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcTds_ECss_Amt.HeaderText = "Edu.Cess";
            this.dgvcTds_ECss_Amt.MaxInputLength = 9;
            this.dgvcTds_ECss_Amt.Name = "dgvcTds_ECss_Amt";
            this.dgvcTds_ECss_Amt.Width = 70;
            // 
            // dgvcTds_Amt_Allwd_Cr
            // 
            this.dgvcTds_Amt_Allwd_Cr.DataPropertyName = "Amt_Allwd_Cr";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = null;
            this.dgvcTds_Amt_Allwd_Cr.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcTds_Amt_Allwd_Cr.HeaderText = "Cr.Amount Allowed";
            this.dgvcTds_Amt_Allwd_Cr.MaxInputLength = 12;
            this.dgvcTds_Amt_Allwd_Cr.Name = "dgvcTds_Amt_Allwd_Cr";
            this.dgvcTds_Amt_Allwd_Cr.Width = 75;
            // 
            // lblTds
            // 
            this.lblTds.BackColor = System.Drawing.Color.Tan;
            this.lblTds.Location = new System.Drawing.Point(10, 17);
            this.lblTds.Name = "lblTds";
            this.lblTds.Size = new System.Drawing.Size(744, 15);
            this.lblTds.TabIndex = 3;
            this.lblTds.Text = "Tax  Deducted  at  Source";
            this.lblTds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReloadTds
            // 
            this.btnReloadTds.BackColor = System.Drawing.Color.Tan;
            this.btnReloadTds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReloadTds.Location = new System.Drawing.Point(578, 333);
            this.btnReloadTds.Name = "btnReloadTds";
            this.btnReloadTds.Size = new System.Drawing.Size(179, 26);
            this.btnReloadTds.TabIndex = 1;
            this.btnReloadTds.Text = "      Reload  TDS    Values";
            this.btnReloadTds.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReloadTds.UseVisualStyleBackColor = false;
            this.btnReloadTds.Click += new System.EventHandler(this.ClickBtnReloadTds);
            // 
            // tpSa
            // 
            this.tpSa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpSa.Controls.Add(this.gbxInt234C);
            this.tpSa.Controls.Add(this.tbPreprdBy);
            this.tpSa.Controls.Add(this.lblPreprdBy);
            this.tpSa.Controls.Add(this.btnPrint);
            this.tpSa.Controls.Add(this.lblSaTax);
            this.tpSa.Controls.Add(this.dgvSaTax);
            this.tpSa.Controls.Add(this.tbChln_Dt_Str);
            this.tpSa.Controls.Add(this.lbl234BDt);
            this.tpSa.Controls.Add(this.tbChq_Dt_Str);
            this.tpSa.Controls.Add(this.lbl234ADt);
            this.tpSa.Location = new System.Drawing.Point(4, 25);
            this.tpSa.Name = "tpSa";
            this.tpSa.Size = new System.Drawing.Size(765, 366);
            this.tpSa.TabIndex = 2;
            this.tpSa.Text = "Self Assessment";
            this.tpSa.ToolTipText = "Entries for Self-Assessment Tax paid";
            this.tpSa.UseVisualStyleBackColor = true;
            // 
            // gbxInt234C
            // 
            this.gbxInt234C.Controls.Add(this.tbRs_Int);
            this.gbxInt234C.Controls.Add(this.tbRs_SurC);
            this.gbxInt234C.Controls.Add(this.tbRs_EduCss);
            this.gbxInt234C.Controls.Add(this.tbRs_Tax);
            this.gbxInt234C.Controls.Add(this.lbl234C_Mar);
            this.gbxInt234C.Controls.Add(this.lbl234C_Dec);
            this.gbxInt234C.Controls.Add(this.lbl234C_Sep);
            this.gbxInt234C.Controls.Add(this.lbl234C_Jun);
            this.gbxInt234C.Location = new System.Drawing.Point(355, 230);
            this.gbxInt234C.Name = "gbxInt234C";
            this.gbxInt234C.Size = new System.Drawing.Size(198, 129);
            this.gbxInt234C.TabIndex = 16;
            this.gbxInt234C.TabStop = false;
            this.gbxInt234C.Text = "Interest  u/s  234C";
            // 
            // tbRs_Int
            // 
            this.tbRs_Int.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_Int.Location = new System.Drawing.Point(81, 102);
            this.tbRs_Int.Name = "tbRs_Int";
            this.tbRs_Int.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_Int.Size = new System.Drawing.Size(100, 21);
            this.tbRs_Int.TabIndex = 24;
            this.tbRs_Int.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_Int.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // tbRs_SurC
            // 
            this.tbRs_SurC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_SurC.Location = new System.Drawing.Point(81, 74);
            this.tbRs_SurC.Name = "tbRs_SurC";
            this.tbRs_SurC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_SurC.Size = new System.Drawing.Size(100, 21);
            this.tbRs_SurC.TabIndex = 22;
            this.tbRs_SurC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_SurC.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // tbRs_EduCss
            // 
            this.tbRs_EduCss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_EduCss.Location = new System.Drawing.Point(81, 46);
            this.tbRs_EduCss.Name = "tbRs_EduCss";
            this.tbRs_EduCss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_EduCss.Size = new System.Drawing.Size(100, 21);
            this.tbRs_EduCss.TabIndex = 20;
            this.tbRs_EduCss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_EduCss.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // tbRs_Tax
            // 
            this.tbRs_Tax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRs_Tax.Location = new System.Drawing.Point(81, 18);
            this.tbRs_Tax.Name = "tbRs_Tax";
            this.tbRs_Tax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRs_Tax.Size = new System.Drawing.Size(100, 21);
            this.tbRs_Tax.TabIndex = 18;
            this.tbRs_Tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRs_Tax.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgAmt);
            // 
            // lbl234C_Mar
            // 
            this.lbl234C_Mar.AutoSize = true;
            this.lbl234C_Mar.Location = new System.Drawing.Point(12, 106);
            this.lbl234C_Mar.Name = "lbl234C_Mar";
            this.lbl234C_Mar.Size = new System.Drawing.Size(64, 13);
            this.lbl234C_Mar.TabIndex = 23;
            this.lbl234C_Mar.Text = "15th Mar";
            // 
            // lbl234C_Dec
            // 
            this.lbl234C_Dec.AutoSize = true;
            this.lbl234C_Dec.Location = new System.Drawing.Point(11, 77);
            this.lbl234C_Dec.Name = "lbl234C_Dec";
            this.lbl234C_Dec.Size = new System.Drawing.Size(64, 13);
            this.lbl234C_Dec.TabIndex = 21;
            this.lbl234C_Dec.Text = "15th Dec";
            // 
            // lbl234C_Sep
            // 
            this.lbl234C_Sep.AutoSize = true;
            this.lbl234C_Sep.Location = new System.Drawing.Point(11, 50);
            this.lbl234C_Sep.Name = "lbl234C_Sep";
            this.lbl234C_Sep.Size = new System.Drawing.Size(64, 13);
            this.lbl234C_Sep.TabIndex = 19;
            this.lbl234C_Sep.Text = "15th Sep";
            // 
            // lbl234C_Jun
            // 
            this.lbl234C_Jun.AutoSize = true;
            this.lbl234C_Jun.Location = new System.Drawing.Point(10, 23);
            this.lbl234C_Jun.Name = "lbl234C_Jun";
            this.lbl234C_Jun.Size = new System.Drawing.Size(62, 13);
            this.lbl234C_Jun.TabIndex = 17;
            this.lbl234C_Jun.Text = "15th Jun";
            // 
            // tbPreprdBy
            // 
            this.tbPreprdBy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreprdBy.Location = new System.Drawing.Point(118, 333);
            this.tbPreprdBy.MaxLength = 25;
            this.tbPreprdBy.Name = "tbPreprdBy";
            this.tbPreprdBy.Size = new System.Drawing.Size(193, 21);
            this.tbPreprdBy.TabIndex = 15;
            // 
            // lblPreprdBy
            // 
            this.lblPreprdBy.AutoSize = true;
            this.lblPreprdBy.Location = new System.Drawing.Point(17, 336);
            this.lblPreprdBy.Name = "lblPreprdBy";
            this.lblPreprdBy.Size = new System.Drawing.Size(91, 13);
            this.lblPreprdBy.TabIndex = 14;
            this.lblPreprdBy.Text = "Prepared  By";
            // 
            // btnPrint
            // 
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(668, 230);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(89, 37);
            this.btnPrint.TabIndex = 25;
            this.btnPrint.Text = "Print  SA Challan";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // lblSaTax
            // 
            this.lblSaTax.BackColor = System.Drawing.Color.Tan;
            this.lblSaTax.Location = new System.Drawing.Point(6, 16);
            this.lblSaTax.Name = "lblSaTax";
            this.lblSaTax.Size = new System.Drawing.Size(751, 16);
            this.lblSaTax.TabIndex = 10;
            this.lblSaTax.Text = "Self-Assessment  Tax  Paid";
            this.lblSaTax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSaTax
            // 
            this.dgvSaTax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSaChln_Dt,
            this.dgvcSaRs_Tax,
            this.dgvcSaDrawn_On,
            this.dgvcSaBnk_BSR_Cd,
            this.dgvcSaChln_SrlNo,
            this.dgvcSaPymnt_Rcvd_Bnk,
            this.dgvcSaPymnt_Rcvd_BnkBr,
            this.dgvcSaRs_EduCss,
            this.dgvcSaRs_SurC,
            this.dgvcSaRs_Int,
            this.dgvcSaRs_Pnlty,
            this.dgvcSaRs_Othrs,
            this.dgvcSaChq_No,
            this.dgvcSaChq_Dt});
            this.dgvSaTax.Location = new System.Drawing.Point(6, 33);
            this.dgvSaTax.Name = "dgvSaTax";
            this.dgvSaTax.RowHeadersWidth = 30;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSaTax.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvSaTax.RowTemplate.Height = 18;
            this.dgvSaTax.Size = new System.Drawing.Size(751, 186);
            this.dgvSaTax.TabIndex = 9;
            this.dgvSaTax.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvSaTax.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvSa);
            this.dgvSaTax.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgv);
            this.dgvSaTax.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvSaTax.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvSaTx);
            // 
            // dgvcSaChln_Dt
            // 
            this.dgvcSaChln_Dt.DataPropertyName = "Chln_Dt_Str";
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = "dd/mm/yyyy";
            this.dgvcSaChln_Dt.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvcSaChln_Dt.Frozen = true;
            this.dgvcSaChln_Dt.HeaderText = "Date";
            this.dgvcSaChln_Dt.MaxInputLength = 11;
            this.dgvcSaChln_Dt.Name = "dgvcSaChln_Dt";
            this.dgvcSaChln_Dt.Width = 80;
            // 
            // dgvcSaRs_Tax
            // 
            this.dgvcSaRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            this.dgvcSaRs_Tax.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcSaRs_Tax.Frozen = true;
            this.dgvcSaRs_Tax.HeaderText = "T a x";
            this.dgvcSaRs_Tax.MaxInputLength = 12;
            this.dgvcSaRs_Tax.Name = "dgvcSaRs_Tax";
            this.dgvcSaRs_Tax.Width = 80;
            // 
            // dgvcSaDrawn_On
            // 
            this.dgvcSaDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcSaDrawn_On.Frozen = true;
            this.dgvcSaDrawn_On.HeaderText = "Name of Bank & Branch";
            this.dgvcSaDrawn_On.MaxInputLength = 50;
            this.dgvcSaDrawn_On.Name = "dgvcSaDrawn_On";
            this.dgvcSaDrawn_On.Width = 200;
            // 
            // dgvcSaBnk_BSR_Cd
            // 
            this.dgvcSaBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcSaBnk_BSR_Cd.HeaderText = "BSR-Code";
            this.dgvcSaBnk_BSR_Cd.MaxInputLength = 7;
            this.dgvcSaBnk_BSR_Cd.Name = "dgvcSaBnk_BSR_Cd";
            this.dgvcSaBnk_BSR_Cd.Width = 80;
            // 
            // dgvcSaChln_SrlNo
            // 
            this.dgvcSaChln_SrlNo.DataPropertyName = "Chln_SrlNo";
            this.dgvcSaChln_SrlNo.HeaderText = "Chln.Srl.#";
            this.dgvcSaChln_SrlNo.MaxInputLength = 12;
            this.dgvcSaChln_SrlNo.Name = "dgvcSaChln_SrlNo";
            this.dgvcSaChln_SrlNo.Width = 80;
            // 
            // dgvcSaPymnt_Rcvd_Bnk
            // 
            this.dgvcSaPymnt_Rcvd_Bnk.DataPropertyName = "Pymnt_Rcvd_Bnk";
            this.dgvcSaPymnt_Rcvd_Bnk.HeaderText = "Payment Receiving Bank";
            this.dgvcSaPymnt_Rcvd_Bnk.MaxInputLength = 25;
            this.dgvcSaPymnt_Rcvd_Bnk.Name = "dgvcSaPymnt_Rcvd_Bnk";
            this.dgvcSaPymnt_Rcvd_Bnk.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcSaPymnt_Rcvd_Bnk.Width = 150;
            // 
            // dgvcSaPymnt_Rcvd_BnkBr
            // 
            this.dgvcSaPymnt_Rcvd_BnkBr.DataPropertyName = "Pymnt_Rcvd_BnkBr";
            this.dgvcSaPymnt_Rcvd_BnkBr.HeaderText = "Payment Receiving Branch";
            this.dgvcSaPymnt_Rcvd_BnkBr.MaxInputLength = 25;
            this.dgvcSaPymnt_Rcvd_BnkBr.Name = "dgvcSaPymnt_Rcvd_BnkBr";
            this.dgvcSaPymnt_Rcvd_BnkBr.ToolTipText = "Bank Branch where Challan Payment is paid . . .";
            this.dgvcSaPymnt_Rcvd_BnkBr.Width = 150;
            // 
            // dgvcSaRs_EduCss
            // 
            this.dgvcSaRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.dgvcSaRs_EduCss.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcSaRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcSaRs_EduCss.MaxInputLength = 9;
            this.dgvcSaRs_EduCss.Name = "dgvcSaRs_EduCss";
            this.dgvcSaRs_EduCss.Width = 80;
            // 
            // dgvcSaRs_SurC
            // 
            this.dgvcSaRs_SurC.DataPropertyName = "Rs_SurC";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = null;
            this.dgvcSaRs_SurC.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcSaRs_SurC.HeaderText = "Surcharge";
            this.dgvcSaRs_SurC.MaxInputLength = 9;
            this.dgvcSaRs_SurC.Name = "dgvcSaRs_SurC";
            this.dgvcSaRs_SurC.Width = 80;
            // 
            // dgvcSaRs_Int
            // 
            this.dgvcSaRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            this.dgvcSaRs_Int.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcSaRs_Int.HeaderText = "Interest";
            this.dgvcSaRs_Int.MaxInputLength = 9;
            this.dgvcSaRs_Int.Name = "dgvcSaRs_Int";
            this.dgvcSaRs_Int.Width = 70;
            // 
            // dgvcSaRs_Pnlty
            // 
            this.dgvcSaRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.dgvcSaRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcSaRs_Pnlty.HeaderText = "Penalty";
            this.dgvcSaRs_Pnlty.MaxInputLength = 9;
            this.dgvcSaRs_Pnlty.Name = "dgvcSaRs_Pnlty";
            this.dgvcSaRs_Pnlty.Width = 70;
            // 
            // dgvcSaRs_Othrs
            // 
            this.dgvcSaRs_Othrs.DataPropertyName = "Rs_Othrs";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = null;
            this.dgvcSaRs_Othrs.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcSaRs_Othrs.HeaderText = "Others";
            this.dgvcSaRs_Othrs.MaxInputLength = 9;
            this.dgvcSaRs_Othrs.Name = "dgvcSaRs_Othrs";
            this.dgvcSaRs_Othrs.Width = 70;
            // 
            // dgvcSaChq_No
            // 
            this.dgvcSaChq_No.DataPropertyName = "Chq_No";
            this.dgvcSaChq_No.HeaderText = "Cheque.#";
            this.dgvcSaChq_No.MaxInputLength = 7;
            this.dgvcSaChq_No.Name = "dgvcSaChq_No";
            this.dgvcSaChq_No.Width = 80;
            // 
            // dgvcSaChq_Dt
            // 
            this.dgvcSaChq_Dt.DataPropertyName = "Chq_Dt_Str";
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.Format = "d";
            dataGridViewCellStyle25.NullValue = "dd/mm/yyyy";
            this.dgvcSaChq_Dt.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcSaChq_Dt.HeaderText = "Chq.Date";
            this.dgvcSaChq_Dt.MaxInputLength = 11;
            this.dgvcSaChq_Dt.Name = "dgvcSaChq_Dt";
            this.dgvcSaChq_Dt.Width = 80;
            // 
            // tbChln_Dt_Str
            // 
            this.tbChln_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChln_Dt_Str.Location = new System.Drawing.Point(218, 277);
            this.tbChln_Dt_Str.Name = "tbChln_Dt_Str";
            this.tbChln_Dt_Str.Size = new System.Drawing.Size(94, 21);
            this.tbChln_Dt_Str.TabIndex = 13;
            this.tbChln_Dt_Str.Text = "dd/mm/yyyy";
            this.tbChln_Dt_Str.Enter += new System.EventHandler(this.EnterDate234);
            this.tbChln_Dt_Str.Leave += new System.EventHandler(this.LeaveDate234);
            this.tbChln_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate234);
            // 
            // lbl234BDt
            // 
            this.lbl234BDt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl234BDt.Location = new System.Drawing.Point(17, 279);
            this.lbl234BDt.Name = "lbl234BDt";
            this.lbl234BDt.Size = new System.Drawing.Size(199, 16);
            this.lbl234BDt.TabIndex = 12;
            this.lbl234BDt.Text = "Return Filed Date For 234 (B)";
            this.lbl234BDt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbChq_Dt_Str
            // 
            this.tbChq_Dt_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChq_Dt_Str.Location = new System.Drawing.Point(217, 240);
            this.tbChq_Dt_Str.Name = "tbChq_Dt_Str";
            this.tbChq_Dt_Str.Size = new System.Drawing.Size(94, 21);
            this.tbChq_Dt_Str.TabIndex = 11;
            this.tbChq_Dt_Str.Text = "dd/mm/yyyy";
            this.tbChq_Dt_Str.Enter += new System.EventHandler(this.EnterDate234);
            this.tbChq_Dt_Str.Leave += new System.EventHandler(this.LeaveDate234);
            this.tbChq_Dt_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate234);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpTds);
            this.tabControl.Controls.Add(this.tpAdvTax);
            this.tabControl.Controls.Add(this.tpSa);
            this.tabControl.Controls.Add(this.tpTcs);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpTcs
            // 
            this.tpTcs.Controls.Add(this.btnImportCsvTcs);
            this.tpTcs.Controls.Add(this.dgvTcs);
            this.tpTcs.Controls.Add(this.lblTcs);
            this.tpTcs.Location = new System.Drawing.Point(4, 25);
            this.tpTcs.Name = "tpTcs";
            this.tpTcs.Size = new System.Drawing.Size(765, 366);
            this.tpTcs.TabIndex = 3;
            this.tpTcs.Text = "TCS";
            this.tpTcs.UseVisualStyleBackColor = true;
            // 
            // btnImportCsvTcs
            // 
            this.btnImportCsvTcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCsvTcs.Location = new System.Drawing.Point(11, 333);
            this.btnImportCsvTcs.Name = "btnImportCsvTcs";
            this.btnImportCsvTcs.Size = new System.Drawing.Size(120, 26);
            this.btnImportCsvTcs.TabIndex = 17;
            this.btnImportCsvTcs.Text = "Import  \'*.csv\'";
            this.btnImportCsvTcs.Click += new System.EventHandler(this.ClickBtnImportTcs);
            // 
            // dgvTcs
            // 
            this.dgvTcs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTcs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDedctr_Name,
            this.dgvcDedctr_Addrs,
            this.dgvcDedctr_City,
            this.dgvcDedctr_State,
            this.dgvcDedctr_Pin,
            this.dgvcTds_Acc_No,
            this.dgvcPymnt_Date_Str,
            this.dgvcAmt_Pd_Rcvd,
            this.dgvcRs_Tax,
            this.dgvcSurc_Amt,
            this.dgvcECss_Amt,
            this.dgvcAmt_Allwd_Cr});
            this.dgvTcs.Location = new System.Drawing.Point(7, 38);
            this.dgvTcs.Name = "dgvTcs";
            this.dgvTcs.RowHeadersWidth = 30;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTcs.RowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvTcs.RowTemplate.Height = 18;
            this.dgvTcs.Size = new System.Drawing.Size(751, 227);
            this.dgvTcs.TabIndex = 13;
            this.dgvTcs.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvTcs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            this.dgvTcs.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvTcs);
            this.dgvTcs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcDedctr_Name
            // 
            this.dgvcDedctr_Name.DataPropertyName = "Dedctr_Name";
            this.dgvcDedctr_Name.Frozen = true;
            this.dgvcDedctr_Name.HeaderText = "Name of Person who Collected Tax";
            this.dgvcDedctr_Name.MaxInputLength = 50;
            this.dgvcDedctr_Name.Name = "dgvcDedctr_Name";
            this.dgvcDedctr_Name.Width = 150;
            // 
            // dgvcDedctr_Addrs
            // 
            this.dgvcDedctr_Addrs.DataPropertyName = "Dedctr_Addrs";
            this.dgvcDedctr_Addrs.HeaderText = "Address\u00A0of\u00A0Person who\u00A0Collected Tax";
            this.dgvcDedctr_Addrs.MaxInputLength = 100;
            this.dgvcDedctr_Addrs.Name = "dgvcDedctr_Addrs";
            this.dgvcDedctr_Addrs.Width = 150;
            // 
            // dgvcDedctr_City
            // 
            this.dgvcDedctr_City.DataPropertyName = "Dedctr_City";
            this.dgvcDedctr_City.HeaderText = "City";
            this.dgvcDedctr_City.MaxInputLength = 20;
            this.dgvcDedctr_City.Name = "dgvcDedctr_City";
            // 
            // dgvcDedctr_State
            // 
            this.dgvcDedctr_State.DataPropertyName = "Dedctr_State";
            this.dgvcDedctr_State.DisplayStyleForCurrentCellOnly = true;
            this.dgvcDedctr_State.HeaderText = "State";
            this.dgvcDedctr_State.Name = "dgvcDedctr_State";
            // 
            // dgvcDedctr_Pin
            // 
            this.dgvcDedctr_Pin.DataPropertyName = "Dedctr_Pin";
            this.dgvcDedctr_Pin.HeaderText = "Pincode";
            this.dgvcDedctr_Pin.MaxInputLength = 6;
            this.dgvcDedctr_Pin.Name = "dgvcDedctr_Pin";
            this.dgvcDedctr_Pin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcDedctr_Pin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTds_Acc_No
            // 
            this.dgvcTds_Acc_No.DataPropertyName = "Tds_Acc_No";
            this.dgvcTds_Acc_No.HeaderText = "Tax Deduction A/c No.";
            this.dgvcTds_Acc_No.MaxInputLength = 10;
            this.dgvcTds_Acc_No.Name = "dgvcTds_Acc_No";
            this.dgvcTds_Acc_No.ToolTipText = "Bank Name where Challan Payment is paid . . .";
            this.dgvcTds_Acc_No.Width = 150;
            // 
            // dgvcPymnt_Date_Str
            // 
            this.dgvcPymnt_Date_Str.DataPropertyName = "Pymnt_Date_Str";
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.Format = "d";
            dataGridViewCellStyle27.NullValue = "dd/mm/yyyy";
            this.dgvcPymnt_Date_Str.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcPymnt_Date_Str.HeaderText = "Date-Rcpt. /Debit";
            this.dgvcPymnt_Date_Str.MaxInputLength = 10;
            this.dgvcPymnt_Date_Str.Name = "dgvcPymnt_Date_Str";
            this.dgvcPymnt_Date_Str.Width = 80;
            // 
            // dgvcAmt_Pd_Rcvd
            // 
            this.dgvcAmt_Pd_Rcvd.DataPropertyName = "Amt_Pd_Rcvd";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = null;
            this.dgvcAmt_Pd_Rcvd.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcAmt_Pd_Rcvd.HeaderText = "Amount Received";
            this.dgvcAmt_Pd_Rcvd.MaxInputLength = 12;
            this.dgvcAmt_Pd_Rcvd.Name = "dgvcAmt_Pd_Rcvd";
            this.dgvcAmt_Pd_Rcvd.Width = 80;
            // 
            // dgvcRs_Tax
            // 
            this.dgvcRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.Format = "N0";
            dataGridViewCellStyle29.NullValue = null;
            this.dgvcRs_Tax.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcRs_Tax.HeaderText = "Tax Collected";
            this.dgvcRs_Tax.MaxInputLength = 12;
            this.dgvcRs_Tax.Name = "dgvcRs_Tax";
            this.dgvcRs_Tax.Width = 70;
            // 
            // dgvcSurc_Amt
            // 
            this.dgvcSurc_Amt.DataPropertyName = "Surc_Amt";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.dgvcSurc_Amt.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcSurc_Amt.HeaderText = "Surcharge";
            this.dgvcSurc_Amt.MaxInputLength = 10;
            this.dgvcSurc_Amt.Name = "dgvcSurc_Amt";
            this.dgvcSurc_Amt.Width = 80;
            // 
            // dgvcECss_Amt
            // 
            this.dgvcECss_Amt.DataPropertyName = "ECss_Amt";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = null;
            this.dgvcECss_Amt.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcECss_Amt.HeaderText = "Edu.Cess";
            this.dgvcECss_Amt.MaxInputLength = 9;
            this.dgvcECss_Amt.Name = "dgvcECss_Amt";
            this.dgvcECss_Amt.Width = 70;
            // 
            // dgvcAmt_Allwd_Cr
            // 
            this.dgvcAmt_Allwd_Cr.DataPropertyName = "Amt_Allwd_Cr";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.Format = "N0";
            dataGridViewCellStyle32.NullValue = null;
            this.dgvcAmt_Allwd_Cr.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcAmt_Allwd_Cr.HeaderText = "Cr.Amount Allowed";
            this.dgvcAmt_Allwd_Cr.MaxInputLength = 12;
            this.dgvcAmt_Allwd_Cr.Name = "dgvcAmt_Allwd_Cr";
            this.dgvcAmt_Allwd_Cr.Width = 75;
            // 
            // lblTcs
            // 
            this.lblTcs.AllowDrop = true;
            this.lblTcs.BackColor = System.Drawing.Color.Tan;
            this.lblTcs.Location = new System.Drawing.Point(7, 21);
            this.lblTcs.Name = "lblTcs";
            this.lblTcs.Size = new System.Drawing.Size(751, 15);
            this.lblTcs.TabIndex = 12;
            this.lblTcs.Text = "Tax  Collected  At  Source";
            this.lblTcs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ofdCsvImport
            // 
            this.ofdCsvImport.Filter = "CSV Files|*.csv";
            this.ofdCsvImport.Title = "Import CSV File";
            // 
            // FrmAnxTaxPd_AST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxTaxPd_AST";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data  Entry  For  Tds,  Advance Tax,  Self Assessment Tax, Tcs";
            this.Shown += new System.EventHandler(this.ShownFrmAnxTaxPdAst);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tpAdvTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdvTax)).EndInit();
            this.tpTds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTds)).EndInit();
            this.tpSa.ResumeLayout(false);
            this.tpSa.PerformLayout();
            this.gbxInt234C.ResumeLayout(false);
            this.gbxInt234C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaTax)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpTcs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTcs)).EndInit();
            this.ResumeLayout(false);

      }
      #endregion
   }
}
