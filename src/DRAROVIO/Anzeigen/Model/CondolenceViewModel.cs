/*
 * Carries one condolence entry: its ids, creation date, name, title, message and email, the
 * licence holder and webservice URL, and a blacklisted-word flag, with no logic.
 */
using System;

namespace ImportApp.DRAROVIO.Anzeigen.Model
{
    public class CondolenceViewModel
    {
        public int LicenceHolderId { get; set; }
        public string WebserviceUrl { get; set; }

        public int Id { get; set; }
        public int GraveId { get; set; }
        public DateTime? CreationDate { get; set; }

        public string Name { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Email { get; set; }

        public bool ContainsBlackWord { get; set; }
    }
}
