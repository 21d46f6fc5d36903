using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for email and SMS settings. The long parameter list must match the business method in
    /// position, because every value is passed by order.
    /// </summary>
    public class LinkingEmailSmsSettingsService : ILinkingEmailSmsSettingsService
    {
        private readonly ILinkingEmailSmsSettingsBusiness _linkingEmailSmsSettingsBusiness;

        public LinkingEmailSmsSettingsService()
        {
            _linkingEmailSmsSettingsBusiness = new LinkingEmailSmsSettingsBusiness();
        }

        /// <summary>
        /// Updates the eSMS settings information.
        /// </summary>
        /// <param name="SMSUserName">Name of the SMS user.</param>
        /// <param name="SMSPassword">The SMS password.</param>
        /// <param name="SMSUseProxy">if set to <c>true</c> [SMS use proxy].</param>
        /// <param name="SMSProxyHostname">The SMS proxy hostname.</param>
        /// <param name="SMSProxyPort">The SMS proxy port.</param>
        /// <param name="SMSProxyUseDefaultCredentials">if set to <c>true</c> [SMS proxy use default credentials].</param>
        /// <param name="SMSProxyUsername">The SMS proxy username.</param>
        /// <param name="SMSProxyPassword">The SMS proxy password.</param>
        /// <param name="SMSProxyDomain">The SMS proxy domain.</param>
        /// <param name="EmailServer">The email server.</param>
        /// <param name="EmailServerPort">The email server port.</param>
        /// <param name="EmailSender">The email sender.</param>
        /// <param name="EmailPassword">The email password.</param>
        /// <param name="EmailTitle">The email title.</param>
        /// <param name="EmailReply">The email reply.</param>
        /// <param name="DisplayEmailSender">The display email sender.</param>
        /// <param name="EmailUseSSL">if set to <c>true</c> [email use SSL].</param>
        /// <param name="EmailUseDefaultCredentials">if set to <c>true</c> [email use default credentials].</param>
        /// <param name="EmailShowOnMainScreen">if set to <c>true</c> [email show on main screen].</param>
        /// <param name="MaxSizeOfAttach">The maximum size of attach.</param>
        /// <returns></returns>
        public bool UpdateEmailSmsSettingsInfo(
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
            int MaxSizeOfAttach)
        {
            // Arguments are passed positionally, and several adjacent ones share a type, such as
            // the string credential and proxy fields and the three trailing bools. Reordering any
            // parameter here or in the business signature would compile cleanly but silently swap
            // values. The proxy port is a string while the email port and attachment size are
            // ints; no range check is made here.
            return _linkingEmailSmsSettingsBusiness.UpdateEmailSmsSettingsInfo(
                SMSUserName,
                SMSPassword,
                SMSUseProxy,
                SMSProxyHostname,
                SMSProxyPort,
                SMSProxyUseDefaultCredentials,
                SMSProxyUsername,
                SMSProxyPassword,
                SMSProxyDomain,
                EmailServer,
                EmailServerPort,
                EmailSender,
                EmailPassword,
                EmailTitle,
                EmailReply,
                DisplayEmailSender,
                EmailUseSSL,
                EmailUseDefaultCredentials,
                EmailShowOnMainScreen,
                MaxSizeOfAttach);
        }
    }
}
