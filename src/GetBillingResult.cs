/*
 * Returns the outcome of a billing lookup: a success flag, any caught exception and the billing.
 */
using System;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class GetBillingResult
    {
        public bool Success { get; set; }
        public Exception Exception { get; set; }
        public BillingDto Billing { get; set; }
    }
}
