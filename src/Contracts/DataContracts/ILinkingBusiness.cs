namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A business of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingBusiness : ILinkingObject
    {
    }
}
