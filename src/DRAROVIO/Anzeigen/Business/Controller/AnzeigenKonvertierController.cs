/*
 * Start decides what to read: organizedAds.xml alone when it exists in the data folder, otherwise
 * every XML file there, or only the PDFs when the licence holder imports PDFs without XML or no
 * XML is found. Each classified element, or each PDF, becomes one ad through NeueAnzeige, numbered
 * by the running count of ads so far. NeueAnzeige picks the ad class from AnzeigenTyp, sets the
 * PDF path first and then lets Zuweisen apply the attributes through the key table for that class.
 * Once all input is read, the ArrayList goes to the subscribers of KonvertierungFertigEvent in the
 * same call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Controller
{
    /// <summary>
    /// Reads what the DataConverters wrote into the data folder (organizedAds.xml, or the
    /// delivered classified XML files, each `classified` with source/extid/image and
    /// `attribute key="od_..."`) into ads of the licence holder's AnzeigenTyp (1 death notice,
    /// 2 birth, 3 wedding, 4 congratulation), with the PDF path per ad. A PDF import (no XML)
    /// gives one ad per PDF. KonvertierungFertigEvent hands the ads on.
    /// </summary>
    class AnzeigenKonvertierController
    {
        /// <summary>
        /// Handlers run synchronously inside Start, so they must be attached before Start is
        /// called; an ad list built without a subscriber is lost.
        /// </summary>
        public delegate void KonvertierungFertigEventHandler(object sender, KonvertierungFertigEventArgs a);
        public event KonvertierungFertigEventHandler KonvertierungFertigEvent;

        /// <summary>
        /// When this file is present, it takes precedence over every other XML in the folder, so
        /// delivered files left beside it are not read a second time.
        /// </summary>
        private const string STR_ORGANIZED_ADS = "organizedAds.xml";

        private LHConfig _lhCon;
        private string _strDataFolder;

        public AnzeigenKonvertierController(LHConfig lhCon, string dataFolder)
        {
            _lhCon = lhCon;
            _strDataFolder = dataFolder;
        }

        public void Start()
        {
            // The ad number is the list's Count at the moment of adding, so numbers run 0, 1, 2 …
            // across all files without gaps, even when a later file fails.
            ArrayList aryAnzeigen = new ArrayList();
            string organized = Path.Combine(_strDataFolder, STR_ORGANIZED_ADS);
            // Only the top level of the data folder is searched.
            string[] xmlFiles = File.Exists(organized) ? new[] { organized } : Directory.GetFiles(_strDataFolder, "*.xml");

            // The PDF import sets HasXML1 off and HasPDFFiles on; a delivery without XML (EPS only) has only PDFs.
            if ((!_lhCon.HasXML1 && _lhCon.HasPDFFiles) || xmlFiles.Length == 0)
            {
                // A PDF gives extid from its name without extension and image from its full file
                // name, so "12345.pdf" yields extid "12345" and image "12345.pdf"; source is empty
                // and there are no attributes, so the ad holds only what it reads from the PDF.
                // When the folder has no PDFs either, the event below still fires with an empty
                // list.
                foreach (string pdf in Directory.GetFiles(_strDataFolder, "*.pdf"))
                {
                    aryAnzeigen.Add(NeueAnzeige(aryAnzeigen.Count, Path.GetFileNameWithoutExtension(pdf), Path.GetFileName(pdf), "", new Dictionary<string, string>()));
                }
            }
            else
            {
                foreach (string xmlFile in xmlFiles)
                {
                    // A file that cannot be loaded, or that throws while its elements are read, is
                    // logged and skipped; ads already added from it before the exception stay in
                    // the list.
                    try
                    {
                        // Matching on LocalName lets both namespaced files (CALTANIA writes a
                        // default namespace) and plain files through; only direct children of the
                        // root element are taken.
                        foreach (XElement classified in XElement.Load(xmlFile).Elements().Where(e => e.Name.LocalName == "classified"))
                        {
                            Dictionary<string, string> attributes = new Dictionary<string, string>();
                            foreach (XElement attribute in classified.Elements().Where(e => e.Name.LocalName == BOTraueranzeige.ATTRIBUTE_CONST))
                            {
                                // A repeated key overwrites the earlier value, so the last one in
                                // the element counts. An attribute element without a key attribute
                                // gives a null key, and the dictionary indexer then throws, which
                                // ends this file in the catch below.
                                attributes[(string)attribute.Attribute("key")] = attribute.Value.Trim();
                            }
                            // The argument order is number, extid, image, source; Wert returns ""
                            // for a missing child, so an element without image points the PDF path
                            // at the data folder itself.
                            aryAnzeigen.Add(NeueAnzeige(aryAnzeigen.Count, Wert(classified, BOTraueranzeige.EXTID_CONST), Wert(classified, BOTraueranzeige.IMAGE_CONST), Wert(classified, BOTraueranzeige.SOURCE_CONST), attributes));
                        }
                    }
                    catch (Exception ex)
                    {
                        IFLogger.logError("AnzeigenKonvertierController.Start() | Datei nicht lesbar: " + xmlFile + " | Message: " + ex.Message, false);
                    }
                }
            }

            // The event fires whether or not any ad was read.
            IFLogger.logDebugMsg("Anzeigen konvertiert: " + aryAnzeigen.Count.ToString());
            if (KonvertierungFertigEvent != null)
            {
                KonvertierungFertigEvent(this, new KonvertierungFertigEventArgs(aryAnzeigen));
            }
        }

        /// <summary>
        /// Only the first direct child with that local name counts, trimmed; a missing child gives
        /// "", never null.
        /// </summary>
        private static string Wert(XElement classified, string name)
        {
            XElement el = classified.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return el == null ? "" : el.Value.Trim();
        }

        /// <summary>
        /// The PDF path is set first: the death notice reads names and dates from the PDF when it is
        /// set, and what the XML names overrides that.
        /// </summary>
        private IAnzeige NeueAnzeige(int iAnzNr, string extid, string image, string source, Dictionary<string, string> attributes)
        {
            // Path.Combine returns image unchanged when image is an absolute path, so a converter
            // may write either a name relative to the data folder or a full path.
            string pdfPath = Path.Combine(_strDataFolder, image);
            // Only 2, 3 and 4 choose a class of their own; 1 and any other value build a death
            // notice, and only that class receives the licence holder configuration.
            switch (_lhCon.AnzeigenTyp)
            {
                case 2:
                    BOBabyAnzeige ba = new BOBabyAnzeige(iAnzNr) { extid = extid, image = image, source = source };
                    ba.StrPDFFilePath = pdfPath;
                    Zuweisen(ba, attributes, BA_KEYS);
                    return ba;
                case 3:
                    BOHochzeitsanzeige hz = new BOHochzeitsanzeige(iAnzNr) { extid = extid, image = image, source = source };
                    hz.StrPDFFilePath = pdfPath;
                    Zuweisen(hz, attributes, HZ_KEYS);
                    return hz;
                case 4:
                    // The congratulation class uses Pascal-cased properties, so its initializer
                    // and its key table differ in naming from the others.
                    BoGlueckwunschAnzeige gw = new BoGlueckwunschAnzeige(iAnzNr) { Extid = extid, Image = image, Source = source };
                    gw.StrPDFFilePath = pdfPath;
                    Zuweisen(gw, attributes, GW_KEYS);
                    return gw;
                default:
                    BOTraueranzeige ta = new BOTraueranzeige(iAnzNr, _lhCon) { extid = extid, image = image, source = source };
                    ta.StrPDFFilePath = pdfPath;
                    Zuweisen(ta, attributes, TA_KEYS);
                    return ta;
            }
        }

        /// <summary>
        /// Empty attributes leave the ad's value as it is (e.g. a date read from the PDF).
        /// </summary>
        private static void Zuweisen<T>(T anzeige, Dictionary<string, string> attributes, Dictionary<string, Action<T, string>> keys)
        {
            // Attribute keys that the table does not name are ignored. Several keys feed the same
            // field (for example, two names for the first name of the deceased), and when more
            // than one of them is present, the one the loop applies last wins.
            foreach (KeyValuePair<string, string> attribute in attributes)
            {
                // A non-empty value always overrides; a date attribute that ParseDatum cannot read
                // overwrites a date taken from the PDF with DateTime.MaxValue.
                if (attribute.Value != "" && keys.ContainsKey(attribute.Key))
                {
                    keys[attribute.Key](anzeige, attribute.Value);
                }
            }
        }

        /// <summary>
        /// Dates come as yyyyMMdd (the converters' od_base_date_published form), dd.MM.yyyy,
        /// yyyy-MM-dd or yyyy.MM.dd; anything else is "not set" (DateTime.MaxValue, as in BOMensch).
        /// </summary>
        internal static DateTime ParseDatum(string value)
        {
            DateTime dt;
            // "d.M.yyyy" also accepts two-digit day and month, so it covers dd.MM.yyyy, and a date
            // with a single-digit day parses too. With DateTimeStyles.None, a value with a time
            // attached parses only in the exact layout dd.MM.yyyy HH:mm:ss; a date with a time in
            // any other layout, or in a culture-specific layout, falls through to
            // DateTime.MaxValue.
            if (DateTime.TryParseExact(value.Trim(), new[] { "yyyyMMdd", "d.M.yyyy", "yyyy-MM-dd", "yyyy.MM.dd", "dd.MM.yyyy HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                return dt;
            }
            return DateTime.MaxValue;
        }

        /// <summary>
        /// Death-notice keys: several aliases write the same property, so different converters'
        /// attribute names land in one field; all dates go through ParseDatum, and the primary flag
        /// is true only for "true" in any letter case, false for any other non-empty value.
        /// </summary>
        private static readonly Dictionary<string, Action<BOTraueranzeige, string>> TA_KEYS = new Dictionary<string, Action<BOTraueranzeige, string>>
        {
            { BOTraueranzeige.ODBASERUBRIK_CONST, (a, v) => a.od_base_rubrik = v },
            { BOTraueranzeige.ODBASEUNIT_CONST, (a, v) => a.od_base_bunit = v },
            { BOTraueranzeige.ODBASEDATEPUBLISHED_CONST, (a, v) => a.od_base_date_published = v },
            { BOTraueranzeige.ODBASEDATEPUBLISHED2_CONST, (a, v) => a.od_base_date_published = v },
            { BOTraueranzeige.OD_DECEASED_FIRSTNAME_CONST, (a, v) => a._mMensch.FirstName = v },
            { BOTraueranzeige.OD_BASE_DECEASED_FIRSTNAME_CONST, (a, v) => a._mMensch.FirstName = v },
            { BOTraueranzeige.OD_DECEASED_LASTNAME_CONST, (a, v) => a._mMensch.LastName = v },
            { BOTraueranzeige.OD_BASE_DECEASED_LASTNAME_CONST, (a, v) => a._mMensch.LastName = v },
            { BOTraueranzeige.OD_DECEASED_MAIDEN_CONST, (a, v) => a._mMensch.MaidenName = v },
            { BOTraueranzeige.OD_BASE_DECEASED_MAIDEN_CONST, (a, v) => a._mMensch.MaidenName = v },
            { BOTraueranzeige.OD_DECEASED_BIRTHNAME_CONST, (a, v) => a._mMensch.MaidenName = v },
            { BOTraueranzeige.OD_DECEASED_BIRTHDAY_CONST, (a, v) => a._mMensch.DayOfBirth = ParseDatum(v) },
            { BOTraueranzeige.CALTANIA_OD_DECEASED_BIRTHDAY_CONST, (a, v) => a._mMensch.DayOfBirth = ParseDatum(v) },
            { BOTraueranzeige.OD_BASE_DECEASED_BIRTHDAY_CONST, (a, v) => a._mMensch.DayOfBirth = ParseDatum(v) },
            { BOTraueranzeige.OD_DECEASED_DAYOFDEATH_CONST, (a, v) => a._mMensch.DayOfDeath = ParseDatum(v) },
            { BOTraueranzeige.OD_BASE_DECEASED_DAYOFDEATH_CONST, (a, v) => a._mMensch.DayOfDeath = ParseDatum(v) },
            { BOTraueranzeige.OD_DECEASED_DEATHCITY_CONST, (a, v) => a._mMensch.DeathCity = v },
            { BOTraueranzeige.OD_DECEASED_LOCATION, (a, v) => a._mMensch.DeathCity = v },
            { BOTraueranzeige.OD_BASE_DECEASED_LOCATION, (a, v) => a._mMensch.DeathCity = v },
            { BOTraueranzeige.OD_DECEASED_ZIP_CONST, (a, v) => a._mMensch.DeathZip = v },
            { BOTraueranzeige.OD_BASE_DECEASED_ZIP_CONST, (a, v) => a._mMensch.DeathZip = v },
            { BOTraueranzeige.OD_BOOKING_AREA, (a, v) => a.od_base_booking_area = v },
            { BOTraueranzeige.OD_CUSTOMER_EMAIL_CONST, (a, v) => a.od_base_customer_email = v },
            { BOTraueranzeige.OD_PARTNER_NO_CONST, (a, v) => a.od_base_partner_no = v },
            { BOTraueranzeige.OD_PARTNER_NO_CONST2, (a, v) => a.od_base_partner_no = v },
            { BOTraueranzeige.ODBASE_AD_FULLTEXT, (a, v) => a.adFullText = v },
            { BOTraueranzeige.ODBASE_PREMIUM, (a, v) => a.od_base_premium = v },
            { BOTraueranzeige.OD_STORNO_NO_CONST, (a, v) => a.od_base_storno = v },
            { BOTraueranzeige.OD_LFD_CONST, (a, v) => a.od_lfd = v },
            { BOTraueranzeige.ODBASE_OCCASION_CONST, (a, v) => a.od_base_occasion = v },
            { BOTraueranzeige.PRIMARY_FLAG_ATTRIBUTE, (a, v) => a.IsPrimary = v.ToLower() == "true" },
            { BOTraueranzeige.REFERENCE_NUMBER, (a, v) => a.referenceNumber = v },
            { BOTraueranzeige.OD_COLUMN_COUNT, (a, v) => a.od_column_count = v },
        };

        /// <summary>
        /// Wedding keys: the booking-area key is taken from BOTraueranzeige, so it is the same
        /// attribute name as for death notices; the wedding day is the only date parsed here.
        /// </summary>
        private static readonly Dictionary<string, Action<BOHochzeitsanzeige, string>> HZ_KEYS = new Dictionary<string, Action<BOHochzeitsanzeige, string>>
        {
            { BOHochzeitsanzeige.ODBASERUBRIK_CONST, (a, v) => a.od_base_rubrik = v },
            { BOHochzeitsanzeige.ODBASEUNIT_CONST, (a, v) => a.od_base_bunit = v },
            { BOHochzeitsanzeige.ODBASEDATEPUBLISHED_CONST, (a, v) => a.od_base_date_published = v },
            { BOHochzeitsanzeige.ODBASEFIRSTNAME_PARTNER1_CONST, (a, v) => a._mMenschPartner1.FirstName = v },
            { BOHochzeitsanzeige.ODBASELASTNAME_PARTNER1_CONST, (a, v) => a._mMenschPartner1.LastName = v },
            { BOHochzeitsanzeige.ODBASEBIRTHNAME_PARTNER1_CONST, (a, v) => a._mMenschPartner1.MaidenName = v },
            { BOHochzeitsanzeige.ODBASEFIRSTNAME_PARTNER2_CONST, (a, v) => a._mMenschPartner2.FirstName = v },
            { BOHochzeitsanzeige.ODBASELASTNAME_PARTNER2_CONST, (a, v) => a._mMenschPartner2.LastName = v },
            { BOHochzeitsanzeige.ODBASEBIRTHNAME_PARTNER2_CONST, (a, v) => a._mMenschPartner2.MaidenName = v },
            { BOHochzeitsanzeige.ODBASELOCATION_CONST, (a, v) => a.od_base_location = v },
            { BOHochzeitsanzeige.ODBASELOCATION_NWZ_CONST, (a, v) => a.od_base_location = v },
            { BOHochzeitsanzeige.OD_ZIP_CONST, (a, v) => a.od_base_zip = v },
            { BOHochzeitsanzeige.OD_WEDDING_CONST, (a, v) => a.WeddingDay = ParseDatum(v) },
            { BOHochzeitsanzeige.OD_LFD_CONST, (a, v) => a.od_lfd = v },
            { BOHochzeitsanzeige.OD_CUSTOMER_EMAIL_CONST, (a, v) => a.od_base_customer_email = v },
            { BOTraueranzeige.OD_BOOKING_AREA, (a, v) => a.od_base_booking_area = v },
        };

        /// <summary>
        /// Birth keys fill three persons (child, mother, father); only the child's birthday is
        /// parsed as a date, and the street and house number are kept as separate strings.
        /// </summary>
        private static readonly Dictionary<string, Action<BOBabyAnzeige, string>> BA_KEYS = new Dictionary<string, Action<BOBabyAnzeige, string>>
        {
            { BOBabyAnzeige.ODBASERUBRIK_CONST, (a, v) => a.od_base_rubrik = v },
            { BOBabyAnzeige.ODBASEUNIT_CONST, (a, v) => a.od_base_bunit = v },
            { BOBabyAnzeige.ODBASEDATEPUBLISHED_CONST, (a, v) => a.od_base_date_published = v },
            { BOBabyAnzeige.ODBASEDATEPUBLISHED_CONST_MT, (a, v) => a.od_base_date_published = v },
            { BOBabyAnzeige.ODBASEFIRSTNAME_CHILD_CONST, (a, v) => a._mMensch_Baby.FirstName = v },
            { BOBabyAnzeige.ODBASELASTNAME_CHILD_CONST, (a, v) => a._mMensch_Baby.LastName = v },
            { BOBabyAnzeige.OD_BIRTHDAY_CONST, (a, v) => a._mMensch_Baby.DayOfBirth = ParseDatum(v) },
            { BOBabyAnzeige.OD_BIRTHCITY_CONST, (a, v) => a._mMensch_Baby.BirthCity = v },
            { BOBabyAnzeige.ODBASEFIRSTNAME_MOTHER_CONST, (a, v) => a._mMensch_Mother.FirstName = v },
            { BOBabyAnzeige.ODBASELASTNAME_MOTHER_CONST, (a, v) => a._mMensch_Mother.LastName = v },
            { BOBabyAnzeige.ODBASEBIRTHNAME_MOTHER_CONST, (a, v) => a._mMensch_Mother.MaidenName = v },
            { BOBabyAnzeige.ODBASEFIRSTNAME_FATHER_CONST, (a, v) => a._mMensch_Father.FirstName = v },
            { BOBabyAnzeige.ODBASELASTNAME_FATHER_CONST, (a, v) => a._mMensch_Father.LastName = v },
            { BOBabyAnzeige.ODBASEBIRTHNAME_FATHER_CONST, (a, v) => a._mMensch_Father.MaidenName = v },
            { BOBabyAnzeige.ODBASESTREET_CONST, (a, v) => a.od_base_street = v },
            { BOBabyAnzeige.ODBASESTREETNR_CONST, (a, v) => a.od_base_street_number = v },
            { BOBabyAnzeige.ODBASELOCATION_CONST, (a, v) => a.od_base_location = v },
            { BOBabyAnzeige.OD_ZIP_CONST, (a, v) => a.od_base_zip = v },
            { BOBabyAnzeige.OD_LFD_CONST, (a, v) => a.od_lfd = v },
            { BOBabyAnzeige.OD_BOOKING_AREA, (a, v) => a.od_base_booking_area = v },
            { BOBabyAnzeige.OD_CUSTOMER_EMAIL_CONST, (a, v) => a.od_base_customer_email = v },
        };

        /// <summary>
        /// Congratulation keys: the birthday and the jubilee date go through ParseDatum, and the
        /// primary flag follows the same "true" rule as for death notices.
        /// </summary>
        private static readonly Dictionary<string, Action<BoGlueckwunschAnzeige, string>> GW_KEYS = new Dictionary<string, Action<BoGlueckwunschAnzeige, string>>
        {
            { BoGlueckwunschAnzeige.ODBASERUBRIK_CONST, (a, v) => a.OdBaseRubrik = v },
            { BoGlueckwunschAnzeige.ODBASEUNIT_CONST, (a, v) => a.OdBaseBunit = v },
            { BoGlueckwunschAnzeige.ODBASEDATEPUBLISHED_CONST, (a, v) => a.OdBaseDatePublished = v },
            { BoGlueckwunschAnzeige.ODBASEFIRSTNAME_CONST, (a, v) => a._mMensch.FirstName = v },
            { BoGlueckwunschAnzeige.ODBASELASTNAME_CONST, (a, v) => a._mMensch.LastName = v },
            { BoGlueckwunschAnzeige.OD_BIRTHNAME_CONST, (a, v) => a._mMensch.MaidenName = v },
            { BoGlueckwunschAnzeige.OD_BIRTHDAY_CONST, (a, v) => a._mMensch.DayOfBirth = ParseDatum(v) },
            { BoGlueckwunschAnzeige.OD_BIRTHCITY_CONST, (a, v) => a._mMensch.BirthCity = v },
            { BoGlueckwunschAnzeige.OD_KIND_OF_JUBILEE_CONST, (a, v) => a.OdBaseKindOfJubilee = v },
            { BoGlueckwunschAnzeige.OD_DATE_OF_JUBILEE_CONST, (a, v) => a.OdBaseDateOfJubilee = ParseDatum(v) },
            { BoGlueckwunschAnzeige.ODBASESTREET_CONST, (a, v) => a.OdBaseStreet = v },
            { BoGlueckwunschAnzeige.ODBASESTREETNR_CONST, (a, v) => a.OdBaseStreetNumber = v },
            { BoGlueckwunschAnzeige.ODBASELOCATION_CONST, (a, v) => a.OdBaseLocation = v },
            { BoGlueckwunschAnzeige.OD_ZIP_CONST, (a, v) => a.OdBaseZip = v },
            { BoGlueckwunschAnzeige.OD_LFD_CONST, (a, v) => a.OdLfd = v },
            { BoGlueckwunschAnzeige.OD_BOOKING_AREA, (a, v) => a.OdBaseBookingArea = v },
            { BoGlueckwunschAnzeige.OD_CUSTOMER_EMAIL_CONST, (a, v) => a.OdBaseCustomerEmail = v },
            { BoGlueckwunschAnzeige.PRIMARY_FLAG_ATTRIBUTE, (a, v) => a.IsPrimary = v.ToLower() == "true" },
        };
    }
}
