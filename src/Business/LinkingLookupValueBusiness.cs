/*
 * Sends lookup values from Pracnet to Medinet under the kind "LookupValue". There is no link call
 * here.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the lookup values of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingLookupValueBusiness : ILinkingLookupValueBusiness
    {
        private const string Kind = "LookupValue";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingLookupValueBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateLookupValueInfo(ILinkingLookupValue lookupValue)
        {
            // Every Medinet row linked to the GUID takes the new data. When none is linked, one is
            // added and coded "A".
            return _linkingDataAccess.Update(Kind, lookupValue.GUID, lookupValue);
        }
    }
}
