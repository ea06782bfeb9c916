/*
 * Calls the generated SOAP proxies for the portal, member and translation services against the
 * local test portal. The tests check reads, error answers, searches, uploads and translations.
 * Records the importer only reads are arranged through TestPortal.Store, while graves and
 * translations are written through the proxies themselves. Their names are made unique with a
 * Guid, so repeated runs do not match old data. ConvertToSsl is checked on its own, without a
 * service call.
 */
using System;
using System.Linq;
using System.Net;
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;
using ImportApp.WSMediaserver;
using Xunit;
using Mem = ImportApp.Webservice_NorveTia.ULWebservice_Mem;
using TranslationService = ImportApp.Webservice_Translation.ULWebservice_Mem;

namespace ImportApp.Tests
{
    /// <summary>
    /// The SOAP proxies against the PortalStandIn that scripts/services.sh starts on 127.0.0.1:8731
    /// (the tests' records use licence holders 9400-9499).
    /// </summary>
    public class WebserviceTests
    {
        /// <summary>
        /// xunit creates a new class instance for each test, so every test gets its own proxy.
        /// </summary>
        private readonly ULWebservice_Portal _portal = new ULWebservice_Portal();

        [Fact]
        public void GetLicenceHolderByID_ReadsTheLicenceHolderAndItsStandardTemplate()
        {
            TestPortal.Store("<LicenceHolder xmlns='http://tempuri.org/'><id>9400</id><standardTemplateID>1</standardTemplateID>"
                + "<siteType><id>1</id></siteType><standardCultureKey>de-DE</standardCultureKey></LicenceHolder>");
            // Reads back holder 9400, stored just above; its standardTemplateID of 1 must resolve
            // to a template.
            LicenceHolderResponseObj response = _portal.getLicenceHolderByID(9400);

            Assert.False(response.isError);
            Assert.Equal("de-DE", response.Lh.standardCultureKey);
            Assert.Equal(1, response.Lh.siteType.id);
            Assert.NotNull(_portal.getTemplateByID(response.Lh.standardTemplateID).template);
        }

        [Fact]
        public void UnknownLicenceHolderOrSetting_AnswersIsError()
        {
            // Holder 9499 is never stored, so the service must answer with isError set.
            LicenceHolderResponseObj response = _portal.getLicenceHolderByID(9499);
            Assert.True(response.isError);
            Assert.Null(response.Lh);
            Assert.True(_portal.GetSettingByKey("ImportTool.Unknown", 9499).isError);
        }

        [Fact]
        public void AddImportedGrave_IsReadBackAndFoundByName_AndTakesAnUploadedFile()
        {
            // Eight hex digits of a new Guid make the last name unique, so each search below must
            // find exactly this grave.
            string lastName = "Webtest" + Guid.NewGuid().ToString("N").Substring(0, 8);
            IDResponseObj added = _portal.addImportedGrave(new Grave { firstName = "Anna Maria", lastName = lastName, licenceHolderID = 9400, cityOfDeath = "Musterstadt" });
            try
            {
                Assert.True(added.id > 0);
                Assert.Equal(lastName, _portal.getGraveByID(added.id).grave.lastName);
                Assert.Equal(added.id, _portal.detailSearchForCMS("Anna", lastName, 9400).graves.Single().id);
                Assert.Equal(added.id, _portal.detailSearch("", lastName, "Musterstadt", "", 0, 9400, 10).graves.Single().id);
                // The same names under holder 9401 must find nothing, showing that searches are
                // limited to the holder.
                Assert.Empty(_portal.detailSearchForCMS("Anna", lastName, 9401).graves);

                byte[] content = { 1, 2, 3, 4, 5 };
                // The returned URL must serve the uploaded bytes unchanged.
                string url = new UploadObituary().PutFile(content, "traueranzeige.jpg", added.id, 9400);
                Assert.Equal(content, new WebClient().DownloadData(url));
            }
            finally
            {
                // The grave is deleted even when an assertion fails, and the delete must report
                // success.
                Assert.True(_portal.deleteGraveByID(added.id).isValue);
            }
        }

        [Fact]
        public void AddTranslation_IsReadBackByKeyLicenceHolderAndCulture_StandardTextsFromTheTranslationService()
        {
            string key = "ImportTool.Test." + Guid.NewGuid().ToString("N");
            Assert.False(new Mem().addTranslation(key, 9400, "Übersetzt", "de-DE").isError);

            Assert.Equal("Übersetzt", new Mem().getTranslation(key, 9400, "de-DE").text);
            // Another holder gets null, not a response with isError set.
            Assert.Null(new Mem().getTranslation(key, 9401, "de-DE"));
            // Standard texts come from the translation service under holder 0.
            Assert.Equal("Verstorben", new TranslationService().getTranslation("ImportTool.Simple.Text.Verstorben", 0, "de-DE").text);
        }

        [Fact]
        public void ConvertToSsl_SwitchesHostNamesToHttps_LeavesAddressesByIp()
        {
            // A host name is switched to https, while an IP address, as in the second case, stays
            // on http.
            Assert.Equal("https://portal.example/ULWebservice_Portal.asmx", WebserviceHelper.ConvertToSsl("http://portal.example/ULWebservice_Portal.asmx"));
            Assert.Equal("http://127.0.0.1:8731/ULWebservice_Portal.asmx", WebserviceHelper.ConvertToSsl("http://127.0.0.1:8731/ULWebservice_Portal.asmx"));
        }
    }
}
