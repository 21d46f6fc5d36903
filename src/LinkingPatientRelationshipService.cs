using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for patient relationship updates and links.
    /// </summary>
    public class LinkingPatientRelationshipService : ILinkingPatientRelationshipService
    {
        private readonly ILinkingPatientRelationshipBusiness _linkingPatientRelationshipBusiness;

        public LinkingPatientRelationshipService()
        {
            _linkingPatientRelationshipBusiness = new LinkingPatientRelationshipBusiness();
        }

        /// <summary>
        /// Updates the patient relationship information.
        /// </summary>
        /// <param name="patientRelationship">The patient relationship.</param>
        /// <returns></returns>
        public bool UpdatePatientRelationshipInfo(ILinkingPatientRelationship patientRelationship)
        {
            // Forwarded unchanged with no link code applied.
            return _linkingPatientRelationshipBusiness.UpdatePatientRelationshipInfo(patientRelationship);
        }

        /// <summary>
        /// Links the patient relationship information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">If set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkPatientRelationshipInfo(ILinkingPatientRelationship pracnetObj, ILinkingPatientRelationship medinetObj, bool replaceByPracnet = true)
        {
            // The flag defaults to true, so callers that omit it get Pracnet replacement, but an
            // explicit false is still honoured, as in the doctor location service.
            return _linkingPatientRelationshipBusiness.LinkPatientRelationshipInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
