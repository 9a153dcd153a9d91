/*
 * Wraps a SettingsHashtable in a PrivateObject so that tests can reach its internal two-argument
 * indexer; the accessor either creates a new table or attaches to an existing one.
 */
namespace QuateNo
{
    using System;

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QuateNo.SettingsHashtable")]
    public class SettingsHashtable_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SettingsHashtable_Accessor()
        {
            // The table's type is found by this assembly-qualified name, so the name and version
            // written here must match the built Settings4Net assembly.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Settings4Net, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "QuateNo.SettingsHashtable");
        }
        
        public SettingsHashtable_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : base(privateObject)
        {
        }
        
        /// <summary>
        /// Empty type and argument arrays select the table's parameterless constructor, giving an
        /// empty table.
        /// </summary>
        public SettingsHashtable_Accessor() : base(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject("Settings4Net, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "QuateNo.SettingsHashtable", new System.Type[0], new object[0]))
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
        public static SettingsHashtable_Accessor AttachShadow(object target)
        {
            // Shares the given table, so changes through the accessor show in the object the test
            // holds.
            return new SettingsHashtable_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Item")]
        public object this[object key, object defaultValue]
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Item@2")]
            get
            {
                System.Type[] types = new System.Type[2];
                object[] args = new object[2];
                types[0] = typeof(object);
                types[1] = typeof(object);
                args[0] = key;
                args[1] = defaultValue;
                // Two object parameters select the internal indexer instead of the one-argument
                // override; it returns defaultValue when the key is missing.
                return ((object)(m_privateObject.Invoke("get_Item", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Item@3")]
            set
            {
                // The setter of a two-key indexer takes key, defaultValue and value;
                // SettingsHashtable ignores defaultValue and assigns as its one-key indexer does.
                System.Type[] types = new System.Type[3];
                object[] args = new object[3];
                types[0] = typeof(object);
                types[1] = typeof(object);
                types[2] = typeof(object);
                args[0] = key;
                args[1] = defaultValue;
                args[2] = value;
                m_privateObject.Invoke("set_Item", types, args);
            }
        }
        #endregion
    }
}
