using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Drawing;
using QuateNo;
namespace Settings4Net_Test
{    
    /// <summary>
    ///This is a test class for Settings4NetTest and is intended
    ///to contain all Settings4NetTest Unit Tests
    ///</summary>
    [TestClass()]
    public class Settings4NetTest
    {   
        
        private TestContext testContextInstance;
        /// <summary>
        /// Relative to the test run's working directory, three folders up. test1_valid.xml and
        /// test2_invalid.xml must lie there, in a folder whose name has a space.
        /// </summary>
        static private string path = @"../../../Settings4Net Test";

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
        ///A test for Open
        ///</summary>
        [TestMethod()]
        public void OpenTest()
        { 
            Settings4Net target = new Settings4Net();
            string filename = path + "/test1_valid.xml";
            bool expected = true;
            bool actual;
            actual = target.Open(filename);
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///A test for Open
        ///</summary>
        [TestMethod()]
        public void OpenTest1()
        { 
            Settings4Net target = new Settings4Net();
            string filename = path + "/test1_valid.xml";
            bool idempotent = false;
            bool throwOnError = false;
            bool expected = true;
            bool actual;
            // throwOnError false only turns failures into false; a valid file still gives true.
            actual = target.Open(filename, idempotent, throwOnError);
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///A test for Open
        ///</summary>
        [TestMethod()]
        public void OpenTest2()
        { 
            Settings4Net target = new Settings4Net();
            string filename = path + "/test1_valid.xml";
            bool idempotent = false;
            bool expected = true;
            bool actual;
            actual = target.Open(filename, idempotent);
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///A test for Open
        ///</summary>
        [TestMethod()]
        public void OpenTest3()
        { 
            Settings4Net target = new Settings4Net();
            string filename = path + "/test1_valid.xml";
            // A fresh object has none of the file's items, and an idempotent Open loads only when
            // all of them exist, so it gives false.
            bool idempotent = true;
            bool expected = false;
            bool actual;
            actual = target.Open(filename, idempotent);
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///A test for Open
        ///</summary>
        [TestMethod()]
        public void OpenTest4()
        { 
            Settings4Net target = new Settings4Net();
            // Without throwOnError an invalid file gives false. OpenThrowOnErrorTest shows the
            // same file throwing InvalidDataException when throwOnError is true.
            string filename = path + "/test2_invalid.xml";
            bool expected = false;
            bool actual;
            actual = target.Open(filename);
            Assert.AreEqual(expected, actual);
        }

        public void AddTestHelper<T>()
        {
            Settings4Net target = new Settings4Net();
            string name = "TestItem";
            Color value = Color.Red;
            string desc = "Desc";
            string cat = "Cat";
            // An empty tag must come back as string.Empty.
            string tag = string.Empty;
            bool ro = false;

            target.Add(name, value, desc, cat, tag, ro);
            Assert.AreEqual(value, target.Settings[name]);
            Assert.AreEqual<string>(desc, target.GetItemDescription(name));
            Assert.AreEqual<string>(cat, target.GetItemCategory(name));
            Assert.AreEqual<string>(tag, target.GetItemTag(name));
            Assert.AreEqual<bool>(ro, target.GetReadonlyProperty(name));
        }

        /// <summary>
        ///A test for Add
        ///</summary>
        [TestMethod()]
        public void AddTest()
        {
            AddTestHelper<Color>();
        }

        /// <summary>
        ///A test for ResetToDefaultValue
        ///</summary>
        [TestMethod()]
        public void ResetToDefaultValueTest()
        {
            Settings4Net target = new Settings4Net();

            // reset to native default
            target.Settings["Test"] = "Value";
            target.SetDefaultItemValue("Test", "DefaultValue");  // custom default
            target.Settings["Test2"] = 2;

            // The item's own default is used, not "Other".
            target.ResetToDefaultValue("Test", "Other");
            Assert.AreEqual("DefaultValue", target.Settings["Test"]);

            // With no item default and no argument, the value stays 2.
            target.ResetToDefaultValue("Test2");
            Assert.AreEqual(2, target.Settings["Test2"]);

            // With no item default, the argument 10 becomes the value.
            target.ResetToDefaultValue("Test2", 10);
            Assert.AreEqual(10, target.Settings["Test2"]);
        }

        /// <summary>
        ///A test for GetItemOrDefaultValue
        ///</summary>
        [TestMethod()]
        public void GetItemOrDefaultValueTest()
        {
            Settings4Net target = new Settings4Net();
            target.Settings["test"] = 1.11;
            // The stored value is returned even though the given default is a float, a different
            // type.
            object value = target.GetItemOrDefaultValue("test", 0f);  // return existant value
            Assert.AreEqual(1.11, value);

            value = target.GetItemOrDefaultValue("none", 7.12); // return given default
            Assert.AreEqual(7.12, value);
        }

        /// <summary>
        ///A test for GetMinItemValue
        ///</summary>
        [TestMethod()]
        public void GetMinItemValueTest()
        {
            Settings4Net target = new Settings4Net();
            target.Settings["test"] = 7;
            target.SetMinItemValue("test", 2);
            object val = target.GetMinItemValue("test");
            Assert.AreEqual(2, val);

            // automatic type check
            target.Settings["test"] = 1; // min is of type int
            Assert.AreEqual(7, target.Settings["test"]);
        }

        /// <summary>
        ///A test for GetMaxItemValue
        ///</summary>
        [TestMethod()]
        public void GetMaxItemValueTest()
        {
            Settings4Net target = new Settings4Net();
            target.Settings["test"] = 7;
            target.SetMaxItemValue("test", 11);
            object val = target.GetMaxItemValue("test");
            Assert.AreEqual(11, val);

            // automatic type check
            target.Settings["test"] = 15; // max is of type int
            Assert.AreEqual(7, target.Settings["test"]);
        }
    }
}
