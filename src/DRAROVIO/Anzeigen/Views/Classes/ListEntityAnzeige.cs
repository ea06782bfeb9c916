/*
 * Pairs a display string with a unique string; ToString joins them with one space, so both appear
 * wherever the object is shown as text.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Views.Classes
{
   internal class ListEntityAnzeige
   {

           private string _strDisplayString;
           private string _strUniqueString;
 
            public ListEntityAnzeige(string strDisplayString, string strUniqueString)
            {
                _strDisplayString = strDisplayString;
                _strUniqueString = strUniqueString;
            }

        public override string ToString()
        {
            return _strDisplayString + " " + _strUniqueString;
        }
    }
}
