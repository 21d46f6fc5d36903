/*
 * Update of one letterhead and the linking of a Pracnet letterhead to a Medinet one under a
 * replaceByPracnet flag.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the letterhead service.
    /// </summary>
    public interface ILinkingLetterHeadBusiness
    {
        bool UpdateLetterHeadInfo(ILinkingLetterHead letterHead);

        bool LinkLetterHeadInfo(ILinkingLetterHead pracnetObj, ILinkingLetterHead medinetObj, bool replaceByPracnet);
    }
}
