/*
 * Represents one classified ad read from an XML2 file, together with the attribute pairs found
 * under it. The converter fills the public fields directly, sets FileNameEPS to derive the other
 * file names, and loads the key/value attributes into _hashAttributes. It must then call
 * convertHashTable before validateClassified, because validation checks deceased fields that only
 * convertHashTable copies out of the hashtable. The remaining properties expose those values, with
 * the day strings also parsed as dates.
 */
using System.Collections;
using System.Xml.Linq;
using System;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using ImportApp.DRAROVIO.Anzeigen.Business;

namespace ImportApp.Global_Classes.XML2
{
    class ClassifiedEntity
    {
        /// <summary>
        /// Directory of the XML file; the derived file names are resolved against it during
        /// validation.
        /// </summary>
        private string _strXMLBasePath;
        public string _strSource;
        public string _strExtID;
        public int _iCategory;
        public string _strZipCode;
        public string _strPhone;
        public DateTime _dtActivation = new DateTime();
        public DateTime _dtExpiration = new DateTime();
        public string _strSubject;
        public string _strBody;
        public string _strEmail = "";
        public string _strReferenceURI = "";
        private string _strBaseDatePublished;
        private string _strBaseRubrik;
        private string _strDeceasedFirstName;
        private string _strDeceasedLastName;
        private string _strDeceasedMaidenName;
        private string _strDeceasedZipCode;
        private string _strDeceasedDayOfBirth;
        private string _strDeceasedDayOfDeath;
        private string _strDeceasedIsPromi;
        private string _strDeceasedLocation;
        private string _strDeceasedBirthCity;
        private string _strCemetaryDate;
        private string _strCemetary;
        private string _strCemetaryLocation;
        private bool _bReuploadImage;
        private string _strFileNameSmallJPG;
        private string _strFileNameFullJPG;
        private string _strFileNameEPS;
        private string _strFileNamePDF;
        private string _strLfd;
        private string _strAdFullText;
        private XElement _xElClassified = null;
        /// <summary>
        /// Raw attribute pairs keyed by each attribute element's key; Hashtable.Add throws when the
        /// same key is added twice.
        /// </summary>
        public Hashtable _hashAttributes = new Hashtable();

        /// <summary>
        /// Keeps the source element and base path; every other field stays unset until the
        /// converter and convertHashTable fill it.
        /// </summary>
        public ClassifiedEntity(XElement xElClassified, string strXMLBasePath)
        {
            this._xElClassified = xElClassified;
            this._strXMLBasePath = strXMLBasePath;
        }

