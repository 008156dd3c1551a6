using System.Drawing;
using System.Windows.Forms;

namespace BrileNex.Fa0809.Forms
{
  partial class FrmFaMstNrrtn
  {
    private System.ComponentModel.IContainer components = null;

    private Button btnSave;
    private CheckBox cbxMstSort;
    private DataGridView dgvMstNrrtn;
    private Label lblMstNrrtn;
    private DataGridViewTextBoxColumn dgvcNarration;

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
      this.cbxMstSort = new CheckBox();
      this.btnSave = new Button();
      this.dgvMstNrrtn = new DataGridView();
      this.dgvcNarration = new DataGridViewTextBoxColumn();
      this.lblMstNrrtn = new Label();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMstNrrtn)).BeginInit();
      this.SuspendLayout();
      // 
      // cbxMstSort
      // 
      this.cbxMstSort.BackColor = SystemColors.Info;
      this.cbxMstSort.Cursor = Cursors.Hand;
      this.cbxMstSort.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.cbxMstSort.Location = new Point(651, 200);
      this.cbxMstSort.Name = "cbxMstSort";
      this.cbxMstSort.Size = new Size(71, 15);
      this.cbxMstSort.TabIndex = 1;
      this.cbxMstSort.Text = "S O R T";
      this.cbxMstSort.TextAlign = ContentAlignment.MiddleCenter;
      this.cbxMstSort.UseVisualStyleBackColor = false;
      // 
      // btnSave
      // 
      this.btnSave.ForeColor = SystemColors.ActiveCaption;
      this.btnSave.Location = new Point(650, 326);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(72, 26);
      this.btnSave.TabIndex = 2;
      this.btnSave.Text = "Save";
      this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
      // 
      // dgvMstNrrtn
      // 
      this.dgvMstNrrtn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMstNrrtn.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcNarration});
      this.dgvMstNrrtn.Location = new Point(120, 31);
      this.dgvMstNrrtn.Name = "dgvMstNrrtn";
      this.dgvMstNrrtn.RowTemplate.Height = 40;
      this.dgvMstNrrtn.Size = new Size(461, 395);
      this.dgvMstNrrtn.TabIndex = 3;
      this.dgvMstNrrtn.UserDeletedRow += new DataGridViewRowEventHandler(this.UsrDeletdRowDgv);
      this.dgvMstNrrtn.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
      // 
      // dgvcNarration
      // 
      this.dgvcNarration.DataPropertyName = "Narration";
      this.dgvcNarration.HeaderText = "N a r r a t i o n s";
      this.dgvcNarration.MaxInputLength = 250;
      this.dgvcNarration.Name = "dgvcNarration";
      this.dgvcNarration.Width = 400;
      // 
      // lblMstNrrtn
      // 
      this.lblMstNrrtn.BackColor = Color.Tan;
      this.lblMstNrrtn.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblMstNrrtn.Location = new Point(120, 14);
      this.lblMstNrrtn.Name = "lblMstNrrtn";
      this.lblMstNrrtn.Size = new Size(461, 15);
      this.lblMstNrrtn.TabIndex = 4;
      this.lblMstNrrtn.Text = "Default  Narrations";
      this.lblMstNrrtn.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // FrmFaMstNrrtn
      // 
      this.AutoScaleDimensions = new SizeF(7F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(779, 434);
      this.Controls.Add(this.lblMstNrrtn);
      this.Controls.Add(this.dgvMstNrrtn);
      this.Controls.Add(this.cbxMstSort);
      this.Controls.Add(this.btnSave);
      this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MaximumSize = new Size(787, 468);
      this.MinimizeBox = false;
      this.MinimumSize = new Size(787, 468);
      this.Name = "FrmFaMstNrrtn";
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Narration  Master  Maintenance";
      this.Shown += new System.EventHandler(this.ShownFrmMstNrrtn);
      this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dgvMstNrrtn)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
