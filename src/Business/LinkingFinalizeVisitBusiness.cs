/*
 * Turns a visit finalized on the Medinet side into a new Pracnet row of the kind "FinalizeVisit",
 * after mapping the Medinet patient GUID to the Pracnet one.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Hands a visit that Medinet finalized to Pracnet.
    /// </summary>
    public class LinkingFinalizeVisitBusiness : ILinkingFinalizeVisitBusiness
    {
        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingFinalizeVisitBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateFinalizeVisitInfo(string addedItems, Guid? accountTypeGuid, string comment, Guid medinetPatientGuid, Guid? linkedCreatedGUID)
        {
            // Reads the linked GUID of the Medinet patient row with this GUID, which Link sets to
            // the Pracnet GUID. If the row or its link is missing, the result is null and the
            // method returns false before anything is saved.
            var pracnetPatientGuid = _linkingDataAccess.GetLinkedGuid("Patient", false, medinetPatientGuid);
            if (pracnetPatientGuid == null)
                return false;

            // Uses a fresh GUID per call, so each call adds a row rather than replacing one.
            _linkingDataAccess.Save("FinalizeVisit", true, Guid.NewGuid(), null, "A", new
            {
                PatientGUID = pracnetPatientGuid.Value,
                AddedItems = addedItems,
                AccountTypeGuid = accountTypeGuid,
                Comment = comment,
                LinkedCreatedGUID = linkedCreatedGUID
            });
            return true;
        }
    }
}
