/*
 * Shows a list of capital-gains items in a grid bound to the caller's BindingList, so edits go
 * straight into that list. The caller's handler is told of cell edits and row deletions, and a
 * pending edit is committed on close. ShowSectionsColumn switches between deductions (section
 * shown, description locked) and expenses (section hidden, description editable).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
namespace BrileNex.ITax0809.Forms
{
	internal class FrmAnxCGainsDedExp : Form
	{
		private const string cDeductions = " - Deductions";
		private const string cExpenses = " - Expenses";
		private DataGridView dgvCgOthrItems;
		private DataGridViewTextBoxColumn dgvcDed_Sectn;
		private DataGridViewTextBoxColumn dgvcDed_Desc;
		private DataGridViewTextBoxColumn dgvcDed_Amt;
		public bool ShowSectionsColumn
		{
			get	{	return dgvcDed_Sectn.Visible;	}
			set
			{
				dgvcDed_Sectn.Visible = value;
				dgvcDed_Desc.ReadOnly = value;
				// mMain must already be set, which the constructor does before any caller can
				// reach this setter.
				this.Text = mMain.Cg_Name + (value?cDeductions:cExpenses);
			}
		}
		private BindingList<Anx_Cg_Othr>    mOthr = null;
		private Anx_Cg_Mn                   mMain = null;
		private IContainer                  components = null;
		public FrmAnxCGainsDedExp(Anx_Cg_Mn pMain,BindingList<Anx_Cg_Othr> pOthr,EventHandler pControlsChanged)
		{
			mMain = pMain;
			mOthr = pOthr;
			InitializeComponent();
			PostInitialisation();
			dgvCgOthrItems.CellValueChanged += new DataGridViewCellEventHandler(pControlsChanged);
			dgvCgOthrItems.UserDeletedRow   += new DataGridViewRowEventHandler(pControlsChanged);
		}
		private void PostInitialisation()
		{
			this.Text = mMain.Cg_Name + cDeductions;
			// Without this the grid would add a column per public property instead of only the
			// three designer columns.
			dgvCgOthrItems.AutoGenerateColumns = false;
			dgvCgOthrItems.DataSource = mOthr;
		}
		private void FrmClsgFrmAnxCGainsGrid(object sender, FormClosingEventArgs e)
		{
			// Pushes a value still being typed into the bound item, which would otherwise be lost
			// on close.
			dgvCgOthrItems.CommitEdit(DataGridViewDataErrorContexts.LeaveControl);
		}
		private void DataErrDgv(object sender,DataGridViewDataErrorEventArgs e)
		{
			UtilsErrors.DgvDataErrorEvent((DataGridView)sender,e);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.dgvCgOthrItems = new DataGridView();
			this.dgvcDed_Sectn = new DataGridViewTextBoxColumn();
			this.dgvcDed_Desc = new DataGridViewTextBoxColumn();
			this.dgvcDed_Amt = new DataGridViewTextBoxColumn();
			((ISupportInitialize)(this.dgvCgOthrItems)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvCgOthrItems
			// 
			this.dgvCgOthrItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("Andale Mono", 9F, FontStyle.Bold);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvCgOthrItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCgOthrItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCgOthrItems.Columns.AddRange(new DataGridViewColumn[] {
				this.dgvcDed_Sectn,
				this.dgvcDed_Desc,
				this.dgvcDed_Amt});
			this.dgvCgOthrItems.Location = new Point(20, 12);
			this.dgvCgOthrItems.Name = "dgvCgOthrItems";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dgvCgOthrItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvCgOthrItems.RowHeadersWidth = 25;
			this.dgvCgOthrItems.RowTemplate.Height = 18;
			this.dgvCgOthrItems.Size = new Size(528, 282);
			this.dgvCgOthrItems.TabIndex = 7;
			this.dgvCgOthrItems.DataError += new DataGridViewDataErrorEventHandler(this.DataErrDgv);
			// 
			// dgvcDed_Sectn
			// 
			this.dgvcDed_Sectn.DataPropertyName = "Cg_Sectn";
			dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dgvcDed_Sectn.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvcDed_Sectn.HeaderText = "Sections";
			this.dgvcDed_Sectn.Name = "dgvcDed_Sectn";
			this.dgvcDed_Sectn.ReadOnly = true;
			this.dgvcDed_Sectn.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcDed_Sectn.Width = 80;
			// 
			// dgvcDed_Desc
			// 
			this.dgvcDed_Desc.DataPropertyName = "Cg_Desc";
			dataGridViewCellStyle4.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dgvcDed_Desc.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcDed_Desc.HeaderText = "P a r t i c u l a r s";
			this.dgvcDed_Desc.Name = "dgvcDed_Desc";
			this.dgvcDed_Desc.ReadOnly = true;
			this.dgvcDed_Desc.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcDed_Desc.Width = 330;
			// 
			// dgvcDed_Amt
			// 
			this.dgvcDed_Amt.DataPropertyName = "Cg_Amt";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.Format = "N0";
			dataGridViewCellStyle5.NullValue = null;
			this.dgvcDed_Amt.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcDed_Amt.HeaderText = "Amount";
			this.dgvcDed_Amt.MaxInputLength = 15;
			this.dgvcDed_Amt.Name = "dgvcDed_Amt";
			this.dgvcDed_Amt.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcDed_Amt.Width = 90;
			// 
			// FrmAnxCGainsDedExp
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(565, 306);
			this.Controls.Add(this.dgvCgOthrItems);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmAnxCGainsDedExp";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormClosing += new FormClosingEventHandler(this.FrmClsgFrmAnxCGainsGrid);
			((ISupportInitialize)(this.dgvCgOthrItems)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
