/*
 * Feeds each licence holder's converter with a small delivery written into a fresh temp folder. It
 * then runs AnzeigenKonvertierController over that folder and checks the ads handed out by its
 * event. xUnit builds a new instance for each test, so each test gets its own folder, created in
 * the constructor and deleted with its contents in Dispose. Lh builds the licence holder config.
 * The ad kind passed to it decides what the controller yields: 1 gives death notices and 3 gives
 * wedding notices in these tests. Some tests also store portal data through TestPortal, switch the
 * thread culture or read the day's error log.
 */
using System;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Linq;
using System.Text;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Controller;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Global_Classes;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// What ImportToolController runs for a delivery: the licence holder's DataConverter, then
    /// AnzeigenKonvertierController, whose KonvertierungFertigEvent hands the ads to the review window.
    /// </summary>
    public class ConverterTests : IDisposable
    {
        /// <summary>
        /// Ends with the directory separator so that file names can be appended directly. The Guid
        /// keeps runs apart.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "converters_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public ConverterTests() { Directory.CreateDirectory(_dir); }

        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// Only the ID, the ad kind and the two delivery flags vary. The ID also forms the name
        /// "Verlag &lt;id&gt;", and every other constructor argument is fixed.
        /// </summary>
        private static LHConfig Lh(int id, int anzeigenTyp, bool hasXml1 = true, bool hasPdfFiles = false)
        {
            return new LHConfig(id, "Verlag " + id, 0, false, "", false, false, anzeigenTyp, "V", hasXml1, "", "", "", "", hasPdfFiles,
                0, "", 0, "", "", "", "", true, true, false, false, false, false, "", "", false, "", false, "", "", false, "", "", false);
        }

        /// <summary>
        /// The result is read right after Start, so the event must be raised within Start. If it is
        /// not, the method returns null.
        /// </summary>
        private IAnzeige[] Anzeigen(LHConfig lh)
        {
            IAnzeige[] result = null;
            var controller = new AnzeigenKonvertierController(lh, _dir);
            controller.KonvertierungFertigEvent += (s, a) => result = a.Anzeigen;
            controller.Start();
            return result;
        }

        /// <summary>
        /// The root used by deliveries in the yaf namespace; {0} takes the classified elements.
        /// </summary>
        private const string Yaf = "<classifieds xmlns=\"http://www.markt.de/yaf\">{0}</classifieds>";

        [Fact]
        public void Lh15Daily_CsvDelivery_BecomesDeathNoticesWithNamesDateAndPdf()
        {
            // Columns are separated by semicolons. AS-Nummer becomes the extid and ET the
            // publication date. GP "1234567-99" yields the partner number "1234567". In the name,
            // the last word is the last name and the rest is the first name.
            File.WriteAllText(_dir + "export.csv",
                "AS-Nummer;Rubrik;x;x;x;ET;x;x;x;GP;Name\n" +
                "4711;TA;x;x;x;20240105;x;x;x;1234567-99;Anna Maria Schmidt\n", Encoding.Default);
            LHConfig lh = Lh(9701, 1);

            new DataConverterKoeln().convert(lh, _dir);
            IAnzeige[] ads = Anzeigen(lh);

            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(ads));
            Assert.Equal("Traueranzeige", ta.gibAnzeigenTyp());
            Assert.Equal("4711", ta.extid);
            Assert.Equal("Anna Maria", ta._mMensch.FirstName);
            Assert.Equal("Schmidt", ta._mMensch.LastName);
            Assert.Equal("20240105", ta.od_base_date_published);
            Assert.Equal("1234567", ta.od_base_partner_no);
            // The PDF path is built from the AS number as "4711.1.eps.pdf" in the delivery folder.
            Assert.Equal(_dir + "4711.1.eps.pdf", ta.StrPDFFilePath);
        }

        [Fact]
        public void Lh15AdSheets_PelrotoDelivery_KeepsObituaryRubricsNotYetOnThePortal()
        {
            // The portal already holds a tab module "A2" for licence holder 9715, so ad A2 is left
            // out even though its rubric 5120 is an obituary rubric. A3, with rubric 7000, is not
            // one.
            TestPortal.Store("<TabModule xmlns=\"http://tempuri.org/\"><description>A2</description><licenceHolderID>9715</licenceHolderID></TabModule>");
            File.WriteAllText(_dir + "PELROTO_export.HTM", "<root>" +
                "<Anzeige><EDVNr>A1</EDVNr><Stichwort>Erika Muster</Stichwort><Datum>20240105</Datum><Bild>A1.jpg</Bild><Rubrik>5100</Rubrik><Kunden-EMail>k@example.org</Kunden-EMail></Anzeige>" +
                "<Anzeige><EDVNr>A2</EDVNr><Stichwort>Schon Da</Stichwort><Bild>A2.jpg</Bild><Rubrik>5120</Rubrik></Anzeige>" +
                "<Anzeige><EDVNr>A3</EDVNr><Stichwort>Auto</Stichwort><Bild>A3.jpg</Bild><Rubrik>7000</Rubrik></Anzeige></root>");
            LHConfig lh = Lh(9715, 1);

            new DataConverterKoelnAnzBlaetter().convert(lh, _dir);
            IAnzeige[] ads = Anzeigen(lh);

            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(ads));
            Assert.Equal("A1", ta.extid);
            Assert.Equal("Erika Muster", ta._mMensch.FirstName);
            Assert.Equal("20240105", ta.od_base_date_published);
            Assert.Equal("k@example.org", ta.od_base_customer_email);
            // The path comes from EDVNr with .pdf, not from the A1.jpg named in Bild.
            Assert.Equal(_dir + "A1.pdf", ta.StrPDFFilePath);
        }

        [Fact]
        public void Lh230_ClassifiedFilePerNotice_AreMergedIntoAds_AFileWithoutClassifiedIsSkipped()
        {
            // One classified per file. leer.xml holds no classified and gives no ad. The ads are
            // ordered by path because their order after conversion is not fixed.
            const string ad = "<classified><extid>{0}</extid><image>{0}.pdf</image>" +
                "<attribute key=\"od_firstname_partner1\">Lena</attribute><attribute key=\"od_firstname_partner2\">Tom</attribute></classified>";
            File.WriteAllText(_dir + "h1.xml", string.Format(Yaf, string.Format(ad, "H1")));
            File.WriteAllText(_dir + "h2.xml", string.Format(Yaf, string.Format(ad, "H2")));
            File.WriteAllText(_dir + "leer.xml", "<classifieds/>");
            LHConfig lh = Lh(9730, 3);

            new DataConverterLh230().Convert(lh, _dir);
            var ads = Anzeigen(lh).Cast<BOHochzeitsanzeige>().OrderBy(a => a.StrPDFFilePath).ToArray();

            Assert.Equal(new[] { _dir + "H1.pdf", _dir + "H2.pdf" }, ads.Select(a => a.StrPDFFilePath));
            Assert.Equal("Lena", ads[0]._mMenschPartner1.FirstName);
            Assert.Equal("Tom", ads[0]._mMenschPartner2.FirstName);
        }

        [Fact]
        public void Lh37_CaltaniaOrders_BecomeAds_AJpgOnlyOrderGetsItsPdf()
        {
            // o2 names no PDF but a JPG, so the converter must make J2.pdf from the picture. o3
            // gives the first name before the last name.
            const string order = "<auftrag><Medienhaus>Caltania Kurier</Medienhaus><jobnummer>{0}</jobnummer><erscheinungstermin>2024-01-05</erscheinungstermin>" +
                "<name>Huber</name><vorname>Karl</vorname><geburtsdatum>1940-03-12</geburtsdatum><sterbedatum>2023-12-30</sterbedatum><ort>Ulm</ort>{1}</auftrag>";
            File.WriteAllText(_dir + "o1.xml", string.Format(order, "J1", "<pdf>J1.pdf</pdf>"));
            File.WriteAllText(_dir + "o2.xml", string.Format(order, "J2", "<pdf></pdf><jpg>J2.jpg</jpg>"));
            // The first name may come before the last name.
            File.WriteAllText(_dir + "o3.xml", string.Format(order.Replace("<name>Huber</name><vorname>Karl</vorname>", "<vorname>Karl</vorname><name>Huber</name>"), "J3", "<pdf>J3.pdf</pdf>"));
            using (var bmp = new System.Drawing.Bitmap(20, 30))
                bmp.Save(_dir + "J2.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            LHConfig lh = Lh(9737, 1);

            // Only orders for the issue date passed as the third argument are converted; all three
            // here are dated 2024-01-05.
            new DataConverterCALTANIA().convert(lh, _dir, "05.01.2024");
            var ads = Anzeigen(lh).Cast<BOTraueranzeige>().OrderBy(a => a.extid).ToArray();

            Assert.Equal(new[] { "J1", "J2", "J3" }, ads.Select(a => a.extid));
            Assert.Equal("Caltania Kurier", ads[0].source);
            // ToString gives "first last" whether the delivery put the first name before or after
            // the last name.
            Assert.Equal("Karl Huber", ads[0].ToString());
            Assert.Equal("Karl Huber", ads[2].ToString());
            Assert.Equal("20240105", ads[0].od_base_date_published);
            Assert.Equal(new DateTime(1940, 3, 12), ads[0]._mMensch.DayOfBirth);
            Assert.Equal("Ulm", ads[0]._mMensch.DeathCity);
            Assert.Equal(_dir + "J2.pdf", ads[1].StrPDFFilePath);
            Assert.True(File.Exists(_dir + "J2.pdf"));
        }

        [Fact]
        public void Lh211_Feed_EachJpgBecomesThePdfOfItsAd_AnUnreadableJpgIsSkipped()
        {
            // The feed names the source NAI, yet the ad comes out with "Vorpommern Kurier". A0.jpg
            // holds text instead of a picture and must be skipped without giving an ad.
            File.WriteAllText(_dir + "feed.xml", "<classifieds><classified><source>NAI</source><extid>K1</extid><image>K1.jpg</image>" +
                "<attribute key=\"od_base_date_published\">20240105</attribute></classified></classifieds>");
            using (var bmp = new System.Drawing.Bitmap(20, 30))
                bmp.Save(_dir + "K1.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            File.WriteAllText(_dir + "A0.jpg", "kein Bild");
            LHConfig lh = Lh(211, 1);

            new DataConverterLh205Lh211().convert(lh, _dir);
            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(Anzeigen(lh)));

            Assert.Equal("K1", ta.extid);
            Assert.Equal("Vorpommern Kurier", ta.source);
            Assert.True(File.Exists(_dir + "K1.pdf"));
        }

        [Fact]
        public void Lh214_FolderPerAd_BecomesAds_AFolderWithABrokenFileStays()
        {
            // One folder per ad. Folder a is complete, and b holds a truncated XML. After
            // conversion, a's PDF is in the delivery folder and a itself is gone, while b is left
            // as it was.
            Directory.CreateDirectory(_dir + "a");
            Directory.CreateDirectory(_dir + "b");
            File.WriteAllText(_dir + "a/ad.xml", "<anzeigen><anzeige><body><feld name=\"auftrag\">M1</feld><feld name=\"stichwort\">Rosa Lenz</feld>" +
                "<media type=\"pdf\" source=\"M1.pdf\"/></body></anzeige></anzeigen>");
            File.WriteAllText(_dir + "a/M1.pdf", "%PDF-1.4");
            File.WriteAllText(_dir + "b/ad.xml", "<anzeigen><anzeige>");
            LHConfig lh = Lh(9714, 1);

            new DataConverterLH214().convert(lh, _dir);
            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(Anzeigen(lh)));

            Assert.Equal("M1", ta.extid);
            Assert.True(File.Exists(_dir + "M1.pdf"));
            Assert.False(Directory.Exists(_dir + "a"));
            Assert.True(File.Exists(_dir + "b/ad.xml"));
        }

        [Fact]
        public void Lh218_OrderExport_BecomesAnAdWithItsFullText()
        {
            // The raw text contains XML entities, which must reach adFullText decoded. The order
            // file is deleted once converted.
            File.WriteAllText(_dir + "order.xml", "<Export><Order dtmPubDateBegin=\"2024-01-05\"><OrderHead><OrigId strDocId=\"R1\"/></OrderHead>" +
                "<OrderPosAd><Ads><Ad><RawText>Lenz &amp; Sohn &lt;Bestattungen&gt;</RawText></Ad></Ads></OrderPosAd></Order>" +
                "<LinkedDocs><Motif><MotifHead><DocAttr strKeyword=\"Rosa Lenz\"/></MotifHead></Motif></LinkedDocs></Export>");
            LHConfig lh = Lh(9718, 1);

            new DataConverter218().Convert(lh, _dir);
            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(Anzeigen(lh)));

            Assert.Equal("R1", ta.extid);
            Assert.Equal("Lenz & Sohn <Bestattungen>", ta.adFullText);
            Assert.False(File.Exists(_dir + "order.xml"));
        }

        [Fact]
        public void Lh31_OrderFiles_BecomeAds_AndABurialEntryCancelledInTheSameRunIsLeftOut()
        {
            // Each order gives its number, a PDF, a keyword and an editor text. The keyword
            // Todesanzeige marks a death notice and Bestattungskalender a burial entry. s1 carries
            // an action for B1 in the same run, so only T1 comes out, with the editor text as its
            // full text.
            const string order = "<auftrag><et_anfang>05.01.2024</et_anfang><anzeigennummer id=\"{0}\"/><grafik address=\"{0}.pdf\"/>" +
                "<feld><name>Stichwort</name><wert>{1}</wert></feld><feld><name>Editortext</name><wert>IN TRAUER UM VERA</wert></feld></auftrag>";
            File.WriteAllText(_dir + "t1.xml", string.Format(order, "T1", "Todesanzeige"));
            File.WriteAllText(_dir + "b1.xml", string.Format(order, "B1", "Bestattungskalender"));
            File.WriteAllText(_dir + "s1.xml", "<auftrag><action/><anzeigennummer id=\"B1\"/></auftrag>");
            LHConfig lh = Lh(9731, 1);

            new DataConverterDalnono().convert(lh, _dir, "05.01.2024");
            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(Anzeigen(lh)));

            Assert.Equal("T1", ta.extid);
            Assert.Equal("IN TRAUER UM VERA", ta.adFullText);
        }

        [Fact]
        public void Lh80_ClassifiedDelivery_TakesTheFilesIssuedUpToThePublishDate()
        {
            // Two files published on 5 Jan and 1 Feb. With 05.01.2024 only a.xml is taken and then
            // deleted, and b.xml stays for a later run.
            const string file = "<classifieds><classified><source>Nordkurier</source><extid>{0}</extid><image>{0}.pdf</image>" +
                "<attribute key=\"od_base_date_published\">{1}</attribute><attribute key=\"od_deceased_firstname\">Ida</attribute></classified></classifieds>";
            File.WriteAllText(_dir + "a.xml", string.Format(file, "N1", "20240105"));
            File.WriteAllText(_dir + "b.xml", string.Format(file, "N2", "20240201"));
            LHConfig lh = Lh(9780, 1);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The publish date string is parsed under de-DE, and the previous culture is restored
            // before the ads are read.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                new DataConverterLh80Lh96Lh220().convert(lh, _dir, "05.01.2024");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            IAnzeige[] ads = Anzeigen(lh);

            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(ads));
            Assert.Equal("N1", ta.extid);
            Assert.Equal("Ida", ta._mMensch.FirstName);
            Assert.False(File.Exists(_dir + "a.xml"));
            Assert.True(File.Exists(_dir + "b.xml"));
        }

        [Fact]
        public void Lh83_PdfXmlDelivery_KeepsTheAdFiles_ReadsDatesAndStorno_AndSkipsABrokenFile()
        {
            // An XML file without classifieds is deleted. The ad file gives its birth day as
            // dd.MM.yyyy and its death day as yyyyMMdd, and both must be read. The storno flag is
            // kept as "1".
            File.WriteAllText(_dir + "auftrag.xml", "<sonstiges/>");
            File.WriteAllText(_dir + "0815.pdf.xml", string.Format(Yaf,
                "<classified><source>Westkurier</source><extid>0815</extid><image>0815.pdf</image>" +
                "<attribute key=\"od_deceased_firstname\">Karl</attribute><attribute key=\"od_deceased_lastname\">Huber</attribute>" +
                "<attribute key=\"od_deceased_dayofbirth\">12.03.1940</attribute><attribute key=\"od_deceased_dayofdeath\">20201105</attribute>" +
                "<attribute key=\"od_base_storno\">1</attribute></classified>"));
            // A truncated file that must be skipped and named in today's ErrorLog, while the good
            // file still gives its ad.
            File.WriteAllText(_dir + "0816.pdf.xml", "<classifieds><classified>");
            LHConfig lh = Lh(9783, 1);

            new DataConverterLh83Lh161Lh162Lh224().convert(lh, _dir);
            IAnzeige[] ads = Anzeigen(lh);

            Assert.False(File.Exists(_dir + "auftrag.xml"));
            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(ads));
            Assert.Equal("Karl Huber", ta.ToString());
            Assert.Equal("Westkurier", ta.source);
            Assert.Equal(new DateTime(1940, 3, 12), ta._mMensch.DayOfBirth);
            Assert.Equal(new DateTime(2020, 11, 5), ta._mMensch.DayOfDeath);
            Assert.Equal("1", ta.od_base_storno);
            Assert.Contains(File.ReadAllLines(IFLogger.getLogFilePath("ErrorLog", DateTime.Now)), l => l.Contains("0816.pdf.xml"));
        }

        [Fact]
        public void EpsBranch_EachEpsBecomesAPdfAndOneAdWithoutXml()
        {
            // A minimal EPS file. The ad's extid is the file name without extension, and its PDF
            // is written next to it.
            File.WriteAllText(_dir + "ta7001.eps", "%!PS-Adobe-3.0 EPSF-3.0\n%%BoundingBox: 0 0 100 100\nnewpath 10 10 moveto 90 90 lineto stroke\nshowpage\n");
            LHConfig lh = Lh(9770, 1);

            new DataConverterEPS().convertEPSwithoutBAT(_dir);
            IAnzeige[] ads = Anzeigen(lh);

            var ta = Assert.IsType<BOTraueranzeige>(Assert.Single(ads));
            Assert.Equal("ta7001", ta.extid);
            Assert.Equal(_dir + "ta7001.pdf", ta.StrPDFFilePath);
            Assert.True(File.Exists(_dir + "ta7001.pdf"));
        }

        [Fact]
        public void PdfImport_GivesOneAdPerPdfOfTheLicenceHoldersKind()
        {
            // No converter runs here. With hasXml1 off and hasPdfFiles on, the controller makes
            // one ad per PDF, of the kind from the config, and ignores liste.xml. The extid is the
            // file name without extension.
            File.WriteAllText(_dir + "hochzeit1.pdf", "");
            File.WriteAllText(_dir + "hochzeit2.pdf", "");
            File.WriteAllText(_dir + "liste.xml", "<x/>");

            IAnzeige[] ads = Anzeigen(Lh(9703, 3, hasXml1: false, hasPdfFiles: true));

            Assert.Equal(2, ads.Length);
            Assert.All(ads, a => Assert.Equal("Hochzeitsanzeige", a.gibAnzeigenTyp()));
            Assert.Equal(new[] { "hochzeit1", "hochzeit2" }, ads.Cast<BOHochzeitsanzeige>().Select(a => a.extid).OrderBy(x => x));
        }
        [Fact]
        public void Lh125_PdfDelivery_TakesTheIssueDateFromTheFileName_OrToday()
        {
            // A name starting with dd.MM.yyyy gives that publish date (05.03.2021 becomes
            // 20210305). A name without a date gets today's date. The extid and the first name
            // keep the full file name with its extension.
            File.WriteAllText(_dir + "05.03.2021_Meier.pdf", "");
            File.WriteAllText(_dir + "anzeige.pdf", "");
            LHConfig lh = Lh(9725, 1);

            new DataConverterELROVEL125().Convert(_dir, "05.03.2021");
            var ads = Anzeigen(lh).Cast<BOTraueranzeige>().OrderBy(a => a.extid).ToArray();

            Assert.Equal(new[] { "05.03.2021_Meier.pdf", "anzeige.pdf" }, ads.Select(a => a.extid));
            Assert.Equal("20210305", ads[0].od_base_date_published);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), ads[1].od_base_date_published);
            Assert.Equal("05.03.2021_Meier.pdf", ads[0]._mMensch.FirstName);
            Assert.Equal(_dir + "anzeige.pdf", ads[1].StrPDFFilePath);
        }

        [Fact]
        public void Storno_AnOrderWithActionDeleteIsACancellationOfItsAdNumber()
        {
            // Both orders carry a start date, but only the one with action delete is a
            // cancellation.
            File.WriteAllText(_dir + "storno.xml", "<auftrag><anzeigennummer id=\"A-77\"/><action>delete</action><et_anfang>05.03.2021</et_anfang></auftrag>");
            File.WriteAllText(_dir + "neu.xml", "<auftrag><anzeigennummer id=\"A-78\"/><action>insert</action><et_anfang>05.03.2021</et_anfang></auftrag>");

            var storno = new XMLAnalyzer62(_dir + "storno.xml");
            var neu = new XMLAnalyzer62(_dir + "neu.xml");

            // checkStorno is false for the cancellation and true for the insert. For the
            // cancellation, getAdNoForStorno gives the ad number, and Et_anfang stays null even
            // though the file has one.
            Assert.False(storno.checkStorno());
            Assert.Equal("A-77", storno.getAdNoForStorno());
            Assert.Null(storno.Et_anfang);
            Assert.True(neu.checkStorno());
        }
    }
}
