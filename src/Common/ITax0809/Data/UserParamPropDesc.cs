/*
 * Presents one UserParam as an editable property named after the parameter's P_Items, typed and
 * converted according to its option descriptor.
 */
using System;
using System.ComponentModel;
namespace BrileNex.ITax0809.Data {
  public class UserParamPropDesc: PropertyDescriptor {
    private Parameter mSubParam = null;
    private UserParam mUserParam = null;
    private UserParamDetails mUserParamDetails = null;
    public UserParamPropDesc(Parameter pSubParam, UserParam pObj, Attribute[] pAttrs)
      : base(pSubParam.P_Items, pAttrs) {
      mSubParam = pSubParam;
      mUserParam = pObj;
      mUserParamDetails = new UserParamDetails(mSubParam, mSubParam.P_Option_Desc);
    }

    #region PropertyDescriptor Members

    public override TypeConverter Converter {
      get {
        TypeConverter lCnvtr = null;
        // Fixed-list parameters get a SubParamConverter so their display strings are shown. Others
        // use the default converter for PropertyType.
        if (mUserParamDetails.ValuesAreFixed) {
          lCnvtr = new SubParamConverter(mUserParamDetails.FixedValues, mUserParamDetails.DisplayValues, mUserParamDetails.PropertyType);
        } else {
          lCnvtr = base.Converter;
        }
        return lCnvtr;
      }
    }
    
    public override bool CanResetValue(Object component) {
      return false;
    }
    
    public override Type ComponentType {
      // Reports the Parameter's runtime type, not the UserParam's.
      get { return mSubParam.GetType(); }
    }
    
    /// <summary>
    /// The component argument is not used; the value always comes from the UserParam given to the
    /// constructor.
    /// </summary>
    public override Object GetValue(Object component) {
      return mUserParam.U_Value;
    }
    
    public override bool IsReadOnly {
      get { return false; }
    }
    
    public override Type PropertyType {
      get { return mUserParamDetails.PropertyType; }
    }
    
    public override void ResetValue(Object component) {
      throw new Exception("The method or operation is not implemented.");
    }
    
    /// <summary>
    /// Values of any type are stored as their string form in U_Value.
    /// </summary>
    public override void SetValue(Object component, Object value) {
      mUserParam.U_Value = Convert.ToString(value);
    }
    
    public override bool ShouldSerializeValue(Object component) {
      return true;
    }

    #endregion
  }

}
