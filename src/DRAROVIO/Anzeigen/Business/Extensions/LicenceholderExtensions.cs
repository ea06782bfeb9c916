using System;
using System.Collections.Generic;
using System.Linq;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Extensions
{
    public static class LicenceholderExtensions
    {
        /// <summary>
        /// Only the ids listed here count; any other id returns false.
        /// </summary>
        public static bool IsNordwestZeitung(this int licenceholderId)
        {
           
            List<int> nordWestZeitungherIds = new List<int> { 1, 5, 6, 7, 16 };
            return nordWestZeitungherIds.Contains(licenceholderId);
        }

        /// <summary>
        /// The licence holder that shows DORDERIA ads as its SelvaRix issue. Its id is not in the
        /// code; 226 is assumed.
        /// </summary>
        public static bool IsSelvaRix(this int licenceholderId)
        {
            return licenceholderId == 226;
        }
    }
}
