/*
 * Tests the ad business objects. It checks a death notice reading its dates from its PDF, the rule
 * hasValidDates applies to each ad kind, the three sorters that group the ads of one child, couple
 * or person and fill in a missing date, and the XML written by ToClassifiedEntity. The helpers
 * Wedding, Baby and Congratulation build ads with fixed last names. Baby and Congratulation leave
 * the person's date unset when given DateTime.MaxValue, which the tests use as "undated". Only the
 * PDF test touches the database and the thread culture, and it restores both in its finally block.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace ImportApp.Tests
{
    public class AdModelTests
    {
        /// <summary>
        /// Licence holder ID used for the config row of the PDF test and as the argument to the
        /// congratulation sorter.
        /// </summary>
        private const int LH = 9300;
        /// <summary>
        /// The dates printed in both test PDFs, in different notations, and expected back from
        /// each.
        /// </summary>
        private static readonly DateTime Born = new DateTime(1940, 3, 12), Died = new DateTime(2020, 11, 5);

        [Fact]
        public void Traueranzeige_ReadsBirthAndDeathDayFromTheNoticePdf_WhenThePathIsSet()
        {
            // A fixed name in the temp folder. Both documents of the test overwrite it, and
            // finally deletes it.
            string pdf = Path.Combine(Path.GetTempPath(), "ta9300.pdf");
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var page = builder.AddPage(PageSize.A4);
            page.AddText("In Liebe Anna Schmidt", 12, new PdfPoint(50, 700), font);
            // The spaces inside the date check that the birth marker still parses to 12 March
            // 1940.
            page.AddText("* 12. 03. 1940", 12, new PdfPoint(50, 680), font);
            page.AddText("† 05.11.2020", 12, new PdfPoint(50, 660), font);
            File.WriteAllBytes(pdf, builder.Build());
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The dates are parsed under de-DE. The previous culture is restored in finally so
            // that other tests keep theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The ad is built from an LHConfig read back through GetConfigs, so a config row
                // for LH must exist first.
                TestDb.InsertConfig(LH, "Anzeigenverlag", 1);
                LHConfig lh = new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == LH);

                var ta = new BOTraueranzeige(1, lh);
                // Only the path is set before the asserts: assigning it is what fills the person's
                // birth and death day.
                ta.StrPDFFilePath = pdf;

                Assert.Equal(Born, ta._mMensch.DayOfBirth);
                Assert.Equal(Died, ta._mMensch.DayOfDeath);

                // Notices that write the markers out.
                builder = new PdfDocumentBuilder();
                // The second notice has no asterisk or cross: "geboren am" and "gestorben am" must
                // be read as the same markers.
                page = builder.AddPage(PageSize.A4);
                font = builder.AddStandard14Font(Standard14Font.Helvetica);
                page.AddText("geboren am 12.03.1940", 12, new PdfPoint(50, 680), font);
                page.AddText("gestorben am 05.11.2020", 12, new PdfPoint(50, 660), font);
                File.WriteAllBytes(pdf, builder.Build());
                ta = new BOTraueranzeige(2, lh);
                ta.StrPDFFilePath = pdf;

                Assert.Equal(Born, ta._mMensch.DayOfBirth);
                Assert.Equal(Died, ta._mMensch.DayOfDeath);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                // Removes the row inserted for LH even when an assert fails.
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", LH);
                File.Delete(pdf);
            }
        }

        [Fact]
        public void HasValidDates_FollowsTheRuleOfEachKind()
        {
            // A death notice without any data is invalid, but a first name alone makes it valid,
            // with no date at all.
            var ta = new BOTraueranzeige(1, null);
            Assert.False(ta.hasValidDates());
            ta._mMensch.FirstName = "Anna";
            Assert.True(ta.hasValidDates());

            // The default DateTime counts as no wedding day. An empty partner name makes the ad
            // invalid again. Marking both partners incomplete makes it valid despite the empty
            // name.
            var hz = Wedding("Anna", "Ben", default(DateTime), "1");
            Assert.False(hz.hasValidDates());
            hz.WeddingDay = new DateTime(2026, 5, 1);
            Assert.True(hz.hasValidDates());
            hz._mMenschPartner2.FirstName = "";
            Assert.False(hz.hasValidDates());
            hz._mMenschPartner1.setUnvollständig();
            hz._mMenschPartner2.setUnvollständig();
            Assert.True(hz.hasValidDates());

            // A baby ad without a birth date is invalid until the child is marked incomplete.
            var ba = Baby("Lena", DateTime.MaxValue, "1");
            Assert.False(ba.hasValidDates());
            ba._mMensch_Baby.setUnvollständig();
            Assert.True(ba.hasValidDates());

            // The helper stores DateTime.MaxValue as the jubilee date, which counts as missing
            // until a real date is set.
            var gw = Congratulation("Erna", DateTime.MaxValue, "1");
            Assert.False(gw.hasValidDates());
            gw.OdBaseDateOfJubilee = new DateTime(2026, 1, 10);
            Assert.True(gw.hasValidDates());
        }

        [Fact]
        public void BabySorter_GroupsTheAdsOfOneChild_AndGivesUndatedAdsTheBirthDate()
        {
            DateTime birth = new DateTime(2026, 2, 3);
            var a1 = Baby("Lena", birth, "1");
            var a2 = Baby("Lena", birth, "2");
            var a3 = Baby("Lena", DateTime.MaxValue, "3");
            var other = Baby("Paul", birth, "4");

            // Groups come back as BOBaby objects, one per child name, in the order the names first
            // appear in the input.
            ArrayList groups = BAAnzeigenSortierer.sortiereAnzeigen(new IAnzeige[] { a1, a2, a3, other });

            Assert.Equal(new[] { "Lena Meier", "Paul Meier" }, groups.Cast<BOBaby>().Select(b => b.FullName));
            // The undated ad a3 joins Lena's group, and the sorter writes the group's birth date
            // into it.
            Assert.Equal(new IAnzeige[] { a1, a2, a3 }, ((BOBaby)groups[0]).ZugeordneteAnzeigen);
            Assert.Equal(birth, a3._mMensch_Baby.DayOfBirth);

            // Undated ads that come before the first dated ad of their name join its group too.
            var u1 = Baby("Mia", DateTime.MaxValue, "5");
            var u2 = Baby("Mia", DateTime.MaxValue, "6");
            var mia = (BOBaby)Assert.Single(BAAnzeigenSortierer.sortiereAnzeigen(new IAnzeige[] { u1, u2, Baby("Mia", birth, "7") }));
            Assert.Equal(3, mia.ZugeordneteAnzeigen.Count());
            Assert.Empty(BAAnzeigenSortierer.UngenaueAnzeigen);
            Assert.Equal(birth, u2._mMensch_Baby.DayOfBirth);
        }

        [Fact]
        public void WeddingSorter_GroupsTheAdsOfOneCouple()
        {
            DateTime day = new DateTime(2026, 5, 1);
            var a1 = Wedding("Anna", "Ben", day, "1");
            var a2 = Wedding("Anna", "Ben", day, "2");
            var other = Wedding("Eva", "Tom", day, "3");
            // Every partner of every ad is marked incomplete before sorting.
            foreach (BOMensch m in new[] { a1, a2, other }.SelectMany(a => a.gibLebewesenDenenDieAnzeigeGewidmetIst()))
                m.setUnvollständig();

            ArrayList groups = HZAnzeigenSortierer.sortiereAnzeigen(new IAnzeige[] { a1, a2, other });

            // A couple's FullName joins only the two first names with "und", e.g. "Anna und Ben".
            Assert.Equal(new[] { "Anna und Ben", "Eva und Tom" }, groups.Cast<BOHochzeit>().Select(h => h.FullName));
            Assert.Equal(new IAnzeige[] { a1, a2 }, ((BOHochzeit)groups[0]).ZugeordneteAnzeigen);
        }

        [Fact]
        public void CongratulationSorter_GroupsTheAdsOfOnePerson_AndGivesUndatedAdsTheJubileeDate()
        {
            DateTime day = new DateTime(2026, 1, 10);
            var a1 = Congratulation("Erna", day, "1");
            var a2 = Congratulation("Erna", day, "2");
            var a3 = Congratulation("Erna", DateTime.MaxValue, "3");

            // Unlike the other two sorters, this one also takes the licence holder ID.
            ArrayList groups = GWAnzeigenSortierer.sortiereAnzeigen(new IAnzeige[] { a1, a2, a3 }, LH);

            var group = (BOGlueckwunsch)Assert.Single(groups);
            Assert.Equal(new IAnzeige[] { a1, a2, a3 }, group.ZugeordneteAnzeigen);
            // The undated a3 is given the jubilee date of the ads it was grouped with.
            Assert.Equal(day, a3.OdBaseDateOfJubilee);
        }

        [Fact]
        public void ToClassifiedEntity_WritesEachKindInThePortalNamespace_WithItsKeyedAttributes()
        {
            // The death notice covers special characters, an unset date, a date with time and a
            // boolean flag.
            var ta = new BOTraueranzeige(1, null) { extid = "T1" };
            ta._mMensch.FirstName = "Anna & Co";
            ta._mMensch.DayOfBirth = Born;
            ta._mMensch.CemetaryDate = new DateTime(2020, 11, 12, 14, 5, 0);
            ta.od_deceased_reupload = true;
            XElement x = ta.ToClassifiedEntity();
            Assert.Equal("T1", Attr(x, "extid", null));
            // The ampersand is dropped from the name and both spaces around it stay, so "Anna &
            // Co" becomes "Anna  Co".
            Assert.Equal("Anna  Co", Attr(x, "attribute", "od_deceased_firstname"));
            Assert.Equal("19400312", Attr(x, "attribute", "od_deceased_dayofbirth"));
            // The day of death was never set, and it is written as 99991231, the date of
            // DateTime.MaxValue in yyyyMMdd.
            Assert.Equal("99991231", Attr(x, "attribute", "od_deceased_dayofdeath"));
            // A cemetery date keeps hours and minutes as yyyyMMddHHmm, so 12 Nov 2020 14:05
            // becomes 202011121405.
            Assert.Equal("202011121405", Attr(x, "attribute", "od_deceased_cemetarydate"));
            // The property od_deceased_reupload is written under the key
            // od_deceased_reuploadImage, as the lowercase text "true".
            Assert.Equal("true", Attr(x, "attribute", "od_deceased_reuploadImage"));

            x = Wedding("Anna", "Ben", new DateTime(2026, 5, 1), "H1").ToClassifiedEntity();
            Assert.Equal("Ben", Attr(x, "attribute", "od_firstname_partner2"));
            Assert.Equal("20260501", Attr(x, "attribute", "od_wedding_day"));

            x = Baby("Lena", new DateTime(2026, 2, 3), "B1").ToClassifiedEntity();
            Assert.Equal("Lena", Attr(x, "attribute", "od_firstname_child"));
            Assert.Equal("20260203", Attr(x, "attribute", "od_date_of_birth"));

            x = Congratulation("Erna", new DateTime(2026, 1, 10), "G1").ToClassifiedEntity();
            Assert.Equal("Erna", Attr(x, "attribute", "od_firstname_jubilarian"));
            Assert.Equal("20260110", Attr(x, "attribute", "od_date_of_jubilee"));
        }

        /// <summary>
        /// First checks that the root is a classified element in the portal namespace. It then
        /// returns the value of the one child with the given name: when key is null, the only such
        /// child; otherwise the one whose key attribute equals key. Single throws if there is none
        /// or more than one.
        /// </summary>
        private static string Attr(XElement classified, string name, string key)
        {
            XNamespace ns = "http://www.portal.example/iff";
            Assert.Equal(ns + "classified", classified.Name);
            return classified.Elements(ns + name).Single(e => key == null || (string)e.Attribute("key") == key).Value;
        }

        /// <summary>
        /// The two partners get different last names (Meier, Huber), so any result that joins first
        /// names shows nothing of the last names.
        /// </summary>
        private static BOHochzeitsanzeige Wedding(string first1, string first2, DateTime day, string extid)
        {
            var a = new BOHochzeitsanzeige(1) { extid = extid, WeddingDay = day };
            a._mMenschPartner1.FirstName = first1;
            a._mMenschPartner1.LastName = "Meier";
            a._mMenschPartner2.FirstName = first2;
            a._mMenschPartner2.LastName = "Huber";
            return a;
        }

        /// <summary>
        /// Passing DateTime.MaxValue leaves DayOfBirth untouched, so the ad stays undated.
        /// </summary>
        private static BOBabyAnzeige Baby(string first, DateTime birth, string extid)
        {
            var a = new BOBabyAnzeige(1) { extid = extid };
            a._mMensch_Baby.FirstName = first;
            a._mMensch_Baby.LastName = "Meier";
            if (birth != DateTime.MaxValue) a._mMensch_Baby.DayOfBirth = birth;
            return a;
        }

        /// <summary>
        /// The birth day is set 80 years before the jubilee, e.g. 2026-01-10 gives 1946-01-10. With
        /// DateTime.MaxValue the birth day stays unset, but the jubilee date is still set to
        /// MaxValue. The property is spelled Extid on this kind.
        /// </summary>
        private static BoGlueckwunschAnzeige Congratulation(string first, DateTime day, string extid)
        {
            var a = new BoGlueckwunschAnzeige(1) { Extid = extid, OdBaseDateOfJubilee = day };
            a._mMensch.FirstName = first;
            a._mMensch.LastName = "Meier";
            if (day != DateTime.MaxValue) a._mMensch.DayOfBirth = day.AddYears(-80);
            return a;
        }
    }
}
