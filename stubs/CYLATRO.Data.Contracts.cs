// Stand-in for the maker's assembly CYLATRO.Data.Contracts, which is not to be had: only the
// identity keys and the workflow object kind that this library uses, each key with one int identity.
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [DataContract]
    public abstract class IdentityKeyBase<T> : IEquatable<T>
    {
        public abstract bool IsNew();

        public abstract bool Equals(T other);
    }

    /// <summary>
    /// Key with one int identity: equal when the identity is equal, new when 0.
    /// </summary>
    [DataContract]
    public abstract class IntIdentityKey<T> : IdentityKeyBase<T> where T : IntIdentityKey<T>
    {
        protected IntIdentityKey(int id)
        {
            Id = id;
        }

        [DataMember]
        public int Id { get; protected set; }

        public override bool IsNew() => Id == 0;

        public override bool Equals(T other) => other is object && other.Id == Id;

        public override bool Equals(object obj) => Equals(obj as T);

        public override int GetHashCode() => Id;
    }

    [DataContract] public class AuftragKey : IntIdentityKey<AuftragKey> { public AuftragKey(int id) : base(id) { } }
    [DataContract] public class RechnungKey : IntIdentityKey<RechnungKey> { public RechnungKey(int id) : base(id) { } }
    [DataContract] public class BillingKey : IntIdentityKey<BillingKey> { public BillingKey(int id) : base(id) { } }
    [DataContract] public class KundeKey : IntIdentityKey<KundeKey> { public KundeKey(int id) : base(id) { } }
    [DataContract] public class FirmaKey : IntIdentityKey<FirmaKey> { public FirmaKey(int id) : base(id) { } }
    [DataContract] public class BenutzerKey : IntIdentityKey<BenutzerKey> { public BenutzerKey(int id) : base(id) { } }
    [DataContract] public class AdresseKey : IntIdentityKey<AdresseKey> { public AdresseKey(int id) : base(id) { } }
    [DataContract] public class ArtikelKey : IntIdentityKey<ArtikelKey> { public ArtikelKey(int id) : base(id) { } }
    [DataContract] public class SteuerklasseKey : IntIdentityKey<SteuerklasseKey> { public SteuerklasseKey(int id) : base(id) { } }
    [DataContract] public class AbrechnungPositionKey : IntIdentityKey<AbrechnungPositionKey> { public AbrechnungPositionKey(int id) : base(id) { } }
    [DataContract] public class AbrechnungEinzelnachweisKey : IntIdentityKey<AbrechnungEinzelnachweisKey> { public AbrechnungEinzelnachweisKey(int id) : base(id) { } }
    [DataContract] public class VersandartKey : IntIdentityKey<VersandartKey> { public VersandartKey(int id) : base(id) { } }
    [DataContract] public class LieferantKey : IntIdentityKey<LieferantKey> { public LieferantKey(int id) : base(id) { } }
    [DataContract] public class ColorKey : IntIdentityKey<ColorKey> { public ColorKey(int id) : base(id) { } }
    [DataContract] public class AbrechnungLagerplatzKey : IntIdentityKey<AbrechnungLagerplatzKey> { public AbrechnungLagerplatzKey(int id) : base(id) { } }
    [DataContract] public class WarenLagerPlatzKey : IntIdentityKey<WarenLagerPlatzKey> { public WarenLagerPlatzKey(int id) : base(id) { } }
    [DataContract] public class WarenLagerBereichKey : IntIdentityKey<WarenLagerBereichKey> { public WarenLagerBereichKey(int id) : base(id) { } }
    [DataContract] public class WarenlagerKey : IntIdentityKey<WarenlagerKey> { public WarenlagerKey(int id) : base(id) { } }
}

namespace CYLATRO.Data.Contracts.TransferObjects.Workflow
{
    /// <summary>
    /// Kind of object a workflow entry belongs to; None is 0, the default of an unset field.
    /// </summary>
    public enum WorkflowObjectId
    {
        None,
        Auftrag,
        Lieferschein,
        Rechnung
    }
}
