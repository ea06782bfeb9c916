namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// LH 188 and 134: the delivery holds one classified XML file per notice, which DataConverterMerkur
    /// merges into organizedAds.xml. The project holds no other trace of this publisher's format.
    /// </summary>
    class DataConverterLh188Lh134 : DataConverterMerkur
    {
    }
}
