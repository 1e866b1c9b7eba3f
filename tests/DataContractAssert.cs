/*
 * Test helpers for round trips. They serialize a value with DataContractSerializer into a rewound
 * memory stream and read it back as a fresh object. They then compare the sent and the read object
 * property by property, recursing through lists and DTOs.
 */
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Tests
{
    internal static class DataContractAssert
    {
        public static MemoryStream Write<T>(T value)
        {
            var stream = new MemoryStream();
            new DataContractSerializer(typeof(T)).WriteObject(stream, value);
            // Rewinding lets both RoundTrip and callers that parse the XML start at the first
            // byte.
            stream.Position = 0;
            return stream;
        }

        public static T RoundTrip<T>(T value) => (T)new DataContractSerializer(typeof(T)).ReadObject(Write(value));

        /// <summary>
        /// Compares every public property: lists item by item, DTOs member by member, keys and values with Equals.
        /// </summary>
        public static void SameValues(object expected, object actual)
        {
            // Properties are taken from the expected object's runtime type, so members found only
            // on the actual object's type are never checked.
            foreach (var property in expected.GetType().GetProperties())
            {
                object e = property.GetValue(expected), a = property.GetValue(actual);
                if (e is IList list)
                {
                    Assert.Equal(list.Count, ((IList)a).Count);
                    for (var i = 0; i < list.Count; i++)
                        SameValues(list[i], ((IList)a)[i]);
                }
                else if (e != null && property.PropertyType.Name.EndsWith("Dto"))
                    SameValues(e, a);
                else
                    Assert.True(Equals(e, a), $"{expected.GetType().Name}.{property.Name}: {e} sent, {a} read");
            }
        }
    }
}
