using System;

namespace QuateNo
{
    /// <summary>
    /// One named setting: its value, its limits and default, and its meta data.
    /// Value types are kept as Nullable so that limits and default can be absent.
    /// </summary>
    public class Item<T>
    {
        private T _value;
        private T _minvalue;
        private T _maxvalue;
        private SettingsMetaData _metaData;

        public Item(string name, T value, DateTime? modification, bool? ro, T min, T max, T def, SettingsMetaData meta)
        {
            Name = name;
            _value = value;
            ModifiedDate = modification;
            Readonly = ro;
            _minvalue = min;
            _maxvalue = max;
            Default = def;
            _metaData = meta;
        }

        public string Name { get; set; }

        public T Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public bool? Readonly { get; set; }

        public T MinValue
        {
            get { return _minvalue; }
            set { _minvalue = value; }
        }

        public T MaxValue
        {
            get { return _maxvalue; }
            set { _maxvalue = value; }
        }

        public T Default { get; set; }

        public SettingsMetaData MetaData
        {
            get { return _metaData; }
            set { _metaData = value; }
        }

        public DateTime? ModifiedDate { get; set; }
    }
}
