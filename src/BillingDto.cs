/*
 * Describes one billing for a customer, company and user over the range BillingFromDate to
 * BillingUpToDate. OrderCreated, OrderCreatedDate, OrderKey and OrderNumber record the order the
 * billing produced, and Positions holds its lines. Data-contract serialization writes only members
 * marked [DataMember].
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    [DataContract]
    public class BillingDto
    {
        [DataMember]
        public BillingKey BillingKey { get; set; }
        [DataMember]
        public string BillbingNumber { get; set; }
        [DataMember]
        public DateTime BillingFromDate { get; set; }
        [DataMember]
        public DateTime BillingUpToDate { get; set; }
        [DataMember]
        public KundeKey CustomerKey { get; set; }
        [DataMember]
        public FirmaKey CompanyKey { get; set; }
        [DataMember]
        public BenutzerKey UserKey { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Note { get; set; }
        [DataMember]
        public DateTime OrderCreatedDate { get; set; }
        [DataMember]
        public bool OrderCreated { get; set; }
        [DataMember]
        public AuftragKey OrderKey { get; set; }
        [DataMember]
        public string OrderNumber { get; set; }
        /// <summary>
        /// RechnungsadresseKey and LieferadresseKey have no [DataMember], so a
        /// DataContractSerializer leaves them out, and they arrive null after a round trip.
        /// </summary>
        public AdresseKey RechnungsadresseKey { get; set; }
        public AdresseKey LieferadresseKey { get; set; }
        [DataMember]
        public List<BillingPosDto> Positions { get; set; }
    }
}
