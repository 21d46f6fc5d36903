/*
 * Updates and links the email and SMS templates of Pracnet and Medinet through LinkingDataAccess
 * under the kind "EmailSmsTemplate".
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the email and SMS templates of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingEmailSmsTemplateBusiness : ILinkingEmailSmsTemplateBusiness
    {
        private const string Kind = "EmailSmsTemplate";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingEmailSmsTemplateBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateEmailSmsTemplateInfo(ILinkingEmailSmsTemplate linkingEmailSmsTemplate)
        {
            // Writes to every Medinet template row linked to this GUID. Only when none is linked
            // is a new Medinet row added.
            return _linkingDataAccess.Update(Kind, linkingEmailSmsTemplate.GUID, linkingEmailSmsTemplate);
        }

        public bool LinkEmailSmsTemplateInfo(ILinkingEmailSmsTemplate pracnetObj, ILinkingEmailSmsTemplate medinetObj, bool replaceByPracnet)
        {
            // With replaceByPracnet false, the Medinet template's data overwrites the Pracnet row
            // too.
            return _linkingDataAccess.Link(Kind, pracnetObj.GUID, medinetObj.GUID, replaceByPracnet ? pracnetObj : medinetObj);
        }
    }
}
