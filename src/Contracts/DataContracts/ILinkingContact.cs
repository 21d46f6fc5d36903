using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A contact, stored and linked under its linked contact GUID.
    /// </summary>
    public interface ILinkingContact
    {
        Guid LinkedContactGUID { get; }

        string LinkCode { get; set; }
    }
}
