/*
 * Two-valued answer type; Yes, value zero, is the default.
 */
namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public enum YesNoResult
    {
        Yes,
        No
    }
}
