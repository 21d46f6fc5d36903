using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A record of Pracnet or Medinet that can be linked to one of the other system.
    /// </summary>
    public interface ILinkingObject
    {
        Guid GUID { get; }
    }
}
