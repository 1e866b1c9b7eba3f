/*
 * Composite key of two integers that identifies an outbound record, with value equality over both
 * fields and a hash that mixes them.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Keys
{
    [DataContract]
    public class OutboundKey : IdentityKeyBase<OutboundKey>
    {
        /// <summary>
        /// Shared instance with both fields set to -1, so IsNew is false for it.
        /// </summary>
        public static readonly OutboundKey CylatroOutboundKey = new OutboundKey(-1, -1);

        /// <summary>
        /// Omitting the second number leaves kBestellung at 0.
        /// </summary>
        public OutboundKey(int kFulfillmentAuftrag, int kBestellung = 0)
        {
            this.kFulfillmentAuftrag = kFulfillmentAuftrag;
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
            // The exact runtime types must match, so a subclass instance never equals a base
            // OutboundKey.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((OutboundKey) obj);
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so for (2, 3) the hash is 2*397 = 794, and
            // 794 ^ 3 = 793.
            return kFulfillmentAuftrag * 397 ^ kBestellung;
        }

        [DataMember]
        [Key]
        public int kFulfillmentAuftrag { get; protected set; }

        [Key]
        [DataMember]
        public int kBestellung { get; protected set; }

        /// <summary>
        /// A key is new only when both fields are zero; one nonzero field is enough to count as
        /// existing.
        /// </summary>
        public override bool IsNew()
        {
            return kFulfillmentAuftrag == 0 && kBestellung == 0;
        }

        public override bool Equals(OutboundKey other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return kFulfillmentAuftrag == other.kFulfillmentAuftrag && kBestellung == other.kBestellung;
        }
    }
}
