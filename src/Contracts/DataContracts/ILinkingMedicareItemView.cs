namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A Medicare item of Pracnet.
    /// </summary>
    public interface ILinkingMedicareItemView
    {
        string ItemNumber { get; }

        string Description { get; }
    }
}
