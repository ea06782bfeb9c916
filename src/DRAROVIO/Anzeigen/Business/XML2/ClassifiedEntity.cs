/*
 * Turns an XML2 export into a list of classified entities for import. XML2ToCEConverter loads the
 * file and creates a ClassifiedEntity for each classified element. It copies fixed child elements
 * into the entity's base fields and the key/value attribute elements into its attribute
 * collection. ConvertHashTable then maps known keys onto fields, and ValidateClassified checks the
 * first name and the PDF file. Entities that fail either step are reported in a message box and
 * left out; the rest are ordered by sequence number and, for one configuration ID, regrouped by
 * the primary flag. XML2ImportValidator checks a file against an XSD on its own, and the exception
 * type and XML2Entity add no behaviour.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Collections;
using System.Windows.Forms;

using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.XML2;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Global_Classes;

namespace DRAROVIO.Anzeigen.Business.XML2
{
    /// <summary>
    /// Has only a parameterless constructor, so it carries the default exception message.
    /// </summary>
    class ImportTabModuleException : Exception
    {
        public ImportTabModuleException() : base() { }
    }


    /// <summary>
    /// One classified from an XML2 file. The converter sets base fields directly and
    /// ConvertHashTable copies attribute values into the fields below. Through the properties these
    /// are read-only, except PartnerNo, ReplaceImage and the public fields.
    /// </summary>
    class ClassifiedEntity : ClassiefiedEntityMain
    {
        /// <summary>
        /// Set by XML2ToCEConverter from the phone element only when that element is present and
        /// non-empty; otherwise it stays null.
        /// </summary>
        public string _strPhone;

        private string _strIsPremium;

        #region Can-Attribute

        /// <summary>
        /// Starts as an empty string; nothing in this class assigns it.
        /// </summary>
        public string StrEmail = "";

        private string _strDeceasedFirstName;

        private string _strBookingArea;

        private string _strDeceasedLastName;

        private string _strDeceasedMaidenName;

        private string _strDeceasedDayOfBirth;

        private string _strAdFullText;
       

        private string _strDeceasedDayOfDeath;

        private string _strDeceasedBirthCity;
        #endregion

        #region Props
        public string DeceasedFirstName
        {
            get { return _strDeceasedFirstName; }
        }

        public string BookingArea
        {
            get { return _strBookingArea; }
        }

        public string DeceasedLastName
        {
            get { return _strDeceasedLastName; }
        }

        public string DeceasedMaidenName
        {
            get { return _strDeceasedMaidenName; }
        }

        public string DeceasedDayOfBirth
        {
            get { return _strDeceasedDayOfBirth; }
        }

        public string AdFullText
        {
            get { return _strAdFullText; }
        }

        public string IsPremium
        {
            get { return _strIsPremium; }
        }

        /// <summary>
        /// The constructor sets it to false, and ConvertHashTable can only switch it to true.
        /// </summary>
        bool _replaceImage;
        public bool ReplaceImage
        {
            get { return _replaceImage; }
            set { _replaceImage = value; }
        }

        /// <summary>
        /// Parses the stored birth day as exactly yyyyMMdd with the current culture, so 19450312
        /// gives 12 March 1945. Null, empty or any other text gives DateTime.MaxValue.
        /// </summary>
        public DateTime DtDeceasedDayOfBirth
        {
            get
            {
                DateTime dt;
                if (DateTime.TryParseExact(_strDeceasedDayOfBirth, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt))
                {
                    return dt;
                }
                else
                    return DateTime.MaxValue;
            }
        }

        public string DeceasedDayOfDeath
        {
            get { return _strDeceasedDayOfDeath; }
        }

        /// <summary>
        /// Same parsing rule and MaxValue fallback as DtDeceasedDayOfBirth, applied to the death
        /// day.
        /// </summary>
        public DateTime DtDeceasedDayOfDeath
        {
            get
            {
                DateTime dt;
                if (DateTime.TryParseExact(_strDeceasedDayOfDeath, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt))
                {
                    return dt;
                }
                else
                    return DateTime.MaxValue;
            }
        }
        public string DeceasedBirthCity
        {
            get { return _strDeceasedBirthCity; }
        }

        /// <summary>
        /// Returns the location field that ConvertHashTable fills from od_deceased_location.
        /// </summary>
        public string DeceasedDeathCity
        {
            get
            {
                return _strLocation;
            }
        }
        #endregion
        private string _strDeceasedZipCode;
        private string _strPartnerNo;
        private string _strCustomerMail;
        private string _strCemetery;
        private string _strCemeteryDate;
        private string _strCemeteryLocation;

        /// <summary>
        /// Set only from the primary-flag attribute in ConvertHashTable; sortByPrimary reads it.
        /// </summary>
        public bool IsPrimary { get => _isPrimary; private set => _isPrimary = value; }

        private bool _isPrimary = false;

        public string DeceasedZipCode { get => _strDeceasedZipCode; }
        public string PartnerNo { get => _strPartnerNo; set => _strPartnerNo = value; }
        public string CustomerMail { get => _strCustomerMail; }
        public string Cemetery { get => _strCemetery;}
        public string CemeteryDate { get => _strCemeteryDate; }
        public string CemeteryLocation { get => _strCemeteryLocation; }
        public string imagePath { get => _imagePath;}
        public string referenceNumber { get => _referenceNumber; }

        private string _imagePath;
        private string _referenceNumber;
        /// <summary>
        /// Filled from od_column_count; text that is not an integer leaves 0.
        /// </summary>
        public int ColumnCount { get => _columnCount;}

        private int _columnCount = 0;

        public ClassifiedEntity(XElement xElClassified, string strXmlBasePath) :
            base(xElClassified, strXmlBasePath)
        {
            ReplaceImage = false;
        }

        /*
         Attribute Key
         od_base_date_published
         od_base_rubrik
         od_base_fulltext
         od_base_booking_area
         od_base_deceased_imagePath
         od_deceased_firstname
         od_deceased_lastname
         od_deceased_maiden
         od_deceased_dayofbirth
         od_deceased_dayofdeath
         referenceNumber
         */
        #region Methods

        public bool ConvertHashTable()
        {
            // Each attribute pair is compared with every known key using exact, case-sensitive
            // matches, and unmatched keys are ignored. Any exception is logged and gives false.
            // Fields from pairs enumerated before the failure stay set, in whatever order the
            // enumerator yields the pairs.
            try
            {
                IDictionaryEnumerator oEnumerator = this._hashAttributes.GetEnumerator();

                while (oEnumerator.MoveNext())
                {
                    if (oEnumerator.Key.ToString() == "od_base_date_published")
                    {
                        this._strBaseDatePublished = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_base_rubrik")
                    {
                        this._strBaseRubrik = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_firstname")
                    {
                        _strDeceasedFirstName = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_lastname")
                    {
                        _strDeceasedLastName = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_maiden")
                    {
                        _strDeceasedMaidenName = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_zip")
                    {
                        _strDeceasedZipCode = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_base_booking_area")
                    {
                        _strBookingArea = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_dayofbirth")
                    {
                        _strDeceasedDayOfBirth = oEnumerator.Value.ToString();
                        // A value equal to DateTime.MaxValue written as a short date in the
                        // current culture is cleared to empty. Any other text is kept and parsed
                        // later by DtDeceasedDayOfBirth.
                        String DateMax = DateTime.MaxValue.ToShortDateString();
                        if (_strDeceasedDayOfBirth.Equals(DateMax))
                            _strDeceasedDayOfBirth = "";
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_dayofdeath")
                    {
                        _strDeceasedDayOfDeath = oEnumerator.Value.ToString();
                        // Same placeholder rule as for the birth day.
                        String DateMax = DateTime.MaxValue.ToShortDateString();
                        if (_strDeceasedDayOfDeath.Equals(DateMax))
                            _strDeceasedDayOfDeath = "";
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_promi")
                    {
                        _strIsPromi = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_location")
                    {
                        _strLocation = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_cemetery")
                    {
                        _strCemetery = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_cemetarydate")
                    {
                        _strCemeteryDate = oEnumerator.Value.ToString();
                        // Same placeholder rule for the cemetery date.
                        String DateMax = DateTime.MaxValue.ToShortDateString();
                        if (_strCemeteryDate.Equals(DateMax))
                        {
                            _strCemeteryDate = "";
                        }
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_cemetarylocation")
                    {
                        _strCemeteryLocation = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_base_fulltext")
                    {
                        _strAdFullText = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == BOTraueranzeige.ODBASE_PREMIUM)
                    {
                        _strIsPremium = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_lfd")
                    {
                        _strLfd = oEnumerator.Value.ToString();
                    }
                    if (oEnumerator.Key.ToString() == BOTraueranzeige.OD_PARTNER_NO_CONST)
                    {
                        _strPartnerNo = oEnumerator.Value.ToString();
                    }
                    if (oEnumerator.Key.ToString() == BOTraueranzeige.OD_CUSTOMER_EMAIL_CONST)
                    {
                        _strCustomerMail = oEnumerator.Value.ToString();
                    }
                    if (oEnumerator.Key.ToString() == BOTraueranzeige.PRIMARY_FLAG_ATTRIBUTE)
                    {
                        // bool.Parse accepts true or false in any letter case; other text throws,
                        // which ends the loop and makes the method return false.
                        _isPrimary = bool.Parse(oEnumerator.Value.ToString());
                    }

                    if (oEnumerator.Key.ToString() == "od_base_deceased_imagePath")
                    {
                        _imagePath = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "referenceNumber")
                    {
                        _referenceNumber = oEnumerator.Value.ToString();
                    }

                    if (oEnumerator.Key.ToString() == "od_deceased_reuploadImage")
                    {
                        // Only the text true, in any letter case, turns replacement on; other
                        // values leave the current setting unchanged.
                        if(oEnumerator.Value.ToString().ToLower() == "true")
                            this._replaceImage = true;
                    }

                    if (oEnumerator.Key.ToString() == "od_column_count")
                    {
                        int temp = 0;
                        // TryParse sets temp to 0 when parsing fails, so bad text gives 0 instead
                        // of an error.
                        int.TryParse(oEnumerator.Value.ToString(), out temp);
                        this._columnCount = temp;
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                IFLogger.logError("ClassifiedEntity.convertHashTable: " + ex.Message, false);
                return false;
            }
        }

        /// <summary>
        /// An empty first name is rejected without logging; a null first name passes this check. A
        /// missing PDF under the XML base path throws inside the try, and the catch logs the path
        /// and returns false.
        /// </summary>
        public bool ValidateClassified()
        {
            try
            {
                if (this._strDeceasedFirstName == "")
                {
                    return false;
                }

                string strPDFFile = this._strXMLBasePath + @"\" + this.FileNamePDF;
                if (!System.IO.File.Exists(strPDFFile))
                    throw new Exception("Wichtige Datei nicht gefunden. Datei: " + strPDFFile);

                return true;
            }
            catch (Exception ex)
            {
                IFLogger.logError("ClassifiedEntity.validateClassified: " + ex.Message, false);
                return false;
            }
        }


        /// <summary>
        /// Equality depends on the external ID alone, whatever the other fields hold.
        /// </summary>
        public override bool Equals(Object obj)
        {
            ClassifiedEntity otherPerson = (ClassifiedEntity)obj;
            if (otherPerson._strExtID == this._strExtID)
                return true;
            else
                return false;
        }
        #endregion
    }


    /// <summary>
    /// Has only an empty constructor and no members.
    /// </summary>
    class XML2Entity
    {
        #region Properties
        #endregion

        #region Members

        #endregion

        #region Constructors

        public XML2Entity()
        {
        }

        #endregion

        #region Methods


        #endregion
    }


    class XML2ImportValidator
    {
        #region Properties
        #endregion

        #region Ctor

        public XML2ImportValidator()
        { }

        #endregion

        #region Public Methods

        /// <summary>
        /// Validation errors do not throw because a handler is passed. Each error shows a message
        /// box and is logged, and validation continues. The debug line saying the file was
        /// validated is written even after errors, and load or schema failures are only logged, so
        /// the caller gets no result either way.
        /// </summary>
        public void validateXMLAgainstXSD(
            string strXMLFilePath, string strXSDFilePath, string strXSDSchemaURL)
        {
            try
            {
                XmlSchemaSet orgAnzeigenSchemaSet = new XmlSchemaSet();
                orgAnzeigenSchemaSet.Add(strXSDSchemaURL, strXSDFilePath);

                XDocument orgAnzeigenDoc = XDocument.Load(strXMLFilePath);

                //Fehlermeldung wenn die Validierung fehlschlägt
                orgAnzeigenDoc.Validate(orgAnzeigenSchemaSet, (o, e) =>
                {
                    MessageBox.Show(e.Message);
                    IFLogger.logError("Fehler beim Validieren des XML2 Dokuments gegen das Schema. "
                        + e.Message, false);
                });

                IFLogger.logDebugMsg(strXMLFilePath + " validiert gg " + strXSDFilePath);
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message, false);
            }
        }
        #endregion Public Methods
    }


    /// <summary>
    /// The configuration is used only for its ID, which decides whether the extra primary-flag sort
    /// runs.
    /// </summary>
    class XML2ToCEConverter : IXml2ToCEConverter
    {
        #region var

        private LHConfig _lhCon;

        #endregion

        #region ctor

        public XML2ToCEConverter(LHConfig lhCon)
        {
            _lhCon = lhCon;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Any exception in the loop is logged and gives an empty list, discarding entities already
        /// converted. Examples are a classified without a source or extid element, or a category
        /// that is not an integer.
        /// </summary>
        public ArrayList convertXML2ToCEArrayList(string strXMLFilePath, string strNameSpace)
        {
            ArrayList alCE = new ArrayList();

            try
            {
                int iCount = 0;
                alCE = new ArrayList();
                string strDir = System.IO.Path.GetDirectoryName(strXMLFilePath);
                XElement xOriginalAnzeigen = XElement.Load(strXMLFilePath);
                XNamespace strNS = strNameSpace;
                // The query is deferred, so it is evaluated once for the count and again for the
                // conversion loop.
                var qAllClassifieds =
                    from classified in xOriginalAnzeigen.Elements(strNS + "classified")
                    select classified;

                int iCountClassifieds = 0;
                foreach (XElement xeClassified in qAllClassifieds)
                    iCountClassifieds++;

                IFLogger.logDebugMsg(iCountClassifieds.ToString() + " Einträge (Classified-Entities) in XML2 vorgefunden.");

                foreach (XElement xeClassified in qAllClassifieds)
                {
                    iCount++;
                    ClassifiedEntity ce = new ClassifiedEntity(xeClassified, strDir);

                    ce._strSource = xeClassified.Element(strNS + "source").Value;
                    ce._strExtID = xeClassified.Element(strNS + "extid").Value;

                    // Optional elements are copied only when present and non-empty; missing ones
                    // keep the entity's defaults.
                    if (xeClassified.Element(strNS + "category") != null && xeClassified.Element(strNS + "category").Value.ToString() != "")
                    {
                        // Casting the element to int parses its text and throws for anything that
                        // is not an integer.
                        ce._iCategory = (int)xeClassified.Element(strNS + "category");
                    }
                    
                    if (xeClassified.Element(strNS + "zipcode") != null &&  xeClassified.Element(strNS + "zipcode").Value.ToString() != "")
                    {
                        ce._strZipCode = xeClassified.Element(strNS + "zipcode").Value;
                    }
                    
                    if (xeClassified.Element(strNS + "phone") != null && xeClassified.Element(strNS + "phone").Value.ToString() != "")
                    {
                        ce._strPhone = xeClassified.Element(strNS + "phone").Value;
                    }

                    if (xeClassified.Element(strNS + "image") != null && xeClassified.Element(strNS + "image").Value.ToString() != "")
                    {
                        ce.FileNameEPS = xeClassified.Element(strNS + "image").Value;
                    }

                    if (xeClassified.Element(strNS + "subject") != null && xeClassified.Element(strNS + "subject").Value.ToString() != "")
                    {
                        ce._strSubject = xeClassified.Element(strNS + "subject").Value;
                    }

                    if (xeClassified.Element(strNS + "body") != null && xeClassified.Element(strNS + "body").Value != "")
                    {
                        ce._strBody = xeClassified.Element(strNS + "body").Value;
                    }

                    var qAllAttributes =
                        from obiattributes in xeClassified.Elements(strNS + "attribute")
                        select obiattributes;

                    // The key attribute becomes the dictionary key and the element text its value;
                    // an attribute element without a key throws when .Value is read on null.
                    foreach (XElement xeAttribute in qAllAttributes)
                    {
                        ce._hashAttributes.Add(
                            xeAttribute.Attribute("key").Value, xeAttribute.Value);
                    }

                    // Conversion must run before validation, because ValidateClassified reads the
                    // first name that ConvertHashTable sets. An entity that fails either step is
                    // shown in a message box and skipped.
                    if (!ce.ConvertHashTable())
                    {
                        MessageBox.Show(
                            "Fehler beim Umwandeln der Attribute-Hashtable eines CE-Obj. " + ce.ToString());
                        continue;
                    }
                    else if (!ce.ValidateClassified())
                    {
                        MessageBox.Show(
                            "Fehler beim Validieren eines CE-Obj " + ce.ToString());
                        continue;
                    }

                    alCE.Add(ce);
                }
                // The primary-flag sort runs on top of the sequence order and keeps that order
                // within each group.
                alCE = sortiereCEsNachLfdNr(alCE);

                if (_lhCon.ID == 164)
                {
                    alCE = sortByPrimary(alCE);
                }
                return alCE;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Umwandeln von XML2 in CE-Objekte. " + ex.Message, false);
                return new ArrayList();
            }
        }

        private ArrayList sortiereCEsNachLfdNr(ArrayList _aryIn)
        {
            ArrayList _aryOut = new ArrayList();
            ArrayList _arlToBeSwaped = new ArrayList();

            // Builds a stable order by sequence numbers 0 to 99. Entries with a number outside
            // that range are appended afterwards in their input order. For example, numbers
            // {3, 0, 3} come out as 0, 3, 3 in their input order.
            for (int i = 0; i < 100; i++)
            {

                // Each pass moves the entries matching i out in their current order and keeps the
                // rest for the next pass, so there are 100 passes over a shrinking list.
                foreach (ClassifiedEntity ce in _aryIn)
                {
                    if (ce.SequenceNumber == i)
                        _aryOut.Add(ce);
                    else
                        _arlToBeSwaped.Add(ce);

                }

                _aryIn = _arlToBeSwaped;
                _arlToBeSwaped = new ArrayList();
            }

            // Entries that no pass matched, including negative sequence numbers, keep their input
            // order at the end.
            _aryOut.AddRange(_aryIn);
            return _aryOut;
        }

        /// <summary>
        /// Important Attribute Primaryflag
        /// </summary>
        /// <param name="unsortArrayList"></param>
        /// <returns></returns>
        private ArrayList sortByPrimary(ArrayList unsortArrayList)
        {
            // Stable split with non-primary entities first and primary ones after, each group in
            // input order. For example, P1, N1, P2, N2 gives N1, N2, P1, P2.
            ArrayList sortArrayList = new ArrayList();
            ArrayList junctionArrayList = new ArrayList();
            ArrayList lastArrayList = new ArrayList();

            foreach (ClassifiedEntity ce in unsortArrayList)
            {
                if (ce.IsPrimary)
                    junctionArrayList.Add(ce);
                else
                {
                    lastArrayList.Add(ce);
                    sortArrayList.Add(ce);
                }
            }

            foreach (ClassifiedEntity ce in junctionArrayList)
            {
                sortArrayList.Add(ce);
            }

            return sortArrayList;
        }

        #endregion
    }
}
