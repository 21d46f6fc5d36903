using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Facade for bank account updates and links.
    /// </summary>
    public class LinkingBankAccountService : ILinkingBankAccountService
    {
        private readonly ILinkingBankAccountBusiness _linkingBankAccountBusiness;

        public LinkingBankAccountService()
        {
            _linkingBankAccountBusiness = new LinkingBankAccountBusiness();
        }

        /// <summary>
        /// Updates the bank account information.
        /// </summary>
        /// <param name="bankAccount">The bank account.</param>
        /// <returns></returns>
        public bool UpdateBankAccountInfo(ILinkingBankAccount bankAccount)
        {
            // Forwarded unchanged; any validation of account details is done by the business
            // layer.
            return _linkingBankAccountBusiness.UpdateBankAccountInfo(bankAccount);
        }

        /// <summary>
        /// Links the bank account information.
        /// </summary>
        /// <param name="pracnetBankAccount">The Pracnet bank account.</param>
        /// <param name="medinetBankAccount">The Medinet bank account.</param>
        /// <param name="replaceByPracnet">if set to <c>true</c> [replace by pracnet].</param>
        /// <returns></returns>
        public bool LinkBankAccountInfo(ILinkingBankAccount pracnetBankAccount, ILinkingBankAccount medinetBankAccount, bool replaceByPracnet)
        {
            // The Pracnet account comes first and Medinet second; swapping the arguments would
            // reverse the direction of the link.
            return _linkingBankAccountBusiness.LinkBankAccountInfo(pracnetBankAccount, medinetBankAccount, replaceByPracnet);
        }
    }
}
