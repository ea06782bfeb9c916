/*
 * Reads every XML file in a data folder, turns each child element of a file's root into an ad
 * record, and writes all records into one organizedAds.xml in that folder. convert walks the
 * files, copies the source, urn, pub_date, gp and type children onto an Obituary212, keeps a
 * record only when its source element is non-empty, and passes the whole list to writeXml after
 * the last file. writeXml builds the output as one string and parses it before saving, so a file
 * is written only when the full text is well-formed XML. ConvertJpgsToPdf turns one JPEG into a
 * single-page PDF written beside it.
 */
using ImportApp.Global_Classes;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterLH213
    {
        string xmlPath;

        private LHConfig _lhCon;
        /// <summary>
        /// Errors inside one file are logged with that file's name and the loop goes on to the next
        /// file. Errors outside that loop, including any thrown by writeXml, go to the outer
        /// handler, are logged, and leave no output file written.
        /// </summary>
        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            try
            {
                this._lhCon = _lhCon;
                // True once the current ad element has shown a non-empty source. It decides
                // whether the ad is kept and a fresh record started.
                bool concatMode = false;
                string[] Files = Directory.GetFiles(_strDataFolder, "*.xml");

                // Collects the kept ads of all files, in file order and then element order, for
                // the single writeXml call.
                List<Obituary212> lst = new List<Obituary212>();

                foreach (string file in Files)
                {


                    try
                    {
                        XmlDocument xmlDoc = new XmlDocument();

                        string pdfPath = Path.Combine(_strDataFolder, file);

                        xmlDoc.Load(pdfPath);

                        // The root element is the ad container, whether or not an XML declaration
                        // comes before it.
                        var xmlNode = xmlDoc.DocumentElement;
                        var Anzeigen = xmlDoc.FirstChild;

                        // One record is created per file and is replaced only after an ad is kept.
                        // Values set by an ad without a source therefore stay on this object and
                        // reach the next ad of the same file.
                        Obituary212 objAnzeige = new Obituary212();

                        // Each child of the root is treated as one ad, and each of its children as
                        // one field, matched by element name.
                        foreach (XmlNode Anzeige in xmlNode.ChildNodes)
                        {
                            // Reset for every ad, so a source seen in an earlier ad does not keep
                            // a later one.
                            concatMode = false;
                            foreach (XmlNode node in Anzeige.ChildNodes)
                            {
                                if (node.Name == "source")
                                {
                                    // Whitespace-only text counts as empty, so such an ad is not
                                    // kept.
                                    if (!string.IsNullOrEmpty(node.InnerText.Trim()))
                                    {


                                        #region Standard Anzeigen Format
                                        // The trimmed source code picks the region tag and issue
                                        // name that writeXml later writes as booking area and
                                        // source. The first matching branch wins; for example,
                                        // "0040" or "DNN" both give tag DRE.
                                        if (node.InnerText.Trim() == "01000")
                                        {
                                            objAnzeige.regionShortTag = "HAN";
                                            objAnzeige.obiIssue = "Hannoversche Allgemeine Zeitung/Neue Presse";
                                        }
                                        else if (node.InnerText.Trim() == "001800700")
                                        {
                                            objAnzeige.regionShortTag = "GOET";
                                            objAnzeige.obiIssue = "Göttinger Tageblatt";
                                        }
                                        else if (node.InnerText.Trim() == "001800753")
                                        {
                                            objAnzeige.regionShortTag = "GOET";
                                            objAnzeige.obiIssue = "Eichsfelder Tageblatt";
                                        }
                                        else if (node.InnerText.Trim() == "002402400")
                                        {
                                            objAnzeige.regionShortTag = "PEI";
                                            objAnzeige.obiIssue = "Peiner Allgemeine Zeitung";
                                        }
                                        else if (node.InnerText.Trim() == "002402410")
                                        {
                                            objAnzeige.regionShortTag = "WOL";
                                            objAnzeige.obiIssue = "Aller Zeitung";
                                        }
                                        else if (node.InnerText.Trim() == "002402420")
                                        {
                                            objAnzeige.regionShortTag = "WOL";
                                            objAnzeige.obiIssue = "Wolfsburger Allgemeine Zeitung";
                                        }
                                        else if (node.InnerText.Trim() == "001500158")
                                        {
                                            objAnzeige.regionShortTag = "SCH";
                                            objAnzeige.obiIssue = "Schaumburger Nachrichten";
                                        }

                                        #endregion

                                        #region Neues Anzeigen Format
                                        else if (node.InnerText.Trim() == "0030")
                                        {
                                            objAnzeige.regionShortTag = "BRA";
                                            objAnzeige.obiIssue = "Märkischen Allgemeine Zeitung";
                                        }
                                        else if (node.InnerText.Trim() == "0040" || node.InnerText.Trim() == "DNN")
                                        {
                                            objAnzeige.regionShortTag = "DRE";
                                            objAnzeige.obiIssue = "Dresdner Neue Nachrichten";
                                        }
                                        else if (node.InnerText.Trim() == "0011" || node.InnerText.Trim() == "LVZ")
                                        {
                                            objAnzeige.regionShortTag = "LEI";
                                            objAnzeige.obiIssue = "Leipziger Volkszeitung";
                                        }
                                        else if (node.InnerText.Trim() == "0099")
                                        {
                                            objAnzeige.regionShortTag = "KIE";
                                            objAnzeige.obiIssue = "Kieler Nachrichten";
                                        }
                                        else if (node.InnerText.Trim() == "LN" || node.InnerText.Trim() == "0110")
                                        {
                                            objAnzeige.regionShortTag = "LUE";
                                            objAnzeige.obiIssue = "Lübecker Nachrichten";
                                        }
                                        else if (node.InnerText.Trim() == "OZ" || node.InnerText.Trim() == "0010")
                                        {
                                            objAnzeige.regionShortTag = "MEC";
                                            objAnzeige.obiIssue = "Ostsee-Zeitung GmbH";
                                        }
                                        else if (node.InnerText.Trim() == "TZG")
                                        {
                                            objAnzeige.regionShortTag = "TOR";
                                            objAnzeige.obiIssue = "Torgauer Zeitung";
                                        }

                                        #endregion

                                        // Set for any non-empty source, even one that no branch
                                        // matches. Such an ad is still kept, with tag and issue
                                        // name left null unless carried over from an earlier ad.
                                        concatMode = true;
                                    }
                                }
                                if (node.Name == "urn")
                                {
                                    if (!string.IsNullOrEmpty(Anzeige.InnerText))
                                    {

                                        // The image name is the trimmed urn with ".pdf" appended,
                                        // so urn "A1" gives "A1.pdf". Whether that file exists is
                                        // not checked.
                                        objAnzeige.imagePath = node.InnerText.Trim() + ".pdf";
                                    }
                                }
                                if (node.Name == "pub_date")
                                {
                                    if (!string.IsNullOrEmpty(Anzeige.InnerText))
                                    {
                                        objAnzeige.issueDate = node.InnerText.Trim();
                                    }
                                }
                                if (node.Name == "gp")
                                {
                                    if (!string.IsNullOrEmpty(Anzeige.InnerText))
                                    {
                                        objAnzeige.partnerNo = node.InnerText.Trim();
                                    }
                                }
                                if (node.Name == "type")
                                {
                                    if (!string.IsNullOrEmpty(node.InnerText))
                                    {
                                        // The three code groups do not overlap, so at most one
                                        // branch applies. An unlisted code leaves obituaryTypeId
                                        // at 0, and writeXml then writes no rubric attribute for
                                        // that ad.
                                        if (node.InnerText.Trim() == "001400" || node.InnerText.Trim() == "810100" || node.InnerText.Trim() == "D20002")
                                        {
                                            objAnzeige.obituaryTypeId = 1;
                                            objAnzeige.obituaryShortTag = "TA";
                                        }
                                        if (node.InnerText.Trim() == "001500" || node.InnerText.Trim() == "810200")
                                        {
                                            objAnzeige.obituaryTypeId = 3;
                                            objAnzeige.obituaryShortTag = "GA";
                                        }
                                        if (node.InnerText.Trim() == "001600" || node.InnerText.Trim() == "810300")
                                        {
                                            objAnzeige.obituaryTypeId = 2;
                                            objAnzeige.obituaryShortTag = "DA";
                                        }
                                    }
                                }
                            }

                            // The kept record goes into the list and a new one is started, so
                            // later fields cannot overwrite it.
                            if (concatMode)
                            {
                                lst.Add(objAnzeige);
                                objAnzeige = new Obituary212();
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + ex.Message, false);
                    }
                }

                IFLogger.logDebugMsg("Anzeigen: " + lst.Count.ToString());

                // Runs even when no ad was kept, which writes a root element with no classified
                // children.
                writeXml(lst, _strDataFolder);
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message, false);
            }
        }

        /// <summary>
        /// Scales the image, saves the scaled copy as a JPEG, then builds a one-page PDF in memory
        /// with that image and writes it next to the copy. Returns only the PDF's file name. If the
        /// source file is missing, or any step throws (the error is logged), it returns "".
        /// </summary>
        private string ConvertJpgsToPdf(string jpg, string strDataFolder)
        {
            try
            {
                string path = Path.Combine(strDataFolder, jpg);

                if (File.Exists(path))
                {

                    iTextSharp.text.Rectangle rect = null;
                    using (Bitmap image = new Bitmap(path))
                    {
                        // GlobalHelper.ScaleImage is called with bounds of 1500 by 1500, and its
                        // result is what the PDF page is sized from.
                        System.Drawing.Image newImg = GlobalHelper.ScaleImage(image, 1500, 1500);

                        // The scaled copy gets a new name so the source image is kept; "ad.jpg"
                        // becomes "ad_scaled.jpg".
                        path = path.Replace(".jpg", "_scaled.jpg");

                        // The page is as large as the scaled image, and the document is later
                        // opened with zero margins, so the image fills the page exactly.
                        rect = new iTextSharp.text.Rectangle(0, 0, newImg.Width, newImg.Height);

                        newImg.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }

                    // The PDF bytes are complete only after document.Close, which is why the array
                    // is taken from the stream after that call.
                    using (System.IO.MemoryStream m = new System.IO.MemoryStream())
                    {
                        Document document = new Document(rect, 0, 0, 0, 0);
                        PdfWriter.GetInstance(document, m).SetFullCompression();

                        document.Open();

                        iTextSharp.text.Image gif = iTextSharp.text.Image.GetInstance(path);

                        document.Add(gif);
                        document.Close();

                        // Built from the already renamed path, so "ad_scaled.jpg" becomes
                        // "ad_scaled_converted.pdf".
                        string outFile = path.Replace(".jpg", "_converted.pdf");

                        File.WriteAllBytes(outFile, m.ToArray());

                        return Path.GetFileName(outFile);
                    }
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message, false);

                return "";
            }
        }

        /// <summary>
        /// Writes one classified element per ad, in list order, inside a fixed classifieds root.
        /// The result is saved as organizedAds.xml.
        /// </summary>
        public void writeXml(List<Obituary212> adList, String _strDataFolder)
        {


            // The header and its attributes are the same on every run and do not depend on the
            // ads.
            String start = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?><classifieds creation=\"2011-01-11T01:25:29\" customer=\"Schw\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";

            String body = "";

            // Within each ad the order is source, image, publish date, booking area, partner code,
            // then rubric.
            foreach (Obituary212 adInc in adList)
            {
                body += "<classified><source>";

                body += adInc.obiIssue + "</source>";

                // A null value leaves its element out, but an empty string still writes an empty
                // element. The partner code is the exception, where empty is also left out.
                if (adInc.imagePath != null)
                {
                    body += "<image>" + adInc.imagePath + "</image>";
                }

                if (adInc.issueDate != null)
                {
                    body += "<attribute key=\"od_base_date_published\">" + adInc.issueDate + "</attribute>";
                }

                if (adInc.regionShortTag != null)
                {
                    body += "<attribute key=\"od_base_booking_area\">" + adInc.regionShortTag + "</attribute>";
                }

                if (!string.IsNullOrEmpty(adInc.partnerNo))
                {
                    body += "<attribute key=\"od_base_partner_code\">" + adInc.partnerNo + "</attribute>";
                }

                // 0 means no type was recognized. Values 1, 2 and 3 write TA, DA and GA; any other
                // value writes nothing.
                if (adInc.obituaryTypeId != 0)
                {
                    if (adInc.obituaryTypeId == 1)
                    {
                        body += "<attribute key=\"od_base_rubrik\">TA</attribute>";
                    }
                    if (adInc.obituaryTypeId == 2)
                    {
                        body += "<attribute key=\"od_base_rubrik\">DA</attribute>";
                    }
                    if (adInc.obituaryTypeId == 3)
                    {
                        body += "<attribute key=\"od_base_rubrik\">GA</attribute>";
                    }
                }

                body += "</classified>";
            }

            String end = "</classifieds>";

            String fulltext = start + body + end;

            //writing to file

            XmlDocument doc = new XmlDocument();
            // Values are inserted as raw text, so one containing a character such as & or < makes
            // this parse throw, and nothing is saved.
            doc.LoadXml(fulltext);

            // The path is plain string concatenation, so the folder string must end with a
            // separator for the file to land inside that folder.
            doc.Save(_strDataFolder + "organizedAds.xml");
        }
    }
}
