/*
 * Updates and links the doctor locations of Pracnet and Medinet under the kind "DoctorLocation",
 * singly or as a list, through LinkingDataAccess.
 */
using System.Collections.Generic;
using System.Linq;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the doctor locations of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingDoctorLocationBusiness : ILinkingDoctorLocationBusiness
    {
        /// <summary>
        /// Stored in the kind column of every row this class writes, which keeps these rows apart
        /// from other kinds in the shared table.
        /// </summary>
        private const string Kind = "DoctorLocation";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingDoctorLocationBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateDoctorLocationInfo(ILinkingDoctorLocation doctorLocation)
        {
            return _linkingDataAccess.Update(Kind, doctorLocation.GUID, doctorLocation);
        }

        public bool UpdateDoctorLocationInfo(IList<ILinkingDoctorLocation> doctorLocations)
        {
            // Updates every location, even after one fails, and is true only when each single
            // update was true. An empty list gives true.
            return doctorLocations.Count(UpdateDoctorLocationInfo) == doctorLocations.Count;
        }

        public bool LinkDoctorLocationInfo(ILinkingDoctorLocation pracnetObj, ILinkingDoctorLocation medinetObj, bool replaceByPracnet)
        {
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
