using System.Drawing;
using System.Windows.Forms;

namespace BrileNex.Fa0809.Forms {

   partial class FrmFaClyTrans {
      private TextBox tbVchr_Date_Str;
      private TextBox tbVchr_No;
      private Button btnRenumber;
      private Label lblVchr_No;
      private Label lblVchr_Nrrtn;
      private TextBox tbVchr_Nrrtn;
      private Label lblVchr_Date_Str;
      private Label lblVchr_Total;
      private Button btnDeleteAll;
      internal CheckBox cbxNextYear;
      private Button btnReport;
      private CheckBox cbxRepeatAccs;
      private Button btnNew;
      private TextBox tbVchr_Total;
      private Button btnDelete;
      private Button btnSave;
      private GroupBox gbxTrans;
      private DataGridView dgvTranOthr;
      private Label lblFaClyTranO;
      private DataGridView dgvTranMn;
      private DataGridViewTextBoxColumn dgvcVchr_No;
      private DataGridViewTextBoxColumn dgvcVchr_Date_Str;
      private DataGridViewTextBoxColumn dgvcVchr_Total;
      private DataGridViewTextBoxColumn dgvcVchr_Nrrtn;
      private DataGridViewComboBoxColumn dgvcDr_Cr;
      private DataGridViewTextBoxColumn dgvcAmount;
      private DataGridViewComboBoxColumn dgvcAcc_Code;
      private DataGridViewComboBoxColumn dgvcSmry_Code;
      private DataGridViewTextBoxColumn dgvcAcc_Notes;
      private DataGridViewTextBoxColumn dgvcIt_Notes;
      private DataGridViewTextBoxColumn dgvcCurr_Bal;
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
         DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
         this.btnSave = new System.Windows.Forms.Button();
         this.btnDelete = new System.Windows.Forms.Button();
         this.tbVchr_Total = new System.Windows.Forms.TextBox();
         this.btnNew = new System.Windows.Forms.Button();
         this.cbxRepeatAccs = new System.Windows.Forms.CheckBox();
         this.btnReport = new System.Windows.Forms.Button();
         this.cbxNextYear = new System.Windows.Forms.CheckBox();
         this.btnDeleteAll = new System.Windows.Forms.Button();
         this.lblVchr_Total = new System.Windows.Forms.Label();
         this.lblVchr_Date_Str = new System.Windows.Forms.Label();
         this.tbVchr_Nrrtn = new System.Windows.Forms.TextBox();
         this.lblVchr_Nrrtn = new System.Windows.Forms.Label();
         this.lblVchr_No = new System.Windows.Forms.Label();
         this.btnRenumber = new System.Windows.Forms.Button();
         this.tbVchr_No = new System.Windows.Forms.TextBox();
         this.tbVchr_Date_Str = new System.Windows.Forms.TextBox();
         this.gbxTrans = new System.Windows.Forms.GroupBox();
         this.dgvTranMn = new System.Windows.Forms.DataGridView();
         this.dgvcVchr_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcVchr_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcVchr_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcVchr_Nrrtn = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.lblFaClyTranO = new System.Windows.Forms.Label();
         this.dgvTranOthr = new System.Windows.Forms.DataGridView();
         this.dgvcDr_Cr = new System.Windows.Forms.DataGridViewComboBoxColumn();
         this.dgvcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcAcc_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
         this.dgvcSmry_Code = new System.Windows.Forms.DataGridViewComboBoxColumn();
         this.dgvcAcc_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcIt_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvcCurr_Bal = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.gbxTrans.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvTranMn)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvTranOthr)).BeginInit();
         this.SuspendLayout();
         // btnSave
         this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnSave.Location = new System.Drawing.Point(406, 405);
         this.btnSave.Name = "btnSave";
         this.btnSave.Size = new System.Drawing.Size(75, 26);
         this.btnSave.TabIndex = 11;
         this.btnSave.Text = "Save";
         this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
         // btnDelete
         this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnDelete.Location = new System.Drawing.Point(598, 405);
         this.btnDelete.Name = "btnDelete";
         this.btnDelete.Size = new System.Drawing.Size(75, 26);
         this.btnDelete.TabIndex = 13;
         this.btnDelete.Text = "Delete";
         this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
         // tbVchr_Total
         this.tbVchr_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.tbVchr_Total.Location = new System.Drawing.Point(320, 177);
         this.tbVchr_Total.MaxLength = 15;
         this.tbVchr_Total.Name = "tbVchr_Total";
         this.tbVchr_Total.Size = new System.Drawing.Size(116, 21);
         this.tbVchr_Total.TabIndex = 8;
         this.tbVchr_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.tbVchr_Total.Validating += new System.ComponentModel.CancelEventHandler(this.VldtngNumeric);
         // btnNew
         this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnNew.Location = new System.Drawing.Point(502, 405);
         this.btnNew.Name = "btnNew";
         this.btnNew.Size = new System.Drawing.Size(75, 26);
         this.btnNew.TabIndex = 12;
         this.btnNew.Text = "New";
         this.btnNew.Click += new System.EventHandler(this.ClickBtnNew);
         // cbxRepeatAccs
         this.cbxRepeatAccs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.cbxRepeatAccs.BackColor = System.Drawing.SystemColors.Info;
         this.cbxRepeatAccs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.cbxRepeatAccs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cbxRepeatAccs.Location = new System.Drawing.Point(563, 20);
         this.cbxRepeatAccs.Name = "cbxRepeatAccs";
         this.cbxRepeatAccs.Size = new System.Drawing.Size(196, 18);
         this.cbxRepeatAccs.TabIndex = 2;
         this.cbxRepeatAccs.Text = "Check  A/c Repeatation ?";
         this.cbxRepeatAccs.UseVisualStyleBackColor = false;
         // btnReport
         this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnReport.Location = new System.Drawing.Point(692, 405);
         this.btnReport.Name = "btnReport";
         this.btnReport.Size = new System.Drawing.Size(75, 26);
         this.btnReport.TabIndex = 14;
         this.btnReport.Text = "Report";
         this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
         // cbxNextYear
         this.cbxNextYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.cbxNextYear.BackColor = System.Drawing.Color.CornflowerBlue;
         this.cbxNextYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.cbxNextYear.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cbxNextYear.Location = new System.Drawing.Point(317, 20);
         this.cbxNextYear.Name = "cbxNextYear";
         this.cbxNextYear.Size = new System.Drawing.Size(229, 18);
         this.cbxNextYear.TabIndex = 1;
         this.cbxNextYear.Text = "Tick  here  for  Next  Ass.  Year";
         this.cbxNextYear.UseVisualStyleBackColor = false;
         this.cbxNextYear.CheckedChanged += new System.EventHandler(this.ChkChngNextYear);
         // btnDeleteAll
         this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.btnDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         this.btnDeleteAll.Location = new System.Drawing.Point(8, 405);
         this.btnDeleteAll.Name = "btnDeleteAll";
         this.btnDeleteAll.Size = new System.Drawing.Size(95, 26);
         this.btnDeleteAll.TabIndex = 17;
         this.btnDeleteAll.Text = "Delete All";
         this.btnDeleteAll.Click += new System.EventHandler(this.ClickBtnDeleteAll);
         // lblVchr_Total
         this.lblVchr_Total.BackColor = System.Drawing.Color.Tan;
         this.lblVchr_Total.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblVchr_Total.Location = new System.Drawing.Point(320, 161);
         this.lblVchr_Total.Name = "lblVchr_Total";
         this.lblVchr_Total.Size = new System.Drawing.Size(116, 15);
         this.lblVchr_Total.TabIndex = 7;
         this.lblVchr_Total.Text = "Voucher Amount";
         this.lblVchr_Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // lblVchr_Date_Str
         this.lblVchr_Date_Str.BackColor = System.Drawing.Color.Tan;
         this.lblVchr_Date_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblVchr_Date_Str.Location = new System.Drawing.Point(320, 110);
         this.lblVchr_Date_Str.Name = "lblVchr_Date_Str";
         this.lblVchr_Date_Str.Size = new System.Drawing.Size(116, 15);
         this.lblVchr_Date_Str.TabIndex = 4;
         this.lblVchr_Date_Str.Text = "Voucher  Date";
         this.lblVchr_Date_Str.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // tbVchr_Nrrtn
         this.tbVchr_Nrrtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.tbVchr_Nrrtn.Location = new System.Drawing.Point(476, 75);
         this.tbVchr_Nrrtn.MaxLength = 250;
         this.tbVchr_Nrrtn.Multiline = true;
         this.tbVchr_Nrrtn.Name = "tbVchr_Nrrtn";
         this.tbVchr_Nrrtn.Size = new System.Drawing.Size(248, 72);
         this.tbVchr_Nrrtn.TabIndex = 10;
         // lblVchr_Nrrtn
         this.lblVchr_Nrrtn.BackColor = System.Drawing.Color.Tan;
         this.lblVchr_Nrrtn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblVchr_Nrrtn.Location = new System.Drawing.Point(476, 59);
         this.lblVchr_Nrrtn.Name = "lblVchr_Nrrtn";
         this.lblVchr_Nrrtn.Size = new System.Drawing.Size(248, 15);
         this.lblVchr_Nrrtn.TabIndex = 9;
         this.lblVchr_Nrrtn.Text = "N a r r a t i o n";
         this.lblVchr_Nrrtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // lblVchr_No
         this.lblVchr_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.lblVchr_No.BackColor = System.Drawing.Color.Tan;
         this.lblVchr_No.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblVchr_No.Location = new System.Drawing.Point(320, 59);
         this.lblVchr_No.Name = "lblVchr_No";
         this.lblVchr_No.Size = new System.Drawing.Size(117, 15);
         this.lblVchr_No.TabIndex = 3;
         this.lblVchr_No.Text = "Voucher  #";
         this.lblVchr_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // btnRenumber
         this.btnRenumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.btnRenumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnRenumber.Location = new System.Drawing.Point(120, 405);
         this.btnRenumber.Name = "btnRenumber";
         this.btnRenumber.Size = new System.Drawing.Size(95, 26);
         this.btnRenumber.TabIndex = 18;
         this.btnRenumber.Text = "Renumber";
         this.btnRenumber.Click += new System.EventHandler(this.ClickBtnRenumber);
         // tbVchr_No
         this.tbVchr_No.Location = new System.Drawing.Point(320, 75);
         this.tbVchr_No.MaxLength = 5;
         this.tbVchr_No.Name = "tbVchr_No";
         this.tbVchr_No.ReadOnly = true;
         this.tbVchr_No.Size = new System.Drawing.Size(116, 21);
         this.tbVchr_No.TabIndex = 4;
         // tbVchr_Date_Str
         this.tbVchr_Date_Str.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.tbVchr_Date_Str.Location = new System.Drawing.Point(320, 126);
         this.tbVchr_Date_Str.MaxLength = 10;
         this.tbVchr_Date_Str.Name = "tbVchr_Date_Str";
         this.tbVchr_Date_Str.Size = new System.Drawing.Size(116, 21);
         this.tbVchr_Date_Str.TabIndex = 5;
         this.tbVchr_Date_Str.Text = "dd/mm/yyyy";
         this.tbVchr_Date_Str.Enter += new System.EventHandler(this.EnterDate);
         this.tbVchr_Date_Str.Leave += new System.EventHandler(this.LeaveDate);
         this.tbVchr_Date_Str.Validating += new System.ComponentModel.CancelEventHandler(this.ValidatingDate);
         // gbxTrans
         this.gbxTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                     | System.Windows.Forms.AnchorStyles.Left) 
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.gbxTrans.Controls.Add(this.dgvTranMn);
         this.gbxTrans.Controls.Add(this.lblFaClyTranO);
         this.gbxTrans.Controls.Add(this.dgvTranOthr);
         this.gbxTrans.Controls.Add(this.cbxRepeatAccs);
         this.gbxTrans.Controls.Add(this.cbxNextYear);
         this.gbxTrans.Controls.Add(this.tbVchr_No);
         this.gbxTrans.Controls.Add(this.tbVchr_Total);
         this.gbxTrans.Controls.Add(this.tbVchr_Nrrtn);
         this.gbxTrans.Controls.Add(this.tbVchr_Date_Str);
         this.gbxTrans.Controls.Add(this.lblVchr_No);
         this.gbxTrans.Controls.Add(this.lblVchr_Total);
         this.gbxTrans.Controls.Add(this.lblVchr_Date_Str);
         this.gbxTrans.Controls.Add(this.lblVchr_Nrrtn);
         this.gbxTrans.Location = new System.Drawing.Point(6, 1);
         this.gbxTrans.Name = "gbxTrans";
         this.gbxTrans.Size = new System.Drawing.Size(765, 401);
         this.gbxTrans.TabIndex = 28;
         this.gbxTrans.TabStop = false;
         // dgvTranMn
         this.dgvTranMn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.dgvTranMn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvTranMn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcVchr_No,
            this.dgvcVchr_Date_Str,
            this.dgvcVchr_Total,
            this.dgvcVchr_Nrrtn});
         this.dgvTranMn.Location = new System.Drawing.Point(6, 13);
         this.dgvTranMn.Name = "dgvTranMn";
         this.dgvTranMn.RowHeadersVisible = false;
         this.dgvTranMn.RowTemplate.Height = 18;
         this.dgvTranMn.Size = new System.Drawing.Size(305, 190);
         this.dgvTranMn.StandardTab = true;
         this.dgvTranMn.TabIndex = 0;
         this.dgvTranMn.DoubleClick += new System.EventHandler(this.DblClickTran);
         // dgvcVchr_No
         this.dgvcVchr_No.DataPropertyName = "Vchr_No";
         this.dgvcVchr_No.HeaderText = "V\u00A0#";
         this.dgvcVchr_No.Name = "dgvcVchr_No";
         this.dgvcVchr_No.Width = 40;
         // dgvcVchr_Date_Str
         this.dgvcVchr_Date_Str.DataPropertyName = "Vchr_Date_Str";
         this.dgvcVchr_Date_Str.HeaderText = "V\u00A0Date";
         this.dgvcVchr_Date_Str.Name = "dgvcVchr_Date_Str";
         this.dgvcVchr_Date_Str.Width = 90;
         // dgvcVchr_Total
         this.dgvcVchr_Total.DataPropertyName = "Vchr_Total";
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle1.Format = "N2";
         dataGridViewCellStyle1.NullValue = null;
         this.dgvcVchr_Total.DefaultCellStyle = dataGridViewCellStyle1;
         this.dgvcVchr_Total.HeaderText = "Amount";
         this.dgvcVchr_Total.Name = "dgvcVchr_Total";
         this.dgvcVchr_Total.Width = 90;
         // dgvcVchr_Nrrtn
         this.dgvcVchr_Nrrtn.DataPropertyName = "Vchr_Nrrtn";
         this.dgvcVchr_Nrrtn.HeaderText = "Narration";
         this.dgvcVchr_Nrrtn.Name = "dgvcVchr_Nrrtn";
         this.dgvcVchr_Nrrtn.Width = 200;
         // lblFaClyTranO
         this.lblFaClyTranO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.lblFaClyTranO.BackColor = System.Drawing.Color.Tan;
         this.lblFaClyTranO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblFaClyTranO.Location = new System.Drawing.Point(5, 206);
         this.lblFaClyTranO.Name = "lblFaClyTranO";
         this.lblFaClyTranO.Size = new System.Drawing.Size(757, 15);
         this.lblFaClyTranO.TabIndex = 11;
         this.lblFaClyTranO.Text = "Items  of  Voucher # ";
         this.lblFaClyTranO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // dgvTranOthr
         this.dgvTranOthr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                     | System.Windows.Forms.AnchorStyles.Left) 
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.dgvTranOthr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvTranOthr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDr_Cr,
            this.dgvcAmount,
            this.dgvcAcc_Code,
            this.dgvcSmry_Code,
            this.dgvcAcc_Notes,
            this.dgvcIt_Notes,
            this.dgvcCurr_Bal});
         this.dgvTranOthr.Location = new System.Drawing.Point(5, 222);
         this.dgvTranOthr.Name = "dgvTranOthr";
         this.dgvTranOthr.RowHeadersWidth = 24;
         this.dgvTranOthr.RowTemplate.Height = 18;
         this.dgvTranOthr.Size = new System.Drawing.Size(756, 175);
         this.dgvTranOthr.TabIndex = 12;
         this.dgvTranOthr.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.CllVldDgvTranOthr);
         this.dgvTranOthr.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVlgDgvTranOthr);
         this.dgvTranOthr.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvTran);
         this.dgvTranOthr.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
         this.dgvTranOthr.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ecsDgvTranOthr);
         this.dgvTranOthr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUp_DgvTranOthr);
         // dgvcDr_Cr
         this.dgvcDr_Cr.DataPropertyName = "Dr_Cr";
         this.dgvcDr_Cr.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
         this.dgvcDr_Cr.Frozen = true;
         this.dgvcDr_Cr.HeaderText = "Dr/Cr";
         this.dgvcDr_Cr.Name = "dgvcDr_Cr";
         this.dgvcDr_Cr.Width = 50;
         // dgvcAmount
         this.dgvcAmount.DataPropertyName = "Amount";
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle2.Format = "N2";
         dataGridViewCellStyle2.NullValue = null;
         this.dgvcAmount.DefaultCellStyle = dataGridViewCellStyle2;
         this.dgvcAmount.Frozen = true;
         this.dgvcAmount.HeaderText = "Amount";
         this.dgvcAmount.Name = "dgvcAmount";
         this.dgvcAmount.Width = 80;
         // dgvcAcc_Code
         this.dgvcAcc_Code.DataPropertyName = "Acc_Code";
         this.dgvcAcc_Code.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
         this.dgvcAcc_Code.Frozen = true;
         this.dgvcAcc_Code.HeaderText = "Account Name";
         this.dgvcAcc_Code.Name = "dgvcAcc_Code";
         this.dgvcAcc_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvcAcc_Code.Width = 175;
         // dgvcSmry_Code
         this.dgvcSmry_Code.DataPropertyName = "Smry_Code";
         this.dgvcSmry_Code.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
         this.dgvcSmry_Code.HeaderText = "Cost\u00A0Centre\u00A0Name";
         this.dgvcSmry_Code.Name = "dgvcSmry_Code";
         this.dgvcSmry_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
         this.dgvcSmry_Code.Width = 125;
         // dgvcAcc_Notes
         this.dgvcAcc_Notes.DataPropertyName = "Acc_Notes";
         this.dgvcAcc_Notes.HeaderText = "Narration";
         this.dgvcAcc_Notes.Name = "dgvcAcc_Notes";
         // dgvcIt_Notes
         this.dgvcIt_Notes.DataPropertyName = "It_Notes";
         this.dgvcIt_Notes.HeaderText = "IT Notes";
         this.dgvcIt_Notes.Name = "dgvcIt_Notes";
         // dgvcCurr_Bal
         this.dgvcCurr_Bal.DataPropertyName = "Curr_Bal";
         dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
         dataGridViewCellStyle3.Format = "N2";
         dataGridViewCellStyle3.NullValue = null;
         this.dgvcCurr_Bal.DefaultCellStyle = dataGridViewCellStyle3;
         this.dgvcCurr_Bal.HeaderText = "Curr.\u00A0Bal.";
         this.dgvcCurr_Bal.MaxInputLength = 15;
         this.dgvcCurr_Bal.Name = "dgvcCurr_Bal";
         this.dgvcCurr_Bal.ReadOnly = true;
         this.dgvcCurr_Bal.Width = 90;
         // FrmFaClyTrans
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(779, 434);
         this.Controls.Add(this.gbxTrans);
         this.Controls.Add(this.btnRenumber);
         this.Controls.Add(this.btnDeleteAll);
         this.Controls.Add(this.btnReport);
         this.Controls.Add(this.btnDelete);
         this.Controls.Add(this.btnNew);
         this.Controls.Add(this.btnSave);
         this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.HelpButton = true;
         this.MinimumSize = new System.Drawing.Size(787, 468);
         this.Name = "FrmFaClyTrans";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Fa Transactions :";
         this.Shown += new System.EventHandler(this.ShownFrmAnxTran);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
         this.gbxTrans.ResumeLayout(false);
         this.gbxTrans.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvTranMn)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvTranOthr)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
