using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    //Datakonvertierer für LH89
    class DataConverter_PELROTO_LH89
    {
        private string xmlPath = null;
        private LHConfig _lhCon;

        /// <summary>
        /// Reads the first *.HTM file whose path contains PELROTO; the file is parsed as XML
        /// despite the extension.
        /// </summary>
        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            this._lhCon = _lhCon;

            string[] files = Directory.GetFiles(_strDataFolder);
            foreach (string filename in files)
            {
                // EndsWith is case-sensitive, so ".htm" is not matched; the folder name also
                // counts for Contains.
                if (filename.EndsWith(".HTM") && filename.Contains("PELROTO"))
                {
                    xmlPath = filename;
                    break;
                }
            }

            XmlDocument loader = new XmlDocument();
            // With no matching file xmlPath stays null and Load throws; the field also keeps its
            // value from an earlier call on the same instance.
            loader.Load(xmlPath);
            List<ObituaryKoeln> adList = new List<ObituaryKoeln>();

            foreach (XmlNode Node in loader.ChildNodes)
            {
                if (Node.Name == "root")
                {
                    foreach (XmlNode element in Node.ChildNodes)
                    {
                        if (element.Name == "Anzeige")
                        {
                            ObituaryKoeln newEntry = new ObituaryKoeln();
                            
                            foreach (XmlNode node3 in element.ChildNodes)
                            {
                                switch (node3.Name)
                                {
                                    case "EDVNr":
                                        newEntry.avmNr = node3.InnerText;
                                        break;
                                    case "Stichwort":
                                        newEntry.firstName = node3.InnerText;
                                        break;
                                    case "Datum":
                                        newEntry.issueDate = node3.InnerText;
                                        break;
                                    case "Bild":
                                        // InnerText is never null, so this check always passes;
                                        // the .jpg name is rewritten to .pdf, e.g. "A1.jpg" to
                                        // "A1.pdf".
                                        if (node3.InnerText != null)
                                        {
                                            newEntry.pdf_path = node3.InnerText.Replace(".jpg", ".pdf");
                                        }
                                        break;
                                    case "Rubrik":
                                        newEntry.bookingArea= node3.InnerText;
                                        if (newEntry.bookingArea == "5100" || newEntry.bookingArea == "5110")
                                        {
                                            newEntry.category = "TA";
                                        }
                                        else if (newEntry.bookingArea == "5120")
                                        {
                                            newEntry.category = "DA";
                                        }
                                        break;
                                    case "Kunden-EMail":
                                        newEntry.customerMail = node3.InnerText;
                                        break;
                                }

                            }
                            // Only rubrics 5100/5110 (TA) and 5120 (DA) are kept, although
                            // category itself is not written to the output.
                            if (newEntry.bookingArea == "5100" || newEntry.bookingArea == "5110" || newEntry.bookingArea == "5120")
                            {
                                // One web service call per ad, keyed by its order number; an ad
                                // is kept only when the service returns no module, i.e. it is not
                                // known yet.
                                var globalPageStruckList = GlobalHelper.Webservice.getAdByOrderNo(newEntry.avmNr, _lhCon.ID);
                                if (globalPageStruckList.module == null)
                                {
                                    adList.Add(newEntry);
                                }
                            }
                        }
                    }
                }
            }

            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            
            //4. Store converted xml file containing all data from the MDP tagesdata xml files
            writeXml(adList, _strDataFolder);
        }

        //Writes all ads to a single xml file in the YAF Xml format: http://www.markt.de/yaf
        public void writeXml(List<ObituaryKoeln> adList, string _strDataFolder)
        {
            //Set header content
            string newReaderFormat = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>";
            string newReaderContent = "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Sample\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";

            //add all ads to the list
            string adContent = "";
            foreach (ObituaryKoeln createAdContent in adList)
            {
                // No line breaks; the source name is fixed for every ad.
                adContent += "<classified><source>Hügelland Bote</source>"; //source
                adContent += "<extid>" + System.Security.SecurityElement.Escape(createAdContent.avmNr) + "</extid>"; //extid
                adContent += "<image>" + System.Security.SecurityElement.Escape(createAdContent.pdf_path) + "</image>"; //image
                adContent += "<attribute key=\"od_deceased_firstname\">" + System.Security.SecurityElement.Escape(createAdContent.firstName) + "</attribute>";
                adContent += "<attribute key=\"od_base_date_published\">" + System.Security.SecurityElement.Escape(createAdContent.issueDate) + "</attribute>";
                adContent += "<attribute key=\"od_base_customer_email\">" + System.Security.SecurityElement.Escape(createAdContent.customerMail) + "</attribute>";
                adContent += "</classified>";
            }

            //end of xml content
            string newReaderContent2 = "</classifieds>";
            //write all strings to one single big string
            string finishedXmlString = newReaderFormat + newReaderContent + adContent + newReaderContent2;

            //add strings to a xml document
            XmlDocument loader = new XmlDocument();
            loader.LoadXml(finishedXmlString);
            //store xml document in specified folder
            loader.Save(_strDataFolder + "organizedAds.xml");

        }
    }
}
