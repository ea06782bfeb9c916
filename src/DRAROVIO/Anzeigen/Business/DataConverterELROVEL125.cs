/*
 * Builds organizedAds.xml from the PDF files in a data folder using only their file names. Each
 * PDF becomes one record whose order number, image and first name are the file name, and whose
 * publication date is parsed from the dotted prefix of the name. Convert stores the folder in a
 * field, PDFImport collects the records, and BuildDRAROVIOXml assembles and saves the XML.
 * ConvertXmlFiles instead reads structured XML from the folder's subdirectories, copies the
 * referenced PDFs into the folder, keeps the records that pass CheckDate, and moves each processed
 * zip to a backup directory on an FTP server.
 */
using ImportApp.Global_Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using System.IO;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterELROVEL125
    {
        /// <summary>
        /// Set by Convert and used as the prefix for every file path built later, including the
        /// output file, so it must end with a directory separator.
        /// </summary>
        string _datafolder;
        /// <summary>
        /// Upper bound for CheckDate: a record passes only when its issue date is on or before this
        /// value.
        /// </summary>
        DateTime _publishDate;
        /// <summary>
        /// Any exception from the import is logged with its stack trace and swallowed. The caller
        /// gets no sign of the failure, and in that case no output file is written.
        /// </summary>
        public void Convert(string dataFolder, string publishDate)
        {
            try
            {
                _datafolder = dataFolder;
                //WORKAROUND BASED ON PDF NAME!
                PDFImport(dataFolder);
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim importieren: " + ex.Message + " | " + ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Scans only the top level of the folder for *.pdf files. If building one record fails,
        /// the error is logged and that file is skipped, while the other files still go into the
        /// output.
        /// </summary>
        private void PDFImport(string dataFolder)
        {
            List<Obituary124> adList = new List<Obituary124>();

            string[] pdfFiles = Directory.GetFiles(dataFolder, "*.pdf");

            foreach (string pdfFile in pdfFiles)
            {
                try
                {
                    string pdfName = Path.GetFileName(pdfFile);
                    Obituary124 obit = new Obituary124();
                    obit.pdf_path = pdfName;
                    obit.issueDate = GetIssueDateFromPDFName(pdfName);
                    // firstName and avmNr both take the full file name, extension included, so the
                    // exported order number and name are the PDF name itself.
                    obit.firstName = pdfName;
                    obit.avmNr = pdfName;
                    adList.Add(obit);
                }
                catch (Exception ex)
                {
                    IFLogger.logError("Fehler beim importieren: " + ex.Message + " | " + ex.StackTrace, false);
                }
            }
            BuildDRAROVIOXml(adList);
        }

        /// <summary>
        /// Keeps everything before the first underscore, splits it on dots and joins the first
        /// three parts in reverse order. Example: AA.BB.CCCC_x.pdf yields CCCCBBAA, the same order
        /// as the yyyyMMdd fallback. If the prefix has fewer than three dot parts, as with x.pdf,
        /// which has no underscore, parts[2] throws; the error is logged and today's date is used.
        /// Parts beyond the third are ignored.
        /// </summary>
        private string GetIssueDateFromPDFName(string pdfFile)
        {
            string date;
            try
            {
                string ad = pdfFile.Split(new char[]{'_'})[0];
                string[] parts = ad.Split(new char[] { '.' });
                date = parts[2] + parts[1] + parts[0];
                

            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim importieren: " + ex.Message + " | " + ex.StackTrace, false);
                date = DateTime.Now.ToString("yyyyMMdd");
            }

            return date;
        }

        /// <summary>
        /// Every subfolder of the data folder is scanned for XML files, and each child of a file's
        /// root element is treated as one ad. A missing expected attribute or a failing file copy
        /// throws out of this method, since it has no handler of its own.
        /// </summary>
        private void ConvertXmlFiles()
        {
                List<Obituary124> adList = new List<Obituary124>();
                string[] folders = Directory.GetDirectories(_datafolder);

                foreach (string folder in folders)
                {
                    string[] xmlFiles = Directory.GetFiles(folder, "*.xml");
                    foreach (string xmlFile in xmlFiles)
                    {
                        XmlDocument xdoc = new XmlDocument();
                        xdoc.Load(xmlFile);

                        // Takes the root element, whether or not an XML declaration comes before
                        // it.
                        XmlNode firstNode = xdoc.DocumentElement;
                        foreach (XmlNode exportBatchNode in firstNode.ChildNodes)
                        {
                            Obituary124 obit = new Obituary124();

                            foreach (XmlNode exportBatchPartNode in exportBatchNode.ChildNodes)
                            {
                                if (exportBatchPartNode.Name.ToLower() == "motifhead")
                                {
                                    foreach (XmlNode motifHeadPartNode in exportBatchPartNode.ChildNodes)
                                    {
                                        switch (motifHeadPartNode.Name.ToLower())
                                        {
                                            case "docattr":
                                                // Keywords from several docattr elements are
                                                // appended to firstName one after another without a
                                                // separator.
                                                obit.firstName += motifHeadPartNode.Attributes["strKeyword"].Value;
                                                foreach (XmlNode docAttrNode in motifHeadPartNode.ChildNodes)
                                                {//publication editions as Booking Area
                                                    if (docAttrNode.Name.ToLower() == "pubeditions")
                                                    {
                                                        foreach (XmlNode pubEditionsNode in docAttrNode.ChildNodes)
                                                        {
                                                            // Each edition adds its customer ID followed by a
                                                            // comma, and the replacements run on the whole
                                                            // accumulated string after every append. Example:
                                                            // ST-AnzOlt, becomes ST-Anz, and any OLT becomes OT.
                                                            // Both checks are case-sensitive.
                                                            obit.bookingArea += pubEditionsNode.Attributes["strCustId"].Value + ",";
                                                            if (obit.bookingArea.Contains("ST-AnzOlt"))
                                                                obit.bookingArea = obit.bookingArea.Replace("ST-AnzOlt", "ST-Anz");
                                                            if (obit.bookingArea.Contains("OLT"))
                                                                obit.bookingArea = obit.bookingArea.Replace("OLT", "OT");
                                                            obit.newspaper += pubEditionsNode.Attributes["strName"].Value + ",";
                                                        }
                                                        // Edition names are joined by commas and the
                                                        // trailing comma is removed here, unlike
                                                        // bookingArea, which keeps its trailing comma.
                                                        obit.newspaper = obit.newspaper.TrimEnd(new char[] { ',' });

                                                    }
                                                    else if (docAttrNode.Name.ToLower() == "pubdate")
                                                    {
                                                        // Keeps the part before T, so a date-time value is
                                                        // cut down to its date text, which CheckDate then
                                                        // parses.
                                                        obit.issueDate = docAttrNode.Attributes["dtmPubDateBegin"].Value.ToString().Split(new char[] { 'T' })[0];
                                                    }
                                                }
                                                break;
                                            case "origid":
                                                obit.avmNr = motifHeadPartNode.Attributes["strDocId"].Value;
                                                break;

                                        }

                                    }
                                }
                                else if (exportBatchPartNode.Name.ToLower() == "motifcontent")
                                {
                                    foreach (XmlNode motifContentPartNode in exportBatchPartNode.ChildNodes)
                                    {
                                        switch (motifContentPartNode.Name.ToLower())
                                        {
                                            case "images":
                                                // Only the first child of images is used. Its
                                                // strPathName is appended to the data folder, and
                                                // the file is copied into the data folder under its
                                                // bare name. File.Copy without the overwrite flag
                                                // throws if that name already exists there.
                                                string pdfName = Path.GetFileName(_datafolder + motifContentPartNode.ChildNodes[0].Attributes["strPathName"].Value);
                                                File.Copy(_datafolder + motifContentPartNode.ChildNodes[0].Attributes["strPathName"].Value, _datafolder + pdfName);
                                                obit.pdf_path = pdfName;
                                                break;
                                        }

                                    }
                                }

                            }


                            // Records that fail the date check are dropped without a log entry.
                            // The backup step runs once for each accepted record, so a folder with
                            // several accepted ads triggers it several times.
                            if (CheckDate(obit)) {
                                adList.Add(obit);
                                CopyFileToBackup(folder);
                            }
                        }
                    }
                }
                BuildDRAROVIOXml(adList);
        }

        /// <summary>
        /// The remote zip is deleted only after the backup upload has succeeded, so a failed upload
        /// leaves the original on the server.
        /// </summary>
        private void CopyFileToBackup(string folder)
        {
            bool zipUploaded = UploadFileToBackup(folder);
            if (zipUploaded)
                DeleteFileOnFTP(folder);
        }

        private void DeleteFileOnFTP(string folder)
        {
            try
            {
                // The remote file takes the subfolder's name plus .zip under the live directory;
                // the server, user and password come from application settings. A failure, for
                // example when the file does not exist, is logged and not rethrown.
                string uploadUrl = "ftp://" + Properties.Settings.Default.Elrovel125FtpServer + "/live/" + Path.GetFileNameWithoutExtension(folder) + ".zip";
                FtpWebRequest reqFTP;
                // Create FtpWebRequest object
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(uploadUrl);
                // Set Method to DeleteFile.
                reqFTP.Method = "DELE";
                // Set the login credentials.
                reqFTP.Credentials = new NetworkCredential(Properties.Settings.Default.Elrovel125FtpUser, Properties.Settings.Default.Elrovel125FtpPassword);
                // Get FtpWebResponse object for specified Uri by sending the FtpWebRequest.
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                Console.WriteLine("Delete status: {0}", response.StatusDescription);
                response.Close();
                
            }
            catch (Exception ex)
            {
                IFLogger.logError("Anzeige konnte nicht auf dem Server gelöscht werden: " + folder, false);
            }
        }

        /// <summary>
        /// Reads the local zip named after the subfolder from the parent of the data folder and
        /// uploads it to the backup directory. The local copy is deleted only after the server has
        /// answered. Any exception, including a missing local file, returns false, so the caller
        /// keeps the remote original.
        /// </summary>
        private bool UploadFileToBackup(string folder)
        {
            try
            {
                 string uploadUrl = "ftp://" + Properties.Settings.Default.Elrovel125FtpServer + "/live/backup/" + Path.GetFileNameWithoutExtension(folder) + ".zip";
                 FtpWebRequest reqFTP;
                 // Create FtpWebRequest object
                 reqFTP = (FtpWebRequest)FtpWebRequest.Create(uploadUrl);
                 // Set Method to UploadFile.
                 reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
                 // Set the login credentials.
                 reqFTP.Credentials = new NetworkCredential(Properties.Settings.Default.Elrovel125FtpUser, Properties.Settings.Default.Elrovel125FtpPassword);
                 string zipPath = _datafolder + "..\\" +  Path.GetFileNameWithoutExtension(folder) + ".zip";

                 byte[] fileContents = File.ReadAllBytes(zipPath);
                 reqFTP.ContentLength = fileContents.Length;

                 Stream reqStream = reqFTP.GetRequestStream();
                 reqStream.Write(fileContents, 0, fileContents.Length);
                 reqStream.Flush();
                 // The request stream must be closed before GetResponse, so that the upload is
                 // complete when the server's reply is read.
                 reqStream.Close();

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                
                response.Close();
                File.Delete(zipPath);
                return true;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Anzeige konnte nicht hochgeladen werden: " + folder, false);
                return false;
            }
        }

        /// <summary>
        /// DateTime.TryParse uses the current culture. A missing or unparsable date returns false,
        /// and a date equal to _publishDate still passes.
        /// </summary>
        private bool CheckDate(Obituary124 obi)
        {
            DateTime vermDate;
            if (DateTime.TryParse(obi.issueDate, out vermDate))
            {
                if (DateTime.Compare(vermDate, _publishDate) <= 0)
                {
                    return true;
                }
            }
           
            return false;
        }

        /// <summary>
        /// Values are inserted without escaping. Instead, every &amp; in the finished string is
        /// replaced by und before parsing. A &lt; in any value makes LoadXml throw, and then no
        /// output file is written. On the PDF path newspaper and bookingArea are never set, so no
        /// source or booking area element is written.
        /// </summary>
        private void BuildDRAROVIOXml(List<Obituary124> adList)
        {
            string head = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>" 
            +"\n<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Verlagshaus Nordwest\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
  
            string content = "\n";

            foreach (Obituary124 obi in adList)
            {
                content += "\n<classified>";
                if (obi.newspaper != null)
                {
                    if (obi.newspaper.Contains("Talblatt Ost"))
                    {
                        // This changes the record held in the list. When the joined newspaper
                        // names contain one particular edition name, a combined edition name is
                        // put first in the source list.
                        obi.newspaper = "Talblatt Gesamtausgabe," + obi.newspaper;
                    }
                    content += "\n<source>" + obi.newspaper + "</source>";
                }
                if (obi.avmNr != null)
                {
                    content += "\n\t<extid>" + obi.avmNr + "</extid>";
                }
                if (obi.pdf_path != null)
                {
                    content += "\n\t<image>" + obi.pdf_path + "</image>";
                }
                if (obi.issueDate != null)
                {
                    content += "\n\t<attribute key=\"od_base_date_published\">" + obi.issueDate + "</attribute>";
                }
                if (obi.firstName != null)
                {
                    content += "\n\t<attribute key=\"od_deceased_firstname\">" + obi.firstName + "</attribute>";
                }
                if (obi.bookingArea != null)
                {
                    content += "\n\t<attribute key=\"od_base_booking_area\">" + obi.bookingArea + "</attribute>";
                }
              
                 content += "\n</classified>";
            }

            string footer = "</classifieds>";
            string xmlString = head + content + footer;

            XmlDocument doc = new XmlDocument();
            // The replacement runs over the whole document, so any & in a value becomes und. Save
            // overwrites any previous organizedAds.xml.
            doc.LoadXml(xmlString.Replace("&", "und"));
            doc.Save(_datafolder + "organizedAds.xml");
        }
    }
}
