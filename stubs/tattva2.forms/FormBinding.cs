// Stand-in for the maker's tattva2 library: binds the controls of a form to the attributed properties of an object.
// A property with [TextBox], [ComboBox] or [CheckBox] goes to the control named tb/cmb/cbx + property name
// (searched through the whole form; a missing control is skipped).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace tattva2.forms
{
	public class FormBinding<T>
	{
		#region Bound item
		private class BoundItem
		{
			internal PropertyInfo Prop;
			internal ControlAttribute Attr;
			internal DataAttribute Data;
			internal Control Ctrl;
			internal bool RaisesChanged
			{
				get { TextBoxAttribute lTb = Attr as TextBoxAttribute; return lTb == null || lTb.HandleChangedEvent; }
			}
		}
		#endregion

		private Control mForm;
		private readonly Dictionary<Type, List<BoundItem>> mItemsByType = new Dictionary<Type, List<BoundItem>>();
		private List<BoundItem> mItems;
		private object mObject;
		private bool mBound;
		private int mPushing;
		private HelpProvider mHelp;

		/// <summary>Raised when the user edits a bound control (not while the binding itself fills the controls).</summary>
		public event EventHandler Changed;

		public FormBinding(Control pForm)
		{
			mForm = pForm;
		}

		#region Public members
		/// <summary>Binds the form to pObj (replacing the earlier object) and fills the controls from it.</summary>
		public void Bind(T pObj)
		{
			Unbind();
			if (pObj == null)
				return;
			mObject = pObj;
			mItems = ItemsOf(pObj.GetType());
			foreach (BoundItem lItem in mItems)
			{
				if (lItem.Attr.ControlUpdate != ControlUpdateMode.Never)
					Push(lItem, pObj);
				Hook(lItem, true);
			}
			mBound = true;
		}

		/// <summary>Removes the bindings: the controls keep their values and no longer feed the object or raise Changed.</summary>
		public void Unbind()
		{
			if (mBound && mItems != null)
			{
				foreach (BoundItem lItem in mItems)
					Hook(lItem, false);
			}
			mBound = false;
			mObject = null;
		}

		/// <summary>Controls to object: writes each bound control's value into pObj.</summary>
		public void WriteValue(T pObj)
		{
			if (pObj == null)
				return;
			foreach (BoundItem lItem in ItemsOf(pObj.GetType()))
				Pull(lItem, pObj);
		}

		/// <summary>Object to controls: fills each bound control from pObj.</summary>
		public void ReadValue(T pObj)
		{
			if (pObj == null)
				return;
			foreach (BoundItem lItem in ItemsOf(pObj.GetType()))
				Push(lItem, pObj);
		}

		/// <summary>Applies [Data] to the controls: TextBox.MaxLength from Length (plus the decimal point), and the F1 help file.</summary>
		public void SetDataAttributes()
		{
			foreach (BoundItem lItem in ItemsOf(mObject != null ? mObject.GetType() : typeof(T)))
			{
				TextBoxBase lTb = lItem.Ctrl as TextBoxBase;
				int lLength = ValueConvert.Length(lItem.Data);
				Type lType = ValueConvert.Plain(lItem.Prop.PropertyType);
				if (lTb != null && lLength > 0 && (lType == typeof(string) || ValueConvert.IsNumeric(lType)))
					lTb.MaxLength = lLength + (ValueConvert.Decimals(lItem.Data) > 0 ? 1 : 0);
				if (!string.IsNullOrEmpty(lItem.Attr.HelpFile) && lItem.Attr.HelpKeyword != "nohelp")
				{
					if (mHelp == null)
						mHelp = new HelpProvider();
					mHelp.HelpNamespace = lItem.Attr.HelpFile;
					mHelp.SetHelpNavigator(lItem.Ctrl, HelpNavigator.KeywordIndex);
					mHelp.SetHelpKeyword(lItem.Ctrl, lItem.Attr.HelpKeyword ?? lItem.Prop.Name);
					mHelp.SetShowHelp(lItem.Ctrl, true);
				}
			}
		}
		#endregion

		#region Items
		private List<BoundItem> ItemsOf(Type pType)
		{
			List<BoundItem> lItems;
			if (mItemsByType.TryGetValue(pType, out lItems))
				return lItems;
			lItems = new List<BoundItem>();
			foreach (PropertyInfo lProp in pType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (lProp.GetIndexParameters().Length > 0)
					continue;
				ControlAttribute lAttr = (ControlAttribute)Attribute.GetCustomAttribute(lProp, typeof(ControlAttribute), true);
				if (lAttr == null)
					continue;
				Control lCtrl = FormsUtils.FindControl(lAttr.Prefix + lProp.Name, mForm);
				if (!Fits(lAttr, lCtrl))
					continue;
				BoundItem lItem = new BoundItem();
				lItem.Prop = lProp;
				lItem.Attr = lAttr;
				lItem.Data = ValueConvert.DataOf(lProp);
				lItem.Ctrl = lCtrl;
				lItems.Add(lItem);
			}
			mItemsByType[pType] = lItems;
			return lItems;
		}

		private static bool Fits(ControlAttribute pAttr, Control pCtrl)
		{
			if (pCtrl == null)
				return false;
			if (pAttr is CheckBoxAttribute)
				return pCtrl is CheckBox;
			if (pAttr is ComboBoxAttribute)
				return pCtrl is ComboBox;
			return true;
		}
		#endregion

		#region Object to control
		private void Push(BoundItem pItem, object pObj)
		{
			if (!pItem.Prop.CanRead)
				return;
			object lValue = pItem.Prop.GetValue(pObj, null);
			mPushing++;
			try
			{
				if (pItem.Ctrl is CheckBox)
					((CheckBox)pItem.Ctrl).Checked = lValue != null && Convert.ToBoolean(lValue, CultureInfo.InvariantCulture);
				else if (pItem.Ctrl is ComboBox)
					SelectValue((ComboBox)pItem.Ctrl, lValue);
				else
					pItem.Ctrl.Text = ValueConvert.ToText(lValue, pItem.Data);
			}
			finally
			{
				mPushing--;
			}
		}

		private static void SelectValue(ComboBox pCmb, object pValue)
		{
			for (int i = 0; i < pCmb.Items.Count; i++)
			{
				if (ValueConvert.ValueEquals(ItemValue(pCmb, pCmb.Items[i]), pValue))
				{
					pCmb.SelectedIndex = i;
					return;
				}
			}
			pCmb.SelectedIndex = -1;
			if (pCmb.DropDownStyle != ComboBoxStyle.DropDownList && pValue is string)
				pCmb.Text = (string)pValue;
		}

		/// <summary>The value of a combo item: its ValueMember property, or the item itself.</summary>
		private static object ItemValue(ComboBox pCmb, object pItem)
		{
			if (pItem == null || string.IsNullOrEmpty(pCmb.ValueMember))
				return pItem;
			PropertyDescriptor lPd = TypeDescriptor.GetProperties(pItem).Find(pCmb.ValueMember, true);
			return lPd == null ? pItem : lPd.GetValue(pItem);
		}
		#endregion

		#region Control to object
		private void Pull(BoundItem pItem, object pObj)
		{
			if (!pItem.Prop.CanWrite)
				return;
			Type lType = pItem.Prop.PropertyType;
			object lValue;
			try
			{
				if (pItem.Ctrl is CheckBox)
					lValue = ValueConvert.ChangeType(((CheckBox)pItem.Ctrl).Checked, lType, CultureInfo.InvariantCulture);
				else if (pItem.Ctrl is ComboBox)
				{
					ComboBox lCmb = (ComboBox)pItem.Ctrl;
					if (lCmb.SelectedIndex >= 0)
						lValue = ValueConvert.ChangeType(ItemValue(lCmb, lCmb.SelectedItem), lType, CultureInfo.InvariantCulture);
					else if (lCmb.DropDownStyle != ComboBoxStyle.DropDownList && lCmb.Text.Length > 0)
						lValue = ValueConvert.FromText(lCmb.Text, lType, pItem.Data);
					else if (pItem.Data != null && pItem.Data.NullValue != null)
						lValue = ValueConvert.ChangeType(pItem.Data.NullValue, lType, CultureInfo.InvariantCulture);
					else
						return;
				}
				else
					lValue = ValueConvert.FromText(pItem.Ctrl.Text, lType, pItem.Data);
			}
			catch (FormatException)
			{
				// Like a WinForms Binding: text that does not parse is not written, and the box shows the kept value again.
				Push(pItem, pObj);
				return;
			}
			catch (OverflowException)
			{
				Push(pItem, pObj);
				return;
			}
			pItem.Prop.SetValue(pObj, lValue, null);
		}
		#endregion

		#region Events
		private void Hook(BoundItem pItem, bool pOn)
		{
			EventHandler lChange = new EventHandler(ControlChanged);
			EventHandler lValidated = new EventHandler(ControlValidated);
			Control lCtrl = pItem.Ctrl;
			if (pOn)
			{
				if (lCtrl is CheckBox) ((CheckBox)lCtrl).CheckedChanged += lChange;
				else if (lCtrl is ComboBox) { ((ComboBox)lCtrl).SelectedIndexChanged += lChange; lCtrl.TextChanged += lChange; }
				else lCtrl.TextChanged += lChange;
				lCtrl.Validated += lValidated;
			}
			else
			{
				if (lCtrl is CheckBox) ((CheckBox)lCtrl).CheckedChanged -= lChange;
				else if (lCtrl is ComboBox) { ((ComboBox)lCtrl).SelectedIndexChanged -= lChange; lCtrl.TextChanged -= lChange; }
				else lCtrl.TextChanged -= lChange;
				lCtrl.Validated -= lValidated;
			}
		}

		private BoundItem ItemOf(object pSender)
		{
			if (mItems != null)
			{
				foreach (BoundItem lItem in mItems)
					if (lItem.Ctrl == pSender)
						return lItem;
			}
			return null;
		}

		private void ControlChanged(object pSender, EventArgs pArgs)
		{
			BoundItem lItem = ItemOf(pSender);
			if (!mBound || mPushing > 0 || lItem == null)
				return;
			// A check box or a drop-down list holds no half-typed value, so for them OnValidation writes at once too.
			if (lItem.Attr.DataUpdate == DataSourceUpdateMode.OnPropertyChanged || (lItem.Attr.DataUpdate == DataSourceUpdateMode.OnValidation
				&& (lItem.Ctrl is CheckBox || (lItem.Ctrl is ComboBox && ((ComboBox)lItem.Ctrl).DropDownStyle == ComboBoxStyle.DropDownList))))
				Pull(lItem, mObject);
			if (lItem.RaisesChanged && Changed != null)
				Changed(pSender, EventArgs.Empty);
		}

		private void ControlValidated(object pSender, EventArgs pArgs)
		{
			BoundItem lItem = ItemOf(pSender);
			if (mBound && mPushing == 0 && lItem != null && lItem.Attr.DataUpdate == DataSourceUpdateMode.OnValidation)
				Pull(lItem, mObject);
		}
		#endregion
	}
}
