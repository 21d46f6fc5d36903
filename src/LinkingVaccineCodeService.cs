using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for vaccine code updates and links; no logic of its own.
    /// </summary>
    public class LinkingVaccineCodeService : ILinkingVaccineCodeService
    {
        private readonly ILinkingVaccineCodeBusiness _linkingVaccineCodeBusiness;

        public LinkingVaccineCodeService()
        {
            _linkingVaccineCodeBusiness = new LinkingVaccineCodeBusiness();
        }

        /// <summary>
        /// Updates the vaccine code information.
        /// </summary>
        /// <param name="vaccineCode">The vaccine code.</param>
        /// <returns></returns>
        public bool UpdateVaccineCodeInfo(ILinkingVaccineCode vaccineCode)
        {
            // Forwarded unchanged; null input is not checked here.
            return _linkingVaccineCodeBusiness.UpdateVaccineCodeInfo(vaccineCode);
        }

        /// <summary>
        /// Links the vaccine code information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkVaccineCodeInfo(ILinkingVaccineCode pracnetObj, ILinkingVaccineCode medinetObj, bool replaceByPracnet)
        {
            // The replace flag is forwarded as given, so the caller decides which record wins.
            return _linkingVaccineCodeBusiness.LinkVaccineCodeInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
