using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the Medicare item service.
    /// </summary>
    public interface ILinkingMedicareItemBusiness
    {
        IList<ILinkingMedicareItemView> GetPracnetMedicareItemViews();
    }
}
