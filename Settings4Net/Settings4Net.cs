using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml.Linq;

namespace QuateNo
{
    /// <summary>
    /// Typed, named settings with meta data, limits and defaults, saved to and opened from XML,
    /// and handed to a PropertyGrid by GeneratePropertyGridObject.
    /// </summary>
    public class Settings4Net
    {
        public readonly SettingsHashtable Settings = new SettingsHashtable();

        /// <summary>
        /// While true, adding an item and each accepted change stamp the item with the current time.
        /// </summary>
        public bool TrackModificationTimes
        {
            get { return Settings.TrackModificationTimes; }
            set { Settings.TrackModificationTimes = value; }
        }

        public void Add<T>(string name, T value, string description = null, string category = null, string tag = null, bool readOnly = false)
        {
            dynamic item = Settings.CreateItem(name, value, typeof(T), new SettingsMetaData(description, category, tag, null));
            item.Readonly = readOnly;
            Settings.Add(name, item);
        }

        public void SetItemDescription(string name, string description)
        {
            Settings.GetItem(name).MetaData.Description = description;
        }

        public string GetItemDescription(string name)
        {
            return Settings.GetItem(name).MetaData.Description;
        }

        public void SetItemCategory(string name, string category)
        {
            Settings.GetItem(name).MetaData.Category = category;
        }

        public string GetItemCategory(string name)
        {
            return Settings.GetItem(name).MetaData.Category;
        }

        public void SetItemTag(string name, string tag)
        {
            Settings.GetItem(name).MetaData.Tag = tag;
        }

        public string GetItemTag(string name)
        {
            return Settings.GetItem(name).MetaData.Tag;
        }

        public void SetItemVisibility(string name, bool visible)
        {
            Settings.GetItem(name).MetaData.Visible = visible;
        }

        public bool GetItemVisibility(string name)
        {
            return Settings.GetItem(name).MetaData.Visible != false;
        }

        public void SetReadonlyProperty(string name, bool readOnly)
        {
            Settings.GetItem(name).Readonly = readOnly;
        }

        public bool GetReadonlyProperty(string name)
        {
            return Settings.GetItem(name).Readonly == true;
        }

        /// <summary>
        /// Sets the lowest value an item takes; only ordered value types (int, double, DateTime) have one.
        /// </summary>
        public void SetMinItemValue(string name, object value)
        {
            dynamic item = Settings.GetItem(name);
            if (IsOrdered(item))
                item.MinValue = (dynamic)value;
        }

        public object GetMinItemValue(string name)
        {
            return Settings.GetItem(name).MinValue;
        }

        /// <summary>
        /// Sets the highest value an item takes; only ordered value types (int, double, DateTime) have one.
        /// </summary>
        public void SetMaxItemValue(string name, object value)
        {
            dynamic item = Settings.GetItem(name);
            if (IsOrdered(item))
                item.MaxValue = (dynamic)value;
        }

        public object GetMaxItemValue(string name)
        {
            return Settings.GetItem(name).MaxValue;
        }

        public void SetDefaultItemValue(string name, object value)
        {
            Settings.GetItem(name).Default = (dynamic)value;
        }

        public object GetDefaultItemValue(string name)
        {
            return Settings.GetItem(name).Default;
        }

        /// <summary>
        /// Sets an item to its own default when it has one, else to the given one; else it stays.
        /// </summary>
        public void ResetToDefaultValue(string name, object defaultValue = null)
        {
            object value = Settings.GetItem(name).Default ?? defaultValue;
            if (value != null)
                Settings[name] = value;
        }

        public object GetItemOrDefaultValue(string name, object defaultValue)
        {
            return Settings[name, defaultValue];
        }

        public DateTime? GetModificationDateTime(string name)
        {
            return Settings.GetItem(name).ModifiedDate;
        }

