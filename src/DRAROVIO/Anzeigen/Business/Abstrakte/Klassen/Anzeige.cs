namespace ImportApp.DRAROVIO.Anzeigen.Business.Abstrakte.Klassen
{
    /// <summary>
    /// Base of the older ad model (Hochzeitsanzeige): an ad number and its type.
    /// </summary>
    abstract class Anzeige
    {
        protected int _iAnzNr;
        protected string _strTyp;

        protected Anzeige(int iAnzNr, string strTyp)
        {
            _iAnzNr = iAnzNr;
            _strTyp = strTyp;
        }
    }
}
