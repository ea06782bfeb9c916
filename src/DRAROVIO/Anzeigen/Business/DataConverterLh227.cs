/*
 * Converts XML files that each hold a list of classified ads into one combined organizedAds.xml in
 * the same folder, then deletes the source files. Convert walks the children of the first child of
 * each root, maps known child elements onto an Obituary, turns the rubric name into a short code
 * through GetObituaryType, and keeps only the first ad seen for each avmNr across all files.
 * WriteXml escapes each value with SecurityElement.Escape, reparses the text with XmlDocument,
 * saves it, and then deletes the source path of every kept ad. A file that throws is logged; ads
 * it yielded before the error stay in the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    internal class DataConverterLh227
    {
        /// <summary>
        /// dataFolder needs a trailing path separator because WriteXml appends the output name to
        /// it directly; organizedAds.xml is skipped so a previous output is not read as input.
        /// </summary>
        public void Convert(LHConfig lhConfig, string dataFolder)
        {
            string[] files = Directory.GetFiles(dataFolder, "*.xml");

            List<Obituary> obituaryList = new List<Obituary>();

            foreach (string file in files)
            {
                if (String.Equals(Path.GetFileName(file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                try
                {
                    StreamReader tr = new StreamReader(file, Encoding.Default);
                    string xmlString = tr.ReadToEnd();

                    tr.Close();

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlString);

                    // Assumes that the classifieds sit in the first child of the root element. A
                    // different layout either throws, which gets logged, or picks up the wrong
                    // nodes.
                    foreach (XmlNode classified in doc.DocumentElement.ChildNodes[0].ChildNodes)
                    {
                        // Each classified gets its own Obituary tagged with the source path, so
                        // several ads can point at one file.
                        Obituary ans = new Obituary();
                        ans.xmlFile = file;

                        foreach (XmlNode value in classified.ChildNodes)
                        {
                            // Element names are matched case-sensitively; unknown children are
                            // ignored, and the fields they would fill stay null.
                            switch (value.Name)
                            {
                                case "source":
                                    ans.zeitungtitel = value.InnerText;
                                    break;
                                case "extid":
                                    ans.avmNr = value.InnerText;
                                    break;
                                case "image":
                                    ans.pdf_path = value.InnerText;
                                    break;
                                case "email":
                                    ans.customerMail = value.InnerText;
                                    break;
                                case "attribute":
                                    // This continue moves on to the next child element of the same
                                    // classified, not to the next classified.
                                    if (value.Attributes == null) continue;
                                    // Keys are compared after ToLower, so "OD_BASE_RUBRIK" also
                                    // matches; an attribute element without a key attribute throws
                                    // here, the catch abandons the rest of the file, yet ads
                                    // already taken from it stay listed and the file is still
                                    // deleted.
                                    if (value.Attributes["key"].Value.ToLower() == "od_base_rubrik")
                                    {
                                        ans.category = GetObituaryType(value.InnerText);
                                    }
                                    if (value.Attributes["key"].Value.ToLower() == "od_base_date_published")
                                    {
                                        ans.issueDate = value.InnerText;
                                    }
                                    if (value.Attributes["key"].Value.ToLower() == "od_partner_number")
                                    {
                                        ans.partnerNo = value.InnerText;
                                    }
                                    break;
                            }
                        }

                        // The first ad seen for an avmNr wins; a file whose ads are all duplicates
                        // has none in the list and is therefore not deleted.
                        if (AdNotAlreadyInList(ans, obituaryList))
                        {
                            obituaryList.Add(ans);
                        }
                    }
                }
                catch (Exception e)
                {
                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + e.Message);
                }

            }
            IFLogger.logDebugMsg("Anzeigen: " + obituaryList.Count);
            // write OrganizedAds.xml which can read by IF-Import-App
            WriteXml(obituaryList, dataFolder);
        }

        private bool AdNotAlreadyInList(Obituary obi, List<Obituary> adList)
        {
            // A linear scan per ad, so building the list costs time that grows with the square of
            // the ad count; two ads without an extid both have a null avmNr, compare equal, and
            // only the first is kept.
            return adList.All(obiInList => obiInList.avmNr != obi.avmNr);
        }

        /// <summary>
        /// Exact, case-sensitive match on the rubric text; anything else falls through to "TA", so
        /// "nachrufe" in lower case gives "TA", not "NA", and null, which a string switch matches
        /// to no case, also gives "TA".
        /// </summary>
        private string GetObituaryType(string rubrik)
        {
            try
            {
                switch (rubrik)
                {
                    case "Nachrufe":
                        return "NA";
                    case "Trauerdanksagungen":
                        return "DA";
                    case "Traueranzeigen":
                        return "TA";
                    case "Jahresgedenken":
                        return "MA";

                }
            }
            catch (Exception e)
            {
                IFLogger.logError("Anzeigentype konnte nicht ermittelt werden | Message: " + e.Message) ;
            }
            return "TA";
        }

        /// <summary>
        /// SecurityElement.Escape replaces the five XML special characters and returns null for
        /// null, which concatenates as nothing, so absent fields become empty elements; issueDate
        /// is written as received, not reformatted.
        /// </summary>
        public void WriteXml(List<Obituary> adList, string dataFolder)
        {
            string extern_openTag = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>" + "\n" +
                                    "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Sample Media House\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string extern_body = "\n";
            foreach (Obituary o in adList)
            {
                DateTime tParsedDate;
                DateTime.TryParse(o.issueDate, out tParsedDate);
                extern_body += "\n<classified>" + "<source>" + SecurityElement.Escape(o.zeitungtitel) + "</source>";
                extern_body += "\n\t<extid>" + SecurityElement.Escape(o.avmNr) + "</extid>";
                extern_body += "\n\t<image>" + SecurityElement.Escape(o.pdf_path) + "</image>";
                extern_body += "\n\t<attribute key=\"od_base_rubrik\">" + SecurityElement.Escape(o.category) + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(o.issueDate) + "</attribute>";
                // Both keys take bookingArea, which Convert in this class never sets, so for its
                // ads both come out empty.
                extern_body += "\n\t<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(o.bookingArea) + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_region\">" + SecurityElement.Escape(o.bookingArea) + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_customer_email\">" + SecurityElement.Escape(o.customerMail) + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(o.partnerNo) + "</attribute>";

                extern_body += "\n</classified>";
            }

            var extern_closeTag = "</classifieds>";

            var output = extern_openTag + extern_body + extern_closeTag;
            XmlDocument doc = new XmlDocument();
            // Reparsing checks the output before Save; if it throws, the exception leaves Convert
            // uncaught and no source file is deleted.
            doc.LoadXml(output);
            doc.Save(dataFolder + "organizedAds.xml");

            // Several ads can share one source path; the first pass deletes the file and later
            // File.Exists checks find it gone.
            foreach (Obituary o in adList)
            {
                if (File.Exists(o.xmlFile))
                {
                    File.Delete(o.xmlFile);
                }
            }

        }
    }
}
