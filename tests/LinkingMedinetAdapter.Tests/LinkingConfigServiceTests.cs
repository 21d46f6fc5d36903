/*
 * Checks three config services that overwrite Medinet's config with Pracnet's, the ReferralNet
 * merge, and the email/SMS settings writer, all through the shared linking_record table. Each test
 * first resets a kind's rows through SetConfigs, then calls the service and reads Medinet's row
 * back as jsonb text. PostgreSQL prints jsonb keys ordered by length and then bytewise, with ", "
 * and ": " separators, which is why the expected strings have the key order they do rather than
 * the order in which the JSON was written.
 */
using System;
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterService;
using Xunit;

namespace LinkingMedinetAdapter.Tests
{
    /// <summary>
    /// The settings and configurations that Pracnet hands to Medinet whole.
    /// </summary>
    public class LinkingConfigServiceTests
    {
        /// <summary>
        /// Maps each config kind to a fresh service call, so one Theory covers all three kinds;
        /// each call builds a new service instance.
        /// </summary>
        private static readonly Dictionary<string, Func<bool>> Updates = new()
        {
            ["LifeCardConfig"] = () => new LinkingLifeCardConfigService().UpdateLifeCardConfigInfo(),
            ["PatientPortalConfig"] = () => new LinkingPatientPortalConfigService().UpdatePatientPortalConfigInfo(),
            ["ReferralNetConfig"] = () => new LinkingReferralNetConfigService().UpdateReferralNetConfigInfo(),
        };

        /// <summary>
        /// Deletes the kind's configurations, then saves Pracnet's and Medinet's where their JSON is given.
        /// </summary>
        private static void SetConfigs(string kind, string pracnetJson, string medinetJson)
        {
            // Clearing the kind first removes rows from earlier tests, so at most one row per
            // system remains under Guid.Empty for MedinetConfig to read.
            LinkingDb.Query("DELETE FROM linking_record WHERE kind = $1", kind);
            // A null JSON leaves that system without a row, which is how the tests set up a
            // missing Pracnet config.
            foreach (var (isPracnet, json) in new[] { (true, pracnetJson), (false, medinetJson) })
                if (json != null)
                    LinkingDb.Insert(kind, isPracnet, Guid.Empty, null, json);
        }

        /// <summary>
        /// Returns Medinet's config as jsonb text; if the row is missing, Query returns null and
        /// the index throws.
        /// </summary>
        private static string MedinetConfig(string kind)
        {
            return (string)LinkingDb.Query(
                "SELECT data::text FROM linking_record WHERE kind = $1 AND NOT is_pracnet AND guid = $2", kind, Guid.Empty)[0];
        }

        [Theory]
        [InlineData("LifeCardConfig")]
        [InlineData("PatientPortalConfig")]
        [InlineData("ReferralNetConfig")]
        public void UpdateConfigInfo_ReplacesMedinetsWithPracnets(string kind)
        {
            // With only a Medinet config present, there is nothing to copy, so the update reports
            // false.
            SetConfigs(kind, null, "{\"Url\": \"m\"}");
            Assert.False(Updates[kind]());

            // Medinet's row is replaced whole: its "Extra" key is lost, and Pracnet's "Site" key
            // appears.
            SetConfigs(kind, "{\"Url\": \"p\", \"Site\": 1}", "{\"Url\": \"m\", \"Extra\": true}");
            Assert.True(Updates[kind]());
            Assert.Equal("{\"Url\": \"p\", \"Site\": 1}", MedinetConfig(kind));
        }

        [Fact]
        public void MergeReferralNetConfig_KeepsMedinetsValuesAndAddsTheMissingOnes()
        {
            var service = new LinkingReferralNetConfigService();
            SetConfigs("ReferralNetConfig", null, "{\"Url\": \"m\"}");
            // Like the update, the merge reports false while Pracnet has no config.
            Assert.False(service.MergeReferralNetConfig());

            // Pracnet {Url p, Site 1} merged into Medinet {Url m, Extra true} keeps Url m, adds
            // Site 1 and keeps Extra, printed in key-length order: Url, Site, Extra.
            SetConfigs("ReferralNetConfig", "{\"Url\": \"p\", \"Site\": 1}", "{\"Url\": \"m\", \"Extra\": true}");
            Assert.True(service.MergeReferralNetConfig());
            Assert.Equal("{\"Url\": \"m\", \"Site\": 1, \"Extra\": true}", MedinetConfig("ReferralNetConfig"));
        }

        [Fact]
        public void UpdateEmailSmsSettingsInfo_SavesEachValueUnderItsName()
        {
            // Each string value is its own name, so a swap of two shows; the other values are compared whole.
            Assert.True(new LinkingEmailSmsSettingsService().UpdateEmailSmsSettingsInfo(
                "SMSUserName", "SMSPassword", true, "SMSProxyHostname", "SMSProxyPort", false, "SMSProxyUsername",
                "SMSProxyPassword", "SMSProxyDomain", "EmailServer", 587, "EmailSender", "EmailPassword", "EmailTitle",
                "EmailReply", "DisplayEmailSender", false, true, false, 10));

            // count(*) is bigint, hence 13L for the 13 string arguments whose value equals their
            // key; those keys are then removed, so only the seven non-string values remain to
            // compare, in jsonb key order.
            Assert.Equal(new object[] { 13L, "{\"EmailUseSSL\": false, \"SMSUseProxy\": true, \"EmailServerPort\": 587, " +
                "\"MaxSizeOfAttach\": 10, \"EmailShowOnMainScreen\": false, \"EmailUseDefaultCredentials\": true, " +
                "\"SMSProxyUseDefaultCredentials\": false}" }, LinkingDb.Query(
                "SELECT (SELECT count(*) FROM jsonb_each_text(data) WHERE key = value), " +
                "(data - ARRAY(SELECT key FROM jsonb_each_text(data) WHERE key = value))::text " +
                "FROM linking_record WHERE kind = 'EmailSmsSettings' AND NOT is_pracnet"));
        }
    }
}
