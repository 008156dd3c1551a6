namespace BrileNex.ITax0809.Data {
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// Marks a property as a column of the annexure grids that NpcCols (ITax0809.Library) builds.
  /// Config names the grid the column belongs to; a null Config puts it in every grid. Twin of
  /// ParamDataColumnAttribute, with a typed Alignment and a ColumnType.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
  public class NpcColAttribute : Attribute {
    private string mConfig = null;

    /// <summary>
    /// -1 means keep the grid's default column width.
    /// </summary>
    private int mWidth = -1;

    private string mHeader = string.Empty;

    private string mFormat = string.Empty;

    private DataGridViewContentAlignment mAlignment = DataGridViewContentAlignment.NotSet;

    private bool mShowParticList = false;

    private Type mColumnType = typeof(DataGridViewTextBoxColumn);

    private static Type sType = typeof(NpcColAttribute);

    public NpcColAttribute(string pConfig) {
      mConfig = pConfig;
    }

    public static Type Type {
      get { return sType; }
    }

    public string Config {
      get { return mConfig; }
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

    public DataGridViewContentAlignment Alignment {
      get { return mAlignment; }
      set { mAlignment = value; }
    }

    public bool ShowParticList {
      get { return mShowParticList; }
      set { mShowParticList = value; }
    }

    /// <summary>
    /// DataGridViewTextBoxColumn (the default) or DataGridViewComboBoxColumn.
    /// </summary>
    public Type ColumnType {
      get { return mColumnType; }
      set { mColumnType = value; }
    }
  }
}
