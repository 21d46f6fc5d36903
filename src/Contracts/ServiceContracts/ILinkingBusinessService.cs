/*
 * The business service, whose update and link members match ILinkingBusinessBusiness in name,
 * parameters and return type.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the business service.
    /// </summary>
    public interface ILinkingBusinessService
    {
        bool UpdateBusinessInfo(ILinkingBusiness business);

        bool LinkBusinessInfo(ILinkingBusiness pracnetBusiness, ILinkingBusiness medinetBusiness, bool replaceByPracnet);
    }
}
