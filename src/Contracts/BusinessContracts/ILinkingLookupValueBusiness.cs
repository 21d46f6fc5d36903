using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the lookup value service.
    /// </summary>
    public interface ILinkingLookupValueBusiness
    {
        bool UpdateLookupValueInfo(ILinkingLookupValue lookupValue);
    }
}
