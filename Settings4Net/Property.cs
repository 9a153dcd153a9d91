/*
 * Each Property describes one setting to a PropertyGrid and reads and writes its value through a
 * SettingsHashtable, so the table's refusals apply to grid edits too. The table comes from the
 * static Settings at the moment of construction, so it must be assigned before any Property is
 * created, as GeneratePropertyGridObject does. The component argument is ignored throughout.
 */
using System;
using System.ComponentModel;

namespace QuateNo
{
    /// <summary>
    /// Describes one setting to a PropertyGrid; its value is read and written through the Settings it was created for.
    /// </summary>
    public class Property : PropertyDescriptor
    {
        // the settings that each Property created from now on keeps
        internal static SettingsHashtable Settings;
        /// <summary>
        /// The field initializer copies the static once per instance, so pointing the static at
        /// another table later leaves existing properties bound to their own.
        /// </summary>
        private readonly SettingsHashtable settings = Settings;

        private string _category;
        private string _description;
        private bool? _visible;
        private bool readOnly;
        private Type type;

        public Property(string name, string category, string description, bool? visible, bool readOnly, Type type)
            : base(name, visible == false ? new Attribute[] { BrowsableAttribute.No } : null)
        {
            _category = category;
            _description = description;
            _visible = visible;
            this.readOnly = readOnly;
            this.type = type;
        }

        public override Type ComponentType
        {
            get { return typeof(PropertyContainer); }
        }

        public override Type PropertyType
        {
            get { return type; }
        }

        public override bool IsReadOnly
        {
            get { return readOnly; }
        }

        public override string DisplayName
        {
            get { return Name; }
        }

        public override string Category
        {
            get { return _category; }
        }

        public override string Description
        {
            get { return _description; }
        }

        public override bool IsBrowsable
        {
            get { return _visible != false; }
        }

        public override bool CanResetValue(object component)
        {
            // GetItem throws ArgumentException for an unknown name; a string item with no default
            // set gives false.
            return settings.GetItem(Name).Default != null;
        }

        public override void ResetValue(object component)
        {
            // Going through the indexer means a read-only item, or a default outside the item's
            // limits, is left unchanged without an error.
            settings[Name] = settings.GetItem(Name).Default;
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Reports no value as differing from its default.
            return false;
        }

        public override object GetValue(object component)
        {
            return settings[Name];
        }

        public override void SetValue(object component, object value)
        {
            // A refused value leaves the old one; with a maximum of 10, setting 11 keeps 8.
            settings[Name] = value;
        }
    }
}
