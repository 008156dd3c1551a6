namespace BrileNex.ITax0809.Forms
{
    partial class FrmAnxBpDprAddn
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
            this.dgvDprOthr = new System.Windows.Forms.DataGridView();
            this.dgvcAddn_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRate_Addtnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAddn_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAddn_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPut2Use_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprOthr)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDprOthr
            // 
            this.dgvDprOthr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDprOthr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAddn_Desc,
            this.dgvcRate_Addtnl,
            this.dgvcAddn_Date_Str,
            this.dgvcAddn_Amt,
            this.dgvcPut2Use_Date_Str});
            this.dgvDprOthr.Location = new System.Drawing.Point(15, 11);
            this.dgvDprOthr.Name = "dgvDprOthr";
            this.dgvDprOthr.RowHeadersWidth = 25;
            this.dgvDprOthr.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDprOthr.RowTemplate.Height = 19;
            this.dgvDprOthr.Size = new System.Drawing.Size(678, 246);
            this.dgvDprOthr.TabIndex = 5;
            this.dgvDprOthr.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvDprOthr);
            this.dgvDprOthr.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcAddn_Desc
            // 
            this.dgvcAddn_Desc.DataPropertyName = "Addn_Desc";
            this.dgvcAddn_Desc.HeaderText = "P a r t i c u l a r s";
            this.dgvcAddn_Desc.MaxInputLength = 25;
            this.dgvcAddn_Desc.Name = "dgvcAddn_Desc";
            this.dgvcAddn_Desc.Width = 300;
            // 
            // dgvcRate_Addtnl
            // 
            this.dgvcRate_Addtnl.DataPropertyName = "Rate_Addtnl";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.Format = "N2";
            this.dgvcRate_Addtnl.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcRate_Addtnl.HeaderText = "Addtnl.Rate\u00A0%";
            this.dgvcRate_Addtnl.MaxInputLength = 7;
            this.dgvcRate_Addtnl.Name = "dgvcRate_Addtnl";
            this.dgvcRate_Addtnl.Width = 80;
            // 
            // dgvcAddn_Date_Str
            // 
            this.dgvcAddn_Date_Str.DataPropertyName = "Addn_Date_Str";
            this.dgvcAddn_Date_Str.HeaderText = "Buy Date";
            this.dgvcAddn_Date_Str.MaxInputLength = 12;
            this.dgvcAddn_Date_Str.Name = "dgvcAddn_Date_Str";
            this.dgvcAddn_Date_Str.Width = 80;
            // 
            // dgvcAddn_Amt
            // 
            this.dgvcAddn_Amt.DataPropertyName = "Addn_Amt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcAddn_Amt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcAddn_Amt.HeaderText = "A m o u n t";
            this.dgvcAddn_Amt.MaxInputLength = 10;
            this.dgvcAddn_Amt.Name = "dgvcAddn_Amt";
            this.dgvcAddn_Amt.Width = 90;
            // 
            // dgvcPut2Use_Date_Str
            // 
            this.dgvcPut2Use_Date_Str.DataPropertyName = "Put2Use_Date_Str";
            this.dgvcPut2Use_Date_Str.HeaderText = "Put To Use";
            this.dgvcPut2Use_Date_Str.Name = "dgvcPut2Use_Date_Str";
            // 
            // FrmAnxBpDprAddn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 266);
            this.Controls.Add(this.dgvDprOthr);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAnxBpDprAddn";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Additions For : ";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDprOthr)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDprOthr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAddn_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRate_Addtnl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAddn_Date_Str;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAddn_Amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPut2Use_Date_Str;
    }
}
