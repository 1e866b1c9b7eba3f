/*
 * Describes a bindable storage cost rule that pairs a supplier, storage location or area,
 * warehouse and article with a mode, calculation kind, rule number and selling price. It derives
 * from ObservableObject, but only WarenLagerBereichKey raises change notifications; the other
 * properties are plain auto-properties.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Ui
{
    public class LagerkostenRegelnDto : ObservableObject
    {
        public AbrechnungLagerplatzKey AbrechnungLagerplatzKey { get; set; }

        public LieferantKey LieferantKey { get; set; }

        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        public int WarenLagerPlatzTyp { get; set; }

        public string Lagerbereich { get; set; }

        private WarenLagerBereichKey _warenLagerBereichKey;

        public WarenLagerBereichKey WarenLagerBereichKey
        {
            get => _warenLagerBereichKey;
            // The setter returns early when Equals finds the value unchanged, which includes two
            // nulls. Otherwise it stores the value and then calls RaisePropertiesChanged.
            set
            {
                if (Equals(_warenLagerBereichKey, value))
                    return;

                _warenLagerBereichKey = value;

                RaisePropertiesChanged();
            }
        }

        public WarenlagerKey WarenlagerKey { get; set; }

        public int Modus { get; set; }
        public int LagerkostenBerechnung { get; set; }

        public ArtikelKey ArtikelKey { get; set; }

        public string Artikelnummer { get; set; }

        /// <summary>
        /// RegelNr and VkPreis are nullable, so null marks a missing value, distinct from 0.
        /// </summary>
        public long? RegelNr { get; set; }

        public decimal? VkPreis { get; set; }
    }
}
