/*
 * Saves a referral doctor into Medinet, or links a Pracnet referral doctor to a Medinet one so
 * that both rows carry the chosen side's data.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the referral doctor service.
    /// </summary>
    public interface ILinkingReferralDoctorService
    {
        bool UpdateReferralDoctorInfo(ILinkingReferralDoctor referralDoctor);

        bool LinkReferralDoctorInfo(ILinkingReferralDoctor pracnetObj, ILinkingReferralDoctor medinetObj, bool replaceByPracnet);
    }
}
