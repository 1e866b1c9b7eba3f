/*
 * Carries summary data for one order: its key and order number, whether it is on picklists or has
 * a delivery note, its creation time, plain int primary keys for the delivery and invoice
 * addresses, and the key of its invoice.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    [DataContract]
    public class AuftragInfoDto
    {
        public AuftragKey AuftragKey { get; set; }

        public string BestellNr { get; set; }

        public bool IstAufPicklisten { get; set; }

        public bool LieferscheinVorhanden { get; set; }

        public DateTime ErstelltAm { get; set; }

        public int LieferadressePk { get; set; }

        public int RechnungsadressePk { get; set; }

        public RechnungKey RechnungKey { get; set; }
    }
}
