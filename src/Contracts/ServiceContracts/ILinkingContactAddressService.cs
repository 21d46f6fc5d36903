using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the contact address service.
    /// </summary>
    public interface ILinkingContactAddressService
    {
        bool UpdateContactAddressInfo(ILinkingContactAddress contactAddress);
    }
}
