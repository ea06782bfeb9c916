using System;
using System.IO;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The rest of OcrTests: a death notice completed from its OCR text (OCRHandler,
    /// RTFDOC_ANALYSER), and the analyser's rules on RTF made here.
    /// </summary>
    public partial class OcrTests
    {
        private RTFDOC_ANALYSER.Human Analyse(params string[] paragraphs)
        {
            string file = Path.Combine(_dir, "notice.rtf");
            File.WriteAllText(file, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}" + string.Join("", Array.ConvertAll(paragraphs, p => @"\pard " + p + @"\par" + "\n")) + "}");
            return RTFDOC_ANALYSER.GET_CONTENT(file, new RTFDOC_ANALYSER.Human());
        }

        [Fact]
        public void ConvertToRtfThenCompleteAd_FillsTheAdWithNameBirthNameDatesCemeteryAndBurialTime()
        {
            BOTraueranzeige ad = new BOTraueranzeige(1, null);
            ad.StrPDFFilePath = OcrTests.MakeNoticePdf(_dir);
            OCRHandler handler = new OCRHandler();

            handler.ConvertToRTF(new IAnzeige[] { ad }, _dir);
            handler.completeAd(ad, _dir, 15);

            Assert.Equal("Anna", ad._mMensch.FirstName);
            Assert.Equal("Beispiel", ad._mMensch.LastName);
            Assert.Equal("Muster", ad._mMensch.MaidenName);
            Assert.Equal(new DateTime(1940, 5, 3), ad._mMensch.DayOfBirth);
            Assert.Equal(new DateTime(2020, 1, 2), ad._mMensch.DayOfDeath);
            Assert.Equal("Waldfriedhof Musterstadt", ad._mMensch.Cemetary);
            Assert.Equal(new DateTime(2020, 1, 10, 14, 30, 0), ad._mMensch.CemetaryDate);
        }

        [Fact]
        public void GetContent_TakesTheLargestLineAsName_MonthNameDates_AndTheBurialDayBeforeTheCemeteryLineWithItsTime()
        {
            RTFDOC_ANALYSER.Human human = Analyse(@"\fs20 Nach langer Krankheit verstarb", @"\fs40 Karl Heinz Schmidt",
                @"\fs20 * 12. Mai 1938  + 3. Januar 2021", @"\fs20 Trauerfeier am Freitag, 8. Januar 2021", @"\fs20 um 11 Uhr in der Kapelle des Friedhofs Nord.");

            Assert.Equal("Karl Heinz", human.firstname);
            Assert.Equal("Schmidt", human.lastname);
            Assert.Equal(new DateTime(1938, 5, 12), human.birthdate);
            Assert.Equal(new DateTime(2021, 1, 3), human.deathdate);
            Assert.Equal("Friedhofs Nord.", human.Cemetary.Trim());
            Assert.Equal(new DateTime(2021, 1, 8, 11, 0, 0), human.CemetaryDate);
        }

        [Fact]
        public void GetContent_MarksAFuneralListingAsNoAd()
        {
            RTFDOC_ANALYSER.Human human = Analyse(@"\fs40 Totentafel", @"\fs20 Hans Weber 4.2.1930 - 1.3.2021", @"\fs20 Eva Roth 5.6.1941 - 2.3.2021");

            Assert.True(human.isNotAd);
            Assert.Equal("Totentafel", human.firstname);
        }
    }
}
