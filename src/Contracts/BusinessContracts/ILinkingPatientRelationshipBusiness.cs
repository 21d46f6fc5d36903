/*
 * Updating one patient relationship and linking a Pracnet relationship to its Medinet counterpart;
 * the link takes one record of each system plus a replaceByPracnet flag.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the patient relationship service.
    /// </summary>
    public interface ILinkingPatientRelationshipBusiness
    {
        bool UpdatePatientRelationshipInfo(ILinkingPatientRelationship patientRelationship);

        bool LinkPatientRelationshipInfo(ILinkingPatientRelationship pracnetObj, ILinkingPatientRelationship medinetObj, bool replaceByPracnet);
    }
}
