/*
 * Fetches Pracnet waiting room views for an optional Medinet doctor GUID from a business object
 * the service creates itself, and returns the list unchanged.
 */
using System;
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingWaitingRoomService : ILinkingWaitingRoomService
    {
        private readonly ILinkingWaitingRoomBusiness _linkingWaitingRoomBusiness;

        public LinkingWaitingRoomService()
        {
            _linkingWaitingRoomBusiness = new LinkingWaitingRoomBusiness();
        }

        /// <summary>
        /// Gets the Pracnet waiting room views.
        /// </summary>
        /// <returns></returns>
        public IList<ILinkingWaitingRoomView> GetPracnetWaitingRoomViews(Guid? medinetDoctorGuid)
        {
            // A null doctor GUID is passed on as is. How it is treated, and whether the list may
            // be empty, is left to the business layer.
            return _linkingWaitingRoomBusiness.GetPracnetWaitingRoomViews(medinetDoctorGuid);
        }
    }
}
