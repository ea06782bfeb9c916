/*
 * Plain property bag for one ad record, with every value held as a string except the
 * readyForImport flag, which starts false.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    public class ObituaryKoeln
    {
        /// <summary>
        /// storno is a string here, unlike the bool isDelete on Obituary, so callers must interpret
        /// its text themselves.
        /// </summary>
        public string storno { get; set; }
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
        public string maiden { get; set; }
        public string cityOfDeath { get; set; }
        public string dayofbirth { get; set; }
        public string dayofdeath { get; set; }
        public bool readyForImport { get; set; }
    }
}
