/*
 * Imports the XML files of a folder for licence holder 222 or 223 and maps each child of a file's
 * root element to an Obituary. It keeps only ads whose rubric code belongs to that licence holder
 * and whose avmNr is not yet listed, then writes them to organizedAds.xml. Source, ad type and
 * booking area are translated through the fixed tables in GetSource, GetObituaryType and GetIssue.
 * A file that throws while being read is logged and skipped, but ads already taken from it stay in
 * the list. After saving, WriteXml deletes every input file that contributed at least one ad.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    //Datakonvertierer für 222 & 223
    class DataConverter_LH222_LH223
    {
        //On-Prem file import
        public void Convert(LHConfig lhConfig, string dataFolder)
        {
            //Select all xml files relevant to the LH
            string[] dataFiles = Directory.GetFiles(dataFolder, "*.xml");
            List<Obituary> adList = new List<Obituary>();
            //go through each relevant data file
            foreach (string data_file in dataFiles)
            {
                // The try covers one file, so a failure drops only the remaining ads of that file
                // and the loop goes on with the next file.
                try
                {
                    //1. Load XML Document
                    StreamReader sr = new StreamReader(data_file, System.Text.Encoding.Default);
                    // The text is decoded with Encoding.Default and then parsed from a string.
                    // Because of this, an encoding named in the file's XML declaration does not
                    // change how the bytes are read.
                    string returnValue = sr.ReadToEnd();
                    sr.Close();
                    //2. Load all data from the XML file
                    XmlDocument fachlichdnx = new XmlDocument();
                    fachlichdnx.LoadXml(returnValue);

                    // The root element is read whether or not an XML declaration or a comment
                    // comes before it.
                    foreach (XmlNode fachlichItem in fachlichdnx.DocumentElement.ChildNodes)
                    {
                        // Every child node of the root yields an Obituary. A comment node has no
                        // children, so its quelle stays null and the filter below drops it.
                        Obituary newObi = new Obituary();
                        // Remembers the source file so WriteXml can delete it after saving.
                        newObi.xmlFile = data_file;
                        //2.1. Load the xml element information
                        foreach (XmlNode elem in fachlichItem.ChildNodes)
                        {
                            // Element names are compared in lower case, so Source and SOURCE both
                            // match.
                            switch (elem.Name.ToLower())
                            {
                                case "source":
                                    newObi.zeitungtitel = GetSource(elem.InnerText);
                                    break;
                                case "extid":
                                    newObi.avmNr = elem.InnerText;
                                    break;
                                case "image":
                                    newObi.pdf_path = elem.InnerText;
                                    break;
                                case "email1":
                                    newObi.customerMail = elem.InnerText;
                                    break;
                                case "email2":
                                    // Appends to an earlier email1, e.g. "a@x" and "b@x" give
                                    // "a@x,b@x". Without a preceding email1 the result starts with
                                    // a comma, and an email1 that comes after email2 replaces
                                    // both.
                                    newObi.customerMail = newObi.customerMail + "," + elem.InnerText;
                                    break;
                            }

                            if (elem.Name.ToLower() == "attribute")
                            {
                                // An attribute element without a key attribute throws here, which
                                // ends the processing of this file in the catch below.
                                switch (elem.Attributes["key"].Value.ToLower())
                                {
                                    case "od_base_rubrik":
                                        newObi.quelle = elem.InnerText;
                                        break;
                                    case "od_child_rubrik":
                                        // The type depends on quelle as it stands at this point,
                                        // so od_base_rubrik must come before od_child_rubrik;
                                        // otherwise quelle is still null and the result is the TA
                                        // fallback. Without any od_child_rubrik, category stays
                                        // null.
                                        newObi.category = GetObituaryType(elem.InnerText, newObi.quelle);
                                        break;
                                    case "od_base_date_published":
                                        newObi.issueDate = elem.InnerText;
                                        break;
                                    case "od_base_issue":
                                        newObi.bookingArea = GetIssue(elem.InnerText);
                                        break;
                                    case "od_partner_number":
                                        newObi.customerNo = elem.InnerText;
                                        break;
                                }
                            }
                        }
                        //3. Add Ad to List
                        if (lhConfig.ID == 222 && (newObi.quelle == "0750" || newObi.quelle == "0760") && AdNotAlreadyInList(newObi, adList))
                        {
                            // Licence holder 222 keeps rubrics 0750 and 0760, 223 keeps 0700 to
                            // 0740, and any other ID keeps nothing. Across all files, the first ad
                            // with a given avmNr wins.
                            adList.Add(newObi);
                        }
                        else if (lhConfig.ID == 223 && (newObi.quelle == "0700" || newObi.quelle == "0710" || newObi.quelle == "0720" || newObi.quelle == "0730" || newObi.quelle == "0740") && AdNotAlreadyInList(newObi, adList))
                        {
                            adList.Add(newObi);
                        }
                    }
                }
                catch (Exception xmlError)
                {
                    // Only the file name and message are logged. The file is later deleted only if
                    // one of its ads was added before the failure.
                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " +  data_file + " | Message: " + xmlError.Message);
                }
            }

            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());

            //4. Store converted xml file containing all data from the MDP tagesdata xml files
            WriteXml(adList, dataFolder);
        }

        /// <summary>
        /// A linear scan by avmNr, so each ad costs one pass over the list. Two ads that both lack
        /// avmNr count as duplicates, because two null strings compare equal.
        /// </summary>
        bool AdNotAlreadyInList(Obituary obi, List<Obituary> adList)
        {
            foreach(Obituary test in adList)
            {
                if(test.avmNr == obi.avmNr)
                {
                    return false;
                }
            }
            return true;
        }

        //Method returns the type of a single ad based on the quellen code
        //Existing types are: [13|14|15|16] | [NA|TA|DA|MA]
        string GetObituaryType(string type, string rubrik)
        {
            try
            {
                // 0760 gives NA whatever the type. 0750 maps type 01, 02 and 03 to TA, DA and MA,
                // and any other type falls through to the fallback, e.g. 0750 with 04 gives TA.
                // Rubrics 0700 to 0740 give the numeric types and ignore type.
                if (rubrik == "0760")
                {
                    return "NA";
                }
                else if (rubrik == "0750")
                {
                    switch (type)
                    {
                        case "01":
                            return "TA";
                        case "02":
                            return "DA";
                        case "03":
                            return "MA";
                    }
                }
                else if (rubrik == "0700" || rubrik == "0710") //SIMPLE-DANKSAGUNG
                {
                    return "16";
                }
                else if (rubrik == "0720") //FOTO-DANKSAGUNG
                {
                    return "14";
                }
                else if (rubrik == "0730") //HERZLICHEMDANKSAGUNG
                {
                    return "13";
                }
                else if (rubrik == "0740") //AUSFÜHRLICHE-DANKSAGUNG
                {
                    return "15";
                }

            }
            catch (Exception ex)
            {
                IFLogger.logError("Anzeigentype konnte nicht ermittelt werden | Message: "  + ex.Message);
            }
            // Reached for unknown or null rubrics and for unmatched 0750 types.
            return "TA"; //Fallback: Todesanzeige = TA
        }

        //Method returns the editions of a single ad based on the bookings area
        //Existing areas are: AACH, Hein, DUE -> combinations of the three are also possible !!!
        string GetIssue(string issue)
        {
            try
            {
                // A null or unlisted code takes the default branch and yields all three areas,
                // e.g. "XYZ" gives "AACH, DUE, Hein".
                switch (issue)
                {
                    case "GAG":
                    case "MG":
                    case "MGAG":
                    case "GDHG":
                    case "SG":
                        {
                            return "AACH, DUE, Hein";
                        }
                    case "GBA":
                    case "GBB":
                    case "MGA":
                    case "MGB":
                    case "MGS":
                    case "MGW":
                    case "SGF":
                    case "SGN":
                    case "SGL":
                        {
                            return "AACH";
                        }
                    case "GBD":
                    case "GBE":
                    case "GDN":
                    case "SGM":
                        {
                            return "DUE";
                        }
                    case "GBC":
                    case "GHS":
                    case "SGK":
                        {
                            return "Hein";
                        }
                    default:
                        {
                            return "AACH, DUE, Hein";
                        }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Booking Area konnte nicht ermittelt werden | Message: " + ex.Message);
            }
            // Returned only after an exception inside the try.
            return "Weststadt Tagblatt";
        }

        //Method returns the source of a single ad based on the SubPublicationCode
        string GetSource(string source)
        {
            try
            {
                // Only SSV and VAA map to Wochenendblatt; every other value, null included, gives
                // Weststadt Tagblatt.
                switch (source)
                {
                    case "SSV":
                    case "VAA":
                        {
                            return "Wochenendblatt";
                        }
                    default:
                        {
                            return "Weststadt Tagblatt";
                        }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Source konnte nicht ermittelt werden | Message: " + ex.Message);
            }
            return "Weststadt Tagblatt";
        }

        //Generates the end product -> xml doc of the type YAF
        public void WriteXml(List<Obituary> adList, string dataFolder)
        {
            //YAF Types:
            //http://www.markt.de/yaf/yaf.xsd

            //Set header content
            string newReaderFormat = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n";
            // The creation timestamp and the customer are fixed text.
            string newReaderContent = "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Beispiel Verlag West\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";

            //add all ads to the list
            string adContent = "\n";
            // Each accepted ad becomes one classified, in the order it was accepted.
            foreach (Obituary createAdContent in adList)
            {
                DateTime.TryParse(createAdContent.issueDate, out DateTime parsedIssDate);
                // zeitungtitel, category and bookingArea go in without escaping. They hold only
                // values from the fixed tables above, or null when the input lacked the element,
                // which gives an empty element.
                adContent += "\n<classified><source>" + createAdContent.zeitungtitel + "</source>"; //source
                adContent += "\n\t<extid>" + SecurityElement.Escape(createAdContent.avmNr) + "</extid>"; //extid
                adContent += "\n\t<image>" + SecurityElement.Escape(createAdContent.pdf_path) + "</image>"; //image
                adContent += "\n\t<attribute key=\"od_base_rubrik\">" + createAdContent.category + "</attribute>";
                // The date is copied as read from od_base_date_published, without reformatting.
                adContent += "\n\t<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(createAdContent.issueDate) + "</attribute>";
                adContent += "\n\t<attribute key=\"od_base_booking_area\">" + createAdContent.bookingArea + "</attribute>";
                // Booking area and region receive the same value.
                adContent += "\n\t<attribute key=\"od_base_region\">" + createAdContent.bookingArea + "</attribute>";
                adContent += "\n\t<attribute key=\"od_base_customer_email\">" + SecurityElement.Escape(createAdContent.customerMail) + "</attribute>";
                // Convert stores od_partner_number in customerNo.
                adContent += "\n\t<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(createAdContent.customerNo) + "</attribute>";
                adContent += "\n</classified>";
            }

            //end of xml content
            string newReaderContent2 = "</classifieds>";

            //write all strings to one single big string
            string finishedXmlString = newReaderFormat + newReaderContent + adContent + newReaderContent2;

            //add strings to a xml document
            XmlDocument yaf = new XmlDocument();
            // Imported text values are escaped before insertion; a parse failure here
            // throws before any source file is deleted.
            yaf.LoadXml(finishedXmlString);
            //store xml document in specified folder
            yaf.Save(dataFolder + "organizedAds.xml");

            // Source files are deleted only after organizedAds.xml has been saved; Convert sets
            // xmlFile to the file each ad was read from.
            foreach (Obituary obi in adList)
            {
                // A file with several ads appears several times in the list. The Exists check lets
                // the later entries pass once the file is gone.
                if (File.Exists(obi.xmlFile))
                {
                    File.Delete(obi.xmlFile);
                }
            }
        }
    }
}
