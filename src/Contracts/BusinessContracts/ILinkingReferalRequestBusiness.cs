/*
 * Single and bulk updates of referral requests and their cross-system linking.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the referral request service.
    /// </summary>
    public interface ILinkingReferalRequestBusiness
    {
        bool UpdateReferalRequestInfo(ILinkingReferalRequest referalRequest);

        /// <summary>
        /// The list overload binds only to an argument typed IList&lt;ILinkingReferalRequest&gt;,
        /// because IList&lt;T&gt; is invariant.
        /// </summary>
        bool UpdateReferalRequestInfo(IList<ILinkingReferalRequest> refRequests);

        bool LinkReferralRequestInfo(ILinkingReferalRequest pracnetObj, ILinkingReferalRequest medinetObj, bool replaceByPracnet);
    }
}
