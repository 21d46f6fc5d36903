/*
 * Both calls copy the Pracnet row of this kind under the fixed GUID that CopyToMedinet reads, and
 * return false when that row is missing. They differ only in how the data lands on Medinet's row.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Sends Pracnet's ReferralNet configuration to Medinet, whole or merged into Medinet's.
    /// </summary>
    public class LinkingReferralNetConfigBusiness : ILinkingReferralNetConfigBusiness
    {
        private const string Kind = "ReferralNetConfig";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingReferralNetConfigBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateReferralNetConfigInfo()
        {
            // Replaces Medinet's data with Pracnet's whole.
            return _linkingDataAccess.CopyToMedinet(Kind, false);
        }

        public bool MergeReferralNetConfig()
        {
            // jsonb || keeps the right side on shared keys, so Medinet's values win. Pracnet
            // {"A":1,"B":2} copied onto Medinet {"A":9} gives {"A":9,"B":2}.
            return _linkingDataAccess.CopyToMedinet(Kind, true);
        }
    }
}
