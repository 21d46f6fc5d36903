/*
 * Triggers a life card configuration update in a business object the class creates itself and
 * returns its result unchanged. The call takes no input, and unlike most of the linking services
 * here the class implements no service contract.
 */
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingLifeCardConfigService
    {
        private readonly ILinkingLifeCardConfigurationBusiness _linkingLifeCardConfigurationBusiness;

        public LinkingLifeCardConfigService()
        {
            _linkingLifeCardConfigurationBusiness = new LinkingLifeCardConfigurationBusiness();
        }

        /// <summary>
        /// Updates the lifeCard configuration.
        /// </summary>
        /// <returns></returns>
        public bool UpdateLifeCardConfigInfo()
        {
            return _linkingLifeCardConfigurationBusiness.UpdateLifeCardConfigInfo();
        }
    }
}
