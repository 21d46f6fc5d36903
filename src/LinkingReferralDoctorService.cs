using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for referral doctor updates and links.
    /// </summary>
    public class LinkingReferralDoctorService : ILinkingReferralDoctorService
    {
        private readonly ILinkingReferralDoctorBusiness _linkingReferralDoctorBusiness;

        public LinkingReferralDoctorService()
        {
            _linkingReferralDoctorBusiness = new LinkingReferralDoctorBusiness();
        }

        /// <summary>
        /// Updates the referral doctor information.
        /// </summary>
        /// <param name="referralDoctor">The referral doctor.</param>
        /// <returns></returns>
        public bool UpdateReferralDoctorInfo(ILinkingReferralDoctor referralDoctor)
        {
            // Forwarded unchanged; no link code is set here.
            return _linkingReferralDoctorBusiness.UpdateReferralDoctorInfo(referralDoctor);
        }

        /// <summary>
        /// Links the referral doctor information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkReferralDoctorInfo(ILinkingReferralDoctor pracnetObj, ILinkingReferralDoctor medinetObj, bool replaceByPracnet)
        {
            // The replace flag is forwarded as given; the Pracnet object comes first.
            return _linkingReferralDoctorBusiness.LinkReferralDoctorInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
