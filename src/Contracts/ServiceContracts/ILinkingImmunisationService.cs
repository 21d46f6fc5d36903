/*
 * The immunisation service, whose update and link members match ILinkingImmunisationBusiness
 * exactly, including the non-optional replaceByPracnet flag.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the immunisation service.
    /// </summary>
    public interface ILinkingImmunisationService
    {
        bool UpdateImmunisationInfo(ILinkingImmunisation immunisation);

        bool LinkImmunisationInfo(ILinkingImmunisation pracnetObj, ILinkingImmunisation medinetObj, bool replaceByPracnet);
    }
}
