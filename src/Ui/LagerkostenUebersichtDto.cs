/*
 * Describes one row of a storage cost overview per storage location. A row holds the location key
 * and name, warehouse, supplier, two article references with their numbers, decimal dimensions,
 * mode, calculation kind, location type, rule number and selling price. It raises no change
 * notifications.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts.Ui
{
    public class LagerkostenUebersichtDto
    {
        public AbrechnungLagerplatzKey AbrechnungLagerplatzKey { get; set; }

        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }
        
        public string LagerplatzName { get; set; }

        public WarenlagerKey WarenlagerKey { get; set; }

        public LieferantKey LieferantKey { get; set; }

        public ArtikelKey ArtikelKey { get; set; }

        /// <summary>
        /// ArtikelKeyIndividuell and ArtikelnummerIndividuell form a second article reference kept
        /// apart from ArtikelKey and Artikelnummer.
        /// </summary>
        public ArtikelKey ArtikelKeyIndividuell { get; set; }

        public decimal Laenge { get; set; }

        public decimal Breite { get; set; }

        public decimal Hoehe { get; set; }

        public int Modus { get; set; }

        public int LagerkostenBerechnung { get; set; }

        public int WarenLagerPlatzTyp { get; set; }

        public string Artikelnummer { get; set; }

        public string ArtikelnummerIndividuell { get; set; }
        
        public long? RegelNr { get; set; }

        public decimal? VkPreis { get; set; }
    }
}
