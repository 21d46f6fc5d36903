/*
 * Loading, bulk relinking, updating and linking of security users, as implemented by
 * LinkingUserBusiness.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the security user service.
    /// </summary>
    public interface ILinkingSecurityUserBusiness
    {
        IList<ILinkingSecurityUserView> LoadLinkingSecurityUsers(bool isPracnet);

        /// <summary>
        /// In LinkingUserBusiness both lists are relinked, but only the Pracnet users' LinkedGUID
        /// values decide the links.
        /// </summary>
        void UpdateLinkingSecurityUsers(IList<ILinkingSecurityUserView> pracnetUsers, IList<ILinkingSecurityUserView> medinetUsers);

        bool UpdateSecurityUserInfo(ILinkingSecurityUser user);

        bool LinkSecurityUserInfo(ILinkingSecurityUser pracnetObj, ILinkingSecurityUser medinetObj, bool replaceByPracnet);
    }
}
