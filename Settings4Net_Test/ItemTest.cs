/*
 * Checks that the generic Item constructor keeps what it is given. A helper builds an Item<T> from
 * a name, value, read-only flag, bounds, default and metadata, then reads each back through the
 * matching property. One test method calls the helper once for each value type the settings
 * support. For value types it uses nullable type arguments, so bounds can be passed as null.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Drawing;
using QuateNo;

namespace Settings4Net_Test
{
    /// <summary>
    ///This is a test class for ItemTest and is intended
    ///to contain all ItemTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ItemTest
    {
        /// <summary>
        /// Backing field for TestContext, which the MSTest runner sets before a test runs.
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
        ///A test for Item`1 Constructor
        ///</summary>
        public void ItemConstructorTestHelper<T>(string name, T value, bool? ro, T min, T max, T def, SettingsMetaData meta)
        {
            DateTime? modification = null;
            // The modification time is always null here, so each Item is built without one and
            // that property is not compared.
            Item<T> target = new Item<T>(name, value, modification, ro, min, max, def, meta);

            // Name, value, read-only flag, both bounds and default must come back exactly as
            // passed; the metadata is only handed through.
            Assert.AreEqual<string>(target.Name, name);
            Assert.AreEqual<T>(target.Value, value);
            Assert.AreEqual<bool?>(target.Readonly, ro);
            Assert.AreEqual<T>(target.MinValue, min);
            Assert.AreEqual<T>(target.MaxValue, max);
            Assert.AreEqual<T>(target.Default, def);
        }

        [TestMethod()]
        public void ItemConstructorTest()
        {
            // test all the primitive types we allow
            ItemConstructorTestHelper<string>(
                name: "name",
                value: "stringvalue",
                ro: true,
                min: null,
                max: null,
                def: "default",
                meta: null);

            // Bounded numeric case: value 10 and default 9 both lie inside 1..12.
            ItemConstructorTestHelper<int?>(
                name: "name",
                value: 10,
                ro: true,
                min: 1,
                max: 12,
                def: 9,
                meta: null);

            ItemConstructorTestHelper<bool?>(
                name: "name",
                value: true,
                ro: true,
                min: null,
                max: null,
                def: true,
                meta: null);

            // Value 1.1 and default 1.123 both lie within 1..1.2; the integer literal 1 converts
            // implicitly to double?.
            ItemConstructorTestHelper<double?>(
                name: "name",
                value: 1.1,
                ro: true,
                min: 1,
                max: 1.2,
                def: 1.123,
                meta: null);

            ItemConstructorTestHelper<Color?>(
                name: "name",
                value: Color.Red,
                ro: true,
                min: null,
                max: null,
                def: Color.Blue,
                meta: null);

            // The 1985 value and default sit between the 1980 and 1990 bounds.
            ItemConstructorTestHelper<DateTime?>(
                name: "name",
                value: new DateTime(1985, 8, 20, 2, 55, 0),
                ro: true,
                min: new DateTime(1980, 8, 20, 2, 55, 0),
                max: new DateTime(1990, 8, 20, 2, 55, 0),
                def: new DateTime(1985, 8, 20, 2, 55, 0),
                meta: null);

            // Font is a reference type, so null bounds need no nullable wrapper.
            ItemConstructorTestHelper<Font>(
                name: "name",
                value: new Font("Arial", 2f),
                ro: true,
                min: null,
                max: null,
                def: new Font("Arial", 2f),
                meta: null);
        }
    }
}
