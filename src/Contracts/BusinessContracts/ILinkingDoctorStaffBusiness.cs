using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the doctor staff service.
    /// </summary>
    public interface ILinkingDoctorStaffBusiness
    {
        bool UpdateDoctorStaffInfo(ILinkingDoctorStaff doctorStaff);

        bool LinkDoctorStaffInfo(ILinkingDoctorStaff pracnetDocStaff, ILinkingDoctorStaff medinetDocStaff, bool replaceByPracnet);
    }
}
