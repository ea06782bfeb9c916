/*
 * Deletes from the data folder every XML file whose path does not contain .pdf.xml and leaves
 * those that do; nothing is parsed or written. GetPdfPath turns a name ending in .pcl or .jpg into
 * the same name with .pdf.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using ImportApp.Global_Classes;
using ImportApp.Properties;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    public class DataConverterLh83Lh161Lh162Lh224
    {
        const string AVM_NR = "ExternalId";                
        const string DECEASED_NAME = "Caption";
        const string CATEGORY = "Category";
        const string KUNDEN_MAIL = "ChiffreEmail";
        const string KUNDE = "CustomerName";
        const string KUNDEN_NR = "CustomerNo";
        const string ISSUE_DATE = "DateOfIssue";
        const string BOOKING_AREA = "BookingArea";

        Obituary83 curObi = null;
        string xmlPath;
        LHConfig _lhCon;

        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            try
            {
                this._lhCon = _lhCon;
                bool anzeigeVorhanden = false;
                string[] filesAnzeige = Directory.GetFiles(_strDataFolder, "*.xml");
                foreach (string file in filesAnzeige)
                {
                    try
                    {
                        XmlDocument tempDoc = new XmlDocument();
                        string data = Path.Combine(_strDataFolder, file);
                        // The test is case-sensitive and searches the full path, so ad.pdf.xml
                        // survives while ad.xml and ad.PDF.xml are deleted.
                        if (!file.Contains(".pdf.xml"))
                        {
                            File.Delete(data);
                        }

                    }
                    catch (Exception ex)
                    {
                        // A file that cannot be deleted is logged, and the loop goes on to the
                        // next file.
                        IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + ex.Message, false);
                    }

                }
            }
            catch (Exception ex)
            {
                ImportApp.Global_Classes.IFLogger.logError(ex.Message, false);
            }
        }

        /// <summary>
        /// String.Replace swaps every occurrence, not just the ending, and the suffix test is
        /// case-sensitive, so scan.PCL is returned unchanged.
        /// </summary>
        private string GetPdfPath(string pdf)
        {
            if (pdf.EndsWith(".pcl"))
            {
                pdf = pdf.Replace(".pcl", ".pdf");
            }
            else if (pdf.EndsWith(".jpg"))
            {
                pdf = pdf.Replace(".jpg", ".pdf");
            }
            return pdf;
        }
    }
}
