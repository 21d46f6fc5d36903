using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the contact address service.
    /// </summary>
    public interface ILinkingContactAddressBusiness
    {
        bool UpdateContactAddressInfo(ILinkingContactAddress contactAddress);
    }
}
