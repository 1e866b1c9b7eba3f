/*
 * Returns the key of the current billing and whether it was newly created rather than found. The
 * constructor sets both values, and both setters stay public.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class GetOrCreateCurrentBillingResult
    {
        public GetOrCreateCurrentBillingResult(BillingKey billingKey, bool newBillingCreated)
        {
            BillingKey = billingKey;
            NewBillingCreated = newBillingCreated;
        }
        public BillingKey BillingKey { get; set; }
        public bool NewBillingCreated { get; set; }
    }
}
