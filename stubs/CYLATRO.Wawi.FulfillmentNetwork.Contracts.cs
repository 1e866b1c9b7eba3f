// Stand-in for the maker's assembly CYLATRO.Wawi.FulfillmentNetwork.Contracts, which is not to be
// had: only the two types that this library's service contracts name, with no members.
namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts
{
    public class KundeInfo
    {
    }
}

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings
{
    public interface IFulfillerSettings
    {
    }
}
