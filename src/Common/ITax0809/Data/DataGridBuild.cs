/*
 * Describes grid columns through attributes on a type's properties. ParamDataColumns reads a
 * type's marked properties by reflection and pairs each with its attribute. It builds one
 * DataGridViewTextBoxColumn per property and later shows or hides a grid's columns for a named
 * config. The column Name always equals the property name, and SetGridColumns relies on this to
 * find the columns that GetColumns built.
 */
namespace BrileNex.ITax0809.Data {
  using System;
  using System.Collections.Generic;
  using System.Reflection;
  using System.Windows.Forms;

  using BrileNex.Apps0809.Data;

  using tattva2;

  /// <summary>
  /// Only properties can carry this attribute. The constructor strings are config names tested by
  /// HasConfig, and the other options are set as named arguments.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class ParamDataColumnAttribute : Attribute {
    /// <summary>
    /// The constructor replaces this array. With no arguments, params passes an empty array, so the
    /// column matches no config and stays hidden whenever a config is given.
    /// </summary>
    private string[] mConfigs = new string[] { };

    /// <summary>
    /// -1 means keep the grid's default column width.
    /// </summary>
    private int mWidth = -1;

    private string mHeader = string.Empty;

    private string mFormat = string.Empty;

    private string mAlignment = string.Empty;

    private string mFont = string.Empty;

    /// <summary>
    /// When true, ParamDataColumns reports this property's name as ParticColumnName.
    /// </summary>
    private bool mShowParticList = false;

    /// <summary>
    /// Cached once and passed to Attribute.GetCustomAttribute when ParamDataColumns scans a type.
    /// </summary>
    private static Type sType = typeof(ParamDataColumnAttribute);

    public ParamDataColumnAttribute(params string[] pConfigs) {
      mConfigs = pConfigs;
    }

    public static Type Type {
      get { return sType; }
    }

    public string[] Configs {
      get { return mConfigs; }
    }

    public int Width {
      get { return mWidth; }
      set { mWidth = value; }
    }

    public string Header {
      get { return mHeader; }
      set { mHeader = value; }
    }

    public string Format {
      get { return mFormat; }
      set { mFormat = value; }
    }

    public string Alignment {
      get { return mAlignment; }
      set { mAlignment = value; }
    }

    public string Font {
      get { return mFont; }
      set { mFont = value; }
    }

    public bool ShowParticList {
      get { return mShowParticList; }
      set { mShowParticList = value; }
    }
  }

  public class ParamDataColumn {
    private PropertyInfo mProp = null;
    private ParamDataColumnAttribute mAttr = null;

    public ParamDataColumn(PropertyInfo pProp, ParamDataColumnAttribute pAttr) {
      mProp = pProp;
      mAttr = pAttr;
    }

    public PropertyInfo Property {
      get { return mProp; }
    }

    public ParamDataColumnAttribute ParamDataColumnAttr {
      get { return mAttr; }
    }

    public string Name {
      get { return mProp.Name; }
    }

    /// <summary>
    /// Name and DataPropertyName both use the property name, so SetGridColumns can find the column
    /// by name. Format, Alignment and Font are not applied here.
    /// </summary>
    public DataGridViewTextBoxColumn GetColumn() {
      DataGridViewTextBoxColumn lColumn = new DataGridViewTextBoxColumn();
      lColumn.HeaderText = mAttr.Header;
      if (mAttr.Width != -1) {
        lColumn.Width = mAttr.Width;
      }
      lColumn.Name = mProp.Name;
      lColumn.DataPropertyName = mProp.Name;

      return lColumn;
    }

    /// <summary>
    /// With configs ("Short", "Full"), HasConfig("Full") returns true but HasConfig("full") returns
    /// false. An empty config list always returns false.
    /// </summary>
    public bool HasConfig(string pConfig) {
      bool lHas = false;
      foreach (string L in mAttr.Configs) {
        // Exact, case-sensitive match.
        if (pConfig.Equals(L)) {
          lHas = true;
          break;
        }
      }
      return lHas;
    }
  }

  public class ParamDataColumns : List<ParamDataColumn> {
    private string mParticColumnName = null;

    public string ParticColumnName {
      get { return mParticColumnName; }
    }

    /// <summary>
    /// GetProperties() returns only public properties, so non-public properties are skipped even
    /// when marked. Columns are kept in the order reflection returns them.
    /// </summary>
    public ParamDataColumns(Type pType) {
      PropertyInfo[] lProps = pType.GetProperties();
      foreach (PropertyInfo lProp in lProps) {
        // Passing true also finds the attribute when it is declared on an inherited definition of
        // the property.
        ParamDataColumnAttribute lAttr = (ParamDataColumnAttribute)Attribute.GetCustomAttribute(lProp,
                ParamDataColumnAttribute.Type, true);
        if (null != lAttr) {
          ParamDataColumn lPDC = new ParamDataColumn(lProp, lAttr);
          Add(lPDC);
          // If several properties set ShowParticList, the last one in GetProperties order wins,
          // and that order is not guaranteed.
          if (lAttr.ShowParticList) {
            mParticColumnName = lPDC.Name;
          }
        }
      }
    }

    /// <summary>
    /// Each call creates new column objects, so a list from one call should go to a single grid.
    /// </summary>
    public List<DataGridViewTextBoxColumn> GetColumns() {
      List<DataGridViewTextBoxColumn> lColumns = new List<DataGridViewTextBoxColumn>();
      foreach (ParamDataColumn lPDC in this) {
        lColumns.Add(lPDC.GetColumn());
      }

      return lColumns;
    }

    public void SetGridColumns(string pConfig, DataGridViewColumnCollection pColumns) {
      // A null config shows every column. Otherwise all columns are hidden first, including ones
      // not described here. Only columns whose attribute lists the config are shown again.
      if (null != pConfig) {
        foreach (DataGridViewColumn lC in pColumns) {
          lC.Visible = false;
        }

        foreach (ParamDataColumn lPDC in this) {
          // The name indexer returns null when the grid has no column with that name. Such
          // properties are skipped without error.
          DataGridViewColumn lColumn = pColumns[lPDC.Name];
          if ((null != lColumn) && lPDC.HasConfig(pConfig)) {
            lColumn.Visible = true;
          }
        }
      } else {
        foreach (DataGridViewColumn lC in pColumns) {
          lC.Visible = true;
        }
      }
    }
  }
}
