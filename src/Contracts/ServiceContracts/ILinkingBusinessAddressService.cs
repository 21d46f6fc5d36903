/*
 * The business address service, with the same three members as ILinkingBusinessAddressBusiness,
 * including its single and bulk update overloads.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.ServiceContracts
{
    /// <summary>
    /// Contract of the business address service.
    /// </summary>
    public interface ILinkingBusinessAddressService
    {
        bool UpdateBusinessAddressInfo(ILinkingBusinessAddress businessAddress);

        /// <summary>
        /// Callers must pass an IList&lt;ILinkingBusinessAddress&gt; to reach this overload.
        /// </summary>
        bool UpdateBusinessAddressInfo(IList<ILinkingBusinessAddress> businessAddresses);

        bool LinkBusinessAddressInfo(ILinkingBusinessAddress pracnetObj, ILinkingBusinessAddress medinetObj, bool replaceByPracnet);
    }
}
