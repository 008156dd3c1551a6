/*
 * Holds parameter records: each has a code, a fix code, status and option strings, and an amount
 * that raises a change event. The static MasterParams instance is filled once from
 * Parameter.MasterData, and SubParams uses its code indexer to find a parameter's children.
 * SubParamDetails parses P_Option_Desc into a column width, a property name and an optional fixed
 * value list, then builds a matching DataGridViewColumn. ParamColl adds lookup by fix code,
 * filtering by code prefix and length, and sorting by code or OrderField.
 */
namespace BrileNex.ITax0809.Data {
  using System;
  using System.Collections.Generic;
  using System.Reflection;
  using System.Windows.Forms;

  using BrileNex.Apps0809;
  using BrileNex.Apps0809.Data;
  using BrileNex.Apps0809.Library;

  using tattva2;
  using tattva2.sql;
  using forms = tattva2.forms;

  public partial class Parameter : iParameterObject {
    #region special properties
    private bool mParticColumn = false;

    private int mDgvcWidth = 0;

    private string mCodeForIT = string.Empty;

    private double mAmount = 0.0;

    /// <summary>
    /// Starts at -1 and keeps that value until P_Ctr is set.
    /// </summary>
    private int mPCtr = -1;

    private string mPgHelp = string.Empty;
    #endregion

    #region definitions
    /// <summary>
    /// Passes empty strings rather than nulls for the other text fields. With an empty P_Edit_Amt,
    /// AmountIsReadonly is false, and with an empty P_Status, IsApplicableToStatus accepts any
    /// status.
    /// </summary>
    internal Parameter(string pCode, string pItems, string pFixCd)
      : this(pCode, pItems, string.Empty,
               string.Empty, pFixCd, string.Empty,
               string.Empty, string.Empty, string.Empty,
               string.Empty) {
    }

    /// <summary>
    /// Omitted optional arguments stay null, so P_Fix_Cd falls back to P_Code and AmountIsReadonly
    /// is true. Chains with ParticColumn false and OrderField 0.
    /// </summary>
    public Parameter(string pP_Code, string pP_Items, string pP_Sections,
                  string pP_Status, string pP_Fix_Cd = null, string pP_Edit_Desc = null,
                  string pP_Edit_Amt = null, string pP_Option_YN = null, string pP_Option_Desc = null,
                  string pP_Acc_Option = null)
      : this(pP_Code, pP_Items, pP_Sections,
               pP_Status, pP_Fix_Cd, pP_Edit_Desc,
               pP_Edit_Amt, pP_Option_YN, pP_Option_Desc,
               pP_Acc_Option, false) {
    }

    internal Parameter(string pP_Code, string pP_Items, string pP_Sections,
                  string pP_Status, string pP_Fix_Cd, string pP_Edit_Desc,
                  string pP_Edit_Amt, string pP_Option_YN, string pP_Option_Desc,
                  string pP_Acc_Option, int pOrderField)
      : this(pP_Code, pP_Items, pP_Sections,
               pP_Status, pP_Fix_Cd, pP_Edit_Desc,
               pP_Edit_Amt, pP_Option_YN, pP_Option_Desc,
               pP_Acc_Option, false, pOrderField) {
    }

    /// <summary>
    /// Chains with OrderField 0.
    /// </summary>
    internal Parameter(string pP_Code, string pP_Items, string pP_Sections,
                  string pP_Status, string pP_Fix_Cd, string pP_Edit_Desc,
                  string pP_Edit_Amt, string pP_Option_YN, string pP_Option_Desc,
                  string pP_Acc_Option, bool pParticColumn)
      : this(pP_Code, pP_Items, pP_Sections,
               pP_Status, pP_Fix_Cd, pP_Edit_Desc,
               pP_Edit_Amt, pP_Option_YN, pP_Option_Desc,
               pP_Acc_Option, pParticColumn, 00) {
    }

    /// <summary>
    /// Every other constructor ends here, so this is the only place all fields are assigned
    /// together.
    /// </summary>
    internal Parameter(string pP_Code, string pP_Items, string pP_Sections,
                  string pP_Status, string pP_Fix_Cd, string pP_Edit_Desc,
                  string pP_Edit_Amt, string pP_Option_YN, string pP_Option_Desc,
                  string pP_Acc_Option, bool pParticColumn, int pOrderField) {
      mP_Code = pP_Code;
      mP_Items = pP_Items;
      mP_Sections = pP_Sections;
      mP_Status = pP_Status;
      mP_Fix_Cd = pP_Fix_Cd;
      mP_Edit_Desc = pP_Edit_Desc;
      mP_Edit_Amt = pP_Edit_Amt;
      mP_Option_YN = pP_Option_YN;
      mP_Option_Desc = pP_Option_Desc;
      mP_Acc_Option = pP_Acc_Option;
      mParticColumn = pParticColumn;
      mOrderField = pOrderField;
    }

