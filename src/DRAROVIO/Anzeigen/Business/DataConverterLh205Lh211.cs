/*
 * Converts each JPEG in the data folder into a single-page PDF with the same base name. It then
 * reads every other XML file in the folder and turns each child of the root into an Obituary205,
 * with source and rubric codes translated to names by GetVerlagName and GetRubrik. Each input XML
 * file is deleted once all its ads are read, and writeXml writes the collected ads to
 * organizedAds.xml in the same folder. For configuration 211, image names are rewritten to the
 * .pdf extension, which is the name the JPEG step gives its output.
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
    class DataConverterLh205Lh211
    {
        string xmlPath;
        LHConfig _lhCon;

        internal void convert(LHConfig _lhCon, string _strDataFolder)
        {
            try
            {
                this._lhCon = _lhCon;
                string[] jpgs = Directory.GetFiles(_strDataFolder, "*.jpg");
                // create new pdfs
                ConvertJpgsToPdf(jpgs, _strDataFolder);
                bool anzeigeVorhanden = false;
                string[] filesAnzeige = Directory.GetFiles(_strDataFolder, "*.xml");
                List<Obituary205> allObiList = new List<Obituary205>();
                foreach (string file in filesAnzeige)
                {
                    // Skipping organizedAds.xml, compared without regard to case, keeps the output
                    // of an earlier call from being read back as input and deleted.
                    if (String.Equals(Path.GetFileName(file), "organizedAds.xml", StringComparison.OrdinalIgnoreCase))
                        continue;
                    try
                    {
                        Obituary205 curObi = new Obituary205();
                        XmlDocument tempDoc = new XmlDocument();
                        string data = Path.Combine(_strDataFolder, file);
                        tempDoc.Load(data);
                        XmlNode classifieds = tempDoc.DocumentElement;
                        XmlNode adata = tempDoc.FirstChild;
                        // Every child of the root becomes an ad, with no check that it carries a
                        // source or an image; any field it lacks stays null.
                        foreach (XmlNode classified in classifieds.ChildNodes)
                        {

                            foreach (XmlNode classifiedData in classified.ChildNodes)
                            {
                                // Element names are compared exactly and case-sensitively here.
                                if (classifiedData.Name == "source")
                                {
                                    curObi.obiIssue = GetVerlagName(classifiedData.InnerText);
                                }
                                if (classifiedData.Name == "image")
                                {
                                    // With configuration ID 211 only the extension is swapped, so
                                    // ad7.jpg becomes ad7.pdf; for any other ID the image name is
                                    // kept as delivered.
                                    curObi.imagePath = _lhCon.ID == 211 ? Path.ChangeExtension(classifiedData.InnerText, ".pdf") : classifiedData.InnerText;
                                }
                                if (classifiedData.Name == "extid")
                                {
                                    curObi.extId = classifiedData.InnerText;
                                }
                                // An attribute element without a key makes Attributes["key"] null,
                                // so this line throws. The catch below logs it, and the file is
                                // neither fully read nor deleted, though ads added before the
                                // error stay in the list.
                                if (classifiedData.Name == "attribute" && classifiedData.Attributes != null)
                                {

                                    if (classifiedData.Attributes["key"].Value == "od_base_rubrik")
                                    {
                                        curObi.rubrik = GetRubrik(classifiedData.InnerText);
                                    }
                                    if (classifiedData.Attributes["key"].Value == "od_base_date_published")
                                    {
                                        curObi.issueDate = classifiedData.InnerText;
                                    }
                                    // od_partner_number goes into BusinessItemId and od_base_issue
                                    // into regionTag; writeXml writes regionTag under the key
                                    // od_base_booking_area.
                                    if (classifiedData.Attributes["key"].Value == "od_partner_number")
                                    {
                                        curObi.BusinessItemId = classifiedData.InnerText;
                                    }
                                    if (classifiedData.Attributes["key"].Value == "od_base_issue")
                                    {
                                        curObi.regionTag = classifiedData.InnerText;
                                    }


                                }
                            }


                            allObiList.Add(curObi);
                            curObi = new Obituary205();
                        }
                        // The input file is deleted only after all its ads are read; a file that
                        // throws stays in the folder and is read again on a later call.
                        File.Delete(data);
                    }
                    catch (Exception ex)
                    {
                        IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + file + " | Message: " + ex.Message, false);
                    }
                }
                IFLogger.logDebugMsg("Anzeigen: " + allObiList.Count);
                // write new xml            

                writeXml(allObiList, _strDataFolder);
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message, false);
            }
        }

        /// <summary>
        /// Each JPEG becomes a PDF with the same base name in the same folder, overwriting any
        /// existing PDF of that name, and the JPEG itself is kept. The page takes the bitmap's
        /// pixel width and height and has no margins; for example, a 1200×1800 image gives a 1200
        /// by 1800 page.
        /// </summary>
        public void ConvertJpgsToPdf(string[] jpgs, string strDataFolder)
        {
            iTextSharp.text.Rectangle pdfPageSize = null;
            foreach (string jpg in jpgs)
            {
                try
                {
                    string jpgFile = Path.Combine(strDataFolder, jpg);
                    // The bitmap is opened only to read its size and is disposed before iTextSharp
                    // opens the file again.
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(jpgFile))
                    {
                        pdfPageSize = new iTextSharp.text.Rectangle(0, 0, bmp.Width, bmp.Height);
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        Document pdfDoc = new Document(pdfPageSize, 0, 0, 0, 0);
                        PdfWriter.GetInstance(pdfDoc, ms).SetFullCompression();
                        pdfDoc.Open();
                        iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(jpgFile);
                        pdfDoc.Add(img);
                        pdfDoc.Close();
                        File.WriteAllBytes(Path.ChangeExtension(jpgFile, ".pdf"), ms.ToArray());
                    }
                }
                catch (Exception ex)
                {
                    // An unreadable JPEG is logged and gets no PDF; the others and the XML files
                    // are still converted.
                    IFLogger.logError("JPG konnte nicht in PDF umgewandelt werden: " + jpg + " | Message: " + ex.Message, false);
                }
            }
        }



        /// <summary>
        /// Maps four-digit rubric codes to German labels by exact string match, with 8300 and 8400
        /// sharing one label. Any other code, including one with surrounding spaces, returns an
        /// empty string. Because that is not null, writeXml still writes an empty od_base_rubrik
        /// attribute.
        /// </summary>
        private string GetRubrik(string rubrik)
        {
            switch (rubrik)
            {
                case "8200":
                    return "Todesanzeige";
                case "8210":
                    return "Traueranzeige";
                case "8230":
                    return "Trauerdanksagung";
                case "8250":
                    return "Todestag";
                case "8300":
                    return "Nachrufe +";
                case "8400":
                    return "Nachrufe +";
                case "8110":
                    return "Glückwunsch / Ankündigung Hochzeit";
                case "8111":
                    return "Glückwunsch silberne Hochzeit";
                case "8112":
                    return "Glückwunsch goldene Hochzeit";
                case "8113":
                    return "Glückwunsch diamantene Hochzeit";
                case "8114":
                    return "Glückwunsch übrige Hochzeit";
                case "8120":
                    return "Danksagung Hochzeit";
                case "8121":
                    return "Danksagung silberne Hochzeit";
                case "8122":
                    return "Danksagung goldene Hochzeit";
                case "8123":
                    return "Danksagung diamantene Hochzeit";
                case "8124":
                    return "Danksagung übrige Hochzeit";
                case "8125":
                    return "Einladung zur Feier";
                case "8130":
                    return "Geburtstag Glückwunsch";
                case "8135":
                    return "Geburtstag Danksagung";
                case "8140":
                    return "Geburtsanzeigen";
                case "8150":
                    return "Jugendweihe";
                case "8170":
                    return "private Grußaktionen";
                case "8171":
                    return "gewerbliche Grußaktionen";
                case "8190":
                    return "jeden Anlass";
            }
            return string.Empty;
        }  
        
        /// <summary>
        /// When the code contains a comma, only the first part is used, or the second when the text
        /// starts with a comma: NNB,NSZ gives NNB and ,NSZ gives NSZ. Parts beyond these are
        /// ignored, and the result is matched exactly, so spaces or lowercase letters find no name.
        /// </summary>
        private string GetVerlagName(string source)
        {
            if (source.Contains(","))
            {
                string[] sources = source.Split(',');
                if (sources.Length > 1)
                {
                    source = source.StartsWith(",") ? sources[1] : sources[0];
                }
            }
            // An unknown code returns an empty string, which writeXml writes as an empty source
            // element.
            switch (source)
            {
                case "NAI":
                    return "Vorpommern Kurier";
                case "NAZD":
                    return "Vorpommern Kurier";
                case "NDZ":
                    return "Demminer Zeitung";
                case "NGE":
                    return "Nordkurier Gesamtausgabe";
                case "NGEF":
                    return "Nordkurier Gesamtausgabe (F)";
                case "NHZ":
                    return "Haff-Zeitung";
                case "NMS":
                    return "Mecklenburger Schweiz";
                case "NMV":
                    return "Nordkurier Mecklenburg Vorpommern";
                case "NMZ":
                    return "Müritz-Zeitung";
                case "NNB":
                    return "Neubrandenburger Zeitung";
                case "NNBN":
                    return "Treptower Tageblatt";
                case "NPAZ":
                    return "Pasewalker Zeitung";
                case "NPZ":
                    return "Prenzlauer Zeitung";
                case "NSZ":
                    return "Strelitzer Zeitung";
                case "NTZ":
                    return "Templiner Zeitung";
                case "NUK":
                    return "Uckermark Kombination";
                case "NWR":
                    return "Wirtschaftsraum Neubr./Neustr./Waren";
                case "NAZ":
                    return "Anklamer Zeitung";
                case "NMZW":
                    return "NK Müritz Zeitung";
                case "NMST":
                    return "NK Teterow";
                case "NMSM":
                    return "NK Malchin";


            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the output by concatenation, escaping the delivery's values. The folder path
        /// needs its trailing separator, as in the 212 converter.
        /// </summary>
        public void writeXml(List<Obituary205> adList, string _strDataFolder)
        {
            string xmlTopic = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?><classifieds creation=\"2011-01-11T01:25:29\" customer=\"Schw\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
            string adString = "";
            foreach (Obituary205 ad in adList)
            {
                // Source and rubric come from the fixed tables and are written without escaping;
                // every ad gets a source element even when no name was found.
                adString = adString + "<classified>" + "<source>" + ad.obiIssue + "</source>";
                if (ad.imagePath != null)
                {
                    adString = adString + "<image>" + SecurityElement.Escape(ad.imagePath) + "</image>";
                }
                if (ad.extId != null)
                {
                    adString = adString + "<extid>" + SecurityElement.Escape(ad.extId) + "</extid>";
                }
                if (ad.issueDate != null)
                {
                    adString = adString + "<attribute key=\"od_base_date_published\">" + SecurityElement.Escape(ad.issueDate) + "</attribute>";
                }
                if (ad.rubrik != null)
                {
                    // rubrik is null only when the ad had no od_base_rubrik attribute; an unknown
                    // code gives an empty element instead.
                    adString = adString + "<attribute key=\"od_base_rubrik\">" + ad.rubrik + "</attribute>";
                }
                if (ad.BusinessItemId != null)
                {
                    adString = adString + "<attribute key=\"od_partner_number\">" + SecurityElement.Escape(ad.BusinessItemId) + "</attribute>";
                }
                if (ad.regionTag != null)
                {
                    adString = adString + "<attribute key=\"od_base_booking_area\">" + SecurityElement.Escape(ad.regionTag) + "</attribute>";
                }
                adString = adString + "</classified>";
            }
            string xmlBottom = "</classifieds>";
            string xmlDoc = xmlTopic + adString + xmlBottom;
            XmlDocument xmlDocument = new XmlDocument();
            // LoadXml reparses the assembled string, so a parse error throws into convert's outer
            // catch and no organizedAds.xml is saved. By then the input XML files read in this
            // call have already been deleted.
            xmlDocument.LoadXml(xmlDoc);
            xmlDocument.Save(_strDataFolder + "organizedAds.xml");
        }
    }

}
