/*
 * Routes user patient link and update calls to one business object built with the service and
 * returns each boolean result unchanged. Link takes the Pracnet and Medinet objects together with
 * the replace flag, while update takes a single object. Neither call here depends on the other
 * being made first.
 */
using Talmevik.LinkingMedinetAdapterBusiness;
using Talmevik.LinkingMedinetAdapterContracts.BusinessContracts;
using Talmevik.LinkingMedinetAdapterContracts.DataContracts;
using Talmevik.LinkingMedinetAdapterContracts.ServiceContracts;

namespace Talmevik.LinkingMedinetAdapterService
{
    public class LinkingUserPatientService : ILinkingUserPatientService
    {
        private readonly ILinkingUserPatientBusiness _linkingUserPatientBusiness;

        public LinkingUserPatientService()
        {
            _linkingUserPatientBusiness = new LinkingUserPatientBusiness();
        }

        /// <summary>
        /// Links the user patient information
        /// </summary>
        /// <param name="pracnetObj"></param>
        /// <param name="medinetObj"></param>
        /// <param name="replaceByPracnet"></param>
        /// <returns></returns>
        public bool LinkUserPatientInfo(ILinkingUserPatient pracnetObj, ILinkingUserPatient medinetObj, bool replaceByPracnet)
        {
            // Unlike the doctor location and patient relationship services, replaceByPracnet has
            // no default here, so every caller must pass it explicitly.
            return _linkingUserPatientBusiness.LinkUserPatientInfo(pracnetObj, medinetObj, replaceByPracnet);
        }

        /// <summary>
        /// Updates the user patient information.
        /// </summary>
        /// <param name="userPatient">The user patient.</param>
        /// <returns></returns>
        public bool UpdateUserPatientInfo(ILinkingUserPatient userPatient)
        {
            return _linkingUserPatientBusiness.UpdateUserPatientInfo(userPatient);
        }
    }
}
