/*
 * Saves a patient into Medinet, marking LinkCode "A" on the first save and "U" after, or links a
 * Pracnet patient to a Medinet one.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the patient service.
    /// </summary>
    public interface ILinkingPatientService
    {
        bool UpdatePatientInfo(ILinkingPatient patient);

        bool LinkPatientInfo(ILinkingPatient pracnetPatient, ILinkingPatient medinetPatient, bool replaceByPracnet);
    }
}
