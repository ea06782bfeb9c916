/*
 * Holds one imported notice as public string fields plus parsed birth and death dates. Setting
 * StrPDFFilePath stores the path and at once extracts the PDF's text with PDFBox. It then looks
 * for a birth marker and a death marker and takes the text up to the first four-digit number after
 * each as the date, parsed with the current culture. ToClassifiedEntity first strips special
 * characters from the name and address fields in place. It then builds a namespaced classified
 * element whose attribute children are keyed by the class's string constants, with both dates
 * written as yyyyMMdd.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using org.pdfbox.pdmodel;
using org.pdfbox.util;
using System.Windows.Forms;
using ImportApp;


namespace ImportApp.Global_Classes
{
    class Traueranzeige
    {

        public String source = "";
        public String image = "";
        public String extid = "";
        public String od_base_rubrik = "";
        public String od_base_bunit = "";
        public String od_base_lastname = "";
        public String od_base_firstname = "";
        public String od_base_street = "";
        public String od_base_street_number = "";
        public String od_base_location = "";
        public String od_base_date_published = "";
        public String od_deceased_firstname = "";
        public String od_deceased_lastname = "";
        public String od_deceased_maiden = "";
        public String od_deceased_zip = "";
        public String od_deceased_promi = "";
        public String od_deceased_location = "";
        public String od_lfd = "";
        public String od_deceased_birthName = "";
        public String od_deceased_cemetarydate = "";
        public String od_deceased_birthday = "";
        public String od_deceased_dayofdeath = "";
        public String od_deceased_birthcity = "";
        public String od_deceased_deathcity = "";
        private bool _bBirthDayReadFromPDF = false;
        private bool _bDayOfDeathReadFromPDF = false;
        private bool _bHasNoValidDates = false;

        /// <summary>
        /// The default value, 1 January of year 1, means "no date"; HasValidDates and
        /// formatDateForXML2 both rely on it.
        /// </summary>
        DateTime _dtBirthDay;
        DateTime _dtDayOfDeath;
        DateTime _dtCemetarydate;

        //eigentlich statische Konstanten:
        public static string SOURCE_CONST = "source";
        public static string IMAGE_CONST = "image";
        public static string EXTID_CONST = "extid";
        public static string ATTRIBUTE_CONST = "attribute";
        public static string ODBASERUBRIK_CONST = "od_base_rubrik";
        public static string ODBASEUNIT_CONST = "od_base_bunit";
        public static string ODBASEFIRSTNAME_CONST = "od_base_firstname";
        public static string ODBASELASTNAME_CONST = "od_base_lastname";
        public static string ODBASESTREET_CONST = "od_base_street";
        public static string ODBASESTREETNR_CONST = "od_base_street_number";
        public static string ODBASELOCATION_CONST = "od_base_location";
        public static string ODBASEDATEPUBLISHED_CONST = "od_base_date_published";
        public static string OD_DECEASED_FIRSTNAME_CONST = "od_deceased_firstname";
        public static string OD_DECEASED_LASTNAME_CONST = "od_deceased_lastname";
        public static string OD_DECEASED_MAIDEN_CONST = "od_deceased_maiden";
        public static string OD_DECEASED_ZIP_CONST = "od_deceased_zip";
        public static string OD_DECEASED_PROMI = "od_deceased_promi";
        public static string OD_DECEASED_LOCATION = "od_deceased_location";
        public static string OD_LFD_CONST = "od_lfd";

        public static string OD_DECEASED_BIRTHNAME_CONST = "od_deceased_birthName";
        /// <summary>
        /// The key text is od_deceased_dayofbirth, not the field name od_deceased_birthday;
        /// ToClassifiedEntity writes DatumGeboren under it.
        /// </summary>
        public static string OD_DECEASED_BIRTHDAY_CONST = "od_deceased_dayofbirth";
        public static string OD_DECEASED_DAYOFDEATH_CONST = "od_deceased_dayofdeath";
        /// <summary>
        /// Holds the same key text as OD_DECEASED_DAYOFDEATH_CONST.
        /// </summary>
        public static string OD_DECEASED_BURIAL_CONST = "od_deceased_dayofdeath";
        public static string OD_DECEASED_BIRTHCITY_CONST = "od_deceased_birthcity";
        public static string OD_DECEASED_DEATHCITY_CONST = "od_deceased_deathcity";
        public static string OD_DECEASED_CEMETARYDATE_CONST = "od_deceased_cemetarydate";

        public static String STR_DANKSAGUNG = "DA";
        public static String STR_TRAUERANZEIGE = "TA";



        /// <summary>
        /// Written only by the StrPDFFilePath setter, which also starts the PDF read.
        /// </summary>
        private string _strPDFFileName = "";
        public string _strJPGFileName = "";
        public string _strEPSFileName = "";

        /// <summary>
        /// Same text as FullName, e.g. "Anna Schmidt"; with both names empty it is a single space.
        /// </summary>
        public override string ToString()
        {
            return od_deceased_firstname + " " + od_deceased_lastname;
            
        }

        #region Private Methoden

        /// <summary>
        /// Runs on every set of StrPDFFilePath and calls only the marker-list variants of the date
        /// readers. Each reader has its own catch, so a death date that cannot be read does not
        /// stop the birth date from being kept. A failure to open or read the PDF is logged and
        /// leaves both dates as they were.
        /// </summary>
        private void readPDFText()
        {
            try
            {
                String strPDFText = "";
                //use pdfBox
                strPDFText = parseUsingPDFBox(this._strPDFFileName);

                readBirthDayFromPDFText2(strPDFText);
                readDeathDayFromPDFText2(strPDFText);
            }
            catch (Exception ex)
            {
                IFLogger.logError("Traueranzeige.readPDFText" + ex.Message, false);
            }
        }

        /// <summary>
        /// Single-marker variant that looks only for "*". Unlike readBirthDayFromPDFText2, a failed
        /// parse keeps the cut text in od_deceased_birthday while _dtBirthDay becomes the default
        /// value.
        /// </summary>
        private void readBirthDayFromPDFText(String pdftext)
        {
            try
            {
                int iStarIndex = pdftext.IndexOf("*");
                if (iStarIndex != -1)
                {
                    String strRestOfText = pdftext.Substring(iStarIndex);
                    String strPattern = "\\d{4}";
                    MatchCollection foundMatches = Regex.Matches(strRestOfText, strPattern);

                    // Match indices count from the marker, so index plus 4 is the length from the
                    // marker through the year; with no four-digit number, foundMatches[0] throws
                    // and the catch logs it.
                    int iIndexOfMatch = foundMatches[0].Index + 4;
                    String strBirthDate = pdftext.Substring(iStarIndex, iIndexOfMatch);

                    od_deceased_birthday = strBirthDate.Substring(1).Replace(" ", "");
                    _dtBirthDay = new DateTime();
                    DateTime.TryParse(od_deceased_birthday, out _dtBirthDay);
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Lesen des Geb-Datum aus PDF. Traueranzeige.readBirthDayFromPDFText. || ExtID: " + this.extid + "|| ex.Message: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Takes the first marker found in array order, so "*" beats the word markers; "geboren am"
        /// is tried before "geboren".
        /// </summary>
        private void readBirthDayFromPDFText2(String pdftext)
        {
            try
            {
                // Stays -1 when no marker is found, and then both birth-date fields are left
                // untouched.
                int iStarIndex = -1;
                int iSignLength = 1;

                //moegliche zeichen fuer geb
                String[] arrStarSigns = { "*", "geboren am", "geboren" };
                foreach (String strStarSign in arrStarSigns)
                {
                    if (pdftext.IndexOf(strStarSign) != -1)
                    {
                        iStarIndex = pdftext.IndexOf(strStarSign);
                        iSignLength = strStarSign.Length;
                        break;
                    }
                }

                if (iStarIndex != -1)
                {
                    String strRestOfText = pdftext.Substring(iStarIndex);
                    String strPattern = "\\d{4}";
                    MatchCollection foundMatches = Regex.Matches(strRestOfText, strPattern);

                    // Example: for "geboren am 12.03.1940" the marker is at 0 and the year match
                    // is at 17 in the rest, giving length 21, the whole text. Substring(10) then
                    // leaves " 12.03.1940", and removing spaces gives "12.03.1940". With no
                    // four-digit number after the marker, foundMatches[0] throws and the catch
                    // logs it.
                    int iIndexOfMatch = foundMatches[0].Index + 4;
                    String strBirthDate = pdftext.Substring(iStarIndex, iIndexOfMatch);

                    // The whole marker is dropped, so only the date text after it remains.
                    od_deceased_birthday = strBirthDate.Substring(iSignLength).Replace(" ", "");
                    _dtBirthDay = new DateTime();
                    // TryParse uses the current culture, so "12.03.1940" reads as 12 March under a
                    // German culture. Other words between marker and year, as in "* in Köln
                    // 12.03.1940", make the parse fail. The string is then cleared, and TryParse
                    // has already set _dtBirthDay to the default value.
                    if (!DateTime.TryParse(od_deceased_birthday, out _dtBirthDay))
                    {
                        od_deceased_birthday = String.Empty;
                    }

                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Lesen des Geb-Datum aus PDF. Traueranzeige.readBirthDayFromPDFText. || ExtID: " + this.extid + "|| ex.Message: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Overload for one given marker. It returns true only when a marker and year were found
        /// but the text did not parse. Parsed text, a missing marker and any caught exception all
        /// return false. It always drops exactly one character from the cut text, whatever the
        /// marker's length, and keeps unparsable text in od_deceased_birthday.
        /// </summary>
        private Boolean readBirthDayFromPDFText2(String pdftext, String strStarSign)
        {
            try
            {
                int iStarIndex = pdftext.IndexOf(strStarSign);
                if (iStarIndex != -1)
                {
                    String strRestOfText = pdftext.Substring(iStarIndex);
                    String strPattern = "\\d{4}";
                    MatchCollection foundMatches = Regex.Matches(strRestOfText, strPattern);

                    int iIndexOfMatch = foundMatches[0].Index + 4;
                    String strBirthDate = pdftext.Substring(iStarIndex, iIndexOfMatch);

                    od_deceased_birthday = strBirthDate.Substring(1).Replace(" ", "");
                    _dtBirthDay = new DateTime();
                    if (!DateTime.TryParse(od_deceased_birthday, out _dtBirthDay))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Lesen des Geb-Datum aus PDF. Traueranzeige.readBirthDayFromPDFText. || ExtID: " + this.extid + "|| ex.Message: " + ex.Message, false);
            }
            return false;
        }
        /// <summary>
        /// Death counterpart of readBirthDayFromPDFText, keyed on the dagger sign alone.
        /// </summary>
        private void readDeathDayFromPDFText(String pdftext)
        {
            try
            {
                int iStarIndex = pdftext.IndexOf("†");
                if (iStarIndex != -1)
                {
                    String strRestOfText = pdftext.Substring(iStarIndex);

                    String strPattern = "\\d{4}";
                    MatchCollection foundMatches = Regex.Matches(strRestOfText, strPattern);

                    int iIndexOfMatch = foundMatches[0].Index + 4;
                    String strDeathDate = pdftext.Substring(iStarIndex, iIndexOfMatch);

                    od_deceased_dayofdeath = strDeathDate.Substring(1).Replace(" ", "");
                    _dtDayOfDeath = new DateTime();
                    DateTime.TryParse(od_deceased_dayofdeath, out _dtDayOfDeath);

                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Lesen des Sterbe-Datum aus PDF. Traueranzeige.readDeathDayFromPDFText.|| ExtID: " + this.extid + "|| ex.Message: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Same steps as readBirthDayFromPDFText2 on the death markers. A dagger anywhere in the
        /// text wins over the words, and "gestorben am" is tried before "gestorben". Example: "†
        /// 5.1.2020" gives "5.1.2020".
        /// </summary>
        private void readDeathDayFromPDFText2(String pdftext)
        {
            try
            {
                int iStarIndex = -1;
                int iSignLength = 1;

                //moegliche zeichen fuer gestorben
                String[] arrStarSigns = { "†", "gestorben am", "gestorben" };
                foreach (String strStarSign in arrStarSigns)
                {
                    if (pdftext.IndexOf(strStarSign) != -1)
                    {
                        iStarIndex = pdftext.IndexOf(strStarSign);
                        iSignLength = strStarSign.Length;
                        break;
                    }
                }

                if (iStarIndex != -1)
                {
                    String strRestOfText = pdftext.Substring(iStarIndex);
                    String strPattern = "\\d{4}";
                    MatchCollection foundMatches = Regex.Matches(strRestOfText, strPattern);

                    int iIndexOfMatch = foundMatches[0].Index + 4;
                    String strBirthDate = pdftext.Substring(iStarIndex, iIndexOfMatch);

                    od_deceased_dayofdeath = strBirthDate.Substring(iSignLength).Replace(" ", "");
                    _dtDayOfDeath = new DateTime();
                    if (!DateTime.TryParse(od_deceased_dayofdeath, out _dtDayOfDeath))
                    {
                        od_deceased_dayofdeath = String.Empty;
                    }

                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Lesen des Geb-Datum aus PDF. Traueranzeige.readBirthDayFromPDFText. || ExtID: " + extid + "|| ex.Message: " + ex.Message, false);
            }
        }       



        #region Pdf text parser


        /// <summary>
        /// The loaded document is closed after the text is read.
        /// </summary>
        private static string parseUsingPDFBox(String filename)
        {
            // If load throws, nothing was opened and the exception reaches readPDFText's catch.
            PDDocument doc = PDDocument.load(filename);
            try
            {
                PDFTextStripper stripper = new PDFTextStripper();

                return stripper.getText(doc);
            }
            finally
            {
                doc.close();
            }
        }

        #endregion Pdf text parser


        #endregion Private Methoden

        #region Public Methoden

        /// <summary>
        /// Calling this changes the object, because ValidateDataForXML rewrites the cleaned fields
        /// before they are read. Category, zipcode, phone, subject and body are always empty. Any
        /// exception, including one rethrown by formatDateForXML2, is logged, and an element named
        /// empty with no namespace is returned.
        /// </summary>
        public XElement ToClassifiedEntity()
        {
            try
            {

                XNamespace iffns = "http://www.obituary-portal.example/iff";

                //strip special characters that would break the XML
                ValidateDataForXML();

                // Each attribute child carries its key in the key attribute and the value as text.
                // The maiden-name key is filled from od_deceased_birthName. Both date keys come
                // from the DateTime properties, not from the string fields read from the PDF.
                XElement xmlt = new XElement(iffns + "classified",
                    new XElement(iffns + SOURCE_CONST, source),
                    new XElement(iffns + EXTID_CONST, extid),
                    new XElement(iffns + "category", ""),
                    new XElement(iffns + "zipcode", ""),
                    new XElement(iffns + "phone", ""),
                    new XElement(iffns + IMAGE_CONST, image),
                    new XElement(iffns + "subject", ""),
                    new XElement(iffns + "body", ""),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASERUBRIK_CONST), od_base_rubrik),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEUNIT_CONST), od_base_bunit),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEFIRSTNAME_CONST), od_base_firstname),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASELASTNAME_CONST), od_base_lastname),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASESTREET_CONST), od_base_street),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASESTREETNR_CONST), od_base_street_number),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASELOCATION_CONST), od_base_location),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEDATEPUBLISHED_CONST), od_base_date_published),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_FIRSTNAME_CONST), od_deceased_firstname),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_LASTNAME_CONST), od_deceased_lastname),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_MAIDEN_CONST), od_deceased_birthName),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_ZIP_CONST), od_deceased_zip),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_BIRTHDAY_CONST), formatDateForXML2(DatumGeboren)),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_DAYOFDEATH_CONST), formatDateForXML2(DatumGestorben)),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_PROMI), od_deceased_promi),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_DECEASED_LOCATION), od_deceased_location),
                    new XElement(iffns + ATTRIBUTE_CONST, new XAttribute("key", OD_LFD_CONST), od_lfd)

                );
                return xmlt;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Traueranzeige.ToClassifiedEntity() Fehler beim Umwandeln von Traueranzeige in XML2. " + ex.Message, false);

                return new XElement("empty");
            }
        }

        /// <summary>
        /// Only these ten fields are cleaned. Source, extid, image, od_base_rubrik, od_base_bunit,
        /// od_base_date_published, od_deceased_promi and od_lfd go into the XML as they are.
        /// </summary>
        private void ValidateDataForXML()
        {
            try
            {
                od_base_firstname = CleanSonderzeichen(od_base_firstname);
                od_base_lastname = CleanSonderzeichen(od_base_lastname);
                od_base_street = CleanSonderzeichen(od_base_street);
                od_base_street_number = CleanSonderzeichen(od_base_street_number);
                od_base_location = CleanSonderzeichen(od_base_location);
                od_deceased_firstname = CleanSonderzeichen(od_deceased_firstname);
                od_deceased_lastname = CleanSonderzeichen(od_deceased_lastname);
                od_deceased_birthName = CleanSonderzeichen(od_deceased_birthName);
                od_deceased_zip = CleanSonderzeichen(od_deceased_zip);
                od_deceased_location = CleanSonderzeichen(od_deceased_location);
            }
            catch (Exception err)
            {
                IFLogger.logError("Traueranzeige.ValidateDataForXML() Fehler beim validieren der Anzeigen. " + err.Message, false);
            }
        }

        /// <summary>
        /// Removes &amp; &lt; &gt; | \ / ' and " outright, so "O'Brien &amp; Sohn" becomes "OBrien
        /// Sohn" with a double space. Null and empty values are returned unchanged.
        /// </summary>
        private string CleanSonderzeichen(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.Replace("&", "").Replace("<", "").Replace(">", "")
                .Replace("|", "").Replace("\\", "").Replace("/", "")
                .Replace("'", "").Replace("\"", "");
            }

            return value;
        }

        /// <summary>
        /// Builds yyyyMMdd by hand: 5 March 1940 gives "1940" + "03" + "05" = "19400305". The
        /// default date, year 1, gives "10101", whose length is not 8, so "NULL" is returned; any
        /// year below 1000 ends the same way.
        /// </summary>
        private String formatDateForXML2(DateTime dtInput)
        {
            try
            {

                int iYear = dtInput.Year;
                int iMonth = dtInput.Month;
                int iDay = dtInput.Day;
                String strYear = iYear.ToString();
                String strMonth = iMonth.ToString();
                String strDay = iDay.ToString();
                if (strMonth.Length == 1) strMonth = "0" + strMonth;
                if (strDay.Length == 1) strDay = "0" + strDay;

                String strRueckgabeDB = strYear + strMonth + strDay;

                if (strRueckgabeDB.Length != 8)
                {
                    return "NULL";
                }
                else
                {
                    return strRueckgabeDB;
                }


            }
            catch (Exception e)
            {
                IFLogger.logError("Traueranzeige.formatDateForXML2()" + e.Message, false);
                // Rethrown, so ToClassifiedEntity's catch turns the failure into its empty
                // element.
                throw e;
            }
        }

        #endregion Public Methoden

        #region Public Properties

        public Boolean HasNoValidDatesInside
        {
            get
            {
                return _bHasNoValidDates;
            }
            set
            {
                _bHasNoValidDates =  value;
            }
        }
    


        /// <summary>
        /// Returns true at once when HasNoValidDatesInside is set. Otherwise it returns true only
        /// when both dates differ from the default value, so one found date alone gives false.
        /// </summary>
        public Boolean HasValidDates
        {
            get
            {
                if (_bHasNoValidDates)
                    return true;

                if (!(_dtBirthDay.Equals(new DateTime())) && !(_dtDayOfDeath.Equals(new DateTime())))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// TraueranzeigenSortierer matches notices and Verstorbener entries by this text, so the
        /// single joining space is part of every match.
        /// </summary>
        public String FullName
        {
            get { return od_deceased_firstname + " " + od_deceased_lastname; }
        }

        public String FirstName
        {
            get { return od_deceased_firstname; }
        }

        public String LastName
        {
            get { return od_deceased_lastname; }
        }

        /// <summary>
        /// Setting this runs readPDFText at once, so logged errors show extid only if it was set
        /// before. A DatumGeboren or DatumGestorben set earlier is replaced whenever its marker and
        /// a year are found, with the default value if the text does not parse. Each set reads the
        /// file again.
        /// </summary>
        public string StrPDFFilePath
        {
            set { _strPDFFileName = value; readPDFText(); }
            get { return this._strPDFFileName; }
        }

        /// <summary>
        /// Setting this does not update od_deceased_birthday; the XML uses this value, not the
        /// string.
        /// </summary>
        public DateTime DatumGeboren
        {
            set { _dtBirthDay = value; }
            get { return _dtBirthDay; }
        }

        public DateTime DatumGestorben
        {
            set { _dtDayOfDeath = value; }
            get { return _dtDayOfDeath; }
        }

        public Boolean BirthdayIsFromPDF
        {
            get { return this._bBirthDayReadFromPDF; }

        }

        public Boolean DayOfDeathIsFromPDF
        {
            get { return this._bDayOfDeathReadFromPDF; }

        }


        #endregion Public Properties



        

    }
}
