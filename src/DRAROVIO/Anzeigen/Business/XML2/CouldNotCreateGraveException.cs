using System;
using DRAROVIO.Anzeigen.Business.XML2;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    /// <summary>
    /// Thrown by Ce2PortalImporter when the portal gives no grave for a death notice.
    /// </summary>
    class CouldNotCreateGraveException : Exception
    {
        public CouldNotCreateGraveException(ClassifiedEntity ce)
            : base("Grave konnte nicht angelegt werden. " + ce)
        {
        }
    }
}
