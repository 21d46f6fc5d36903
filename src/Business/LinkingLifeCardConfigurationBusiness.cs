/*
 * Copies through CopyToMedinet without merging, so Medinet's data becomes Pracnet's whole and the
 * Medinet row is coded "U".
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Sends Pracnet's LifeCard configuration to Medinet.
    /// </summary>
    public class LinkingLifeCardConfigurationBusiness : ILinkingLifeCardConfigurationBusiness
    {
        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingLifeCardConfigurationBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateLifeCardConfigInfo()
        {
            // False when Pracnet has no such row; otherwise Medinet's copy is added or its data is
            // replaced.
            return _linkingDataAccess.CopyToMedinet("LifeCardConfig", false);
        }
    }
}
