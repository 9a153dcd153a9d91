/*
 * Opens a settings file given on the command line, or example.xml when none is given, and shows
 * its items in a PropertyGrid. When Open returns false, a starting set is built that shows limits,
 * a default, a read-only item and a hidden item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateNo;

namespace Settings4Net_Example
{
    /// <summary>
    /// Opens a settings file (or fills a new one), lets a PropertyGrid edit it and saves it when the window closes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : "example.xml";
            Settings4Net s4n = new Settings4Net();
            // Open returns false for a missing file and for one that fails to load, so both cases
            // start from the items below.
            if (!s4n.Open(file))
            {
                s4n.Add<bool>("ShowToolbar", true, "Whether the toolbar is shown", "Window");
                s4n.Add<int>("RecentFiles", 5, "How many recent files are listed (1 to 10)", "General");
                // Int is an ordered type, so these limits are kept, and the indexer then refuses
                // 11 because Compare(11, 10) is above 0.
                s4n.SetMinItemValue("RecentFiles", 1);
                s4n.SetMaxItemValue("RecentFiles", 10);
                s4n.Add<double>("Zoom", 1.0, "Zoom factor; reset goes back to 1.5", "Window");
                // ResetToDefaultValue would now set Zoom to 1.5 instead of its value of 1.0.
                s4n.SetDefaultItemValue("Zoom", 1.5);
                s4n.Add<string>("UserName", Environment.UserName, "Who made the settings (read-only)", "General", null, true);
                s4n.Add<DateTime>("LastBackup", DateTime.Today, "When the last backup ran", "General");
                s4n.Add<Color>("Background", Color.PowderBlue, "Background colour", "Look");
                s4n.Add<Font>("TextFont", new Font("Tahoma", 10f), "Font of the text", "Look");
                s4n.Add<string>("Secret", "hidden", "Not shown in the grid", "General");
                // The item is still saved, but its visibility is stored as false.
                s4n.SetItemVisibility("Secret", false);
            }

            Form form = new Form();
            form.Text = "Settings4Net: " + file;
            PropertyGrid grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            // Builds the container from the current items, so it comes after they are added or
            // opened.
            grid.SelectedObject = s4n.GeneratePropertyGridObject();
            form.Controls.Add(grid);
            // Saves to the same file, so the next start opens it and skips the starting items.
            form.FormClosed += delegate { s4n.Save(file); };
            Application.Run(form);
        }
    }
}
