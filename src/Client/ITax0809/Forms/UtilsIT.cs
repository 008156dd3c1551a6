/*
 * Takes the text of a grid cell in the given column and asks the data manager to register it as a
 * new item of the given category, adding it to the local list only when the manager accepts it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BrileNex.ITax0809;
namespace BrileNex.ITax0809.Forms
{
	internal class UtilsIT
	{
		public static void AddAutoCompleteItem(iGuiITax pDataMgr, DataGridView dgv, DataGridViewCellEventArgs e, DataGridViewColumn particColumn, List<String> pParticList, int pCategPartic)
		{
			int i = e.ColumnIndex;
			int r = e.RowIndex;

			// Header cells report index -1, so this check excludes them.
			if ((0 <= i) && (i < dgv.Columns.Count))
			{
				if ((0 <= r) && (r < dgv.Rows.Count))
				{
					DataGridViewColumn col = dgv.Columns[i];
					if (pDataMgr != null)
					{
						if (col != null)
						{
							if (col == particColumn)
							{
								DataGridViewRow row = dgv.Rows[r];
								if (row != null)
								{
									DataGridViewCell cell = dgv[i, r];
									if (col == particColumn)
									{
										String s = (String)cell.Value;
										// The manager is given a copy of the current list, and the
										// item is added locally only when the call returns true.
										if (pDataMgr.AddNewParticItem(s, pCategPartic, pParticList.ToArray()))
										{
											pParticList.Add(s);
										}
									}
								}
							}
						}
					}
				}
			}
		}

	}
}
