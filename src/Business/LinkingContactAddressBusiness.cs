/*
 * Sends contact addresses from Pracnet to Medinet through LinkingDataAccess under the kind
 * "ContactAddress". It only updates and has no link call.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the contact addresses of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingContactAddressBusiness : ILinkingContactAddressBusiness
    {
        private const string Kind = "ContactAddress";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingContactAddressBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateContactAddressInfo(ILinkingContactAddress contactAddress)
        {
            // A second call with the same GUID overwrites the linked Medinet rows' data and sets
            // their link code to "U".
            return _linkingDataAccess.Update(Kind, contactAddress.GUID, contactAddress);
        }
    }
}
