/*
 * Builds settings in memory and checks how the PropertyGrid object describes and edits them, how
 * Open behaves with throwOnError and idempotent, and that the indexer ignores values of another
 * type.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.ComponentModel;
using System.IO;
using QuateNo;

namespace Settings4Net_Test
{
    /// <summary>
    /// Tests of the PropertyGrid object, of Open's branches and of the refusals of Settings.
    /// </summary>
    [TestClass]
    public class Settings4NetUsageTest
    {
        /// <summary>
        /// Relative to the test's working directory; test1_valid.xml and test2_invalid.xml are read
        /// from here.
        /// </summary>
        static private string path = @"../../../Settings4Net Test";

        [TestMethod]
        public void PropertyGridTest()
        {
            Settings4Net s4n = new Settings4Net();
            s4n.Add<int>("count", 5, "how many", "general");
            s4n.SetMaxItemValue("count", 10);
            s4n.SetDefaultItemValue("count", 3);
            // The sixth argument makes title read-only; tag stays null, stored as empty.
            s4n.Add<string>("title", "Settings", "window title", "look", null, true);
            s4n.SetItemVisibility("title", false);

            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(s4n.GeneratePropertyGridObject());
            Assert.AreEqual(2, properties.Count);
            PropertyDescriptor count = properties["count"];
            PropertyDescriptor title = properties["title"];
            Assert.AreEqual("general", count.Category);
            Assert.AreEqual("how many", count.Description);
            Assert.AreEqual(typeof(int), count.PropertyType);
            Assert.IsFalse(count.IsReadOnly);
            Assert.IsTrue(count.IsBrowsable);
            Assert.AreEqual("look", title.Category);
            Assert.IsTrue(title.IsReadOnly);
            Assert.IsFalse(title.IsBrowsable);

            // The component is passed as null because Property never uses it.
            count.SetValue(null, 8);
            Assert.AreEqual(8, s4n.Settings["count"]);
            // 11 is above the maximum 10, so the indexer refuses it and the value stays 8.
            count.SetValue(null, 11);
            Assert.AreEqual(8, count.GetValue(null));
            Assert.IsTrue(count.CanResetValue(null));
            count.ResetValue(null);
            Assert.AreEqual(3, s4n.Settings["count"]);
            // title never received a default, so it has nothing to reset to.
            Assert.IsFalse(title.CanResetValue(null));

            // a second object's grid leaves the first grid on its own settings
            Settings4Net other = new Settings4Net();
            other.Add<int>("count", 1);
            other.GeneratePropertyGridObject();
            // This count descriptor was built for s4n, so it still writes to s4n even after other
            // set the static table.
            count.SetValue(null, 9);
            Assert.AreEqual(9, s4n.Settings["count"]);
            Assert.AreEqual(1, other.Settings["count"]);
        }

        [TestMethod]
        public void OpenThrowOnErrorTest()
        {
            // ThrowsExactly checks that the exception comes out as it is instead of becoming a
            // false return.
            Assert.ThrowsExactly<InvalidDataException>(() => new Settings4Net().Open(path + "/test2_invalid.xml", false, true));
        }

        [TestMethod]
        public void OpenIdempotentTest()
        {
            // an item of the file that doesn't exist: nothing is loaded
            Settings4Net s4n = new Settings4Net();
            s4n.Add<int>("count", 7);
            // The file names an item s4n lacks; Open collects items before adding any, so the
            // throw leaves count at 7.
            Assert.IsFalse(s4n.Open(path + "/test1_valid.xml", true));
            Assert.AreEqual(7, s4n.Settings["count"]);

            // all items exist: their values are loaded
            Assert.IsTrue(s4n.Open(path + "/test1_valid.xml"));
            // Set back so that the next load visibly changes it.
            s4n.Settings["count"] = 7;
            Assert.IsTrue(s4n.Open(path + "/test1_valid.xml", true));
            Assert.AreEqual(5, s4n.Settings["count"]);
        }

        [TestMethod]
        public void SettingsRefuseOtherTypeTest()
        {
            Settings4Net s4n = new Settings4Net();
            // A new key creates an item typed by the value's runtime type, here int.
            s4n.Settings["count"] = 1;
            // A string is not an int, so the change is refused silently.
            s4n.Settings["count"] = "one";
            Assert.AreEqual(1, s4n.Settings["count"]);
            s4n.Settings["count"] = 2;
            Assert.AreEqual(2, s4n.Settings["count"]);
        }
    }
}
