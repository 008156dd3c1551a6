/*
 * Converts between a parameter's fixed stored values and the strings shown for them, so a property
 * grid can offer them as a closed drop-down list. The constructor's two arrays are parallel: the
 * display string at index i stands for the stored value at index i. ConvertFrom maps a chosen
 * string back to its value, and ConvertTo maps a value to its string.
 */
using System;
using System.Globalization;
using System.ComponentModel;
namespace BrileNex.ITax0809.Data {
  public class SubParamConverter: TypeConverter {
    private Object[] mStandardValues = new Object[] { };
    private Type mDestType = null;
    private String[] mDisplayValues = new String[] { };

    public SubParamConverter(Object[] pFixedValues, String[] pDisplays, Type pDestType)
      : base() {
      mStandardValues = pFixedValues;
      mDestType = pDestType;
      mDisplayValues = pDisplays;
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
      return sourceType.Equals(typeof(String));
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
      return destinationType.Equals(typeof(String));
    }

    //override method from to for display values instead of serializing
    public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value) {
      Object lRes = null;
      String lVal = (String)value;
      // A string that matches no display entry falls back to the first stored value, so both
      // arrays need at least one entry.
      for (int i = 0; i < mDisplayValues.Length; i++) {
        if (lVal.Equals(mDisplayValues[i])) {
          lRes = mStandardValues[i]; break;
        }
      }
      if (lRes == null) { lRes = mStandardValues[0]; }
      return lRes;
    }

    public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType) {
      Object lRes = null;
      // A value of the stored type is looked up by equality. A value that is already a string is
      // kept only if it is one of the display strings. Otherwise the first display string is
      // returned.
      if (value.GetType().Equals(mDestType)) {
        for (int i = 0; i < mDisplayValues.Length; i++) {
          if (value.Equals(mStandardValues[i])) {
            lRes = mDisplayValues[i]; break;
          }
        }
      } else if(value.GetType().Equals(destinationType)) {
        for (int i = 0; i < mDisplayValues.Length; i++) {
          if (value.Equals(mDisplayValues[i])) {
            lRes = mDisplayValues[i]; break;
          }
        }
      }
      if (lRes == null) { lRes = mDisplayValues[0]; }
      return lRes;
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext lCtx) {
      return new StandardValuesCollection(mDisplayValues);
    }

    /// <summary>
    /// True marks the list as exclusive, so only the display strings are valid choices.
    /// </summary>
    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
      return true;
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
      return true;
    }

    public override bool IsValid(ITypeDescriptorContext context, Object value) {
      return true;
    }
  }
}
