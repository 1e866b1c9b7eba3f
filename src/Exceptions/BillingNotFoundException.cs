/*
 * Exception for a failed billing lookup, with its message built from either the numeric key or the
 * billing number.
 */
using System;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Exceptions
{
    [Serializable]
    public class BillingNotFoundException: Exception
    {
        public BillingNotFoundException(int billingKey)
            : base(string.Format(@"Key: {0}", billingKey))
        {
            
        }

        /// <summary>
        /// A single string argument binds to this constructor, so it becomes "BillingNumber: text"
        /// rather than a plain message.
        /// </summary>
        public BillingNotFoundException(string billingNumber)
            : base(string.Format(@"BillingNumber: {0}", billingNumber))
        {

        }

        public BillingNotFoundException(string message, System.Exception inner)
            : base(message, inner)
        {
            
        }
    }
}
