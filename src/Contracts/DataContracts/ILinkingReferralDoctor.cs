namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A referral doctor of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingReferralDoctor : ILinkingObject
    {
    }
}
