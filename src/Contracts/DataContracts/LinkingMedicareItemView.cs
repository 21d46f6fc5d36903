namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A Medicare item of Pracnet.
    /// </summary>
    public class LinkingMedicareItemView : ILinkingMedicareItemView
    {
        public string ItemNumber { get; set; }

        public string Description { get; set; }
    }
}
