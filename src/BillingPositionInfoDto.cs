/*
 * Carries the product data used to build a billing position: article key, SKU, net price, net
 * cost, name, unit and tax class key. It holds a tax class key rather than a VAT rate or gross
 * price.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    [DataContract]
    public class BillingPositionInfoDto
    {
        [DataMember]
        public ArtikelKey ArtikelKey { get; set; }

        [DataMember]
        public string ProductSku { get; set; }

        [DataMember]
        public decimal PriceNetto { get; set; }

        [DataMember]
        public decimal CostNetto { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string ProductUnit { get; set; }

        [DataMember]
        public SteuerklasseKey SteuerklasseKey { get; set; }
    }
}
