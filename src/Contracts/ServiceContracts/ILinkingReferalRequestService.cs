/*
 * Saves referral requests into Medinet, either one record or a whole list, and links a Pracnet
 * request to a Medinet one, after which both rows carry the chosen side's data.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the referral request service.
    /// </summary>
    public interface ILinkingReferalRequestService
    {
        bool UpdateReferalRequestInfo(ILinkingReferalRequest referalRequest);

        bool UpdateReferalRequestInfo(IList<ILinkingReferalRequest> refRequests);

        bool LinkReferralRequestInfo(ILinkingReferalRequest pracnetObj, ILinkingReferalRequest medinetObj, bool replaceByPracnet);
    }
}
