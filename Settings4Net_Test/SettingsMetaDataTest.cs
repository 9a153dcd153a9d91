using Microsoft.VisualStudio.TestTools.UnitTesting;

using System;

namespace Settings4Net_Test
{   
    
    /// <summary>
    ///This is a test class for SettingsMetaDataTest and is intended
    ///to contain all SettingsMetaDataTest Unit Tests
    ///</summary>
    [TestClass()]
    public class SettingsMetaDataTest
    {


        /// <summary>
        /// Set by the test framework before each test runs.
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
        ///A test for SettingsMetaData Constructor
        ///</summary>
        [TestMethod()]
        public void SettingsMetaDataConstructorTest()
        {
            string description = "test1";
            string category = "test2";
            string tag = "test3";
            bool? visible = false;
            // A visible of false must pass through unchanged.
            QuateNo.SettingsMetaData target = new QuateNo.SettingsMetaData(description, category, tag, visible);

            Assert.AreEqual(description, target.Description);
            Assert.AreEqual(category, target.Category);
            Assert.AreEqual(tag, target.Tag);
            Assert.AreEqual(visible, target.Visible);
        }

        /// <summary>
        ///A test for SettingsMetaData Constructor
        ///</summary>
        [TestMethod()]
        public void SettingsMetaDataConstructorTest1()
        {
            string description = null;
            string category = null;
            string tag = null;
            bool? visible = null;

            // Null strings become String.Empty, while a null visible stays null, so visibility
            // keeps three states.
            QuateNo.SettingsMetaData target = new QuateNo.SettingsMetaData(description, category, tag, visible);
            Assert.AreEqual(target.Description, String.Empty);
            Assert.AreEqual(target.Category,  String.Empty);
            Assert.AreEqual(target.Tag, String.Empty);
            Assert.AreEqual(target.Visible, visible);
        }

        /// <summary>
        ///A test for SettingsMetaData Constructor
        ///</summary>
        [TestMethod()]
        public void SettingsMetaDataConstructorTest2()
        {
            // The parameterless constructor matches passing all nulls: empty strings and a null
            // visible.
            QuateNo.SettingsMetaData target = new QuateNo.SettingsMetaData();
            Assert.AreEqual(target.Description, String.Empty);
            Assert.AreEqual(target.Category, String.Empty);
            Assert.AreEqual(target.Tag, String.Empty);
            Assert.AreEqual(target.Visible, null);
        }
    }
}
