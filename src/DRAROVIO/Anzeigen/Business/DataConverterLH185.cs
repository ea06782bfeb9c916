namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// LH 185 and 229 (their EPS files are turned into PDFs before): the delivery holds one classified XML file per notice, which DataConverterMerkur
    /// merges into organizedAds.xml. The project holds no other trace of this publisher's format.
    /// </summary>
    class DataConverterLH185 : DataConverterMerkur
    {
    }
}
