/*
 * Two add modes, each with a Description attribute giving its display text.
 */
using System.ComponentModel;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public enum HinzufuegeModus
    {
        [Description("Freiposition")]
        Freiposition,
        [Description("Artikel")]
        Artikel
    }
}
