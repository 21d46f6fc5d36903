/*
 * Forwards a single lookup value to a business object created in the constructor and returns its
 * success flag as is. No checks or conversion happen in between.
 */
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingLookupValueService : ILinkingLookupValueService
    {
        private readonly ILinkingLookupValueBusiness _linkingLookupValueBusiness;

        public LinkingLookupValueService()
        {
            // Each service instance makes its own business object, which sits in a readonly field
            // and is never replaced.
            _linkingLookupValueBusiness = new LinkingLookupValueBusiness();
        }

        /// <summary>
        /// Updates the lookup value information.
        /// </summary>
        /// <param name="lookupValue">The lookup value.</param>
        /// <returns></returns>
        public bool UpdateLookupValueInfo(ILinkingLookupValue lookupValue)
        {
            return _linkingLookupValueBusiness.UpdateLookupValueInfo(lookupValue);
        }
    }
}
