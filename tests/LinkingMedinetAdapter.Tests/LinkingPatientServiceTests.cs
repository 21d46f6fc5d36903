/*
 * Checks patient linking: the first and later saves set LinkCode to "A" and then "U"; a link
 * copies the chosen side's data; after a link, saving the Pracnet patient writes into the linked
 * Medinet row; and a finalized visit reaches only a linked Pracnet patient. The assembly attribute
 * turns off parallel test runs because every test class reads and writes the same database.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LinkingMedinetAdapter.Tests
{
    public class LinkingPatientServiceTests
    {
        private class Patient : ILinkingPatient
        {
            /// <summary>
            /// A fresh GUID per instance keeps each test's rows apart from rows that other runs
            /// leave behind.
            /// </summary>
            public Guid LinkedContactGUID { get; set; } = Guid.NewGuid();

            public string LinkCode { get; set; }

            public string Surname { get; set; }
        }

        [Fact]
        public void UpdatePatientInfo_AddsANewPatientThenUpdatesIt()
        {
            var service = new LinkingPatientService();
            var patient = new Patient { Surname = "Hale" };

            Assert.True(service.UpdatePatientInfo(patient));
            Assert.Equal("A", patient.LinkCode);

            Assert.True(service.UpdatePatientInfo(patient));
            Assert.Equal("U", patient.LinkCode);
        }

        [Fact]
        public void UpdatePatientInfo_AfterALinkUpdatesTheLinkedMedinetPatient()
        {
            var service = new LinkingPatientService();
            var pracnet = new Patient { Surname = "Hale" };
            var medinet = new Patient { Surname = "Hail" };

            // With replaceByPracnet false, Medinet's surname "Hail" is written into the Pracnet
            // patient's row.
            Assert.True(service.LinkPatientInfo(pracnet, medinet, false));
            Assert.Equal("Hail", LinkingDb.Query(
                "SELECT data->>'Surname' FROM linking_record WHERE kind = 'Patient' AND is_pracnet AND guid = $1",
                pracnet.LinkedContactGUID)[0]);

            // After the link, saving the Pracnet patient updates the Medinet row found by the
            // Medinet patient's GUID, as shown by "Hale" appearing there.
            Assert.True(service.UpdatePatientInfo(pracnet));
            Assert.Equal("U", pracnet.LinkCode);
            Assert.Equal("Hale", LinkingDb.Query(
                "SELECT data->>'Surname' FROM linking_record WHERE kind = 'Patient' AND NOT is_pracnet AND guid = $1",
                medinet.LinkedContactGUID)[0]);
        }

        [Fact]
        public void UpdateFinalizeVisitInfo_HandsTheVisitToTheLinkedPracnetPatientOnly()
        {
            var pracnet = new Patient();
            var medinet = new Patient();
            new LinkingPatientService().LinkPatientInfo(pracnet, medinet, true);
            var service = new LinkingFinalizeVisitService();
            var created = Guid.NewGuid();

            // The visit is given the Medinet patient's GUID but is stored in a Pracnet row whose
            // PatientGUID is the linked Pracnet patient's GUID, with AddedItems "23" and Comment
            // "seen".
            Assert.True(service.UpdateFinalizeVisitInfo("23", null, "seen", medinet.LinkedContactGUID, created));
            Assert.Equal(new object[] { "23", "seen", created.ToString() }, LinkingDb.Query(
                "SELECT data->>'AddedItems', data->>'Comment', data->>'LinkedCreatedGUID' FROM linking_record " +
                "WHERE kind = 'FinalizeVisit' AND is_pracnet AND data->>'PatientGUID' = $1",
                pracnet.LinkedContactGUID.ToString()));

            var unlinked = Guid.NewGuid();
            // A fresh patient GUID has no link, so the call returns false, and no row carries the
            // created GUID that was passed in.
            Assert.False(service.UpdateFinalizeVisitInfo("23", null, "seen", Guid.NewGuid(), unlinked));
            Assert.Null(LinkingDb.Query(
                "SELECT 1 FROM linking_record WHERE kind = 'FinalizeVisit' AND data->>'LinkedCreatedGUID' = $1",
                unlinked.ToString()));
        }
    }
}
