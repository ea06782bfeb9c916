/*
 * Holds the data of one wedding announcement for two partners and turns it into an XML classified
 * element for export. Outside code fills the public fields and the two partner person objects.
 * ToClassifiedEntity then reads them, writing each value as a keyed attribute element and
 * formatting the wedding date through formatDateForXML2. Setting StrPDFFilePath immediately loads
 * the named PDF through PDFBox and extracts its text, and load errors are logged rather than
 * thrown. hasValidDates decides whether the ad counts as complete, either because both partners
 * are flagged incomplete or because both first names and the wedding date are present.
 */
using System;
using ImportApp.DRAROVIO.Anzeigen.Business;
using org.pdfbox.pdmodel;
using org.pdfbox.util;
using System.Xml.Linq;
using System.Windows;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;


namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BOHochzeitsanzeige : IAnzeige
    {
        private bool notImport;
        public static String STR_DANKSAGUNG = "DA";
        public static String STR_TRAUERANZEIGE = "TA";
        public BOMensch _mMenschPartner1;
        public BOMensch _mMenschPartner2;
        /// <summary>
        /// Stays at default(DateTime) until set. hasValidDates treats both that value and MaxValue
        /// as unset.
        /// </summary>
        public DateTime weddingDate;

        private bool _hatTextBlacklist = false;
        public string source = "";
        public string image = "";
        public string extid = "";
        /// <summary>
        /// Key strings used as element names or as the key attribute of attribute elements in the
        /// exported XML.
        /// </summary>
        public static String SOURCE_CONST = "source";
        public static String IMAGE_CONST = "image";
        public static String EXTID_CONST = "extid";
        public static String ODBASEDATEPUBLISHED_CONST = "od_base_date_published";
        public static String ODBASEDATEISSUE_CONST = "od_base_issue";
        public static String ATTRIBUTE_CONST = "attribute";
        public static String ODBASERUBRIK_CONST = "od_base_rubrik";
        public static String OD_CUSTOMER_EMAIL_CONST = "od_base_customer_email";

        public static String ODBASEUNIT_CONST = "od_base_bunit";
        public static String ODBASEFIRSTNAME_PARTNER1_CONST = "od_firstname_partner1";
        public static String ODBASELASTNAME_PARTNER1_CONST = "od_lastname_partner1";
        public static String ODBASEBIRTHNAME_PARTNER1_CONST = "od_birthname_partner1";
        public static String ODBASEFIRSTNAME_PARTNER2_CONST = "od_firstname_partner2";
        public static String ODBASELASTNAME_PARTNER2_CONST = "od_lastname_partner2";
        public static String ODBASEBIRTHNAME_PARTNER2_CONST = "od_birthname_partner2";
        public static String ODBASELOCATION_CONST = "od_location";
        public static String ODBASELOCATION_NWZ_CONST = "od_loction";
        public static String OD_WEDDING_CONST = "od_wedding_day";
        public static String OD_LFD_CONST = "od_lfd";
        public static String OD_ZIP_CONST = "od_zip";

        public string od_base_rubrik = "";
        public string od_base_bunit = "";
        public string od_base_location = "";
        public string od_base_zip = "";
        public string od_base_customer_email = "";
        public string od_base_date_published = "";
        public String od_base_booking_area = "";
        public string od_lfd = "";

        private bool _bBirthDayReadFromPDF = false;
        private bool _bDayOfDeathReadFromPDF = false;
        private string _strPDFFileName = "";

        public string _strJPGFileName = "";
        public string _strEPSFileName = "";
        /// <summary>
        /// Both partners start as fresh, empty person objects, so the property reads further down
        /// never meet null.
        /// </summary>
        public BOHochzeitsanzeige(int iAnzNr)
        {
            _mMenschPartner1 = new BOMensch();
            _mMenschPartner2 = new BOMensch();
        }

        public override string ToString()
        {
            return this._mMenschPartner1.FirstName + " und " + this._mMenschPartner2.LastName;
        }

        /// <summary>
        /// Called from the StrPDFFilePath setter. Any failure while loading or stripping the PDF is
        /// logged with its message and swallowed, so setting the path never throws.
        /// </summary>
        private void readPDFText()
        {
            try
            {
                string pdfText = parseUsingPDFBox(_strPDFFileName);
            }
            catch (Exception ex)
            {
                IFLogger.logError("BOHochzeitsanzeige.readPDFText" + ex.Message, false);
            }
        }

        /// <summary>
        /// Loads the document, extracts all page text with PDFTextStripper and closes the document
        /// in finally, so it is released even if extraction fails. If load itself throws, there is
        /// nothing to close and the exception reaches the caller.
        /// </summary>
        private static string parseUsingPDFBox(string filename)
        {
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
        /// <summary>
        /// Builds the element in the given namespace. Category, zipcode, phone, subject and body
        /// are always written empty, and every other value becomes an attribute element whose key
        /// attribute names it. On any exception the error is logged and an unqualified element
        /// named empty is returned, so callers always get an element but must check its name.
        /// </summary>
        public XElement ToClassifiedEntity()
        {
            try
            {
                XNamespace ns = "http://www.portal.example/iff";
                XElement classifiedElement = new XElement(ns + "classified"
                                          , new XElement(ns + "source", source)
                                          , new XElement(ns + "extid", extid)
                                          , new XElement(ns + "category", "")
                                          , new XElement(ns + "zipcode", "")
                                          , new XElement(ns + "phone", "")
                                          , new XElement(ns + "image", image)
                                          , new XElement(ns + "subject", "")
                                          , new XElement(ns + "body", "")
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASERUBRIK_CONST), od_base_rubrik)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEUNIT_CONST), od_base_bunit)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASELOCATION_CONST), od_base_location)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEDATEPUBLISHED_CONST), od_base_date_published)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEFIRSTNAME_PARTNER1_CONST), this._mMenschPartner1.FirstName)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASELASTNAME_PARTNER1_CONST), this._mMenschPartner1.LastName)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEBIRTHNAME_PARTNER1_CONST), this._mMenschPartner1.MaidenName)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEFIRSTNAME_PARTNER2_CONST), this._mMenschPartner2.FirstName)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASELASTNAME_PARTNER2_CONST), this._mMenschPartner2.LastName)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEBIRTHNAME_PARTNER2_CONST), this._mMenschPartner2.MaidenName)
                                          , new XElement(ns + "attribute", new XAttribute("key", BOTraueranzeige.OD_BOOKING_AREA), this.od_base_booking_area)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_ZIP_CONST), od_base_zip)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_CUSTOMER_EMAIL_CONST), od_base_customer_email)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_WEDDING_CONST), formatDateForXML2(weddingDate))
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_LFD_CONST), od_lfd)
                                          );

                return classifiedElement;
            }
            catch (Exception ex)
            {
                IFLogger.logError("BOHochzeitsanzeige.ToClassifiedEntity() Fehler beim Umwandeln von Hochzeitsanzeige in XML2. " + ex.Message, false);
                return new XElement("empty");
            }
        }
        /// <summary>
        /// Builds a yyyyMMdd string by hand, padding month and day to two digits: 5 March 2021
        /// gives 2021 + 03 + 05 = "20210305". A year with fewer than four digits makes the string
        /// shorter than 8 and returns the literal NULL; default(DateTime) gives "10101" and so
        /// NULL. An unset MaxValue still passes as "99991231".
        /// </summary>
        private string formatDateForXML2(DateTime dtInput)
        {
            try
            {
                int year = dtInput.Year;
                int month = dtInput.Month;
                int day = dtInput.Day;

                String sYear = year.ToString();
                String sMonth = month.ToString();
                String sDay = day.ToString();

                if (sMonth.Length == 1)
                    sMonth = "0" + sMonth;
                if (sDay.Length == 1)
                    sDay = "0" + sDay;
                String sDateString = sYear + sMonth + sDay;
                if (sDateString.Length != 8)
                    return "NULL";
                else
                    return sDateString;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Traueranzeige.formatDateForXML2()" + ex.Message, false);
                throw ex;
            }
        }

        /// <summary>
        /// The path is stored before readPDFText runs, so it is kept even when reading fails. The
        /// PDF is read as soon as the path is assigned.
        /// </summary>
        public string StrPDFFilePath
        {
            get { return _strPDFFileName; }
            set { _strPDFFileName = value; readPDFText(); }
        }

        public DateTime WeddingDay
        {
            get
            {
                return weddingDate;
            }
            set
            {
                weddingDate = value;
            }
        }

        public string gibAnzeigenTyp()
        {
            return "Hochzeitsanzeige";
        }

        /// <summary>
        /// Returns a new two-element array with partner 1 first. It holds the same person objects,
        /// not copies, so changes made through it reach this ad.
        /// </summary>
        public ILebewesen[] gibLebewesenDenenDieAnzeigeGewidmetIst()
        {
            ILebewesen[] lbws = new ILebewesen[2];
            lbws[0] = _mMenschPartner1;
            lbws[1] = _mMenschPartner2;
            return lbws;
        }
        /// <summary>
        /// If both partners are flagged incomplete, the method returns true without checking names
        /// or date. Otherwise both first names must be non-empty and the wedding date must be
        /// neither MaxValue nor default. One incomplete partner alone does not relax the check.
        /// </summary>
        public bool hasValidDates()
        {
            if (_mMenschPartner1.getUnvollständig() && _mMenschPartner2.getUnvollständig())
            {
                return true;
            }
            else
            {
                return (_mMenschPartner1.FirstName != null && _mMenschPartner1.FirstName != String.Empty &&
                        _mMenschPartner2.FirstName != null && _mMenschPartner2.FirstName != String.Empty &&
                        weddingDate != System.DateTime.MaxValue &&
                        weddingDate != default(System.DateTime));
            }
        }

        public bool NotImport
        {
            get { return notImport; }
            set { notImport = value; }
        }

        public bool HasTextBlacklist
        {
            get { return _hatTextBlacklist; }
            set { _hatTextBlacklist = value; }
        }
    }
}
