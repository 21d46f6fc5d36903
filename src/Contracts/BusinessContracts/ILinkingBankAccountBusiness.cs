using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the bank account service.
    /// </summary>
    public interface ILinkingBankAccountBusiness
    {
        bool UpdateBankAccountInfo(ILinkingBankAccount bankAccount);

        bool LinkBankAccountInfo(ILinkingBankAccount pracnetBankAccount, ILinkingBankAccount medinetBankAccount, bool replaceByPracnet);
    }
}
