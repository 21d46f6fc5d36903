/*
 * Keeps vaccine codes in step by handing each update or link to its own LinkingDataAccess under
 * the "VaccineCode" kind key.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the vaccine codes of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingVaccineCodeBusiness : ILinkingVaccineCodeBusiness
    {
        private const string Kind = "VaccineCode";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingVaccineCodeBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateVaccineCodeInfo(ILinkingVaccineCode vaccineCode)
        {
            // The record is written under its own GUID, and the bool from the data access is
            // returned unchanged.
            return _linkingDataAccess.Update(Kind, vaccineCode.GUID, vaccineCode);
        }

        public bool LinkVaccineCodeInfo(ILinkingVaccineCode pracnetObj, ILinkingVaccineCode medinetObj, bool replaceByPracnet)
        {
            // replaceByPracnet selects the record whose data is stored for the Pracnet and Medinet
            // GUID pair.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
