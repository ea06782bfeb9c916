using ImportApp.DRAROVIO.Anzeigen.Views.Classes;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// A portal grave as an entry of the review windows' match list: shows name, dates and city
    /// with the grave id, and keeps the grave for taking its data over.
    /// </summary>
    internal class DBMemorialListEntry : ListEntityAnzeige
    {
        public Grave _mMemorial;

        public DBMemorialListEntry(Grave memorial)
            : base(string.Format("{0} {1} {2:dd.MM.yyyy} - {3:dd.MM.yyyy} {4}", memorial.firstName, memorial.lastName, memorial.birthday, memorial.dayOfDeath, memorial.cityOfDeath),
                   "(" + memorial.id + ")")
        {
            _mMemorial = memorial;
        }
    }
}
