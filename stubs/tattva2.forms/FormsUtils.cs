// Stand-in for the maker's tattva2 library: helpers for radio-button groups, control lookup and attribute-built grids.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace tattva2.forms
{
	public static class FormsUtils
	{
		#region Controls
		/// <summary>The control named pName (case ignored) anywhere under pParent, or null.</summary>
		public static Control FindControl(string pName, Control pParent)
		{
			if (pParent == null || string.IsNullOrEmpty(pName))
				return null;
			foreach (Control lChild in pParent.Controls)
			{
				if (string.Equals(lChild.Name, pName, StringComparison.OrdinalIgnoreCase))
					return lChild;
			}
			foreach (Control lChild in pParent.Controls)
			{
				Control lFound = FindControl(pName, lChild);
				if (lFound != null)
					return lFound;
			}
			return null;
		}
		#endregion

		#region Radio groups
		/// <summary>Puts pValues[i] into the Tag of the RadioButton "rb" + pGroup + pNames[i]; missing radios are skipped.</summary>
		public static void AssignRadioTags(Control pParent, string pGroup, string[] pNames, Array pValues)
		{
			for (int i = 0; i < pNames.Length; i++)
			{
				RadioButton lRb = FindControl("rb" + pGroup + pNames[i], pParent) as RadioButton;
				if (lRb != null)
					lRb.Tag = (pValues != null && i < pValues.Length) ? pValues.GetValue(i) : pNames[i];
			}
		}

		/// <summary>The value of the checked RadioButton "rb" + pGroup + name (its Tag, else the name parsed); default(T) when none is checked.</summary>
		public static T GetCheckedRadioValue<T>(Control pParent, string pGroup, string[] pNames)
		{
			foreach (string lName in pNames)
			{
				RadioButton lRb = FindControl("rb" + pGroup + lName, pParent) as RadioButton;
				if (lRb == null || !lRb.Checked)
					continue;
				if (lRb.Tag is T)
					return (T)lRb.Tag;
				return (T)ValueConvert.ChangeType(lName, typeof(T), CultureInfo.InvariantCulture);
			}
			return default(T);
		}
		#endregion

		#region Grids
		private class GridColumn
		{
			internal PropertyInfo Prop;
			internal DataGridViewColumnAttribute Attr;
		}

		/// <summary>The properties of pType with a DataGridViewColumnAttribute of pCode, by Order (then declaration).</summary>
		private static List<GridColumn> ColumnsOf(Type pType, string pCode)
		{
			List<GridColumn> lCols = new List<GridColumn>();
			foreach (PropertyInfo lProp in pType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				foreach (DataGridViewColumnAttribute lAttr in Attribute.GetCustomAttributes(lProp, typeof(DataGridViewColumnAttribute), true))
				{
					if (lAttr.Code == pCode)
					{
						GridColumn lCol = new GridColumn();
						lCol.Prop = lProp;
						lCol.Attr = lAttr;
						lCols.Add(lCol);
					}
				}
			}
			return lCols.OrderBy(c => c.Attr.Order).ToList();
		}

		/// <summary>
		/// The grid columns of the layout pCode: header, width, DataPropertyName, input length ([Data] length when
		/// InputLength is not given), decimals, and for combo columns the list pLists[property] with the two members.
		/// </summary>
		public static DataGridViewColumn[] CreateGridViewColumns(Type pType, string pCode, IDictionary<string, object> pLists, string pDisplayMember, string pValueMember)
		{
			List<DataGridViewColumn> lResult = new List<DataGridViewColumn>();
			foreach (GridColumn lCol in ColumnsOf(pType, pCode))
			{
				DataGridViewColumn lGridCol = lCol.Attr.ColType != null
					? (DataGridViewColumn)Activator.CreateInstance(lCol.Attr.ColType)
					: new DataGridViewTextBoxColumn();
				DataAttribute lData = ValueConvert.DataOf(lCol.Prop);
				lGridCol.Name = "dgvc" + lCol.Prop.Name;
				lGridCol.DataPropertyName = lCol.Prop.Name;
				lGridCol.HeaderText = lCol.Attr.Header;
				if (lCol.Attr.Width > 0)
					lGridCol.Width = lCol.Attr.Width;
				if (!lCol.Prop.CanWrite)
					lGridCol.ReadOnly = true;
				if (ValueConvert.IsFloating(lCol.Prop.PropertyType) && ValueConvert.Decimals(lData) > 0)
				{
					lGridCol.DefaultCellStyle.Format = "F" + ValueConvert.Decimals(lData);
					lGridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
				DataGridViewTextBoxColumn lTextCol = lGridCol as DataGridViewTextBoxColumn;
				if (lTextCol != null)
				{
					int lLength = lCol.Attr.InputLength > 0 ? lCol.Attr.InputLength
						: (lCol.Prop.PropertyType == typeof(string) ? ValueConvert.Length(lData) : 0);
					if (lLength > 0)
						lTextCol.MaxInputLength = lLength;
				}
				DataGridViewComboBoxColumn lComboCol = lGridCol as DataGridViewComboBoxColumn;
				object lList;
				if (lComboCol != null && pLists != null && pLists.TryGetValue(lCol.Prop.Name, out lList) && lList != null)
				{
					lComboCol.DisplayMember = pDisplayMember;
					lComboCol.ValueMember = pValueMember;
					lComboCol.DataSource = lList;
				}
				lResult.Add(lGridCol);
			}
			return lResult.ToArray();
		}

		/// <summary>
		/// The rows of pRows that are valid for the grid layout pCode. A row whose columns of pCode all hold nothing
		/// (null, "", 0, no date, or their [Data] NullValue) is dropped. Of the columns marked Validate, a row needs
		/// every one (pAllRequired true) or at least one (false) to differ from its InvalidValue.
		/// </summary>
		public static T[] ValidateGridViewData<T>(IList<T> pRows, string pCode, bool pAllRequired)
		{
			List<GridColumn> lCols = ColumnsOf(typeof(T), pCode);
			List<T> lValid = new List<T>();
			foreach (T lRow in pRows)
			{
				if (lRow == null)
					continue;
				bool lBlank = true;
				int lChecked = 0, lPassed = 0;
				foreach (GridColumn lCol in lCols)
				{
					object lValue = lCol.Prop.GetValue(lRow, null);
					if (!IsBlank(lValue, ValueConvert.DataOf(lCol.Prop)))
						lBlank = false;
					if (lCol.Attr.Validate)
					{
						lChecked++;
						if (!IsInvalid(lValue, lCol.Attr.InvalidValue))
							lPassed++;
					}
				}
				if (lBlank)
					continue;
				if (lChecked == 0 || (pAllRequired ? lPassed == lChecked : lPassed > 0))
					lValid.Add(lRow);
			}
			return lValid.ToArray();
		}

		private static bool IsBlank(object pValue, DataAttribute pData)
		{
			if (pValue == null || (pValue is string && ((string)pValue).Trim().Length == 0))
				return true;
			if (pValue is DateTime)
				return (DateTime)pValue == DateTime.MinValue;
			if (pData != null && pData.NullValue != null && ValueConvert.ValueEquals(pValue, pData.NullValue))
				return true;
			return ValueConvert.IsNumeric(pValue.GetType()) && Convert.ToDecimal(pValue, CultureInfo.InvariantCulture) == 0m;
		}

		private static bool IsInvalid(object pValue, object pInvalid)
		{
			if (pValue is string)
				pValue = ((string)pValue).Trim();
			if (pInvalid is string && ((string)pInvalid).Length == 0)
				return IsBlank(pValue, null);
			return ValueConvert.ValueEquals(pValue, pInvalid);
		}
		#endregion
	}
}
