namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// LH 182: the delivery holds one classified XML file per notice, which DataConverterMerkur
    /// merges into organizedAds.xml. The project holds no other trace of this publisher's format.
    /// </summary>
    class DataConverterLH182 : DataConverterMerkur
    {
    }
}
