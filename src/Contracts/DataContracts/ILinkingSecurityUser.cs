namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A security user of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingSecurityUser : ILinkingObject
    {
    }
}
