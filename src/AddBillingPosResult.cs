/*
 * Reports whether adding a billing position worked, along with any exception that was caught.
 */
using System;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class AddBillingPosResult
    {
        public bool Success { get; set; }
        public Exception Exception { get; set; }
    }
}
