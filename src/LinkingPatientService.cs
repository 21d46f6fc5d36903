using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for patients; the only service here that alters its input before forwarding it.
    /// </summary>
    public class LinkingPatientService : ILinkingPatientService
    {
        private readonly ILinkingPatientBusiness _linkingPatientBusiness;

        public LinkingPatientService()
        {
            _linkingPatientBusiness = new LinkingPatientBusiness();
        }

        /// <summary>
        /// Updates the patient information.
        /// </summary>
        /// <param name="patient">The patient.</param>
        /// <returns></returns>
        public bool UpdatePatientInfo(ILinkingPatient patient)
        {
            // The patient is mutated here: its link code becomes "U" when a link already exists
            // for its linked contact GUID, and "A" otherwise.
            if (_linkingPatientBusiness.CheckLinkPatientExist(patient.LinkedContactGUID))
                patient.LinkCode = "U";
            else
                patient.LinkCode = "A";

            // This call must stay after the link code is set, because the business update receives
            // the mutated patient.
            return _linkingPatientBusiness.UpdatePatientInfo(patient);
        }

        /// <summary>
        /// Links the patient information.
        /// </summary>
        /// <param name="pracnetPatient">The Pracnet patient.</param>
        /// <param name="medinetPatient">The Medinet patient.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkPatientInfo(ILinkingPatient pracnetPatient, ILinkingPatient medinetPatient, bool replaceByPracnet)
        {
            // Unlike the update, no link code is set here; the replace flag is forwarded as given.
            return _linkingPatientBusiness.LinkPatientInfo(pracnetPatient, medinetPatient, replaceByPracnet);
        }
    }
}
