/*
 * Converts a semicolon-separated CSV export into organizedAds.xml. Each data row becomes an
 * ObituaryKoeln record with an order number, a PDF name derived from it, a category, an issue
 * date, a seven-character customer code, and first and last names split from one column. Only the
 * first CSV file returned is read. writeXml then writes every attribute for every record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using ImportApp.DRAROVIO.Anzeigen;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverterKoeln
    {
        /// <summary>
        /// If no CSV file exists, an export with an empty root is still written. A row with fewer
        /// than eleven columns throws outside the inner handler; this aborts the whole conversion,
        /// and no file is written.
        /// </summary>
        public void convert(LHConfig lhConfig, string folderPath)
        {
            try
            {
                string[] csvFiles = Directory.GetFiles(folderPath, "*.csv");
                List<ObituaryKoeln> adList = new List<ObituaryKoeln>();
                if (csvFiles.Length != 0)
                {

                    using (StreamReader sr = new StreamReader(csvFiles[0], Encoding.Default))
                    {
                        String line;

                        // Read lines from the file until the end of 
                        // the file is reached.
                        while ((line = sr.ReadLine()) != null)
                        {
                            string[] values = line.Split(';');
                            if (values != null && values.Length != 0)
                            {
                                // Rows with an empty first column, the AS-Nummer header row and
                                // the CSV Export row are skipped; every other row is treated as
                                // data.
                                if (values[0] != string.Empty && values[0] != "AS-Nummer" && values[0] != "CSV Export")
                                {

                                    ObituaryKoeln obit = new ObituaryKoeln();
                                    obit.avmNr = values[0];
                                    // The PDF name is derived from the order number; for example,
                                    // 123 gives 123.1.eps.pdf.
                                    obit.pdf_path = values[0] + ".1.eps.pdf";
                                    obit.category = values[1];



                                    obit.issueDate = values[5];

                                    try
                                    {

                                        // Both codes are the first seven characters of column ten.
                                        // A shorter value throws; partnerNo then becomes empty and
                                        // customerNo stays null, which writeXml writes as an empty
                                        // partner code.
                                        obit.partnerNo = values[9].Substring(0, 7);
                                        obit.customerNo= values[9].Substring(0, 7);

                                    }
                                    catch (Exception ex)
                                    {
                                        IFLogger.logError("DataConverterKoeln.convert() | Failure while getting the partner No: " + ex.Message ,false);
                                        obit.partnerNo = "";
                                    }
                                    //parse vor und nachnamen

                                    string[] names = values[10].Replace("Dr.", "").Split(' ');

                                    // Dr. is removed and the rest is split on single spaces. Two
                                    // parts become first and last name, and three become two first
                                    // names and a last name: X Y Z gives first name X Y and last
                                    // name Z. A leading title leaves a leading space, so Dr. X Y
                                    // splits into an empty part, X and Y, giving first name " X"
                                    // with a leading space and last name Y.
                                    if (names.Length == 2)
                                    {
                                        obit.firstName = names[0];
                                        obit.lastName = names[1];
                                    }
                                    else if (names.Length == 3)
                                    {
                                        obit.firstName = names[0] + " " + names[1];
                                        obit.lastName = names[2];

                                    }
                                    else
                                    {
                                        // Any other count, such as one word or four words, keeps
                                        // the whole name minus Dr. as the first name and leaves
                                        // the last name empty.
                                        obit.firstName = values[10].Replace("Dr.", "");
                                        obit.lastName = "";
                                    }

                                    obit.bookingArea = "";
                                    obit.customerMail = "";

                                    adList.Add(obit);

                                }
                            }

                        }

                    }


                }

                writeXml(adList, folderPath);

            }
            catch (Exception ex)
            {
                IFLogger.logError("DataConverterKoeln.convert() | Failure while converting data from Bonn: " + ex.Message, false);
            }

        }

        /// <summary>
        /// All attributes are written without checks, and a null value becomes an empty element.
        /// The partner code attribute carries customerNo. The file overwrites organizedAds.xml in
        /// the folder, whose path must end with a separator.
        /// </summary>
        public void writeXml(List<ObituaryKoeln> adList, string _strDataFolder)
        {


            string head = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>"
            + "<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Koeln\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";


            string content = "";

            foreach (ObituaryKoeln oKoeln in adList)
            {
                content += "<classified><source>Rheintal Tagesbote</source>";
                content += "<extid>" + System.Security.SecurityElement.Escape(oKoeln.avmNr) + "</extid>";
                content += "<image>" + System.Security.SecurityElement.Escape(oKoeln.pdf_path) + "</image>";
                content += "<attribute key=\"od_base_rubrik\">" + System.Security.SecurityElement.Escape(oKoeln.category) + "</attribute>";
                content += "<attribute key=\"od_base_date_published\">" + System.Security.SecurityElement.Escape(oKoeln.issueDate) + "</attribute>";
                content += "<attribute key=\"od_deceased_firstname\">" + System.Security.SecurityElement.Escape(oKoeln.firstName) + "</attribute>";
                content += "<attribute key=\"od_deceased_lastname\">" + System.Security.SecurityElement.Escape(oKoeln.lastName) + "</attribute>";
                content += "<attribute key=\"od_base_rubrik\">" + System.Security.SecurityElement.Escape(oKoeln.category) + "</attribute>";
                content += "<attribute key=\"od_base_booking_area\">" + System.Security.SecurityElement.Escape(oKoeln.bookingArea) + "</attribute>";
                content += "<attribute key=\"od_base_customer_email\">" + System.Security.SecurityElement.Escape(oKoeln.customerMail) + "</attribute>";
                content += "<attribute key=\"od_base_partner_code\">" + System.Security.SecurityElement.Escape(oKoeln.customerNo) + "</attribute>";


                content += "</classified>";
            }

            string footer = "</classifieds>";
            string xmlString = head + content + footer;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlString);
            doc.Save(_strDataFolder + "organizedAds.xml");
        }
    }
}
