// Stand-in for the maker's tattva2 library: the control attributes read by FormBinding and FormsUtils.
using System;
using System.Windows.Forms;

namespace tattva2.forms
{
	/// <summary>Base of the control attributes: the binding modes and the F1 help of the bound control.</summary>
	public abstract class ControlAttribute : Attribute
	{
		private DataSourceUpdateMode mDataUpdate = DataSourceUpdateMode.OnValidation;
		private ControlUpdateMode mControlUpdate = ControlUpdateMode.OnPropertyChanged;

		/// <summary>When the control's value goes to the object by itself (Never: only through WriteValue).</summary>
		public DataSourceUpdateMode DataUpdate { get { return mDataUpdate; } set { mDataUpdate = value; } }
		/// <summary>Never: Bind leaves the control as it is; only ReadValue fills it.</summary>
		public ControlUpdateMode ControlUpdate { get { return mControlUpdate; } set { mControlUpdate = value; } }
		public string HelpFile { get; set; }
		public string HelpKeyword { get; set; }
		/// <summary>The control name is this prefix plus the property name.</summary>
		internal abstract string Prefix { get; }
	}

	/// <summary>Binds the property to the TextBox named "tb" + property name (its Text).</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class TextBoxAttribute : ControlAttribute
	{
		private bool mHandleChangedEvent = true;
		/// <summary>false: edits of this box do not raise FormBinding.Changed.</summary>
		public bool HandleChangedEvent { get { return mHandleChangedEvent; } set { mHandleChangedEvent = value; } }
		internal override string Prefix { get { return "tb"; } }
	}

	/// <summary>Binds the property to the ComboBox named "cmb" + property name (its selected value).</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class ComboBoxAttribute : ControlAttribute
	{
		internal override string Prefix { get { return "cmb"; } }
	}

	/// <summary>Binds the property to the CheckBox named "cbx" + property name (its Checked state).</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class CheckBoxAttribute : ControlAttribute
	{
		internal override string Prefix { get { return "cbx"; } }
	}

	/// <summary>One grid column of the property for the grid layout named by Code (FormsUtils.CreateGridViewColumns).</summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
	public class DataGridViewColumnAttribute : Attribute
	{
		private string mCode;
		private string mHeader;

		public DataGridViewColumnAttribute(string pCode, string pHeader)
		{
			mCode = pCode;
			mHeader = pHeader;
		}

		public string Code { get { return mCode; } }
		public string Header { get { return mHeader; } }
		public int Width { get; set; }
		public int Order { get; set; }
		public int InputLength { get; set; }
		public Type ColType { get; set; }
		/// <summary>true: a row whose value here equals InvalidValue is not valid (FormsUtils.ValidateGridViewData).</summary>
		public bool Validate { get; set; }
		public object InvalidValue { get; set; }
	}
}
