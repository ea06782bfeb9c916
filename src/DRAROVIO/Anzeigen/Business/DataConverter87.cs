/*
 * Picks obituary ads from the per-ad XML files in the data folder by rubric code and writes them
 * as a feed, organizedAds.xml, with most attributes left empty. convert parses each XML file with
 * XMLAnalyzer87 and builds an Obituary87. It keeps the ad only if its AnnounceRubrik is on the
 * list for licence holder 87 or 98, then hands the kept ads to writeXml. writeXml saves the feed
 * and then deletes the XML of every ad it wrote.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverter87
    {
        private readonly String STR_FILE_ID = "DataConverter87";
        private const String STR_NEWSPAPERNAME_FOR_TABMODULE = "Verlagshaus Nordlicht";

        private const String STR_RUBRIK_TODESANZEIGEN = "7101";
        private const String STR_RUBRIK_DANKSAGUNGEN = "7102";
        private const String STR_RUBRIK_NACHRUFE = "7105";
        private const String STR_RUBRIK_NACHRUFE_PRIVAT = "7104";
        private const String STR_RUBRIK_NACHRUFE_PRIVAT2 = "7103";

        private LHConfig licenseholderConfig;

        public void convert(LHConfig _lhCon, String _strDataFolder)
        {
            licenseholderConfig = _lhCon;

            string[] files = Directory.GetFiles(_strDataFolder);
            ArrayList adList = new ArrayList();
            List<Obituary87> tmpList = new List<Obituary87>();

            foreach (String f in files)
            {
                if (f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                {
                    XMLAnalyzer87 ob = new XMLAnalyzer87(f);

                    Obituary87 obituary = new Obituary87();

                    DateTime date;

                    // If Et_anfang does not parse, date stays DateTime.MinValue and AdNo ends in
                    // that minimum date. ToShortDateString follows the current culture, so the
                    // suffix format depends on the machine.
                    DateTime.TryParse(ob.Et_anfang, out date);

                    obituary.issueDate = ob.Et_anfang;
                    obituary.customerNo = ob.PartnerNo;
                    obituary.AdNo = ob.AdNumber + "-" + date.ToShortDateString();
                    obituary.pdf_path = ob.PdfTitle;
                    obituary.xmlFile = f;
                    obituary.type = ob.Type;
                    obituary.category = ob.AnnounceRubrik;

                    // Licence holder 87 accepts the five rubric constants above, and 98 accepts
                    // the thirteen codes listed. Any other ID or code leaves the ad out, and
                    // writeXml does not delete its XML file.
                    if (_lhCon.ID == 87 && (ob.AnnounceRubrik == STR_RUBRIK_TODESANZEIGEN || ob.AnnounceRubrik == STR_RUBRIK_DANKSAGUNGEN || ob.AnnounceRubrik == STR_RUBRIK_NACHRUFE || ob.AnnounceRubrik == STR_RUBRIK_NACHRUFE_PRIVAT || ob.AnnounceRubrik == STR_RUBRIK_NACHRUFE_PRIVAT2))
                    {
                        tmpList.Add(obituary);
                    }
                    else if (_lhCon.ID == 98 && (ob.AnnounceRubrik == "7301" || ob.AnnounceRubrik == "7305" || ob.AnnounceRubrik == "7309" || ob.AnnounceRubrik == "7312" || ob.AnnounceRubrik == "7307" || ob.AnnounceRubrik == "7322" || ob.AnnounceRubrik == "7302" || ob.AnnounceRubrik == "7303" || ob.AnnounceRubrik == "7304" || ob.AnnounceRubrik == "7311" || ob.AnnounceRubrik == "7320" || ob.AnnounceRubrik == "7321" || ob.AnnounceRubrik == "7323"))
                    {
                        tmpList.Add(obituary);
                    }
                }
            }
            

            foreach (Obituary87 o in tmpList)
            {
                adList.Add(o);
            }

            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            writeXml(adList, _strDataFolder);
        }

        public void writeXml(ArrayList adList, string _strDataFolder)
        {
            string xmlStr1 = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n" +
                             "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Druckhaus Sonnental\" " +
                               "version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" " +
                               "xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string classifieds = "\n";

            foreach (Obituary87 o in adList)
            {
                DateTime date;
                DateTime.TryParse(o.issueDate, out date);

                classifieds += "\n<classified><source>Verlagshaus Nordlicht</source>";
                // extid joins the partner number and AdNo with an underscore; partner 42 with AdNo
                // "1001-x" gives "42_1001-x".
                classifieds += "\n\t<extid>" + o.customerNo + "_" + o.AdNo + "</extid>";
                classifieds += "\n\t<image>" + o.pdf_path + "</image>";
                // The rubrik attribute carries the analyzer's Type, not the numeric rubric used
                // for filtering.
                classifieds += "\n\t<attribute key=\"od_base_rubrik\">" + o.type + "</attribute>";
                classifieds += "\n\t<attribute key=\"od_base_date_published\">" + date.ToString("yyyyMMdd") + "</attribute>";
                // Name, area, mail, date, place, text and premium attributes are written empty for
                // every ad.
                classifieds += "\n\t<attribute key=\"od_deceased_firstname\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_deceased_lastname\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_base_booking_area\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_base_customer_email\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_base_partner_code\">" + o.customerNo + "</attribute>";
                classifieds += "\n\t<attribute key=\"od_deceased_birthday\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_deceased_dayofdeath\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_deceased_deathcity\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_base_fulltext\"></attribute>";
                classifieds += "\n\t<attribute key=\"od_base_premium\"></attribute>";
                classifieds += "\n</classified>";
            }

            string xmlstrEnd = "</classifieds>";

            string fullXml = xmlStr1 + classifieds + xmlstrEnd;
            XmlDocument doc = new XmlDocument();
            // Values are inserted without escaping and this method has no catch, so a stray & or <
            // makes LoadXml throw to the caller before anything is saved or deleted.
            doc.LoadXml(fullXml);
            doc.Save(_strDataFolder + "organizedAds.xml");

            foreach (Obituary87 o in adList)
            {
                // Deletion runs only after the save has succeeded.
                if (File.Exists(o.xmlFile)) File.Delete(o.xmlFile);
            }
        }
    }
}
