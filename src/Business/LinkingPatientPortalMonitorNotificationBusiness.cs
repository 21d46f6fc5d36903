/*
 * Handles the patient portal's monitor notifications in the linking database. It also saves the
 * patient data they bring as Pracnet rows: assessment documents, allergies and DVA expiry dates.
 */
using System;
using System.Collections.Generic;
using GlobalHealth.Model.Patients;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Processes the patient portal's monitor notifications and writes the patient details that
    /// they carry to Pracnet.
    /// </summary>
    public class LinkingPatientPortalMonitorNotificationBusiness : ILinkingPatientPortalMonitorNotificationBusiness
    {
        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingPatientPortalMonitorNotificationBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateMonitorNotification(long notificationID)
        {
            // False when no notification has this ID.
            return _linkingDataAccess.MarkNotificationProcessed(notificationID);
        }

        public void DeleteMonitorNotification(long notificationID)
        {
            // Deleting an ID that is not there changes no row and raises no error.
            _linkingDataAccess.DeleteNotification(notificationID);
        }

        public void UpdateAssessmentDocument(string fileName, DateTime issueDate, Guid patientGUID, string surname, string firstName)
        {
            // Uses a fresh GUID on each call, so every document adds a row.
            _linkingDataAccess.Save("AssessmentDocument", true, Guid.NewGuid(), null, "A", new
            {
                FileName = fileName,
                IssueDate = issueDate,
                PatientGUID = patientGUID,
                Surname = surname,
                FirstName = firstName
            });
        }

        public void UpdateAllergies(List<AllergyModel> allergies, Guid patientGUID)
        {
            // Keyed by the patient GUID, so a later call for the same patient replaces the whole
            // stored list, which is serialized as a JSON array.
            _linkingDataAccess.Save("Allergies", true, patientGUID, null, "U", allergies);
        }

        public void UpdateDVAExpiredDate(DateTime expiredDate, Guid patientGUID)
        {
            _linkingDataAccess.Save("DVAExpiredDate", true, patientGUID, null, "U", new { ExpiredDate = expiredDate });
        }
    }
}
