/*
 * Tests the death-notice review window. The ads are built with Ta and the window is opened through
 * OpenTa; buttons are clicked through reflection, while Answering replies to the boxes each click
 * raises. The event handler that OpenTa wires up captures whatever the window hands on in
 * _handedOn. The tests check both the ads' person fields and that array.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.DataLayer;
using DRAROVIO.Anzeigen.Views;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Webservice_IF_Portal;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The death-notice window (TADatenAufbereitungForm).
    /// </summary>
    public partial class ReviewWindowsTests
    {
        [Fact]
        public void Death_SavingAnAd_CompletesEarlierUndatedAdsOfTheSamePerson()
        {
            // The first ad has the same name but another death date, so it must stay untouched.
            // The third carries both dates, which the last save should copy into the undated
            // second ad. The fourth ad, another person, is where the window ends up.
            BOTraueranzeige other = Ta("1", "Hans", "Meier", died: new DateTime(2001, 2, 3)), first = Ta("2", "Hans", "Meier"),
                            dated = Ta("3", "Hans", "Meier", new DateTime(1950, 1, 1), new DateTime(2020, 5, 5)), next = Ta("4", "Eva", "Schulz");
            TADatenAufbereitungForm form = OpenTa(other, first, dated, next);

            Answering(() => Click(form, "btn_Save"), Cancel);  // showing the next Hans Meier offers the saved data: no
            Answering(() => Click(form, "btn_Save"), Cancel);
            Get<MaskedTextBox>(form, "txt_BurialDate").Text = "12.05.2020"; // a burial day without time
            Click(form, "btn_Save");                           // the dated ad completes the undated one

            // The burial day typed without a time is stored as a date at midnight.
            Assert.Equal(new DateTime(2020, 5, 12), dated._mMensch.CemetaryDate);
            Assert.Equal(new DateTime(1950, 1, 1), first._mMensch.DayOfBirth);
            Assert.Equal(new DateTime(2020, 5, 5), first._mMensch.DayOfDeath);
            Assert.Equal(default(DateTime), other._mMensch.DayOfBirth); // another Hans Meier, died 2001
            // After the third save, the window shows the fourth ad.
            Assert.Equal("Eva", Get<TextBox>(form, "tbx_Vorname").Text);
        }

        [Theory]
        [InlineData("Anna", "12.03.1950", "05.11.1940")] // death before birth
        [InlineData("Anna", "12.03.1850", "05.11.2000")] // more than 120 years
        [InlineData("Anna", "12.03.1950", "05.11.2099")] // death in the future
        [InlineData("", "12.03.1950", "05.11.2000")]     // no first name
        public void Death_SaveRefusesImpossibleDatesAndAnEmptyFirstName(string firstName, string born, string died)
        {
            BOTraueranzeige ad = Ta("1", "Berta", "Krause");
            TADatenAufbereitungForm form = OpenTa(ad, Ta("2", "Eva", "Schulz"));
            // The fields are filled in the German date format, which the constructor sets for the
            // thread.
            Get<TextBox>(form, "tbx_Vorname").Text = firstName;
            Get<MaskedTextBox>(form, "tbx_BirthDay").Text = born;
            Get<MaskedTextBox>(form, "tbx_DayOfDeath").Text = died;

            // One OK answers the box that refuses the save.
            Answering(() => Click(form, "btn_Save"), OK);

            // Both dates remain DateTime.MaxValue, so nothing from the refused input was written
            // to the ad.
            Assert.Equal(DateTime.MaxValue, ad._mMensch.DayOfBirth);
            Assert.Equal(DateTime.MaxValue, ad._mMensch.DayOfDeath);
            Assert.Equal(firstName, Get<TextBox>(form, "tbx_Vorname").Text); // the ad stays on screen
        }

        [Fact]
        public void Death_GraveFoundOnThePortalIsTakenOver_AndTheLastSaveHandsTheAdsOn()
        {
            var portal = new ULWebservice_Portal();
            // The grave is added to the portal before the window opens, with a noon time on both
            // dates; this lets the test check that the window's search finds it and that the time
            // part is dropped when the data is taken over.
            int graveId = portal.addImportedGrave(new Grave { firstName = "Karl", lastName = "Portalgrab", licenceHolderID = LH, birthName = "Vogt",
                                                              cityOfDeath = "Musterstadt", birthday = new DateTime(1931, 4, 5, 12, 0, 0), dayOfDeath = new DateTime(2019, 8, 9, 12, 0, 0) }).id;
            try
            {
                BOTraueranzeige ad = Ta("1", "Karl", "Portalgrab");
                TADatenAufbereitungForm form = OpenTa(ad);
                // A single entry in the list shows that the search found the portal grave by name.
                Assert.Equal(1, Get<ListBox>(form, "listBox_DBMems").Items.Count);

                // Clicking button1 is expected to copy the listed grave's data into the ad.
                Click(form, "button1");
                Answering(() => Click(form, "btn_Save"), OK);

                Assert.Equal(new DateTime(1931, 4, 5), ad._mMensch.DayOfBirth);
                Assert.Equal(new DateTime(2019, 8, 9), ad._mMensch.DayOfDeath);
                Assert.Equal("Vogt", ad._mMensch.MaidenName);
                Assert.Equal("Musterstadt", ad._mMensch.DeathCity);
                // With only one ad, its save is the last one, so the window hands that ad on.
                Assert.Same(ad, _handedOn.Single());
            }
            finally
            {
                // Deleting the grave in finally keeps it out of other tests' searches.
                portal.deleteGraveByID(graveId);
            }
        }

        [Fact]
        public void Death_DuplicateGetsTheIdOfItsOriginalWithANewSuffix_RemovedAdIsNotImported()
        {
            BOTraueranzeige ad = Ta("4711", "Anna", "Schmidt", new DateTime(1940, 3, 12), new DateTime(2020, 11, 5));
            BOTraueranzeige removed = Ta("4712", "Eva", "Schulz");
            TADatenAufbereitungForm form = OpenTa(ad, removed);

            // duplicateButton copies the ad that is shown; the copy takes the original's dates.
            Answering(() => Click(form, "duplicateButton"), OK);
            Answering(() => Click(form, "duplicateButton"), OK, Cancel); // the copy's saved name shows again: not taken over
            Answering(() => Click(form, "button3"), OK);                 // remove the copy of the copy
            Answering(() => Click(form, "button3"), OK, Cancel, Cancel);
            // Writing XML2 hands on all four ads, with removed ads flagged NotImport and not
            // dropped.
            Click(form, "btn_XML2Schreiben");

            string[] ids = _handedOn.Cast<BOTraueranzeige>().Select(a => a.extid).ToArray();
            Assert.Equal(4, ids.Length);
            Assert.Equal("4711", ids[0]);
            // Each copy's ID is the original ID, "-D-" and a 36-character GUID, and each copy gets
            // its own GUID.
            Assert.All(new[] { ids[1], ids[2] }, id => Assert.Matches("^4711-D-[0-9a-f-]{36}$", id));
            Assert.NotEqual(ids[1], ids[2]);
            Assert.Equal(new DateTime(1940, 3, 12), ((BOTraueranzeige)_handedOn[1])._mMensch.DayOfBirth);
            // The original and the first copy are imported; the removed copy of the copy and the
            // removed second ad are not.
            Assert.Equal(new[] { false, false, true, true }, _handedOn.Select(a => a.NotImport));
        }

        private static BOTraueranzeige Ta(string extid, string firstName, string lastName, DateTime? born = null, DateTime? died = null)
        {
            // Every ad shares one PDF path and publication date, and has no licence config; the
            // dates are set only when given.
            var ad = new BOTraueranzeige(1, null) { extid = extid, StrPDFFilePath = Path.Combine(Path.GetTempPath(), "ta9200.pdf"), od_base_date_published = "20240101" };
            ad._mMensch.FirstName = firstName;
            ad._mMensch.LastName = lastName;
            if (born.HasValue) ad._mMensch.DayOfBirth = born.Value;
            if (died.HasValue) ad._mMensch.DayOfDeath = died.Value;
            return ad;
        }

        private TADatenAufbereitungForm OpenTa(params IAnzeige[] ads)
        {
            // The test holder is inserted each time a window opens; Dispose deletes it afterwards.
            TestDb.InsertConfig(LH, "Prüfverlag", 1);
            LHConfig lh = new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == LH);
            var form = Open(new TADatenAufbereitungForm(ads, lh.ID, lh, Path.GetTempPath()));
            // Each handing-on replaces _handedOn, so the tests see the last array handed on.
            form.TAAufbereitetEvent += (s, a) => _handedOn = a.AufbereiteteAnzeigen;
            return form;
        }
    }
}
