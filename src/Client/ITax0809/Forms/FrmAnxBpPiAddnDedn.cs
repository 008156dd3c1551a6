/*
 * Shows a grid for editing the caller's list of particulars and amounts, bound directly to that
 * list so edits land in it. The title joins the main record's Co_Name with the given heading.
 * Editing a particulars cell offers autocomplete from the shared particulars list, and cell
 * changes run this form's handler and then the caller's.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Forms {
internal class FrmAnxBpPiAddnDedn : Form {
    private string mHdg;
    private DataGridView dgvOthr;
    private DataGridViewTextBoxColumn dgvcO_Name;
    private DataGridViewTextBoxColumn dgvcO_Amt;
    private iClientInterface mClientInterface = null;
    private iGuiITax mDataMngr = null;
    private Anx_Bp_Pi_Mn mMain = null;
    private BindingList<Anx_Bp_Pi_Othr> mOthr = null;
    private List<string> mParticList = null;
    private DataGridViewCellEventHandler mCvcDgv = null;
    private IContainer components = null;

    public FrmAnxBpPiAddnDedn(Anx_Bp_Pi_Mn pMain, BindingList<Anx_Bp_Pi_Othr> pOthr, string pHdg, iClientInterface pClientInterface, List<string> pParticList, DataGridViewCellEventHandler CvcDgv) {
      mClientInterface = pClientInterface;
      mDataMngr = mClientInterface.ITax;
      mMain = pMain;
      mOthr = pOthr;
      mHdg = pHdg;
      mParticList = pParticList;
      mCvcDgv = CvcDgv;
      // PostInitialisation must follow InitializeComponent, because the grid it configures is
      // created there.
      InitializeComponent();
      PostInitialisation();
    }

    private void PostInitialisation() {
      this.Text = mMain.Co_Name + " - " + mHdg;
      // Turning off column generation keeps only the two designed columns, bound through their
      // DataPropertyName values.
      this.dgvOthr.AutoGenerateColumns = false;
      this.dgvOthr.DataSource = this.mOthr;
      // This runs after the form's own CvcDgv, which InitializeComponent subscribed first.
      this.dgvOthr.CellValueChanged += mCvcDgv;
    }

    private void EcsDgv(object sender, DataGridViewEditingControlShowingEventArgs e) {
      // The list is copied to a new array each time editing starts, so items added since the last
      // edit are offered.
      Utils_Gui.SetAutoCompleteItemsInTextBox(this.dgvcO_Name, e, mParticList.ToArray(), true);
    }

    private void CvcDgv(object sender, DataGridViewCellEventArgs e) {
      // This passes the same particulars list that EcsDgv reads for autocomplete.
      UtilsIT.AddAutoCompleteItem(mDataMngr, dgvOthr ,e, dgvcO_Name, mParticList, 4);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      DataGridViewCellStyle amtCellStyle = new DataGridViewCellStyle();
      this.dgvOthr = new DataGridView();
      this.dgvcO_Name = new DataGridViewTextBoxColumn();
      this.dgvcO_Amt = new DataGridViewTextBoxColumn();
      ((ISupportInitialize)(this.dgvOthr)).BeginInit();
      this.SuspendLayout();
      //
      // dgvOthr
      //
      this.dgvOthr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvOthr.Columns.AddRange(new DataGridViewColumn[] {
        this.dgvcO_Name,
        this.dgvcO_Amt});
      this.dgvOthr.Location = new Point(14, 11);
      this.dgvOthr.Name = "dgvOthr";
      this.dgvOthr.RowTemplate.DefaultCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.dgvOthr.RowTemplate.Height = 19;
      this.dgvOthr.Size = new Size(448, 246);
      this.dgvOthr.TabIndex = 4;
      this.dgvOthr.CellValueChanged += new DataGridViewCellEventHandler(this.CvcDgv);
      this.dgvOthr.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.EcsDgv);
      //
      // dgvcO_Name
      //
      this.dgvcO_Name.DataPropertyName = "O_Name";
      this.dgvcO_Name.HeaderText = "P a r t i c u l a r s";
      this.dgvcO_Name.MaxInputLength = 50;
      this.dgvcO_Name.Name = "dgvcO_Name";
      this.dgvcO_Name.Width = 300;
      //
      // dgvcO_Amt
      //
      this.dgvcO_Amt.DataPropertyName = "O_Amt";
      amtCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      amtCellStyle.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      amtCellStyle.Format = "N0";
      amtCellStyle.NullValue = null;
      this.dgvcO_Amt.DefaultCellStyle = amtCellStyle;
      this.dgvcO_Amt.HeaderText = "A m o u n t";
      this.dgvcO_Amt.MaxInputLength = 10;
      this.dgvcO_Amt.Name = "dgvcO_Amt";
      this.dgvcO_Amt.Width = 105;
      //
      // FrmAnxBpPiAddnDedn
      //
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(476, 266);
      this.Controls.Add(this.dgvOthr);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmAnxBpPiAddnDedn";
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterParent;
      ((ISupportInitialize)(this.dgvOthr)).EndInit();
      this.ResumeLayout(false);
    }
}
}
