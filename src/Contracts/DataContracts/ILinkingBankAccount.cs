namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A bank account of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingBankAccount : ILinkingObject
    {
    }
}
