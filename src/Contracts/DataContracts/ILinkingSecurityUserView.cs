using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A security user of one system and the user of the other that it is linked to.
    /// </summary>
    public interface ILinkingSecurityUserView : ILinkingObject
    {
        Guid? LinkedGUID { get; set; }

        string UserName { get; }
    }
}
