/*
 * Updates and links the patient relationships of Pracnet and Medinet under the kind
 * "PatientRelationship" through LinkingDataAccess.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the patient relationships of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingPatientRelationshipBusiness : ILinkingPatientRelationshipBusiness
    {
        private const string Kind = "PatientRelationship";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingPatientRelationshipBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdatePatientRelationshipInfo(ILinkingPatientRelationship patientRelationship)
        {
            // Keyed by the relationship's GUID. Medinet rows linked to it take its data; otherwise
            // one is added under it and coded "A".
            return _linkingDataAccess.Update(Kind, patientRelationship.GUID, patientRelationship);
        }

        public bool LinkPatientRelationshipInfo(ILinkingPatientRelationship pracnetObj, ILinkingPatientRelationship medinetObj, bool replaceByPracnet)
        {
            // Both rows end up coded "U" and holding the record chosen by replaceByPracnet.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
