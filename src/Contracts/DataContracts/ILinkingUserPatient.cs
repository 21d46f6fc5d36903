namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A user patient of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingUserPatient : ILinkingObject
    {
    }
}
