using Microsoft.VisualStudio.TestTools.UnitTesting;
using QuateNo;

namespace Settings4Net_Test
{   
    /// <summary>
    ///This is a test class for SettingsHashtableTest and is intended
    ///to contain all SettingsHashtableTest Unit Tests
    ///</summary>
    [TestClass()]
    public class SettingsHashtableTest
    {
        /// <summary>
        /// The MSTest runner assigns this through the TestContext property before each test runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        ///A test for Add
        ///</summary>
        [TestMethod()]
        public void AddTest()
        {
            SettingsHashtable target = new SettingsHashtable();

            object key = "test1";
            object value = "value2";
            target.Add(key, value);

            // Both lookups are checked, so the test fails if Add drops the key or stores a
            // different value.
            Assert.IsTrue(target.ContainsKey(key));
            Assert.IsTrue(target.ContainsValue(value));
        }

        /// <summary>
        ///A test for this[] with value type bool
        ///</summary>
        [TestMethod()]
        [DeploymentItem("Settings4Net.dll")]
        public void ItemTest()
        {
            SettingsHashtable_Accessor target = new SettingsHashtable_Accessor();

            object key = "test1";
            object value = true;
            object actual;

            // Writes null through the two-argument indexer with a bool as its second argument; the
            // read below must return null.
            target[key, value] = null;
            actual = target[key, value];

            Assert.AreEqual(null, actual);
        }

        /// <summary>
        ///A test for this[] with value type reference
        ///</summary>
        [TestMethod()]
        public void ItemTest1()
        {   
            SettingsHashtable target = new SettingsHashtable();

            object key = "test";
            object value = "value";
            object actual;

            // The value read back must equal the stored value under Equals.
            target[key] = value;
            actual = target[key];

            Assert.AreEqual(value, actual);
        }
    }
}
