using System.Xml.Linq;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Interfaces
{
    /// <summary>
    /// One imported notice of any kind (death, wedding, birth, congratulation), as the review
    /// windows, the sorters and PortalImportController use it.
    /// </summary>
    public interface IAnzeige
    {
        string gibAnzeigenTyp();
        ILebewesen[] gibLebewesenDenenDieAnzeigeGewidmetIst();
        bool hasValidDates();
        XElement ToClassifiedEntity();
        bool NotImport { get; set; }
        bool HasTextBlacklist { get; set; }
        string StrPDFFilePath { get; set; }
    }
}
