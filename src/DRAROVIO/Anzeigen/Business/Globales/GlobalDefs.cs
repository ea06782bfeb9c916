/*
 * Shared constants: integer type codes 1 and 2 and four label strings, kept in one class so
 * callers compare against the same values.
 */
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Globales
{
    class GlobalDefs
    {

        public const int I_LEBEWESENTYPE_MENSCH = 1;
        public const int I_LEBEWESENTYPE_TIER = 2;

        public const string STR_TRAUERANZEIGE = "Traueranzeige";
        public const string STR_GEBURTSANZEIGE = "Geburtsanzeige";
        public const string STR_HOCHZEITSANZEIGE = "Hochzeitsanzeige";
        public const string STR_GLUECKWUNSCHANZEIGE = "Glueckwunschanzeige";
    }
}
