/*
 * Updating one immunisation record, and linking a Pracnet immunisation to a Medinet one with a
 * replaceByPracnet flag.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the immunisation service.
    /// </summary>
    public interface ILinkingImmunisationBusiness
    {
        bool UpdateImmunisationInfo(ILinkingImmunisation immunisation);

        bool LinkImmunisationInfo(ILinkingImmunisation pracnetObj, ILinkingImmunisation medinetObj, bool replaceByPracnet);
    }
}
