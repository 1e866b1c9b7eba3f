/*
 * Reports the outcome of completing a billing, with the created order's key and number on success.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class CompleteBillingResult
    {
        public string OrderNumber { get;  }
        public bool Success { get; }
        public AuftragKey OrderKey { get; }
        /// <summary>
        /// The public constructor always sets Success to true, so callers report a failure only
        /// through Error.
        /// </summary>
        public CompleteBillingResult(AuftragKey orderKey, string orderNumber) {
            OrderKey = orderKey;
            OrderNumber = orderNumber;
            Success = true;
        }

        private CompleteBillingResult() {
            Success = false;
        }

        /// <summary>
        /// Error is one shared instance built by the private constructor, with Success false and
        /// OrderKey and OrderNumber null.
        /// </summary>
        public static CompleteBillingResult Error = new CompleteBillingResult();
    }
}
