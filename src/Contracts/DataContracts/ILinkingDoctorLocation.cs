namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A doctor location of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingDoctorLocation : ILinkingObject
    {
    }
}
