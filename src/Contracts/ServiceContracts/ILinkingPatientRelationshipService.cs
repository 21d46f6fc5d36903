/*
 * Saves one patient relationship into Medinet, or links a Pracnet relationship to a Medinet one;
 * replaceByPracnet defaults to true, so a two-argument link lets Pracnet's data win.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the patient relationship service.
    /// </summary>
    public interface ILinkingPatientRelationshipService
    {
        bool UpdatePatientRelationshipInfo(ILinkingPatientRelationship patientRelationship);

        bool LinkPatientRelationshipInfo(ILinkingPatientRelationship pracnetObj, ILinkingPatientRelationship medinetObj, bool replaceByPracnet = true);
    }
}
