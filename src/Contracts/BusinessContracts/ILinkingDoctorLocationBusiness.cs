/*
 * Single and bulk updates of doctor locations, plus linking one system's location to the other's.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the doctor location service.
    /// </summary>
    public interface ILinkingDoctorLocationBusiness
    {
        bool UpdateDoctorLocationInfo(ILinkingDoctorLocation doctorLocation);

        bool UpdateDoctorLocationInfo(IList<ILinkingDoctorLocation> doctorLocations);

        /// <summary>
        /// Unlike ILinkingDoctorLocationService, replaceByPracnet has no default here, so callers
        /// typed to this interface must pass it.
        /// </summary>
        bool LinkDoctorLocationInfo(ILinkingDoctorLocation pracnetObj, ILinkingDoctorLocation medinetObj, bool replaceByPracnet);
    }
}
