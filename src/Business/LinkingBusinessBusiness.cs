/*
 * Updates and links the businesses of Pracnet and Medinet through LinkingDataAccess under the kind
 * "Business". An update falls back to adding a Medinet row when none is linked to the GUID.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the businesses of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingBusinessBusiness : ILinkingBusinessBusiness
    {
        private const string Kind = "Business";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingBusinessBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateBusinessInfo(ILinkingBusiness business)
        {
            return _linkingDataAccess.Update(Kind, business.GUID, business);
        }

        public bool LinkBusinessInfo(ILinkingBusiness pracnetBusiness, ILinkingBusiness medinetBusiness, bool replaceByPracnet)
        {
            // Both rows get the chosen side's data. The Medinet row links to the Pracnet GUID and
            // the Pracnet row links to the Medinet GUID.
            return _linkingDataAccess.Link(Kind, pracnetBusiness.GUID, medinetBusiness.GUID, replaceByPracnet ? pracnetBusiness : medinetBusiness);
        }
    }
}
