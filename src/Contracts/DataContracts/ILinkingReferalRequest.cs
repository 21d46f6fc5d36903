namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A referral request of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingReferalRequest : ILinkingObject
    {
    }
}
