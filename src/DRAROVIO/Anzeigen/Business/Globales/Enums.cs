namespace ImportApp.DRAROVIO.Anzeigen.Business.Globales
{
    /// <summary>
    /// Type ids of the portal's tab modules; notepad is the obituary tab module (type id 3, as
    /// CE2PortalImporter.AddTabModule writes it).
    /// </summary>
    class Enums
    {
        public enum eModuleTypes
        {
            notepad = 3
        }
    }
}
