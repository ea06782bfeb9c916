/*
 * Converts order XML files in a data folder into organizedAds.xml. convert parses each file's
 * AdSuiteOrder section into an ObituaryKoeln record with order number, PDF path, category and
 * issue date, filters the records by category, and passes the rest to writeXml. The stored config
 * decides the filter: one config ID exports every ad and copies its category into the booking
 * area, while any other config keeps only ads whose category contains one of five fixed codes. An
 * error in one file is logged, and only that file is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using ImportApp.Global_Classes;

 
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterGlockeLH158
    {
        private const String ORDERNODE_CONST = "AdSuiteOrder";
        private const String AVM_NR = "ExternalId";
        private const String DECEASED_NAME = "Caption";
        private const String CATEGORY = "Category";
        private const String KUNDE = "CustomerName";
        private const String KUNDEN_NR = "CustomerNo";
        private const String ISSUE_DATE = "DateOfIssue";
        private const String BOOKING_AREA = "BookingArea";
        
        string xmlPath;
        /// <summary>
        /// Assigned by convert and read only for the config ID filter.
        /// </summary>
        LHConfig _lhCon;
        public void convert(LHConfig lhCon, string _strDataFolder)
        {
            try
            {
                _lhCon = lhCon;

                //Get a list of all ads inside the xml files
                string[] files = Directory.GetFiles(_strDataFolder,"*.xml");

                List<ObituaryKoeln> adList = new List<ObituaryKoeln>();

                //iterate throw all xml files
                foreach (string file in files)
                {
                    // The output is written into the same folder under this name, so skipping it
                    // keeps a previous run's result from being read back as an ad.
                    if (String.Equals(Path.GetFileName(file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                        continue;
                    XmlDocument xml = new XmlDocument();
                    try
                    {
                        string srcFile = Path.Combine(_strDataFolder, file);
                        //get the XML into a Document
                        xml.Load(srcFile);
                        // Takes the root element, whether or not an XML declaration or comments come
                        // before it.
                        XmlNode headNode = xml.DocumentElement;
                        ObituaryKoeln obi = new ObituaryKoeln();
                        
                        //iterate throw the xml
                        foreach (XmlNode node in headNode.ChildNodes)
                        {
                            if (node.Name.ToLower() == "databaseselection")
                            {
                                //unused
                            }
                            //enter when node is orderNode
                            if (node.Name.ToLower() == ORDERNODE_CONST.ToLower())
                            {
                                //iterate throw OrderNode children, to get the necessary information
                                //available information: PDF path, IssueDate, Category, AVMNr
                                foreach (XmlNode kindNode in node.ChildNodes)
                                {
                                    switch (kindNode.Name.ToLower())
                                    {
                                        case "ordercode":
                                           obi.avmNr = kindNode.InnerText;
                                            break;
                                        case "productiondetail":
                                            obi.pdf_path = GetPDFPath(kindNode);
                                            break;
                                        case "scheduledcomposition":
                                            obi.category = GetRubrik(kindNode);
                                            obi.issueDate = GetIssueDate(kindNode);
                                            break;

                                    }
                                }
                            }
                        }

                        //get ads from the selected Journal. These Categories are important for the Anzeigen Schnittstelle
                        
                        if (_lhCon.ID == 159)
                        {
                            // For this config every ad is exported and its category doubles as the
                            // booking area, so a null category is accepted here.
                            obi.bookingArea = obi.category;
                            adList.Add(obi);
                        }                    
                        else if (obi.category.Contains("6000") || obi.category.Contains("6001")
                            || obi.category.Contains("6005") || obi.category.Contains("6006")
                            || obi.category.Contains("6010"))
                        {
                            // Contains matches substrings, so a category such as 16000 also passes
                            // the 6000 test. A null category throws in the condition, and the file
                            // is logged and skipped.
                            adList.Add(obi);
                        }
                    }
                    catch (Exception exInt)
                    {
                        IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + exInt.Message, false);
                    }
                }
                IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
                writeXml(adList, _strDataFolder);

            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message, false);
            }
        }

        /// <summary>
        /// Takes the text of the first productiondate child and removes its hyphens, so YYYY-MM-DD
        /// becomes YYYYMMDD. An empty productiondate element has no text child and throws, which
        /// skips the file. Returns an empty string when the element is missing.
        /// </summary>
        private string GetIssueDate(XmlNode node)
        {
            //HtdScheduled/ScheduledCompositions
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.ToLower() == "productiondate")
                {
                    return childNode.FirstChild.Value.Replace("-", "");
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Looks only inside the first child of productiondetail, for an imagefiles element and
        /// then its first pdf child. Returns that child's text, or an empty string when there is
        /// none.
        /// </summary>
        private string GetPDFPath(XmlNode node)
        {
            foreach (XmlNode node2 in node.FirstChild.ChildNodes)
            {
                if (node2.Name.ToLower() == "imagefiles")
                {
                    foreach (XmlNode node3 in node2.ChildNodes)
                    {
                        if (node3.Name.ToLower() == "pdf")
                        {
                            return node3.InnerText;
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the value of the first child of the first technicaladeditionpart element, which
        /// is its text when the element holds plain text. A missing element gives an empty string,
        /// which none of the category codes match.
        /// </summary>
        private string GetRubrik(XmlNode node)
        {
            foreach (XmlNode node2 in node.ChildNodes)
            {
                if (node2.Name.ToLower() == "technicaladeditionpart")
                {
                    return node2.FirstChild.Value;
                }
            }
            return string.Empty;
        }

        
        /// <summary>
        /// Every record gets extid, image, rubric and publication date. Booking area is written
        /// only when non-empty, which happens for the config that copies the category. Escaping
        /// stops special characters in values from breaking the parse. Any error is logged, and
        /// then no file is written.
        /// </summary>
        private void writeXml(List<ObituaryKoeln> adList, string _strDataFolder)
        {
            try
            {
                string head = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>"
                + "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Koeln\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";


                string content = "";

                foreach (ObituaryKoeln oKoeln in adList)
                {
                    content += "<classified><source>Der Morgenbote</source>";
                    content += "<extid>" + System.Security.SecurityElement.Escape(oKoeln.avmNr) + "</extid>";
                    content += "<image>" + System.Security.SecurityElement.Escape(oKoeln.pdf_path) + "</image>";
                    content += "<attribute key=\"od_base_rubrik\">" + System.Security.SecurityElement.Escape(oKoeln.category) + "</attribute>";
                    content += "<attribute key=\"od_base_date_published\">" + System.Security.SecurityElement.Escape(oKoeln.issueDate) + "</attribute>";
                    if (!String.IsNullOrEmpty(oKoeln.bookingArea))
                        content += "<attribute key=\"od_base_booking_area\">" + System.Security.SecurityElement.Escape(oKoeln.bookingArea) + "</attribute>";

                    content += "</classified>";
                }

                string footer = "</classifieds>";
                string xmlString = head + content + footer;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlString);
                doc.Save(_strDataFolder + "organizedAds.xml");
            }
            catch (Exception exInt)
            {
                IFLogger.logError(exInt.Message, false);
            }
        }
    }
}
