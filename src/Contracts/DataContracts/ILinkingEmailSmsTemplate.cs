namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// An email or SMS template of Pracnet or Medinet.
    /// </summary>
    public interface ILinkingEmailSmsTemplate : ILinkingObject
    {
    }
}
