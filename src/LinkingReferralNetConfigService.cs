/*
 * Offers two calls without input on one referral net configuration business object created with
 * the service. One updates the configuration and the other merges it, and each returns the
 * business result unchanged.
 */
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingReferralNetConfigService
    {
        private readonly ILinkingReferralNetConfigBusiness _linkingReferralNetConfigBusiness;

        public LinkingReferralNetConfigService()
        {
            _linkingReferralNetConfigBusiness = new LinkingReferralNetConfigBusiness();
        }

        /// <summary>
        /// Updates the referral net configuration.
        /// </summary>
        /// <returns></returns>
        public bool UpdateReferralNetConfigInfo()
        {
            return _linkingReferralNetConfigBusiness.UpdateReferralNetConfigInfo();
        }

        /// <summary>
        /// This class puts no order between the merge call and the update call.
        /// </summary>
        public bool MergeReferralNetConfig()
        {
            return _linkingReferralNetConfigBusiness.MergeReferralNetConfig();
        }
    }
}
