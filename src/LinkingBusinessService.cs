using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for business record updates and links between the two systems.
    /// </summary>
    public class LinkingBusinessService : ILinkingBusinessService
    {
        private readonly ILinkingBusinessBusiness _linkingBusinessBusiness;

        public LinkingBusinessService()
        {
            _linkingBusinessBusiness = new LinkingBusinessBusiness();
        }

        /// <summary>
        /// Updates the business information.
        /// </summary>
        /// <param name="business">The business.</param>
        /// <returns></returns>
        public bool UpdateBusinessInfo(ILinkingBusiness business)
        {
            // Forwarded unchanged; null input is not checked here.
            return _linkingBusinessBusiness.UpdateBusinessInfo(business);
        }

        /// <summary>
        /// Links the business information.
        /// </summary>
        /// <param name="pracnetBusiness">The Pracnet business.</param>
        /// <param name="medinetBusiness">The Medinet business.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkBusinessInfo(ILinkingBusiness pracnetBusiness, ILinkingBusiness medinetBusiness, bool replaceByPracnet)
        {
            // The replace flag is forwarded as given, so the caller decides which business record
            // wins.
            return _linkingBusinessBusiness.LinkBusinessInfo(pracnetBusiness, medinetBusiness, replaceByPracnet);
        }
    }
}
