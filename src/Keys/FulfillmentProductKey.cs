/*
 * Identifies a product by an int article id and a string id, serialized under the contract name
 * B2BFulfillmentProductKey. Equality and hashing use only those two values. An extra object id and
 * an article number ride along without affecting either. A key with id 0 and a null or empty
 * string id counts as new.
 */
using CYLATRO.Data.Contracts.Keys;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Keys
{
    [DataContract(Name = "B2BFulfillmentProductKey")]
    public class FulfillmentProductKey : IdentityKeyBase<FulfillmentProductKey>
    {
        /// <summary>
        /// Kept outside the key: it takes no part in equality, hashing or serialization, starts
        /// null and changes only through SetObjectId.
        /// </summary>
        private string _objectId;

        public FulfillmentProductKey(int kArtikel, string cJfpid)
        {
            _objectId = null;
            this.kArtikel = kArtikel;
            this.cJfpid = cJfpid;
        }

        public string GetObjectId()
        {
            return _objectId;
        }

        public void SetObjectId(string objectId)
        {
            _objectId = objectId;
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
            return Equals((FulfillmentProductKey)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets kArtikel * 397 wrap on overflow instead of throwing in a checked
            // build. For example, kArtikel 2 with a null cJfpid hashes to 794.
            unchecked
            {
                return (kArtikel * 397) ^ (cJfpid != null ? cJfpid.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// kArtikel has a public setter, so changing it on a key already stored in a set or
        /// dictionary changes that key's hash and equality.
        /// </summary>
        [DataMember]
        [Key]
        public int kArtikel { get; set; }

        [Key]
        [DataMember]
        public string cJfpid { get; protected set; }

        public string cArtNr { get; set; }

        public override bool IsNew()
        {
            return kArtikel == 0 && string.IsNullOrEmpty(cJfpid);
        }

        public override bool Equals(FulfillmentProductKey other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Two keys are equal whenever both values match, whether or not they are new.
            return kArtikel == other.kArtikel && string.Equals(cJfpid, other.cJfpid);
        }


        /// <summary>
        /// This shared instance has kArtikel -1 and an empty cJfpid, so IsNew returns false for it.
        /// Changing it through the kArtikel setter or SetObjectId affects every user of the
        /// instance.
        /// </summary>
        public static readonly FulfillmentProductKey CylatroFulfillmentProductKey = new FulfillmentProductKey(-1, string.Empty);
    }
}
