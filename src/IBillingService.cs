/*
 * Contract for billing operations: adding positions from a dispatchable billing object for a
 * company, completing, deleting and recalculating storage costs of billings, and reading a
 * customer's current billing number. Adding comes in a blocking form and a Task-returning form
 * with the same parameters and result type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    public interface IBillingService
    {
        Task<AddBillingPosResult> AddBillingPosAsync(IDispatchableBillingObjekt dispatchableBillingObjekt, FirmaKey firmaKey);

        AddBillingPosResult AddBillingPos(IDispatchableBillingObjekt dispatchableBillingObjekt, FirmaKey firmaKey);

        CompleteBillingResult CompleteBilling(BillingKey billingKey);
        /// <summary>
        /// The settings may be omitted, and then they arrive as null.
        /// </summary>
        Task<string> GetCurrentBillingNumber(KundeKey kundeKey, IFulfillerSettings fulfillerSettingsDto = null);
        void DeleteBillingPos(List<AbrechnungPositionKey> abrechnungPositionKeys);

        void DeleteBillingPosItemized(List<AbrechnungEinzelnachweisKey> abrechnungEinzelnachweisKeys);

        void DeleteBilling(BillingKey billingKey);

        AuftragInfoDto DeleteBillingOrder(BillingKey billingKey);

        void CalculateStorageCosts(IEnumerable<BillingKey> billingKeys);
    }
}
