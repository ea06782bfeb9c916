/*
 * convert turns each order XML in the data folder into an ObituaryCALTANIA record through
 * XMLAnalyzerCALTANIA and hands the list to writeXml. writeXml builds one classifieds document as
 * a string, parses it into an XmlDocument, saves it as organizedAds.xml and only then deletes the
 * order files it contains. An order that fails to convert is logged, stays out of the list and so
 * keeps its file, which a later run reads again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Xml;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// Konvertierung der Anzeigen
    /// LH: 37. The export (export_yyyy-MM-dd.tar.gz) holds one XML per order, which
    /// XMLAnalyzerCALTANIA reads (a JPG-only order gets its PDF there); all orders go into one
    /// organizedAds.xml.
    /// </summary>
    class DataConverterCALTANIA
    {
        const string STR_FILE_ID = "DataConverterCALTANIA";

        /// <summary>
        /// An order whose XML names no issue date is published on publishDate.
        /// </summary>
        public void convert(LHConfig _lhCon, string _strDataFolder, string publishDate)
        {
            List<ObituaryCALTANIA> adList = new List<ObituaryCALTANIA>();

            foreach (string file in Directory.GetFiles(_strDataFolder, "*.xml"))
            {
                // Skipping the converter's own output keeps a second run from treating it as an
                // order; the comparison ignores case.
                if (String.Equals(Path.GetFileName(file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                    continue;
                try
                {
                    XMLAnalyzerCALTANIA ob = new XMLAnalyzerCALTANIA(file);
                    ObituaryCALTANIA obituary = new ObituaryCALTANIA();
                    obituary.avmNr = ob.AdNumber;
                    obituary.firstName = ob.PersonFirstName;
                    obituary.lastName = ob.PersonLastName;
                    obituary.category = ob.Type;
                    obituary.customerNo = ob.CustomerNumber;
                    obituary.partnerNo = ob.PartnerNo;
                    // Only a null start date falls back to publishDate; an empty string stays and
                    // later fails to parse.
                    obituary.issueDate = ob.Et_anfang ?? publishDate;
                    obituary.bookingArea = ob.BookingArea;
                    obituary.pdf_path = ob.PdfTitle;
                    obituary.fullText = ob.Text;
                    obituary.birthday = ob.Birthday;
                    obituary.dayOfDeath = ob.DayOfDeath;
                    obituary.deathCity = ob.SterbeOrt;
                    obituary.source = ob.Source;
                    obituary.xmlFile = file;
                    adList.Add(obituary);
                }
                catch (Exception exce)
                {
                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + exce.Message, false);
                }
            }

            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            writeXml(adList, _strDataFolder);
        }

        /// <summary>
        /// Baut die XML
        /// </summary>
        public void writeXml(List<ObituaryCALTANIA> adList, string _strDataFolder)
        {
            string startTag = @"<?xml version=""1.0"" encoding=""ISO-8859-1"" ?>
<classifieds creation=""2011-01-11T01:25:29"" customer=""CALTANIA"" version=""1.1"" xsi:schemaLocation=""http://www.markt.de/yaf/yaf.xsd"" xmlns=""http://www.markt.de/yaf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">";
            string adsXml = "\n";

            foreach (ObituaryCALTANIA entry in adList)
            {
                // XMLAnalyzerCALTANIA gives the issue date as dd.MM.yyyy HH:mm:ss, the start form publishDate as dd.MM.yyyy.
                DateTime issueDateTime;
                // When neither layout matches (an empty or differently formatted date),
                // TryParseExact leaves DateTime.MinValue, and the attribute below becomes
                // "00010101".
                DateTime.TryParseExact(entry.issueDate, new[] { "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out issueDateTime);

                // SecurityElement.Escape replaces the XML special characters; for a null field it
                // returns null, which the concatenation writes as an empty element.
                adsXml += "\n<classified><source>" + SecurityElement.Escape(entry.source) + "</source>";
                adsXml += "\n\t<extid>" + SecurityElement.Escape(entry.avmNr) + "</extid>";
                adsXml += "\n\t<image>" + SecurityElement.Escape(entry.pdf_path) + "</image>";
                adsXml += "\n\t<attribute key=\"od_base_rubrik\">" + SecurityElement.Escape(entry.category) + "</attribute>";
                // The yyyyMMdd form is the first layout that
                // AnzeigenKonvertierController.ParseDatum tries.
                adsXml += "\n\t<attribute key=\"od_base_date_published\">" + issueDateTime.ToString("yyyyMMdd") + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(entry.firstName) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_deceased_lastname\">" + SecurityElement.Escape(entry.lastName) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(entry.bookingArea) + "</attribute>";
                // These empty attributes are skipped by AnzeigenKonvertierController.Zuweisen, so
                // they never overwrite a value read from the PDF.
                adsXml += "\n\t<attribute key=\"od_base_customer_email\"></attribute>";
                adsXml += "\n\t<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(entry.partnerNo) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_base_customer_no\">" + SecurityElement.Escape(entry.customerNo) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_deceased_birthday\">" + SecurityElement.Escape(entry.birthday) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_deceased_dayofdeath\">" + SecurityElement.Escape(entry.dayOfDeath) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_deceased_deathcity\">" + SecurityElement.Escape(entry.deathCity) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_base_fulltext\">" + SecurityElement.Escape(entry.fullText) + "</attribute>";
                adsXml += "\n\t<attribute key=\"od_base_premium\"></attribute>";
                adsXml += "\n</classified>";
            }

            XmlDocument xmlDoc = new XmlDocument();
            // Parsing the whole string checks it as XML; a malformed result throws here, outside
            // any catch in this class, so nothing is saved and no order file is deleted.
            xmlDoc.LoadXml(startTag + adsXml + "</classifieds>");
            // The file name is appended directly, so _strDataFolder must end with a directory
            // separator for the file to land inside the data folder.
            xmlDoc.Save(_strDataFolder + "organizedAds.xml");

            // Order files are deleted only after the save succeeded, and only those whose records
            // went into the document.
            foreach (ObituaryCALTANIA ob in adList)
            {
                if (File.Exists(ob.xmlFile))
                    File.Delete(ob.xmlFile);
            }
        }
    }
}
