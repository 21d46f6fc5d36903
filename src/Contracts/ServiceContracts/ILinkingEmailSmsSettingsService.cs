/*
 * Service form of the email and SMS settings update, with the same twenty parameters in the same
 * order as ILinkingEmailSmsSettingsBusiness.
 */
namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the email and SMS settings service.
    /// </summary>
    public interface ILinkingEmailSmsSettingsService
    {
        /// <summary>
        /// Forwarding to the business method by position stays correct only while both lists keep
        /// this order; adjacent parameters often share a type, so a mismatch would still compile.
        /// </summary>
        bool UpdateEmailSmsSettingsInfo(
            string SMSUserName,
            string SMSPassword,
            bool SMSUseProxy,
            string SMSProxyHostname,
            string SMSProxyPort,
            bool SMSProxyUseDefaultCredentials,
            string SMSProxyUsername,
            string SMSProxyPassword,
            string SMSProxyDomain,
            string EmailServer,
            int EmailServerPort,
            string EmailSender,
            string EmailPassword,
            string EmailTitle,
            string EmailReply,
            string DisplayEmailSender,
            bool EmailUseSSL,
            bool EmailUseDefaultCredentials,
            bool EmailShowOnMainScreen,
            int MaxSizeOfAttach);
    }
}
