/*
 * Reads every *.xml file in the given folder, turns each AdSuiteOrder element into an
 * ObituaryWELRILIO and writes all of them into one organizedAds.xml in the YAF classifieds format.
 * convert fills one list across all files and hands it to writeXml once at the end, so a file that
 * fails to load stops the run before anything is written. The issue date is taken per file, while
 * edition and type are fixed text. Names, zip, place and dates come from Criterion elements, and
 * the external ID and image path come from OrderCode and ImageFiles.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterBelrator
    {

        public void convert(LHConfig _lhCon, string _strDataFolder)
        {

            //Select all xml files relevant to the LH
            string[] dataFiles = Directory.GetFiles(_strDataFolder, "*.xml");
            List<ObituaryWELRILIO> adList = new List<ObituaryWELRILIO>();

            //go through each relevant data file
            foreach (string data_file in dataFiles)
            {
                //1. Load XML Document
                XDocument doc = XDocument.Load(data_file);
                // Every DatabaseSelection element at any depth is taken, and its children are
                // scanned for IssueDateFrom.
                var simpleAd = from simpleItem in doc.Descendants("DatabaseSelection")
                               select simpleItem;
                // Today's date in yyyy-MM-dd is used when no IssueDateFrom is found. If several
                // exist, the last one read wins, and the value applies to every ad of this file.
                string issueDate = DateTime.Now.ToString("yyyy-MM-dd");
                // Nodes() yields all child nodes and the foreach casts each one to XElement, so
                // text content or a comment directly under DatabaseSelection throws
                // InvalidCastException; the same holds for the loops over ad and criterion
                // children below.
                foreach (XElement elem in simpleAd.Nodes())
                {
                    if (elem.Name == "IssueDateFrom")
                    {
                        issueDate = elem.Value;
                    }
                }

                // Each AdSuiteOrder element at any depth becomes one ad.
                var selectAds = from simpleItem in doc.Descendants("AdSuiteOrder")
                                select simpleItem;

                foreach (var ad in selectAds)
                {
                    //2. Convert single ad
                    ObituaryWELRILIO newAd = new ObituaryWELRILIO();
                    foreach (XElement elem in ad.Nodes())
                    {
                        // Issue date, edition and zgw_type are set inside the child loop, so an
                        // AdSuiteOrder with no child nodes leaves them unset.
                        newAd.issueDate = issueDate;
                        newAd.atr_edition = "Talstadter Tagblatt";
                        // OrderCode and ImageFiles both write extID, and whichever comes later
                        // among the children wins.
                        if (elem.Name == "OrderCode")
                        {
                            newAd.extID = elem.Value;
                        }
                        else if (elem.Name == "CriteriaSetAssignment")
                        {
                            foreach (XElement crit in elem.Nodes())
                            {
                                // A criterion is recognised by the value of its first attribute,
                                // not by the attribute's name. For example, <Criterion
                                // key="Vorname">Max</Criterion> sets atr_firstName to Max. A
                                // repeated key overwrites the earlier value, and unknown keys are
                                // ignored.
                                if (crit.Name == "Criterion" && crit.HasAttributes && crit.FirstAttribute.Value == "Name")
                                {
                                    newAd.atr_lastName = crit.Value;
                                }
                                else if (crit.Name == "Criterion" && crit.HasAttributes && crit.FirstAttribute.Value == "PLZ")
                                {
                                    newAd.atr_zip = crit.Value;
                                }
                                else if (crit.Name == "Criterion" && crit.HasAttributes && crit.FirstAttribute.Value == "Sterbeort")
                                {
                                    newAd.atr_location = crit.Value;
                                }
                                else if (crit.Name == "Criterion" && crit.HasAttributes && crit.FirstAttribute.Value == "Vorname")
                                {
                                    newAd.atr_firstName = crit.Value;
                                }
                                else if (crit.Name == "Criterion" && crit.HasAttributes && crit.FirstAttribute.Value == "Geburtsdatum")
                                {
                                    newAd.atr_dayofbirth = crit.Value;
                                }
                                else if (crit.Name == "Criterion" && crit.HasAttributes && crit.FirstAttribute.Value == "Sterbedatum")
                                {
                                    newAd.atr_dayofdeath = crit.Value;
                                }
                            }
                        }
                        else if (elem.Name == "ImageFiles") //Single Tag
                        {
                            // Only direct child elements named PDF count, and with several the
                            // last one sets the path.
                            foreach (XElement file in elem.Elements())
                            {
                                if (file.Name == "PDF")
                                {
                                    newAd.pdf_path = file.Value;
                                    // The ID is the path with every ".pdf" removed, e.g.
                                    // "A123.pdf" gives "A123". The match is case-sensitive, so
                                    // "A123.PDF" stays unchanged.
                                    newAd.extID = file.Value.Replace(".pdf", "");
                                }
                            }
                            // Without a PDF child, the whole text content of ImageFiles serves as
                            // both path and ID. A PDF element with empty text sets an empty
                            // string, which skips this fallback.
                            if (newAd.pdf_path == null)
                            {
                                newAd.pdf_path = elem.Value;
                                newAd.extID = elem.Value.Replace(".pdf", "");
                            }
                        }

                        newAd.zgw_type = "TA";
                    }
                    //3. Add Ad to List
                    adList.Add(newAd);
                }
            }

            //4. Store converted xml file containing all data from the MDP tagesdata xml files
            writeXml(adList, _strDataFolder);
        }

        //Writes all ads to a single xml file in the YAF Xml format: http://www.markt.de/yaf
        public void writeXml(List<ObituaryWELRILIO> adList, string _strDataFolder)
        {
            //Set header content
            string newReaderFormat = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n";
            // The creation timestamp and the customer are fixed text and are the same on every
            // run.
            string newReaderContent = "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Beispiel Verlag Nord\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";

            //add all ads to the list
            string adContent = "";
            foreach (ObituaryWELRILIO createAdContent in adList)
            {
                DateTime parsedIssDate;
                // TryParse uses the current culture. A value it cannot read leaves
                // DateTime.MinValue, which is written as 00010101, while "2011-01-11" becomes
                // 20110111.
                DateTime.TryParse(createAdContent.issueDate, out parsedIssDate);
                DateTime parsedDOB;
                DateTime.TryParse(createAdContent.atr_dayofbirth, out parsedDOB);
                DateTime parsedDOD;
                DateTime.TryParse(createAdContent.atr_dayofdeath, out parsedDOD);

                // Text values are XML-escaped before they are concatenated.
                adContent += "\n<classified><source>" + SecurityElement.Escape(createAdContent.atr_edition) + "</source>"; //source
                adContent += "\n\t<extid>" + SecurityElement.Escape(createAdContent.extID) + "</extid>"; //extid
                adContent += "\n\t<image>" + SecurityElement.Escape(createAdContent.pdf_path) + "</image>"; //image
                adContent += "\n\t<attribute key=\"od_base_rubrik\">" + SecurityElement.Escape(createAdContent.zgw_type) + "</attribute>";
                adContent += "\n\t<attribute key=\"od_base_date_published\">" + parsedIssDate.ToString("yyyyMMdd") + "</attribute>";
                adContent += "\n\t<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(createAdContent.atr_firstName) + "</attribute>";
                adContent += "\n\t<attribute key=\"od_deceased_lastname\">" + SecurityElement.Escape(createAdContent.atr_lastName) + "</attribute>";
                adContent += "\n\t<attribute key=\"od_deceased_dayofbirth\">" + parsedDOB.ToString("yyyyMMdd") + "</attribute>";
                adContent += "\n\t<attribute key=\"od_deceased_dayofdeath\">" + parsedDOD.ToString("yyyyMMdd") + "</attribute>";
                adContent += "\n\t<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(createAdContent.zgw_mandant) + "</attribute>";
                // Email, partner code and fulltext are always written empty, and premium is always
                // false.
                adContent += "\n\t<attribute key=\"od_base_customer_email\"></attribute>";
                adContent += "\n\t<attribute key=\"od_base_partner_code\"></attribute>";
                adContent += "\n\t<attribute key=\"od_base_fulltext\"></attribute>";
                adContent += "\n\t<attribute key=\"od_base_premium\">false</attribute>";
                adContent += "\n</classified>";
            }

            //end of xml content
            string newReaderContent2 = "</classifieds>";
            //write all strings to one single big string
            string finishedXmlString = newReaderFormat + newReaderContent + adContent + newReaderContent2;

            //add strings to a xml document
            XmlDocument yaf = new XmlDocument();
            // LoadXml throws if the assembled string is not well-formed, and then no output file
            // is written. Save joins folder and file name by plain concatenation, so the folder
            // path must end with a separator.
            yaf.LoadXml(finishedXmlString);
            //store xml document in specified folder
            yaf.Save(_strDataFolder + "organizedAds.xml");

        }
    }
}
