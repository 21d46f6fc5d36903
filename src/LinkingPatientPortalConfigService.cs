/*
 * Triggers a patient portal configuration update in a business object the service creates itself
 * and returns the business layer's result unchanged. The call takes no input, and the class
 * implements no service contract, so it is used through its own type.
 */
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingPatientPortalConfigService
    {
        private readonly ILinkingPatientPortalConfigurationBusiness _linkingPatientPortalConfigurationBusiness;

        public LinkingPatientPortalConfigService()
        {
            _linkingPatientPortalConfigurationBusiness = new LinkingPatientPortalConfigurationBusiness();
        }

        /// <summary>
        /// Updates the patient portal configuration
        /// </summary>
        /// <returns></returns>
        public bool UpdatePatientPortalConfigInfo()
        {
            return _linkingPatientPortalConfigurationBusiness.UpdatePatientPortalConfigInfo();
        }


    }
}
