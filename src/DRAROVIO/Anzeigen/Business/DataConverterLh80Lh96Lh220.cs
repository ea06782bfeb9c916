/*
 * Collects classified nodes from the XML files in the data folder whose start date is on or before
 * a given publish date, and writes them into organizedAds.xml. convert reads each file through
 * XMLAnalyzer80, sorts the entries with DateSorterMinToMax and stores the license holder ID in
 * lh_id for writeXml. For ID 96, writeXml rewrites each node to insert an image element naming a
 * matching PDF; for other IDs it copies the nodes unchanged. After saving, the source XML file of
 * every collected entry is deleted.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Security;
using ImportApp.Global_Classes; 
using System.Collections.Generic;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterLh80Lh96Lh220
    {

        private LHConfig licenseholderConfig;

        private const string STR_FILE_ID = "DataConverterLh80Lh96Lh220";
        //LH_ID 80 oder 96
        private const string STR_NEWSPAPERNAME_FOR_TABMODULE = "Verlagshaus Nord";

        /// <summary>
        /// Konvertiert die Anzeigen aus dem Format ins interne Klassenformat
        /// </summary>
        /// <param name="_strDataFolder"></param>
        public void convert(LHConfig _lhCon, string _strDataFolder, string publishDate)
        {
            licenseholderConfig = _lhCon;
            string[] files = Directory.GetFiles(_strDataFolder);

            ArrayList obituaryList = new ArrayList();
            List<Obituary80> obituary80 = new List<Obituary80>();

            // writeXml reads this value, so convert must set it first. Until then lh_id is -1, and
            // writeXml copies nodes unchanged.
            lh_id = _lhCon.ID;

            // Die 80 kommen als einzelne XML-Dateien + PDF-Dateien!
            foreach (string file in files)
            {
                // All files are listed and then filtered to .xml, leaving out the previous output.
                if (file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) && !String.Equals(Path.GetFileName(file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                {
                    XMLAnalyzer80 xmlAnal1 = new XMLAnalyzer80(file);
                    DateTime dtPublishDate = DateTime.MinValue;
                    DateTime dtEt_anfang = DateTime.MinValue;
                    // Both dates must parse, otherwise the file is skipped without a log entry and
                    // stays on disk. Files whose start date is after the publish date also stay on
                    // disk.
                    if (DateTime.TryParse(publishDate, out dtPublishDate) && DateTime.TryParse(xmlAnal1.Et_anfang, out dtEt_anfang))
                    {
                        if (DateTime.Compare(dtPublishDate, dtEt_anfang) >= 0)
                        {
                            Obituary80 obituary = new Obituary80();
                            obituary.issueDate = xmlAnal1.Et_anfang;

                            XmlNodeList classifieds = xmlAnal1.getClassifiedNode();
                            if (classifieds != null && classifieds.Count > 0)
                            {
                                obituary.xNode = classifieds;
                                obituary.xmlFile = file;

                                obituary80.Add(obituary);
                            }
                            else IFLogger.logDebugMsg("ACHTUNG: Keine XML-DATEN gefunden in " + Path.GetFileName(file) + "!");
                        }
                    }
                }
            }

            foreach (Obituary80 obituary in obituary80)
            {
                obituaryList.Add(obituary);
            }

            // The order of classified elements in the output follows this comparer rather than the
            // file listing.
            obituaryList.Sort(new DateSorterMinToMax());

            IFLogger.logDebugMsg("Anzeigen: " + obituaryList.Count.ToString());
            writeXml(obituaryList, _strDataFolder);
        }

        /// <summary>
        /// Baut die XML
        /// </summary>
        /// <param name="adList"></param>
        public void writeXml(ArrayList adList, string _strDataFolder)
        {
            string startTag = @"<?xml version=""1.0"" encoding=""ISO-8859-1"" ?>
<classifieds creation=""2011-01-11T01:25:29"" customer=""Verlagshaus Nord"" version=""1.1"" xsi:schemaLocation=""http://www.markt.de/yaf/yaf.xsd"" xmlns=""http://www.markt.de/yaf"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">";
            string ad_content = "\n";

            foreach (Obituary80 obituary in adList)
            {
                foreach (XmlNode node in obituary.xNode)
                {
                    if (lh_id == 96)
                    {
                        string innerAdContent = node.OuterXml;
                        string extId1 = "<extid>";
                        string extId2 = "</extid>";
                        int pos1 = innerAdContent.IndexOf(extId1, StringComparison.OrdinalIgnoreCase);
                        if (pos1 != -1)
                        {
                            // pos2 is the first closing extid tag anywhere in the node, so only
                            // the first extid counts.
                            int pos2 = innerAdContent.IndexOf(extId2, StringComparison.OrdinalIgnoreCase);
                            if (pos2 != -1)
                            {
                                // pos3 is counted from just after the closing tag. For '<extid>
                                // 4711 </extid>\n<x/>', ExtId is 4711 and pos3 is 1, so the
                                // newline is dropped and copying resumes at '<x/>'. A node with no
                                // tag after the extid is left out.
                                int pos3 = innerAdContent.Substring(pos2 + extId2.Length).IndexOf('<');
                                if (pos3 != -1)
                                {
                                    string ExtId = innerAdContent.Substring(pos1 + extId1.Length, pos2 - pos1 - extId1.Length);
                                    ExtId = ExtId.Trim();

                                    // The first PDF whose name starts with the trimmed extid, followed
                                    // by nothing or by a character that is not a letter or digit, wins.
                                    // For example, extid "4711" matches "4711_a.pdf" but not
                                    // "47110.pdf". A node with no matching PDF is left out of the
                                    // feed.
                                    string[] pdfFiles = Directory.GetFiles(_strDataFolder, "*.pdf");
                                    foreach (string pdfFile in pdfFiles)
                                    {
                                        string pdfName = Path.GetFileNameWithoutExtension(pdfFile);
                                        if (pdfName.StartsWith(ExtId) && (pdfName.Length == ExtId.Length || !char.IsLetterOrDigit(pdfName[ExtId.Length])))
                                        {
                                            // The node is rebuilt from the text up to the opening
                                            // tag, the trimmed extid, an image element holding the
                                            // escaped PDF file name, and the rest of the node.
                                            ad_content += innerAdContent.Substring(0, pos1 + extId1.Length);
                                            ad_content += ExtId + @"</extid>
<image>" + SecurityElement.Escape(Path.GetFileName(pdfFile)) + "</image>\n";
                                            ad_content += innerAdContent.Substring(pos2 + extId2.Length + pos3) + "\n";
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else ad_content += node.OuterXml;
                }
            }

            string endTag = @"</classifieds>";

            string output = startTag + ad_content + endTag;

            XmlDocument xmlDoc = new XmlDocument();
            // Malformed text throws here, so nothing is saved or deleted; convert has no catch.
            xmlDoc.LoadXml(output);

            xmlDoc.Save(_strDataFolder + "organizedAds.xml");

            // This also deletes a collected file whose nodes were all dropped for lack of a
            // matching PDF.
            foreach (Obituary80 obituary in adList)
            {
                if (File.Exists(obituary.xmlFile))
                    File.Delete(obituary.xmlFile);
            }
        }

        /// <summary>
        /// Set by convert from the license holder config and read by writeXml; it stays -1 until
        /// convert runs.
        /// </summary>
        int lh_id = -1;
    }
}
