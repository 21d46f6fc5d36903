using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A patient waiting for a doctor in Pracnet's waiting room.
    /// </summary>
    public class LinkingWaitingRoomView : ILinkingWaitingRoomView
    {
        public string PatientName { get; set; }

        public Guid DoctorGUID { get; set; }
    }
}
