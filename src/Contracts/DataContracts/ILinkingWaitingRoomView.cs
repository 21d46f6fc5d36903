using System;

namespace Talmevik.LinkingMedinetAdapterContracts.DataContracts
{
    /// <summary>
    /// A patient waiting for a doctor in Pracnet's waiting room.
    /// </summary>
    public interface ILinkingWaitingRoomView
    {
        string PatientName { get; }

        Guid DoctorGUID { get; }
    }
}
