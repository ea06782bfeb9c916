/*
 * Holds the data of a congratulation ad dedicated to a single person and converts it into an XML
 * classified element. Outside code fills the public fields and the person object.
 * ToClassifiedEntity reads them, writing the birth day through formatDateForXML2 and the jubilee
 * date through a yyyyMMdd format string. hasValidDates and ToString rely on the person's first
 * name, and validity also depends on the person's incomplete flag and the jubilee date. Unlike the
 * wedding ad, setting StrPDFFilePath here only stores the path.
 */
using System;
using System.Xml.Linq;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business;
using org.pdfbox.pdmodel;
using org.pdfbox.util;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;


namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BoGlueckwunschAnzeige : IAnzeige
    {
        public BOMensch _mMensch;
        public string StrEpsFileName = "";
        public string StrJpgFileName = "";
        public string StrPDFFilePath
        {
            get { return _strPdfFileName; }
            set { _strPdfFileName = value; }
        }

        private string _strPdfFileName = "";
        public string Extid = "";
        public string Image = "";
        public string OdBaseBookingArea = "";
        public string OdBaseBunit = "";
        public string OdBaseCustomerEmail = "";
        /// <summary>
        /// MaxValue means the jubilee date is unset. hasValidDates rejects it, but
        /// ToClassifiedEntity still writes it as 99991231.
        /// </summary>
        public DateTime OdBaseDateOfJubilee = DateTime.MaxValue;
        public string OdBaseDatePublished = "";
        public string OdBaseKindOfJubilee = "";
        public string OdBaseLocation = "";
        public string OdBaseRubrik = "";
        public string OdBaseStreet = "";
        public string OdBaseStreetNumber = "";
        public string OdBaseZip = "";
        public string OdLfd = "";
        public string Source = "";
        public bool NotImport { get; set; }
        /// <summary>
        /// Written as the primary attribute; it stays false unless outside code sets it.
        /// </summary>
        public bool IsPrimary = false;
        public bool HasTextBlacklist { get; set; }

        public static String SOURCE_CONST = "source";
        public static String IMAGE_CONST = "image";
        public static String EXTID_CONST = "extid";
        public static String ATTRIBUTE_CONST = "attribute";
        public static String ODBASERUBRIK_CONST = "od_base_rubrik";
        public static String ODBASEUNIT_CONST = "od_base_bunit";
        public static String ODBASEFIRSTNAME_CONST = "od_firstname_jubilarian";
        public static String ODBASELASTNAME_CONST = "od_lastname_jubilarian";
        public static String ODBASESTREET_CONST = "od_base_street";
        public static String ODBASESTREETNR_CONST = "od_base_street_number";
        public static String ODBASELOCATION_CONST = "od_location";
        public static String ODBASEDATEPUBLISHED_CONST = "od_base_date_published";
        public static String OD_ZIP_CONST = "od_zip";
        public static String OD_PROMI = "od_promi";
        public static String OD_LFD_CONST = "od_lfd";
        public static String OD_BIRTHNAME_CONST = "od_birthName";
        public static String OD_BIRTHDAY_CONST = "od_dayofbirth";
        public static String OD_BIRTHCITY_CONST = "od_birthcity";
        public static String OD_KIND_OF_JUBILEE_CONST = "od_kind_of_jubilee";
        public static String OD_DATE_OF_JUBILEE_CONST = "od_date_of_jubilee";
        public static String OD_CUSTOMER_EMAIL_CONST = "od_base_customer_email";
        public static String EMAIL_AS_NODE = "email";
          public static String OD_BOOKING_AREA = "od_base_booking_area";
        public static String PRIMARY_FLAG_ATTRIBUTE = "primary";

        /// <summary>
        /// Clears the blacklist flag and creates an empty person, so the name properties can be
        /// read without a null check.
        /// </summary>
        public BoGlueckwunschAnzeige(int iAnzNr)
        {
            HasTextBlacklist = false;
            _mMensch = new BOMensch();
        }

        /// <summary>
        /// Category, zipcode, phone, subject and body are always empty, and the other values become
        /// attribute elements keyed by the constants above. Bool values such as IsPromi and
        /// IsPrimary are written as true or false. Both dates format to eight digits, so an unset
        /// MaxValue date appears as 99991231. On any exception the error is logged and an
        /// unqualified element named empty is returned.
        /// </summary>
        public XElement ToClassifiedEntity()
        {
            try
            {
                XNamespace ns = "http://www.portal.example/iff";
                XElement classifiedElement = new XElement(ns + "classified"
                                          , new XElement(ns + "source", Source)
                                          , new XElement(ns + "extid", Extid)
                                          , new XElement(ns + "category", "")
                                          , new XElement(ns + "zipcode", "")
                                          , new XElement(ns + "phone", "")
                                          , new XElement(ns + "image", Image)
                                          , new XElement(ns + "subject", "")
                                          , new XElement(ns + "body", "")
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASERUBRIK_CONST), OdBaseRubrik)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEUNIT_CONST), OdBaseBunit)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEFIRSTNAME_CONST), _mMensch.FirstName)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASELASTNAME_CONST), _mMensch.LastName)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASESTREET_CONST), OdBaseStreet)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASESTREETNR_CONST), OdBaseStreetNumber)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASELOCATION_CONST), OdBaseLocation)
                                          , new XElement(ns + "attribute", new XAttribute("key", ODBASEDATEPUBLISHED_CONST), OdBaseDatePublished)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_ZIP_CONST), OdBaseZip)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_BIRTHDAY_CONST), formatDateForXML2(_mMensch.DayOfBirth))
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_BIRTHCITY_CONST), _mMensch.BirthCity)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_PROMI), _mMensch.IsPromi)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_CUSTOMER_EMAIL_CONST), OdBaseCustomerEmail)
                                          , new XElement(ns + "attribute", new XAttribute("key", PRIMARY_FLAG_ATTRIBUTE), IsPrimary)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_KIND_OF_JUBILEE_CONST), OdBaseKindOfJubilee)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_DATE_OF_JUBILEE_CONST), OdBaseDateOfJubilee.ToString("yyyyMMdd"))
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_LFD_CONST), OdLfd)
                                          , new XElement(ns + "attribute", new XAttribute("key", OD_BOOKING_AREA), OdBaseBookingArea)


                                          );

                return classifiedElement;
            }

            catch (Exception ex)
            {
                IFLogger.logError("Traueranzeige.ToClassifiedEntity() Fehler beim Umwandeln von Traueranzeige in XML2. " + ex.Message, false);
                return new XElement("empty");

            }
        }

        public string gibAnzeigenTyp()
        {
            return "Glueckwunschanzeige";
        }

        /// <summary>
        /// One-element array holding the person object itself, not a copy.
        /// </summary>
        public ILebewesen[] gibLebewesenDenenDieAnzeigeGewidmetIst()
        {
            ILebewesen[] lbws = new ILebewesen[1];
            lbws[0] = _mMensch;
            return lbws;
        }
        /// <summary>
        /// An incomplete person returns true straight away. Otherwise a non-empty first name and a
        /// jubilee date other than MaxValue are required; the birth day and last name are not
        /// checked.
        /// </summary>
        public bool hasValidDates()
        {
            if (_mMensch.getUnvollständig())
            {
                return true;
            }
            else
            {
                return (_mMensch.FirstName != null && _mMensch.FirstName != String.Empty && OdBaseDateOfJubilee != DateTime.MaxValue);
            }
        }



        /// <summary>
        /// Falls back to Extid when both names are blank: empty first and last names give a single
        /// space, which trims to empty.
        /// </summary>
        public override string ToString()
        {
            String retStr = _mMensch.FirstName + " " + _mMensch.LastName;

            if (retStr.Trim() == String.Empty)
                return Extid;
            else
                return retStr;
        }

        /// <summary>
        /// Loads the PDF, returns its extracted text and closes the document in finally, even when
        /// extraction throws. A failing load reaches the caller.
        /// </summary>
        private static string ParseUsingPdfBox(string filename)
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
        /// Pads month and day to two digits, e.g. 7 September 1985 gives 1985 + 09 + 07 =
        /// "19850907". A year under 1000 makes the string shorter than 8 and returns the literal
        /// NULL. The person's initial birth day, MaxValue, comes out as "99991231". Errors are
        /// logged and rethrown, and ToClassifiedEntity then catches them.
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
                {
                    sMonth = "0" + sMonth;
                }
                if (sDay.Length == 1)
                {
                    sDay = "0" + sDay;
                }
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
    }
}
