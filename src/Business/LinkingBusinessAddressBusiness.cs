/*
 * Links the business addresses of Pracnet and Medinet under the kind "BusinessAddress", one at a
 * time or as a list, by way of LinkingDataAccess.
 */
using System.Collections.Generic;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the business addresses of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingBusinessAddressBusiness : ILinkingBusinessAddressBusiness
    {
        private const string Kind = "BusinessAddress";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingBusinessAddressBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateBusinessAddressInfo(ILinkingBusinessAddress businessAddress)
        {
            return _linkingDataAccess.Update(Kind, businessAddress.GUID, businessAddress);
        }

        public bool UpdateBusinessAddressInfo(IList<ILinkingBusinessAddress> businessAddresses)
        {
            // Count runs the single update on every address, so none is skipped, and the result is
            // true only when every call returned true. Three addresses give 3 == 3, and an empty
            // list gives 0 == 0, which is true.
            return businessAddresses.Count(UpdateBusinessAddressInfo) == businessAddresses.Count;
        }

        public bool LinkBusinessAddressInfo(ILinkingBusinessAddress pracnetObj, ILinkingBusinessAddress medinetObj, bool replaceByPracnet)
        {
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
