/*
 * Parses a parameter's option descriptor into a value type, a fixed-list flag, and parallel lists
 * of stored and display values. The descriptor is split on semicolons. For example, I;F;1|2;Yes|No
 * gives type Int32, fixed values 1 and 2, and display strings Yes and No. These results feed the
 * property descriptor and converter that edit the parameter.
 */
using System;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data {
  public class UserParamDetails {
    private static char[] UserParamConfigSeparatorArray = ";".ToCharArray();
    private static Type sUserParamType = typeof(UserParam);
    private const String cFixedString = "F";
    private static readonly char[] cFixedSep = "|".ToCharArray();

    private Type mPropType = typeof(String);
    private bool mFixed = false;
    private Object[] mFixedValues = new Object[] { };
    private String[] mDisplayValues = new String[] { };

    internal UserParamDetails(Parameter lParam, String pOptionsDesc) {
      if (pOptionsDesc != null) {
        String[] lValues = pOptionsDesc.Split(UserParamConfigSeparatorArray);
        if (lValues.Length > 0) {
          mPropType = ParseType(lValues[0]);
          if (lValues.Length > 1) {
            // Only the exact text F marks the list as fixed, and then a third field must be
            // present.
            mFixed = lValues[1].Equals(cFixedString);
            if (mFixed) {
              string[] lFixedValues = lValues[2].Split(cFixedSep);
              mFixedValues = new Object[lFixedValues.Length];
              for (int i = 0; i < lFixedValues.Length; i++) {
                mFixedValues[i] = Convert.ChangeType(lFixedValues[i], mPropType);
              }
              if (lValues.Length > 3) {
                mDisplayValues = lValues[3].Split(cFixedSep);
              }
              // Display strings that are absent or differ in count are replaced by each fixed
              // value's ToString, so both arrays stay the same length.
              if (!(mDisplayValues.Length == mFixedValues.Length)) {
                List<String> lDispValues = new List<String>();
                foreach (Object lObj in mFixedValues) {
                  lDispValues.Add(lObj.ToString());
                }
                mDisplayValues = lDispValues.ToArray();
              }
            }
          }
        }
      }
    }

    private Type ParseType(String p) {
      Type lRes = mPropType;
      switch (p) {
      case "I": lRes = typeof(Int32); break;
      case "N": lRes = typeof(double); break;
      }
      return lRes;
    }

    public Type PropertyType { get { return mPropType; } }
    public bool ValuesAreFixed { get { return mFixed; } }

    public Object[] FixedValues { get { return mFixedValues; } }
    public String[] DisplayValues { get { return mDisplayValues; } }

    /// <summary>
    /// Returns the empty string for no match. Object.Equals needs the same type, so int 1 does not
    /// match double 1.
    /// </summary>
    public String DisplayValueFor(Object pValue) {
      String lRes = String.Empty;
      for (int i = 0; i < mFixedValues.Length; i++) {
        if (Object.Equals(pValue, mFixedValues[i])) {
          lRes = mDisplayValues[i]; break;
        }
      }
      return lRes;
    }
  }
}
