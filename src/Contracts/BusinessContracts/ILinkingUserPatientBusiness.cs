using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the user patient service.
    /// </summary>
    public interface ILinkingUserPatientBusiness
    {
        bool LinkUserPatientInfo(ILinkingUserPatient pracnetObj, ILinkingUserPatient medinetObj, bool replaceByPracnet);

        bool UpdateUserPatientInfo(ILinkingUserPatient userPatient);
    }
}
