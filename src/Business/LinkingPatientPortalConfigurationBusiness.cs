/*
 * Copies without merging, so Medinet's patient portal configuration takes Pracnet's data whole.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Sends Pracnet's patient portal configuration to Medinet.
    /// </summary>
    public class LinkingPatientPortalConfigurationBusiness : ILinkingPatientPortalConfigurationBusiness
    {
        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingPatientPortalConfigurationBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdatePatientPortalConfigInfo()
        {
            // Returns false, changing nothing, when Pracnet holds no row of this kind under the
            // fixed GUID that the copy looks for.
            return _linkingDataAccess.CopyToMedinet("PatientPortalConfig", false);
        }
    }
}
