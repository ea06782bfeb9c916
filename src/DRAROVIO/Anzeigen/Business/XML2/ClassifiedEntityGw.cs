/*
 * Holds one classified entry read from an XML2 file and turns its key/value attribute table into
 * typed fields. After the base constructor receives the element and base path, the converter fills
 * _hashAttributes and calls ConvertHashTable to copy the known keys into fields. It then calls
 * ValidateClassified, which needs a non-empty first name and the PDF on disk. Entries that fail
 * either step are left out by the converter.
 */
using ImportApp.Global_Classes;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ImportApp.DRAROVIO.Anzeigen.Business.XML2
{
    class ClassifiedEntityGw : ClassiefiedEntityMain
    {
        /// <summary>
        /// Kept as text; set to "" when the source sent DateTime.MaxValue as its date.
        /// </summary>
        public string DDayOfJubilee;
        public string StrBirthName;
        public string StrBookingArea;
        public string StrcustomerEmail;
        public string StrFirstName;
        public string StrKindOfJubilee;
        public string StrLastName;

        /// <summary>
        /// False unless the primary flag attribute parses as a bool.
        /// </summary>
        public bool IsPrimary;

        public ClassifiedEntityGw(XElement xElClassified, string strXmlBasePath)
            : base(xElClassified, strXmlBasePath)
        {
        }

        /// <summary>
        /// Compares the key of every attribute against each known key; keys that are not listed are
        /// ignored, and absent keys leave their fields unchanged, so the public string fields stay
        /// null. Any exception is logged and reported as false; otherwise the result is true.
        /// </summary>
        public bool ConvertHashTable()
        {
            try
            {
                IDictionaryEnumerator en = _hashAttributes.GetEnumerator();

                while (en.MoveNext())
                {
                    if (en.Key.ToString() == BoGlueckwunschAnzeige.ODBASEDATEPUBLISHED_CONST)
                    {
                        _strBaseDatePublished = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.ODBASERUBRIK_CONST)
                    {
                        _strBaseRubrik = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.ODBASEFIRSTNAME_CONST)
                    {
                        StrFirstName = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.ODBASELASTNAME_CONST)
                    {
                        StrLastName = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.OD_BIRTHNAME_CONST)
                    {
                        StrBirthName = en.Value.ToString();
                    }

                    // This key and EMAIL_AS_NODE write the same field; if both are present, the
                    // one enumerated last wins, so the table's enumeration order decides which
                    // value is kept.
                    if (en.Key.ToString() == BoGlueckwunschAnzeige.OD_CUSTOMER_EMAIL_CONST)
                    {
                        StrcustomerEmail = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.EMAIL_AS_NODE)
                    {
                        StrcustomerEmail = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.OD_ZIP_CONST)
                    {
                        _strZipCode = en.Value.ToString();
                    }

                    //od_kind_of_jubilee
                    if (en.Key.ToString() == BoGlueckwunschAnzeige.OD_KIND_OF_JUBILEE_CONST)
                    {
                        StrKindOfJubilee = en.Value.ToString();
                    }

                    //od_date_of_jubilee
                    if (en.Key.ToString() == BoGlueckwunschAnzeige.OD_DATE_OF_JUBILEE_CONST)
                    {
                        DDayOfJubilee = en.Value.ToString();
                        // The maximum date is formatted with the current culture, so it only
                        // matches when the source used the same short date format; under German
                        // settings this is "31.12.9999".
                        string strMaxDate = DateTime.MaxValue.ToShortDateString();
                        if (DDayOfJubilee.Equals(strMaxDate))
                            DDayOfJubilee = "";
                    }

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

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.OD_BOOKING_AREA)
                    {
                        StrBookingArea = en.Value.ToString();
                    }

                    if (en.Key.ToString() == BoGlueckwunschAnzeige.PRIMARY_FLAG_ATTRIBUTE)
                    {
                        // Any value other than "true" or "false" (case-insensitive) leaves
                        // IsPrimary false, since TryParse sets its out value to false when it
                        // fails.
                        bool.TryParse(en.Value.ToString(), out IsPrimary);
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
        /// An empty first name returns false without a log entry, while a null first name passes
        /// this test. The PDF must then exist under the XML folder; if it is missing, the thrown
        /// exception is logged and false is returned.
        /// </summary>
        public bool ValidateClassified()
        {
            try
            {
                if (StrFirstName == "") return false;
                var strEPS = _strXMLBasePath + @"\" + FileNamePDF;
                if (!System.IO.File.Exists(strEPS))
                {
                    throw new Exception("Wichtige Datei nicht gefunden. Datei: " + strEPS);
                }
                return true;

            }
            catch (Exception ex)
            {
                IFLogger.logError("ClassifiedEntity.validateClassified: " + ex.Message);
                return false;
            }
        }





    }
}
