namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A patient of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingPatient : ILinkingContact
    {
    }
}
