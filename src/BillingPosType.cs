/*
 * Kinds of billing position; FreePosition, value zero, is the default.
 */
namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public enum BillingPosType
    {
        FreePosition,
        Product,
        StorageCosts
    }
}
