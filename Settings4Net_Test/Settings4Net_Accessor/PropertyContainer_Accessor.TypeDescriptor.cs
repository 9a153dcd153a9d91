/*
 * Lets tests call GetEditor and GetPropertyOwner of a PropertyContainer through its PrivateObject,
 * naming each by method name and an array of parameter types that picks the overload.
 */
namespace QuateNo
{
    using System;
    using System.ComponentModel;


    public partial class PropertyContainer_Accessor
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEditor@1")]
        public object GetEditor(Type editorBaseType)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(Type);
            args[0] = editorBaseType;
            return ((object)(m_privateObject.Invoke("GetEditor", types, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetPropertyOwner@1")]
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            System.Type[] types = new System.Type[1];
            object[] args = new object[1];
            types[0] = typeof(PropertyDescriptor);
            args[0] = pd;
            return ((object)(m_privateObject.Invoke("GetPropertyOwner", types, args)));
        }
    }
}
