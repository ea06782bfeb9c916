namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// LH 230: the delivery holds one classified XML file per notice, which DataConverterMerkur
    /// merges into organizedAds.xml. The project holds no other trace of this publisher's format.
    /// </summary>
    class DataConverterLh230 : DataConverterMerkur
    {
        public void Convert(LHConfig _lhCon, string _strDataFolder)
        {
            convert(_lhCon, _strDataFolder);
        }
    }
}
