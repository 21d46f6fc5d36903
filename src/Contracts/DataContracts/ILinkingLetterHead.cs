namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A letterhead of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingLetterHead : ILinkingObject
    {
    }
}
