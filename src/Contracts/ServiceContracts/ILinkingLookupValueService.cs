using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the lookup value service.
    /// </summary>
    public interface ILinkingLookupValueService
    {
        bool UpdateLookupValueInfo(ILinkingLookupValue lookupValue);
    }
}
