namespace ImportApp.Global_Classes
{
    /// <summary>
    /// One entry of an import ZIP's manifest as ImportZipForm reads it: a Traueranzeige, except
    /// that the manifest names the birthday "od_deceased_birthday", the key ObituaryImporter
    /// reads from the same file (Traueranzeige's own key is the XML2 one).
    /// </summary>
    class ObituaryEntry : Traueranzeige
    {
        public static new string OD_DECEASED_BIRTHDAY_CONST = "od_deceased_birthday";
    }
}
