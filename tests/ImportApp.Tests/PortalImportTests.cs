using System;
using System.IO;
using System.Linq;
using DRAROVIO.Anzeigen.DataLayer;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Adapter;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using Xunit;

namespace ImportApp.Tests
{
    public class PortalImportTests
    {
        [Fact]
        public void RegionTagAdapter_SetsTheBookingAreaOfTheZipCodes_AndKeepsItWithoutAMatch()
        {
            string assets = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets");
            string file = Path.Combine(assets, "9609RegionTag.csv");
            Directory.CreateDirectory(assets);
            File.WriteAllLines(file, new[] { "DUI;47051;47053", "MOER;47441" });
            try
            {
                var ads = new[] { Ad("47053,47441", ""), Ad("12345", "ALT"), Ad("", "ALT") };
                var adapted = new RegionTagToZipCodeAdapter(Config(9609, 1), ads).adapt();

                Assert.Equal(new[] { "DUI,MOER", "ALT", "ALT" }, Array.ConvertAll(adapted, a => ((BOTraueranzeige)a).od_base_booking_area));
            }
            finally
            {
                File.Delete(file);
                TestDb.Execute("DELETE FROM tbl_config WHERE iLhID = @p0", 9609);
            }
        }

        private static LHConfig Config(int lhId, int typ)
        {
            TestDb.InsertConfig(lhId, "Importverlag" + lhId, typ);
            return new DBConnection().GetConfigs().Cast<LHConfig>().Single(c => c.ID == lhId);
        }

        private static IAnzeige Ad(string zip, string area)
        {
            var ad = new BOTraueranzeige(1, null) { od_base_booking_area = area };
            ad._mMensch.DeathZip = zip;
            return ad;
        }
    }
}
