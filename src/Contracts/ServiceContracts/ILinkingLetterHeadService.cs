/*
 * The letterhead service, with the same update and link signatures as ILinkingLetterHeadBusiness,
 * so calls can be forwarded one to one.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the letterhead service.
    /// </summary>
    public interface ILinkingLetterHeadService
    {
        bool UpdateLetterHeadInfo(ILinkingLetterHead letterHead);

        bool LinkLetterHeadInfo(ILinkingLetterHead pracnetObj, ILinkingLetterHead medinetObj, bool replaceByPracnet);
    }
}
