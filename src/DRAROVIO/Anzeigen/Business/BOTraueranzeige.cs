/*
 * Represents one death notice being imported. Public string fields and a BOMensch instance hold
 * the notice's and the deceased person's data, and ToClassifiedEntity turns them into a namespaced
 * "classified" XElement with one keyed "attribute" child per value. Assigning StrPDFFilePath can
 * trigger date extraction from the notice's PDF. It tries PDFExtractor first; where that gives no
 * parsable date, it strips the PDF text with PDFBox and scans it for birth and death markers.
 * Before the XML is built, ValidateDataForXML strips markup-breaking characters from name and
 * address fields in place. Only the two-argument constructor creates the BOMensch that the
 * person-related members rely on.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Xml.Linq;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Global_Classes;
using org.pdfbox.pdmodel;
using org.pdfbox.util;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BOTraueranzeige : IAnzeige, ICloneable
    {
        public static string STR_DANKSAGUNG = "DA";
        public static string STR_TRAUERANZEIGE = "TA";

        /// <summary>
        /// Element names and "key" attribute values for the classified XML. ToClassifiedEntity
        /// writes a subset of them. They are public static fields rather than const, so they can be
        /// reassigned at run time.
        /// </summary>
        public static string SOURCE_CONST = "source";
        public static string IMAGE_CONST = "image";
        public static string EXTID_CONST = "extid";

        public static string ATTRIBUTE_CONST = "attribute";
        public static string ODBASERUBRIK_CONST = "od_base_rubrik";
        public static string MITTELDEUTSCHE_ODCHILDRUBRIK_CONST = "od_child_rubrik";
        public static string ODBASEUNIT_CONST = "od_base_bunit";
        public static string ODBASEFIRSTNAME_CONST = "od_base_firstname";
        public static string ODBASELASTNAME_CONST = "od_base_lastname";
        public static string ODBASESTREET_CONST = "od_base_street";
        public static string ODBASESTREETNR_CONST = "od_base_street_number";
        public static string ODBASELOCATION_CONST = "od_base_location";
        public static string ODBASEDATEPUBLISHED_CONST = "od_base_date_published";
        public static string ODBASEDATEPUBLISHED2_CONST = "od_date_published";
        public static string ODBASEDATAPUBLISHED_CONST = "od_base_data_published";

        public static string OD_DECEASED_FIRSTNAME_CONST = "od_deceased_firstname";
        public static string OD_DECEASED_LASTNAME_CONST = "od_deceased_lastname";
        public static string OD_DECEASED_MAIDEN_CONST = "od_deceased_maiden";
        public static string OD_DECEASED_ZIP_CONST = "od_deceased_zip";
        public static string OD_DECEASED_PROMI = "od_deceased_promi";
        public static string OD_DECEASED_LOCATION = "od_deceased_location";
        public static string OD_LFD_CONST = "od_lfd";
        public static string OD_DECEASED_BIRTHNAME_CONST = "od_deceased_birthName";
        public static string OD_DECEASED_BIRTHDAY_CONST = "od_deceased_dayofbirth";
        public static string OD_DECEASED_DAYOFDEATH_CONST = "od_deceased_dayofdeath";
        public static string OD_DECEASED_CEMETARYDATE_CONST = "od_deceased_cemetarydate";
        public static string OD_DECEASED_BURIALDATE_CONST = "od_time_cemetery";
        public static string OD_DECEASED_BIRTHCITY_CONST = "od_deceased_birthcity";
        public static string OD_DECEASED_DEATHCITY_CONST = "od_deceased_deathcity";

        public static string OD_BASE_DECEASED_FIRSTNAME_CONST = "od_base_deceased_firstname";
        public static string OD_BASE_DECEASED_LASTNAME_CONST = "od_base_deceased_lastname";
        public static string OD_BASE_DECEASED_MAIDEN_CONST = "od_base_deceased_maiden";
        public static string OD_BASE_DECEASED_BIRTHDAY_CONST = "od_base_deceased_dayofbirth";
        public static string OD_BASE_DECEASED_DAYOFDEATH_CONST = "od_base_deceased_dayofdeath";
        public static string OD_BASE_DECEASED_LOCATION = "od_base_deceased_location";
        public static string OD_BASE_DECEASED_ZIP_CONST = "od_base_deceased_zip";
        public static string OD_BASE_DECEASED_PROMI = "od_base_deceased_promi";

        public static string OD_BOOKING_AREA = "od_base_booking_area";
        public static string ODBASEISSUE_CONST = "od_base_issue";
        public static string ODBASE_AD_FULLTEXT = "od_base_fulltext";
        public static string ODBASE_PREMIUM = "od_base_premium";
        public static string OD_CUSTOMER_ID_120 = "cust";

        public static string OD_BASE_DECEASED_IMAGEPATH = "od_base_deceased_imagePath";
        public static string OD_DECEASED_REUPLOADIMAGE = "od_deceased_reuploadImage";

        public static string OD_BASE_FIRSTNAME = "od_base_firstname";
        public static string OD_BASE_LASTNAME = "od_base_lastname";
        public static string OD_BASE_MAIDEN = "od_base_maiden";
        public static string OD_BASE_DAYOFBIRTH = "od_base_dayofbirth";
        public static string OD_BASE_DAYOFDEATH = "od_base_dayofdeath";
        public static string OD_BASE_ZIP = "od_base_zip";
        public static string OD_KUNDENNUMMER = "od_kundennummer";
        public static string OD_INSERENTENNUMMER = "od_inserentennummer";
        public static string OD_AUFTRAGSNUMMER = "od_base_dayofdeath";
        public static string OD_AUFTRAGSNUMMER2 = "od_auftragsnummer";
        public static string OD_BASE_REGION = "od_base_region";
        public static string OD_BASE_SUB_REGION = "od_base_sub_region";

        public static string OD_DECEASED_CEMETERY = "od_cemetery";
        public static string OD_DECEASED_CEMETERY_LOCATION = "od_cemetery_location";
        public static string OD_DECEASED_CEMETERY_LOCATION2 = "od_location_cemetery";

        public static string MINDEN_OD_DECEASED_FIRSTNAME_CONST = "DEC_FIRSTNAME";
        public static string MINDEN_OD_DECEASED_LASTNAME_CONST = "DEC_LASTNAME";
        public static string MINDEN_OD_BASE_DECEASED_BIRTHDAY_CONST = "DEC_DAYOFBIRTH";
        public static string MINDEN_OD_BASE_DECEASED_DAYOFDEATH_CONST = "DEC_DAYOFDEATH";
        public static string MINDEN_OD_DECEASED_LOCATION = "DEC_LOCATION";
        public static string MINDEN_OD_BASE_DECEASED_ZIP_CONST = "DEC_ZIP";
        public static string MINDEN_ODBASEDATEPUBLISHED_CONST = "DATE_PUBLISHED";
        public static string MINDEN_OD_PARTNER_NUMBER_CONST = "OD_PARTNER_NUMBER";


        public static string OD_CUSTOMER_EMAIL_CONST = "od_base_customer_email";
        public static string CUSTOMER_EMAIL = "ku_email";
        public static string EMAIL_AS_NODE = "email";
        public static string MD_OD_CUSTOMER_EMAIL_CONST = "od_partner_email";
        public static string OD_PARTNER_NO_CONST = "od_base_partner_code";
        public static string OD_PARTNER_NO_CONST2 = "od_partner_number";
        public static string OD_PARTNER_NO_CONST3 = "gpid";
        public static string OD_CUSTOMER_NO_CONST = "od_base_customer_no";
        public static string CALTANIA_OD_DECEASED_BIRTHDAY_CONST = "od_deceased_birthday";
        public static string CALTANIA_OD_BOOKING_AREA = "edition";
        public static string OD_STORNO_NO_CONST = "od_base_storno";
        public static string BOOKING_AREA_LIST_CONST = "issues";
        public static string BOOKING_AREA_CONST = "issue";
        public static string OD_BASE_EDITION = "od_edition";

        public static string ODBASE_ISSUESTART_CONST = "od_base_date_publish_start";
        public static string ODBASE_ISSUEEND_CONST = "od_base_date_publish_end";
        public static string ODBASE_OCCASION_CONST = "od_base_occasion";

        public static string PRIMARY_FLAG_ATTRIBUTE = "primary";
        public static string BELEGUNGEN_CONST = "bes";
        public static string BELEGUNG_CONST = "be";
        public static string REFERENCE_NUMBER = "referenceNumber";
        public static string OD_COLUMN_COUNT = "od_column_count";
        public static string OD_CUSTOMER_NO_CONST2 = "GPAG";

        /// <summary>
        /// Values copied as they are into the XML. The name and address fields among them are
        /// rewritten in place by ValidateDataForXML before export.
        /// </summary>
        public string source = "";
        public string image = "";
        public string extid = "";

        public string od_base_rubrik = "";
        public string od_base_bunit = "";
        public string od_base_lastname = "";
        public string od_base_firstname = "";
        public string od_base_street = "";
        public string od_base_street_number = "";
        public string od_base_location = "";

        public string od_deceased_cemetery = "";
        public string od_deceased_cemetery_location = "";
        public string od_base_booking_area = "";
        public string adFullText = "";
        public string od_base_premium = "";
        public string od_base_storno = "";
        public string od_base_date_published = "";
        public string od_base_date_published_end = "";
        public string od_lfd = "";

        public string od_deceased_birthday = "";
        public string od_deceased_dayofdeath = "";
        public string od_deceased_birthcity = "";
        public string od_deceased_deathcity = "";
        public bool od_deceased_reupload = false;

        public string od_base_customer_email = "";
        public string od_base_partner_no = "";
        public string od_base_auftrags_no = "";

        public string od_base_occasion = "";
        public bool IsPrimary = false;
        public string referenceNumber = "";
        public string od_column_count = "";

        private bool _bBirthDayReadFromPDF = false;
        private bool _bDayOfDeathReadFromPDF = false;

        /// <summary>
        /// Holds the deceased's names, dates and cemetery data that most methods read and write. It
        /// stays null when the parameterless constructor is used, and then ToString, hasValidDates,
        /// the PDF readers and ToClassifiedEntity fail on it.
        /// </summary>
        public BOMensch _mMensch;

        private bool _notImport = false;
        private bool _hatTextBlacklist = false;

        private string _strPdfFileName = "";
        public string StrJpgFileName = "";
        public string StrEpsFileName = "";
        public bool IsClone = false;
    
        /// <summary>
        /// MemberwiseClone is a shallow copy: the clone shares the same BOMensch and LHConfig
        /// references, so a change to the person's data through one object shows in the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone(); 
        }

        /// <summary>
        /// Read by the StrPDFFilePath setter to decide whether assigning a path also reads dates
        /// from the PDF. When it is null, the path is only stored.
        /// </summary>
        private LHConfig _lhConfig;

        public BOTraueranzeige()
        {

        }
        /// <summary>
        /// Creates the BOMensch and keeps the configuration. The iAnzNr argument is not stored.
        /// </summary>
        public BOTraueranzeige(int iAnzNr, LHConfig conf)
        {
            _mMensch = new BOMensch();
            _lhConfig = conf;
        }

        public override string ToString()
        {
            return _mMensch.FirstName + " " + _mMensch.LastName;
        }

        /// <summary>
        /// Fills the person's first name and dates from the PDF at _strPdfFileName. When
        /// PDFExtractor reports success, its birthDay and dayOfDeath strings are parsed with
        /// DateTime.TryParse under the current culture. A value that is missing or cannot be parsed
        /// falls back to the PDFBox text scan for that date alone. When the extractor reports
        /// failure, both dates come from one stripped text. On the success path the PDF may be
        /// stripped twice, once per date. Any exception is logged with the file name and swallowed,
        /// so the dates keep their earlier values.
        /// </summary>
        private void ReadPdfText()
        {

            try
            {
                PDFExtractor PDFExtractor = new PDFExtractor(this._strPdfFileName);
                if (PDFExtractor.status)
                {
                    // A missing first name is replaced by the PDF's file name, for example
                    // "notice.pdf". That makes such a notice pass hasValidDates.
                    if (PDFExtractor.firstname == null)
                    {
                        _mMensch.FirstName = Path.GetFileName(_strPdfFileName);
                    }

                    if (PDFExtractor.birthDay != null)
                    {
                        DateTime dtIn;
                        bool IsConvertible = DateTime.TryParse(PDFExtractor.birthDay, out dtIn);
                        if (IsConvertible)
                        {
                            _mMensch.DayOfBirth = dtIn;
                        }
                        else
                        {
                            string sPDFContent = ParseUsingPdfBox(this._strPdfFileName);
                            ReadBirthDayFromPdfText2(sPDFContent);
                        }
                    }
                    else
                    {
                        string sPDFContent = ParseUsingPdfBox(this._strPdfFileName);
                        ReadBirthDayFromPdfText2(sPDFContent);
                    }

                    if (PDFExtractor.dayOfDeath != null)
                    {
                        DateTime dtIn;
                        bool IsConvertible = DateTime.TryParse(PDFExtractor.dayOfDeath, out dtIn);
                        if (IsConvertible)
                        {
                            _mMensch.DayOfDeath = dtIn;
                        }
                        else
                        {
                            string sPDFContent = ParseUsingPdfBox(this._strPdfFileName);
                            ReadDeathDayFromPdfText2(sPDFContent);
                        }
                    }
                    else
                    {
                        string sPDFContent = ParseUsingPdfBox(this._strPdfFileName);
                        ReadDeathDayFromPdfText2(sPDFContent);
                    }
                }
                else
                {
                    string sPDFContent = ParseUsingPdfBox(this._strPdfFileName);
                    ReadBirthDayFromPdfText2(sPDFContent);
                    ReadDeathDayFromPdfText2(sPDFContent);
                }
            }
            catch (Exception err)
            {
                IFLogger.logError("BOTraueranzeige.readPDFText " + err.Message + " | FileName: " + this._strPdfFileName, false);
            }
        }


        /// <summary>
        /// Finds the first marker in pattern order and reads from it up to the end of the first
        /// four-digit number after it. Example: "Anna * 12. 03. 1940 † 2020". The "*" is found and
        /// the first year match "1940" is at offset 10 of the tail, so index2 is 14 and substr2 is
        /// "* 12. 03. 1940". After removing the marker and the spaces this leaves "12.03.1940".
        /// When no marker is present, DayOfBirth is left unchanged.
        /// </summary>
        private void ReadBirthDayFromPdfText2(string pdftext)
        {
            try
            {
                int indexOfStern = -1;
                int patternLength = 0;
                // The patterns are tried in this order and the first hit wins. "geboren am" is
                // tried before its prefix "geboren", so the longer marker is matched whole.
                string[] strPattern = { "*", "geboren am", "geboren" }; 
                // IndexOf uses culture-sensitive ordinal-free comparison here, and the first
                // occurrence of a marker wins, so an asterisk earlier in the text is taken before
                // any "geboren".
                foreach(string pattern in strPattern)
                {
                    if (pdftext.IndexOf(pattern) != -1)
                    {
                        indexOfStern = pdftext.IndexOf(pattern);
                        patternLength = pattern.Length;
                        break;
                    }
                }
                
                if (indexOfStern != -1)
                {
                    string substrFirstToken = pdftext.Substring(indexOfStern);

                    //find jahreszahl
                    string fourDigits = "\\d{4}";
                    MatchCollection mc = Regex.Matches(substrFirstToken, fourDigits);

                    // index2 is an offset within substrFirstToken. Because that string starts at
                    // indexOfStern, using it as the Substring length on pdftext ends right after
                    // the year. If no four-digit run follows the marker, mc[0] throws and the
                    // catch logs it.
                    int index2 = mc[0].Index + 4;
                    string substr2 = pdftext.Substring(indexOfStern, index2);

                    // The whole matched marker is dropped, so no marker letters stay in the text.
                    // Spaces are removed so "12. 03. 1940" parses as "12.03.1940" under the
                    // current culture.
                    string neuesStrDatum = substr2.Substring(patternLength).Replace(" ", "");
                    DateTime dtIn;
                    bool IsConvertible = DateTime.TryParse(neuesStrDatum, out dtIn);
                    // An unparsable date becomes DateTime.MaxValue, which formatDateForXML2 later
                    // writes as "99991231".
                    if (!IsConvertible)
                    {
                        _mMensch.DayOfBirth = DateTime.MaxValue;
                    }
                    else
                    {
                        _mMensch.DayOfBirth = dtIn;
                    }
                }
            }
            catch (Exception err)
            {
                IFLogger.logError("Fehler beim Lesen des Geb-Datum aus PDF. Traueranzeige.readBirthDayFromPDFText. || ExtID: " + this.extid + "|| ex.Message: " + err.Message, false);
            }
        }

        /// <summary>
        /// Works like ReadBirthDayFromPdfText2 but looks for death markers and sets DayOfDeath.
        /// Example: "† 5. 1. 2020" becomes "5.1.2020" before parsing. A text without any marker
        /// leaves DayOfDeath unchanged, and a failed parse sets it to DateTime.MaxValue.
        /// </summary>
        private void ReadDeathDayFromPdfText2(string pdftext)
        {
            try
            {
                int indexOfStern = -1;
                int patternLength = 0;
                // "gestorben am" comes before its prefix "gestorben", so the longer marker is
                // matched whole.
                string[] strPattern = { "†", "gestorben am", "gestorben" };
                foreach (string pattern in strPattern)
                {
                    if (pdftext.IndexOf(pattern) != -1)
                    {
                        indexOfStern = pdftext.IndexOf(pattern);
                        patternLength = pattern.Length;
                        break;
                    }
                }
                if (indexOfStern != -1)
                {
                    string substrFirstToken = pdftext.Substring(indexOfStern);

                    //find jahreszahl
                    string fourDigits = "\\d{4}";
                    MatchCollection mc = Regex.Matches(substrFirstToken, fourDigits);

                    int index2 = mc[0].Index + 4;
                    string substr2 = pdftext.Substring(indexOfStern, index2);

                    // As with the birth date, the whole matched marker is dropped before
                    // parsing.
                    string neuesStrDatum = substr2.Substring(patternLength).Replace(" ", "");
                    DateTime dtIn;
                    bool IsConvertible = DateTime.TryParse(neuesStrDatum, out dtIn);
                    if (!IsConvertible)
                    {
                        _mMensch.DayOfDeath = DateTime.MaxValue;
                    }
                    else
                    {
                        _mMensch.DayOfDeath = dtIn;
                    }
                }
            }
            catch (Exception err)
            {
                IFLogger.logError("Fehler beim Lesen des Geb-Datum aus PDF. Traueranzeige.readBirthDayFromPDFText. || ExtID: " + this.extid + "|| ex.Message: " + err.Message, false);
            }
        }

        /// <summary>
        /// Returns the full plain text of every page as PDFBox's PDFTextStripper extracts it. An
        /// exception from load propagates to the caller, whose catch logs it.
        /// </summary>
        private static string ParseUsingPdfBox(string filename)
        {
            // The PDDocument is closed once the text has been read.
            PDDocument document = PDDocument.load(filename);
            try
            {
                PDFTextStripper stripper = new PDFTextStripper();
                return stripper.getText(document);
            }
            finally
            {
                document.close();
            }
        }

        public string StrPDFFilePath
        {
            // Assigning a path has a side effect: unless the configuration is missing, OCR
            // processing is on, or its ID is 182, the PDF is read at once and the person's dates
            // may be overwritten. Any extid used in the error logs must therefore already be set
            // when the path is assigned.
            set {
                _strPdfFileName = value;
                if (this._lhConfig != null && this._lhConfig.OCRProcessing == false && this._lhConfig.ID != 182)
                {
                    ReadPdfText();
                }
            }
            get
            {
                return _strPdfFileName;
            }
        }

        public bool BirthdayIsFromPDF
        {
            get
            {
                return _bBirthDayReadFromPDF;
            }
        }
        public bool DayOfDeathIsFromPDF
        {
            get
            {
                return _bDayOfDeathReadFromPDF;
            }
        }


        public string gibAnzeigenTyp()
        {
            return ("Traueranzeige");
        }

        /// <summary>
        /// Returns a one-element array holding the same BOMensch reference, so changes made by the
        /// caller affect this notice.
        /// </summary>
        public ILebewesen[] gibLebewesenDenenDieAnzeigeGewidmetIst()
        {
            ILebewesen[] arrLebewesen = new ILebewesen[1];
            arrLebewesen[0] = _mMensch;

            return arrLebewesen;
        }

        /// <summary>
        /// Despite the name, no dates are checked. The result is false only when the deceased's
        /// first name is null or empty.
        /// </summary>
        public bool hasValidDates()
        {
            bool bRet = true;
            // mindestens Vorname des Verstorbenen muss gefüllt sein (auch für Weiterverarbeitung)
            if (_mMensch.FirstName == null || _mMensch.FirstName == String.Empty) { bRet = false; }            
            return bRet;
        }


        /// <summary>
        /// Builds the export element in a fixed child order. ValidateDataForXML runs first and
        /// permanently alters the object's fields. Dates go through formatDateForXML2 and the
        /// cemetery date through formatDateTimeForXML2. The bool IsPrimary is written as "true" or
        /// "false". Any exception, including one rethrown by the date formatters, is logged and
        /// yields an unnamespaced "empty" element instead of a partial one.
        /// </summary>
        public XElement ToClassifiedEntity()
        {
            try
            {
                XNamespace ns = "http://www.portal.example/iff";

                ValidateDataForXML();

                XElement classified = new XElement(ns + "classified",
                             new XElement(ns + "source", source),
                             new XElement(ns + "extid", extid),
                             new XElement(ns + "category", ""),
                             new XElement(ns + "zipcode", ""),
                             new XElement(ns + "phone", ""),
                             new XElement(ns + "image", image),
                             new XElement(ns + "subject", ""),
                             new XElement(ns + "body", ""),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASERUBRIK_CONST), od_base_rubrik),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASEUNIT_CONST), od_base_bunit),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASEFIRSTNAME_CONST), od_base_firstname),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASELASTNAME_CONST), od_base_lastname),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASESTREET_CONST), od_base_street),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASESTREETNR_CONST), od_base_street_number),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASELOCATION_CONST), od_base_location),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASEDATEPUBLISHED_CONST), od_base_date_published),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_FIRSTNAME_CONST), _mMensch.FirstName),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_LASTNAME_CONST), _mMensch.LastName),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_MAIDEN_CONST), _mMensch.MaidenName),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_ZIP_CONST), _mMensch.DeathZip),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_BIRTHDAY_CONST), formatDateForXML2(_mMensch.DayOfBirth)),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_DAYOFDEATH_CONST), formatDateForXML2(_mMensch.DayOfDeath)),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_CEMETARYDATE_CONST), formatDateTimeForXML2(_mMensch.CemetaryDate)),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_PROMI), _mMensch.IsPromi),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_LOCATION), _mMensch.DeathCity),
                             new XElement(ns + "attribute", new XAttribute("key", OD_BOOKING_AREA), od_base_booking_area),
                             new XElement(ns + "attribute", new XAttribute("key", OD_CUSTOMER_EMAIL_CONST), od_base_customer_email),
                             new XElement(ns + "attribute", new XAttribute("key", OD_PARTNER_NO_CONST), od_base_partner_no),
                new XElement(ns + "attribute", new XAttribute("key", OD_LFD_CONST), this.od_lfd),

                             new XElement(ns + "attribute", new XAttribute("key", ODBASE_AD_FULLTEXT), adFullText),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_CEMETERY), _mMensch.Cemetary),
                             new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_CEMETERY_LOCATION), _mMensch.LocationInCemetary),
                             new XElement(ns + "attribute", new XAttribute("key", ODBASE_PREMIUM), od_base_premium),
                             new XElement(ns + "attribute", new XAttribute("key", PRIMARY_FLAG_ATTRIBUTE), this.IsPrimary),

                             new XElement(ns + "attribute", new XAttribute("key", OD_BASE_DECEASED_IMAGEPATH), _mMensch.ImagePath),
                             new XElement(ns + "attribute", new XAttribute("key", REFERENCE_NUMBER), referenceNumber),
                             new XElement(ns + "attribute", new XAttribute("key", OD_COLUMN_COUNT), od_column_count));

                // The reupload attribute is appended after all others and only when the flag is
                // set; otherwise it is absent rather than "false".
                if (od_deceased_reupload)
                {
                    classified.Add(new XElement(ns + "attribute", new XAttribute("key", OD_DECEASED_REUPLOADIMAGE), "true"));
                }

                return classified;
            }
            catch (Exception err)
            {
                IFLogger.logError("Traueranzeige.ToClassifiedEntity() Fehler beim Umwandeln von Traueranzeige in XML2. " + err.Message, false);
                return new XElement("empty");
            }

        }

        /// <summary>
        /// Returns yyyyMMdd when the time is exactly midnight, otherwise yyyyMMddHHmm. Example: 10
        /// Dec 2011 14:05 gives "201112101405", and 10 Dec 2011 00:30 gives "201112100030".
        /// Years with fewer than four digits produce "NULL".
        /// </summary>
        private string formatDateTimeForXML2(DateTime dtInput)
        {
            try
            {
                //20111210 - yyyyMMdd

                int tempYear = dtInput.Year;
                int tempMonth = dtInput.Month;
                int tempDay = dtInput.Day;
                int tempHour = dtInput.Hour;
                int tempMinute = dtInput.Minute;

                string strTempYear = tempYear.ToString();
                string strTempMonth = tempMonth.ToString();
                string strTempDay = tempDay.ToString();
                string strTempHour = tempHour.ToString();
                string strTempMinute = tempMinute.ToString();

                if (strTempMonth.Length == 1)
                    strTempMonth = "0" + strTempMonth;

                if (strTempDay.Length == 1)
                    strTempDay = "0" + strTempDay;

                // Midnight values lose their time part. A cemetery date of 10 Dec 2011 00:00 is
                // written as "20111210", the same as a plain date.
                if (tempHour == 0 && tempMinute == 0)
                    return formatDateForXML2(dtInput);
                if (strTempHour.Length == 1)
                    strTempHour = "0" + strTempHour;
                if (strTempMinute.Length == 1)
                    strTempMinute = "0" + strTempMinute;

                string strFullDate = strTempYear + strTempMonth + strTempDay + strTempHour + strTempMinute;

                // Month, day, hour and minute are always two digits here, so the length differs
                // from 12 only for years before 1000.
                if (strFullDate.Length != 12)
                    return "NULL";

                return strFullDate;
            }
            catch (Exception err)
            {
                IFLogger.logError("Traueranzeige.formatDateForXML2()" + err.Message, false);
                // Rethrowing sends the error up to ToClassifiedEntity's catch, so one bad date
                // replaces the whole classified element with "empty".
                throw err;
            }

        }

        /// <summary>
        /// Builds yyyyMMdd by zero-padding month and day. For example, 5 Jan 2020 gives "20200105".
        /// DateTime.MinValue (year 1) gives "10101", whose length is 5, so it becomes "NULL".
        /// DateTime.MaxValue gives "99991231".
        /// </summary>
        private string formatDateForXML2(DateTime dtInput)
        {
            try
            {
                //20111210 - yyyyMMdd

                int tempYear = dtInput.Year;
                int tempMonth = dtInput.Month;
                int tempDay = dtInput.Day;

                string strTempYear = tempYear.ToString();
                string strTempMonth = tempMonth.ToString();
                string strTempDay = tempDay.ToString();

                if (strTempMonth.Length == 1)
                    strTempMonth = "0" + strTempMonth;

                if (strTempDay.Length == 1)
                    strTempDay = "0" + strTempDay;

                string strFullDate = strTempYear + strTempMonth + strTempDay;

                if (strFullDate.Length != 8)
                    return "NULL";

                return strFullDate;
            }
            catch (Exception err)
            {
                IFLogger.logError("Traueranzeige.formatDateForXML2()" + err.Message, false);
                throw err;
            }
        }

        /// <summary>
        /// Cleans the notice's name and address fields and the person's name, zip and city in place
        /// through CleanSonderzeichen. An exception is logged and not rethrown, so the XML export
        /// continues with whatever fields were cleaned before the failure.
        /// </summary>
        private void ValidateDataForXML()
        {
            try
            {
                //Bei den Anzeigen haben wir teilweise Sonderzeichen wie < > die den im XML gespeicherten Text nicht valide machen
                //diese Methode dient der Bereinigung dieser Sonderzeichen

                // Bereinigung Anzeige
                od_base_firstname = CleanSonderzeichen(od_base_firstname);
                od_base_lastname = CleanSonderzeichen(od_base_lastname);
                od_base_street = CleanSonderzeichen(od_base_street);
                od_base_street_number = CleanSonderzeichen(od_base_street_number);
                od_base_location = CleanSonderzeichen(od_base_location);

                // Bereinigung Mensch
                _mMensch.FirstName = CleanSonderzeichen(_mMensch.FirstName);
                _mMensch.LastName = CleanSonderzeichen(_mMensch.LastName);
                _mMensch.MaidenName = CleanSonderzeichen(_mMensch.MaidenName);
                _mMensch.DeathZip = CleanSonderzeichen(_mMensch.DeathZip);
                _mMensch.DeathCity = CleanSonderzeichen(_mMensch.DeathCity);

                od_deceased_cemetery = CleanSonderzeichen(od_deceased_cemetery);
            }
            catch (Exception err)
            {
                IFLogger.logError("Traueranzeige.ValidateDataForXML() Fehler beim validieren der Anzeigen. " + err.Message, false);
            }
        }
        
        /// <summary>
        /// Removes the characters &amp; &lt; &gt; | \ / ' and the double quote, without replacing
        /// them. For example, "Müller &amp; Sohn &lt;Bau&gt;" becomes "Müller  Sohn Bau", keeping
        /// both spaces. Null and empty strings are returned unchanged.
        /// </summary>
        private string CleanSonderzeichen(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                value = value.Replace("&", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace("\\", "").Replace("/", "").Replace("'", "").Replace("\"", "");
            }
            return value;
        }

        /// <summary>
        /// A flag other code sets and reads; nothing in this class consults it.
        /// </summary>
        public bool NotImport
        {
            get
            {
                return _notImport;
            }
            set
            {
                _notImport = value;
            }
        }

        /// <summary>
        /// Like NotImport, this is only stored here; no logic in this class reads it.
        /// </summary>
        public bool HasTextBlacklist
        {
            get
            {
                return _hatTextBlacklist;
            }
            set
            {
                _hatTextBlacklist = value;
            }
        }
    }
}
