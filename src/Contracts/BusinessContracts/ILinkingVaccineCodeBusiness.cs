using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the vaccine code service.
    /// </summary>
    public interface ILinkingVaccineCodeBusiness
    {
        bool UpdateVaccineCodeInfo(ILinkingVaccineCode vaccineCode);

        bool LinkVaccineCodeInfo(ILinkingVaccineCode pracnetObj, ILinkingVaccineCode medinetObj, bool replaceByPracnet);
    }
}
