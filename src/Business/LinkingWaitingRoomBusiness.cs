using System;
using System.Collections.Generic;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Reads Pracnet's waiting room, for all doctors or for one Medinet doctor.
    /// </summary>
    public class LinkingWaitingRoomBusiness : ILinkingWaitingRoomBusiness
    {
        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingWaitingRoomBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public IList<ILinkingWaitingRoomView> GetPracnetWaitingRoomViews(Guid? medinetDoctorGuid)
        {
            IEnumerable<LinkingWaitingRoomView> views = _linkingDataAccess.Load<LinkingWaitingRoomView>("WaitingRoom", true);
            if (medinetDoctorGuid.HasValue)
            {
                // An unlinked Medinet doctor has no Pracnet doctor, so he sees nobody.
                var pracnetDoctorGuid = _linkingDataAccess.GetLinkedGuid("DoctorStaff", false, medinetDoctorGuid.Value);
                views = views.Where(view => view.DoctorGUID == pracnetDoctorGuid);
            }
            return views.ToList<ILinkingWaitingRoomView>();
        }
    }
}
