using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A security user of one system and the user of the other that it is linked to.
    /// </summary>
    public class LinkingSecurityUserView : ILinkingSecurityUserView
    {
        public Guid GUID { get; set; }

        public Guid? LinkedGUID { get; set; }

        public string UserName { get; set; }
    }
}
