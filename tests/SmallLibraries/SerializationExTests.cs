/*
 * Round-trips objects through BinaryFormatterEx, which writes private fields into a compact byte
 * array and reads them back into a new instance of the requested type. Sample and SampleStruct
 * expose their fields only through Values so that copies can be compared. WithFloat holds a float
 * field, which Serialize rejects.
 */
using System;
using BrivoNor.SerializationEx;
using NUnit.Framework;

namespace BrivoNor.Tests.SmallLibraries
{
    [TestFixture]
    public class SerializationExTests
    {
        private class Sample
        {
            private int _count;
            private bool _active;
            private double _weight;
            private long _ticks;
            private DateTime _when;
            private string _name;

            public Sample() { }

            public Sample(int count, bool active, double weight, long ticks, DateTime when, string name)
            {
                _count = count; _active = active; _weight = weight; _ticks = ticks; _when = when; _name = name;
            }

            public object[] Values { get { return new object[] { _count, _active, _weight, _ticks, _when, _name }; } }
        }

        private struct SampleStruct
        {
            private int _count;
            private string _name;

            public SampleStruct(int count, string name) { _count = count; _name = name; }

            public object[] Values { get { return new object[] { _count, _name }; } }
        }

        private class WithFloat
        {
            private float _value = 1.5f;
        }

        [Test]
        public void PrivateFieldsSurviveTheRoundTrip()
        {
            // Uses the fixed-size types int, bool, double, long and DateTime plus a four-letter
            // ASCII string. The expected 37 bytes sum 29 for the fixed fields, 4 for the length
            // and 4 for Wert, one byte per character.
            Sample original = new Sample(42, true, 3.25, 1234567890123L, new DateTime(2010, 5, 17, 8, 30, 0), "Wert");

            byte[] bytes = BinaryFormatterEx.Serialize(original);
            Sample copy = BinaryFormatterEx.Deserialize<Sample>(bytes);

            // Values boxes each field, so CollectionAssert compares them one by one with Equals.
            CollectionAssert.AreEqual(original.Values, copy.Values);
            // 4 + 1 + 8 + 8 + 8 bytes plus a 4-byte length and 4 characters.
            Assert.AreEqual(37, bytes.Length);
        }

        [Test]
        public void StructFieldsSurviveTheRoundTrip()
        {
            SampleStruct original = new SampleStruct(7, "Puls");

            // A struct goes through the same generic calls as the class.
            SampleStruct copy = BinaryFormatterEx.Deserialize<SampleStruct>(BinaryFormatterEx.Serialize(original));

            CollectionAssert.AreEqual(original.Values, copy.Values);
        }

        [Test]
        public void UnsupportedFieldTypeIsRefused()
        {
            // Serialize throws NotSupportedException for the float field instead of skipping it.
            Assert.Throws<NotSupportedException>(() => BinaryFormatterEx.Serialize(new WithFloat()));
        }
    }
}
