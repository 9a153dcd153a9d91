using System;
using System.Collections;

namespace QuateNo
{
    /// <summary>
    /// Holds the settings' items by name; its indexer reads and writes their values.
    /// </summary>
    public class SettingsHashtable : Hashtable
    {
        internal bool TrackModificationTimes;

        /// <summary>
        /// Gets an item's value, null when there is none. Setting a new key creates its item;
        /// a change of an existing item is refused when it is read-only, not of the item's type,
        /// or outside its limits.
        /// </summary>
        public override object this[object key]
        {
            get
            {
                object item = base[key];
                return item == null ? null : ((dynamic)item).Value;
            }
            set
            {
                dynamic item = base[key];
                if (item == null)
                {
                    base[key] = CreateItem((string)key, value, value == null ? typeof(object) : value.GetType(), new SettingsMetaData());
                }
                else if (item.Readonly != true && ValueType(item).IsInstanceOfType(value)
                    && (item.MinValue == null || Comparer.Default.Compare(value, item.MinValue) >= 0)
                    && (item.MaxValue == null || Comparer.Default.Compare(value, item.MaxValue) <= 0))
                {
                    item.Value = (dynamic)value;
                    if (TrackModificationTimes)
                        item.ModifiedDate = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets the value under key, or defaultValue when there is none; sets as this[key] does.
        /// </summary>
        internal object this[object key, object defaultValue]
        {
            get { return ContainsKey(key) ? this[key] : defaultValue; }
            set { this[key] = value; }
        }

        internal dynamic GetItem(object key)
        {
            if (!ContainsKey(key))
                throw new ArgumentException("There is no setting named " + key, "key");
            return base[key];
        }

        internal object CreateItem(string name, object value, Type type, SettingsMetaData metaData)
        {
            if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                type = typeof(Nullable<>).MakeGenericType(type);
            DateTime? modification = TrackModificationTimes ? DateTime.Now : (DateTime?)null;
            return typeof(Item<>).MakeGenericType(type).GetConstructors()[0]
                .Invoke(new object[] { name, value, modification, null, null, null, null, metaData });
        }

        /// <summary>
        /// The type of an item's value, without Nullable.
        /// </summary>
        internal static Type ValueType(object item)
        {
            Type type = item.GetType().GetGenericArguments()[0];
            return Nullable.GetUnderlyingType(type) ?? type;
        }
    }
}
