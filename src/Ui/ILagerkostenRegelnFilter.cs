/*
 * Filter values for storage cost rules; implementers raise PropertyChanged so that bound views see
 * each change.
 */
using System.ComponentModel;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Ui
{
    public interface ILagerkostenRegelnFilter : INotifyPropertyChanged
    {
        int SelectedLieferant { get; set; }
        
        int SelectedLager { get; set; }
        
        string Platz { get; set; }
        
        int Platztyp { get; set; }
        
        string SessionId { get; set; }
    }
}
