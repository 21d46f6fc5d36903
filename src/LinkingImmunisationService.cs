using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for immunisation updates and links between the two systems.
    /// </summary>
    public class LinkingImmunisationService : ILinkingImmunisationService
    {
        private readonly ILinkingImmunisationBusiness _linkingImmunisationBusiness;

        public LinkingImmunisationService()
        {
            _linkingImmunisationBusiness = new LinkingImmunisationBusiness();
        }

        /// <summary>
        /// Updates the immunisation information.
        /// </summary>
        /// <param name="immunisation">The immunisation.</param>
        /// <returns></returns>
        public bool UpdateImmunisationInfo(ILinkingImmunisation immunisation)
        {
            // Forwarded unchanged; no link code or null check is applied here.
            return _linkingImmunisationBusiness.UpdateImmunisationInfo(immunisation);
        }

        /// <summary>
        /// Links the immunisation information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkImmunisationInfo(ILinkingImmunisation pracnetObj, ILinkingImmunisation medinetObj, bool replaceByPracnet)
        {
            // The replace flag is forwarded as given, so the caller decides which record wins.
            return _linkingImmunisationBusiness.LinkImmunisationInfo(pracnetObj, medinetObj, replaceByPracnet);
        }


    }
}
