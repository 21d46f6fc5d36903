/*
 * The doctor staff service, with update and link members identical in signature to
 * ILinkingDoctorStaffBusiness, so an implementation can forward each call unchanged.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the doctor staff service.
    /// </summary>
    public interface ILinkingDoctorStaffService
    {
        bool UpdateDoctorStaffInfo(ILinkingDoctorStaff doctorStaff);

        bool LinkDoctorStaffInfo(ILinkingDoctorStaff pracnetDocStaff, ILinkingDoctorStaff medinetDocStaff, bool replaceByPracnet);
    }
}
