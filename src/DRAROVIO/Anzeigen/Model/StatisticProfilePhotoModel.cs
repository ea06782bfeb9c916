/*
 * Holds a name and five counters for a licence holder: total, today, month, last month and year.
 * It has no logic of its own.
 */
namespace ImportApp.DRAROVIO.Anzeigen.Model
{
    public class StatisticProfilePhotoModel
    {
        public int LicenceHolderId { get; set; }
        public string Name { get; set; }
        public int CountTotal { get; set; }
        public int CountToday { get; set; }
        public int CountMonth { get; set; }
        public int CountLastMonth { get; set; }
        public int CountYear { get; set; }
    }
}
