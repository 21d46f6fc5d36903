/*
 * Two operations behind businesses: updating one record, and linking a Pracnet business to a
 * Medinet one with a replaceByPracnet flag.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the business service.
    /// </summary>
    public interface ILinkingBusinessBusiness
    {
        bool UpdateBusinessInfo(ILinkingBusiness business);

        bool LinkBusinessInfo(ILinkingBusiness pracnetBusiness, ILinkingBusiness medinetBusiness, bool replaceByPracnet);
    }
}
