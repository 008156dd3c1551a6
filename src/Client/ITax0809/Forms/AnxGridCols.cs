using System.Collections;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Adds bound columns to the grids of the master-row annexure forms (salary, houses, business,
	/// distributed profits).
	/// </summary>
	internal static class AnxGridCols
	{
		public static DataGridViewTextBoxColumn Text(DataGridView pDgv, string pProp, string pHeader, int pWidth)
		{
			DataGridViewTextBoxColumn lCol = new DataGridViewTextBoxColumn();
			lCol.DataPropertyName = pProp;
			lCol.Name = "dgvc" + pProp;
			lCol.HeaderText = pHeader;
			lCol.Width = pWidth;
			pDgv.Columns.Add(lCol);
			return lCol;
		}

		/// <summary>
		/// Reuses Text's setup, then right-aligns and formats with two decimals and group
		/// separators. For example, 1234.5 shows as 1,234.50 under the current culture.
		/// </summary>
		public static DataGridViewTextBoxColumn Amount(DataGridView pDgv, string pProp, string pHeader, int pWidth)
		{
			DataGridViewTextBoxColumn lCol = Text(pDgv, pProp, pHeader, pWidth);
			lCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			lCol.DefaultCellStyle.Format = "N2";
			return lCol;
		}

		public static DataGridViewComboBoxColumn Combo(DataGridView pDgv, string pProp, string pHeader, int pWidth, IList pItems)
		{
			DataGridViewComboBoxColumn lCol = new DataGridViewComboBoxColumn();
			lCol.DataPropertyName = pProp;
			lCol.Name = "dgvc" + pProp;
			lCol.HeaderText = pHeader;
			lCol.Width = pWidth;
			// pItems gives the value and display pairs. A bound value missing from them raises the
			// grid's DataError.
			ListControlItem.AssignListToDgvcCombo(lCol, pItems);
			pDgv.Columns.Add(lCol);
			return lCol;
		}

		/// <summary>
		/// A grid that edits its bound rows in place and adds and deletes rows.
		/// </summary>
		public static DataGridView Grid(string pName)
		{
			DataGridView lDgv = new DataGridView();
			lDgv.Name = pName;
			lDgv.AutoGenerateColumns = false;
			lDgv.AllowUserToAddRows = true;
			lDgv.AllowUserToDeleteRows = true;
			lDgv.Dock = DockStyle.Fill;
			// Conversion and formatting failures in cells go to the shared handler instead of the
			// grid's default error dialog.
			lDgv.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { Apps0809.Library.UtilsErrors.DgvDataErrorEvent((DataGridView)s, e); };
			return lDgv;
		}

		public static Button Button(string pName, string pText, int pLeft)
		{
			Button lBtn = new Button();
			lBtn.Name = pName;
			lBtn.Text = pText;
			lBtn.Left = pLeft;
			// Every button sits 6 px down in its 40-px panel. Only the left position differs.
			lBtn.Top = 6;
			lBtn.Width = 90;
			lBtn.Height = 28;
			return lBtn;
		}
	}
}