    public Parameter() {
    }

    /// <summary>
    /// Returns the static array itself, not a copy, and MasterParams adds these same objects to its
    /// list.
    /// </summary>
    [MasterDataAttribute()]
    public static Parameter[] MasterData {
      get { return sMasterData; }
    }
    #endregion

    #region members
    [Column(Key = true, NotNull = true),
      Data(20, NullValue = ""),
      forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Code {
      get { return mP_Code; }
      set { mP_Code = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Items {
      get { return mP_Items; }
      set { mP_Items = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Sections {
      get { return mP_Sections; }
      set { mP_Sections = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Status {
      get { return mP_Status; }
      set { mP_Status = value; }
    }

    [Column(Unique = true),
      Data(20, NullValue = ""),
      forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Fix_Cd {
      get {
        // The fallback is cached on first read, so changing P_Code afterwards does not change the
        // fix code. An empty string is not null and is returned as it is.
        if (null == mP_Fix_Cd) {
          // if a fix code is not assigned, reuse the main code
          mP_Fix_Cd = mP_Code;
        }

        return mP_Fix_Cd;
      }
      set { mP_Fix_Cd = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Edit_Desc {
      get { return mP_Edit_Desc; }
      set { mP_Edit_Desc = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Edit_Amt {
      get { return mP_Edit_Amt; }
      set { mP_Edit_Amt = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Option_YN {
      get { return mP_Option_YN; }
      set { mP_Option_YN = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Option_Desc {
      get { return mP_Option_Desc; }
      set { mP_Option_Desc = value; }
    }

    [forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, ControlUpdate = ControlUpdateMode.Never)]
    public string P_Acc_Option {
      get { return mP_Acc_Option; }
      set { mP_Acc_Option = value; }
    }

    #region special members
    public bool ParticColumn {
      get { return mParticColumn; }
      set { mParticColumn = value; }
    }

    public int OrderField {
      get { return mOrderField; }
      set { mOrderField = value; }
    }

    public int DgvcWidth {
      get { return mDgvcWidth; }
      set { mDgvcWidth = value; }
    }

    public string CodeForIT {
      get { return mCodeForIT; }
      set { mCodeForIT = value; }
    }

    [Data(15, Decimals = 2, NullValue = 0.0)]
    public double P_Amount {
      get { return mAmount; }
      set {
        // Exact double comparison, so assigning the current value raises no event.
        if (mAmount != value) {
          mAmount = value;
          RaisePAmtChangedEvent();
        }
      }
    }

    /// <summary>
    /// Handlers are stored in mChanged, which RaisePAmtChangedEvent invokes only when at least one
    /// handler is attached.
    /// </summary>
    public event EventHandler P_AmountChanged {
      add { mChanged += value; }
      remove { mChanged -= value; }
    }

    protected void RaisePAmtChangedEvent() {
      if (null != mChanged) {
        mChanged(this, new EventArgs());
      }
    }

    public int P_Ctr {
      get { return mPCtr; }
      set { mPCtr = value; }
    }

    public string PgHelp {
      get { return mPgHelp; }
      set { mPgHelp = value; }
    }

    public bool IsApplicableToStatus(string pCurrStatus) {
      bool lPGivenStatus = UtilsString.HasContent(this.P_Status);
      bool lCurrStatus = UtilsString.HasContent(pCurrStatus);

      // This is a substring test: a P_Status of "ABC" accepts "B" and "BC", and an empty current
      // status matches at index 0. A null current status throws from IndexOf when P_Status has
      // content.
      bool lChecked = !lPGivenStatus || (P_Status.IndexOf(pCurrStatus) > -1);

      return lChecked;
    }

    public bool AmountIsReadonly {
      // Only null or exactly "N" counts as read-only; "n" or an empty string leaves the amount
      // editable.
      get { return null == P_Edit_Amt || P_Edit_Amt.Equals("N"); }
    }

    public bool IsFixedDataGrid {
      get { return null != P_Option_Desc && P_Option_Desc.StartsWith(FixedDataGridPrefix); }
    }

    public bool IsDataGrid {
      get { return null != P_Option_Desc && P_Option_Desc.StartsWith(DataGridPrefix); }
    }

    public string DataGridConfig {
      get {
        string lConfig = null;
        if (null != P_Option_Desc) {
          // The result is the segment after the first separator, or null when there is no
          // separator or P_Option_Desc is null.
          string[] lParams = P_Option_Desc.Split(DataGridConfigSeparatorArray);
          if (lParams.Length > 1) {
            lConfig = lParams[1];
          }
        }
        return lConfig;
      }
    }

    public bool IsPropertyGrid {
      get { return null != P_Option_Desc && P_Option_Desc.StartsWith(PropertyGridPrefix); }
    }

    public Parameter[] SubParams {
      get {
        // Selects master parameters whose code starts with this code and is exactly two characters
        // longer: code "AB" returns "AB01" but not "AB" or "AB012". Only master data is searched,
        // not the collection holding this parameter.
        return MasterParams.Instance[P_Code, P_Code.Length + 2];
      }
    }

    public SubParamDetails GetSubParamData(object pObj) {
      return new SubParamDetails(this.P_Option_Desc, pObj);
    }

    public SubParamDetails GetSubParamDetails(Type pType) {
      return new SubParamDetails(this.P_Option_Desc, pType);
    }
    #endregion
    #endregion
  }

  public class SubParamDetails {
    private int mWidth = 0;
    private string mFieldName = null;
    private PropertyInfo mProp = null;

    private bool mValuesAreFixed = false;
    private object[] mFixedValues = new object[] { };
    private string[] mDisplayValues = new string[] { };

    /// <summary>
    /// Throws NullReferenceException when pBaseObject is null, because GetType is called before any
    /// check.
    /// </summary>
    public SubParamDetails(string pOptionsDesc, object pBaseObject)
      : this(pOptionsDesc, pBaseObject.GetType()) {
    }

    public SubParamDetails(string pOptionsDesc, Type pBaseType) {
      if (null != pOptionsDesc) {
        // Split always returns at least one element, so the Length > 0 test always passes. The
        // option string therefore needs at least two segments, or lParams[1] throws, and the first
        // segment must parse as an int.
        string[] lParams = pOptionsDesc.Split(Parameter.SubParamConfigSeparatorArray);
        if (lParams.Length > 0) {
          mWidth = int.Parse(lParams[0]);
          mFieldName = lParams[1];
          // GetProperty returns null when no public property has this name. Fixed value
          // conversion, ValueType and GetDgvc all dereference mProp and need it found.
          mProp = pBaseType.GetProperty(mFieldName);

          if (lParams.Length > 2) {
            // A fixed list needs a fourth segment holding the values. Each value is converted from
            // text with Convert.ChangeType, for example "1" to int 1 when the property is an int.
            mValuesAreFixed = lParams[2].Equals("F");
            if (mValuesAreFixed) {
              string[] lFVs = lParams[3].Split(Parameter.SubParamValuesSeparatorArray);
              mFixedValues = new object[lFVs.Length];
              for (int i = 0; i < lFVs.Length; i++) {
                mFixedValues[i] = Convert.ChangeType(lFVs[i], mProp.PropertyType);
              }

              if (lParams.Length > 4)
              {
                mDisplayValues = lParams[4].Split(Parameter.SubParamValuesSeparatorArray);
              }
              // Labels must pair one-to-one with values. With three values but two labels, the
              // labels are replaced by the values' own ToString text.
              if (mDisplayValues.Length != mFixedValues.Length)
              {
                List<string> lList = new List<string>();
                foreach (object lObj in mFixedValues) {
                  lList.Add(lObj.ToString());
                }

                mDisplayValues = lList.ToArray();
              }
            }
          }
        }
      }
    }

    public int Width {
      get { return mWidth; }
    }

    public string FieldName {
      get { return mFieldName; }
    }

    public PropertyInfo ValueProperty {
      get { return mProp; }
    }

    public Type ValueType {
      get { return mProp.PropertyType; }
    }

    public bool ValuesAreFixed {
      get { return mValuesAreFixed; }
    }

    public object[] FixedValues {
      get { return mFixedValues; }
    }

    public string[] DisplayValues {
      get { return mDisplayValues; }
    }

    public string DisplayValueFor(object pValue) {
      string result = string.Empty;
      for (int i = 0; i < mFixedValues.Length; i++) {
        // object.Equals also compares types, so a boxed long 1 does not match a stored int 1. An
        // unmatched or non-fixed value yields an empty string.
        if (object.Equals(pValue, mFixedValues[i])) {
          result = mDisplayValues[i];
          break;
        }
      }

      return result;
    }

    /// <summary>
    /// Fixed values produce a combo box column whose items pair labels with values. Any other value
    /// produces a text box column that keeps its default input length when Width is 0. Both are
    /// bound to the property through DataPropertyName.
    /// </summary>
    public DataGridViewColumn GetDgvc() {
      DataGridViewColumn lColumn = null;
      if (ValuesAreFixed) {
        DataGridViewComboBoxColumn lCombo = new DataGridViewComboBoxColumn();
        lColumn = lCombo;

        ListControlItem.AssignListToDgvcCombo(lCombo,
              UtilsApp.StringPairs(DisplayValues, FixedValues, false));
      } else {
        DataGridViewTextBoxColumn lTextBox = new DataGridViewTextBoxColumn();
        lColumn = lTextBox;
        if (Width != 0) {
          lTextBox.MaxInputLength = Width;
        }
      }

      lColumn.ValueType = ValueType;
      lColumn.DataPropertyName = ValueProperty.Name;

      return lColumn;
    }
  }

  public class ParamColl : List<Parameter> {
    #region indexer
    /// <summary>
    /// Compares through the P_Fix_Cd getter, so a parameter without a fix code matches its P_Code.
    /// Returns the first match or null, and a null pFixCd throws.
    /// </summary>
    public Parameter GetByPFixCd(string pFixCd) {
      Parameter lParam = null;
      foreach (Parameter lP in this) {
        if (pFixCd.Equals(lP.P_Fix_Cd)) {
          lParam = lP;
          break;
        }
      }

      return lParam;
    }

    /// <summary>Retrieves all Parameters which begin with a specific string</summary>
    /// <param name="lFilter">String to filter the business data</param>
    /// <returns>List of business section</returns>
    public Parameter[] this[string lFilter] {
      get {
        List<Parameter> lCol = new List<Parameter>();
        foreach (Parameter lP in this) {
          // StartsWith(string) compares using the current culture, and an empty filter matches
          // every parameter.
          if (lP.P_Code.StartsWith(lFilter)) {
            lCol.Add(lP);
          }
        }

        return lCol.ToArray();
      }
    }

    /// <summary>Retrieves all Parameters with a certain length which begin with
    /// a specific string</summary>
    /// <param name="lFilter">String to filter the business data</param>
    /// <param name="lLength">Length the whole Parameters must fulfill</param>
    /// <returns>List of business section</returns>
    public Parameter[] this[string lFilter, int lLength] {
      get {
        List<Parameter> lCol = new List<Parameter>();
        foreach (Parameter lP in this) {
          if (lP.P_Code.StartsWith(lFilter) && (lP.P_Code.Length == lLength)) {
            lCol.Add(lP);
          }
        }

        return lCol.ToArray();
      }
    }
    #endregion

    #region special methods
    public Parameter[] FilterByAccOptions() {
      List<Parameter> lList = new List<Parameter>();
      foreach (Parameter lParam in this) {
        // Only null is excluded; an empty account option still counts.
        if (null != lParam.P_Acc_Option) {
          lList.Add(lParam);
        }
      }

      return lList.ToArray();
    }
    #endregion

    #region sorting
    public void SortByPCode() {
      // List.Sort is not stable, so parameters with equal keys may change relative order. A null
      // P_Code throws during comparison.
      Sort(SortByPCode);
    }

    private int SortByPCode(Parameter lFirst, Parameter lSecond) {
      return lFirst.P_Code.CompareTo(lSecond.P_Code);
    }

    public void SortByOrderField() {
      Sort(SortByOrderField);
    }

    private int SortByOrderField(Parameter lFirst, Parameter lSecond) {
      return lFirst.OrderField.CompareTo(lSecond.OrderField);
    }
    #endregion
  }

  public class MasterParams : ParamColl {
    /// <summary>
    /// Created once when MasterParams is first used, so later changes to the master data array are
    /// not picked up, and every caller shares this one list.
    /// </summary>
    protected static MasterParams sInstance = new MasterParams();

    public static MasterParams Instance {
      get { return sInstance; }
    }

    /// <summary>
    /// Protected, so Instance is the only way to obtain the shared list. AddRange throws if
    /// MasterData is null.
    /// </summary>
    protected MasterParams() {
      this.AddRange(Parameter.MasterData);
    }
  }
}
