/*
 * Checks the views that Medinet reads from Pracnet's rows: Medicare items, waiting-room entries
 * filtered through a doctor link, and security users that are loaded and then re-paired. Rows are
 * inserted directly with random GUID-based values, so the assertions pick out this test's rows
 * among any left by other runs rather than expecting exact totals.
 */
using System;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterService;
using Xunit;

namespace LinkingMedinetAdapter.Tests
{
    /// <summary>
    /// The views of Pracnet's records that Medinet reads: Medicare items, waiting room and security users.
    /// </summary>
    public class LinkingPracnetViewServiceTests
    {
        private class DoctorStaff : ILinkingDoctorStaff
        {
            /// <summary>
            /// A fresh GUID per instance lets two doctors be linked without clashing with other
            /// runs.
            /// </summary>
            public Guid GUID { get; } = Guid.NewGuid();
        }

        [Fact]
        public void GetPracnetMedicareItemViews_ReadsPracnetsItems()
        {
            var itemNumber = Guid.NewGuid().ToString();
            LinkingDb.Insert("MedicareItem", true, Guid.NewGuid(), null, "{\"ItemNumber\": \"" + itemNumber + "\", \"Description\": \"Level B\"}");

            // The random item number makes Single find exactly the inserted row even when other
            // items exist.
            var item = new LinkingMedicareItemService().GetPracnetMedicareItemViews().Single(view => view.ItemNumber == itemNumber);
            Assert.Equal("Level B", item.Description);
        }

        [Fact]
        public void GetPracnetWaitingRoomViews_ShowsALinkedDoctorOnlyHisPatients()
        {
            var pracnetDoctor = new DoctorStaff();
            var medinetDoctor = new DoctorStaff();
            // Links the Pracnet doctor to the Medinet doctor, so the Medinet GUID can later be
            // turned into the Pracnet doctor's GUID.
            new LinkingDoctorStaffService().LinkDoctorStaffInfo(pracnetDoctor, medinetDoctor, true);
            var ownPatient = Guid.NewGuid().ToString();
            var otherPatient = Guid.NewGuid().ToString();
            // One waiting-room entry belongs to the linked Pracnet doctor and the other to a
            // random doctor GUID with no link.
            LinkingDb.Insert("WaitingRoom", true, Guid.NewGuid(), null, "{\"PatientName\": \"" + ownPatient + "\", \"DoctorGUID\": \"" + pracnetDoctor.GUID + "\"}");
            LinkingDb.Insert("WaitingRoom", true, Guid.NewGuid(), null, "{\"PatientName\": \"" + otherPatient + "\", \"DoctorGUID\": \"" + Guid.NewGuid() + "\"}");
            var service = new LinkingWaitingRoomService();

            // A null doctor GUID returns every entry, so Contains is used here because other runs'
            // entries may also appear.
            var all = service.GetPracnetWaitingRoomViews(null).Select(view => view.PatientName).ToList();
            Assert.Contains(ownPatient, all);
            Assert.Contains(otherPatient, all);
            // The Medinet doctor's GUID is mapped through the link to the Pracnet doctor, leaving
            // only that doctor's own patient.
            Assert.Equal(new[] { ownPatient }, service.GetPracnetWaitingRoomViews(medinetDoctor.GUID).Select(view => view.PatientName));
            // A doctor GUID with no link yields an empty list rather than every entry.
            Assert.Empty(service.GetPracnetWaitingRoomViews(Guid.NewGuid()));
        }

        [Fact]
        public void UpdateLinkingSecurityUsers_LinksNamedPairsAndUnlinksTheRest()
        {
            var pracnetUser = Guid.NewGuid();
            var medinetUser = Guid.NewGuid();
            var unnamedMedinetUser = Guid.NewGuid();
            LinkingDb.Insert("SecurityUser", true, pracnetUser, null, "{\"UserName\": \"alice\"}");
            LinkingDb.Insert("SecurityUser", false, medinetUser, null, "{\"UserName\": \"alice.m\"}");
            // The bob.m row starts out linked to alice's Pracnet row, while alice.m starts with no
            // link.
            LinkingDb.Insert("SecurityUser", false, unnamedMedinetUser, pracnetUser, "{\"UserName\": \"bob.m\"}");
            var service = new LinkingSecurityUserService();

            var pracnetUsers = service.LoadLinkingSecurityUsers(true).Where(user => user.GUID == pracnetUser).ToList();
            Assert.Equal("alice", Assert.Single(pracnetUsers).UserName);
            var medinetUsers = service.LoadLinkingSecurityUsers(false)
                .Where(user => user.GUID == medinetUser || user.GUID == unnamedMedinetUser).ToList();
            // The loaded view's LinkedGUID reflects the row's linked_guid column.
            Assert.Equal(pracnetUser, medinetUsers.Single(user => user.GUID == unnamedMedinetUser).LinkedGUID);

            // Pairing alice with alice.m through the Pracnet view's LinkedGUID is the only link
            // passed in; bob.m is not named in any pair.
            pracnetUsers[0].LinkedGUID = medinetUser;
            service.UpdateLinkingSecurityUsers(pracnetUsers, medinetUsers);

            var linkedGuid = "SELECT linked_guid FROM linking_record WHERE kind = 'SecurityUser' AND is_pracnet = $1 AND guid = $2";
            Assert.Equal(medinetUser, LinkingDb.Query(linkedGuid, true, pracnetUser)[0]);
            Assert.Equal(pracnetUser, LinkingDb.Query(linkedGuid, false, medinetUser)[0]);
            // Query returns raw column values, so the cleared link of bob.m reads back as
            // DBNull.Value, not null.
            Assert.Equal(DBNull.Value, LinkingDb.Query(linkedGuid, false, unnamedMedinetUser)[0]);
        }
    }
}
