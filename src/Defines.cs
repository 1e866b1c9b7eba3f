/*
 * Holds a shared constant primary key for a fulfillment color.
 */
namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public class Defines
    {
        public const int CYLATRO_FULFILLMENT_COLOR_PK = 4477925;
    }
}
