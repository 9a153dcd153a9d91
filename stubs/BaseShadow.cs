// Stand-in for BaseShadow and ShadowingAttribute of the old Visual Studio unit test framework, which the
// generated private accessors in Settings4Net_Test/Settings4Net_Accessor derive from. MSTest 3 no longer ships them;
// this stand-in is built on MSTest's own PrivateObject and PrivateType.
namespace Microsoft.VisualStudio.TestTools.UnitTesting
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Base of a private accessor: it reaches the members of its target through a PrivateObject.
    /// </summary>
    public abstract class BaseShadow
    {
        protected PrivateObject m_privateObject;

        protected BaseShadow(PrivateObject privateObject)
        {
            m_privateObject = privateObject;
        }

        public object Target
        {
            get { return m_privateObject.Target; }
        }

        /// <summary>
        /// The type that an accessor type shadows (generic arguments mapped the same way), or the type itself.
        /// </summary>
        public static Type GetTargetType(Type type)
        {
            ShadowingAttribute shadowing = (ShadowingAttribute)Attribute.GetCustomAttribute(type, typeof(ShadowingAttribute));
            if (shadowing == null)
                return type;
            foreach (AssemblyName reference in type.Assembly.GetReferencedAssemblies())
            {
                Type target = Assembly.Load(reference).GetType(shadowing.ShadowedName);
                if (target != null)
                    return target.IsGenericTypeDefinition ? target.MakeGenericType(Array.ConvertAll(type.GetGenericArguments(), GetTargetType)) : target;
            }
            return null;
        }
    }

    /// <summary>
    /// Names the type or member of the target that an accessor's type or member stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ShadowingAttribute : Attribute
    {
        public ShadowingAttribute(string shadowedName)
        {
            ShadowedName = shadowedName;
        }

        public string ShadowedName { get; private set; }
    }
}
