/*
 * The bank account operations exposed as a service, with the same two members and signatures as
 * ILinkingBankAccountBusiness.
 */
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the bank account service.
    /// </summary>
    public interface ILinkingBankAccountService
    {
        bool UpdateBankAccountInfo(ILinkingBankAccount bankAccount);

        bool LinkBankAccountInfo(ILinkingBankAccount pracnetBankAccount, ILinkingBankAccount medinetBankAccount, bool replaceByPracnet);
    }
}
