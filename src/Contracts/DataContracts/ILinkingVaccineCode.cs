namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A vaccine code of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingVaccineCode : ILinkingObject
    {
    }
}