        /// <summary>
        /// Writes every item to an XML file, values in the invariant form of their type's converter.
        /// </summary>
        public void Save(string filename)
        {
            XElement root = new XElement("Settings4Net");
            foreach (DictionaryEntry entry in Settings)
            {
                dynamic item = entry.Value;
                SettingsMetaData metaData = item.MetaData;
                Type type = SettingsHashtable.ValueType(item);
                root.Add(new XElement("Item",
                    new XAttribute("Name", entry.Key),
                    new XAttribute("Type", type.FullName),
                    Write("Value", item.Value),
                    Write("Default", item.Default),
                    Write("Min", item.MinValue),
                    Write("Max", item.MaxValue),
                    Write("Readonly", item.Readonly),
                    Write("Description", metaData.Description),
                    Write("Category", metaData.Category),
                    Write("Tag", metaData.Tag),
                    Write("Visible", metaData.Visible),
                    Write("Modified", item.ModifiedDate)));
            }
            root.Save(filename);
        }

        /// <summary>
        /// Adds the items of a file that Save wrote, replacing those of the same name.
        /// With idempotent the file may only update items that exist already.
        /// Returns false when the file does not exist, or (unless throwOnError) when it can't be loaded.
        /// </summary>
        public bool Open(string filename, bool idempotent = false, bool throwOnError = false)
        {
            if (!File.Exists(filename))
                return false;
            try
            {
                XElement root = XElement.Load(filename);
                if (root.Name != "Settings4Net")
                    throw new InvalidDataException(filename + " is not a settings file");
                List<object> items = new List<object>();
                foreach (XElement element in root.Elements("Item"))
                {
                    string name = (string)element.Attribute("Name");
                    if (idempotent && !Settings.ContainsKey(name))
                        throw new InvalidDataException("There is no setting named " + name);
                    string typeName = (string)element.Attribute("Type");
                    Type type = Type.GetType(typeName) ?? typeof(Font).Assembly.GetType(typeName, true);
                    SettingsMetaData metaData = new SettingsMetaData((string)element.Attribute("Description"),
                        (string)element.Attribute("Category"), (string)element.Attribute("Tag"), Read(element, "Visible", typeof(bool)));
                    dynamic item = Settings.CreateItem(name, Read(element, "Value", type), type, metaData);
                    item.Default = Read(element, "Default", type);
                    item.MinValue = Read(element, "Min", type);
                    item.MaxValue = Read(element, "Max", type);
                    item.Readonly = Read(element, "Readonly", typeof(bool));
                    item.ModifiedDate = Read(element, "Modified", typeof(DateTime));
                    items.Add(item);
                }
                foreach (dynamic item in items)
                {
                    Settings.Remove(item.Name);
                    Settings.Add(item.Name, item);
                }
                return true;
            }
            catch (Exception)
            {
                if (throwOnError)
                    throw;
                return false;
            }
        }

        /// <summary>
        /// Returns an object for a PropertyGrid, one property per item, whose values are this object's settings.
        /// </summary>
        public PropertyContainer GeneratePropertyGridObject()
        {
            Property.Settings = Settings;
            PropertyContainer container = new PropertyContainer();
            foreach (DictionaryEntry entry in Settings)
            {
                dynamic item = entry.Value;
                SettingsMetaData metaData = item.MetaData;
                container.AddProperty(new Property((string)entry.Key, metaData.Category, metaData.Description,
                    metaData.Visible, item.Readonly == true, SettingsHashtable.ValueType(item)));
            }
            return container;
        }

        private static bool IsOrdered(object item)
        {
            Type type = SettingsHashtable.ValueType(item);
            return type == typeof(int) || type == typeof(double) || type == typeof(DateTime);
        }

        private static XAttribute Write(string name, object value)
        {
            return value == null ? null : new XAttribute(name, TypeDescriptor.GetConverter(value).ConvertToInvariantString(value));
        }

        private static dynamic Read(XElement element, string name, Type type)
        {
            XAttribute attribute = element.Attribute(name);
            return attribute == null ? null : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(attribute.Value);
        }
    }
}
