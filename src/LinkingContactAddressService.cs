/*
 * Hands a single contact address to a business object the service creates itself and returns its
 * success flag unchanged. Nothing is checked or converted here, so a null address reaches the
 * business layer as is.
 */
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingContactAddressService : ILinkingContactAddressService
    {
        private readonly ILinkingContactAddressBusiness _linkingContactAddressBusiness;

        public LinkingContactAddressService()
        {
            // Each service instance builds its own business object and keeps it in a readonly
            // field for its lifetime.
            _linkingContactAddressBusiness = new LinkingContactAddressBusiness();
        }

        /// <summary>
        /// Updates the contact address information.
        /// </summary>
        /// <param name="contactAddress">The contact address.</param>
        /// <returns></returns>
        public bool UpdateContactAddressInfo(ILinkingContactAddress contactAddress)
        {
            return _linkingContactAddressBusiness.UpdateContactAddressInfo(contactAddress);
        }
    }
}
