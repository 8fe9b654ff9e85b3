/*
 * Test helpers for saving, loading and comparing. Save, Load and Copy each create a new
 * FlightControlModel and MemoryStream, so a save and a load share nothing but the bytes.
 * AssertEqual walks both graphs together. It compares simple values with Equals, bitmaps pixel by
 * pixel, dictionaries by key, sequences by position and other objects by their public properties
 * and fields, and keeps a set of visited objects so cycles end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using Xunit;

namespace FlightControl.Tests
{
    /// <summary>
    /// Saves a value through a new FlightControlModel and loads it back, the way the library's callers do,
    /// and compares two object graphs member by member.
    /// </summary>
    internal static class RoundTrip
    {
        public static byte[] Save(object value)
        {
            using (var stream = new MemoryStream())
            {
                new FlightControlModel().Serialize(stream, value);
                // ToArray returns the whole buffer whatever the stream position is after writing.
                return stream.ToArray();
            }
        }

        public static T Load<T>(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                return (T)new FlightControlModel().Deserialize(stream, null, typeof(T));
            }
        }

        public static T Copy<T>(T value)
        {
            // T is the static type of the argument, so a value typed only as object would be
            // loaded as object; RootTests.Copy covers that case.
            return Load<T>(Save(value));
        }

        /// <summary>Asserts that both graphs hold equal values in every public property and field.</summary>
        public static void AssertEqual(object expected, object actual)
        {
            // The set compares by reference, so two distinct but equal objects are each walked,
            // and a shared one only once.
            Compare(expected, actual, "value", new HashSet<object>(ReferenceEqualityComparer.Instance));
        }

        private static void Compare(object expected, object actual, string path, HashSet<object> seen)
        {
            // Null matches only null, which is how null and empty are told apart.
            if (expected == null || actual == null)
            {
                Assert.True(expected == null && actual == null, path + ": one side is null");
                return;
            }
            Type type = expected.GetType();
            // The runtime types must match exactly, so a subclass or base class coming back fails
            // here.
            Assert.True(type == actual.GetType(), path + ": " + type.Name + " came back as " + actual.GetType().Name);
            // These types are compared as whole values. Strings are caught here, so they are never
            // walked as character sequences below.
            if (type.IsPrimitive || type.IsEnum || expected is string || expected is decimal || expected is DateTime
                || expected is Color || expected is Point || expected is Size || expected is RectangleF || expected is Type)
            {
                Assert.True(Equals(expected, actual), path + ": " + expected + " came back as " + actual);
                return;
            }
            if (expected is Bitmap bitmap)
            {
                var other = (Bitmap)actual;
                Assert.Equal(bitmap.Size, other.Size);
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        Assert.Equal(bitmap.GetPixel(x, y), other.GetPixel(x, y));
                return;
            }
            // Only reference types are tracked, because each boxed value type is a new object and
            // would never repeat. A second visit of a shared object returns at once; only the
            // expected side is tracked, and ReferenceTests checks sharing in the copy with
            // Assert.Same.
            if (!type.IsValueType && !seen.Add(expected))
                return;
            // Dictionaries are handled before IEnumerable, which they also implement, and values
            // are matched by key so entry order does not matter.
            if (expected is IDictionary dictionary)
            {
                var other = (IDictionary)actual;
                Assert.True(dictionary.Count == other.Count, path + ": count");
                foreach (DictionaryEntry entry in dictionary)
                {
                    Assert.True(other.Contains(entry.Key), path + ": key " + entry.Key + " lost");
                    Compare(entry.Value, other[entry.Key], path + "[" + entry.Key + "]", seen);
                }
                return;
            }
            // Both sequences are buffered into lists so their lengths are compared before the
            // items are compared by index.
            if (expected is IEnumerable sequence)
            {
                var left = new List<object>();
                var right = new List<object>();
                foreach (object item in sequence) left.Add(item);
                foreach (object item in (IEnumerable)actual) right.Add(item);
                Assert.True(left.Count == right.Count, path + ": count " + left.Count + " came back as " + right.Count);
                for (int i = 0; i < left.Count; i++)
                    Compare(left[i], right[i], path + "[" + i + "]", seen);
                return;
            }
            // Indexers are skipped, because GetValue without index arguments would throw on them.
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (property.GetIndexParameters().Length == 0)
                    Compare(property.GetValue(expected), property.GetValue(actual), path + "." + property.Name, seen);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                Compare(field.GetValue(expected), field.GetValue(actual), path + "." + field.Name, seen);
        }
    }
}
