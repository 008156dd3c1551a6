/*
 * Attribute classes that mark data classes and properties for query building, value decoding and
 * migration. All of them share the CyraVelAttribute base.
 */
using System;
using tattva2.sql;
using System.Reflection;

namespace BrileNex.Apps0809.Data {
  #region _SecondaryAttributes
  /// <summary>
  /// A common base with no members, so reflection can find every one of these attributes by a
  /// single type.
  /// </summary>
  public class CyraVelAttribute : Attribute {
    public CyraVelAttribute() { }
  }
  #endregion

  #region _Primary Data Attributes
  /// <summary>
  /// Inherited = true, so subclasses of a marked class carry the marking too.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property,
 AllowMultiple = false, Inherited = true)]
  public class CsDataAttribute : CyraVelAttribute
  {
    private bool mIncludeInQueryBuilder = true;
    private int mDisplayWidth = 0;
    private string mAlias = null;
    public CsDataAttribute() { }
    public bool IncludeInQueryBuilding { get { return mIncludeInQueryBuilder; } set { mIncludeInQueryBuilder = value; } }
    public int DisplayWidth { get { return mDisplayWidth; } set { mDisplayWidth = value; } }
    public string Alias { get { return mAlias; } set { mAlias = value; }
    }
    /// <summary>
    /// The text reports only the query flag and the width, not the alias.
    /// </summary>
    public override string ToString()
    {
      return String.Concat(
        "CsDataAttr: Query[", mIncludeInQueryBuilder,
        "] Width[", mDisplayWidth, "]");
    }
  }

  [AttributeUsage(AttributeTargets.Property)]
  public class DecodeAttribute : CyraVelAttribute
  {
    const string sMethodName = "Decode";
    private Type mType = null;
    public DecodeAttribute(Type pType) { mType = pType; }
    public Type Type { get { return mType; } }
    /// <summary>
    /// Finds a public static method named Decode on pType and invokes it with pValue as the only
    /// argument; iYesNo and Sex provide matching Decode(object) methods. If no such method exists,
    /// m is null and the call throws.
    /// </summary>
    public static string Decode(Type pType, object pValue)
    {
      MethodInfo m = pType.GetMethod(sMethodName, BindingFlags.Public | BindingFlags.Static);
      return (string)m.Invoke( null, new object[] {pValue});
    }
  }
  #endregion

  #region _Migration
  /// <summary>
  /// All three migration attributes set Inherited = false, so a mark applies only to the exact
  /// class or property it is placed on.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class MigrationAttribute : CyraVelAttribute {
    private Type mPrevType = null;
    public MigrationAttribute(Type pPrevType) { mPrevType = pPrevType; }
    public Type OldType { get { return mPrevType; } }
  }
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
  public class MigrationValueAttribute : CyraVelAttribute {
    private string mPrevProp = null;
    public MigrationValueAttribute(string pPrevProp) { mPrevProp = pPrevProp; }
    public string OldPropName { get { return mPrevProp; } }
  }
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
  public class MigrationIgnoreAttribute : CyraVelAttribute {
    public MigrationIgnoreAttribute() {}
  }
  #endregion
}
