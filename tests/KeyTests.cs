/*
 * xUnit tests for key types. A theory takes rows of a key, an equal key and a differing key, and
 * checks Equals, hash codes, dictionary lookup and inequality across key types. Separate facts
 * check when keys report IsNew, text comparison of delivery ids, equality rules of individual
 * keys, and the XML element names fulfillment keys are serialized under.
 */
using System.Collections.Generic;
using System.Text;
using CYLATRO.Wawi.Abrechnung.Contracts.Keys;
using Xunit;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Tests
{
    public class KeyTests
    {
        /// <summary>
        /// Each row holds a key, a separately built key with the same parts, and a key differing in
        /// one part. In the FulfillmentDeliveryKey row, the int 7 and the string "7" must give
        /// equal keys.
        /// </summary>
        public static IEnumerable<object[]> Keys => new[]
        {
            new object[] { new FulfillmentDeliveryKey(7), new FulfillmentDeliveryKey("7"), new FulfillmentDeliveryKey(8) },
            new object[] { new FulfillmentLieferantKey(3, "u"), new FulfillmentLieferantKey(3, "u"), new FulfillmentLieferantKey(3, "v") },
            new object[] { new FulfillmentProductKey(5, "p"), new FulfillmentProductKey(5, "p"), new FulfillmentProductKey(6, "p") },
            new object[] { new OutboundKey(1, 2), new OutboundKey(1, 2), new OutboundKey(2, 1) },
            new object[] { new OutboundPosKey(4), new OutboundPosKey(4), new OutboundPosKey(5) },
            new object[] { new OrderKey(4), new OrderKey(4), new OrderKey(5) },
            new object[] { new BillingPosItemizedKey(4), new BillingPosItemizedKey(4), new BillingPosItemizedKey(5) },
        };

        [Theory]
        [MemberData(nameof(Keys))]
        public void KeysWithEqualPartsIdentifyTheSameObject(object key, object same, object other)
        {
            Assert.Equal(key, same);
            // Equal hash codes are needed so that the dictionary filled under key finds the entry
            // through the separate instance same.
            Assert.Equal(key.GetHashCode(), same.GetHashCode());
            var byKey = new Dictionary<object, string> { [key] = "found" };
            Assert.Equal("found", byKey[same]);
            Assert.NotEqual(key, other);
            // The differing key must miss in the dictionary, not merely compare unequal.
            Assert.False(byKey.ContainsKey(other));
            // Another key type with the same number is another object.
            Assert.NotEqual(key, key is OrderKey ? new OutboundPosKey(4) : (object)new OrderKey(4));
        }

        [Fact]
        public void NewKeysHaveEmptyPartsAndSentinelsAreNotNew()
        {
            // The three single-int keys report new exactly when built with 0.
            Assert.True(new OrderKey(0).IsNew());
            Assert.True(new OutboundPosKey(0).IsNew());
            Assert.True(new BillingPosItemizedKey(0).IsNew());
            Assert.True(new FulfillmentDeliveryKey().IsNew());
            Assert.True(new FulfillmentLieferantKey().IsNew());
            // A FulfillmentLieferantKey is new only in its parameterless form: a 0 number with a
            // text part, or a number with an empty text part, is not new.
            Assert.False(new FulfillmentLieferantKey(0, "u").IsNew());
            Assert.False(new FulfillmentLieferantKey(3, string.Empty).IsNew());
            // The static Cylatro sentinel keys must count as existing keys.
            Assert.False(FulfillmentProductKey.CylatroFulfillmentProductKey.IsNew());
            Assert.False(OutboundKey.CylatroOutboundKey.IsNew());
        }

        [Fact]
        public void FulfillmentDeliveryKeyComparesTheIdAsText()
        {
            // The id compares as text, so "007" and "7" are different keys. GetkLieferschein
            // parses both to 7 and gives 0 for "L-7", which is not a number.
            Assert.NotEqual(new FulfillmentDeliveryKey("007"), new FulfillmentDeliveryKey("7"));
            Assert.Equal(7, new FulfillmentDeliveryKey("007").GetkLieferschein());
            Assert.Equal(7, new FulfillmentDeliveryKey("7").GetkLieferschein());
            Assert.Equal(0, new FulfillmentDeliveryKey("L-7").GetkLieferschein());
        }

        [Fact]
        public void NewFulfillmentLieferantKeyEqualsOnlyItself()
        {
            // A parameterless key equals itself but not another parameterless one, so two new keys
            // never match each other.
            var key = new FulfillmentLieferantKey();
            Assert.True(key.Equals(key));
            Assert.False(key.Equals(new FulfillmentLieferantKey()));
        }

        [Fact]
        public void FulfillmentProductKeyIgnoresTheObjectId()
        {
            var key = new FulfillmentProductKey(5, "p");
            // The object id is set to different values on two otherwise equal keys, and they must
            // still be equal.
            key.SetObjectId("a");
            var same = new FulfillmentProductKey(5, "p");
            same.SetObjectId("b");
            Assert.Equal(key, same);
        }

        [Fact]
        public void OutboundKeyWithAnOrderNumberIsAnotherKey()
        {
            // A one-argument OutboundKey must differ from a key with the same first part and an
            // order number of 5.
            Assert.NotEqual(new OutboundKey(1), new OutboundKey(1, 5));
        }

        [Fact]
        public void FulfillmentKeysKeepTheirContractNamesOnTheWire()
        {
            // The trailing space after the name means the root element is named exactly this,
            // followed by its attributes.
            Assert.Contains("<B2BFulfillmentDeliveryKey ", Wire(new FulfillmentDeliveryKey("7")));
            Assert.Contains("<B2BFulfillmentProductKey ", Wire(new FulfillmentProductKey(5, "p")));
            // The round trips check that equality holds after serialization, with the leading
            // zeros of "007" kept.
            Assert.Equal(new FulfillmentDeliveryKey("007"), DataContractAssert.RoundTrip(new FulfillmentDeliveryKey("007")));
            Assert.Equal(new FulfillmentProductKey(5, "p"), DataContractAssert.RoundTrip(new FulfillmentProductKey(5, "p")));
            Assert.Equal(new FulfillmentLieferantKey(3, "u"), DataContractAssert.RoundTrip(new FulfillmentLieferantKey(3, "u")));
        }

        /// <summary>
        /// ToArray copies the whole buffer whatever the stream position, and decoding it as UTF-8
        /// gives the XML text.
        /// </summary>
        private static string Wire<T>(T key) => Encoding.UTF8.GetString(DataContractAssert.Write(key).ToArray());
    }
}
