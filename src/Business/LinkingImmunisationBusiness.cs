/*
 * Updates and links the immunisations of Pracnet and Medinet under the kind "Immunisation" through
 * LinkingDataAccess.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the immunisations of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingImmunisationBusiness : ILinkingImmunisationBusiness
    {
        private const string Kind = "Immunisation";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingImmunisationBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateImmunisationInfo(ILinkingImmunisation immunisation)
        {
            // Update returns true in every case where it does not throw, so a caller cannot tell
            // an updated row from an added one.
            return _linkingDataAccess.Update(Kind, immunisation.GUID, immunisation);
        }

        public bool LinkImmunisationInfo(ILinkingImmunisation pracnetObj, ILinkingImmunisation medinetObj, bool replaceByPracnet)
        {
            // Each GUID stays with its own row; only the data is shared.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
