using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for doctor staff updates and links.
    /// </summary>
    public class LinkingDoctorStaffService : ILinkingDoctorStaffService
    {
        private readonly ILinkingDoctorStaffBusiness _linkingDoctorStaffBusiness;

        public LinkingDoctorStaffService()
        {
            _linkingDoctorStaffBusiness = new LinkingDoctorStaffBusiness();
        }

        /// <summary>
        /// Updates the doctor staff information.
        /// </summary>
        /// <param name="doctorStaff">The doctor staff.</param>
        /// <returns></returns>
        public bool UpdateDoctorStaffInfo(ILinkingDoctorStaff doctorStaff)
        {
            // Forwarded unchanged; no validation is done here.
            return _linkingDoctorStaffBusiness.UpdateDoctorStaffInfo(doctorStaff);
        }

        /// <summary>
        /// Links the doctor staff information.
        /// </summary>
        /// <param name="pracnetDocStaff">The Pracnet doc staff.</param>
        /// <param name="medinetDocStaff">The Medinet doc staff.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkDoctorStaffInfo(ILinkingDoctorStaff pracnetDocStaff, ILinkingDoctorStaff medinetDocStaff, bool replaceByPracnet)
        {
            // The argument order is Pracnet then Medinet, and the replace flag is passed through
            // unchanged.
            return _linkingDoctorStaffBusiness.LinkDoctorStaffInfo(pracnetDocStaff, medinetDocStaff, replaceByPracnet);
        }
    }
}
