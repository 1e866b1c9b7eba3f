/*
 * Kinds of outbound document; Custom, value zero, is the default.
 */
namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public enum OutboundDocumentType
    {
        Custom,
        DeliveryNote,        
        Invoice
    }
}
