/*
 * Exception that puts the given company number into its fixed message.
 */
using System;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Exceptions
{
    public class CompanyNotFoundException : Exception
    {
        public CompanyNotFoundException(int kFirma) : base($"Die Firma konnte nicht gefunden werden. Interne Firmennummer: {kFirma}")
        {
        }
    }
}
