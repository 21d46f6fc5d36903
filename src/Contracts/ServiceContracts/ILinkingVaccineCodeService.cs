/*
 * Saves a vaccine code into Medinet, or links a Pracnet vaccine code to a Medinet one so that both
 * rows carry the chosen side's data.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the vaccine code service.
    /// </summary>
    public interface ILinkingVaccineCodeService
    {
        bool UpdateVaccineCodeInfo(ILinkingVaccineCode vaccineCode);

        bool LinkVaccineCodeInfo(ILinkingVaccineCode pracnetObj, ILinkingVaccineCode medinetObj, bool replaceByPracnet);
    }
}
