/*
 * A key for an outbound position, built from one int. Two instances are equal when they are the
 * same runtime type and hold the same number. The hash code is that number, and a key holding 0
 * reports itself as new.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Keys
{
    [DataContract]
    public class OutboundPosKey : IdentityKeyBase<OutboundPosKey>
    {
        public OutboundPosKey(int kFulfillmentAuftragPos)
        {
            this.kFulfillmentAuftragPos = kFulfillmentAuftragPos;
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
            // Rejects any object whose runtime type differs, including derived types, before the
            // cast to OutboundPosKey, so that cast never fails.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((OutboundPosKey) obj);
        }

        public override int GetHashCode()
        {
            // Equal keys share this hash code, which the dictionary lookup in the key tests relies
            // on.
            return kFulfillmentAuftragPos;
        }

        [DataMember]
        [Key]
        public int kFulfillmentAuftragPos { get; protected set; }

        public override bool IsNew()
        {
            // IsNew is true for 0 and false for every other value, negative ones included.
            return kFulfillmentAuftragPos == 0;
        }

        public override bool Equals(OutboundPosKey other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The number is the only state compared, so two separately built keys with the same
            // number are interchangeable.
            return kFulfillmentAuftragPos == other.kFulfillmentAuftragPos;
        }
    }
}
