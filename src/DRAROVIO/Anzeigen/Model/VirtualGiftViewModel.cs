/*
 * Carries one virtual gift entry: its ids, creation date, first and last name, text, animation
 * URL, licence holder, webservice URL and a blacklisted-word flag, with no logic.
 */
using System;

namespace ImportApp.DRAROVIO.Anzeigen.Model
{
    public class VirtualGiftViewModel
    {
        public int LicenceHolderId { get; set; }
        public string WebserviceUrl { get; set; }

        public int Id { get; set; }
        public int GraveId { get; set; }
        public DateTime? CreationDate { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Text { get; set; }
        public string AnimationUrl { get; set; }

        public bool ContainsBlackWord { get; set; }
    }
}
