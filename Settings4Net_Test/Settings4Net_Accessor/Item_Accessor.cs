/*
 * Gives tests access to the non-public members of one Item`1 instance from the Settings4Net
 * assembly by wrapping it in a PrivateObject. Each property accessor packs its parameter types and
 * argument values into parallel arrays and passes them, with the target member's name, to
 * PrivateObject.Invoke. The underscore-named members read or write the target's fields by name
 * through GetField and SetField. Arguments of type T go through an unwrapping step first, so the
 * target receives the object an accessor wraps rather than the accessor itself. The static
 * PrivateType is resolved once for each closed T, and instance members need a wrapped target from
 * AttachShadow or the constructor.
 */
namespace QuateNo
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// The `1 suffix is the reflection name for a generic type with one type parameter, so the
    /// attribute names the open Item type rather than one closed over a particular T.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QuateNo.Item`1")]
    public class Item_Accessor<T> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so Item_Accessor&lt;int&gt;
        /// and Item_Accessor&lt;string&gt; each keep their own PrivateType for the matching closed
        /// Item type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Item_Accessor()
        {
            // The open accessor is closed over T, mapped to the type it shadows with
            // GetTargetType, and that type's full name is passed with the assembly display name so
            // PrivateType can load it by name. For Item_Accessor<bool>, this yields a PrivateType
            // for Item closed over Boolean.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("Settings4Net, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(Item_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }
        
        /// <summary>
        /// The PrivateObject handed to the base becomes m_privateObject, which every instance
        /// member below uses for its Invoke, GetField and SetField calls.
        /// </summary>
        public Item_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : base(privateObject)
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
        /// Pairs target with this T's PrivateType, so later member lookups search the closed Item
        /// type named in the static constructor.
        /// </summary>
        public static Item_Accessor<T> AttachShadow(object target)
        {
            return new Item_Accessor<T>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Only the setter is shadowed, so a test can assign Default through this accessor but
        /// cannot read it back here.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Default")]
        public T Default
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Default@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // The parameter type is resolved through GetTargetType rather than taken straight
                // from typeof(T), so an accessor T is translated to the type it shadows before
                // set_Default is looked up by name and signature.
                types[0] = GetTargetType(typeof(T));
                object[] _args = args;
                int _idx = 0;
                object _arg = ((object)(value));
                // A null value skips unwrapping and is stored as a null argument. For a value-type
                // T, the boxed value is never null and is not a BaseShadow, so it reaches args
                // unchanged through the else branch.
                if ((_arg != null))
                {
                    object _obj = ((object)(_arg));
                    BaseShadow _shadow = _obj as BaseShadow;
                    // An accessor is replaced by its Target, the real object it wraps, because the
                    // target setter's parameter is the shadowed type and would not accept the
                    // accessor.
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
                // Invoke looks up set_Default by name and by the single type in types, then calls
                // it on the target with args. The @1 on the attribute matches this one argument.
                m_privateObject.Invoke("set_Default", types, args);
            }
        }
        
        /// <summary>
        /// MaxValue follows the same write-only, unwrap-then-invoke sequence as Default, aimed at
        /// set_MaxValue.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MaxValue")]
        public T MaxValue
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MaxValue@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = GetTargetType(typeof(T));
                object[] _args = args;
                int _idx = 0;
                object _arg = ((object)(value));
                if ((_arg != null))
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
                m_privateObject.Invoke("set_MaxValue", types, args);
            }
        }
        
        /// <summary>
        /// Unlike the T-typed setters, this one passes value straight through without unwrapping,
        /// because the parameter is declared as the real SettingsMetaData. A
        /// SettingsMetaData_Accessor cannot be assigned here.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MetaData")]
        public SettingsMetaData MetaData
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MetaData@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(SettingsMetaData);
                args[0] = ((object)(value));
                m_privateObject.Invoke("set_MetaData", types, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MetaData@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // An empty signature selects the parameterless getter, and the returned object is
                // cast to SettingsMetaData, so a null result comes back as null.
                return ((SettingsMetaData)(m_privateObject.Invoke("get_MetaData", types, args)));
            }
        }
        
        /// <summary>
        /// MinValue uses the same write-only unwrapping path, aimed at set_MinValue.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MinValue")]
        public T MinValue
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MinValue@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = GetTargetType(typeof(T));
                object[] _args = args;
                int _idx = 0;
                object _arg = ((object)(value));
                if ((_arg != null))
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
                m_privateObject.Invoke("set_MinValue", types, args);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ModifiedDate")]
        public Nullable<DateTime> ModifiedDate
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ModifiedDate@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(Nullable<DateTime>);
                // Boxing a Nullable<DateTime> with no value gives a null reference, and one with a
                // value gives a boxed DateTime, so args[0] holds null or the date. The lookup
                // still relies on the explicit Nullable<DateTime> in types, not on the runtime
                // type of args[0].
                args[0] = ((object)(value));
                m_privateObject.Invoke("set_ModifiedDate", types, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ModifiedDate@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // Unboxing reverses the boxing: a null return becomes an empty Nullable<DateTime>,
                // and a boxed DateTime becomes one with HasValue true.
                return ((System.Nullable<global::System.DateTime>)(m_privateObject.Invoke("get_ModifiedDate", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Name")]
        public string Name
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Name@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = ((object)(value));
                m_privateObject.Invoke("set_Name", types, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Name@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Name", types, args)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Readonly")]
        public Nullable<bool> Readonly
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Readonly@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(Nullable<bool>);
                // As with ModifiedDate, true, false and no value reach set_Readonly as boxed true,
                // boxed false and null.
                args[0] = ((object)(value));
                m_privateObject.Invoke("set_Readonly", types, args);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Readonly@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((System.Nullable<bool>)(m_privateObject.Invoke("get_Readonly", types, args)));
            }
        }
        
        /// <summary>
        /// Value uses the same write-only unwrapping path, so an accessor passed as a T reaches
        /// set_Value as the object it wraps.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Value")]
        public T Value
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Value@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = GetTargetType(typeof(T));
                object[] _args = args;
                int _idx = 0;
                object _arg = ((object)(value));
                if ((_arg != null))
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
                m_privateObject.Invoke("set_Value", types, args);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_metaData")]
        public SettingsMetaData _metaData
        {
            get
            {
                // This reads the private _metaData field itself instead of calling get_MetaData,
                // so the raw stored object is returned regardless of what the property's getter
                // does.
                object retVal = m_privateObject.GetField("_metaData");
                return ((SettingsMetaData)(retVal));
            }
            set
            {
                m_privateObject.SetField("_metaData", value);
            }
        }
        
        /// <summary>
        /// This writes the backing field directly, with the same accessor unwrapping as the T
        /// setters, so a test can store a value without running set_MaxValue. No getter is offered.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_maxvalue")]
        public T _maxvalue
        {
            set
            {
                Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject _this = m_privateObject;
                string _field = "_maxvalue";
                object _arg = ((object)(value));
                if ((_arg != null))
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
                _this.SetField(_field, _arg);
            }
        }
        
        /// <summary>
        /// Same direct field write as _maxvalue, for the _minvalue field.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_minvalue")]
        public T _minvalue
        {
            set
            {
                Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject _this = m_privateObject;
                string _field = "_minvalue";
                object _arg = ((object)(value));
                if ((_arg != null))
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
                _this.SetField(_field, _arg);
            }
        }
        
        /// <summary>
        /// Same direct field write as _maxvalue, for the _value field.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_value")]
        public T _value
        {
            set
            {
                Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject _this = m_privateObject;
                string _field = "_value";
                object _arg = ((object)(value));
                if ((_arg != null))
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
                _this.SetField(_field, _arg);
            }
        }
        #endregion
    }
}
