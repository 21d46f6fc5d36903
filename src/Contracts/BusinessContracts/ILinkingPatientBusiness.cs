/*
 * Existence checks, updates and cross-system links for patients.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the patient service.
    /// </summary>
    public interface ILinkingPatientBusiness
    {
        /// <summary>
        /// Patients derive from ILinkingContact, not ILinkingObject, so they are keyed by
        /// LinkedContactGUID instead of GUID.
        /// </summary>
        bool CheckLinkPatientExist(Guid linkedContactGUID);

        bool UpdatePatientInfo(ILinkingPatient patient);

        bool LinkPatientInfo(ILinkingPatient pracnetPatient, ILinkingPatient medinetPatient, bool replaceByPracnet);
    }
}
