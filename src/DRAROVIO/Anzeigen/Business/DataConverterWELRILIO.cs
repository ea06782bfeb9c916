/*
 * Reads every classified element from the XML files in the data folder through XMLAnalyzerWELRILIO
 * and writes one classified element per ad into organizedAds.xml. Every ad is marked as type TA
 * whatever its source type; a type other than TRAUER is only logged. writeXml parses the date
 * strings again and writes them as yyyyMMdd. There is no error handling, so a file that fails to
 * load stops the run before anything is written. Source files are left in place.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Security;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// LH: 2147
    /// </summary>
    class DataConverterWELRILIO
    {
        const string STR_FILE_ID = "DataConverterWELRILIO";

        /// <summary>
        /// Konvertiert die Anzeigen 
        /// </summary>
        public void convert(LHConfig _lhCon, string _strDataFolder)
        {
            string[] files = Directory.GetFiles(_strDataFolder, "*.xml");

            List<ObituaryWELRILIO> obituaryList = new List<ObituaryWELRILIO>();

            foreach (string file in files)
            {
                XDocument xdoc = XDocument.Load(file);

                // Matches classified elements at any depth, by local name only in no namespace.
                IEnumerable<XElement> classifieds = from simpleItem in xdoc.Descendants("classified")
                                                    select simpleItem;

                foreach (XElement item in classifieds)
                {
                    // The analyzer receives the element and its file name, and the fields below
                    // are read from its properties.
                    XMLAnalyzerWELRILIO anal = new XMLAnalyzerWELRILIO(item, file);

                    DateTime dtPublishDate = DateTime.MinValue;
                    DateTime dtEt_anfang = DateTime.MinValue;

                    ObituaryWELRILIO obituaryWELRILIO = new ObituaryWELRILIO();
                    if(anal.Type != "TRAUER")
                    {
                        IFLogger.logError("WELRILIO neuer Typ von Anzeige: " + anal.Type, false);
                    }

                    obituaryWELRILIO.zgw_type = "TA"; // Todesanzeige

                    obituaryWELRILIO.atr_firstName = anal.PersonFirstName;
                    obituaryWELRILIO.atr_lastName = anal.PersonLastName;
                    obituaryWELRILIO.atr_maiden = anal.PersonMaidenName;
                    obituaryWELRILIO.atr_dayofbirth = anal.PersonBirthDay;
                    obituaryWELRILIO.atr_dayofdeath = anal.PersonDayOfDeath;
                    obituaryWELRILIO.zgw_mandant = anal.Mandant;
                    obituaryWELRILIO.issueDate = anal.Et_anfang;
                    obituaryWELRILIO.extID = anal.AdNumber;

                    obituaryWELRILIO.atr_edition = anal.LokalAusgabe;
                    obituaryWELRILIO.pdf_path = anal.PdfTitle;

                    obituaryList.Add(obituaryWELRILIO);
                }
            }

            // Called even when no ads were found, which writes a feed with an empty root element.
            writeXml(obituaryList, _strDataFolder);
        }

        /// <summary>
        /// Baut die XML
        /// </summary>
        /// <param name="adList"></param>
        public void writeXml(List<ObituaryWELRILIO> adList, string _strDataFolder)
        {
            string startTag = @"<?xml version=""1.0"" encoding=""ISO-8859-1"" ?>
<classifieds creation=""2011-01-11T01:25:29"" customer=""Stadtanzeiger West"" version=""1.1"" xsi:schemaLocation=""http://www.markt.de/yaf/yaf.xsd"" xmlns=""http://www.markt.de/yaf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">";

            string adTexte = "";
            foreach (ObituaryWELRILIO obituary in adList)
            {
                DateTime et_anfang;
                // Each date is parsed on its own. A null or unparseable value leaves
                // DateTime.MinValue and is written as 00010101.
                DateTime.TryParse(obituary.issueDate, out et_anfang);
                DateTime atr_dayofbirth;
                DateTime.TryParse(obituary.atr_dayofbirth, out atr_dayofbirth);
                DateTime atr_dayofdeath;
                DateTime.TryParse(obituary.atr_dayofdeath, out atr_dayofdeath);

                adTexte += @"
<classified><source>" + SecurityElement.Escape(obituary.atr_edition) + "</source>";
                adTexte += @"
	<extid>" + SecurityElement.Escape(obituary.extID) + "</extid>";
                adTexte += @"
	<image>" + SecurityElement.Escape(obituary.pdf_path) + "</image>";
                adTexte += @"
	<attribute key=""od_base_rubrik"">" + obituary.zgw_type + "</attribute>";
                adTexte += @"
	<attribute key=""od_base_date_published"">" + et_anfang.ToString("yyyyMMdd") + "</attribute>";
                adTexte += @"
	<attribute key=""od_deceased_firstname"">" + SecurityElement.Escape(obituary.atr_firstName) + "</attribute>";
                adTexte += @"
	<attribute key=""od_deceased_lastname"">" + SecurityElement.Escape(obituary.atr_lastName) + "</attribute>";
                adTexte += @"
	<attribute key=""od_deceased_dayofbirth"">" + atr_dayofbirth.ToString("yyyyMMdd") + "</attribute>";
                adTexte += @"
	<attribute key=""od_deceased_dayofdeath"">" + atr_dayofdeath.ToString("yyyyMMdd") + "</attribute>";
                adTexte += @"
	<attribute key=""od_base_booking_area"">" + SecurityElement.Escape(obituary.zgw_mandant) + "</attribute>";
                adTexte += @"
	<attribute key=""od_base_customer_email""></attribute>";
                adTexte += @"
	<attribute key=""od_base_partner_code""></attribute>";
                adTexte += @"
	<attribute key=""od_base_fulltext""></attribute>";
                adTexte += @"
	<attribute key=""od_base_premium"">false</attribute>";
                adTexte += @"
</classified>";
            }

            string endTag = @"</classifieds>";

            string output = startTag + adTexte + endTag;

            XmlDocument xmlDoc = new XmlDocument();
            // LoadXml throws on malformed text before Save is reached, which leaves any earlier
            // organizedAds.xml untouched.
            xmlDoc.LoadXml(output);

            xmlDoc.Save(_strDataFolder + "organizedAds.xml");
        }

    }
}
