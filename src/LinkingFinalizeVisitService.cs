using System;
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    /// <summary>
    /// Thin service facade over the finalize-visit business object; it adds no validation or logic
    /// of its own, so every rule about inputs lives in the business layer.
    /// </summary>
    public class LinkingFinalizeVisitService : ILinkingFinalizeVisitService
    {
        private readonly ILinkingFinalizeVisitBusiness _linkingFinalizeVisitBusiness;

        /// <summary>
        /// The business object is created directly rather than injected, so each service instance
        /// owns its own business instance and cannot be swapped for a test double.
        /// </summary>
        public LinkingFinalizeVisitService()
        {
            _linkingFinalizeVisitBusiness = new LinkingFinalizeVisitBusiness();
        }

        /// <summary>
        /// Updates the finalize visit information.
        /// </summary>
        /// <param name="addedItems">The added items.</param>
        /// <param name="accountTypeGuid">The account type unique identifier.</param>
        /// <param name="comment">The comment.</param>
        /// <param name="medinetPatientGuid">The medinet patient unique identifier.</param>
        /// <param name="linkedCreatedGUID">The linked created unique identifier.</param>
        /// <returns></returns>
        public bool UpdateFinalizeVisitInfo(string addedItems, Guid? accountTypeGuid, string comment, Guid medinetPatientGuid, Guid? linkedCreatedGUID)
        {
            // Nullable account type and linked GUIDs are passed through unchanged; null handling
            // is left to the business layer.
            return _linkingFinalizeVisitBusiness.UpdateFinalizeVisitInfo(addedItems, accountTypeGuid, comment, medinetPatientGuid, linkedCreatedGUID);
        }
    }
}
