/*
 * Plain data holder for one ad record: ad number, names, category, customer data, issue date,
 * booking area, PDF path, partner number, full text, XML file, premium flag, birthday, day of
 * death and death city. ToString returns only issueDate, which is null until set.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class ObituarySZ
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
        public override string ToString()
        {
            return issueDate;
        }

        public ObituarySZ()
        {
        }
    }
}
