/*
 * Checks that the portal notification service marks monitor_notification rows as processed or
 * deletes them, and that it writes a patient's assessment document, allergies and DVA expiry date
 * as Pracnet rows of linking_record. GUID-based ids keep one run's rows apart from another's.
 */
using System;
using System.Collections.Generic;
using GlobalHealth.Model.Patients;
using Talmevik.LinkingMedinetAdapterService;
using Xunit;

namespace LinkingMedinetAdapter.Tests
{
    /// <summary>
    /// The patient portal's monitor notifications and the patient details that they carry to Pracnet.
    /// </summary>
    public class LinkingPatientPortalMonitorNotificationServiceTests
    {
        /// <summary>
        /// The fields text is pasted into the SQL, so it must be a valid select list; the kind and
        /// GUID go in as parameters.
        /// </summary>
        private static object[] PracnetData(string kind, string fields, Guid guid)
        {
            return LinkingDb.Query("SELECT " + fields + " FROM linking_record WHERE kind = $1 AND is_pracnet AND guid = $2", kind, guid);
        }

        [Fact]
        public void MonitorNotifications_AreMarkedProcessedAndDeleted()
        {
            // Masking the sign bit and adding 1L gives an id from 1 to 2^31 without int overflow;
            // for example, a hash of 0 gives 1, so deleted is -1, and the two ids can never be
            // equal.
            var processed = (Guid.NewGuid().GetHashCode() & int.MaxValue) + 1L;
            var deleted = -processed;
            var notification = "SELECT processed FROM monitor_notification WHERE notification_id = $1";
            LinkingDb.Query("INSERT INTO monitor_notification (notification_id) VALUES ($1), ($2)", processed, deleted);
            var service = new LinkingPatientPortalMonitorNotificationService();

            Assert.True(service.UpdateMonitorNotification(processed));
            Assert.Equal(true, LinkingDb.Query(notification, processed)[0]);
            service.DeleteMonitorNotification(deleted);
            // Once the row is deleted, Query finds no row and returns null, and a later update of
            // that id reports false.
            Assert.Null(LinkingDb.Query(notification, deleted));
            Assert.False(service.UpdateMonitorNotification(deleted));
        }

        [Fact]
        public void PatientDetails_AreWrittenToPracnet()
        {
            var patient = Guid.NewGuid();
            var fileName = patient + ".pdf";
            var service = new LinkingPatientPortalMonitorNotificationService();

            // The file name comes from the patient GUID, so the lookup by FileName finds only this
            // test's row.
            service.UpdateAssessmentDocument(fileName, new DateTime(2026, 12, 1), patient, "Hale", "Ann");
            Assert.Equal(new object[] { patient.ToString(), "Hale", "Ann" }, LinkingDb.Query(
                "SELECT data->>'PatientGUID', data->>'Surname', data->>'FirstName' FROM linking_record " +
                "WHERE kind = 'AssessmentDocument' AND data->>'FileName' = $1", fileName));

            // The second call replaces the patient's allergies instead of appending to them: the
            // array holds one entry, Latex. jsonb_array_length returns an int, so the expected
            // value is 1, not 1L.
            service.UpdateAllergies(new List<AllergyModel> { new AllergyModel { Name = "Penicillin", Reaction = "Rash" } }, patient);
            service.UpdateAllergies(new List<AllergyModel> { new AllergyModel { Name = "Latex", Reaction = "Hives" } }, patient);
            Assert.Equal(new object[] { 1, "Latex", "Hives" },
                PracnetData("Allergies", "jsonb_array_length(data), data->0->>'Name', data->0->>'Reaction'", patient));

            service.UpdateDVAExpiredDate(new DateTime(2027, 1, 31), patient);
            // Only the date prefix is compared, so any time part stored after it does not matter.
            Assert.StartsWith("2027-01-31", (string)PracnetData("DVAExpiredDate", "data->>'ExpiredDate'", patient)[0]);
        }
    }
}
