/*
 * Exposes a set of Parameter definitions as the properties of one object, so a property grid can
 * edit their UserParam values. Each property descriptor is built on request from a Parameter and
 * the UserParam stored under its P_Fix_Cd code. Members other than the property list fall back to
 * TypeDescriptor defaults.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data {
  public class UserParamTypeDesc: ICustomTypeDescriptor {
    Parameter[] mSubParams = new Parameter[0];
    Dictionary<String,UserParam> mdicUserParam = null;
    public UserParamTypeDesc(Parameter[] pSubParams, Dictionary<String, UserParam> pDataObj) {
      mSubParams = pSubParams;
      mdicUserParam = pDataObj;
    }

    #region ICustomTypeDescriptor Members

    AttributeCollection ICustomTypeDescriptor.GetAttributes() {
      // Passing true to TypeDescriptor skips this custom descriptor, so these default lookups do
      // not call back into it.
      return TypeDescriptor.GetAttributes(this, true);
    }
    
    String ICustomTypeDescriptor.GetClassName() {
      return TypeDescriptor.GetClassName(this, true);
    }
    
    String ICustomTypeDescriptor.GetComponentName() {
      return TypeDescriptor.GetComponentName(this, true);
    }
    
    TypeConverter ICustomTypeDescriptor.GetConverter() {
      return TypeDescriptor.GetConverter(this, true);
    }
    
    EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() {
      return TypeDescriptor.GetDefaultEvent(this, true);
    }
    
    PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() {
      return null;
    }
    
    Object ICustomTypeDescriptor.GetEditor(Type editorBaseType) {
      return TypeDescriptor.GetEditor(this, editorBaseType, true);
    }
    
    EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) {
      return TypeDescriptor.GetEvents(this, attributes, true);
    }
    
    EventDescriptorCollection ICustomTypeDescriptor.GetEvents() {
      return TypeDescriptor.GetEvents(this, true);
    }
    
    PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) {
      List<PropertyDescriptor> Props = new List<PropertyDescriptor>();
      foreach (Parameter p in mSubParams) {
        List<Attribute> lAttrs = new List<Attribute>();
        // Parameters with a P_Sections value are grouped under that category; others get no
        // category attribute.
        if (p.P_Sections != null) {
          lAttrs.Add(new CategoryAttribute(p.P_Sections));
        }
        // The dictionary indexer throws KeyNotFoundException if no UserParam is stored under the
        // parameter's P_Fix_Cd.
        Props.Add(new UserParamPropDesc(p, mdicUserParam[p.P_Fix_Cd], lAttrs.ToArray()));
      }
      return new PropertyDescriptorCollection(Props.ToArray());
    }
    
    PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() {
      // The parameterless form builds the same list, passing an empty attribute array.
      return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[] { });
    }
    
    Object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) {
      return this;
    }

    #endregion
  }

}
