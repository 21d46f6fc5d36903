using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for referral requests, with single and list updates.
    /// </summary>
    public class LinkingReferalRequestService : ILinkingReferalRequestService
    {
        private readonly ILinkingReferalRequestBusiness _linkingReferalRequestBusiness;

        public LinkingReferalRequestService()
        {
            _linkingReferalRequestBusiness = new LinkingReferalRequestBusiness();
        }

        /// <summary>
        /// Updates the referal request information.
        /// </summary>
        /// <param name="referalRequest">The referal request.</param>
        /// <returns></returns>
        public bool UpdateReferalRequestInfo(ILinkingReferalRequest referalRequest)
        {
            // Single-request overload; forwarded unchanged.
            return _linkingReferalRequestBusiness.UpdateReferalRequestInfo(referalRequest);
        }

        /// <summary>
        /// Updates the referal request information.
        /// </summary>
        /// <param name="refRequests">The referal requests.</param>
        /// <returns></returns>
        public bool UpdateReferalRequestInfo(IList<ILinkingReferalRequest> refRequests)
        {
            // List overload; the whole list is passed in one call, so no per-item result is
            // returned.
            return _linkingReferalRequestBusiness.UpdateReferalRequestInfo(refRequests);
        }

        /// <summary>
        /// Links the referral request information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkReferralRequestInfo(ILinkingReferalRequest pracnetObj, ILinkingReferalRequest medinetObj, bool replaceByPracnet)
        {
            // The service and business methods use the spelling "Referral" while the type uses
            // "Referal", so searches must try both.
            return _linkingReferalRequestBusiness.LinkReferralRequestInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
