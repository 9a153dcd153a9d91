/*
 * Runs two end-to-end scenarios against Settings4Net. Items are created through the Settings
 * indexer or Add, given metadata, bounds, defaults and read-only flags, saved to an XML file and
 * opened again. Each scenario checks that values survive the round trip. It also checks that later
 * assignments breaking a bound or the read-only flag leave the stored value unchanged. The second
 * scenario also covers modification times and calls on a key whose value is a string.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Drawing;
using QuateNo;

namespace Settings4Net_Test
{
    /// <summary>
    /// Summary description for ScenarioTest
    /// </summary>
    [TestClass]
    public class ScenarioTest
    {
        [TestMethod]
        public void TestScenario1()
        {
            // test all item types + meta data
            Settings4Net s4n = new Settings4Net();
            // Assigning through the indexer is enough to create an item; the Set* calls below
            // attach metadata, defaults and flags by name.
            s4n.Settings["booltest"] = true;
            s4n.Settings["fonttest"] = new Font("Arial", 5f, FontStyle.Strikeout);
            s4n.Settings["datetest"] = new System.DateTime(1985, 8, 20);

            s4n.SetItemCategory("booltest", "cat");
            s4n.SetItemDescription("booltest", "desc");
            s4n.SetItemTag("booltest", "tag");
            s4n.SetItemVisibility("booltest", true);
            s4n.SetItemVisibility("fonttest", false);
            s4n.SetDefaultItemValue("fonttest", new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Pixel, 0));
            s4n.SetReadonlyProperty("fonttest", true);

            s4n.Add<double>("doubletest", 1.123, "desc2", "cat2", "tag2", true);
            // Copies only the current value of doubletest into a new item, which then gets its own
            // default of 3.14 for the reset check further down.
            s4n.Settings["doubletest2"] = s4n.Settings["doubletest"];
            s4n.SetDefaultItemValue("doubletest2", 3.14);

            s4n.Add<Color>("colortest", Color.PowderBlue, "powder blue");

            s4n.Add<string>("stringtest", "test", "desc3", "cat3", "tag3");

            s4n.Settings["inttest"] = 12;
            s4n.SetMinItemValue("inttest", 8);
            s4n.SetMaxItemValue("inttest", 20);
            s4n.SetReadonlyProperty("inttest", true);

            // Everything set above is written out here and read back by the Open call three lines
            // below, so the asserts that follow test the round trip.
            s4n.Save("test_scenario1.xml");

            // Opening a file that does not exist must return false rather than throw, also when
            // the third argument is true. A failed Open must leave the object usable for the next
            // Open.
            Assert.AreEqual<bool>(false, s4n.Open("nonexistant"));
            Assert.AreEqual<bool>(false, s4n.Open("none", false, true));
            Assert.AreEqual<bool>(true, s4n.Open("test_scenario1.xml"));
            Assert.AreEqual(true, s4n.Settings["booltest"]);
            Assert.AreEqual<bool>(true, ((Font)s4n.Settings["fonttest"]).Strikeout);
            Assert.AreEqual<int>(1985, ((System.DateTime)s4n.Settings["datetest"]).Year);
            Assert.AreEqual(1.123, s4n.Settings["doubletest"]);
            Assert.AreEqual(Color.PowderBlue, s4n.Settings["colortest"]);
            Assert.AreEqual("test", s4n.Settings["stringtest"]);

            Assert.AreEqual<string>("desc2", s4n.GetItemDescription("doubletest"));
            Assert.AreEqual(7, s4n.GetItemOrDefaultValue("none", 7));
            Assert.AreEqual(12, s4n.GetItemOrDefaultValue("inttest", 7));
            // inttest is read-only with bounds 8..20, so both 9999 and 0 must be rejected and the
            // stored 12 kept.
            s4n.Settings["inttest"] = 9999;
            Assert.AreEqual(12, s4n.Settings["inttest"]);
            s4n.Settings["inttest"] = 0;
            Assert.AreEqual(12, s4n.Settings["inttest"]);

            Assert.AreEqual<string>("Tahoma", ((Font)s4n.GetDefaultItemValue("fonttest")).FontFamily.Name);

            // The flag is cleared first so the Times New Roman font is actually stored; resetting
            // then brings back the Tahoma default set before the save.
            s4n.SetReadonlyProperty("fonttest", false);
            s4n.Settings["fonttest"] = new Font("Times New Roman", 7, FontStyle.Italic);
            s4n.ResetToDefaultValue("fonttest"); // should reset to last default
            Assert.AreEqual<string>("Tahoma", ((Font)s4n.Settings["fonttest"]).FontFamily.Name);

            s4n.ResetToDefaultValue("doubletest2");
            Assert.AreEqual(3.14, s4n.Settings["doubletest2"]);

            // inttest never got a default and is still read-only, so the reset is expected to
            // leave 12.
            s4n.ResetToDefaultValue("inttest");
            Assert.AreEqual(12, s4n.Settings["inttest"]);
        }

        [TestMethod]
        public void TestScenario2()
        {
            Settings4Net s4n = new Settings4Net();
            // Turned on before any item is added so that all three items get a modification time,
            // which is checked after the save and reopen.
            s4n.TrackModificationTimes = true;

            s4n.Add<int>("a1", 1, "desc", "cat", "tag", false);
            s4n.Add<string>("a2", "x", "desc", "cat", "tag");

            s4n.Add<System.DateTime>("a3", new System.DateTime(1999, 12, 7, 4, 3, 2), "desc");
            s4n.SetMinItemValue("a3", new System.DateTime(1900, 10, 10));
            s4n.SetMaxItemValue("a3", new System.DateTime(2010, 12, 12, 1, 2, 3));

            s4n.Save("test_scenario2.xml");

            s4n.Open("test_scenario2.xml");

            // try set item values to invalid values
            s4n.Settings["a3"] = new System.DateTime(1899, 2, 3);
            // 1899 lies below the 1900 minimum and 2100 above the 2010 maximum, so each assignment
            // must keep the 1999 value.
            Assert.AreEqual<System.DateTime>(new System.DateTime(1999, 12, 7, 4, 3, 2), (System.DateTime)s4n.Settings["a3"]);
            s4n.Settings["a3"] = new System.DateTime(2100, 1, 1);
            Assert.AreEqual(new System.DateTime(1999, 12, 7, 4, 3, 2), s4n.Settings["a3"]);

            Assert.IsNotNull(s4n.GetModificationDateTime("a3"));
            Assert.IsNotNull(s4n.GetModificationDateTime("a2"));
            Assert.IsNotNull(s4n.GetModificationDateTime("a1"));

            try
            {
                // x does not exist yet, so setting its read-only flag is expected to throw.
                s4n.SetReadonlyProperty("x", false);
                Assert.Fail();
            }
            catch (System.Exception) { }

            s4n.Settings["x"] = "string";

            // x holds a string, and the test expects its max to stay unset and its min to read as
            // null as well.
            s4n.SetMaxItemValue("x", "won't be set");
            Assert.AreEqual(null, s4n.GetMaxItemValue("x"));
            Assert.AreEqual(null, s4n.GetMinItemValue("x"));

            s4n.SetItemVisibility("x", false);

            Assert.IsNotNull(s4n.GeneratePropertyGridObject());
            // a1 never had its visibility set, so it is expected to read as visible.
            Assert.AreEqual<bool>(true, s4n.GetItemVisibility("a1"));
        }
    }
}
