/*
 * Loads either system's security users as views and saves their links back as pairs, clearing the
 * links of any user left unpaired; it also saves or links one security user at a time, as the
 * other record kinds do.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the security user service.
    /// </summary>
    public interface ILinkingSecurityUserService
    {
        IList<ILinkingSecurityUserView> LoadLinkingSecurityUsers(bool isPracnet);

        void UpdateLinkingSecurityUsers(IList<ILinkingSecurityUserView> pracnetUsers, IList<ILinkingSecurityUserView> medinetUsers);

        bool UpdateSecurityUserInfo(ILinkingSecurityUser user);

        bool LinkSecurityUserInfo(ILinkingSecurityUser pracnetObj, ILinkingSecurityUser medinetObj, bool replaceByPracnet);
    }
}
