/*
 * Reads every XML file in a folder, turns each anzeige element into an Obituary record, and writes
 * all records from one run into a single organizedAds.xml in the same folder. convert does the
 * reading. It strips a document type declaration, replaces ampersands, parses the text and walks
 * each entry's child elements. GetSourceTitle and GetRegionShortTag turn the entry's quelle code
 * into a display title and booking-area codes. Records from all input files go into one list,
 * which convert hands to writeXml at the end, so output is produced once per call, after every
 * file has been tried.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using ImportApp.Global_Classes;
using ImportApp;
using System.Xml;
using System.Globalization;

using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class DataConverter66
    {
        private LHConfig _licenseholderConfig;

        public void convert(LHConfig _lhCon, string _strDataFolder)
        {
            this._licenseholderConfig = _lhCon;

            // Only files ending in .xml directly in the folder are read, not those in subfolders.
            // An organizedAds.xml from an earlier run matches as well, but its children are named
            // classified rather than anzeige, so it adds no entries.
            string[] filePath = Directory.GetFiles(_strDataFolder, "*.xml");
            // Collects entries across all files; when a file fails partway, the entries already
            // added from it stay in the list.
            List<Obituary> adList = new List<Obituary>();

            foreach (string infilepath in filePath)
            {
                try
                {
                    // The file is read as plain text first because the raw text is edited before
                    // parsing; decoding uses Encoding.Default, not the encoding named in the
                    // file's XML declaration.
                    StreamReader sr = new StreamReader(infilepath, Encoding.Default);
                    string inText = sr.ReadToEnd();
                    sr.Close();

                    // Cuts out the first document type declaration so LoadXml does not process it.
                    // doctypeEndPos is counted from the declaration's start, hence the sum: with
                    // the declaration at offset 40 and its first '>' 25 characters later, text is
                    // kept up to offset 40 and resumes at 66. Line breaks just before the
                    // declaration are trimmed as well.
                    if (inText.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        var doctypePos = inText.IndexOf("<!DOCTYPE", 0, StringComparison.OrdinalIgnoreCase);
                        var doctypeEndPos = inText.Substring(doctypePos).IndexOf(">", 0, StringComparison.OrdinalIgnoreCase);

                        inText = inText.Substring(0, doctypePos).TrimEnd('\r', '\n') + inText.Substring(doctypePos + doctypeEndPos + 1);
                    }

                    // Plain text replace over the whole document, markup included, so every '&'
                    // becomes the word und before LoadXml sees it.
                    inText = inText.Replace("&", "und");

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(inText);
                    // Takes the root element, whether or not an XML declaration comes before it.
                    XmlNode root = doc.DocumentElement;
                    string decName = string.Empty;

                    // Every "anzeige" child of the root yields one Obituary entry, which is added to the
                    // list after the loop over its fields.
                    foreach (XmlNode node1 in root.ChildNodes)
                    {
                        // A fresh record and fresh quelle and issueDate values are made for each
                        // child node, so no value carries over from one entry to the next; records
                        // for children with other names are dropped by the check after the field
                        // loop.
                        Obituary ad = new Obituary();
                        string quelle = string.Empty;
                        string issueDate = string.Empty;

                        // Element names are compared in lower case, so Anzeige or ANZEIGE match
                        // too; only direct children of an entry are read, apart from the nested
                        // scan inside subanzeige.
                        if (node1.Name.ToLower() == "anzeige")
                        {
                            foreach (XmlNode node4 in node1.ChildNodes)
                            {
                                if (node4.Name.ToLower() == "anzeigennummer")
                                {
                                    // If the id attribute is missing, Attributes["id"] is null and
                                    // the exception goes to the catch below, which ends processing
                                    // of this file.
                                    ad.avmNr = node4.Attributes["id"].Value;
                                }
                                // Only a non-empty start date is used, and it must be exactly
                                // two-digit day, two-digit month and four-digit year separated by
                                // dots, or ParseExact throws and the rest of the file is skipped.
                                // issueDate keeps the raw text for the key built after the loop,
                                // while ad.issueDate gets the year-month-day form that writeXml
                                // parses again.
                                if (node4.Name.ToLower() == "et_anfang" && node4.InnerText != "")
                                {
                                    issueDate = node4.InnerText;
                                    ad.issueDate = DateTime.ParseExact(issueDate, "dd.MM.yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                                }
                                // A grafik element needs both an address and a format attribute,
                                // since a missing one throws; only the lower-case format pdf is
                                // taken, and a later matching grafik replaces an earlier one.
                                if (node4.Name.ToLower() == "grafik" &&
                                    node4.Attributes["address"].Value != "" &&
                                    node4.Attributes["format"].Value == "pdf")
                                {
                                    ad.pdf_path = node4.Attributes["address"].Value;
                                }
                                // The same non-empty code feeds the title, the booking area and
                                // the key; if an entry has several quelle elements, the last one
                                // wins.
                                if (node4.Name.ToLower() == "quelle" && node4.InnerText != "")
                                {
                                    ad.zeitungtitel = GetSourceTitle(node4.InnerText);
                                    quelle = node4.InnerText;
                                    ad.bookingArea = GetRegionShortTag(quelle);
                                }
                                // Looks two levels below subanzeige for a name child whose text is
                                // inserentnumber in any letter case. The number is then read from
                                // the second child of that same parent, whatever the position of
                                // the name element.
                                if (node4.Name.ToLower() == "subanzeige")
                                {
                                    foreach (XmlNode node5 in node4.ChildNodes)
                                    {
                                        foreach (XmlNode node6 in node5.ChildNodes)
                                        {
                                            if (node6.Name.ToLower() == "name" && node6.InnerText.ToLower() == "inserentnumber")
                                            {
                                                ad.customerNo = node5.ChildNodes[1].InnerText;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Builds the external id from id, source code and raw start date joined by
                        // '#'. For id 4711, quelle TKTN and start-date text D it yields
                        // 4711#TKTN#D. A missing quelle leaves its part empty, as in 4711##D.
                        if (node1.Name.ToLower() == "anzeige")
                        {
                            ad.avmNr = ad.avmNr + "#" + quelle + "#" + issueDate;
                            adList.Add(ad);
                        }
                    }
                }
                catch(Exception e)
                {
                    // Any failure while reading, cleaning, parsing or walking a file is logged
                    // with its path, and the loop goes on with the next file.
                    IFLogger.logError("Anzeige fehlerhaft konvertiert ins DRAROVIO Media Format, Dateiname: " + infilepath + " | Message: " + e.Message, false);
                    continue;
                }
            }
            // writeXml runs even when the list is empty, which produces an output file holding
            // only an empty classifieds element.
            IFLogger.logDebugMsg("Anzeigen: " + adList.Count.ToString());
            writeXml(adList, _strDataFolder);
        }

        /// <summary>
        /// Maps a quelle code to a display title by exact, case-sensitive match. Several codes can
        /// share one title, and any code not listed gets the default title instead of an error.
        /// </summary>
        private string GetSourceTitle(string source)
        {
            switch (source)
            {
                case "VSHBS":
                    return "Volksstimme Halberstadt";
                case "VSMD":
                    return "Volksstimme Magdeburg";
                case "VSBÖ":
                    return "Volksstimme Oschersleben/Wanzleben";
                case "VSSBK":
                    return "Volksstimme Schönebeck";
                case "VSSFT":
                    return "Volksstimme Staßfurt";
                case "VSWR":
                    return "Volksstimme Wernigerode";
                case "VSZE":
                    return "Volksstimme Zerbst";
                case "VSALO":
                    return "Volksstimme Altmark Ost";
                case "VSALW":
                    return "Volksstimme Altmark West";
                case "VSJL":
                    return "Volksstimme Burg/Genthin";
                case "VSOK":
                    return "Volksstimme Haldensleben/Wolmirstedt";
                case "LALN":
                case "TALN":
                case "SALN":
                case "HMZALN":
                    return "Mitteldeutsche Zeitung Aschersleben";
                case "HWSALN":
                    return "Wochenspiegel Aschersleben";
                case "HSUALN":
                    return "Super Sonntag Aschersleben";
                case "LBEB":
                case "TBEB":
                case "SBEB":
                case "HMZBEB":
                    return "Mitteldeutsche Zeitung Bernburg";
                case "HWSBEB":
                    return "Wochenspiegel Bernburg";
                case "HSUBEB":
                    return "Super Sonntag Bernburg";
                case "LBIT":
                case "TBIT":
                case "HMZBIT":
                    return "Mitteldeutsche Zeitung Bitterfeld";
                case "HWSBIT":
                    return "Wochenspiegel Bitterfeld";
                case "HSUBIT":
                    return "SuperSonntag Bitterfeld";
                case "LDES":
                case "TDES":
                case "SDES":
                case "HMZDES":
                    return "Mitteldeutsche Zeitung Dessau-Roßlau";
                case "HWSDES":
                    return "Wochenspiegel Dessau-Roßlau";
                case "HSUDES":
                    return "Super Sonntag Dessau-Roßlau";
                case "LHAL":
                case "THAL":
                case "SHAL":
                case "HMZHAL":
                    return "Mitteldeutsche Zeitung Halle/Saalkreis";
                case "HWSKHA":
                    return "Wochenspiegel Halle/Saalkreis";
                case "HSUKHA":
                    return "Super Sonntag Halle/Saalkreis";
                case "LKTN":
                case "TKTN":
                case "SKTN":
                case "HMZKTN":
                    return "Mitteldeutsche Zeitung Köthen";
                case "HWSKTN":
                    return "Wochenspiegel Köthen";
                case "HSUKTN":
                    return "Super Sonntag Köthen";
                case "LMER":
                case "TMER":
                case "SMER":
                case "HMZMER":
                    return "Mitteldeutsche Zeitung Merseburg/Querfurt";
                case "HWSKME":
                    return "Wochenspiegel Merseburg/Querfurt";
                case "HSUKME":
                    return "Super Sonntag Merseburg/Querfurt";
                case "LMLA":
                case "TMLA":
                case "SMLA":
                case "HMZMLA":
                    return "Mitteldeutsche Zeitung Mansfelder Land";
                case "HWSMLA":
                    return "Wochenspiegel Mansfelder Land";
                case "HSUMLA":
                    return "Super Sonntag Mansfelder Land";
                case "LNTB":
                case "TNMG":
                case "SNMG":
                    return "Mitteldeutsche Zeitung Naumburg/Nebra";
                case "HWSNMG":
                    return "Wochenspiegel Naumburg/Nebra";
                case "HSUNMG":
                    return "Super Sonntag Naumburg/Nebra";
                case "LQBG":
                case "TQBG":
                case "SQBG":
                case "HMZQBG":
                    return "Mitteldeutsche Zeitung Quedlingburg";
                case "HWSQBG":
                    return "Wochenspiegel Quedlingburg";
                case "HSUQBG":
                    return "Super Sonntag Quedlingburg";
                case "LSAN":
                case "TSAN":
                case "SSAN":
                case "HMZSAN":
                    return "Mitteldeutsche Zeitung Sangerhausen";
                case "HWSSAN":
                    return "Wochenspiegel Sangerhausen";
                case "HSUSAN":
                    return "Super Sonntag Sangerhausen";
                case "LWBG":
                case "TWBG":
                case "SWBG":
                case "HMZWIT":
                    return "Mitteldeutsche Zeitung Wittenberg";
                case "HWSKWB":
                    return "Wochenspiegel Wittenberg";
                case "HSUKWB":
                    return "Super Sonntag Wittenberg";
                case "LWFS":
                case "TWFS":
                case "SWFS":
                case "HMZWFS":
                    return "Mitteldeutsche Zeitung Weißenfels";
                case "HWSWFS":
                    return "Wochenspiegel Weißenfels";
                case "HSUWFS":
                    return "Super Sonntag Weißenfels";
                case "LZEI":
                case "TZEI":
                case "SZEI":
                case "HMZZEI":
                    return "Mitteldeutsche Zeitung Zeitz";
                case "HWSZEI":
                    return "Wochenspiegel Zeitz";
                case "HSUZEI":
                    return "Super Sonntag Zeitz";
                //Trauerkombi
                case "HTSALN":
                case "HTWALN":
                    return "Trauerkombi Aschersleben";
                case "HMZNTB":
                    return "Naumburger Tageblatt";
                //Trauerkombi
                case "HTWBEB":
                case "HTSBEB":
                    return "Trauerkombi Bernburg";
                //Trauerkombi
                case "HTWBIT":
                case "HTSBIT":
                    return "Trauerkombi Bitterfeld";
                //Trauerkombi
                case "HTWDES":
                case "HTSDES":
                    return "Trauerkombi Dessau";
                //Trauerkombi
                case "HTWKTN":
                case "HTSKTN":
                    return "Trauerkombi Köthen";
                //Trauerkombi
                case "HTWMER":
                case "HTSMER":
                    return "Trauerkombi Merseburg";
                //Trauerkombi
                case "HTWMLA":
                case "HTSMLA":
                    return "Trauerkombi Mansfelder Land";
                //Trauerkombi
                case "HTWQBG":
                case "HTSQBG":
                    return "Trauerkombi Quedlinburg";
                //Trauerkombi
                case "HTWSAN":
                case "HTSSAN":
                    return "Trauerkombi Sangerhausen";
                //Trauerkombi
                case "HTWWBG":
                case "HTSWBG":
                    return "Trauerkombi Wittenberg";
                //Trauerkombi
                case "HTWWFS":
                case "HTSWFS":
                    return "Trauerkombi Weißenfels";
                //Trauerkombi
                case "HTWZEI":
                case "HTSZEI":
                    return "Trauerkombi Zeitz";
                case "HMZRAW":
                    return "Mitteldeutsche Zeitung Regionalausgabe West";
                case "HMZRHZ":
                    return "Mitteldeutsche Zeitung Regionalausgabe Harz";
                case "HMZSLK":
                    return "Mitteldeutsche Zeitung Salzlandkreis";
                case "HMZRAN":
                    return "Mitteldeutsche Zeitung Regionalausgabe Nord";
                case "HMZRAM":
                    return "Mitteldeutsche Zeitung Regionalausgabe Mitte";
                case "HMZRSW":
                    return "Mitteldeutsche Zeitung Regionalausgabe Süd-West";
                case "HMZRAS":
                    return "Mitteldeutsche Zeitung Regionalausgabe Süd";
                case "HMZRAO":
                    return "Mitteldeutsche Zeitung Regionalausgabe Ost";
                case "HMZGEN":
                    return "Mitteldeutsche Zeitung Gesamt Sachsen-Anhalt Süd";
                case "HMZGES":
                    return "Mitteldeutsche Zeitung Gesamtausgabe";
                case "HWSGES":
                    return "Wochenspiegel Gesamtausgabe";
                case "HSUGES":
                    return "Super Sonntag Gesamtausgabe";
                default:
                    return "Mitteldeutsche Zeitung";
            }
        }

        /// <summary>
        /// Maps a quelle code to one or more booking-area codes, which writeXml writes unchanged.
        /// Codes in the first group map to themselves, and each local group maps to one shared
        /// code, so TKTN and HSUKTN both give HMZKTN. Regional and overall codes give a
        /// comma-separated list, so HMZRAN gives HMZBIT,HMZDES,HMZKTN.
        /// </summary>
        private string GetRegionShortTag(string source)
        {
            switch (source)
            {
                case "VSHBS":
                case "VSMD":
                case "VSBÖ":
                case "VSSBK":
                case "VSSFT":
                case "VSWR":
                case "VSZE":
                case "VSALO":
                case "VSALW":
                case "VSJL":
                case "VSOK":
                    return source;
                case "LALN":
                case "TALN":
                case "SALN":
                case "HMZALN":
                case "HTWALN":
                case "HTSALN":
                case "HWSALN":
                case "HSUALN":
                    return "HMZALN";
                case "LBEB":
                case "TBEB":
                case "SBEB":
                case "HMZBEB":
                case "HTWBEB":
                case "HTSBEB":
                case "HWSBEB":
                case "HSUBEB":
                    return "HMZBEB";
                case "LBIT":
                case "TBIT":
                case "HMZBIT":
                case "HTWBIT":
                case "HTSBIT":
                case "HWSBIT":
                case "HSUBIT":
                    return "HMZBIT";
                case "LDES":
                case "TDES":
                case "SDES":
                case "HMZDES":
                case "HTWDES":
                case "HTSDES":
                case "HWSDES":
                case "HSUDES":
                    return "HMZDES";
                case "LHAL":
                case "THAL":
                case "SHAL":
                case "HMZHAL":
                case "HWSKHA":
                case "HSUKHA":
                    return "HMZHAL";
                case "LKTN":
                case "TKTN":
                case "SKTN":
                case "HMZKTN":
                case "HTWKTN":
                case "HTSKTN":
                case "HWSKTN":
                case "HSUKTN":
                    return "HMZKTN";
                case "LMER":
                case "TMER":
                case "SMER":
                case "HMZMER":
                case "HTWMER":
                case "HTSMER":
                case "HWSKME":
                case "HSUKME":
                    return "HMZMER";
                case "LMLA":
                case "TMLA":
                case "SMLA":
                case "HMZMLA":
                case "HTWMLA":
                case "HTSMLA":
                case "HWSMLA":
                case "HSUMLA":
                    return "HMZMLA";
                case "LNTB":
                case "TNMG":
                case "SNMG":
                case "HMZNTB":
                case "HWSNMG":
                case "HSUNMG":
                    return "HMZNTB";
                case "LQBG":
                case "TQBG":
                case "SQBG":
                case "HMZQBG":
                case "HTWQBG":
                case "HTSQBG":
                case "HWSQBG":
                case "HSUQBG":
                    return "HMZQBG";
                case "LSAN":
                case "TSAN":
                case "SSAN":
                case "HMZSAN":
                case "HTWSAN":
                case "HTSSAN":
                case "HWSSAN":
                case "HSUSAN":
                    return "HMZSAN";
                case "LWBG":
                case "TWBG":
                case "SWBG":
                case "HMZWIT":
                case "HTWWBG":
                case "HTSWBG":
                case "HWSKWB":
                case "HSUKWB":
                    return "HMZWIT";
                case "LWFS":
                case "TWFS":
                case "SWFS":
                case "HMZWFS":
                case "HTWWFS":
                case "HTSWFS":
                case "HWSWFS":
                case "HSUWFS":
                    return "HMZWFS";
                case "LZEI":
                case "TZEI":
                case "SZEI":
                case "HMZZEI":
                case "HTWZEI":
                case "HTSZEI":
                case "HWSZEI":
                case "HSUZEI":
                    return "HMZZEI";
                case "HMZRAW":
                    return "HMZALN,HMZQBG,HMZBEB,HMZSAN";
                case "HMZRHZ":
                    return "HMZALN,HMZQBG,HMZBEB,HMZMLA,HMZMLA";
                case "HMZSLK":
                    return "HMZALN,HMZBEB";
                case "HMZRAN":
                    return "HMZBIT,HMZDES,HMZKTN";
                case "HMZRAM":
                    return "HMZMER,HMZHAL";
                case "HMZRSW":
                    return "HMZSAN,HMZMLA";
                case "HMZRAS":
                    return "HMZWFS,HMZZEI,HMZNTB";
                case "HMZRAO":
                    return "HMZWIT";
                case "HMZGEN":
                case "HMZGES":
                case "HWSGES":
                case "HSUGES":
                    return "HMZALN,HMZBEB,HMZBIT,HMZDES,HMZHAL,HMZKTN,HMZMER,HMZMLA,HMZNTB,HMZQBG,HMZSAN,HMZWIT,HMZWFS,HMZZEI";
                // A code not listed gets the same list of all 14 single codes as the overall
                // editions, so the entry is booked in every area instead of being rejected.
                default:
                    return "HMZALN,HMZBEB,HMZBIT,HMZDES,HMZHAL,HMZKTN,HMZMER,HMZMLA,HMZNTB,HMZQBG,HMZSAN,HMZWIT,HMZWFS,HMZZEI";
            }
        }

        /// <summary>
        /// Builds the output as one string: a fixed header, one classified element per record, then
        /// the closing tag. Field values are inserted without escaping. LoadXml then parses the
        /// whole string again before saving, so a value that breaks the markup makes the parse
        /// fail. The catch logs that failure, and no output file is written for the run.
        /// </summary>
        public void writeXml(List<Obituary> adList, string _strDataFolder)
        {
            try
            {
                var xmlHeader = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\n<classifieds creation=\"2011-01-11T01:25:29\" customer=\"Beispielverlag\" version=\"1.1\" xsi:schemaLocation=\"http://www.markt.de/yaf/yaf.xsd\" xmlns=\"http://www.markt.de/yaf\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
                var content = "\n";

                foreach (Obituary ad in adList)
                {
                    // issueDate holds the year-month-day text set by convert; if it is unset or
                    // does not parse, TryParse leaves DateTime.MinValue, so the attribute reads
                    // 00010101.
                    DateTime publishedDate;
                    DateTime.TryParse(ad.issueDate, out publishedDate);

                    content += "\n<classified><source>" + ad.zeitungtitel + "</source>";
                    content += "\n\t<extid>" + ad.avmNr + "</extid>";
                    content += "\n\t<image>" + ad.pdf_path + "</image>";
                    content += "\n\t<attribute key=\"od_base_date_published\">" + publishedDate.ToString("yyyyMMdd") + "</attribute>";
                    // The same booking-area text, which may be a comma-separated list, goes into
                    // both the booking-area and the region attribute.
                    content += "\n\t<attribute key=\"od_base_booking_area\">" + ad.bookingArea + "</attribute>";
                    content += "\n\t<attribute key=\"od_base_region\">" + ad.bookingArea + "</attribute>";
                    // These attributes are always written, with an empty value.
                    content += "\n\t<attribute key=\"od_base_customer_email\"></attribute>";
                    content += "\n\t<attribute key=\"od_base_partner_code\">" + ad.customerNo + "</attribute>";
                    content += "\n\t<attribute key=\"od_deceased_birthday\"></attribute>";
                    content += "\n\t<attribute key=\"od_deceased_dayofdeath\"></attribute>";
                    content += "\n\t<attribute key=\"od_deceased_deathcity\"></attribute>";
                    content += "\n</classified>";
                }
                var xmlFooter = "</classifieds>";

                var xmlString = xmlHeader + content + xmlFooter;
                var xdoc = new XmlDocument();
                xdoc.LoadXml(xmlString);
                // The file name is appended directly, so the folder path must already end with a
                // directory separator; Save replaces an existing file of that name.
                xdoc.Save(_strDataFolder + "organizedAds.xml");
            }
            catch (Exception e)
            {
                IFLogger.logError("OrganizedAds.Xml konnte durch den Dataconverter nicht erstellt werden. | Message: " + e.Message, false);
            }
        }
    }
}
