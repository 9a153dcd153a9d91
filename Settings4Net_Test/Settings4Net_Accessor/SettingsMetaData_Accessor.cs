/*
 * Gives tests field-level access to one SettingsMetaData instance. Category, Description and Tag
 * are read and written, and Visible is only written, by field name through PrivateObject.GetField
 * and SetField rather than through property accessors. The static constructor loads the
 * PrivateType once from the assembly display name and the type name, and AttachShadow pairs it
 * with a target object.
 */
namespace QuateNo
{
    using System;

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QuateNo.SettingsMetaData")]
    public class SettingsMetaData_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SettingsMetaData_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Settings4Net, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "QuateNo.SettingsMetaData");
        }
        
        public SettingsMetaData_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : base(privateObject)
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
        public static SettingsMetaData_Accessor AttachShadow(object target)
        {
            return new SettingsMetaData_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Category, Description and Tag are fields on the target, so they go through GetField and
        /// SetField rather than Invoke on get_ or set_ methods; a null string field reads back as
        /// null.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Category")]
        public string Category
        {
            get
            {
                object retVal = m_privateObject.GetField("Category");
                return ((string)(retVal));
            }
            set
            {
                m_privateObject.SetField("Category", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Description")]
        public string Description
        {
            get
            {
                object retVal = m_privateObject.GetField("Description");
                return ((string)(retVal));
            }
            set
            {
                m_privateObject.SetField("Description", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Tag")]
        public string Tag
        {
            get
            {
                object retVal = m_privateObject.GetField("Tag");
                return ((string)(retVal));
            }
            set
            {
                m_privateObject.SetField("Tag", value);
            }
        }
        
        /// <summary>
        /// Visible is write-only here; a bool? with no value reaches SetField as null, and one with
        /// a value reaches it as a boxed bool.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Visible")]
        public Nullable<bool> Visible
        {
            set
            {
                m_privateObject.SetField("Visible", value);
            }
        }
        #endregion
    }
}
