/*
 * Holds one classified entry with two partners, read from an XML2 file, and maps its attribute
 * table onto the partners' name fields, an email, a wedding day and a booking area. It follows the
 * same sequence as the other entity types: it is constructed with the element and base path, then
 * _hashAttributes is filled, then convertHashTable runs, then validateClassified. Most keys here
 * are literal strings; only the customer email key comes from a constant.
 */
using ImportApp.Global_Classes;
using System;
using System.IO;
using System.Xml.Linq;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    class ClassifiedEntityHZ : ClassiefiedEntityMain
    {
        /// <summary>
        /// Suffix 1 fields are filled from the od_..._partner1 keys and suffix 2 fields from the
        /// od_..._partner2 keys.
        /// </summary>
        public string _strFirstName1;
        public string _strLastName1;
        public string _strBirthName1;
        public string _strFirstName2;
        public string _strLastName2;
        public string _strBirthName2;
        /// <summary>
        /// Private; other code reads it through the BookingArea property.
        /// </summary>
        string _strBookingArea;
        public string _strcustomerEmail;
        /// <summary>
        /// Kept as text; set to "" when the source sent the maximum date.
        /// </summary>
        public string _strWeddingDay;

        public ClassifiedEntityHZ(XElement xElClassified, string strXMLBasePath)
            : base(xElClassified, strXMLBasePath)
        {
        }

        #region Methods
        /// <summary>
        /// Converts the value of the hash table into atributes of the object
        /// </summary>
        /// <returns></returns>
        public bool convertHashTable()
        {
            try
            {
                System.Collections.IDictionaryEnumerator en = _hashAttributes.GetEnumerator();


                while (en.MoveNext())
                {
                    if (en.Key.ToString() == "od_base_date_published")
                    {
                        _strBaseDatePublished = en.Value.ToString();

                    }

                    if (en.Key.ToString() == "od_base_rubrik")
                    {
                        _strBaseRubrik = en.Value.ToString();
                    }

                    if (en.Key.ToString() == "od_firstname_partner1")
                    {
                        _strFirstName1 = en.Value.ToString();
                    }
                    if (en.Key.ToString() == "od_lastname_partner1")
                    {
                        _strLastName1 = en.Value.ToString();
                    }
                    if (en.Key.ToString() == "od_birthname_partner1")
                    {
                        _strBirthName1 = en.Value.ToString();
                    }

                    if (en.Key.ToString() == "od_firstname_partner2")
                    {
                        _strFirstName2 = en.Value.ToString();
                    }
                    if (en.Key.ToString() == "od_lastname_partner2")
                    {
                        _strLastName2 = en.Value.ToString();
                    }
                    if (en.Key.ToString() == "od_birthname_partner2")
                    {
                        _strBirthName2 = en.Value.ToString();
                    }

                    if (en.Key.ToString() == "od_zip")
                    {
                        _strZipCode = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BOHochzeitsanzeige.OD_CUSTOMER_EMAIL_CONST)
                    {
                        _strcustomerEmail = en.Value.ToString();
                    }

                    if (en.Key.ToString() == "od_wedding_day")
                    {
                        _strWeddingDay = en.Value.ToString();
                        // Compared in the current culture's short date format, so a source that
                        // used another format keeps its text unchanged.
                        string maxTime = DateTime.MaxValue.ToShortDateString();
                        if (_strWeddingDay.Equals(maxTime))
                            _strWeddingDay = "";
                    }

                    if (en.Key.ToString() == "od_base_booking_area")
                    {
                        _strBookingArea = en.Value.ToString();
                    }
                    
                    //od_promi
                    if (en.Key.ToString() == "od_promi")
                    {
                        _strIsPromi = en.Value.ToString();
                    }
                    //od_location
                    if (en.Key.ToString() == "od_location")
                    {
                        _strLocation = en.Value.ToString();
                    }
                    //od_lfd
                    if (en.Key.ToString() == "od_lfd")
                    {
                        _strLfd = en.Value.ToString();
                    }


                }
                return true;

            }
            catch (Exception ex)
            {
                IFLogger.logError("ClassifiedEntity.convertHashTable: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only the first partner's first name and the PDF file are required. An empty first name
        /// returns false without a log entry, while a null first name passes.
        /// </summary>
        public bool validateClassified()
        {
            try
            {
                if (_strFirstName1 == "") return false;
                // These paths are built from the base path and the file names set on the entity;
                // only the PDF path below decides the result.
                var strEPS = _strXMLBasePath + @"\" + FileNameEPS;
                var strSmallJPG = _strXMLBasePath + @"\" + FileNameSmallJPG;
                var strFullJPG = _strXMLBasePath + @"\" + FileNameFullJPG;
                var strPDF = _strXMLBasePath + @"\" + FileNamePDF;
                // A missing PDF throws so that the catch below logs its path before returning
                // false.
                if (!System.IO.File.Exists(strPDF))
                {
                    throw new Exception("Wichtige Datei nicht gefunden. Datei: " + strPDF);
                }
                return true;

            }
            catch (Exception ex)
            {
                IFLogger.logError("ClassifiedEntity.validateClassified: " + ex.Message);
                return false;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read-only; only convertHashTable sets the value, from od_base_booking_area.
        /// </summary>
        public string BookingArea
        {
            get
            {
                return _strBookingArea;
            }
        }
        #endregion
    }
}
