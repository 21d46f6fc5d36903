namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A contact address of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingContactAddress : ILinkingObject
    {
    }
}
