using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for letterhead updates and links between the two systems.
    /// </summary>
    public class LinkingLetterHeadService : ILinkingLetterHeadService
    {
        private readonly ILinkingLetterHeadBusiness _linkingLetterHeadBusiness;

        public LinkingLetterHeadService()
        {
            _linkingLetterHeadBusiness = new LinkingLetterHeadBusiness();
        }

        /// <summary>
        /// Updates the letter head information.
        /// </summary>
        /// <param name="letterHead">The letter head.</param>
        /// <returns></returns>
        public bool UpdateLetterHeadInfo(ILinkingLetterHead letterHead)
        {
            // Forwarded unchanged with no null check.
            return _linkingLetterHeadBusiness.UpdateLetterHeadInfo(letterHead);
        }

        /// <summary>
        /// Links the letter head information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet object.</param>
        /// <param name="medinetObj">The Medinet object.</param>
        /// <param name="replaceByPracnet">If set to <c>true</c>, [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkLetterHeadInfo(ILinkingLetterHead pracnetObj, ILinkingLetterHead medinetObj, bool replaceByPracnet)
        {
            // The replace flag is forwarded as given, so the caller chooses which side's
            // letterhead is kept.
            return _linkingLetterHeadBusiness.LinkLetterHeadInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
