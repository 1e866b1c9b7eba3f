/*
 * An order key wrapping one int. It is equal to another OrderKey with the same int and to nothing
 * of a different runtime type. It hashes to that int and counts as new only at 0.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Keys
{
    [DataContract]
    public class OrderKey : IdentityKeyBase<OrderKey>
    {
        public OrderKey(int kBestellung)
        {
            this.kBestellung = kBestellung;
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
            // GetType is compared instead of using an is-check, so an OrderKey(4) never equals an
            // OutboundPosKey(4).
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((OrderKey) obj);
        }

        public override int GetHashCode()
        {
            // Returning the int keeps the hash consistent with Equals: both depend only on this
            // value.
            return kBestellung;
        }

        [DataMember]
        [Key]
        public int kBestellung { get; protected set; }

        public override bool IsNew()
        {
            // Only 0 counts as new, so a negative number reports as not new.
            return kBestellung == 0;
        }

        public override bool Equals(OrderKey other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Reached with other being non-null and a different instance, so the two numbers alone
            // decide the result.
            return kBestellung == other.kBestellung;
        }
    }
}
