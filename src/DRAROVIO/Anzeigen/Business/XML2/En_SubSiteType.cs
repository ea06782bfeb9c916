namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    /// <summary>
    /// Portal sub-site types by id (getSubSiteTypeByID). The sibling importers use the literals 10
    /// (death notice), 20 (wedding) and 46 (congratulation); the birth page's id is not in the code.
    /// </summary>
    enum En_SubSiteType
    {
        Birthday = 30
    }
}
