using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for doctor locations, with single and list updates and a link that favours Pracnet
    /// by default.
    /// </summary>
    public class LinkingDoctorLocationService : ILinkingDoctorLocationService
    {
        private readonly ILinkingDoctorLocationBusiness _linkingDoctorLocationBusiness;

        public LinkingDoctorLocationService()
        {
            _linkingDoctorLocationBusiness = new LinkingDoctorLocationBusiness();
        }

        /// <summary>
        /// Updates the doctor location information.
        /// </summary>
        /// <param name="doctorLocation">The doctor location.</param>
        /// <returns></returns>
        public bool UpdateDoctorLocationInfo(ILinkingDoctorLocation doctorLocation)
        {
            // Single-location overload; forwarded unchanged.
            return _linkingDoctorLocationBusiness.UpdateDoctorLocationInfo(doctorLocation);
        }

        /// <summary>
        /// Updates the doctor location information.
        /// </summary>
        /// <param name="doctorLocations">The doctor locations.</param>
        /// <returns></returns>
        public bool UpdateDoctorLocationInfo(IList<ILinkingDoctorLocation> doctorLocations)
        {
            // List overload; the whole list is passed in one call, and empty or null lists are not
            // checked here.
            return _linkingDoctorLocationBusiness.UpdateDoctorLocationInfo(doctorLocations);
        }

        /// <summary>
        /// Links the doctor location information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet object.</param>
        /// <param name="medinetObj">The Medinet object.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkDoctorLocationInfo(ILinkingDoctorLocation pracnetObj, ILinkingDoctorLocation medinetObj, bool replaceByPracnet = true)
        {
            // The flag defaults to true, so callers that omit it get Pracnet replacement, but an
            // explicit false is honoured.
            return _linkingDoctorLocationBusiness.LinkDoctorLocationInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
