/*
 * Lets tests work with one PropertyContainer instance through reflection. AddProperty and the
 * type-descriptor queries are forwarded by name through PrivateObject.Invoke. The
 * propertiesDefinition field, a string-keyed dictionary of Property objects, can be read or
 * replaced directly. The class also declares ICustomTypeDescriptor, so the accessor itself can be
 * handed to code that asks an object for its attributes, properties and events. All forwarding
 * goes through the m_privateObject given to the constructor, so an instance must come from
 * AttachShadow or from a PrivateObject that wraps a PropertyContainer.
 */
namespace QuateNo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;


    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QuateNo.PropertyContainer")]
    public partial class PropertyContainer_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, System.ComponentModel.ICustomTypeDescriptor
    {
        
        /// <summary>
        /// The type is not generic, so one PrivateType serves all instances; the static constructor
        /// loads it by the assembly display name and the full type name.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static PropertyContainer_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Settings4Net, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "QuateNo.PropertyContainer");
        }
        
        public PropertyContainer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : base(privateObject)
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
        /// Pairs target with the PropertyContainer PrivateType, so member lookups search that type.
        /// </summary>
        public static PropertyContainer_Accessor AttachShadow(object target)
        {
            return new PropertyContainer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AddProperty@1")]
        public void AddProperty(Property property)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(Property);
            args[0] = property;
            // The parameter is the real Property type, so a Property_Accessor cannot be passed and
            // the argument reaches the target unchanged.
            m_privateObject.Invoke("AddProperty", types, args);
        }
        
        /// <summary>
        /// Each parameterless query uses empty types and args to select the no-argument overload,
        /// and casts the returned object to the interface's return type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAttributes@0")]
        public AttributeCollection GetAttributes()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((AttributeCollection)(m_privateObject.Invoke("GetAttributes", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetClassName@0")]
        public string GetClassName()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((string)(m_privateObject.Invoke("GetClassName", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetComponentName@0")]
        public string GetComponentName()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((string)(m_privateObject.Invoke("GetComponentName", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetConverter@0")]
        public TypeConverter GetConverter()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((TypeConverter)(m_privateObject.Invoke("GetConverter", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetDefaultProperty@0")]
        public PropertyDescriptor GetDefaultProperty()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((PropertyDescriptor)(m_privateObject.Invoke("GetDefaultProperty", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetDefaultEvent@0")]
        public EventDescriptor GetDefaultEvent()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((EventDescriptor)(m_privateObject.Invoke("GetDefaultEvent", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEvents@1")]
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(Attribute[]);
            // attributes is passed as given, including null. The explicit Attribute[] entry in
            // types still selects the one-argument overload, because a null value carries no type
            // of its own.
            args[0] = attributes;
            return ((EventDescriptorCollection)(m_privateObject.Invoke("GetEvents", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEvents@0")]
        public EventDescriptorCollection GetEvents()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((EventDescriptorCollection)(m_privateObject.Invoke("GetEvents", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetProperties@1")]
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(Attribute[]);
            args[0] = attributes;
            return ((PropertyDescriptorCollection)(m_privateObject.Invoke("GetProperties", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetProperties@0")]
        public PropertyDescriptorCollection GetProperties()
        {
            System.Type[] types = new System.Type[0];
            object[] args = new object[0];
            return ((PropertyDescriptorCollection)(m_privateObject.Invoke("GetProperties", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("propertiesDefinition")]
        public Dictionary<string, Property> propertiesDefinition
        {
            get
            {
                object retVal = m_privateObject.GetField("propertiesDefinition");
                System.Type retType = typeof(Dictionary<string, Property>);
                // When the field's declared type derives from BaseShadow, the raw value is wrapped
                // through that type's static AttachShadow so callers get an accessor. Otherwise,
                // the object read from the field is cast to the dictionary type and returned.
                if (retType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                    System.Reflection.MethodInfo attachMethod = retType.GetMethod("AttachShadow");
                    object[] attachArgs = new object[1];
                    attachArgs[0] = retVal;
                    retVal = attachMethod.Invoke(null, attachArgs);
                }
                return ((Dictionary<string, Property>)(retVal));
            }
            set
            {
                // This replaces the target's whole dictionary with value; a null is handed to
                // SetField as it is.
                m_privateObject.SetField("propertiesDefinition", value);
            }
        }
        #endregion
    }
}
