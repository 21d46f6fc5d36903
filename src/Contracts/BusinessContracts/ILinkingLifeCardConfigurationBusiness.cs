namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the LifeCard configuration service.
    /// </summary>
    public interface ILinkingLifeCardConfigurationBusiness
    {
        bool UpdateLifeCardConfigInfo();
    }
}
