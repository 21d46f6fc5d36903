namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A lookup value of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingLookupValue : ILinkingObject
    {
    }
}
