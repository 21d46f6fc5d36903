/*
 * Checks, updates and links the patients of Pracnet and Medinet under the kind "Patient". Rows are
 * keyed by each patient's LinkedContactGUID rather than a GUID property.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the patients of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingPatientBusiness : ILinkingPatientBusiness
    {
        private const string Kind = "Patient";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingPatientBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool CheckLinkPatientExist(Guid linkedContactGUID)
        {
            // True once any Medinet patient row is linked to the GUID. After a first update this
            // holds, since the added row links to its own GUID.
            return _linkingDataAccess.IsLinked(Kind, linkedContactGUID);
        }

        public bool UpdatePatientInfo(ILinkingPatient patient)
        {
            return _linkingDataAccess.Update(Kind, patient.LinkedContactGUID, patient);
        }

        public bool LinkPatientInfo(ILinkingPatient pracnetPatient, ILinkingPatient medinetPatient, bool replaceByPracnet)
        {
            // The chosen patient's data goes to both rows.
            return _linkingDataAccess.Link(Kind, pracnetPatient.LinkedContactGUID, medinetPatient.LinkedContactGUID, replaceByPracnet ? pracnetPatient : medinetPatient);
        }
    }
}
