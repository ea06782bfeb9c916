/*
 * Plain data holder for one ad record: type id, short tags, image path, issue date and issue,
 * region and partner number.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class Obituary212
    {
        public int obituaryTypeId { get; set; }
        public string obituaryShortTag { get; set; }
        public string imagePath { get; set; }
        public string issueDate { get; set; }
        public string obiIssue { get; set; }
        public string regionShortTag { get; set; }
        public string regionName { get; set; }
        public string partnerNo { get; set; }
    }
}
