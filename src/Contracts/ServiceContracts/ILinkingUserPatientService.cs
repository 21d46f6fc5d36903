/*
 * Links a Pracnet user patient to a Medinet one, or saves one user patient into Medinet, following
 * the same pattern as the other record services.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the user patient service.
    /// </summary>
    public interface ILinkingUserPatientService
    {
        bool LinkUserPatientInfo(ILinkingUserPatient pracnetObj, ILinkingUserPatient medinetObj, bool replaceByPracnet);

        bool UpdateUserPatientInfo(ILinkingUserPatient userPatient);
    }
}
