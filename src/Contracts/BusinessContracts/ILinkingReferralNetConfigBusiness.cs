namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the ReferralNet configuration service.
    /// </summary>
    public interface ILinkingReferralNetConfigBusiness
    {
        bool UpdateReferralNetConfigInfo();

        bool MergeReferralNetConfig();
    }
}
