/*
 * Converts every XML file in a folder into one combined classifieds feed written back into that
 * folder. Each file is read and passed through GlobalHelper.CheckXml. The children of its fourth
 * top-level node are treated as ad records, and each record's fields are collected into an
 * Obituary. A file that fails is logged and skipped while the others continue. WriteXml then
 * builds the feed text, parses it and saves it as one file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Security;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverter235
    {
        public void Convert(LHConfig lhConfig, string dataFolder)
        {
            // Only the folder itself is searched, without subfolders.
            string[] fileNames = Directory.GetFiles(dataFolder, "*.xml");
            List<Obituary> adList = new List<Obituary>();
            // Records added before an exception inside a file stay in the list, so a partly broken
            // file can still contribute its earlier ads.
            foreach (string fileName in fileNames)
            {
                try
                {
                    string xmlString = "";
                    XmlDocument xmlDoc;
                    using (StreamReader sr = new StreamReader(fileName))
                    {
                        xmlString = sr.ReadToEnd();
                        sr.Close();
                    }
                    xmlString = GlobalHelper.CheckXml(xmlString);
                    xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(xmlString);

                    // Index 3 counts all top-level nodes (declaration, comments, whitespace,
                    // root), so the records are found only when the document has that exact
                    // layout; fewer nodes throw and the file is skipped.
                    foreach (XmlNode node in xmlDoc.ChildNodes[3].ChildNodes)
                    {
                        string Nachname = string.Empty, partnerNo = string.Empty, ORN_Num = string.Empty,
                            anzeigenart = string.Empty, AnzeigenMedia = string.Empty, pdf_urn = string.Empty, issue_Date = string.Empty,
                            OBI_Type = string.Empty, source = string.Empty, publication = string.Empty;

                        // Element names are matched case-insensitively; a repeated element
                        // overwrites the earlier value and unknown elements are ignored.
                        foreach (XmlNode subNode in node.ChildNodes)
                        {
                            if (subNode.Name.ToLower() == "type")
                            {
                                OBI_Type = GetAdType(subNode.InnerText);
                            }
                            else if (subNode.Name.ToLower() == "source")
                            {
                                source = subNode.InnerText;
                            }
                            else if (subNode.Name.ToLower() == "pub_date")
                            {
                                issue_Date = subNode.InnerText;
                            }
                            else if (subNode.Name.ToLower() == "name" && subNode.InnerText != null)
                            {
                                // The ad-type words are removed from the name, so "Traueranzeige
                                // X" becomes "X".
                                Nachname = subNode.InnerText.Replace("Traueranzeige", "").Replace("Trauerdanksagung", "").Trim();

                            }
                            else if (subNode.Name.ToLower() == "urn")
                            {
                                AnzeigenMedia = subNode.InnerText + ".pdf";
                                pdf_urn = subNode.InnerText;

                            }
                            else if (subNode.Name.ToLower() == "gp")
                            {
                                partnerNo = subNode.InnerText;
                            }
                            else if (subNode.Name.ToLower() == "publication")
                            {
                                publication = subNode.InnerText;
                            }
                        }

                        // The whole cleaned name goes into firstName and lastName stays empty. The
                        // extid joins urn and publication, so "u1" and "gnz" give "u1#gnz". A
                        // publication of "gnz" in any case selects the first title, and everything
                        // else, including an empty value, selects the second.
                        Obituary ad = new Obituary
                        {
                            firstName = Nachname,
                            lastName = "",
                            partnerNo = partnerNo,
                            category = OBI_Type,
                            pdf_path = AnzeigenMedia,
                            avmNr = pdf_urn + "#" + publication,
                            issueDate = issue_Date,
                            zeitungtitel = publication.ToLower().Equals("gnz") ? "Kreisblatt Ost" : "Landkurier Süd",
                            bookingArea = source
                        };
                        adList.Add(ad);
                    }//foreach node
                }
                catch (Exception ex)
                {
                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + fileName + " | Message: " + ex.Message, false);
                }
            }
            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            WriteXml(adList, dataFolder);
        }

        /// <summary>
        /// Only "47000" maps to "DA"; "45000", any other code and null all map to "TA".
        /// </summary>
        private string GetAdType(string obiType)
        {
            if (obiType != null && obiType.ToLower().Equals("45000"))
            {
                return "TA";
            }
            else if (obiType != null && obiType.ToLower().Equals("47000"))
            {
                return "DA";
            }
            else
            {
                return "TA";
            }
        }

        /// <summary>
        /// Builds the feed as text, with one "classified" element per ad, before parsing it.
        /// </summary>
        public void WriteXml(List<Obituary> adList, string dataFolder)
        {
            string headers = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n" + "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Sample Publishing House\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string ads = "\n";
            // Values are escaped before concatenation, so a name holding & or < is written as
            // text and LoadXml below can parse the feed.
            foreach (Obituary ad in adList)
            {
                //Write Header
                ads = ads + "\n" + "<classified><source>" + SecurityElement.Escape(ad.zeitungtitel) + "</source>";

                //Write ID
                ads = ads + "\n" + "\t" + "<extid>" + SecurityElement.Escape(ad.avmNr) + "</extid>";

                //Write Image
                ads = ads + "\n" + "\t" + "<image>" + SecurityElement.Escape(ad.pdf_path) + "</image>";
                ads = ads + "\n" + "\t" + "<attribute key=\"od_base_rubrik\">" + SecurityElement.Escape(ad.category) + "</attribute>";


                //Write Issuedate
                ads = ads + "\n" + "\t" + "<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(ad.issueDate) + "</attribute>";

                //Write firstname
                ads = ads + "\n" + "\t" + "<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(ad.firstName) + "</attribute>";

                //Write lastname
                ads = ads + "\n" + "\t" + "<attribute key=\"od_deceased_lastname\">" + SecurityElement.Escape(ad.lastName) + "</attribute>";

                //Write booking area
                ads = ads + "\n" + "\t" + "<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(ad.bookingArea) + "</attribute>";

                // The booking area is written twice, as both booking area and region.
                ads = ads + "\n" + "\t" + "<attribute key=\"od_base_region\">" + SecurityElement.Escape(ad.bookingArea) + "</attribute>";

                //Write Email
                ads += "\n" + "\t" + "<attribute key=\"od_base_customer_email\"></attribute>";

                //Write Partnercode
                ads = ads + "\n" + "\t" + "<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(ad.partnerNo) + "</attribute>";


                //Write Birthday
                ads += "\n" + "\t" + "<attribute key=\"od_deceased_birthday\"></attribute>";

                //Write Deathday
                ads += "\n" + "\t" + "<attribute key=\"od_deceased_dayofdeath\"></attribute>";


                //Write Deathcity
                ads += "\n" + "\t" + "<attribute key=\"od_deceased_deathcity\"></attribute>";
                ads += "\n</classified>";

            }
            string footers = "</classifieds>";
            string xmlString = headers + ads + footers;
            XmlDocument xmlDoc = new XmlDocument();
            // Parsing the assembled text makes any malformed result throw here, before anything is
            // saved.
            xmlDoc.LoadXml(xmlString);
            // Plain concatenation, so dataFolder must end with a separator for the file to land
            // inside the folder. An empty list still writes a root element with no ads.
            xmlDoc.Save(dataFolder + "organizedAds.xml");
        }
    }

}
