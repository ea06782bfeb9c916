namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// LH 15, advertising sheets: the delivery comes in the PELROTO export (*.HTM, `root/Anzeige`)
    /// that DataConverter_PELROTO_LH89 reads into ObituaryKoeln, the Cologne ad record.
    /// </summary>
    class DataConverterKoelnAnzBlaetter : DataConverter_PELROTO_LH89
    {
    }
}
