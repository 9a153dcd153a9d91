/*
 * Presents the settings to a PropertyGrid as an object whose properties are the Property
 * descriptors added to it, not its own members. AddProperty fills a dictionary keyed by name and
 * GetProperties hands those descriptors out, while the other ICustomTypeDescriptor members fall
 * back to TypeDescriptor's default description of this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace QuateNo
{
    /// <summary>
    /// The object that a PropertyGrid edits: it describes itself by one Property per setting.
    /// </summary>
    public class PropertyContainer : ICustomTypeDescriptor
    {
        private Dictionary<string, Property> propertiesDefinition = new Dictionary<string, Property>();

        internal void AddProperty(Property property)
        {
            // A second descriptor with the same name makes Dictionary.Add throw, so each setting
            // name can appear once.
            propertiesDefinition.Add(property.Name, property);
        }

        public AttributeCollection GetAttributes()
        {
            // Passing true makes TypeDescriptor describe the class itself instead of calling back
            // into these methods.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            // No descriptor is reported as the default property.
            return null;
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Keeps only descriptors whose attributes include every attribute passed in.
            return new PropertyDescriptorCollection(propertiesDefinition.Values.Where(property => property.Attributes.Contains(attributes)).ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return new PropertyDescriptorCollection(propertiesDefinition.Values.ToArray());
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor is read and written against this container.
            return this;
        }
    }
}
