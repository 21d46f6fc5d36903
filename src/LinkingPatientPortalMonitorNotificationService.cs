using System;
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using GlobalHealth.Model.Patients;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Implements no service contract interface. Its methods forward portal notification and
    /// patient-detail updates unchanged.
    /// </summary>
    public class LinkingPatientPortalMonitorNotificationService
    {
        private readonly ILinkingPatientPortalMonitorNotificationBusiness
            _linkingPatientPortalMonitorNotificationBusiness;

        public LinkingPatientPortalMonitorNotificationService()
        {
            _linkingPatientPortalMonitorNotificationBusiness = new LinkingPatientPortalMonitorNotificationBusiness();
        }

        /// <summary>
        /// Updates the monitor notification.
        /// </summary>
        /// <param name="notificationID">The notification ID.</param>
        /// <returns></returns>
        public bool UpdateMonitorNotification(long notificationID)
        {
            // Only this operation reports success; the other members return nothing, so their
            // failures can surface only as exceptions.
            return _linkingPatientPortalMonitorNotificationBusiness.UpdateMonitorNotification(notificationID);
        }

        /// <summary>
        /// Deletes the monitor notification.
        /// </summary>
        /// <param name="notificationID">The notification ID.</param>
        public void DeleteMonitorNotification(long notificationID)
        {
            _linkingPatientPortalMonitorNotificationBusiness.DeleteMonitorNotification(notificationID);
        }

        /// <summary>
        /// Updates the assessment document.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="issueDate">The issue date.</param>
        /// <param name="patientGUID">The patient GUID.</param>
        public void UpdateAssessmentDocument(string fileName, DateTime issueDate, Guid patientGUID, string surname, string firstName)
        {
            // Surname and first name are passed along with the patient GUID; no check here that
            // they match that patient.
            _linkingPatientPortalMonitorNotificationBusiness.UpdateAssessmentDocument(fileName, issueDate, patientGUID, surname, firstName);
        }

        /// <summary>
        /// Updates the allergies.
        /// </summary>
        /// <param name="allergies">The allergies.</param>
        /// <param name="patientGUID">The patient GUID.</param>
        public void UpdateAllergies(List<AllergyModel> allergies, Guid patientGUID)
        {
            // The allergy list is forwarded as given, including null or empty lists.
            _linkingPatientPortalMonitorNotificationBusiness.UpdateAllergies(allergies, patientGUID);
        }

        /// <summary>
        /// Updates the DVA expired date.
        /// </summary>
        /// <param name="expiredDate">The expired date.</param>
        /// <param name="patientGUID">The patient GUID.</param>
        public void UpdateDVAExpiredDate(DateTime expiredDate, Guid patientGUID)
        {
            // The expiry date is passed as is, with no range or time-zone adjustment here.
            _linkingPatientPortalMonitorNotificationBusiness.UpdateDVAExpiredDate(expiredDate, patientGUID);
        }

    }
}
