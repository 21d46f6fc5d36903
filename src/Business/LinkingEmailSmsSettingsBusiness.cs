/*
 * Stores the email and SMS settings, given as separate values, as one JSON record of the kind
 * "EmailSmsSettings" on the Medinet side, replacing any earlier one.
 */
using System;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Saves Pracnet's email and SMS settings as Medinet's.
    /// </summary>
    public class LinkingEmailSmsSettingsBusiness : ILinkingEmailSmsSettingsBusiness
    {
        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingEmailSmsSettingsBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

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
            // The row has a fixed GUID, Guid.Empty, and no linked GUID. Because the insert's
            // conflict target is kind, system and GUID, every later call overwrites this same row.
            // The anonymous type's property names, taken from the parameters, become the JSON
            // keys.
            _linkingDataAccess.Save("EmailSmsSettings", false, Guid.Empty, null, "U", new
            {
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
                MaxSizeOfAttach
            });
            // True whenever the save returns. A database failure comes out as an exception
            // instead.
            return true;
        }
    }
}
