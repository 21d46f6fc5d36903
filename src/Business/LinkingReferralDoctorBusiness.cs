/*
 * Updates and links the referral doctors of Pracnet and Medinet under the kind "ReferralDoctor"
 * through LinkingDataAccess.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the referral doctors of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingReferralDoctorBusiness : ILinkingReferralDoctorBusiness
    {
        private const string Kind = "ReferralDoctor";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingReferralDoctorBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateReferralDoctorInfo(ILinkingReferralDoctor referralDoctor)
        {
            // Reaches every Medinet row linked to the GUID, not only one, or adds a Medinet row
            // when none is linked.
            return _linkingDataAccess.Update(Kind, referralDoctor.GUID, referralDoctor);
        }

        public bool LinkReferralDoctorInfo(ILinkingReferralDoctor pracnetObj, ILinkingReferralDoctor medinetObj, bool replaceByPracnet)
        {
            // Overwrites both rows' link and data, replacing any earlier link either row had.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
