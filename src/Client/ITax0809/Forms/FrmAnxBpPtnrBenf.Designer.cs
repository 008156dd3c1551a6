namespace BrileNex.ITax0809.Forms
{
    internal partial class FrmAnxBpPtnrBenf
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvPDetails = new System.Windows.Forms.DataGridView();
            this.dgvcPCtr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPCust_Cd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProf_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProf_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInt_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInt_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSal_Rem_Pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSal_Rem_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_Addrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcPtnr_Pin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPtnr_Pan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(598, 368);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // dgvPDetails
            // 
            this.dgvPDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPCtr,
            this.dgvcPCust_Cd,
            this.dgvcPName,
            this.dgvcProf_Pc,
            this.dgvcProf_Amt,
            this.dgvcInt_Pc,
            this.dgvcInt_Amt,
            this.dgvcSal_Rem_Pc,
            this.dgvcSal_Rem_Amt,
            this.dgvcPtnr_Addrs,
            this.dgvcPtnr_City,
            this.dgvcPtnr_State,
            this.dgvcPtnr_Pin,
            this.dgvcPtnr_Pan});
            this.dgvPDetails.Location = new System.Drawing.Point(11, 56);
            this.dgvPDetails.Name = "dgvPDetails";
            this.dgvPDetails.RowHeadersWidth = 25;
            this.dgvPDetails.Size = new System.Drawing.Size(757, 277);
            this.dgvPDetails.TabIndex = 3;
            this.dgvPDetails.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
            this.dgvPDetails.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CvcDgvPartDetails);
            this.dgvPDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgvPtnrDtl);
            // 
            // dgvcPCtr
            // 
            this.dgvcPCtr.DataPropertyName = "PCtr";
            this.dgvcPCtr.HeaderText = "Srl No.";
            this.dgvcPCtr.MaxInputLength = 2;
            this.dgvcPCtr.Name = "dgvcPCtr";
            this.dgvcPCtr.Width = 35;
            // 
            // dgvcPCust_Cd
            // 
            this.dgvcPCust_Cd.DataPropertyName = "PCust_Cd";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.NullValue = null;
            this.dgvcPCust_Cd.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcPCust_Cd.HeaderText = "File #";
            this.dgvcPCust_Cd.MaxInputLength = 7;
            this.dgvcPCust_Cd.Name = "dgvcPCust_Cd";
            this.dgvcPCust_Cd.ToolTipText = "Feed / Select File #, if available in Master, else directly Feed the Partner Name . . .";
            this.dgvcPCust_Cd.Width = 50;
            // 
            // dgvcPName
            // 
            this.dgvcPName.DataPropertyName = "PName";
            this.dgvcPName.HeaderText = "Partner Name";
            this.dgvcPName.MaxInputLength = 50;
            this.dgvcPName.Name = "dgvcPName";
            this.dgvcPName.Width = 200;
            // 
            // dgvcProf_Pc
            // 
            this.dgvcProf_Pc.DataPropertyName = "Prof_Pc";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcProf_Pc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcProf_Pc.HeaderText = "Profit %";
            this.dgvcProf_Pc.MaxInputLength = 6;
            this.dgvcProf_Pc.Name = "dgvcProf_Pc";
            this.dgvcProf_Pc.Width = 50;
            // 
            // dgvcProf_Amt
            // 
            this.dgvcProf_Amt.DataPropertyName = "Prof_Amt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgvcProf_Amt.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcProf_Amt.HeaderText = "Profit Amount";
            this.dgvcProf_Amt.MaxInputLength = 10;
            this.dgvcProf_Amt.Name = "dgvcProf_Amt";
            // 
            // dgvcInt_Pc
            // 
            this.dgvcInt_Pc.DataPropertyName = "Int_Pc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvcInt_Pc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcInt_Pc.HeaderText = "Int. %";
            this.dgvcInt_Pc.MaxInputLength = 6;
            this.dgvcInt_Pc.Name = "dgvcInt_Pc";
            this.dgvcInt_Pc.Width = 50;
            // 
            // dgvcInt_Amt
            // 
            this.dgvcInt_Amt.DataPropertyName = "Int_Amt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcInt_Amt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcInt_Amt.HeaderText = "Interest Amount";
            this.dgvcInt_Amt.MaxInputLength = 10;
            this.dgvcInt_Amt.Name = "dgvcInt_Amt";
            this.dgvcInt_Amt.Width = 90;
            // 
            // dgvcSal_Rem_Pc
            // 
            this.dgvcSal_Rem_Pc.DataPropertyName = "Sal_Rem_Pc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcSal_Rem_Pc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcSal_Rem_Pc.HeaderText = "Sal/Rem %";
            this.dgvcSal_Rem_Pc.MaxInputLength = 6;
            this.dgvcSal_Rem_Pc.Name = "dgvcSal_Rem_Pc";
            this.dgvcSal_Rem_Pc.Width = 65;
            // 
            // dgvcSal_Rem_Amt
            // 
            this.dgvcSal_Rem_Amt.DataPropertyName = "Sal_Rem_Amt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcSal_Rem_Amt.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcSal_Rem_Amt.HeaderText = "Sal/Rem Amount";
            this.dgvcSal_Rem_Amt.MaxInputLength = 10;
            this.dgvcSal_Rem_Amt.Name = "dgvcSal_Rem_Amt";
            this.dgvcSal_Rem_Amt.Width = 90;
            // 
            // dgvcPtnr_Addrs
            // 
            this.dgvcPtnr_Addrs.DataPropertyName = "Ptnr_Addrs";
            this.dgvcPtnr_Addrs.FillWeight = 200F;
            this.dgvcPtnr_Addrs.HeaderText = "Partner Address";
            this.dgvcPtnr_Addrs.MaxInputLength = 75;
            this.dgvcPtnr_Addrs.Name = "dgvcPtnr_Addrs";
            this.dgvcPtnr_Addrs.Width = 175;
            // 
            // dgvcPtnr_City
            // 
            this.dgvcPtnr_City.DataPropertyName = "Ptnr_City";
            this.dgvcPtnr_City.HeaderText = "City";
            this.dgvcPtnr_City.MaxInputLength = 20;
            this.dgvcPtnr_City.Name = "dgvcPtnr_City";
            // 
            // dgvcPtnr_State
            // 
            this.dgvcPtnr_State.DataPropertyName = "Ptnr_State";
            this.dgvcPtnr_State.HeaderText = "State";
            this.dgvcPtnr_State.Name = "dgvcPtnr_State";
            // 
            // dgvcPtnr_Pin
            // 
            this.dgvcPtnr_Pin.DataPropertyName = "Ptnr_Pin";
            this.dgvcPtnr_Pin.HeaderText = "Pin Code";
            this.dgvcPtnr_Pin.MaxInputLength = 6;
            this.dgvcPtnr_Pin.Name = "dgvcPtnr_Pin";
            this.dgvcPtnr_Pin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcPtnr_Pin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcPtnr_Pan
            // 
            this.dgvcPtnr_Pan.DataPropertyName = "Ptnr_Pan";
            this.dgvcPtnr_Pan.HeaderText = "Partner PAN #";
            this.dgvcPtnr_Pan.MaxInputLength = 10;
            this.dgvcPtnr_Pan.Name = "dgvcPtnr_Pan";
            // 
            // FrmAnxBpPtnrBenf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.dgvPDetails);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxBpPtnrBenf";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partner  Details";
            this.Shown += new System.EventHandler(this.ShownFrmAnxPB);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgvPDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPCtr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPCust_Cd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProf_Pc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcProf_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInt_Pc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInt_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSal_Rem_Pc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSal_Rem_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPtnr_Addrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPtnr_City;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcPtnr_State;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPtnr_Pin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPtnr_Pan;
    }
}
