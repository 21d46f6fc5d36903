using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for business addresses; it offers both single and list updates.
    /// </summary>
    public class LinkingBusinessAddressService : ILinkingBusinessAddressService
    {
        private readonly ILinkingBusinessAddressBusiness _linkingBusinessAddressBusiness;

        public LinkingBusinessAddressService()
        {
            _linkingBusinessAddressBusiness = new LinkingBusinessAddressBusiness();
        }

        /// <summary>
        /// Updates the business address information.
        /// </summary>
        /// <param name="businessAddress">The business address.</param>
        /// <returns></returns>
        public bool UpdateBusinessAddressInfo(ILinkingBusinessAddress businessAddress)
        {
            // Single-address overload; forwarded unchanged.
            return _linkingBusinessAddressBusiness.UpdateBusinessAddressInfo(businessAddress);
        }

        /// <summary>
        /// Updates the business address information.
        /// </summary>
        /// <param name="businessAddresses">The business addresses.</param>
        /// <returns></returns>
        public bool UpdateBusinessAddressInfo(IList<ILinkingBusinessAddress> businessAddresses)
        {
            // List overload; the whole list is handed over in one call, so partial success is not
            // reported per item. Empty or null lists are not checked here.
            return _linkingBusinessAddressBusiness.UpdateBusinessAddressInfo(businessAddresses);
        }

        /// <summary>
        /// Links the business address information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkBusinessAddressInfo(ILinkingBusinessAddress pracnetObj, ILinkingBusinessAddress medinetObj, bool replaceByPracnet)
        {
            // The replace flag is forwarded as given.
            return _linkingBusinessAddressBusiness.LinkBusinessAddressInfo(pracnetObj, medinetObj, replaceByPracnet);
        }


    }
}
