/*
 * Plain data holder for one ad record with ad number, first and last name, category, customer
 * mail, name and number, issue date, booking area, PDF path, partner number, city, issue and ad
 * text, all as strings with no logic.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class ObituaryNuernberg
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
        public string city { get; set; }
        public string issue { get; set; }
        public string adText { get; set; }

        public ObituaryNuernberg()
        {
        }
    }
}
