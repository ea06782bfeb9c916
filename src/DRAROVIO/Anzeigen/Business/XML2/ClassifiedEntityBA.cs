/*
 * Holds one classified ad read from XML as plain string fields. ClassiefiedEntityMain keeps the
 * source XElement, a Hashtable of cached attributes and the fields shared by ads, and derives the
 * PDF and image file names from the EPS file name. ClassifiedEntityBA adds the child's and
 * parents' names, booking area, customer email and birthday. Its convertHashTable copies these
 * values out of the attribute hash by key, and validateClassified then checks the child's first
 * name and that the PDF exists under the XML base path. The image and PDF names are filled only by
 * the FileNameEPS setter, so that setter has to run before the files can be found.
 */
using System;
using System.Xml.Linq;
using ImportApp.Global_Classes;
using System.Collections;
using System.IO;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    /// <summary>
    /// All fields are public and writable, so subclasses such as ClassifiedEntityBA fill them
    /// directly.
    /// </summary>
    internal class ClassiefiedEntityMain
    {
        

        // hier sind die pfade zu den XML-Dateien gespeichert
        public string _strXMLBasePath;
        // unbennate variablen, die evt in der klasse wieder umbenannt werden
        public string _strSource;
        public string _strExtID;
        public int _iCategory;
        public string _strZipCode;
        public string _strSubject;
        public string _strBody;
        public string _strBaseDatePublished;
        public string _strBaseRubrik;
        public string _strLocation;
        public string _strIsPromi;
        public string _strFileNameSmallJPG;
        public string _strFileNameFullJPG;
        public string _strFileNameEPS;
        public string _strFileNamePDF;
        public string _strLfd;

        // beinhaltet die ganze ClassifiedXML
        public XElement _xElClassified = null;
        /// <summary>
        /// das XMLElement "classifiedattribute" enthält sowohl die basicdata als auch die Persondata.
        /// in diesem hash werden alle attribute des attributes szur späteren verwendung gecached
        /// </summary>
        public Hashtable _hashAttributes = new Hashtable();


        


        /// <summary>
        /// der Konstruktor ist mit einem XElement zum einlesen der Anzeige versehen
        /// </summary>
        /// <param name="xElClassified"></param>
        public ClassiefiedEntityMain(XElement xElClassified, string strXMLBasePath)
        {
            // Only stores its arguments; nothing is parsed here, so the data fields stay null
            // until filled.
            _xElClassified = xElClassified;
            _strXMLBasePath = strXMLBasePath;
        }

        public override string ToString()
        {
            return base.ToString() + " || extid:" + _strExtID;
        }

        public string Source
        {
            get { 
                return _strSource; 
            }
        }

        
        public string FileNameSmallJPG
        {
            get
            {
                return _strFileNameSmallJPG;
            }
        }

        public string FileNameFullJPG
        {
            get
            {
                return _strFileNameFullJPG;
            }
        }

        public string FileNamePDF
        {
            get
            {
                return _strFileNamePDF;
            }
        }

        public string FileNameEPS
        {
            get
            {
                return _strFileNameEPS;
            }
            // Setting the EPS name also sets the other three names from its base name. "anz1.eps"
            // gives "anz1_thumb" plus GetImageFormat(), "anz1" plus GetImageFormat(), and
            // "anz1.pdf". GetFileNameWithoutExtension also drops any folder part.
            set
            {
                _strFileNameEPS = value;

                _strFileNameSmallJPG = Path.GetFileNameWithoutExtension(value) + "_thumb"+GlobalHelper.GetImageFormat();
                _strFileNameFullJPG = Path.GetFileNameWithoutExtension(value) + GlobalHelper.GetImageFormat();
                _strFileNamePDF = Path.GetFileNameWithoutExtension(value) + ".pdf";
               
            }
        }

        /// <summary>
        /// Raw text as found in the attributes. It is not parsed here; it can be in any of the
        /// three formats that the importer's GetDateTime accepts.
        /// </summary>
        public string PublishedDate
        {
            get
            {
                return _strBaseDatePublished;
            }
        }

        public string Rubrik
        {
            get
            {
                return _strBaseRubrik;
            }
        }

        public string DeceasedLocation
        {
            get
            {
                return _strLocation;
            }
        }

        public string DeceasedZipCode
        {
            get
            {
                return _strZipCode;
            }
        }

        public int SequenceNumber
        {
            get
            {
                // Parses the running number in _strLfd. Null or non-numeric text gives 99, so "7"
                // gives 7 and "x" gives 99.
                int iResult = 99;
                if(Int32.TryParse(_strLfd, out iResult))
                {
                    return iResult;
                }
                return 99;
            }
        }
        
    }

    /// <summary>
    /// Objekt-Klasse als Klartext-Darstellung des XMLRoot-Elements
    /// </summary>
    internal class ClassifiedEntityBA : ClassiefiedEntityMain
    {
        public string _strFirstNameChild;
        public string _strLastNameChild;
        public string _strFirstNameMother;
        public string _strLastNameMother;
        public string _strBirthNameMother;
        public string _strFirstNameFather;
        public string _strLastNameFather;
        public string _strBirthNameFather;
        public string _strBookingArea;
        public string _strcustomerEmail;
        public string _strBirthDay;

        public ClassifiedEntityBA(XElement xElClassified, string strXMLBasePath)
            : base(xElClassified, strXMLBasePath)
        {
          
        }

        public bool convertHashTable()
        {
            try
            {
                // Walks every hash entry and compares its key text with each known constant.
                // Unknown keys are ignored, and keys in a Hashtable are unique, so each field is
                // set at most once per call.
                IDictionaryEnumerator ide = this._hashAttributes.GetEnumerator();
                while (ide.MoveNext())
                {
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASEDATEPUBLISHED_CONST))
                    {
                        _strBaseDatePublished = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASERUBRIK_CONST))
                    {
                        _strBaseRubrik = ide.Value.ToString();
                    }

                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASEFIRSTNAME_CHILD_CONST))
                    {
                        _strFirstNameChild = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASELASTNAME_CHILD_CONST))
                    {
                        _strLastNameChild = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASEFIRSTNAME_MOTHER_CONST))
                    {
                        _strFirstNameMother = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASELASTNAME_MOTHER_CONST))
                    {
                        _strLastNameMother = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASEBIRTHNAME_MOTHER_CONST))
                    {
                        _strBirthNameMother = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASEFIRSTNAME_FATHER_CONST))
                    {
                        _strFirstNameFather= ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASELASTNAME_FATHER_CONST))
                    {
                        _strLastNameFather = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASEBIRTHNAME_FATHER_CONST))
                    {
                        _strBirthNameFather = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.OD_ZIP_CONST))
                    {
                        _strZipCode = ide.Value.ToString();
                    }

                    if (ide.Key.ToString().Equals(BOBabyAnzeige.OD_BIRTHDAY_CONST)){
                        _strBirthDay= ide.Value.ToString();
                        // A birthday equal to DateTime.MaxValue as a short date string, formatted
                        // in the current culture, is treated as no birthday and cleared to an
                        // empty string.
                        string strDefaulDateTime = DateTime.MaxValue.ToShortDateString();
                        if (this._strBirthDay.Equals(strDefaulDateTime))
                        {
                            _strBirthDay= "";
                        }
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.OD_CUSTOMER_EMAIL_CONST))
                    {
                        _strcustomerEmail = ide.Value.ToString();
                    }
                    // This key is a literal string, not one of the BOBabyAnzeige constants.
                    if (ide.Key.ToString().Equals("od_base_booking_area")){
                        _strBookingArea = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.OD_PROMI))
                    {
                        _strIsPromi = ide.Value.ToString();
                    }
                    if (ide.Key.ToString().Equals(BOBabyAnzeige.ODBASELOCATION_CONST))
                    {
                        _strLocation = ide.Value.ToString();
                    }

                    if (ide.Key.ToString().Equals(BOBabyAnzeige.OD_LFD_CONST))
                    {
                        _strLfd = ide.Value.ToString();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // A null value makes ToString throw and ends here. Fields copied before the
                // failing entry keep their values, and the method returns false.
                IFLogger.logError("ClassifiedEntity.convertHashTable: " + ex.Message,false);
                return false;
            }
        }

        public bool validateClassified()
        {
            try
            {
                // Only an empty string is rejected here; the name is not trimmed first.
                if (this._strFirstNameChild == "") return false;

                // Four paths are built, but only the PDF path decides the result: a missing
                // thumbnail or EPS file does not fail validation.
                string strEPSFilePath = _strXMLBasePath + "\\" + this.FileNameEPS;
                string strSmallJPGPath = _strXMLBasePath + "\\" + this.FileNameSmallJPG;
                string strFullJPGPath = _strXMLBasePath + "\\" + this.FileNameFullJPG;
                string strPDFFilePath = _strXMLBasePath + "\\" + this.FileNamePDF;
                // das pdfFile ist wichtig. Alle anderen sind nicht ganz so kritisch
                if (!File.Exists(strPDFFilePath)) throw new Exception("Wichtige Datei nicht gefunden. Datei: " + strPDFFilePath);

                return true;
            }
            catch (Exception ex)
            {
                // The missing-PDF exception lands here and is logged with its path, and the ad
                // counts as invalid.
                IFLogger.logError("ClassifiedEntity.validateClassified: " + ex.Message,false);
                return false;
            }
        }

        
      


    }
}
