using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the email and SMS template service.
    /// </summary>
    public interface ILinkingEmailSmsTemplateBusiness
    {
        bool UpdateEmailSmsTemplateInfo(ILinkingEmailSmsTemplate linkingEmailSmsTemplate);

        bool LinkEmailSmsTemplateInfo(ILinkingEmailSmsTemplate pracnetObj, ILinkingEmailSmsTemplate medinetObj, bool replaceByPracnet);
    }
}
