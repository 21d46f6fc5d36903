using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for email and SMS template updates and links.
    /// </summary>
    public class LinkingEmailSmsTemplateService : ILinkingEmailSmsTemplateService
    {
        private readonly ILinkingEmailSmsTemplateBusiness _linkingEmailSmsTemplateBusiness;

        public LinkingEmailSmsTemplateService()
        {
            _linkingEmailSmsTemplateBusiness = new LinkingEmailSmsTemplateBusiness();
        }

        /// <summary>
        /// Updates the eSMS template information.
        /// </summary>
        /// <param name="linkingEmailSmsTemplate">The eSMS template.</param>
        /// <returns></returns>
        public bool UpdateEmailSmsTemplateInfo(ILinkingEmailSmsTemplate linkingEmailSmsTemplate)
        {
            // The template object is forwarded unchanged; any validation of its content is done by
            // the business layer.
            return _linkingEmailSmsTemplateBusiness.UpdateEmailSmsTemplateInfo(linkingEmailSmsTemplate);
        }

        /// <summary>
        /// Links the email SMS template information.
        /// </summary>
        /// <param name="pracnetObj">The Pracnet obj.</param>
        /// <param name="medinetObj">The Medinet obj.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkEmailSmsTemplateInfo(ILinkingEmailSmsTemplate pracnetObj, ILinkingEmailSmsTemplate medinetObj, bool replaceByPracnet)
        {
            // The replace flag is forwarded unchanged; both template objects are passed in the
            // same order as received.
            return _linkingEmailSmsTemplateBusiness.LinkEmailSmsTemplateInfo(pracnetObj, medinetObj, replaceByPracnet);
        }
    }
}
