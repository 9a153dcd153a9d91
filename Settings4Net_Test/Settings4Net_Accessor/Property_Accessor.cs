/*
 * Lets tests reach into one Property instance. Read-only members such as ComponentType,
 * IsReadOnly, DisplayName and Category are read by invoking their get_ methods. CanResetValue,
 * ResetValue, ShouldSerializeValue and SetValue are forwarded after their object arguments are
 * unwrapped. Private fields such as _category, _description, readOnly and type are read or
 * overwritten by name. Settings goes through the PrivateType instead of the wrapped instance,
 * because it is a static field held once for the whole type. A test can set state through a field
 * and then read how the instance reports it through the matching getter.
 */
namespace QuateNo
{
    using System;
    using System.ComponentModel;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QuateNo.Property")]
    public class Property_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// This is loaded once by the static constructor from the assembly display name and the
        /// full type name; ShadowedType and AttachShadow both hand it out.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Property_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Settings4Net, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "QuateNo.Property");
        }
        
        public Property_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : base(privateObject)
        {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #region testing members
        /// <summary>
        /// Pairs target with the Property PrivateType, so later lookups search that type.
        /// </summary>
        public static Property_Accessor AttachShadow(object target)
        {
            return new Property_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// ComponentType, PropertyType, IsReadOnly, DisplayName, Description, Category and
        /// IsBrowsable are getter-only here. Each invokes get_&lt;name&gt; with an empty signature
        /// and casts the result to the declared type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ComponentType")]
        public Type ComponentType
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ComponentType@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((global::System.Type)(m_privateObject.Invoke("get_ComponentType", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PropertyType")]
        public Type PropertyType
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PropertyType@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((global::System.Type)(m_privateObject.Invoke("get_PropertyType", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsReadOnly")]
        public bool IsReadOnly
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsReadOnly@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsReadOnly", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DisplayName")]
        public string DisplayName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DisplayName@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_DisplayName", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CanResetValue@1")]
        public bool CanResetValue(object component)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            object[] _args = args;
            int _idx = 0;
            object _arg = ((object)(component));
            // The null test is on component itself; null is forwarded as a null argument, and the
            // object entry in types keeps the one-parameter lookup exact.
            if ((component != null))
            {
                object _obj = ((object)(_arg));
                BaseShadow _shadow = _obj as BaseShadow;
                if ((_obj is BaseShadow))
                {
                    // Any accessor passed as component, such as a PropertyContainer_Accessor, is
                    // replaced by the object it wraps, so the target sees the real component.
                    _arg = ((object)(_shadow.Target));
                }
                else
                {
                    _arg = ((object)(_obj));
                }
            }
            _args[_idx] = _arg;
            return ((bool)(m_privateObject.Invoke("CanResetValue", types, args)));
        }
        
        /// <summary>
        /// ResetValue unwraps component the same way but discards any result, since the target is
        /// invoked only for its effect.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ResetValue@1")]
        public void ResetValue(object component)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            object[] _args = args;
            int _idx = 0;
            object _arg = ((object)(component));
            if ((component != null))
            {
                object _obj = ((object)(_arg));
                BaseShadow _shadow = _obj as BaseShadow;
                if ((_obj is BaseShadow))
                {
                    _arg = ((object)(_shadow.Target));
                }
                else
                {
                    _arg = ((object)(_obj));
                }
            }
            _args[_idx] = _arg;
            m_privateObject.Invoke("ResetValue", types, args);
        }
        
        /// <summary>
        /// ShouldSerializeValue uses the same unwrapping as CanResetValue and unboxes the target's
        /// result to bool.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShouldSerializeValue@1")]
        public bool ShouldSerializeValue(object component)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            object[] _args = args;
            int _idx = 0;
            object _arg = ((object)(component));
            if ((component != null))
            {
                object _obj = ((object)(_arg));
                BaseShadow _shadow = _obj as BaseShadow;
                if ((_obj is BaseShadow))
                {
                    _arg = ((object)(_shadow.Target));
                }
                else
                {
                    _arg = ((object)(_obj));
                }
            }
            _args[_idx] = _arg;
            return ((bool)(m_privateObject.Invoke("ShouldSerializeValue", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Description")]
        public string Description
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Description@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Description", types, args)));
            }
        }
        
        /// <summary>
        /// Reading _category gives the raw field, while Category calls get_Category. The two can
        /// differ if that getter computes its result instead of returning the field.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_category")]
        public string _category
        {
            get
            {
                object retVal = m_privateObject.GetField("_category");
                return ((string)(retVal));
            }
            set
            {
                m_privateObject.SetField("_category", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Category")]
        public string Category
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Category@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Category", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsBrowsable")]
        public bool IsBrowsable
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsBrowsable@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsBrowsable", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_description")]
        public string _description
        {
            get
            {
                object retVal = m_privateObject.GetField("_description");
                return ((string)(retVal));
            }
            set
            {
                m_privateObject.SetField("_description", value);
            }
        }
        
        /// <summary>
        /// _visible can only be written here; a bool? with no value is boxed to null before
        /// SetField.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_visible")]
        public Nullable<bool> _visible
        {
            set
            {
                m_privateObject.SetField("_visible", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Settings")]
        public static SettingsHashtable Settings
        {
            get
            {
                // Settings is a static field, so it is read and written through m_privateType with
                // no instance. A value set by one test stays in place for every later use of the
                // type in the same process until it is set again.
                object retVal = m_privateType.GetStaticField("Settings");
                return ((SettingsHashtable)(retVal));
            }
            set
            {
                m_privateType.SetStaticField("Settings", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SetValue@2")]
        public void SetValue(object component, object value)
        {
            System.Type[] types = new System.Type[2];
            object[] args = new object[2];
            types[0] = typeof(object);
            types[1] = typeof(object);
            // Both types entries are object, so the two-parameter SetValue is found. Each argument
            // is unwrapped on its own, so component and value may independently be an accessor, a
            // plain object or null.
            object[] _args = args;
            int _idx = 0;
            object _arg = ((object)(component));
            if ((component != null))
            {
                object _obj = ((object)(_arg));
                BaseShadow _shadow = _obj as BaseShadow;
                if ((_obj is BaseShadow))
                {
                    _arg = ((object)(_shadow.Target));
                }
                else
                {
                    _arg = ((object)(_obj));
                }
            }
            _args[_idx] = _arg;
            object[] _args_1 = args;
            int _idx_1 = 1;
            // value gets the same accessor check as component and goes into slot 1 of the shared
            // args array.
            object _arg_1 = ((object)(value));
            if ((value != null))
            {
                object _obj_1 = ((object)(_arg_1));
                BaseShadow _shadow_1 = _obj_1 as BaseShadow;
                if ((_obj_1 is BaseShadow))
                {
                    _arg_1 = ((object)(_shadow_1.Target));
                }
                else
                {
                    _arg_1 = ((object)(_obj_1));
                }
            }
            _args_1[_idx_1] = _arg_1;
            m_privateObject.Invoke("SetValue", types, args);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("readOnly")]
        public bool readOnly
        {
            get
            {
                // This is the readOnly field itself, distinct from IsReadOnly above, which is
                // reached by invoking get_IsReadOnly; the field's boxed bool is unboxed here.
                object retVal = m_privateObject.GetField("readOnly");
                return ((bool)(retVal));
            }
            set
            {
                m_privateObject.SetField("readOnly", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("type")]
        public Type type
        {
            get
            {
                // The type field holds a System.Type; the getter casts it back, and the setter
                // passes any Type, null included, on to SetField.
                object retVal = m_privateObject.GetField("type");
                return ((global::System.Type)(retVal));
            }
            set
            {
                m_privateObject.SetField("type", value);
            }
        }
        #endregion
    }
}