        /// <summary>
        /// Copies the recognized attribute values out of _hashAttributes into the typed fields and
        /// returns true unless reading a value throws. Keys that match none of the names below are
        /// ignored.
        /// </summary>
        public bool convertHashTable()
        {
            try
            {
                IDictionaryEnumerator obedic = this._hashAttributes.GetEnumerator();
                // The flag is reset first so that it reflects only what this pass finds.
                this._bReuploadImage = false;
                while (obedic.MoveNext())
                {
                    if (obedic.Key.ToString() == "od_base_date_published")
                    {
                        this._strBaseDatePublished = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_base_rubrik")
                    {
                        this._strBaseRubrik = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_firstname")
                    {
                        this._strDeceasedFirstName = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_lastname")
                    {
                        this._strDeceasedLastName = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_maiden")
                    {
                        this._strDeceasedMaidenName = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_zip")
                    {
                        // PLZ
                        this._strDeceasedZipCode = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_dayofbirth")
                    {
                        this._strDeceasedDayOfBirth = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_dayofdeath")
                    {
                        this._strDeceasedDayOfDeath = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_cemetarydate")
                    {
                        this._strCemetaryDate = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_cemetary")
                    {
                        this._strCemetaryLocation = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_cemetaryLocation")
                    {
                        this._strCemetary = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_promi")
                    {
                        this._strDeceasedIsPromi = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_location")
                    {
                        this._strDeceasedLocation = obedic.Value.ToString();
                    }
                    if (obedic.Key.ToString() == "od_deceased_reuploadImage")
                    {
                        // The value is lower-cased before comparing, so True and TRUE also set the
                        // flag; any other value leaves it false.
                        if (obedic.Value.ToString().ToLower() == "true")
                        {
                            this._bReuploadImage = true;
                        }
                    }
                    if (obedic.Key.ToString() == BOTraueranzeige.ODBASE_AD_FULLTEXT)
                    {
                        this._strAdFullText = obedic.Value.ToString();
                    }
                    // This running number later drives SequenceNumber and therefore the
                    // converter's sort order.
                    if (obedic.Key.ToString() == "od_lfd")
                    {
                        this._strLfd = obedic.Value.ToString();
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                // A null attribute value makes ToString throw, which lands here and is logged, and
                // the method then reports false.
                IFLogger.logError("ClassifiedEntity.convertHashTable: " + exp.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Checks that the four required deceased fields are present and that the ad's PDF exists
        /// beside the XML file; any failure is logged and reported as false.
        /// </summary>
        public bool validateClassified()
        {
            try
            {
                // Each check rejects an empty string; a field left null because its attribute was
                // absent is not rejected here.
                if (this._strDeceasedFirstName == "")
                {
                    return false;
                }
                if (this._strDeceasedLastName == "")
                {
                    return false;
                }
                if (this._strDeceasedDayOfBirth == "")
                {
                    return false;
                }
                if (this._strDeceasedDayOfDeath == "")
                {
                    return false;
                }
                // Birth city is not filled from the attributes, so it is set to an empty string
                // here.
                if (this._strDeceasedBirthCity == null)
                {
                    this._strDeceasedBirthCity = "";
                }
                string strEPSFilePath = this._strXMLBasePath + @"\" + this.FileNameEPS;
                string strThumbFilePath = this._strXMLBasePath + @"\" + this.FileNameSmallJPG;
                string strFullFilePath = this._strXMLBasePath + @"\" + this.FileNameFullJPG;
                string strPDFFilePath = this._strXMLBasePath + @"\" + this.FileNamePDF;
                // Only the PDF is required on disk; a missing one throws, is logged by the catch
                // below and turns into false.
                if (!File.Exists(strPDFFilePath))
                {
                    throw new Exception("Wichtige Datei nicht gefunden. Datei: " + strPDFFilePath);
                }
                return true;
            }
            catch (Exception exp)
            {
                IFLogger.logError("ClassifiedEntity.validateClassified: " + exp.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Appends the ext id to the type name, giving the text used in the converter's error
        /// messages.
        /// </summary>
        public override string ToString() => base.ToString() + " || extid:" + this._strExtID;

        /// <summary>
        /// Two entities are equal when their ext ids match; no other field is compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            ClassifiedEntity obEC = (ClassifiedEntity)obj;
            if (obEC._strExtID == this._strExtID)
            {
                return true;
            }
            return false;
        }

        public string Source => this._strSource;

        public string FileNameSmallJPG => this._strFileNameSmallJPG;

        public string FileNameFullJPG => this._strFileNameFullJPG;

        public string FileNamePDF => this._strFileNamePDF;

        public string FileNameEPS
        {
            get => this._strFileNameEPS;
            // Setting the EPS name also derives the other three names from its base name. For
            // example, ad7.eps gives ad7_thumb plus the image format extension, ad7 plus that
            // extension, and ad7.pdf.
            set
            {
                this._strFileNameEPS = value;
                this._strFileNameSmallJPG = Path.GetFileNameWithoutExtension(value) + "_thumb" + GlobalHelper.GetImageFormat();
                this._strFileNameFullJPG = Path.GetFileNameWithoutExtension(value) + GlobalHelper.GetImageFormat();
                this._strFileNamePDF = Path.GetFileNameWithoutExtension(value) + ".pdf";
            }
        }

        public string PublishedDate => this._strBaseDatePublished;

        public string Rubrik => this._strBaseRubrik;

        public string DeceasedFirstName => this._strDeceasedFirstName;

        public string DeceasedLastName => this._strDeceasedLastName;

        public string DeceasedMaidenName => this._strDeceasedMaidenName;

        public string DeceasedDayOfBirth => this._strDeceasedDayOfBirth;

        public DateTime DTDeceasedDayOfBirth
        {
            get
            {
                DateTime dtParse = DateTime.Now;
                // Parses eight-digit yyyyMMdd text, so 19450312 gives 12 March 1945; unparseable
                // or missing text yields DateTime.MaxValue rather than throwing.
                if (DateTime.TryParseExact(this._strDeceasedDayOfBirth, "yyyyMMdd", null, DateTimeStyles.None, out dtParse))
                {
                    return dtParse;
                }
                return DateTime.MaxValue;
            }
        }
        public string DeceasedDayOfDeath => this._strDeceasedDayOfDeath;

        public DateTime DTDeceasedDayOfDeath
        {
            get
            {
                DateTime dtParse = DateTime.Now;
                // Same parsing as the birth date: a failed yyyyMMdd parse returns
                // DateTime.MaxValue.
                if (DateTime.TryParseExact(this._strDeceasedDayOfDeath, "yyyyMMdd", null, DateTimeStyles.None, out dtParse))
                {
                    return dtParse;
                }
                return DateTime.MaxValue;
            }
        }

        public string DeceasedBirthCity => this._strDeceasedBirthCity;

        /// <summary>
        /// DeceasedDeathCity and DeceasedLocation both return the same field.
        /// </summary>
        public string DeceasedDeathCity => this._strDeceasedLocation;

        public string DeceasedLocation => this._strDeceasedLocation;

        public string DeceasedCemetaryDate => this._strCemetaryDate;

        public string DeceasedCemetary => this._strCemetary;

        public string DeceasedCemetaryLocation => this._strCemetaryLocation;

        public string DeceasedZipCode => this._strDeceasedZipCode;

        /// <summary>
        /// Parses the od_lfd value on every read; a missing or non-numeric value makes Int32.Parse
        /// throw.
        /// </summary>
        public int SequenceNumber => System.Int32.Parse(this._strLfd);

        public string AdFulltext => this._strAdFullText;
    }
}
