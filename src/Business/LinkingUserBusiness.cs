/*
 * Reads, links and updates security users of both systems by passing each call to one
 * LinkingDataAccess under the same kind key. Bulk relinking takes the Pracnet users' LinkedGUID
 * values as given and derives each Medinet user's back-link from them, never reading the Medinet
 * LinkedGUID.
 */
using System.Collections.Generic;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the security users of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingUserBusiness : ILinkingSecurityUserBusiness
    {
        private const string Kind = "SecurityUser";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingUserBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public IList<ILinkingSecurityUserView> LoadLinkingSecurityUsers(bool isPracnet)
        {
            // ToList's type argument upcasts each view, since a List<LinkingSecurityUserView> is
            // not an IList<ILinkingSecurityUserView>.
            return _linkingDataAccess.Load<LinkingSecurityUserView>(Kind, isPracnet).ToList<ILinkingSecurityUserView>();
        }

        public void UpdateLinkingSecurityUsers(IList<ILinkingSecurityUserView> pracnetUsers, IList<ILinkingSecurityUserView> medinetUsers)
        {
            // Example: Pracnet P1→M1 and P2→null with Medinet M1 and M2 relink as P1→M1, P2→null,
            // M1→P1, M2→null; if two Pracnet users name M1, the first in list order wins.
            foreach (var pracnetUser in pracnetUsers)
                _linkingDataAccess.Relink(Kind, true, pracnetUser.GUID, pracnetUser.LinkedGUID);

            // A Medinet user is linked to the Pracnet user that names it, or to none.
            foreach (var medinetUser in medinetUsers)
                _linkingDataAccess.Relink(Kind, false, medinetUser.GUID,
                    pracnetUsers.FirstOrDefault(pracnetUser => pracnetUser.LinkedGUID == medinetUser.GUID)?.GUID);
        }

        public bool UpdateSecurityUserInfo(ILinkingSecurityUser user)
        {
            return _linkingDataAccess.Update(Kind, user.GUID, user);
        }

        public bool LinkSecurityUserInfo(ILinkingSecurityUser pracnetObj, ILinkingSecurityUser medinetObj, bool replaceByPracnet)
        {
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
