/*
 * Runs each of the 16 record kinds through its service by reflection: two updates that should give
 * link codes "A" then "U", a list update for kinds that accept lists, and links in both directions
 * for kinds that have a link method. Record implements every record interface, so one class fits
 * any service, and each instance gets a fresh GUID.
 */
using System;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterService;
using Xunit;

namespace LinkingMedinetAdapter.Tests
{
    /// <summary>
    /// The 16 record kinds that the services update in Medinet and link between the two systems.
    /// </summary>
    public class LinkingRecordServiceTests
    {
        private class Record : ILinkingBankAccount, ILinkingBusinessAddress, ILinkingBusiness, ILinkingContactAddress,
            ILinkingDoctorLocation, ILinkingDoctorStaff, ILinkingEmailSmsTemplate, ILinkingImmunisation, ILinkingLetterHead,
            ILinkingLookupValue, ILinkingPatientRelationship, ILinkingReferalRequest, ILinkingReferralDoctor,
            ILinkingSecurityUser, ILinkingUserPatient, ILinkingVaccineCode
        {
            public Guid GUID { get; } = Guid.NewGuid();

            public string Name { get; set; }
        }

        /// <summary>
        /// Calls the method of the kind's service that takes such arguments; an array of records stands for a list.
        /// </summary>
        private static bool Call(string kind, string method, params object[] arguments)
        {
            // Finds the service class by the name "Linking" + kind + "Service" in the service
            // assembly and needs a parameterless constructor; a misspelt kind gives a null type,
            // which makes CreateInstance throw.
            var service = Activator.CreateInstance(typeof(LinkingPatientService).Assembly.GetType(
                "Talmevik.LinkingMedinetAdapterService.Linking" + kind + "Service"));
            // The overload is chosen by whether its first parameter accepts the first argument. A
            // Record[] fits IList of a record interface through array covariance but not the
            // single-record interface, so this tells the two Update overloads apart; Single throws
            // if none or two match.
            return (bool)service.GetType().GetMethods()
                .Single(candidate => candidate.Name == method && candidate.GetParameters()[0].ParameterType.IsInstanceOfType(arguments[0]))
                .Invoke(service, arguments);
        }

        /// <summary>
        /// Returns linked_guid, link_code and Name from one system's row, or null when there is no
        /// such row.
        /// </summary>
        private static object[] Row(string kind, bool isPracnet, Guid guid)
        {
            return LinkingDb.Query(
                "SELECT linked_guid, link_code, data->>'Name' FROM linking_record WHERE kind = $1 AND is_pracnet = $2 AND guid = $3",
                kind, isPracnet, guid);
        }

        /// <summary>
        /// A null link marks a kind with no link method, and updatesLists marks a kind with a list
        /// Update overload.
        /// </summary>
        [Theory]
        [InlineData("BankAccount", "LinkBankAccountInfo", false)]
        [InlineData("BusinessAddress", "LinkBusinessAddressInfo", true)]
        [InlineData("Business", "LinkBusinessInfo", false)]
        [InlineData("ContactAddress", null, false)]
        [InlineData("DoctorLocation", "LinkDoctorLocationInfo", true)]
        [InlineData("DoctorStaff", "LinkDoctorStaffInfo", false)]
        [InlineData("EmailSmsTemplate", "LinkEmailSmsTemplateInfo", false)]
        [InlineData("Immunisation", "LinkImmunisationInfo", false)]
        [InlineData("LetterHead", "LinkLetterHeadInfo", false)]
        [InlineData("LookupValue", null, false)]
        [InlineData("PatientRelationship", "LinkPatientRelationshipInfo", false)]
        [InlineData("ReferalRequest", "LinkReferralRequestInfo", true)]
        [InlineData("ReferralDoctor", "LinkReferralDoctorInfo", false)]
        [InlineData("SecurityUser", "LinkSecurityUserInfo", false)]
        [InlineData("UserPatient", "LinkUserPatientInfo", false)]
        [InlineData("VaccineCode", "LinkVaccineCodeInfo", false)]
        public void UpdateThenLink_KeepsTheRowsOfBothSystemsLinked(string kind, string link, bool updatesLists)
        {
            var update = "Update" + kind + "Info";
            var record = new Record { Name = "first" };

            // The first update writes a Medinet row whose linked_guid is the record's own GUID,
            // with link code "A".
            Assert.True(Call(kind, update, record));
            Assert.Equal(new object[] { record.GUID, "A", "first" }, Row(kind, false, record.GUID));
            record.Name = "second";
            // A second update with the same GUID changes the row in place, giving code "U" and the
            // new name.
            Assert.True(Call(kind, update, record));
            Assert.Equal(new object[] { record.GUID, "U", "second" }, Row(kind, false, record.GUID));

            if (updatesLists)
            {
                var records = new[] { new Record { Name = "one" }, new Record { Name = "two" } };
                // The cast to object passes the array as one argument; without it, params would
                // spread the two records out as separate arguments.
                Assert.True(Call(kind, update, (object)records));
                // The ?[2] turns a missing row into null, so the assertion fails cleanly instead
                // of throwing a null reference error.
                Assert.All(records, item => Assert.Equal(item.Name, Row(kind, false, item.GUID)?[2]));
            }

            if (link == null)
                return;
            var pracnet = new Record { Name = "pracnet" };
            var medinet = new Record { Name = "medinet" };
            // With replaceByPracnet false, both rows take Medinet's name, each row's linked_guid
            // points to the other row, and both are marked "U".
            Assert.True(Call(kind, link, pracnet, medinet, false));
            Assert.Equal(new object[] { pracnet.GUID, "U", "medinet" }, Row(kind, false, medinet.GUID));
            Assert.Equal(new object[] { medinet.GUID, "U", "medinet" }, Row(kind, true, pracnet.GUID));
            // Linking the same pair again with true overwrites both rows with Pracnet's name.
            Assert.True(Call(kind, link, pracnet, medinet, true));
            Assert.Equal(new object[] { pracnet.GUID, "U", "pracnet" }, Row(kind, false, medinet.GUID));
            Assert.Equal(new object[] { medinet.GUID, "U", "pracnet" }, Row(kind, true, pracnet.GUID));
        }
    }
}
