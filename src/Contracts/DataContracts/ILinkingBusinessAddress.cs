namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A business address of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingBusinessAddress : ILinkingObject
    {
    }
}
