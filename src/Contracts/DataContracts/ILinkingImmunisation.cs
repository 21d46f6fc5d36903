namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// An immunisation of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingImmunisation : ILinkingObject
    {
    }
}
