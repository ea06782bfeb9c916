
/*
 * Declares Dataconverter_CSV_233_234, a class with no members.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class Dataconverter_CSV_233_234
    {
    }
}
