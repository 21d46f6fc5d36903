namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the patient portal configuration service.
    /// </summary>
    public interface ILinkingPatientPortalConfigurationBusiness
    {
        bool UpdatePatientPortalConfigInfo();
    }
}
