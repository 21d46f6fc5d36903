/*
 * Updating one referral doctor and linking a Pracnet referral doctor to a Medinet one, with a
 * replaceByPracnet flag passed alongside both records.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the referral doctor service.
    /// </summary>
    public interface ILinkingReferralDoctorBusiness
    {
        bool UpdateReferralDoctorInfo(ILinkingReferralDoctor referralDoctor);

        bool LinkReferralDoctorInfo(ILinkingReferralDoctor pracnetObj, ILinkingReferralDoctor medinetObj, bool replaceByPracnet);
    }
}
