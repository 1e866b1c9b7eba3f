/*
 * Extends the outbound order data with its creation time, shipping method and country, invoice and
 * delivery address keys, user, company, fulfillment supplier and color key. A flag records whether
 * the order is on a picklist or already has a delivery note. None of its own properties carries
 * [DataMember].
 */
using CYLATRO.Data.Contracts.Keys;
using System;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class OrderDto : OutboundDto
    {
        public DateTime CreatedAt { get; set; }

        public VersandartKey VersandartKey { get; set; }
        
        public string VersandlandIso { get; set; }

        public AdresseKey RechnungsadresseKey { get; set; }

        public AdresseKey LieferadresseKey { get; set; }

        public BenutzerKey BenutzerKey { get; set; }

        public FirmaKey FirmaKey { get; set; }

        public LieferantKey FulfillmentLieferantKey { get; set; }

        public bool IstAufPicklisteOderLiefescheinVorhanden { get; set; }

        public ColorKey ColorKey { get; set; }
    }
}
