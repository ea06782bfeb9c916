/*
 * Converts every XML ad file in a folder into one combined classifieds file named organizedAds.xml
 * in that same folder, then deletes the source files that went into it. Convert reads each file,
 * strips any DOCTYPE, loads it and fills one Obituary per file through XPath helpers that fall
 * back to empty strings. A file that throws is logged, gets no ad and so stays in the folder.
 * WriteXml builds the output as text, reparses it with XmlDocument so only well-formed text is
 * saved, and deletes each listed ad's xmlFile only after the save. organizedAds.xml is skipped on
 * input, so an earlier run's output is never read back as an ad.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverter218
    {
        /// <summary>
        /// dataFolder must end with a path separator, because WriteXml appends the output file name
        /// to it by plain concatenation; Directory.GetFiles lists only the top level of the folder,
        /// not subfolders.
        /// </summary>
        public void Convert(LHConfig lhConfig, string dataFolder)
        {
            string[] files = Directory.GetFiles(dataFolder, "*.xml");

            List<Obituary> obituaryList = new List<Obituary>();

            foreach (string file in files)
            {
                // The comparison ignores case, so the output of a previous run is never converted
                // as an ad whatever case the file system reports.
                if (String.Equals(Path.GetFileName(file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
               
                // Any exception for one file is caught below, so one bad file does not stop the
                // others; that file adds no ad and therefore is not deleted by WriteXml.
                try
                {
                    StreamReader tr = new StreamReader(file, Encoding.Default);
                    string xmlString = tr.ReadToEnd();
                    tr.Close();

                    //Remove Doctype from xml document
                    if (xmlString.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) != -1 )
                    {
                        // The end index is relative to doctypeTagBegin, so the cut resumes right
                        // after the first '>' following the declaration, and the line breaks just
                        // before it are trimmed; for example declaration, line break, <!DOCTYPE
                        // Order>, line break, <Order/> becomes declaration, line break, <Order/>.
                        int doctypeTagBegin = xmlString.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) ;
                        int doctypeTagEnd = xmlString.Substring(doctypeTagBegin).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase)  ;
                        xmlString = xmlString.Substring(0, doctypeTagBegin).TrimEnd(new char[]{'\r', '\n'}) + xmlString.Substring(doctypeTagBegin + doctypeTagEnd + 1);
                    }

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlString);
                    // A document with no root element is skipped without an ad, so WriteXml leaves
                    // this file in place.
                    if (doc.DocumentElement == null)
                    {
                        continue;
                    }

                    // Every field falls back to an empty string when its node or attribute is
                    // missing. lastName and category are always empty, and xmlFile holds the
                    // source file path.
                    Obituary o = new Obituary
                        {
                            firstName =
                                GetAttributeValueFromXml(doc, "descendant::LinkedDocs/Motif/MotifHead/DocAttr",
                                                         "strKeyword"),
                            lastName = String.Empty,
                            xmlFile = file,
                            partnerNo =
                                GetAttributeValueFromXml(doc, "descendant::LinkedDocs/Motif/MotifHead/DocAttr/Advertiser/OrigId",
                                                         "strDocId"),
                            category = String.Empty,
                            pdf_path =
                                GetPdfPath(GetAttributeValueFromXml(doc,
                                                                    "descendant::LinkedDocs/Motif/MotifContent/Images/Image[@ePicFileType='9']",
                                                                    "strPathName")),
                            avmNr = GetAttributeValueFromXml(doc, "descendant::Order/OrderHead/OrigId", "strDocId"),
                            issueDate =
                                GetAttributeValueFromXml(doc, "descendant::Order", "dtmPubDateBegin"),
                            fullText =
                                GetElementValueFromXml(doc,
                                                       "descendant::Order/OrderPosAd/Ads/Ad/RawText"),
                            zeitungtitel =
                                GetObiIssueFromNodeList(doc,
                                                        "descendant::LinkedDocs/Motif/MotifHead/DocAttr/PubEditions/PubEdition"),
                            bookingArea =
                                GetRegionsFromNodeList(doc,
                                                       "descendant::LinkedDocs/Motif/MotifHead/DocAttr/PubEditions/PubEdition")
                        };

                    // One ad per source file; avmNr is not checked here, so two files with the
                    // same order ID give two classified entries.
                    obituaryList.Add(o);
                }
                catch (Exception e)
                {
                    // Only the file name and message are logged; ads already in the list are kept
                    // and the loop goes on with the next file.
                    IFLogger.logError(
                        "Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " +
                        e.Message);
                }

            }
            // WriteXml runs even when the list is empty, which writes an output with no classified
            // elements and deletes nothing.
            IFLogger.logDebugMsg("Anzeigen: " + obituaryList.Count);
            // write OrganizedAds.xml which can read by IF-Import-App
            WriteXml(obituaryList, dataFolder);
        }

        /// <summary>
        /// Keeps only the part after the backslash when the path splits into exactly two segments:
        /// "pdf\a.pdf" gives "a.pdf", while "x\pdf\a.pdf" (three segments) and a path with no
        /// backslash come back unchanged.
        /// </summary>
        private static string GetPdfPath(string fullPath)
        {
            try
            {
                if (!fullPath.Contains("\\")) return fullPath;

                string[] tempPath = fullPath.Split(new char[] {'\\'});

                return tempPath.Length != 2 ? fullPath : tempPath[1];
            }
            catch (Exception e)
            {
                // On any exception the input is returned as it is, so the ad keeps the raw path.
                IFLogger.logError("Der Pfad zur PDF Datei ist ungültig! | Message: " + e.Message);
                return fullPath;
            }
        }

        /// <summary>
        /// Returns the plain text of the first node that matches, so WriteXml escapes it once.
        /// </summary>
        private static string GetElementValueFromXml(XmlDocument xmlDocument, string xPath)
        {
            if (xmlDocument == null || xmlDocument.DocumentElement == null) return String.Empty;
            // The descendant:: axis starts at the root element, so the first match in document
            // order below the root wins and the root itself is never matched.
            XmlNode tNode = xmlDocument.DocumentElement.SelectSingleNode(xPath);
            return tNode == null ? String.Empty : tNode.InnerText;
        }

        private static string GetAttributeValueFromXml(XmlDocument xmlDocument, string xPath, string attributeName)
        {
            if (xmlDocument == null || xmlDocument.DocumentElement == null) return String.Empty;

            // Only the first node in document order is read; later matches are ignored.
            XmlNode tNode = xmlDocument.DocumentElement.SelectSingleNode(xPath);
            if (tNode == null || tNode.Attributes == null) return String.Empty;
            XmlAttribute dTitle = tNode.Attributes[attributeName];
            return dTitle == null ? String.Empty : dTitle.InnerXml;
        }

        /// <summary>
        /// Builds a comma-separated region list from the edition names. Each tag is added at most
        /// once, in the order it is first met; for example, editions "590500", "090100" and
        /// "590500" give "ndz,Zentarix".
        /// </summary>
        private static string GetRegionsFromNodeList(XmlDocument xmlDocument, string xPath)
        {
            string regions = String.Empty;
            // SelectNodes runs on the document rather than the root element, so the descendant::
            // path also takes the root into account.
            XmlNodeList tNodeList = xmlDocument.SelectNodes(xPath);
            if (tNodeList == null) return regions;

            foreach (XmlNode item in tNodeList)
            {
                if (item.Attributes == null) continue;
                XmlAttribute dTitle = item.Attributes["strName"];
                // Editions without a strName attribute add nothing.
                if (dTitle == null)
                    continue;
                // Matching is by substring, so a name that merely contains the number counts, and
                // one edition whose name contains both numbers adds both tags.
                if (dTitle.InnerXml.Contains("590500") && !regions.Contains("ndz"))
                {
                    regions = String.IsNullOrEmpty(regions) ? regions + "ndz" : regions + ",ndz";
                }

                if (dTitle.InnerXml.Contains("090100") && !regions.Contains("Zentarix"))
                {
                    regions = String.IsNullOrEmpty(regions) ? regions + "Zentarix" : regions + ",Zentarix";
                }
            }
            return regions;
        }

        /// <summary>
        /// Unlike GetRegionsFromNodeList it stops at the first edition that matches, so editions
        /// "090100" then "590500" give "Regionalzeitung Süd"; within one edition the "590500" test
        /// runs first, and no match gives an empty string.
        /// </summary>
        private static string GetObiIssueFromNodeList(XmlDocument xmlDocument, string xPath)
        {
            XmlNodeList tNodeList = xmlDocument.SelectNodes(xPath);
            if (tNodeList == null) return String.Empty;

            foreach (XmlNode item in tNodeList)
            {
                if (item.Attributes == null) continue;
                XmlAttribute dTitle = item.Attributes["strName"];
                if (dTitle == null)
                    continue;
                if (dTitle.InnerXml.Contains("590500"))
                    return "Regionalzeitung Nord";

                if (dTitle.InnerXml.Contains("090100"))
                    return "Regionalzeitung Süd";
            }
            return String.Empty;
        }

        /// <summary>
        /// Public, so it can also be called with a list not built by Convert; an ad whose xmlFile
        /// is null fails the File.Exists test and nothing is deleted for it.
        /// </summary>
        public void WriteXml(List<Obituary> adList, string dataFolder)
        {
            // XmlDocument.Save with a file path writes the file in the encoding named by this
            // declaration.
            string extern_openTag = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n" +
                                  "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Sample Media House\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string extern_body = "\n";

            foreach (Obituary o in adList)
            {
                DateTime tParsedDate;
                // A value that does not parse under the current culture leaves DateTime.MinValue,
                // which still formats as eight digits; a parsed value is written as year, month
                // and day with no separators.
                DateTime.TryParse(o.issueDate, out tParsedDate);
                extern_body += "\n<classified>" + "<source>" + o.zeitungtitel + "</source>"; // Zeitungstitel statt Quelle
                extern_body += "\n\t<extid>" + o.avmNr + "</extid>";
                extern_body += "\n\t<image>" + o.pdf_path + "</image>";
                extern_body += "\n\t<attribute key=\"od_base_rubrik\">" + o.category + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_date_published\">" + tParsedDate.ToString("yyyyMMdd") + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_deceased_firstname\">" + o.firstName + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_deceased_lastname\">" + o.lastName + "</attribute>";
                // These keys are always written empty, while od_base_region below carries the list
                // built by GetRegionsFromNodeList.
                extern_body += "\n\t<attribute key=\"od_base_booking_area\">" + ""  + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_region\">" + o.bookingArea + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_customer_email\">" + "" + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_partner_code\">" + o.partnerNo + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_deceased_birthday\">" + "" + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_deceased_dayofdeath\">" + "" + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_deceased_deathcity\">" + "" + "</attribute>";
                // The full text is read as plain text and escaped here once; the element is left
                // out entirely when the text is empty.
                if (!String.IsNullOrEmpty(o.fullText)) extern_body += "\n\t<attribute key=\"od_base_fulltext\">" + GlobalHelper.ReplaceXmlSpacialCharacter(o.fullText) + "</attribute>";
                extern_body += "\n\t<attribute key=\"od_base_premium\">" + "" + "</attribute>";
                // Convert never sets isDelete, so only callers passing their own ads get the
                // storno element.
                if (o.isDelete)
                {
                    extern_body += "\n\t<attribute key=\"od_base_storno\">" + 1 + "</attribute>";
                }
                extern_body += "\n</classified>";
            }

            string extern_closeTag = "</classifieds>";

            string output = extern_openTag + extern_body + extern_closeTag;


            // If the assembled text is not well-formed, LoadXml throws here: nothing is saved, no
            // source file is deleted, and the exception leaves Convert, which does not catch it.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(output);
            // Save overwrites an earlier organizedAds.xml in the folder.
            doc.Save(dataFolder + "organizedAds.xml");

            // Source files are deleted only after the save succeeds. Convert sets xmlFile to
            // the path each ad was read from.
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
