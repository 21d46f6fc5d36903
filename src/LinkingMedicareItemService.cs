/*
 * Returns the Pracnet Medicare item views supplied by a business object that each service instance
 * creates for itself. The list comes back exactly as the business layer returns it, so whether it
 * can be empty or null is decided there.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingMedicareItemService : ILinkingMedicareItemService
    {
        private readonly ILinkingMedicareItemBusiness _linkingMedicareItemBusiness;

        public LinkingMedicareItemService()
        {
            _linkingMedicareItemBusiness = new LinkingMedicareItemBusiness();
        }

        /// <summary>
        /// Gets the Pracnet medicare item views.
        /// </summary>
        /// <returns></returns>
        public IList<ILinkingMedicareItemView> GetPracnetMedicareItemViews()
        {
            return _linkingMedicareItemBusiness.GetPracnetMedicareItemViews();
        }
    }
}
