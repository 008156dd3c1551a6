namespace BrileNex.ITax0809.Forms
{
    partial class FrmSrvcTxChlln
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpChlnDtls = new System.Windows.Forms.TabPage();
            this.lblChallan = new System.Windows.Forms.Label();
            this.dgvChallan = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvcChln_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAcc_Srl = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcFrom_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTo_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPay_Mode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcChq_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChq_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_EduCss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_EduCss2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Int = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRs_Pnlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDrawn_On = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_PdSrlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChln_PdSrlDt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBnk_BSR_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tpChlnDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tpChlnDtls);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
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
            // tpChlnDtls
            // 
            this.tpChlnDtls.Controls.Add(this.lblChallan);
            this.tpChlnDtls.Controls.Add(this.dgvChallan);
            this.tpChlnDtls.Location = new System.Drawing.Point(4, 25);
            this.tpChlnDtls.Name = "tpChlnDtls";
            this.tpChlnDtls.Size = new System.Drawing.Size(765, 366);
            this.tpChlnDtls.TabIndex = 0;
            this.tpChlnDtls.Text = "Challan Details";
            this.tpChlnDtls.ToolTipText = "Feed Service Tax Challans here  OR  Select any Challan For Printing  . . .";
            // 
            // lblChallan
            // 
            this.lblChallan.BackColor = System.Drawing.Color.Tan;
            this.lblChallan.Location = new System.Drawing.Point(7, 12);
            this.lblChallan.Name = "lblChallan";
            this.lblChallan.Size = new System.Drawing.Size(752, 16);
            this.lblChallan.TabIndex = 14;
            this.lblChallan.Text = "Service  Tax  Challan  Entries  For  Current  Client";
            this.lblChallan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvChallan
            // 
            this.dgvChallan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChallan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcChln_Dt_Str,
            this.dgvcAcc_Srl,
            this.dgvcFrom_Dt_Str,
            this.dgvcTo_Dt_Str,
            this.dgvcPay_Mode,
            this.dgvcChq_No,
            this.dgvcChq_Dt_Str,
            this.dgvcRs_Tax,
            this.dgvcRs_EduCss,
            this.dgvcRs_EduCss2,
            this.dgvcRs_Int,
            this.dgvcRs_Pnlty,
            this.dgvcDrawn_On,
            this.dgvcChln_PdSrlNo,
            this.dgvcChln_PdSrlDt_Str,
            this.dgvcBnk_BSR_Cd});
            this.dgvChallan.Location = new System.Drawing.Point(8, 31);
            this.dgvChallan.Name = "dgvChallan";
            this.dgvChallan.RowHeadersWidth = 25;
            this.dgvChallan.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvChallan.Size = new System.Drawing.Size(751, 319);
            this.dgvChallan.TabIndex = 13;
            this.dgvChallan.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvChallan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvChlln);
            this.dgvChallan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            this.dgvChallan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EcsDgvChlln);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(606, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(698, 402);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 26);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
            // 
            // dgvcChln_Dt_Str
            // 
            this.dgvcChln_Dt_Str.DataPropertyName = "Chln_Dt_Str";
            this.dgvcChln_Dt_Str.Frozen = true;
            this.dgvcChln_Dt_Str.HeaderText = "Chlln\u00A0Date";
            this.dgvcChln_Dt_Str.MaxInputLength = 11;
            this.dgvcChln_Dt_Str.Name = "dgvcChln_Dt_Str";
            this.dgvcChln_Dt_Str.Width = 85;
            // 
            // dgvcAcc_Srl
            // 
            this.dgvcAcc_Srl.DataPropertyName = "Acc_Srl";
            this.dgvcAcc_Srl.DisplayStyleForCurrentCellOnly = true;
            this.dgvcAcc_Srl.Frozen = true;
            this.dgvcAcc_Srl.HeaderText = "On Account";
            this.dgvcAcc_Srl.Name = "dgvcAcc_Srl";
            // 
            // dgvcFrom_Dt_Str
            // 
            this.dgvcFrom_Dt_Str.DataPropertyName = "From_Dt_Str";
            this.dgvcFrom_Dt_Str.Frozen = true;
            this.dgvcFrom_Dt_Str.HeaderText = "From Date";
            this.dgvcFrom_Dt_Str.Name = "dgvcFrom_Dt_Str";
            // 
            // dgvcTo_Dt_Str
            // 
            this.dgvcTo_Dt_Str.DataPropertyName = "To_Dt_Str";
            this.dgvcTo_Dt_Str.Frozen = true;
            this.dgvcTo_Dt_Str.HeaderText = "To Date";
            this.dgvcTo_Dt_Str.Name = "dgvcTo_Dt_Str";
            // 
            // dgvcPay_Mode
            // 
            this.dgvcPay_Mode.DataPropertyName = "Pay_Mode";
            this.dgvcPay_Mode.DisplayStyleForCurrentCellOnly = true;
            this.dgvcPay_Mode.HeaderText = "Paid By";
            this.dgvcPay_Mode.Name = "dgvcPay_Mode";
            // 
            // dgvcChq_No
            // 
            this.dgvcChq_No.DataPropertyName = "Chq_No";
            this.dgvcChq_No.HeaderText = "Cheque.#";
            this.dgvcChq_No.MaxInputLength = 7;
            this.dgvcChq_No.Name = "dgvcChq_No";
            this.dgvcChq_No.Width = 75;
            // 
            // dgvcChq_Dt_Str
            // 
            this.dgvcChq_Dt_Str.DataPropertyName = "Chq_Dt_Str";
            this.dgvcChq_Dt_Str.HeaderText = "Chq.Date";
            this.dgvcChq_Dt_Str.MaxInputLength = 11;
            this.dgvcChq_Dt_Str.Name = "dgvcChq_Dt_Str";
            this.dgvcChq_Dt_Str.Width = 85;
            // 
            // dgvcRs_Tax
            // 
            this.dgvcRs_Tax.DataPropertyName = "Rs_Tax";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcRs_Tax.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcRs_Tax.HeaderText = "T a x";
            this.dgvcRs_Tax.MaxInputLength = 12;
            this.dgvcRs_Tax.Name = "dgvcRs_Tax";
            this.dgvcRs_Tax.Width = 80;
            // 
            // dgvcRs_EduCss
            // 
            this.dgvcRs_EduCss.DataPropertyName = "Rs_EduCss";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcRs_EduCss.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcRs_EduCss.HeaderText = "Educ.Cess";
            this.dgvcRs_EduCss.MaxInputLength = 9;
            this.dgvcRs_EduCss.Name = "dgvcRs_EduCss";
            this.dgvcRs_EduCss.Width = 80;
            // 
            // dgvcRs_EduCss2
            // 
            this.dgvcRs_EduCss2.DataPropertyName = "Rs_EduCss2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            this.dgvcRs_EduCss2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcRs_EduCss2.HeaderText = "Higher E.Cess";
            this.dgvcRs_EduCss2.MaxInputLength = 9;
            this.dgvcRs_EduCss2.Name = "dgvcRs_EduCss2";
            this.dgvcRs_EduCss2.Width = 80;
            // 
            // dgvcRs_Int
            // 
            this.dgvcRs_Int.DataPropertyName = "Rs_Int";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcRs_Int.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcRs_Int.HeaderText = "Interest";
            this.dgvcRs_Int.MaxInputLength = 9;
            this.dgvcRs_Int.Name = "dgvcRs_Int";
            this.dgvcRs_Int.Width = 65;
            // 
            // dgvcRs_Pnlty
            // 
            this.dgvcRs_Pnlty.DataPropertyName = "Rs_Pnlty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcRs_Pnlty.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcRs_Pnlty.HeaderText = "Penalty";
            this.dgvcRs_Pnlty.MaxInputLength = 9;
            this.dgvcRs_Pnlty.Name = "dgvcRs_Pnlty";
            this.dgvcRs_Pnlty.Width = 65;
            // 
            // dgvcDrawn_On
            // 
            this.dgvcDrawn_On.DataPropertyName = "Drawn_On";
            this.dgvcDrawn_On.HeaderText = "Drawn On";
            this.dgvcDrawn_On.MaxInputLength = 50;
            this.dgvcDrawn_On.Name = "dgvcDrawn_On";
            this.dgvcDrawn_On.Width = 200;
            // 
            // dgvcChln_PdSrlNo
            // 
            this.dgvcChln_PdSrlNo.DataPropertyName = "Chln_PdSrlNo";
            this.dgvcChln_PdSrlNo.HeaderText = "Chln.Pd.Srl\u00A0#";
            this.dgvcChln_PdSrlNo.MaxInputLength = 5;
            this.dgvcChln_PdSrlNo.Name = "dgvcChln_PdSrlNo";
            this.dgvcChln_PdSrlNo.Width = 90;
            // 
            // dgvcChln_PdSrlDt_Str
            // 
            this.dgvcChln_PdSrlDt_Str.DataPropertyName = "Chln_PdSrlDt_Str";
            this.dgvcChln_PdSrlDt_Str.HeaderText = "Chall.Pd.Date";
            this.dgvcChln_PdSrlDt_Str.Name = "dgvcChln_PdSrlDt_Str";
            // 
            // dgvcBnk_BSR_Cd
            // 
            this.dgvcBnk_BSR_Cd.DataPropertyName = "Bnk_BSR_Cd";
            this.dgvcBnk_BSR_Cd.HeaderText = "BSR Code";
            this.dgvcBnk_BSR_Cd.MaxInputLength = 10;
            this.dgvcBnk_BSR_Cd.Name = "dgvcBnk_BSR_Cd";
            // 
            // FrmSrvcTxChlln
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmSrvcTxChlln";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Service Tax  Challan";
            this.Shown += new System.EventHandler(this.ShownFrmSTxChlln);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tabControl.ResumeLayout(false);
            this.tpChlnDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChallan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TabPage tpChlnDtls;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Label lblChallan;
        private System.Windows.Forms.DataGridView dgvChallan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_Dt_Str;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcAcc_Srl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFrom_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTo_Dt_Str;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcPay_Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChq_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChq_Dt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_EduCss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_EduCss2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Int;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRs_Pnlty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDrawn_On;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_PdSrlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChln_PdSrlDt_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcBnk_BSR_Cd;
    }
}
