using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Forms;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Reports;

using tattva2.forms;

namespace BrileNex.eTds0809.Forms
{
  partial class FrmTds_ChllnRaw
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
      this.dgvTdsChallan = new System.Windows.Forms.DataGridView();
      this.btnPrint = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tpQ1 = new System.Windows.Forms.TabPage();
      this.tpQ2 = new System.Windows.Forms.TabPage();
      this.dgvTdsChallanQ2 = new System.Windows.Forms.DataGridView();
      this.dgvcQ2Tds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ2Bnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Chln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2TaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Amt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Amt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Amt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Amt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Amt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Amt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Buk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ2Co_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ2ChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2ChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Chln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Drawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Rcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ2Rcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tpQ3 = new System.Windows.Forms.TabPage();
      this.dgvTdsChallanQ3 = new System.Windows.Forms.DataGridView();
      this.dgvcQ3Tds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ3Bnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Chln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3TaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Amt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Amt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Amt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Amt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Amt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Amt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Buk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ3Co_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ3ChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3ChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Chln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Drawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Rcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ3Rcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tpQ4 = new System.Windows.Forms.TabPage();
      this.dgvTdsChallanQ4 = new System.Windows.Forms.DataGridView();
      this.dgvcQ4Tds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ4Bnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Chln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4TaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Amt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Amt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Amt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Amt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Amt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Amt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Buk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ4Co_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcQ4ChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4ChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Chln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Drawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Rcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcQ4Rcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ofdCsvImport = new System.Windows.Forms.OpenFileDialog();
      this.btnImportCsv = new System.Windows.Forms.Button();
      this.dgvcTds_Sectn = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcChln_SrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcTaxPd_toCG_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAmt_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAmt_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAmt_Penalty = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcAmt_Others = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcBuk_Ntry = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcCo_NonCo = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dgvcChqDD_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcChqDD_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcBtnDdctees = new System.Windows.Forms.DataGridViewButtonColumn();
      this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcRcvg_Bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgvcRcvg_Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallan)).BeginInit();
      this.tabControl.SuspendLayout();
      this.tpQ1.SuspendLayout();
      this.tpQ2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ2)).BeginInit();
      this.tpQ3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ3)).BeginInit();
      this.tpQ4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ4)).BeginInit();
      this.SuspendLayout();
      // 
      // dgvTdsChallan
      // 
      this.dgvTdsChallan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvTdsChallan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTdsChallan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTds_Sectn,
            this.dgvcBnk_BSR_Cd,
            this.dgvcChln_SrlNo,
            this.dgvcTaxPd_toCG_Dt_Str,
            this.dgvcAmt_Tax,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcAmt_Int,
            this.dgvcAmt_Penalty,
            this.dgvcAmt_Others,
            this.dgvcBuk_Ntry,
            this.dgvcCo_NonCo,
            this.dgvcChqDD_No,
            this.dgvcChqDD_Dt_Str,
            this.dgvcChln_Dt_Str,
            this.dgvcBtnDdctees,
            this.dgvcDrawn_On,
            this.dgvcRcvg_Bank,
            this.dgvcRcvg_Branch});
      this.dgvTdsChallan.Location = new System.Drawing.Point(6, 6);
      this.dgvTdsChallan.Name = "dgvTdsChallan";
      this.dgvTdsChallan.RowHeadersWidth = 25;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.dgvTdsChallan.RowTemplate.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgvTdsChallan.Size = new System.Drawing.Size(753, 354);
      this.dgvTdsChallan.TabIndex = 13;
      this.dgvTdsChallan.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
      this.dgvTdsChallan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
      this.dgvTdsChallan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
      this.dgvTdsChallan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // btnPrint
      // 
      this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnPrint.Location = new System.Drawing.Point(681, 402);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(87, 26);
      this.btnPrint.TabIndex = 16;
      this.btnPrint.Text = "Print";
      this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Location = new System.Drawing.Point(562, 402);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(87, 26);
      this.btnSave.TabIndex = 15;
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // tabControl
      // 
      this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      this.tabControl.Controls.Add(this.tpQ1);
      this.tabControl.Controls.Add(this.tpQ2);
      this.tabControl.Controls.Add(this.tpQ3);
      this.tabControl.Controls.Add(this.tpQ4);
      this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControl.HotTrack = true;
      this.tabControl.Location = new System.Drawing.Point(3, 3);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(772, 395);
      this.tabControl.TabIndex = 17;
      // 
      // tpQ1
      // 
      this.tpQ1.Controls.Add(this.dgvTdsChallan);
      this.tpQ1.Location = new System.Drawing.Point(4, 25);
      this.tpQ1.Name = "tpQ1";
      this.tpQ1.Padding = new System.Windows.Forms.Padding(3);
      this.tpQ1.Size = new System.Drawing.Size(764, 366);
      this.tpQ1.TabIndex = 0;
      this.tpQ1.Text = "Quarter 1";
      this.tpQ1.UseVisualStyleBackColor = true;
      // 
      // tpQ2
      // 
      this.tpQ2.Controls.Add(this.dgvTdsChallanQ2);
      this.tpQ2.Location = new System.Drawing.Point(4, 25);
      this.tpQ2.Name = "tpQ2";
      this.tpQ2.Padding = new System.Windows.Forms.Padding(3);
      this.tpQ2.Size = new System.Drawing.Size(764, 366);
      this.tpQ2.TabIndex = 1;
      this.tpQ2.Text = "Quarter 2";
      this.tpQ2.UseVisualStyleBackColor = true;
      // 
      // dgvTdsChallanQ2
      // 
      this.dgvTdsChallanQ2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvTdsChallanQ2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTdsChallanQ2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcQ2Tds_Sectn,
            this.dgvcQ2Bnk_BSR_Cd,
            this.dgvcQ2Chln_SrlNo,
            this.dgvcQ2TaxPd_toCG_Dt_Str,
            this.dgvcQ2Amt_Tax,
            this.dgvcQ2Amt_Surchrg,
            this.dgvcQ2Amt_ECss,
            this.dgvcQ2Amt_Int,
            this.dgvcQ2Amt_Penalty,
            this.dgvcQ2Amt_Others,
            this.dgvcQ2Buk_Ntry,
            this.dgvcQ2Co_NonCo,
            this.dgvcQ2ChqDD_No,
            this.dgvcQ2ChqDD_Dt_Str,
            this.dgvcQ2Chln_Dt_Str,
            this.dgvcQ2Drawn_On,
            this.dgvcQ2Rcvg_Bank,
            this.dgvcQ2Rcvg_Branch});
      this.dgvTdsChallanQ2.Location = new System.Drawing.Point(6, 6);
      this.dgvTdsChallanQ2.Name = "dgvTdsChallanQ2";
      this.dgvTdsChallanQ2.RowHeadersWidth = 25;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.dgvTdsChallanQ2.RowTemplate.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvTdsChallanQ2.Size = new System.Drawing.Size(753, 354);
      this.dgvTdsChallanQ2.TabIndex = 15;
      this.dgvTdsChallanQ2.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
      this.dgvTdsChallanQ2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
      this.dgvTdsChallanQ2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
      this.dgvTdsChallanQ2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcQ2Tds_Sectn
      // 
      this.dgvcQ2Tds_Sectn.DataPropertyName = "Tds_SectnCd";
      this.dgvcQ2Tds_Sectn.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ2Tds_Sectn.Frozen = true;
      this.dgvcQ2Tds_Sectn.HeaderText = "Tds\u00A0Sectn";
      this.dgvcQ2Tds_Sectn.Name = "dgvcQ2Tds_Sectn";
      this.dgvcQ2Tds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ2Tds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgvcQ2Tds_Sectn.Width = 80;
      // 
      // dgvcQ2Bnk_BSR_Cd
      // 
      this.dgvcQ2Bnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
      this.dgvcQ2Bnk_BSR_Cd.Frozen = true;
      this.dgvcQ2Bnk_BSR_Cd.HeaderText = "BSR-Code";
      this.dgvcQ2Bnk_BSR_Cd.MaxInputLength = 7;
      this.dgvcQ2Bnk_BSR_Cd.Name = "dgvcQ2Bnk_BSR_Cd";
      this.dgvcQ2Bnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ2Bnk_BSR_Cd.Width = 80;
      // 
      // dgvcQ2Chln_SrlNo
      // 
      this.dgvcQ2Chln_SrlNo.DataPropertyName = "Chln_SrlNo";
      this.dgvcQ2Chln_SrlNo.Frozen = true;
      this.dgvcQ2Chln_SrlNo.HeaderText = "Chln.Srl.#";
      this.dgvcQ2Chln_SrlNo.MaxInputLength = 5;
      this.dgvcQ2Chln_SrlNo.Name = "dgvcQ2Chln_SrlNo";
      this.dgvcQ2Chln_SrlNo.Width = 75;
      // 
      // dgvcQ2TaxPd_toCG_Dt_Str
      // 
      this.dgvcQ2TaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
      dataGridViewCellStyle3.Format = "dd/mm/yyyy";
      this.dgvcQ2TaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvcQ2TaxPd_toCG_Dt_Str.Frozen = true;
      this.dgvcQ2TaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
      this.dgvcQ2TaxPd_toCG_Dt_Str.MaxInputLength = 11;
      this.dgvcQ2TaxPd_toCG_Dt_Str.Name = "dgvcQ2TaxPd_toCG_Dt_Str";
      this.dgvcQ2TaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
      this.dgvcQ2TaxPd_toCG_Dt_Str.Width = 90;
      // 
      // dgvcQ2Amt_Tax
      // 
      this.dgvcQ2Amt_Tax.DataPropertyName = "Amt_Tax";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle4.Format = "N0";
      dataGridViewCellStyle4.NullValue = null;
      this.dgvcQ2Amt_Tax.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgvcQ2Amt_Tax.HeaderText = "T a x";
      this.dgvcQ2Amt_Tax.MaxInputLength = 12;
      this.dgvcQ2Amt_Tax.Name = "dgvcQ2Amt_Tax";
      this.dgvcQ2Amt_Tax.Width = 80;
      // 
      // dgvcQ2Amt_Surchrg
      // 
      this.dgvcQ2Amt_Surchrg.DataPropertyName = "Amt_Surchrg";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle5.Format = "N0";
      dataGridViewCellStyle5.NullValue = null;
      this.dgvcQ2Amt_Surchrg.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgvcQ2Amt_Surchrg.HeaderText = "Surcharge";
      this.dgvcQ2Amt_Surchrg.MaxInputLength = 9;
      this.dgvcQ2Amt_Surchrg.Name = "dgvcQ2Amt_Surchrg";
      this.dgvcQ2Amt_Surchrg.Width = 80;
      // 
      // dgvcQ2Amt_ECss
      // 
      this.dgvcQ2Amt_ECss.DataPropertyName = "Amt_ECss";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle6.Format = "N0";
      dataGridViewCellStyle6.NullValue = null;
      this.dgvcQ2Amt_ECss.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgvcQ2Amt_ECss.HeaderText = "Educ.Cess";
      this.dgvcQ2Amt_ECss.MaxInputLength = 9;
      this.dgvcQ2Amt_ECss.Name = "dgvcQ2Amt_ECss";
      this.dgvcQ2Amt_ECss.Width = 80;
      // 
      // dgvcQ2Amt_Int
      // 
      this.dgvcQ2Amt_Int.DataPropertyName = "Amt_Int";
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle7.Format = "N0";
      dataGridViewCellStyle7.NullValue = null;
      this.dgvcQ2Amt_Int.DefaultCellStyle = dataGridViewCellStyle7;
      this.dgvcQ2Amt_Int.HeaderText = "Interest";
      this.dgvcQ2Amt_Int.MaxInputLength = 9;
      this.dgvcQ2Amt_Int.Name = "dgvcQ2Amt_Int";
      this.dgvcQ2Amt_Int.Width = 65;
      // 
      // dgvcQ2Amt_Penalty
      // 
      this.dgvcQ2Amt_Penalty.DataPropertyName = "Amt_Penalty";
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle8.Format = "N0";
      dataGridViewCellStyle8.NullValue = null;
      this.dgvcQ2Amt_Penalty.DefaultCellStyle = dataGridViewCellStyle8;
      this.dgvcQ2Amt_Penalty.HeaderText = "Penalty";
      this.dgvcQ2Amt_Penalty.MaxInputLength = 9;
      this.dgvcQ2Amt_Penalty.Name = "dgvcQ2Amt_Penalty";
      this.dgvcQ2Amt_Penalty.Width = 65;
      // 
      // dgvcQ2Amt_Others
      // 
      this.dgvcQ2Amt_Others.DataPropertyName = "Amt_Others";
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle9.Format = "N0";
      dataGridViewCellStyle9.NullValue = null;
      this.dgvcQ2Amt_Others.DefaultCellStyle = dataGridViewCellStyle9;
      this.dgvcQ2Amt_Others.HeaderText = "Others";
      this.dgvcQ2Amt_Others.MaxInputLength = 9;
      this.dgvcQ2Amt_Others.Name = "dgvcQ2Amt_Others";
      this.dgvcQ2Amt_Others.Width = 65;
      // 
      // dgvcQ2Buk_Ntry
      // 
      this.dgvcQ2Buk_Ntry.DataPropertyName = "Buk_Ntry";
      this.dgvcQ2Buk_Ntry.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ2Buk_Ntry.HeaderText = "Book Entry";
      this.dgvcQ2Buk_Ntry.Name = "dgvcQ2Buk_Ntry";
      // 
      // dgvcQ2Co_NonCo
      // 
      this.dgvcQ2Co_NonCo.DataPropertyName = "Co_NonCo";
      this.dgvcQ2Co_NonCo.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ2Co_NonCo.HeaderText = "For";
      this.dgvcQ2Co_NonCo.Name = "dgvcQ2Co_NonCo";
      this.dgvcQ2Co_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ2Co_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // dgvcQ2ChqDD_No
      // 
      this.dgvcQ2ChqDD_No.DataPropertyName = "ChqDD_No";
      this.dgvcQ2ChqDD_No.HeaderText = "Cheque.#";
      this.dgvcQ2ChqDD_No.MaxInputLength = 7;
      this.dgvcQ2ChqDD_No.Name = "dgvcQ2ChqDD_No";
      this.dgvcQ2ChqDD_No.Width = 75;
      // 
      // dgvcQ2ChqDD_Dt_Str
      // 
      this.dgvcQ2ChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
      dataGridViewCellStyle10.Format = "dd/mm/yyyy";
      this.dgvcQ2ChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle10;
      this.dgvcQ2ChqDD_Dt_Str.HeaderText = "Chq.Date";
      this.dgvcQ2ChqDD_Dt_Str.MaxInputLength = 11;
      this.dgvcQ2ChqDD_Dt_Str.Name = "dgvcQ2ChqDD_Dt_Str";
      this.dgvcQ2ChqDD_Dt_Str.Width = 85;
      // 
      // dgvcQ2Chln_Dt_Str
      // 
      this.dgvcQ2Chln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
      this.dgvcQ2Chln_Dt_Str.HeaderText = "Challan Date";
      this.dgvcQ2Chln_Dt_Str.MaxInputLength = 11;
      this.dgvcQ2Chln_Dt_Str.Name = "dgvcQ2Chln_Dt_Str";
      this.dgvcQ2Chln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
      this.dgvcQ2Chln_Dt_Str.Width = 85;
      // 
      // dgvcQ2Drawn_On
      // 
      this.dgvcQ2Drawn_On.DataPropertyName = "Drawn_On";
      this.dgvcQ2Drawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
      this.dgvcQ2Drawn_On.MaxInputLength = 50;
      this.dgvcQ2Drawn_On.Name = "dgvcQ2Drawn_On";
      this.dgvcQ2Drawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
      this.dgvcQ2Drawn_On.Width = 200;
      // 
      // dgvcQ2Rcvg_Bank
      // 
      this.dgvcQ2Rcvg_Bank.DataPropertyName = "Rcvg_Bank";
      this.dgvcQ2Rcvg_Bank.HeaderText = "Payment Receiving Bank";
      this.dgvcQ2Rcvg_Bank.MaxInputLength = 25;
      this.dgvcQ2Rcvg_Bank.Name = "dgvcQ2Rcvg_Bank";
      this.dgvcQ2Rcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
      this.dgvcQ2Rcvg_Bank.Width = 150;
      // 
      // dgvcQ2Rcvg_Branch
      // 
      this.dgvcQ2Rcvg_Branch.DataPropertyName = "Rcvg_Branch";
      this.dgvcQ2Rcvg_Branch.HeaderText = "Payment Receiving Branch";
      this.dgvcQ2Rcvg_Branch.MaxInputLength = 25;
      this.dgvcQ2Rcvg_Branch.Name = "dgvcQ2Rcvg_Branch";
      this.dgvcQ2Rcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
      this.dgvcQ2Rcvg_Branch.Width = 150;
      // 
      // tpQ3
      // 
      this.tpQ3.Controls.Add(this.dgvTdsChallanQ3);
      this.tpQ3.Location = new System.Drawing.Point(4, 25);
      this.tpQ3.Name = "tpQ3";
      this.tpQ3.Size = new System.Drawing.Size(764, 366);
      this.tpQ3.TabIndex = 2;
      this.tpQ3.Text = "Quarter 3";
      this.tpQ3.UseVisualStyleBackColor = true;
      // 
      // dgvTdsChallanQ3
      // 
      this.dgvTdsChallanQ3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvTdsChallanQ3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTdsChallanQ3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcQ3Tds_Sectn,
            this.dgvcQ3Bnk_BSR_Cd,
            this.dgvcQ3Chln_SrlNo,
            this.dgvcQ3TaxPd_toCG_Dt_Str,
            this.dgvcQ3Amt_Tax,
            this.dgvcQ3Amt_Surchrg,
            this.dgvcQ3Amt_ECss,
            this.dgvcQ3Amt_Int,
            this.dgvcQ3Amt_Penalty,
            this.dgvcQ3Amt_Others,
            this.dgvcQ3Buk_Ntry,
            this.dgvcQ3Co_NonCo,
            this.dgvcQ3ChqDD_No,
            this.dgvcQ3ChqDD_Dt_Str,
            this.dgvcQ3Chln_Dt_Str,
            this.dgvcQ3Drawn_On,
            this.dgvcQ3Rcvg_Bank,
            this.dgvcQ3Rcvg_Branch});
      this.dgvTdsChallanQ3.Location = new System.Drawing.Point(6, 6);
      this.dgvTdsChallanQ3.Name = "dgvTdsChallanQ3";
      this.dgvTdsChallanQ3.RowHeadersWidth = 25;
      dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.dgvTdsChallanQ3.RowTemplate.DefaultCellStyle = dataGridViewCellStyle11;
      this.dgvTdsChallanQ3.Size = new System.Drawing.Size(753, 354);
      this.dgvTdsChallanQ3.TabIndex = 17;
      this.dgvTdsChallanQ3.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
      this.dgvTdsChallanQ3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
      this.dgvTdsChallanQ3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
      this.dgvTdsChallanQ3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcQ3Tds_Sectn
      // 
      this.dgvcQ3Tds_Sectn.DataPropertyName = "Tds_SectnCd";
      this.dgvcQ3Tds_Sectn.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ3Tds_Sectn.Frozen = true;
      this.dgvcQ3Tds_Sectn.HeaderText = "Tds\u00A0Sectn";
      this.dgvcQ3Tds_Sectn.Name = "dgvcQ3Tds_Sectn";
      this.dgvcQ3Tds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ3Tds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgvcQ3Tds_Sectn.Width = 80;
      // 
      // dgvcQ3Bnk_BSR_Cd
      // 
      this.dgvcQ3Bnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
      this.dgvcQ3Bnk_BSR_Cd.Frozen = true;
      this.dgvcQ3Bnk_BSR_Cd.HeaderText = "BSR-Code";
      this.dgvcQ3Bnk_BSR_Cd.MaxInputLength = 7;
      this.dgvcQ3Bnk_BSR_Cd.Name = "dgvcQ3Bnk_BSR_Cd";
      this.dgvcQ3Bnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ3Bnk_BSR_Cd.Width = 80;
      // 
      // dgvcQ3Chln_SrlNo
      // 
      this.dgvcQ3Chln_SrlNo.DataPropertyName = "Chln_SrlNo";
      this.dgvcQ3Chln_SrlNo.Frozen = true;
      this.dgvcQ3Chln_SrlNo.HeaderText = "Chln.Srl.#";
      this.dgvcQ3Chln_SrlNo.MaxInputLength = 5;
      this.dgvcQ3Chln_SrlNo.Name = "dgvcQ3Chln_SrlNo";
      this.dgvcQ3Chln_SrlNo.Width = 75;
      // 
      // dgvcQ3TaxPd_toCG_Dt_Str
      // 
      this.dgvcQ3TaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
      dataGridViewCellStyle12.Format = "dd/mm/yyyy";
      this.dgvcQ3TaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle12;
      this.dgvcQ3TaxPd_toCG_Dt_Str.Frozen = true;
      this.dgvcQ3TaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
      this.dgvcQ3TaxPd_toCG_Dt_Str.MaxInputLength = 11;
      this.dgvcQ3TaxPd_toCG_Dt_Str.Name = "dgvcQ3TaxPd_toCG_Dt_Str";
      this.dgvcQ3TaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
      this.dgvcQ3TaxPd_toCG_Dt_Str.Width = 90;
      // 
      // dgvcQ3Amt_Tax
      // 
      this.dgvcQ3Amt_Tax.DataPropertyName = "Amt_Tax";
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle13.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle13.Format = "N0";
      dataGridViewCellStyle13.NullValue = null;
      this.dgvcQ3Amt_Tax.DefaultCellStyle = dataGridViewCellStyle13;
      this.dgvcQ3Amt_Tax.HeaderText = "T a x";
      this.dgvcQ3Amt_Tax.MaxInputLength = 12;
      this.dgvcQ3Amt_Tax.Name = "dgvcQ3Amt_Tax";
      this.dgvcQ3Amt_Tax.Width = 80;
      // 
      // dgvcQ3Amt_Surchrg
      // 
      this.dgvcQ3Amt_Surchrg.DataPropertyName = "Amt_Surchrg";
      dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle14.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle14.Format = "N0";
      dataGridViewCellStyle14.NullValue = null;
      this.dgvcQ3Amt_Surchrg.DefaultCellStyle = dataGridViewCellStyle14;
      this.dgvcQ3Amt_Surchrg.HeaderText = "Surcharge";
      this.dgvcQ3Amt_Surchrg.MaxInputLength = 9;
      this.dgvcQ3Amt_Surchrg.Name = "dgvcQ3Amt_Surchrg";
      this.dgvcQ3Amt_Surchrg.Width = 80;
      // 
      // dgvcQ3Amt_ECss
      // 
      this.dgvcQ3Amt_ECss.DataPropertyName = "Amt_ECss";
      dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle15.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle15.Format = "N0";
      dataGridViewCellStyle15.NullValue = null;
      this.dgvcQ3Amt_ECss.DefaultCellStyle = dataGridViewCellStyle15;
      this.dgvcQ3Amt_ECss.HeaderText = "Educ.Cess";
      this.dgvcQ3Amt_ECss.MaxInputLength = 9;
      this.dgvcQ3Amt_ECss.Name = "dgvcQ3Amt_ECss";
      this.dgvcQ3Amt_ECss.Width = 80;
      // 
      // dgvcQ3Amt_Int
      // 
      this.dgvcQ3Amt_Int.DataPropertyName = "Amt_Int";
      dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle16.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle16.Format = "N0";
      dataGridViewCellStyle16.NullValue = null;
      this.dgvcQ3Amt_Int.DefaultCellStyle = dataGridViewCellStyle16;
      this.dgvcQ3Amt_Int.HeaderText = "Interest";
      this.dgvcQ3Amt_Int.MaxInputLength = 9;
      this.dgvcQ3Amt_Int.Name = "dgvcQ3Amt_Int";
      this.dgvcQ3Amt_Int.Width = 65;
      // 
      // dgvcQ3Amt_Penalty
      // 
      this.dgvcQ3Amt_Penalty.DataPropertyName = "Amt_Penalty";
      dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle17.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle17.Format = "N0";
      dataGridViewCellStyle17.NullValue = null;
      this.dgvcQ3Amt_Penalty.DefaultCellStyle = dataGridViewCellStyle17;
      this.dgvcQ3Amt_Penalty.HeaderText = "Penalty";
      this.dgvcQ3Amt_Penalty.MaxInputLength = 9;
      this.dgvcQ3Amt_Penalty.Name = "dgvcQ3Amt_Penalty";
      this.dgvcQ3Amt_Penalty.Width = 65;
      // 
      // dgvcQ3Amt_Others
      // 
      this.dgvcQ3Amt_Others.DataPropertyName = "Amt_Others";
      dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle18.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle18.Format = "N0";
      dataGridViewCellStyle18.NullValue = null;
      this.dgvcQ3Amt_Others.DefaultCellStyle = dataGridViewCellStyle18;
      this.dgvcQ3Amt_Others.HeaderText = "Others";
      this.dgvcQ3Amt_Others.MaxInputLength = 9;
      this.dgvcQ3Amt_Others.Name = "dgvcQ3Amt_Others";
      this.dgvcQ3Amt_Others.Width = 65;
      // 
      // dgvcQ3Buk_Ntry
      // 
      this.dgvcQ3Buk_Ntry.DataPropertyName = "Buk_Ntry";
      this.dgvcQ3Buk_Ntry.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ3Buk_Ntry.HeaderText = "Book Entry";
      this.dgvcQ3Buk_Ntry.Name = "dgvcQ3Buk_Ntry";
      // 
      // dgvcQ3Co_NonCo
      // 
      this.dgvcQ3Co_NonCo.DataPropertyName = "Co_NonCo";
      this.dgvcQ3Co_NonCo.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ3Co_NonCo.HeaderText = "For";
      this.dgvcQ3Co_NonCo.Name = "dgvcQ3Co_NonCo";
      this.dgvcQ3Co_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ3Co_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // dgvcQ3ChqDD_No
      // 
      this.dgvcQ3ChqDD_No.DataPropertyName = "ChqDD_No";
      this.dgvcQ3ChqDD_No.HeaderText = "Cheque.#";
      this.dgvcQ3ChqDD_No.MaxInputLength = 7;
      this.dgvcQ3ChqDD_No.Name = "dgvcQ3ChqDD_No";
      this.dgvcQ3ChqDD_No.Width = 75;
      // 
      // dgvcQ3ChqDD_Dt_Str
      // 
      this.dgvcQ3ChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
      dataGridViewCellStyle19.Format = "dd/mm/yyyy";
      this.dgvcQ3ChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle19;
      this.dgvcQ3ChqDD_Dt_Str.HeaderText = "Chq.Date";
      this.dgvcQ3ChqDD_Dt_Str.MaxInputLength = 11;
      this.dgvcQ3ChqDD_Dt_Str.Name = "dgvcQ3ChqDD_Dt_Str";
      this.dgvcQ3ChqDD_Dt_Str.Width = 85;
      // 
      // dgvcQ3Chln_Dt_Str
      // 
      this.dgvcQ3Chln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
      this.dgvcQ3Chln_Dt_Str.HeaderText = "Challan Date";
      this.dgvcQ3Chln_Dt_Str.MaxInputLength = 11;
      this.dgvcQ3Chln_Dt_Str.Name = "dgvcQ3Chln_Dt_Str";
      this.dgvcQ3Chln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
      this.dgvcQ3Chln_Dt_Str.Width = 85;
      // 
      // dgvcQ3Drawn_On
      // 
      this.dgvcQ3Drawn_On.DataPropertyName = "Drawn_On";
      this.dgvcQ3Drawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
      this.dgvcQ3Drawn_On.MaxInputLength = 50;
      this.dgvcQ3Drawn_On.Name = "dgvcQ3Drawn_On";
      this.dgvcQ3Drawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
      this.dgvcQ3Drawn_On.Width = 200;
      // 
      // dgvcQ3Rcvg_Bank
      // 
      this.dgvcQ3Rcvg_Bank.DataPropertyName = "Rcvg_Bank";
      this.dgvcQ3Rcvg_Bank.HeaderText = "Payment Receiving Bank";
      this.dgvcQ3Rcvg_Bank.MaxInputLength = 25;
      this.dgvcQ3Rcvg_Bank.Name = "dgvcQ3Rcvg_Bank";
      this.dgvcQ3Rcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
      this.dgvcQ3Rcvg_Bank.Width = 150;
      // 
      // dgvcQ3Rcvg_Branch
      // 
      this.dgvcQ3Rcvg_Branch.DataPropertyName = "Rcvg_Branch";
      this.dgvcQ3Rcvg_Branch.HeaderText = "Payment Receiving Branch";
      this.dgvcQ3Rcvg_Branch.MaxInputLength = 25;
      this.dgvcQ3Rcvg_Branch.Name = "dgvcQ3Rcvg_Branch";
      this.dgvcQ3Rcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
      this.dgvcQ3Rcvg_Branch.Width = 150;
      // 
      // tpQ4
      // 
      this.tpQ4.Controls.Add(this.dgvTdsChallanQ4);
      this.tpQ4.Location = new System.Drawing.Point(4, 25);
      this.tpQ4.Name = "tpQ4";
      this.tpQ4.Size = new System.Drawing.Size(764, 366);
      this.tpQ4.TabIndex = 3;
      this.tpQ4.Text = "Quarter 4";
      this.tpQ4.UseVisualStyleBackColor = true;
      // 
      // dgvTdsChallanQ4
      // 
      this.dgvTdsChallanQ4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvTdsChallanQ4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTdsChallanQ4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcQ4Tds_Sectn,
            this.dgvcQ4Bnk_BSR_Cd,
            this.dgvcQ4Chln_SrlNo,
            this.dgvcQ4TaxPd_toCG_Dt_Str,
            this.dgvcQ4Amt_Tax,
            this.dgvcQ4Amt_Surchrg,
            this.dgvcQ4Amt_ECss,
            this.dgvcQ4Amt_Int,
            this.dgvcQ4Amt_Penalty,
            this.dgvcQ4Amt_Others,
            this.dgvcQ4Buk_Ntry,
            this.dgvcQ4Co_NonCo,
            this.dgvcQ4ChqDD_No,
            this.dgvcQ4ChqDD_Dt_Str,
            this.dgvcQ4Chln_Dt_Str,
            this.dgvcQ4Drawn_On,
            this.dgvcQ4Rcvg_Bank,
            this.dgvcQ4Rcvg_Branch});
      this.dgvTdsChallanQ4.Location = new System.Drawing.Point(6, 6);
      this.dgvTdsChallanQ4.Name = "dgvTdsChallanQ4";
      this.dgvTdsChallanQ4.RowHeadersWidth = 25;
      dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.dgvTdsChallanQ4.RowTemplate.DefaultCellStyle = dataGridViewCellStyle20;
      this.dgvTdsChallanQ4.Size = new System.Drawing.Size(753, 354);
      this.dgvTdsChallanQ4.TabIndex = 19;
      this.dgvTdsChallanQ4.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
      this.dgvTdsChallanQ4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
      this.dgvTdsChallanQ4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CVC);
      this.dgvTdsChallanQ4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcQ4Tds_Sectn
      // 
      this.dgvcQ4Tds_Sectn.DataPropertyName = "Tds_SectnCd";
      this.dgvcQ4Tds_Sectn.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ4Tds_Sectn.Frozen = true;
      this.dgvcQ4Tds_Sectn.HeaderText = "Tds\u00A0Sectn";
      this.dgvcQ4Tds_Sectn.Name = "dgvcQ4Tds_Sectn";
      this.dgvcQ4Tds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ4Tds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgvcQ4Tds_Sectn.Width = 80;
      // 
      // dgvcQ4Bnk_BSR_Cd
      // 
      this.dgvcQ4Bnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
      this.dgvcQ4Bnk_BSR_Cd.Frozen = true;
      this.dgvcQ4Bnk_BSR_Cd.HeaderText = "BSR-Code";
      this.dgvcQ4Bnk_BSR_Cd.MaxInputLength = 7;
      this.dgvcQ4Bnk_BSR_Cd.Name = "dgvcQ4Bnk_BSR_Cd";
      this.dgvcQ4Bnk_BSR_Cd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ4Bnk_BSR_Cd.Width = 80;
      // 
      // dgvcQ4Chln_SrlNo
      // 
      this.dgvcQ4Chln_SrlNo.DataPropertyName = "Chln_SrlNo";
      this.dgvcQ4Chln_SrlNo.Frozen = true;
      this.dgvcQ4Chln_SrlNo.HeaderText = "Chln.Srl.#";
      this.dgvcQ4Chln_SrlNo.MaxInputLength = 5;
      this.dgvcQ4Chln_SrlNo.Name = "dgvcQ4Chln_SrlNo";
      this.dgvcQ4Chln_SrlNo.Width = 75;
      // 
      // dgvcQ4TaxPd_toCG_Dt_Str
      // 
      this.dgvcQ4TaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
      dataGridViewCellStyle21.Format = "dd/mm/yyyy";
      this.dgvcQ4TaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle21;
      this.dgvcQ4TaxPd_toCG_Dt_Str.Frozen = true;
      this.dgvcQ4TaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
      this.dgvcQ4TaxPd_toCG_Dt_Str.MaxInputLength = 11;
      this.dgvcQ4TaxPd_toCG_Dt_Str.Name = "dgvcQ4TaxPd_toCG_Dt_Str";
      this.dgvcQ4TaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
      this.dgvcQ4TaxPd_toCG_Dt_Str.Width = 90;
      // 
      // dgvcQ4Amt_Tax
      // 
      this.dgvcQ4Amt_Tax.DataPropertyName = "Amt_Tax";
      dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle22.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle22.Format = "N0";
      dataGridViewCellStyle22.NullValue = null;
      this.dgvcQ4Amt_Tax.DefaultCellStyle = dataGridViewCellStyle22;
      this.dgvcQ4Amt_Tax.HeaderText = "T a x";
      this.dgvcQ4Amt_Tax.MaxInputLength = 12;
      this.dgvcQ4Amt_Tax.Name = "dgvcQ4Amt_Tax";
      this.dgvcQ4Amt_Tax.Width = 80;
      // 
      // dgvcQ4Amt_Surchrg
      // 
      this.dgvcQ4Amt_Surchrg.DataPropertyName = "Amt_Surchrg";
      dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle23.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle23.Format = "N0";
      dataGridViewCellStyle23.NullValue = null;
      this.dgvcQ4Amt_Surchrg.DefaultCellStyle = dataGridViewCellStyle23;
      this.dgvcQ4Amt_Surchrg.HeaderText = "Surcharge";
      this.dgvcQ4Amt_Surchrg.MaxInputLength = 9;
      this.dgvcQ4Amt_Surchrg.Name = "dgvcQ4Amt_Surchrg";
      this.dgvcQ4Amt_Surchrg.Width = 80;
      // 
      // dgvcQ4Amt_ECss
      // 
      this.dgvcQ4Amt_ECss.DataPropertyName = "Amt_ECss";
      dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle24.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle24.Format = "N0";
      dataGridViewCellStyle24.NullValue = null;
      this.dgvcQ4Amt_ECss.DefaultCellStyle = dataGridViewCellStyle24;
      this.dgvcQ4Amt_ECss.HeaderText = "Educ.Cess";
      this.dgvcQ4Amt_ECss.MaxInputLength = 9;
      this.dgvcQ4Amt_ECss.Name = "dgvcQ4Amt_ECss";
      this.dgvcQ4Amt_ECss.Width = 80;
      // 
      // dgvcQ4Amt_Int
      // 
      this.dgvcQ4Amt_Int.DataPropertyName = "Amt_Int";
      dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle25.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle25.Format = "N0";
      dataGridViewCellStyle25.NullValue = null;
      this.dgvcQ4Amt_Int.DefaultCellStyle = dataGridViewCellStyle25;
      this.dgvcQ4Amt_Int.HeaderText = "Interest";
      this.dgvcQ4Amt_Int.MaxInputLength = 9;
      this.dgvcQ4Amt_Int.Name = "dgvcQ4Amt_Int";
      this.dgvcQ4Amt_Int.Width = 65;
      // 
      // dgvcQ4Amt_Penalty
      // 
      this.dgvcQ4Amt_Penalty.DataPropertyName = "Amt_Penalty";
      dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle26.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle26.Format = "N0";
      dataGridViewCellStyle26.NullValue = null;
      this.dgvcQ4Amt_Penalty.DefaultCellStyle = dataGridViewCellStyle26;
      this.dgvcQ4Amt_Penalty.HeaderText = "Penalty";
      this.dgvcQ4Amt_Penalty.MaxInputLength = 9;
      this.dgvcQ4Amt_Penalty.Name = "dgvcQ4Amt_Penalty";
      this.dgvcQ4Amt_Penalty.Width = 65;
      // 
      // dgvcQ4Amt_Others
      // 
      this.dgvcQ4Amt_Others.DataPropertyName = "Amt_Others";
      dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle27.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle27.Format = "N0";
      dataGridViewCellStyle27.NullValue = null;
      this.dgvcQ4Amt_Others.DefaultCellStyle = dataGridViewCellStyle27;
      this.dgvcQ4Amt_Others.HeaderText = "Others";
      this.dgvcQ4Amt_Others.MaxInputLength = 9;
      this.dgvcQ4Amt_Others.Name = "dgvcQ4Amt_Others";
      this.dgvcQ4Amt_Others.Width = 65;
      // 
      // dgvcQ4Buk_Ntry
      // 
      this.dgvcQ4Buk_Ntry.DataPropertyName = "Buk_Ntry";
      this.dgvcQ4Buk_Ntry.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ4Buk_Ntry.HeaderText = "Book Entry";
      this.dgvcQ4Buk_Ntry.Name = "dgvcQ4Buk_Ntry";
      // 
      // dgvcQ4Co_NonCo
      // 
      this.dgvcQ4Co_NonCo.DataPropertyName = "Co_NonCo";
      this.dgvcQ4Co_NonCo.DisplayStyleForCurrentCellOnly = true;
      this.dgvcQ4Co_NonCo.HeaderText = "For";
      this.dgvcQ4Co_NonCo.Name = "dgvcQ4Co_NonCo";
      this.dgvcQ4Co_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcQ4Co_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // dgvcQ4ChqDD_No
      // 
      this.dgvcQ4ChqDD_No.DataPropertyName = "ChqDD_No";
      this.dgvcQ4ChqDD_No.HeaderText = "Cheque.#";
      this.dgvcQ4ChqDD_No.MaxInputLength = 7;
      this.dgvcQ4ChqDD_No.Name = "dgvcQ4ChqDD_No";
      this.dgvcQ4ChqDD_No.Width = 75;
      // 
      // dgvcQ4ChqDD_Dt_Str
      // 
      this.dgvcQ4ChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
      dataGridViewCellStyle28.Format = "dd/mm/yyyy";
      this.dgvcQ4ChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle28;
      this.dgvcQ4ChqDD_Dt_Str.HeaderText = "Chq.Date";
      this.dgvcQ4ChqDD_Dt_Str.MaxInputLength = 11;
      this.dgvcQ4ChqDD_Dt_Str.Name = "dgvcQ4ChqDD_Dt_Str";
      this.dgvcQ4ChqDD_Dt_Str.Width = 85;
      // 
      // dgvcQ4Chln_Dt_Str
      // 
      this.dgvcQ4Chln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
      this.dgvcQ4Chln_Dt_Str.HeaderText = "Challan Date";
      this.dgvcQ4Chln_Dt_Str.MaxInputLength = 11;
      this.dgvcQ4Chln_Dt_Str.Name = "dgvcQ4Chln_Dt_Str";
      this.dgvcQ4Chln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
      this.dgvcQ4Chln_Dt_Str.Width = 85;
      // 
      // dgvcQ4Drawn_On
      // 
      this.dgvcQ4Drawn_On.DataPropertyName = "Drawn_On";
      this.dgvcQ4Drawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
      this.dgvcQ4Drawn_On.MaxInputLength = 50;
      this.dgvcQ4Drawn_On.Name = "dgvcQ4Drawn_On";
      this.dgvcQ4Drawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
      this.dgvcQ4Drawn_On.Width = 200;
      // 
      // dgvcQ4Rcvg_Bank
      // 
      this.dgvcQ4Rcvg_Bank.DataPropertyName = "Rcvg_Bank";
      this.dgvcQ4Rcvg_Bank.HeaderText = "Payment Receiving Bank";
      this.dgvcQ4Rcvg_Bank.MaxInputLength = 25;
      this.dgvcQ4Rcvg_Bank.Name = "dgvcQ4Rcvg_Bank";
      this.dgvcQ4Rcvg_Bank.ToolTipText = "Bank Name where Challan Amount is paid . . .";
      this.dgvcQ4Rcvg_Bank.Width = 150;
      // 
      // dgvcQ4Rcvg_Branch
      // 
      this.dgvcQ4Rcvg_Branch.DataPropertyName = "Rcvg_Branch";
      this.dgvcQ4Rcvg_Branch.HeaderText = "Payment Receiving Branch";
      this.dgvcQ4Rcvg_Branch.MaxInputLength = 25;
      this.dgvcQ4Rcvg_Branch.Name = "dgvcQ4Rcvg_Branch";
      this.dgvcQ4Rcvg_Branch.ToolTipText = "Branch Name where Challan Amount is paid . . .";
      this.dgvcQ4Rcvg_Branch.Width = 150;
      // 
      // ofdCsvImport
      // 
      this.ofdCsvImport.Filter = "CSV Files|*.csv";
      this.ofdCsvImport.Title = "Import CSV File";
      // 
      // btnImportCsv
      // 
      this.btnImportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnImportCsv.Location = new System.Drawing.Point(7, 401);
      this.btnImportCsv.Name = "btnImportCsv";
      this.btnImportCsv.Size = new System.Drawing.Size(120, 26);
      this.btnImportCsv.TabIndex = 18;
      this.btnImportCsv.Text = "Import  \'*.csv\'";
      this.btnImportCsv.Click += new System.EventHandler(this.ClickBtnImport);
      // 
      // dgvcTds_Sectn
      // 
      this.dgvcTds_Sectn.DataPropertyName = "Tds_SectnCd";
      this.dgvcTds_Sectn.DisplayStyleForCurrentCellOnly = true;
      this.dgvcTds_Sectn.Frozen = true;
      this.dgvcTds_Sectn.HeaderText = "Tds\u00A0Sectn";
      this.dgvcTds_Sectn.Name = "dgvcTds_Sectn";
      this.dgvcTds_Sectn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcTds_Sectn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dgvcTds_Sectn.Width = 80;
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
      // dgvcChln_SrlNo
      // 
      this.dgvcChln_SrlNo.DataPropertyName = "Chln_SrlNo";
      this.dgvcChln_SrlNo.Frozen = true;
      this.dgvcChln_SrlNo.HeaderText = "Chln.Srl.#";
      this.dgvcChln_SrlNo.MaxInputLength = 5;
      this.dgvcChln_SrlNo.Name = "dgvcChln_SrlNo";
      this.dgvcChln_SrlNo.Width = 75;
      // 
      // dgvcTaxPd_toCG_Dt_Str
      // 
      this.dgvcTaxPd_toCG_Dt_Str.DataPropertyName = "TaxPd_toCG_Dt_Str";
      dataGridViewCellStyle29.Format = "dd/mm/yyyy";
      this.dgvcTaxPd_toCG_Dt_Str.DefaultCellStyle = dataGridViewCellStyle29;
      this.dgvcTaxPd_toCG_Dt_Str.Frozen = true;
      this.dgvcTaxPd_toCG_Dt_Str.HeaderText = "Deposit\u00A0Date";
      this.dgvcTaxPd_toCG_Dt_Str.MaxInputLength = 11;
      this.dgvcTaxPd_toCG_Dt_Str.Name = "dgvcTaxPd_toCG_Dt_Str";
      this.dgvcTaxPd_toCG_Dt_Str.ToolTipText = "Date on which the CHALLAN was depoited in the BANK  . . .";
      this.dgvcTaxPd_toCG_Dt_Str.Width = 90;
      // 
      // dgvcAmt_Tax
      // 
      this.dgvcAmt_Tax.DataPropertyName = "Amt_Tax";
      dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle30.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle30.Format = "N0";
      dataGridViewCellStyle30.NullValue = null;
      this.dgvcAmt_Tax.DefaultCellStyle = dataGridViewCellStyle30;
      this.dgvcAmt_Tax.HeaderText = "T a x";
      this.dgvcAmt_Tax.MaxInputLength = 12;
      this.dgvcAmt_Tax.Name = "dgvcAmt_Tax";
      this.dgvcAmt_Tax.Width = 80;
      // 
      // dgvcAmt_Surchrg
      // 
      this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
      dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle31.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle31.Format = "N0";
      dataGridViewCellStyle31.NullValue = null;
      this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle31;
      this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
      this.dgvcAmt_Surchrg.MaxInputLength = 9;
      this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
      this.dgvcAmt_Surchrg.Width = 80;
      // 
      // dgvcAmt_ECss
      // 
      this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
      dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle32.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle32.Format = "N0";
      dataGridViewCellStyle32.NullValue = null;
      this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle32;
      this.dgvcAmt_ECss.HeaderText = "Educ.Cess";
      this.dgvcAmt_ECss.MaxInputLength = 9;
      this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
      this.dgvcAmt_ECss.Width = 80;
      // 
      // dgvcAmt_Int
      // 
      this.dgvcAmt_Int.DataPropertyName = "Amt_Int";
      dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle33.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle33.Format = "N0";
      dataGridViewCellStyle33.NullValue = null;
      this.dgvcAmt_Int.DefaultCellStyle = dataGridViewCellStyle33;
      this.dgvcAmt_Int.HeaderText = "Interest";
      this.dgvcAmt_Int.MaxInputLength = 9;
      this.dgvcAmt_Int.Name = "dgvcAmt_Int";
      this.dgvcAmt_Int.Width = 65;
      // 
      // dgvcAmt_Penalty
      // 
      this.dgvcAmt_Penalty.DataPropertyName = "Amt_Penalty";
      dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle34.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle34.Format = "N0";
      dataGridViewCellStyle34.NullValue = null;
      this.dgvcAmt_Penalty.DefaultCellStyle = dataGridViewCellStyle34;
      this.dgvcAmt_Penalty.HeaderText = "Penalty";
      this.dgvcAmt_Penalty.MaxInputLength = 9;
      this.dgvcAmt_Penalty.Name = "dgvcAmt_Penalty";
      this.dgvcAmt_Penalty.Width = 65;
      // 
      // dgvcAmt_Others
      // 
      this.dgvcAmt_Others.DataPropertyName = "Amt_Others";
      dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle35.Font = new System.Drawing.Font("Andale Mono", 8.25F);
      dataGridViewCellStyle35.Format = "N0";
      dataGridViewCellStyle35.NullValue = null;
      this.dgvcAmt_Others.DefaultCellStyle = dataGridViewCellStyle35;
      this.dgvcAmt_Others.HeaderText = "Others";
      this.dgvcAmt_Others.MaxInputLength = 9;
      this.dgvcAmt_Others.Name = "dgvcAmt_Others";
      this.dgvcAmt_Others.Width = 65;
      // 
      // dgvcBuk_Ntry
      // 
      this.dgvcBuk_Ntry.DataPropertyName = "Buk_Ntry";
      this.dgvcBuk_Ntry.DisplayStyleForCurrentCellOnly = true;
      this.dgvcBuk_Ntry.HeaderText = "Book Entry";
      this.dgvcBuk_Ntry.Name = "dgvcBuk_Ntry";
      // 
      // dgvcCo_NonCo
      // 
      this.dgvcCo_NonCo.DataPropertyName = "Co_NonCo";
      this.dgvcCo_NonCo.DisplayStyleForCurrentCellOnly = true;
      this.dgvcCo_NonCo.HeaderText = "For";
      this.dgvcCo_NonCo.Name = "dgvcCo_NonCo";
      this.dgvcCo_NonCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvcCo_NonCo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // dgvcChqDD_No
      // 
      this.dgvcChqDD_No.DataPropertyName = "ChqDD_No";
      this.dgvcChqDD_No.HeaderText = "Cheque.#";
      this.dgvcChqDD_No.MaxInputLength = 7;
      this.dgvcChqDD_No.Name = "dgvcChqDD_No";
      this.dgvcChqDD_No.Width = 75;
      // 
      // dgvcChqDD_Dt_Str
      // 
      this.dgvcChqDD_Dt_Str.DataPropertyName = "ChqDD_Dt_Str";
      dataGridViewCellStyle36.Format = "dd/mm/yyyy";
      this.dgvcChqDD_Dt_Str.DefaultCellStyle = dataGridViewCellStyle36;
      this.dgvcChqDD_Dt_Str.HeaderText = "Chq.Date";
      this.dgvcChqDD_Dt_Str.MaxInputLength = 11;
      this.dgvcChqDD_Dt_Str.Name = "dgvcChqDD_Dt_Str";
      this.dgvcChqDD_Dt_Str.Width = 85;
      // 
      // dgvcChln_Dt_Str
      // 
      this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
      this.dgvcChln_Dt_Str.HeaderText = "Challan Date";
      this.dgvcChln_Dt_Str.MaxInputLength = 11;
      this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
      this.dgvcChln_Dt_Str.ToolTipText = "Feed this DATE,  if the CHALLAN is to be printed  . . .";
      this.dgvcChln_Dt_Str.Width = 85;
      // 
      // dgvcBtnDdctees
      // 
      this.dgvcBtnDdctees.HeaderText = "Feed Deductees";
      this.dgvcBtnDdctees.Name = "dgvcBtnDdctees";
      // 
      // dgvcDrawn_On
      // 
      this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
      this.dgvcDrawn_On.HeaderText = "Name of Bank & Branch (Drawn On)";
      this.dgvcDrawn_On.MaxInputLength = 50;
      this.dgvcDrawn_On.Name = "dgvcDrawn_On";
      this.dgvcDrawn_On.ToolTipText = "Feed this,  if the CHALLAN is to be printed  . . .";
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
      // FrmTds_ChllnRaw
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(779, 441);
      this.Controls.Add(this.btnImportCsv);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.btnPrint);
      this.Controls.Add(this.btnSave);
      this.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.MinimumSize = new System.Drawing.Size(787, 468);
      this.Name = "FrmTds_ChllnRaw";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "  TDS  Challan  Entries   (Advance  Payment)";
      this.Shown += new System.EventHandler(this.ShownFrmEtdsChlln);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallan)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.tpQ1.ResumeLayout(false);
      this.tpQ2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ2)).EndInit();
      this.tpQ3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ3)).EndInit();
      this.tpQ4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTdsChallanQ4)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    //---------------------------------------------Private members
    private int                    mFormNo = (int) eTdsForm.e24Q, mQrtrNo = 1, mLastChllnCtr = 0;
    private int                    mChllnMode = (int) eChllnMode.eTds3241;
    private iClientInterface       mClientInterface  = null;
    private iGuiITax               mDataMngr         = null;
    private iGuiTds                mTdsDataMngr      = null;
    private iTdsReportManager      mTdsRepoMngr      = null;
    private Tds_MstDdctr           mMstDedctr        = new Tds_MstDdctr();
    private int                    mDeMode           = (int) eDeMode.eReal;
    private FrmTds_BankList        mFrmBankList      = null;
    private List<string>           mLstMstBnkCds     = new List<string>();
    private Tds_MstBank[]          mRtrvdBnks        = null;

    private FormBinding<Tds_Challan>                mFormChlln;
    private List<Tds_Challan>                       mLstChllnItemsQ1 = new List<Tds_Challan>();
    private BindingList<Tds_Challan>                mblChllnItemsQ1  = null;
    private List<string>                            mParticList = new List<string>();

    #region Component Designer generated code
    private System.ComponentModel.IContainer components = null;

    private DataGridView        dgvTdsChallan;

    private Button              btnPrint, btnSave;
    private TabControl          tabControl;
    private TabPage             tpQ1, tpQ2, tpQ3, tpQ4;
    private DataGridView        dgvTdsChallanQ2, dgvTdsChallanQ3, dgvTdsChallanQ4;
    private OpenFileDialog      ofdCsvImport;
    private Button              btnImportCsv;
    private DataGridViewComboBoxColumn dgvcQ2Tds_Sectn;
    private DataGridViewTextBoxColumn dgvcQ2Bnk_BSR_Cd;
    private DataGridViewTextBoxColumn dgvcQ2Chln_SrlNo;
    private DataGridViewTextBoxColumn dgvcQ2TaxPd_toCG_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ2Amt_Tax;
    private DataGridViewTextBoxColumn dgvcQ2Amt_Surchrg;
    private DataGridViewTextBoxColumn dgvcQ2Amt_ECss;
    private DataGridViewTextBoxColumn dgvcQ2Amt_Int;
    private DataGridViewTextBoxColumn dgvcQ2Amt_Penalty;
    private DataGridViewTextBoxColumn dgvcQ2Amt_Others;
    private DataGridViewComboBoxColumn dgvcQ2Buk_Ntry;
    private DataGridViewComboBoxColumn dgvcQ2Co_NonCo;
    private DataGridViewTextBoxColumn dgvcQ2ChqDD_No;
    private DataGridViewTextBoxColumn dgvcQ2ChqDD_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ2Chln_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ2Drawn_On;
    private DataGridViewTextBoxColumn dgvcQ2Rcvg_Bank;
    private DataGridViewTextBoxColumn dgvcQ2Rcvg_Branch;
    private DataGridViewComboBoxColumn dgvcQ3Tds_Sectn;
    private DataGridViewTextBoxColumn dgvcQ3Bnk_BSR_Cd;
    private DataGridViewTextBoxColumn dgvcQ3Chln_SrlNo;
    private DataGridViewTextBoxColumn dgvcQ3TaxPd_toCG_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ3Amt_Tax;
    private DataGridViewTextBoxColumn dgvcQ3Amt_Surchrg;
    private DataGridViewTextBoxColumn dgvcQ3Amt_ECss;
    private DataGridViewTextBoxColumn dgvcQ3Amt_Int;
    private DataGridViewTextBoxColumn dgvcQ3Amt_Penalty;
    private DataGridViewTextBoxColumn dgvcQ3Amt_Others;
    private DataGridViewComboBoxColumn dgvcQ3Buk_Ntry;
    private DataGridViewComboBoxColumn dgvcQ3Co_NonCo;
    private DataGridViewTextBoxColumn dgvcQ3ChqDD_No;
    private DataGridViewTextBoxColumn dgvcQ3ChqDD_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ3Chln_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ3Drawn_On;
    private DataGridViewTextBoxColumn dgvcQ3Rcvg_Bank;
    private DataGridViewTextBoxColumn dgvcQ3Rcvg_Branch;
    private DataGridViewComboBoxColumn dgvcQ4Tds_Sectn;
    private DataGridViewTextBoxColumn dgvcQ4Bnk_BSR_Cd;
    private DataGridViewTextBoxColumn dgvcQ4Chln_SrlNo;
    private DataGridViewTextBoxColumn dgvcQ4TaxPd_toCG_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ4Amt_Tax;
    private DataGridViewTextBoxColumn dgvcQ4Amt_Surchrg;
    private DataGridViewTextBoxColumn dgvcQ4Amt_ECss;
    private DataGridViewTextBoxColumn dgvcQ4Amt_Int;
    private DataGridViewTextBoxColumn dgvcQ4Amt_Penalty;
    private DataGridViewTextBoxColumn dgvcQ4Amt_Others;
    private DataGridViewComboBoxColumn dgvcQ4Buk_Ntry;
    private DataGridViewComboBoxColumn dgvcQ4Co_NonCo;
    private DataGridViewTextBoxColumn dgvcQ4ChqDD_No;
    private DataGridViewTextBoxColumn dgvcQ4ChqDD_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ4Chln_Dt_Str;
    private DataGridViewTextBoxColumn dgvcQ4Drawn_On;
    private DataGridViewTextBoxColumn dgvcQ4Rcvg_Bank;
    private DataGridViewTextBoxColumn dgvcQ4Rcvg_Branch;
    private DataGridViewComboBoxColumn dgvcTds_Sectn;
    private DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
    private DataGridViewTextBoxColumn dgvcChln_SrlNo;
    private DataGridViewTextBoxColumn dgvcTaxPd_toCG_Dt_Str;
    private DataGridViewTextBoxColumn dgvcAmt_Tax;
    private DataGridViewTextBoxColumn dgvcAmt_Surchrg;
    private DataGridViewTextBoxColumn dgvcAmt_ECss;
    private DataGridViewTextBoxColumn dgvcAmt_Int;
    private DataGridViewTextBoxColumn dgvcAmt_Penalty;
    private DataGridViewTextBoxColumn dgvcAmt_Others;
    private DataGridViewComboBoxColumn dgvcBuk_Ntry;
    private DataGridViewComboBoxColumn dgvcCo_NonCo;
    private DataGridViewTextBoxColumn dgvcChqDD_No;
    private DataGridViewTextBoxColumn dgvcChqDD_Dt_Str;
    private DataGridViewTextBoxColumn dgvcChln_Dt_Str;
    private DataGridViewButtonColumn dgvcBtnDdctees;
    private DataGridViewTextBoxColumn dgvcDrawn_On;
    private DataGridViewTextBoxColumn dgvcRcvg_Bank;
    private DataGridViewTextBoxColumn dgvcRcvg_Branch;

    #endregion
  }


}
