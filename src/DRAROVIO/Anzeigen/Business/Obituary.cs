/*
 * Defines plain property-bag classes for ad records, each with its own set of fields; none holds
 * logic beyond a constructor default and ToString. Obituary is the one the converters fill:
 * Convert sets its fields from the source XML, WriteXml turns them into classified elements and
 * then uses xmlFile to delete the source. Obituary, Obituary80, ObituaryST, ObituaryCALTANIA and
 * ObituaryWELRILIO override ToString to return issueDate, so a list or debugger shows the issue
 * date, or null when it is unset. The System.Xml import serves the XmlNodeList property of
 * Obituary80.
 */
using System.Xml;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    /// <summary>
    /// Public, like ObituaryKoeln, while the other classes here are internal to the assembly.
    /// </summary>
    public class Obituary83
    {
        public string avmNr { get; set; }
        public string source { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string category { get; set; }
        public string customerMail { get; set; }
        public string customer { get; set; }
        public string customerNo { get; set; }
        public string issueDate { get; set; }
        public string bookingArea { get; set; }
        public string pdf_path { get; set; }
        public string partnerNo { get; set; }
        public string fullAdText { get; set; }
    }

    internal class Obituary205
    {
        public int obituaryTypeId { get; set; }
        public string obituaryShortTag { get; set; }
        public string imagePath { get; set; }
        public string extId { get; set; }
        public string issueDate { get; set; }
        public string obiIssue { get; set; }
        public string rubrik { get; set; }
        public string regionTag { get; set; }
        public string BusinessItemId { get; set; }
    }

    internal class Obituary
    {
        /// <summary>
        /// ReplaceImage starts false; every string property starts null until a converter assigns
        /// it.
        /// </summary>
        public Obituary()
        {
            ReplaceImage = false;
        }

        /// <summary>
        /// DataConverterLh227 uses this value to drop duplicate ads and both WriteXml methods write
        /// it to extid; a null here counts as equal to another null.
        /// </summary>
        public string avmNr { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string birthName { get; set; }
        /// <summary>
        /// DataConverterLh227 stores the short code from GetObituaryType here, while
        /// DataConverter218 sets it to an empty string.
        /// </summary>
        public string category { get; set; }
        public string customerMail { get; set; }
        public string customer { get; set; }
        public string customerNo { get; set; }
        /// <summary>
        /// Kept as text: DataConverter218 parses it and rewrites it as yyyyMMdd, DataConverterLh227
        /// writes it unchanged.
        /// </summary>
        public string issueDate { get; set; }
        /// <summary>
        /// DataConverter218 stores its comma-separated region list here and writes it as
        /// od_base_region; DataConverterLh227 writes it to both booking area and region.
        /// </summary>
        public string bookingArea { get; set; }
        public string pdf_path { get; set; }
        public string partnerNo { get; set; }
        /// <summary>
        /// Written by DataConverter218 only when not empty, and escaped there once.
        /// </summary>
        public string fullText { get; set; }
        /// <summary>
        /// Path of the source file; each WriteXml deletes this file after saving, and one path can
        /// be shared by several ads.
        /// </summary>
        public string xmlFile { get; set; }
        public bool isPremium { get; set; }
        public string birthday { get; set; }
        public string dayOfDeath { get; set; }
        public string deathCity { get; set; }
        public string quelle { get; set; }
        /// <summary>
        /// DataConverter218 fills this from the PubEdition names, DataConverterLh227 from the
        /// source element.
        /// </summary>
        public string zeitungtitel { get; set; }// maps to source tag
        public string imagePath { get; set; }
        public override string ToString()
        {
            return issueDate;
        }

        public bool primary { get; set; }
        /// <summary>
        /// When true, DataConverter218.WriteXml adds an od_base_storno element with the value 1.
        /// </summary>
        public bool isDelete { get; set; }
        public bool ReplaceImage { get; set; }
        public string referenceNumber { get; set; }
    }

    internal class Obituary138
    {
        public string category { get; set; }
        public string customerNo { get; set; }
        public string issueDate { get; set; }
        public string jpg_path { get; set; }
        public string pdf_path { get; set; }
        public string AdNo { get; set; }
        public string xmlFile { get; set; }
        public string type { get; set; }
        public bool isPremium { get; set; }
        public string fullText { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
    }

    internal class Obituary124
    {
        public string avmNr { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string issueDate { get; set; }
        public string dateofbirth { get; set; }
        public string dateofdeath { get; set; }
        public string newspaper { get; set; }
        public string bookingArea { get; set; }
        public string pdf_path { get; set; }
        public string zipCode { get; set; }
    }

    internal class Obituary80
    {
        public string avmNr { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string category { get; set; }
        public string customerMail { get; set; }
        public string customer { get; set; }
        public string customerNo { get; set; }
        public string issueDate { get; set; }
        public string bookingArea { get; set; }
        public string pdf_path { get; set; }
        public string partnerNo { get; set; }
        public string fullText { get; set; }
        public string xmlFile { get; set; }
        public bool isPremium { get; set; }
        public string birthday { get; set; }
        public string dayOfDeath { get; set; }
        public string deathCity { get; set; }
        /// <summary>
        /// Holds a live XmlNodeList from a loaded document, the only XML-typed member among these
        /// classes.
        /// </summary>
        public XmlNodeList xNode { get; set; }

        public override string ToString()
        {
            return issueDate;
        }
    }

    internal class Obituary87
    {
        public string category { get; set; }
        public string customerNo { get; set; }
        public string issueDate { get; set; }
        public string pdf_path { get; set; }
        public string AdNo { get; set; }
        public string xmlFile { get; set; }
        public string type { get; set; }
    }

    internal class ObituaryST
    {
        public string avmNr { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string birthName { get; set; }
        public string category { get; set; }
        public string customerMail { get; set; }
        public string customer { get; set; }
        public string customerNo { get; set; }
        public string issueDate { get; set; }
        public string bookingArea { get; set; }
        public string pdf_path { get; set; }
        public string partnerNo { get; set; }
        public string fullText { get; set; }
        public string xmlFile { get; set; }
        public bool isPremium { get; set; }
        public string birthday { get; set; }
        public string dayOfDeath { get; set; }
        public string deathCity { get; set; }
        public string quelle { get; set; }
        public string zeitungtitel { get; set; }

        public override string ToString()
        {
            return issueDate;
        }
    }

    internal class ObituaryCALTANIA
    {
        public string avmNr { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string category { get; set; }
        public string customerMail { get; set; }
        public string customer { get; set; }
        public string customerNo { get; set; }
        public string issueDate { get; set; }
        public string bookingArea { get; set; }
        public string pdf_path { get; set; }
        public string partnerNo { get; set; }
        public string fullText { get; set; }
        public string xmlFile { get; set; }
        public bool isPremium { get; set; }
        public string birthday { get; set; }
        public string dayOfDeath { get; set; }
        public string deathCity { get; set; }
        public string source { get; set; }

        public override string ToString()
        {
            return issueDate;
        }
    }

    internal class ObituaryWELRILIO
    {
        public string pdf_path { get; set; }
        public string atr_firstName { get; set; }
        public string atr_lastName { get; set; } 
        public string atr_maiden { get; set; }
        public string atr_dayofbirth { get; set; }
        public string atr_dayofdeath { get; set; }
        public string atr_zip { get; set; } 
        public string atr_location { get; set; }
        public string zgw_type { get; set; }
        public string zgw_status { get; set; } 
        public string zgw_mandant { get; set; }
        public string issueDate { get; set; }
        public string atr_edition { get; set; }
        public string extID { get; set; }
        public override string ToString()
        {
            return issueDate;
        }
    }
}
