/*
 * Links and updates user patients through a LinkingDataAccess created per instance, tagging each
 * call with the "UserPatient" kind key.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the user patients of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingUserPatientBusiness : ILinkingUserPatientBusiness
    {
        private const string Kind = "UserPatient";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingUserPatientBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool LinkUserPatientInfo(ILinkingUserPatient pracnetObj, ILinkingUserPatient medinetObj, bool replaceByPracnet)
        {
            // Both GUIDs are always passed; replaceByPracnet only picks whose data goes with them,
            // true sending pracnetObj and false medinetObj, and both arguments are dereferenced,
            // so neither may be null.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }

        public bool UpdateUserPatientInfo(ILinkingUserPatient userPatient)
        {
            return _linkingDataAccess.Update(Kind, userPatient.GUID, userPatient);
        }
    }
}
