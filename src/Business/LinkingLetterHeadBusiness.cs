/*
 * Updates and links the letterheads of Pracnet and Medinet under the kind "LetterHead" through
 * LinkingDataAccess.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the letterheads of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingLetterHeadBusiness : ILinkingLetterHeadBusiness
    {
        private const string Kind = "LetterHead";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingLetterHeadBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateLetterHeadInfo(ILinkingLetterHead letterHead)
        {
            // Sets the data and link code "U" on the Medinet rows linked to the GUID, or adds a
            // Medinet row coded "A".
            return _linkingDataAccess.Update(Kind, letterHead.GUID, letterHead);
        }

        public bool LinkLetterHeadInfo(ILinkingLetterHead pracnetObj, ILinkingLetterHead medinetObj, bool replaceByPracnet)
        {
            // Saves the Medinet row first, then the Pracnet row, each linked to the other's GUID.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
