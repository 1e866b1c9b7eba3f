/*
 * Identifies a supplier by an int id together with a user id string. Both are key parts and
 * serialize under explicit names. A key with id 0 and a null or empty user id counts as new, and
 * the parameterless constructor builds exactly such a key.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Keys
{
    [DataContract]
    public class FulfillmentLieferantKey : IdentityKeyBase<FulfillmentLieferantKey>
    {
        public FulfillmentLieferantKey():this(0, string.Empty)
        {
        }

        public FulfillmentLieferantKey(int kLieferant, string cUserId)
        {
            this.cUserId = cUserId;
            this.kLieferant = kLieferant;
        }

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
            return Equals((FulfillmentLieferantKey)obj);
        }

        public override int GetHashCode()
        {
            // XOR mixes the id with the hash of the user id, and a null user id contributes 0, so
            // (7, null) hashes to 7.
            return kLieferant ^ (cUserId != null ? cUserId.GetHashCode() : 0);
        }

        [DataMember(Name = "kLieferant")]
        [Key]
        public int kLieferant { get; protected set; }

        [Key]
        [DataMember(Name = "cUserId")]
        public string cUserId { get; protected set; }

        public override bool IsNew()
        {
            return kLieferant == 0 && string.IsNullOrEmpty(cUserId);
        }

        public override bool Equals(FulfillmentLieferantKey other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Once the reference check has passed, a new key equals nothing. Two separately built
            // default keys therefore compare unequal even though both hash to 0, so a new key can
            // never be looked up by value in a dictionary.
            return (!IsNew() && kLieferant == other.kLieferant && string.Equals(other.cUserId, cUserId));
        }
    }
}
