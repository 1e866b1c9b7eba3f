/*
 * Identifies a delivery by a string id, which can be built from a string or an int and read back
 * as an int. Equality and hashing rest on DeliveryId alone, so two keys with the same id string
 * match. A key with a null or empty id counts as new. The key serializes under the contract name
 * B2BFulfillmentDeliveryKey.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Keys
{
    [DataContract(Name = "B2BFulfillmentDeliveryKey")]
    public class FulfillmentDeliveryKey : IdentityKeyBase<FulfillmentDeliveryKey>
    {
        public FulfillmentDeliveryKey()
            : this(string.Empty)
        {
        }

        public FulfillmentDeliveryKey(string kLieferschein)
        {
            DeliveryId = kLieferschein;
        }

        /// <summary>
        /// An int is stored in its string form, so 42 becomes "42" and compares equal to a key
        /// built from "42".
        /// </summary>
        public FulfillmentDeliveryKey(int kLieferschein)
            : this(kLieferschein.ToString())
        {
        }

        /// <summary>
        /// TryParse leaves val at 0 when DeliveryId is null, empty or not an int. So "42" gives 42,
        /// while "A7" gives 0.
        /// </summary>
        public int GetkLieferschein()
        {
            var val = 0;
            int.TryParse(DeliveryId, out val);
            return val;
        }

        /// <summary>
        /// Only an object of exactly the same runtime type can be equal; a subclass instance with
        /// the same id compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((FulfillmentDeliveryKey)obj);
        }

        public override int GetHashCode()
        {
            // A null id hashes to 0, so it agrees with Equals, which treats two null ids as equal.
            return DeliveryId?.GetHashCode() ?? 0;
        }


        [DataMember]
        [Key]
        public string DeliveryId { get; protected set; }

        public override bool IsNew()
        {
            return string.IsNullOrEmpty(DeliveryId);
        }

        public override bool Equals(FulfillmentDeliveryKey other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return string.Equals(DeliveryId, other.DeliveryId);
        }
    }
}
