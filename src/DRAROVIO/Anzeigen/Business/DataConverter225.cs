/*
 * Turns the XML files in a data folder into one XML feed of classified ads, leaving out the output
 * file organizedAds.xml. Convert reads each file and treats each child of its root as one ad. It
 * maps that ad's child tags to fields through the small lookup helpers: type to a category code,
 * source code to a title and a region, pub_date to yyyyMMdd, and urn to an image path and the ad
 * number. The resulting Obituary objects are collected, and WriteXml builds the feed as a string,
 * parses it and saves it as organizedAds.xml in the same folder. A file that fails is logged, and
 * the run goes on with the next one.
 */
using ImportApp.Global_Classes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Xml;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// Keeps no fields, so each Convert call depends only on the contents of the folder it is
    /// given.
    /// </summary>
    internal class DataConverter225
    {
        #region Public Methods

        /// <summary>
        /// Precondition: dataFolder must end with a directory separator, because WriteXml appends
        /// the output file name to it directly. The feed is written even when no ad was read, as an
        /// empty classifieds element.
        /// </summary>
        public void Convert(LHConfig lhConfig, string dataFolder)
        {
            string[] files = Directory.GetFiles(dataFolder, "*.xml");

            List<Obituary> adList = new List<Obituary>();

            foreach (string touple_file in files)
            {
                // Skipped by name, case-insensitively, because WriteXml saves into the same folder
                // and a later run would otherwise read its own feed back as input.
                if (String.Equals(Path.GetFileName(touple_file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                    continue;
                // The try covers one file. If a later ad in the same file throws, the ads already
                // added from that file stay in the list, and the error is logged before the next
                // file.
                try
                {
                    string text = "";

                    using (StreamReader sr = new StreamReader(touple_file))
                    {
                        text = sr.ReadToEnd();

                        sr.Close();
                    }

                    // LoadXml throws on text that is still not well formed after this step, and
                    // the catch below handles it.
                    text = GlobalHelper.CheckXml(text);

                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(text);

                    // Each child of the root element becomes one ad, whether or not an XML
                    // declaration comes before the root.
                    foreach (XmlNode meldung in xmldoc.DocumentElement.ChildNodes)
                    {
                        // All fields start empty for each ad. A missing tag leaves its field
                        // empty, and a repeated tag overwrites it, so the last one wins.
                        string firstName = string.Empty;
                        string partnerNo = string.Empty;
                        string pdfPath = string.Empty;
                        string avmNr = string.Empty;
                        string pubDate = string.Empty;
                        string fullText = string.Empty;
                        string issue = string.Empty;
                        string region = string.Empty;
                        string type = string.Empty;

                        foreach (XmlNode tag in meldung.ChildNodes)
                        {
                            // Tag names are compared in lower case, so Type and TYPE match as
                            // well. Line breaks are removed from every value before it is used.
                            if (tag.Name.ToLower() == "type")
                            {
                                type = GetAdType(tag.InnerText.Replace("\n", ""));
                            }
                            else if (tag.Name.ToLower() == "source")
                            {
                                // The same source code feeds both lookups; for example 14000 gives
                                // the same title for the newspaper and for the booking area.
                                issue = GetIssue(tag.InnerText.Replace("\n", ""));
                                region = GetRegion(tag.InnerText.Replace("\n", ""));
                            }
                            else if (tag.Name.ToLower() == "pub_date")
                            {
                                pubDate = GetIssueDate(tag.InnerText.Replace("\n", ""));
                            }
                            else if (tag.Name.ToLower() == "name")
                            {
                                firstName = tag.InnerText.Replace("\n", "");
                            }
                            else if (tag.Name.ToLower() == "text")
                            {
                                fullText = tag.InnerText.Replace("\n", "");
                            }
                            else if (tag.Name.ToLower() == "urn")
                            {
                                // The path lookup gets the lower-cased value, so a .PDF ending is
                                // also swapped to .jpg in GetPDFPath, while the ad number keeps
                                // its original case.
                                pdfPath = GetPDFPath(tag.InnerText.ToLower().Replace("\n", ""), dataFolder);
                                avmNr = tag.InnerText.Replace("\n", "");
                            }
                            else if (tag.Name.ToLower() == "customerid")
                            {
                                partnerNo = tag.InnerText.Replace("\n", "");
                            }
                        }

                        // lastName is always empty here; the whole name tag goes into firstName.
                        Obituary obivi = new Obituary
                        {
                            firstName = firstName,
                            lastName = "",
                            partnerNo = partnerNo,
                            category = type,
                            pdf_path = pdfPath,
                            avmNr = avmNr,
                            issueDate = pubDate,
                            fullText = fullText,
                            zeitungtitel = issue,
                            bookingArea = region
                        };

                        adList.Add(obivi);
                    }
                }
                catch (Exception ex)
                {
                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + touple_file + " | Message: " + ex.Message, false);
                }
            }

            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());

            // Runs once after all files, so a single feed holds the ads of every file.
            WriteXml(adList, dataFolder);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Replace is case-sensitive, which is why Convert lower-cases the value first. The .jpg
        /// form goes to GlobalHelper.ConvertJpgsToPdf, and its result becomes the image path.
        /// </summary>
        private string GetPDFPath(string pdfPath, string dataFolder)
        { return GlobalHelper.ConvertJpgsToPdf(pdfPath.Replace(".pdf", ".jpg"), dataFolder); }

        /// <summary>
        /// Matches case-insensitively: death gives TA, acknowledgement DA, memorial GA and obit NA.
        /// Null or any other text falls back to TA, and since nothing is trimmed, " death" also
        /// gets the fallback.
        /// </summary>
        private string GetAdType(string obiType)
        {
            if (obiType != null && obiType.ToLower().Equals("death"))
            { return "TA"; }
            else if (obiType != null && obiType.ToLower().Equals("acknowledgement"))
            { return "DA"; }
            else if (obiType != null && obiType.ToLower().Equals("memorial"))
            { return "GA"; }
            else if (obiType != null && obiType.ToLower().Equals("obit"))
            { return "NA"; }
            else { return "TA"; }
        }

        /// <summary>
        /// Matches the code exactly, with no trimming, so " 14000" gets the default title; codes
        /// 10100, 10200 and 10990 share one title.
        /// </summary>
        private string GetIssue(string issue)
        {
            switch (issue)
            {
                case "10100":
                case "10200":
                case "10990":
                    return "Beispielblatt Nordstadt";

                case "14000":
                    return "Beispielblatt Oststadt";

                case "15000":
                    return "Waldbote";

                case "16000":
                    return "Beispielblatt Weststadt";

                case "17000":
                    return "Marktstädter Anzeiger";

                case "19990":
                    return "Beispielblatt Komplett";

                default:
                    return "Beispielblatt";
            }
        }

        /// <summary>
        /// Uses the same code table as GetIssue, so an ad's booking area always equals its
        /// newspaper title.
        /// </summary>
        private string GetRegion(string region)
        {
            switch (region)
            {
                case "10100":
                case "10200":
                case "10990":
                    return "Beispielblatt Nordstadt";

                case "14000":
                    return "Beispielblatt Oststadt";

                case "15000":
                    return "Waldbote";

                case "16000":
                    return "Beispielblatt Weststadt";

                case "17000":
                    return "Marktstädter Anzeiger";

                case "19990":
                    return "Beispielblatt Komplett";

                default:
                    return "Beispielblatt";
            }
        }

        /// <summary>
        /// Expects yyyy/MM/dd and drops the slashes. If parsing fails, TryParseExact sets the out
        /// value to DateTime.MinValue, replacing the DateTime.Now start value, so the result is
        /// 00010101.
        /// </summary>
        private string GetIssueDate(string pubDate)
        {
            DateTime outputDate = DateTime.Now;
            DateTime.TryParseExact(pubDate, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out outputDate);
            return outputDate.ToString("yyyyMMdd");
        }

        /// <summary>
        /// The feed is built by concatenation and then loaded into an XmlDocument. If any value
        /// makes it malformed, LoadXml throws and no file is written; there is no catch here or
        /// around the call in Convert, so the exception leaves Convert.
        /// </summary>
        public void WriteXml(List<Obituary> adList, String dataFolder)
        {
            string head = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n" +
                          "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Beispiel Medienverlag\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";

            string body = "\n";

            foreach (Obituary obi in adList)
            {
                // Values from the input files are escaped; the fixed table values are concatenated
                // as they are.
                body = body + "\n<classified><source>" + obi.zeitungtitel + "</source>";
                body = body + "\n\t<extid>" + SecurityElement.Escape(obi.avmNr) + "</extid>";
                body = body + "\n\t<image>" + SecurityElement.Escape(obi.pdf_path) + "</image>";
                body = body + "\n\t<attribute key=\"od_base_rubrik\">" + obi.category + "</attribute>";
                body = body + "\n\t<attribute key=\"od_base_date_published\">" + obi.issueDate + "</attribute>";
                body = body + "\n\t<attribute key=\"od_deceased_firstname\">" + SecurityElement.Escape(obi.firstName) + "</attribute>";
                body = body + "\n\t<attribute key=\"od_deceased_lastname\">" + obi.lastName + "</attribute>";
                // bookingArea fills both the booking area key and the region key.
                body = body + "\n\t<attribute key=\"od_base_booking_area\">" + obi.bookingArea + "</attribute>";
                body = body + "\n\t<attribute key=\"od_base_region\">" + obi.bookingArea + "</attribute>";
                body = body + "\n\t<attribute key=\"od_base_customer_email\"></attribute>";
                body = body + "\n\t<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(obi.partnerNo) + "</attribute>";
                body = body + "\n\t<attribute key=\"od_deceased_birthday\"></attribute>";
                body = body + "\n\t<attribute key=\"od_deceased_dayofdeath\"></attribute>";
                body = body + "\n\t<attribute key=\"od_deceased_deathcity\"></attribute>";

                // The fulltext attribute is left out entirely when the text is empty, while the
                // other empty attributes are always written.
                if (!String.IsNullOrEmpty(obi.fullText))
                    body = body + "\n\t<attribute key=\"od_base_fulltext\">" + GlobalHelper.ReplaceXmlSpacialCharacter(obi.fullText) + "</attribute>";

                body = body + "\n</classified>";
            }

            string end = "</classifieds>";

            string dataString = head + body + end;

            XmlDocument doc = new XmlDocument();

            doc.LoadXml(dataString);

            // Save takes its encoding from the ISO-8859-1 declaration in head and replaces any
            // organizedAds.xml from an earlier run.
            doc.Save(dataFolder + "organizedAds.xml");
        }

        #endregion Private Methods
    }
}
