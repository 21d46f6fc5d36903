namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A patient relationship of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingPatientRelationship : ILinkingObject
    {
    }
}
