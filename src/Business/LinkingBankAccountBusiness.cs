/*
 * Sends bank accounts between Pracnet and Medinet through LinkingDataAccess. An update writes an
 * account's data onto the Medinet rows linked to its GUID, adding one when none is linked. A link
 * pairs a Pracnet account with a Medinet account. Both calls return true unless the database call
 * throws.
 */
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterBusiness
{
    /// <summary>
    /// Keeps the bank accounts of Pracnet and Medinet linked.
    /// </summary>
    public class LinkingBankAccountBusiness : ILinkingBankAccountBusiness
    {
        private const string Kind = "BankAccount";

        private readonly LinkingDataAccess _linkingDataAccess;

        public LinkingBankAccountBusiness()
        {
            _linkingDataAccess = new LinkingDataAccess();
        }

        public bool UpdateBankAccountInfo(ILinkingBankAccount bankAccount)
        {
            return _linkingDataAccess.Update(Kind, bankAccount.GUID, bankAccount);
        }

        public bool LinkBankAccountInfo(ILinkingBankAccount pracnetBankAccount, ILinkingBankAccount medinetBankAccount, bool replaceByPracnet)
        {
            // replaceByPracnet chooses whose data both rows keep.
            return _linkingDataAccess.Link(Kind, pracnetBankAccount.GUID, medinetBankAccount.GUID, replaceByPracnet ? pracnetBankAccount : medinetBankAccount);
        }
    }
}
