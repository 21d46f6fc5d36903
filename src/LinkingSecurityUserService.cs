using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for security users. The field is typed by its interface but built from
    /// LinkingUserBusiness, so every call goes through that class.
    /// </summary>
    public class LinkingSecurityUserService : ILinkingSecurityUserService
    {
        private readonly ILinkingSecurityUserBusiness _linkingUserBusiness;

        public LinkingSecurityUserService()
        {
            _linkingUserBusiness = new LinkingUserBusiness();
        }

        /// <summary>
        /// Loads the linking security users.
        /// </summary>
        /// <param name="isPracnet">if set to <c>true</c> [is pracnet].</param>
        /// <returns></returns>
        public IList<ILinkingSecurityUserView> LoadLinkingSecurityUsers(bool isPracnet)
        {
            // isPracnet selects which system's users are loaded.
            return _linkingUserBusiness.LoadLinkingSecurityUsers(isPracnet);
        }

        /// <summary>
        /// Updates the linking security users.
        /// </summary>
        /// <param name="pracnetUsers">The Pracnet users.</param>
        /// <param name="medinetUsers">The Medinet users.</param>
        public void UpdateLinkingSecurityUsers(IList<ILinkingSecurityUserView> pracnetUsers, IList<ILinkingSecurityUserView> medinetUsers)
        {
            // Both user lists are handed over together; matching between them is done by the
            // business layer, and nothing is returned to signal failure.
            _linkingUserBusiness.UpdateLinkingSecurityUsers(pracnetUsers, medinetUsers);
        }

        /// <summary>
        /// Updates the security user information.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public bool UpdateSecurityUserInfo(ILinkingSecurityUser user)
        {
            // Single-user update, forwarded unchanged.
            return _linkingUserBusiness.UpdateSecurityUserInfo(user);
        }

        /// <summary>
        /// Links the security user information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">If set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkSecurityUserInfo(ILinkingSecurityUser pracnetObj, ILinkingSecurityUser medinetObj, bool replaceByPracnet)
        {
            // The replace flag is forwarded as given.
            return _linkingUserBusiness.LinkSecurityUserInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
