/*
 * Updates and links the referral requests of Pracnet and Medinet under the kind "ReferalRequest",
 * one at a time or as a whole list.
 */
using System.Collections.Generic;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the referral requests of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingReferalRequestBusiness : ILinkingReferalRequestBusiness
    {
        private const string Kind = "ReferalRequest";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingReferalRequestBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateReferalRequestInfo(ILinkingReferalRequest referalRequest)
        {
            return _linkingDataAccess.Update(Kind, referalRequest.GUID, referalRequest);
        }

        public bool UpdateReferalRequestInfo(IList<ILinkingReferalRequest> refRequests)
        {
            // Every request is updated before the counts are compared, so the result is true when
            // all updates are, including for an empty list. A list of two gives 2 == 2.
            return refRequests.Count(UpdateReferalRequestInfo) == refRequests.Count;
        }

        public bool LinkReferralRequestInfo(ILinkingReferalRequest pracnetObj, ILinkingReferalRequest medinetObj, bool replaceByPracnet)
        {
            // The Medinet row is saved first, then the Pracnet row.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
