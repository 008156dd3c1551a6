/*
 * Exposes the sub-parameters of one data object as editable properties through the component-model
 * type descriptor mechanism that property grids use. SubParamTypeDesc reports one
 * SubParamPropertyDescriptor per sub-parameter and hands every other query to the default
 * TypeDescriptor behaviour for its own type. Each descriptor fetches its SubParamDetails once when
 * it is built. It then reads and writes the value by reflection on the shared data object, and
 * supplies a fixed-value converter when the details say the values are fixed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Anything asking this instance for properties sees the sub-parameters instead of the class's
    /// real members; the 'true' argument on each TypeDescriptor call skips custom type description,
    /// which keeps those calls from recursing back into this class.
    /// </summary>
    internal class SubParamTypeDesc: ICustomTypeDescriptor
    {
        private Parameter[] mSubParams = new Parameter[]{};
        /// <summary>
        /// Object whose properties hold the sub-parameter values; it is passed unchanged to every
        /// descriptor built in GetProperties.
        /// </summary>
        private Object mDataObj = null;
        /// <summary>
        /// pSubParams must not be null, because GetProperties enumerates it on every call and this
        /// assignment replaces the field's empty-array default.
        /// </summary>
        public SubParamTypeDesc(Parameter[] pSubParams, Object pDataObj)
        {
            mSubParams = pSubParams;
            mDataObj = pDataObj;
        }

        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this,true);
        }

        string ICustomTypeDescriptor.GetClassName()
        {
            return TypeDescriptor.GetClassName(this,true);
        }

        string ICustomTypeDescriptor.GetComponentName()
        {
 	        return TypeDescriptor.GetComponentName(this,true);
        }

        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
 	        return TypeDescriptor.GetConverter(this,true);
        }

        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
 	        return TypeDescriptor.GetDefaultEvent(this,true);
        }

        /// <summary>
        /// No sub-parameter is reported as the default property.
        /// </summary>
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
 	        return null;
        }

        object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
        {
 	        return TypeDescriptor.GetEditor(this,editorBaseType,true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this,attributes,true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
 	        return TypeDescriptor.GetEvents(this,true);
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            // The attribute filter is ignored, and a new descriptor is built for each
            // sub-parameter on every call, so each call re-reads SubParamDetails; for example,
            // three sub-parameters always yield three properties.
            List<PropertyDescriptor> lPdesList = new List<PropertyDescriptor>();
            foreach(Parameter i in mSubParams)
            {
                lPdesList.Add(new SubParamPropertyDescriptor(i,mDataObj));
            }

            return new PropertyDescriptorCollection(lPdesList.ToArray());
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return ((ICustomTypeDescriptor)this).GetProperties(new Attribute[]{});
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
        {
            return (this);
        }
    }

    /// <summary>
    /// Describes one sub-parameter as a property named by its P_Items value; the component argument
    /// callers pass is ignored, and all access goes to the object captured at construction.
    /// </summary>
    internal class SubParamPropertyDescriptor : PropertyDescriptor
    {
        private Parameter mSubParam = null;
        private SubParamDetails mSubParamData = null;
        private Object mObj = null;

        public SubParamPropertyDescriptor(Parameter pSubParam, Object pObj): base (pSubParam.P_Items,new Attribute[] { }) 
        { 
            mSubParam = pSubParam; 
            mObj = pObj;
            // Details are fetched once here, so the value type, the converter choice and the
            // accessor stay fixed for the life of this descriptor.
            mSubParamData = pSubParam.GetSubParamData(mObj);
        }

        public override TypeConverter Converter
        {
            get
            {
                TypeConverter lConverter = null;
                // Fixed values get a converter built from the fixed and display lists; otherwise
                // the default converter for PropertyType is used.
                if (mSubParamData.ValuesAreFixed)
                {
                    lConverter = new SubParamConverter(mSubParamData.FixedValues,mSubParamData.DisplayValues, mSubParamData.ValueType);
                }
                else
                {
                    lConverter= base.Converter;
                }

                return lConverter;
            }
        }

        /// <summary>
        /// Because this is false, reset is not offered, and ResetValue is not expected to be
        /// reached.
        /// </summary>
        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override Type ComponentType
        {
            // Reports the Parameter's runtime type, not the data object's type.
            get { return mSubParam.GetType(); }
        }

        public override object GetValue(object component)
        {
            
            // ValueProperty needs a public getter, because GetGetMethod returns null for a
            // non-public one.
            Object lReturn = mSubParamData.ValueProperty.GetGetMethod().Invoke(mObj,null);
            return lReturn;
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            get { return mSubParamData.ValueType; }
        }

        public override void ResetValue(object component)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void SetValue(object component, object value)
        {
            // Needs a public setter in the same way; the value is passed as received with no
            // conversion here, so it must already match ValueType.
            System.Reflection.MethodInfo lPropMethod = mSubParamData.ValueProperty.GetSetMethod();
            lPropMethod.Invoke(mObj,new Object[]{value});
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Returning true makes every value count as changed from its default.
            return true;
        }
    }
}
