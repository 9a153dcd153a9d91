using System;

namespace QuateNo
{
    /// <summary>
    /// Describes a setting: its description, category, a free tag and whether it is shown.
    /// </summary>
    public class SettingsMetaData
    {
        public string Description;
        public string Category;
        public string Tag;
        public bool? Visible;

        public SettingsMetaData()
            : this(null, null, null, null)
        {
        }

        public SettingsMetaData(string description, string category, string tag, bool? visible)
        {
            Description = description ?? String.Empty;
            Category = category ?? String.Empty;
            Tag = tag ?? String.Empty;
            Visible = visible;
        }
    }
}
