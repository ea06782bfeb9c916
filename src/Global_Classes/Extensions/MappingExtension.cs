/*
 * Converts webservice condolence and virtual gift records into their view models by copying each
 * record's fields one to one. Every result is also stamped with the licence holder id and
 * webservice URL the caller passes in. Both overloads build a fresh view model and only read from
 * the source record.
 */
using System;
using ImportApp.DRAROVIO.Anzeigen.Model;
using ImportApp.Webservice_NorveTia;

namespace ImportApp.Global_Classes.Extensions
{
    public static class MappingExtension
    {
        public static CondolenceViewModel Map(this Condolence condolence, Int32 licenceHolderId, String webserviceUrl)
        {
            return new CondolenceViewModel
            {
                LicenceHolderId = licenceHolderId,
                WebserviceUrl = webserviceUrl,
                Id = condolence.id,
                GraveId = condolence.graveID,
                CreationDate = condolence.creationDate,
                Name = condolence.name,
                Title = condolence.title,
                Message = condolence.message,
                Email = condolence.email,
                ContainsBlackWord = condolence.containsBlackWord,
            };
        }

        public static VirtualGiftViewModel Map(this VirtualGift virtualGift, Int32 licenceHolderId, String webserviceUrl)
        {
            return new VirtualGiftViewModel
            {
                LicenceHolderId = licenceHolderId,
                WebserviceUrl = webserviceUrl,
                Id = virtualGift.id,
                GraveId = virtualGift.graveID,
                CreationDate = virtualGift.creationDate,
                FirstName = virtualGift.firstName,
                LastName = virtualGift.lastName,
                Text = virtualGift.text,
                AnimationUrl = virtualGift.animation.imagePath,
                ContainsBlackWord = virtualGift.containsBlackWord,
            };
        }
    }
}
