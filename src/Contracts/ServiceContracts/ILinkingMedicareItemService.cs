using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the Medicare item service.
    /// </summary>
    public interface ILinkingMedicareItemService
    {
        IList<ILinkingMedicareItemView> GetPracnetMedicareItemViews();
    }
}
