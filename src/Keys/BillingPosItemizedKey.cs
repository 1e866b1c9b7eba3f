/*
 * An identity key for one itemized billing entry, holding a single int. Equality and the hash code
 * depend on that int alone, and IsNew is true only when it is 0.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Keys
{
    [DataContract]
    public class BillingPosItemizedKey : IdentityKeyBase<BillingPosItemizedKey>
    {
        public BillingPosItemizedKey(int kAbrechnungEinzelnachweis)
        {
            this.kAbrechnungEinzelnachweis = kAbrechnungEinzelnachweis;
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
            // This exact type check makes a subclass instance, or any other key type with the same
            // number, unequal.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((BillingPosItemizedKey) obj);
        }

        public override int GetHashCode()
        {
            // The hash code is the int itself, so equal keys hash alike and can be found in a
            // dictionary by a separate but equal instance.
            return kAbrechnungEinzelnachweis;
        }

        [DataMember]
        [Key]
        public int kAbrechnungEinzelnachweis { get; protected set; }

        public override bool IsNew()
        {
            return kAbrechnungEinzelnachweis == 0;
        }

        /// <summary>
        /// The typed overload does the real comparison, and Equals(object) reaches it only after
        /// its null, reference and type checks.
        /// </summary>
        public override bool Equals(BillingPosItemizedKey other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return kAbrechnungEinzelnachweis == other.kAbrechnungEinzelnachweis;
        }
    }
}
