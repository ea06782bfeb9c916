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
    }
}
