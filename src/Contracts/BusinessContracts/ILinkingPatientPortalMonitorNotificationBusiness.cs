/*
 * Operations on monitor notifications, keyed by a long ID, and on a patient's assessment document,
 * allergies and DVA expiry date, keyed by patient GUID.
 */
using System;
using System.Collections.Generic;
using GlobalHealth.Model.Patients;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the patient portal monitor notification service.
    /// </summary>
    public interface ILinkingPatientPortalMonitorNotificationBusiness
    {
        /// <summary>
        /// Only this member returns a result; the other four return nothing.
        /// </summary>
        bool UpdateMonitorNotification(long notificationID);

        void DeleteMonitorNotification(long notificationID);

        void UpdateAssessmentDocument(string fileName, DateTime issueDate, Guid patientGUID, string surname, string firstName);

        void UpdateAllergies(List<AllergyModel> allergies, Guid patientGUID);

        void UpdateDVAExpiredDate(DateTime expiredDate, Guid patientGUID);
    }
}
