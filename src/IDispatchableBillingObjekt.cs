/*
 * Source object for a billing position that exposes its mode, articles, free-position data,
 * prices, flags and note as read-only properties. It changes them only through its Add and Set
 * methods.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Workflow;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts;
using System.Collections.Generic;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public interface IDispatchableBillingObjekt
    {
        HinzufuegeModus HinzufuegeModus { get; }
        /// <summary>
        /// Maps each article key to a double quantity, the same type that AddArtikel takes.
        /// </summary>
        Dictionary<ArtikelKey, double> ArtikelKeys { get; }
        string FreipositionBezeichnung { get; }
        bool PreisNettoManuell { get; }
        bool MwstManuell { get; }
        decimal PreisNetto { get; }
        decimal PreisMwst { get; }
        double MengeFreipositionen { get; }
        bool Kostenlos { get; }

        KundeInfo GetFulfillmentKundeInfo();

        void AddArtikel(ArtikelKey artikel, double anzahl);

        void SetPreisNetto(decimal preisNetto);

        /// <summary>
        /// Overload that sets the net price and the VAT amount in one call.
        /// </summary>
        void SetPreisNetto(decimal preisNetto, decimal preisMwst);

        void SetMwst(decimal preisMwst);

        void SetKostenlos();

        void AddFreiposition(string bezeichnung, double menge);
        BenutzerKey CurrentUser { get; }
        int BrowsePK { get; }
        WorkflowObjectId WorkflowObjectId { get; }
        void InitBillingObjekt();
        string Hinweis { get; }
        void SetHinweis(string hinweis);
    }
}
