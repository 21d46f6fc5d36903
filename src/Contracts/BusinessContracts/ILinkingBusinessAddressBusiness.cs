/*
 * Single, bulk and cross-system link operations for business addresses.
 */
using System.Collections.Generic;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;

namespace Talmevik.LinkingMedinetAdapterContracts.BusinessContracts
{
    /// <summary>
    /// Business operations behind the business address service.
    /// </summary>
    public interface ILinkingBusinessAddressBusiness
    {
        bool UpdateBusinessAddressInfo(ILinkingBusinessAddress businessAddress);

        /// <summary>
        /// Only an argument typed IList&lt;ILinkingBusinessAddress&gt; binds here; IList&lt;T&gt;
        /// is invariant, so a List of a concrete address type does not.
        /// </summary>
        bool UpdateBusinessAddressInfo(IList<ILinkingBusinessAddress> businessAddresses);

        bool LinkBusinessAddressInfo(ILinkingBusinessAddress pracnetObj, ILinkingBusinessAddress medinetObj, bool replaceByPracnet);
    }
}
