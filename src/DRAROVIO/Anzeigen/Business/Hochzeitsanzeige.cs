/*
 * Derives Hochzeitsanzeige from Anzeige, passing the ad number and the fixed type text
 * "Hochzeitsanzeige" to the base constructor.
 */
using ImportApp.DRAROVIO.Anzeigen.Business.Abstrakte.Klassen;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class Hochzeitsanzeige: Anzeige
    {
        public Hochzeitsanzeige(int iAnzNr, string strTyp) : base(iAnzNr, "Hochzeitsanzeige") 
        {
            
        }
    }
}
