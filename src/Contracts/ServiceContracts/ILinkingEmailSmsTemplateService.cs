using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the email and SMS template service.
    /// </summary>
    public interface ILinkingEmailSmsTemplateService
    {
        bool UpdateEmailSmsTemplateInfo(ILinkingEmailSmsTemplate linkingEmailSmsTemplate);

        bool LinkEmailSmsTemplateInfo(ILinkingEmailSmsTemplate pracnetObj, ILinkingEmailSmsTemplate medinetObj, bool replaceByPracnet);
    }
}
