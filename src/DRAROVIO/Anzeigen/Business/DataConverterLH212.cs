/*
 * Reads every XML file in the data folder, treating each child of the root element as one ad. Only
 * ads whose source code maps to a known region tag and issue name become Obituary212 objects. The
 * source, urn, pub_date, gp and type children fill the object's fields, and the finished list goes
 * to writeXml, which rebuilds a single organizedAds.xml in that folder. The flags anzeigeVorhanden
 * and issueFalsch carry the verdict on one classified from its child loop to the decision whether
 * to add it. ConvertJpgsToPdf scales one JPEG, wraps it in a single-page PDF and returns the new
 * file name.
 */
using ImportApp.Global_Classes;
using iTextSharp.text.xml.simpleparser;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security;
using System.Web;
using System.Xml;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Drawing;
using ImportApp.Properties;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterLH212
    {
        string xmlPath;
        LHConfig _lhCon;

        /// <summary>
        /// Errors are handled at two levels. A failure inside one file is logged with the file
        /// name, and the rest of that file's ads are lost, but ads it yielded before the failure
        /// stay in the list. A failure outside that loop, for example in writeXml, is logged and
        /// nothing is saved.
        /// </summary>
        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            try
            {
                this._lhCon = _lhCon;
                bool anzeigeVorhanden = false;
                // Set when a non-empty source matches no known code. It is checked and cleared
                // only after a classified that had a source, so an unknown source drops just that
                // one ad.
                bool issueFalsch = false;
               
                // GetFiles returns paths that already include the folder, and Path.Combine returns
                // its second argument unchanged when that argument is rooted, so for an absolute
                // folder data equals file.
                string[] filesAnzeige = Directory.GetFiles(_strDataFolder, "*.xml");
                List<Obituary212> allObiList = new List<Obituary212>();
                foreach (string file in filesAnzeige)
                {
                    try
                    {
                        // One object is created per file and replaced after every classified, so
                        // each ad added to the list is a separate instance.
                        Obituary212 curObi = new Obituary212();
                        XmlDocument tempDoc = new XmlDocument();
                        string data = Path.Combine(_strDataFolder, file);
                        tempDoc.Load(data);
                        // The root element is taken as the classifieds root, whether or not an XML
                        // declaration or comments come before it.
                        XmlNode classifieds = tempDoc.DocumentElement;
                        XmlNode adata = tempDoc.FirstChild;
                        // For an ad to be read, its fields must be direct children of the
                        // classified element.
                        foreach (XmlNode classified in classifieds.ChildNodes)
                        {
                            // An ad counts as complete only when it had a non-empty source. A
                            // classified with no source element is not added, and its fields are
                            // discarded before the next classified.
                            anzeigeVorhanden = false;
                            foreach (XmlNode classifiedData in classified.ChildNodes)
                            {
                                if (classifiedData.Name == "source")
                                {
                                    // The code is compared after trimming and otherwise matched
                                    // exactly and case-sensitively. For example, a source of "
                                    // 0040 " trims to 0040 and gives region tag DRE, the same as
                                    // DNN does.
                                    if (!string.IsNullOrEmpty(classifiedData.InnerText.Trim()))
                                    {
                                        if (classifiedData.InnerText.Trim() == "01000")
                                        {
                                            curObi.regionShortTag = "HAN";
                                            curObi.obiIssue = "Hannoversche Allgemeine Zeitung/Neue Presse";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "001800700")
                                        {
                                            curObi.regionShortTag = "GOET";
                                            curObi.obiIssue = "Göttinger Tageblatt";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "001800753")
                                        {
                                            curObi.regionShortTag = "GOET";
                                            curObi.obiIssue = "Eichsfelder Tageblatt";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "002402400")
                                        {
                                            curObi.regionShortTag = "PEI";
                                            curObi.obiIssue = "Peiner Allgemeine Zeitung";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "002402410")
                                        {
                                            curObi.regionShortTag = "WOL";
                                            curObi.obiIssue = "Aller Zeitung";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "002402420")
                                        {
                                            curObi.regionShortTag = "WOL";
                                            curObi.obiIssue = "Wolfsburger Allgemeine Zeitung";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "001500158" || classifiedData.InnerText.Trim() == "00158")
                                        {
                                            curObi.regionShortTag = "SCH";
                                            curObi.obiIssue = "Schaumburger Nachrichten";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "00400")
                                        {
                                            curObi.regionShortTag = "SCH";
                                            curObi.obiIssue = "Schaumburger Zeitung";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "00420")
                                        {
                                            curObi.regionShortTag = "SCH";
                                            curObi.obiIssue = "Schaumburg Lippische Landeszeitung";
                                        }
                                        // .. Zeitungen MAZ
                                        else if (classifiedData.InnerText.Trim() == "0030")
                                        {
                                            curObi.regionShortTag = "BRA";
                                            curObi.obiIssue = "Märkischen Allgemeine Zeitung";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "0040" || classifiedData.InnerText.Trim() == "DNN")
                                        {
                                            curObi.regionShortTag = "DRE";
                                            curObi.obiIssue = "Dresdner Neue Nachrichten";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "0011"  || classifiedData.InnerText.Trim() == "LVZ")
                                        {
                                            curObi.regionShortTag = "LEI";
                                            curObi.obiIssue = "Leipziger Volkszeitung";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "0099")
                                        {
                                            curObi.regionShortTag = "KIE";
                                            curObi.obiIssue = "Kieler Nachrichten";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "LN" || classifiedData.InnerText.Trim() == "0110")
                                        {
                                            curObi.regionShortTag = "LUE";
                                            curObi.obiIssue = "Lübecker Nachrichten";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "OZ" || classifiedData.InnerText.Trim() == "0010")
                                        {
                                            curObi.regionShortTag = "MEC";
                                            curObi.obiIssue = "Ostsee-Zeitung GmbH";
                                        }
                                        else if (classifiedData.InnerText.Trim() == "TZG")
                                        {
                                            curObi.regionShortTag = "TOR";
                                            curObi.obiIssue = "Torgauer Zeitung";
                                        }
                                        else
                                        {
                                            issueFalsch = true;
                                        }
                                        // Set for any non-empty source, known or not, so an
                                        // unknown code still reaches the branch that checks
                                        // issueFalsch.
                                        anzeigeVorhanden = true;
                                    }
                                }
                                // The trimmed urn text becomes the image file name with .pdf
                                // appended; a urn of 12345 yields 12345.pdf.
                                if (classifiedData.Name == "urn")
                                {
                                    if (!string.IsNullOrEmpty(classified.InnerText))
                                    {
                                        curObi.imagePath = classifiedData.InnerText.Trim() + ".pdf";
                                    }
                                }
                                // The trimmed pub_date text is kept in its delivered format and
                                // written by writeXml as od_base_date_published.
                                if (classifiedData.Name == "pub_date")
                                {
                                    if (!string.IsNullOrEmpty(classified.InnerText))
                                    {
                                        curObi.issueDate = classifiedData.InnerText.Trim();
                                    }
                                }
                                // The gp value becomes the partner number, which writeXml writes
                                // only when it is non-empty.
                                if (classifiedData.Name == "gp")
                                {
                                    if (!string.IsNullOrEmpty(classified.InnerText))
                                    {
                                        curObi.partnerNo = classifiedData.InnerText.Trim();
                                    }
                                }
                                // Three groups of type codes map to a type id and short tag:
                                // 001400, 810100 and D20002 give 1/TA; 001500 and 810200 give
                                // 3/GA; 001600 and 810300 give 2/DA. Any other code leaves
                                // obituaryTypeId at 0, so writeXml emits no rubrik attribute for
                                // that ad.
                                if (classifiedData.Name == "type")
                                {
                                    if (!string.IsNullOrEmpty(classifiedData.InnerText))
                                    {
                                        if (classifiedData.InnerText.Trim() == "001400" ||
                                            classifiedData.InnerText.Trim() == "810100" ||
                                            classifiedData.InnerText.Trim() == "D20002"
                                            )
                                        {
                                            curObi.obituaryTypeId = 1;
                                            curObi.obituaryShortTag = "TA";

                                        }
                                        if (classifiedData.InnerText.Trim() == "001500" || classifiedData.InnerText.Trim() == "810200")
                                        {
                                            curObi.obituaryTypeId = 3;
                                            curObi.obituaryShortTag = "GA";

                                        }
                                        if (classifiedData.InnerText.Trim() == "001600" || classifiedData.InnerText.Trim() == "810300")
                                        {
                                            curObi.obituaryTypeId = 2;
                                            curObi.obituaryShortTag = "DA";

                                        }
                                      

                                    }
                                }
                            }
                            // Only a classified with a non-empty source arrives here with the flag
                            // set. It is added unless its source was unknown, and issueFalsch is
                            // cleared so the next classified starts fresh.
                            if (anzeigeVorhanden)
                            {
                                if (!issueFalsch)
                                {
                                    allObiList.Add(curObi);
                                    
                                }
                                issueFalsch = false;
                                //Anzeige komplett
                                curObi = new Obituary212();
                            }
                            else
                            {
                                curObi = new Obituary212();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + ex.Message, false);
                    }

                }
                // The logged count is the number of ads passed to writeXml, summed over all files.
                IFLogger.logDebugMsg("Anzeigen: " + allObiList.Count);
                // writeXml runs even when the list is empty, which produces a file holding only
                // the root element.
                writeXml(allObiList, _strDataFolder);
            }
            catch (Exception ex)
            {
                ImportApp.Global_Classes.IFLogger.logError(ex.Message, false);
            }
        }

        /// <summary>
        /// Takes the JPEG named jpg in strDataFolder, passes it to GlobalHelper.ScaleImage with
        /// 1500 and 1500, saves the result beside it and builds a one-page PDF around that saved
        /// copy. Returns the PDF file name without its folder, or an empty string when the JPEG
        /// does not exist or any step throws; a thrown error is logged.
        /// </summary>
        private string ConvertJpgsToPdf(string jpg, string strDataFolder)
        {
            try
            {
                string jpgFile = Path.Combine(strDataFolder, jpg);
                if (File.Exists(jpgFile))
                {
                    iTextSharp.text.Rectangle pdfPageSize = null;
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(jpgFile))
                    {
                        System.Drawing.Image pdfImg = GlobalHelper.ScaleImage(bmp, 1500, 1500);
                        // The rename depends on the lowercase .jpg extension: photo.jpg becomes
                        // photo_scaled.jpg here and photo_scaled_converted.pdf further down.
                        jpgFile = jpgFile.Replace(".jpg", "_scaled.jpg");
                        // The page is sized from the scaled image rather than the original, so the
                        // page matches the JPEG that gets embedded.
                        pdfPageSize = new iTextSharp.text.Rectangle(0, 0, pdfImg.Width, pdfImg.Height);
                        pdfImg.Save(jpgFile, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Zero margins on all four sides let the image start at the page edge.
                        Document pdfDoc = new Document(pdfPageSize, 0, 0, 0, 0);
                        // The PDF is built in memory and copied to disk only after Close has
                        // completed the document in the stream.
                        PdfWriter.GetInstance(pdfDoc, ms).SetFullCompression();

                        pdfDoc.Open();
                        iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(jpgFile);
                        pdfDoc.Add(img);
                        pdfDoc.Close();

                        string outpdfFile = jpgFile.Replace(".jpg", "_converted.pdf");
                        // File.WriteAllBytes replaces any existing file of the same name.
                        File.WriteAllBytes(outpdfFile, ms.ToArray());

                        return System.IO.Path.GetFileName(outpdfFile);
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                ImportApp.Global_Classes.IFLogger.logError(ex.Message, false);
                return "";
            }
        }

        /// <summary>
        /// The output is built by string concatenation, with feed values escaped for XML. The
        /// creation timestamp in the header is fixed.
        /// </summary>
        public void writeXml(List<Obituary212> adList, string _strDataFolder)
        {
            // The header declares ISO-8859-1, and XmlDocument.Save writes with the encoding named
            // in the declaration, so umlauts in the issue names are stored in that character set.
            string xmlTopic = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?><classifieds creation=\"2011-01-11T01:25:29\" customer=\"Schw\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string adString = "";
            foreach (Obituary212 ad in adList)
            {
                // obiIssue is written for every ad, even when it is null, so each classified has a
                // source element. This value and regionShortTag come from the fixed table in
                // convert and are inserted without escaping.
                adString = adString + "<classified>" + "<source>" + ad.obiIssue + "</source>";
                if (ad.imagePath != null)
                {
                    adString = adString + "<image>" + SecurityElement.Escape(ad.imagePath)  + "</image>";
                }
                if (ad.issueDate != null)
                {
                    adString = adString + "<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(ad.issueDate) + "</attribute>";
                }
                if (ad.regionShortTag != null)
                {
                    adString = adString + "<attribute key=\"od_base_booking_area\">" + ad.regionShortTag + "</attribute>";
                }

                if (!string.IsNullOrEmpty(ad.partnerNo))
                {
                    adString = adString + "<attribute key=\"od_base_partner_code\">" + SecurityElement.Escape(ad.partnerNo) + "</attribute>";
                }
                // The numeric type id is turned back into its short tag here. An id of 0, or any
                // id outside 1 to 3, writes no rubrik.
                if (ad.obituaryTypeId != 0)
                {
                    if(ad.obituaryTypeId == 1)
                    {
                        adString += "<attribute key=\"od_base_rubrik\">TA</attribute>";
                    }
                    if (ad.obituaryTypeId == 2)
                    {
                        adString += "<attribute key=\"od_base_rubrik\">DA</attribute>";
                    }
                    if (ad.obituaryTypeId == 3)
                    {
                        adString += "<attribute key=\"od_base_rubrik\">GA</attribute>";
                    }
                }
               
                    
                adString = adString + "</classified>";
            }
            string xmlBottom = "</classifieds>";
            string xmlDoc = xmlTopic + adString + xmlBottom;
            XmlDocument xmlDocument = new XmlDocument();
            // Reparsing the concatenated string checks that it is well-formed. If it is not,
            // LoadXml throws, convert's outer catch logs the error and no file is saved.
            xmlDocument.LoadXml(xmlDoc);
            // The file name is appended without a separator, so the folder path must end with one;
            // a folder of data\ gives data\organizedAds.xml.
            xmlDocument.Save(_strDataFolder + "organizedAds.xml");
        }
    }
}
