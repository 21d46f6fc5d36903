namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A doctor or staff member of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingDoctorStaff : ILinkingObject
    {
    }
}
