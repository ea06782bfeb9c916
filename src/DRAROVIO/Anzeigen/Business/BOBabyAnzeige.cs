/*
 * Holds one imported birth ad with its baby, mother and father, plus address, booking and file
 * fields, and turns it into a "classified" XML element. The baby's first name and birth date
 * decide whether the ad counts as dated, and BAAnzeigenSortierer relies on that to group ads. The
 * static key strings name the XML elements and the key attributes of the "attribute" elements.
 */
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using org.pdfbox.pdmodel;
using org.pdfbox.util;
using System;
using System.Xml.Linq;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BOBabyAnzeige :IAnzeige
    {
        //Felder für XML-Datei
        public static string SOURCE_CONST = "source";
        /// <summary>
        /// Used with the namespace as element names, or as values of the key attribute; changing
        /// one changes the XML that is produced.
        /// </summary>
        public static string IMAGE_CONST = "image";
        public static string EXTID_CONST = "extid";
        public static string ATTRIBUTE_CONST = "attribute";

        public static string ODBASERUBRIK_CONST = "od_base_rubrik";
        public static string ODBASEUNIT_CONST = "od_base_bunit";

        public static string ODBASEFIRSTNAME_MOTHER_CONST = "od_firstname_mother";
        public static string ODBASELASTNAME_MOTHER_CONST = "od_lastname_mother";
        public static string ODBASEBIRTHNAME_MOTHER_CONST = "od_birthname_mother";

        public static string ODBASEFIRSTNAME_FATHER_CONST = "od_firstname_father";
        public static string ODBASELASTNAME_FATHER_CONST = "od_lastname_father";
        public static string ODBASEBIRTHNAME_FATHER_CONST = "od_birthname_father";

        public static string ODBASEFIRSTNAME_CHILD_CONST = "od_firstname_child";
        public static string ODBASELASTNAME_CHILD_CONST = "od_lastname_child";

        public static string ODBASESTREET_CONST = "od_base_street";
        public static string ODBASESTREETNR_CONST = "od_base_street_number";
        public static string ODBASELOCATION_CONST = "od_location";
        
        public static string ODBASEDATEPUBLISHED_CONST = "od_base_date_published";
        public static string ODBASEDATEPUBLISHED_CONST_MT = "date_published";

        public static string OD_ZIP_CONST = "od_zip";
        public static string OD_PROMI = "od_promi";
        public static string OD_LFD_CONST = "od_lfd";
        public static string OD_BIRTHDAY_CONST = "od_date_of_birth"; 
        public static string OD_BIRTHCITY_CONST = "od_birthcity";
        public static string OD_KIND_OF_JUBILEE_CONST = "od_kind_of_jubilee"; 
        public static string OD_DATE_OF_JUBILEE_CONST = "od_date_of_jubilee";
        public static string OD_BOOKING_AREA = "od_base_booking_area";
        public static string OD_CUSTOMER_EMAIL_CONST = "od_base_customer_email";
       
        
        
        
        /// <summary>
        /// Created in the constructor and public, so BAAnzeigenSortierer and other callers read and
        /// overwrite the persons' fields directly. BOBaby groups wrap these same objects.
        /// </summary>
        public BOMensch _mMensch_Baby;
        public BOMensch _mMensch_Mother;
        public BOMensch _mMensch_Father;

        public string source = "";
        public string image = "";
        /// <summary>
        /// GetBabyAnzeigeByID compares this field to find an ad.
        /// </summary>
        public string extid = String.Empty;
        public string od_base_rubrik = String.Empty;
        public string od_base_bunit = String.Empty;
        public string od_base_street = "";
        public string od_base_street_number = "";
        public string od_base_location = "";
        public string od_base_zip = "";
        public string od_base_booking_area = "";
        public string od_base_customer_email = "";
        public string od_base_date_published = String.Empty;
        public string od_lfd = String.Empty;

        private string _strPDFFileName = "";
        public string _strJPGFileName = "";
        public string _strEPSFileName = "";

        private bool _hatTextBlacklist = false;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="iAnzNr"></param>
        public BOBabyAnzeige(int iAnzNr)
        {
            // Each person starts as a new BOMensch, so the members below meet no null person
            // unless a caller replaces one.
            _mMensch_Baby = new BOMensch();
            _mMensch_Mother = new BOMensch();
            _mMensch_Father = new BOMensch();
            
        }


        public override string ToString()
        {
            return _mMensch_Baby.FirstName + " " + _mMensch_Baby.LastName;
        }

        public string StrPDFFilePath
        {
            get { return _strPDFFileName; }
            set { _strPDFFileName = value; }
        }

        /// <summary>
        /// Loads the PDF with PDFBox and returns all its text. The finally block closes the
        /// document even when extraction throws; if loading itself throws, there is nothing to
        /// close yet.
        /// </summary>
        private static String parseUsingPDFBox(String filename)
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
        /// erstelle das XML-Entity um die Anzeige im Server anzuzeigen.
        /// </summary>
        /// <returns></returns>
        public XElement ToClassifiedEntity()
        {
            try
            {
                XNamespace ns = "http://www.portal.example/iff";

                // Children come in a fixed order: source, extid, empty category, zipcode and
                // phone, image, empty subject and body. Then follows one "attribute" element per
                // field, carrying its key in a "key" attribute and the value as content. All
                // children share namespace ns, and the birth date goes through formatDateForXML2.
                XElement xTraueranzeige = new XElement(ns + "classified",
                 new XElement(ns + BOBabyAnzeige.SOURCE_CONST, this.source),
                 new XElement(ns + BOBabyAnzeige.EXTID_CONST, this.extid),
                 new XElement(ns + "category", ""),
                 new XElement(ns + "zipcode", ""),
                 new XElement(ns + "phone", ""),
                 new XElement(ns + IMAGE_CONST, this.image),
                 new XElement(ns + "subject", ""),
                 new XElement(ns + "body", ""),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASERUBRIK_CONST), od_base_rubrik),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEUNIT_CONST), od_base_bunit),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEFIRSTNAME_MOTHER_CONST), this._mMensch_Mother.FirstName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASELASTNAME_MOTHER_CONST), this._mMensch_Mother.LastName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEBIRTHNAME_MOTHER_CONST), this._mMensch_Mother.MaidenName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEFIRSTNAME_FATHER_CONST), this._mMensch_Father.FirstName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASELASTNAME_FATHER_CONST), this._mMensch_Father.LastName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEBIRTHNAME_FATHER_CONST), this._mMensch_Father.MaidenName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEFIRSTNAME_CHILD_CONST), this._mMensch_Baby.FirstName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASELASTNAME_CHILD_CONST), this._mMensch_Baby.LastName),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASESTREET_CONST), this.od_base_street),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", OD_BOOKING_AREA), this.od_base_booking_area),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASESTREETNR_CONST), this.od_base_street_number),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASELOCATION_CONST), this.od_base_location),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", ODBASEDATEPUBLISHED_CONST), this.od_base_date_published),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", OD_ZIP_CONST), this.od_base_zip),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", OD_BIRTHDAY_CONST), this.formatDateForXML2(this._mMensch_Baby.DayOfBirth)),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", OD_BIRTHCITY_CONST), this._mMensch_Baby.BirthCity), 
                    new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", OD_CUSTOMER_EMAIL_CONST), this.od_base_customer_email), 
                    new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", OD_PROMI), this._mMensch_Baby.IsPromi),
                 new XElement(ns + ATTRIBUTE_CONST, new XAttribute("key", OD_LFD_CONST), this.od_lfd));
             
                return xTraueranzeige;
            }
            catch (Exception ex)
            {
                // Any error is logged, and an element named "empty", outside the namespace, is
                // returned instead of throwing. This catch also receives the exception that
                // formatDateForXML2 rethrows.
                IFLogger.logError("Traueranzeige.ToClassifiedEntity() Fehler beim Umwandeln von Traueranzeige in XML2. " + ex.Message, false);

                return new XElement("empty");
            }

        }


        /// <summary>
        /// Formats a date as yyyyMMdd with month and day padded to two digits; 7 March 2020 gives
        /// "20200307". A year below 1000 shortens the string, as 999-01-01 gives "9990101", so
        /// "NULL" is returned. DateTime.MaxValue gives "99991231", so a baby without a date is
        /// written with that value.
        /// </summary>
        private string formatDateForXML2(DateTime dtInput)
        {
            try
            {
                int iYear = dtInput.Year;
                int iMonth = dtInput.Month;
                int iDay = dtInput.Day;

                string strYear = iYear.ToString();
                string strMonth = iMonth.ToString();
                string strDay = iDay.ToString();

                if (strMonth.Length == 1) strMonth = "0" + strMonth;
                if (strDay.Length == 1) strDay = "0" + strDay;

                string strDateForMySQL = strYear + strMonth + strDay;

                if (strDateForMySQL.Length != 8) return "NULL";

                return strDateForMySQL;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Traueranzeige.formatDateForXML2()" + ex.Message, false);
                // Logs and then rethrows, so the caller's catch decides what happens next.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the same fixed type label for every instance.
        /// </summary>
        public string gibAnzeigenTyp()
        {
            return "Geburtsanzeige";
        }

        /// <summary>
        /// Returns the three persons in the fixed order baby, mother, father. The array holds the
        /// ad's own objects, so changes made through it reach the ad.
        /// </summary>
        public ILebewesen[] gibLebewesenDenenDieAnzeigeGewidmetIst()
        {
            ILebewesen[] vGewidmetesLebewesen = new ILebewesen[3];
            vGewidmetesLebewesen[0] = _mMensch_Baby;
            vGewidmetesLebewesen[1] = _mMensch_Mother;
            vGewidmetesLebewesen[2] = _mMensch_Father;

            return vGewidmetesLebewesen;
        }

        /// <summary>
        /// Requires a non-empty baby first name, and either a birth date other than
        /// DateTime.MaxValue or getUnvollständig() returning true. Example: first name "Anna" with
        /// DayOfBirth equal to DateTime.MaxValue and getUnvollständig false gives false. An empty
        /// or null first name gives false whatever the date.
        /// </summary>
        public bool hasValidDates()
        {
            if (_mMensch_Baby.FirstName != null && !_mMensch_Baby.FirstName.Equals(String.Empty)
                && (_mMensch_Baby.DayOfBirth != System.DateTime.MaxValue || _mMensch_Baby.getUnvollständig()))
                return true;
            else
                return false;
        }
        /// <summary>
        /// A flag kept on the ad; nothing in this class sets it.
        /// </summary>
        public bool NotImport { get; set; }
        /// <summary>
        /// Backed by _hatTextBlacklist, which starts as false.
        /// </summary>
        public bool HasTextBlacklist { 
            get
            {
                return _hatTextBlacklist;
            }
            set
            {
                _hatTextBlacklist = value  ;
            }  
        }
    }
}
