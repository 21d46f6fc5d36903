using System;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the finalize visit service.
    /// </summary>
    public interface ILinkingFinalizeVisitBusiness
    {
        bool UpdateFinalizeVisitInfo(string addedItems, Guid? accountTypeGuid, string comment, Guid medinetPatientGuid, Guid? linkedCreatedGUID);
    }
}
