/*
 * Reads every XML file in the data folder, cuts a DOCTYPE declaration out of the raw text and
 * turns each anzeige element under the root into an Obituary. convert fills the list and hands it
 * to writeXml. writeXml builds one classified element per entry as a string, parses it with
 * XmlDocument so that malformed output throws, and saves it as organizedAds.xml in the same
 * folder. It then deletes the source file of every entry. A failure in one input file is logged
 * and reading goes on with the next file, while a failure during writing is not caught in this
 * class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Security;
using ImportApp.Global_Classes;
using System.Globalization;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// Konvertierung der Anzeigen
    /// LH: 138
    /// </summary>
    class DataConverter138
    {
        const string STR_FILE_ID = "DataConverter138";
        const string STR_NEWSPAPERNAME_FOR_TABMODULE = "Kreisblatt Südstadt";

        const string STR_RUBRIK_TODESANZEIGEN = "2100";
        const string STR_RUBRIK_DANKSAGUNGEN = "2200";
        const string STR_RUBRIK_NACHRUFE = "2300";
        const string STR_RUBRIK_GLUECKWUNSCH = "2700";

        /// <summary>
        /// Both fields are set at the start of convert before any file is read.
        /// </summary>
        private string _strDataFolder;
        private LHConfig licenseholderConfig;

        /// <summary>
        /// Konvertiert die Anzeigen aus dem Format ins interne Klassenformat
        /// </summary>
        /// <param name="_strDataFolder"></param>
        public void convert(LHConfig _lhCon, string _strDataFolder)
        {
            licenseholderConfig = _lhCon;
            this._strDataFolder = _strDataFolder;
            // The organizedAds.xml written by writeXml also matches this pattern on a later run,
            // but its root children are classified elements, so it yields no entries.
            string[] files = Directory.GetFiles(_strDataFolder, "*.xml");

            List<Obituary> obituaryList = new List<Obituary>();

            // für jede XML-Date in den Datensatz geben
            foreach (string file in files)
            {
                // Each file has its own try, so a read, parse or field error ends only that file.
                // Entries already added from earlier anzeige elements of the same file stay in the
                // list, and that file is still deleted after writing.
                try
                {
                    // The whole text is read first so the DOCTYPE can be removed as a string
                    // before XmlDocument sees it.
                    StreamReader sr = new StreamReader(file, System.Text.Encoding.Default);
                    string output = sr.ReadToEnd();
                    sr.Close();
                    // leerer XML-Node wird hier entfert (<!DOCTYPE PDF SYSTEM "SPFile.DLL">), da die 
                    // XML-Validierung fehlschlagen wuerde (XmlDocument.ChildNodes[1] findet keinen Match)
                   if (output.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int position = output.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                        // position2 is counted from the DOCTYPE start, not from the beginning of
                        // the text. For '?>\r\n<!DOCTYPE X>\r\n<root>' the head '?>' loses its
                        // trailing line breaks and '\r\n<root>' is appended, giving
                        // '?>\r\n<root>'. If no '>' follows, position2 is -1 and only the line
                        // breaks before the DOCTYPE are dropped.
                        int position2 = output.Substring(position).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);
                        // delete part
                        output = output.Substring(0,position).TrimEnd(new char[] { '\r','\n'}) + output.Substring(position + position2 + 1);
                       
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(output);
                
                    // auf das erste Kind Element gehen (ueberspringe xml version="1.0") UND encoding="ISO88591"> und Felder werden
                    // im weiteren nur im das erste Kind referenziert?!!!
                    XmlNode ImportFile = xmlDoc.DocumentElement;

                    foreach (XmlNode anzeige in ImportFile.ChildNodes)
                    {
                        // An entry is added for every "anzeige" child of the root; other children
                        // produce none.
                        Obituary entry = new Obituary();
                        if (anzeige.Name.ToLower() == "anzeige")
                        {
                            foreach (XmlNode node in anzeige.ChildNodes)
                            {
                                // A missing id attribute throws and ends the file. The
                                // grandchildren hold name/value pairs: a name element's text is
                                // matched case-insensitively, and the text of its next sibling is
                                // the value. The value is taken only when it is not empty, and a
                                // later match overwrites an earlier one.
                                if (node.Name.ToLower() == "anzeigennummer")
                                {
                                    entry.avmNr = node.Attributes["id"].Value;
                                    foreach (XmlNode placingNode in node.ChildNodes)
                                    {
                                        foreach (XmlNode node_ in placingNode.ChildNodes)
                                        {                                   
                                            if (node_.Name.ToLower() == "name")
                                            {
                                                if (node_.InnerText.ToLower() == "vorname verstorbener" && node_.NextSibling != null && node_.NextSibling.InnerText != "")
                                                {
                                                    entry.firstName = node_.NextSibling.InnerText;
                                                }
                                                if (node_.InnerText.ToLower() == "nachname verstorbener" && node_.NextSibling != null && node_.NextSibling.InnerText != "")
                                                {
                                                    entry.lastName = node_.NextSibling.InnerText;
                                                }
                                                if (node_.InnerText.ToLower() == "gp-nr" && node_.NextSibling != null && node_.NextSibling.InnerText != "")
                                                {
                                                    entry.partnerNo = node_.NextSibling.InnerText;
                                                }
                                            }
                                        }
                                    }
                                }
                                // The account attribute is only a fallback, and gp-nr wins
                                // whichever element comes first. If account is read first, gp-nr
                                // overwrites it; if gp-nr is read first, this branch is skipped.
                                if (node.Name.ToLower() == "geschaeftspartner")
                                {
                                    if (entry.partnerNo == null)
                                    {
                                        if (node.Attributes["account"] != null && node.Attributes["account"].Value != "")
                                        {
                                            entry.partnerNo = node.Attributes["account"].Value;
                                        }
                                    }
                                }
                                if (node.Name.ToLower() == "et_anfang" && node.InnerText != "")
                                {
                                    string datum = node.InnerText;
                                    // Parsed exactly as dd.MM.yyyy in the invariant culture and
                                    // stored as yyyy-MM-dd text, which writeXml parses again. Any
                                    // other shape throws and ends the file.
                                    entry.issueDate = DateTime.ParseExact(datum, "dd.MM.yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                                }
                                if (node.Name.ToLower() == "rubrik" && node.InnerText != "")
                                {
                                    entry.category = node.InnerText;
                                }
                                // An empty address is skipped, but a grafik element without an
                                // address attribute throws.
                                if (node.Name.ToLower() == "grafik" && node.Attributes["address"].Value != "")
                                {
                                    entry.pdf_path = node.Attributes["address"].Value;
                                }
                                if (node.Name.ToLower() == "rohtextkomplett" && node.InnerText != "")
                                {
                                    entry.fullText = node.InnerText;
                                }

                            }
                            // Kept so that writeXml can delete this source file once the feed is
                            // saved.
                            entry.xmlFile = file;
                            obituaryList.Add(entry);
                        }
                    }

                }
                catch (Exception exce)
                {
                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + exce.Message, false);
                }
            }

            IFLogger.logDebugMsg("Anzeigen: " + obituaryList.Count.ToString());
            writeXml(obituaryList, _strDataFolder);
        }

        /// <summary>
        /// Baut die XML
        /// </summary>
        /// <param name="adList"></param>
        public void writeXml(List<Obituary> adList, string _strDataFolder)
        {
            string startTag = @"<?xml version=""1.0"" encoding=""ISO-8859-1"" ?>
<classifieds creation=""2011-01-11T01:25:29"" customer=""Verlagshaus Nord"" version=""1.1"" xsi:schemaLocation=""http://www.markt.de/yaf/yaf.xsd"" xmlns=""http://www.markt.de/yaf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">";
            string adsXml = "\n";

            // Anzeigen aus der Liste in XML packen
            foreach (Obituary entry in adList)
            {

                DateTime issueDateTime;
                // A stored yyyy-MM-dd value parses back. For null or unparseable text, TryParse
                // leaves DateTime.MinValue, and the published date is written as 00010101.
                DateTime.TryParse(entry.issueDate, out issueDateTime);

                adsXml += @"
<classified><source>" + STR_NEWSPAPERNAME_FOR_TABMODULE + "</source>";
                adsXml += @"
	<extid>" + SecurityElement.Escape(entry.partnerNo) + "_" + SecurityElement.Escape(entry.avmNr) + "</extid>";
                adsXml += @"
	<image>" + SecurityElement.Escape(entry.pdf_path) + "</image>";
                adsXml += @"
	<attribute key=""od_base_rubrik"">" + SecurityElement.Escape(entry.category) + "</attribute>";
                adsXml += @"
	<attribute key=""od_base_date_published"">" + issueDateTime.ToString("yyyyMMdd") + "</attribute>";
                adsXml += @"
	<attribute key=""od_deceased_firstname"">" + SecurityElement.Escape(entry.firstName) + "</attribute>";
                adsXml += @"
	<attribute key=""od_deceased_lastname"">" + SecurityElement.Escape(entry.lastName) + "</attribute>";
                // These attributes are written with no content for every entry.
                adsXml += @"
	<attribute key=""od_base_booking_area""></attribute>";
                adsXml += @"
	<attribute key=""od_base_customer_email""></attribute>";
                adsXml += @"
	<attribute key=""od_base_partner_code"">" + SecurityElement.Escape(entry.partnerNo) + "</attribute>";
                adsXml += @"
	<attribute key=""od_deceased_birthday""></attribute>";
                adsXml += @"
	<attribute key=""od_deceased_dayofdeath""></attribute>";
                adsXml += @"
	<attribute key=""od_deceased_deathcity""></attribute>";
                adsXml += @"
	<attribute key=""od_base_fulltext"">" + SecurityElement.Escape(entry.fullText) + "</attribute>";
                adsXml += @"
	<attribute key=""od_base_premium""></attribute>";
                adsXml += @"
</classified>";
            }

            string endTag = @"</classifieds>";

            // The concatenated text is loaded to check that it is well-formed. If LoadXml throws,
            // nothing is saved or deleted, and the exception leaves convert.
            string output = startTag + adsXml + endTag;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(output);

            // The file name is appended directly, so the folder path must end with a separator.
            xmlDoc.Save(_strDataFolder + "organizedAds.xml");

            // Deletion runs only after a successful save. Files that produced no entry stay on
            // disk.
            foreach (Obituary ob in adList)
            {
                if (File.Exists(ob.xmlFile))
                    File.Delete(ob.xmlFile);
            }
        }
    }
}
