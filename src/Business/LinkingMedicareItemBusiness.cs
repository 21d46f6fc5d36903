/*
 * Reads Pracnet's Medicare items back from the linking database as views.
 */
using System.Collections.Generic;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Reads Pracnet's Medicare items.
    /// </summary>
    public class LinkingMedicareItemBusiness : ILinkingMedicareItemBusiness
    {
        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingMedicareItemBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public IList<ILinkingMedicareItemView> GetPracnetMedicareItemViews()
        {
            // Load merges each row's GUID and linked GUID columns into its JSON before
            // deserializing it. ToList then types the items as the interface. No rows give an
            // empty list.
            return _linkingDataAccess.Load<LinkingMedicareItemView>("MedicareItem", true).ToList<ILinkingMedicareItemView>();
        }
    }
}
