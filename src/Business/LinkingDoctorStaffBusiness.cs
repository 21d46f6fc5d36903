/*
 * Updates and links the doctor staff of Pracnet and Medinet through LinkingDataAccess under the
 * kind "DoctorStaff".
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the doctor staff of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingDoctorStaffBusiness : ILinkingDoctorStaffBusiness
    {
        private const string Kind = "DoctorStaff";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingDoctorStaffBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateDoctorStaffInfo(ILinkingDoctorStaff doctorStaff)
        {
            // Matches Medinet rows by their linked GUID. When none match, a Medinet row is added
            // under this same GUID with link code "A".
            return _linkingDataAccess.Update(Kind, doctorStaff.GUID, doctorStaff);
        }

        public bool LinkDoctorStaffInfo(ILinkingDoctorStaff pracnetDocStaff, ILinkingDoctorStaff medinetDocStaff, bool replaceByPracnet)
        {
            // replaceByPracnet picks the record whose data both rows take.
            return _linkingDataAccess.Link(Kind, pracnetDocStaff.GUID, medinetDocStaff.GUID, replaceByPracnet ? pracnetDocStaff : medinetDocStaff);
        }
    }
}
