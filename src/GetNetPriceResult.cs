/*
 * Holds a net price together with a discount value, both as decimals.
 */
namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class GetNetPriceResult
    {
        public decimal PriceNetto { get; set; }
        public decimal Discount { get; set; }
    }
}
