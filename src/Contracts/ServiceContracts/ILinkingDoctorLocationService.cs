/*
 * The doctor location service, mirroring ILinkingDoctorLocationBusiness except for one default
 * value.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the doctor location service.
    /// </summary>
    public interface ILinkingDoctorLocationService
    {
        bool UpdateDoctorLocationInfo(ILinkingDoctorLocation doctorLocation);

        bool UpdateDoctorLocationInfo(IList<ILinkingDoctorLocation> doctorLocations);

        /// <summary>
        /// Omitting replaceByPracnet passes true; the default comes from the compile-time type, so
        /// only calls through this interface get it.
        /// </summary>
        bool LinkDoctorLocationInfo(ILinkingDoctorLocation pracnetObj, ILinkingDoctorLocation medinetObj, bool replaceByPracnet = true);
    }
}
