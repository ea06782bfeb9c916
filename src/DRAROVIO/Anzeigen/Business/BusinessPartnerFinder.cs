/*
 * Looks up a business partner's portal ID through the web service by partner number for the
 * configured licence holder.
 */
using System;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    internal class BusinessPartnerFinder
    {
        private LHConfig lhConfig;

        public BusinessPartnerFinder(LHConfig lhConfig)
        {
            this.lhConfig = lhConfig;
        }

        /// <summary>
        /// Returns 0 for a null or empty number, a null response, or a response without an item.
        /// </summary>
        public int FindByPartnerNumber(string partnerNumber)
        {
            if (!String.IsNullOrEmpty(partnerNumber))
            {
                BusinessItemResponseObj response = GlobalHelper.Webservice.GetBy(lhConfig.ID, partnerNumber);
                if (response != null && response.item != null)
                {
                    return response.item.id;
                }
            }

            return 0;
        }
    }
}
