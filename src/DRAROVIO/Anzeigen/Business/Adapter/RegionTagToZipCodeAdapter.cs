using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Adapter
{
    /// <summary>
    /// Sets the booking area (region tag) of each death notice from its zip code. The sibling of
    /// CityToZipCodeAdapter, which runs first and fills the zip code: a licence holder with a file
    /// assets\&lt;ID&gt;RegionTag.csv in the program folder lists one region tag and its zip codes
    /// per row ("DUI;47051;47053"); for all others adapt returns the ads unchanged.
    /// </summary>
    class RegionTagToZipCodeAdapter
    {
        private readonly IAnzeige[] _arrayIAnzeigen;
        private readonly Dictionary<string, string> _regionTagByZipCode = new Dictionary<string, string>();

        public RegionTagToZipCodeAdapter(LHConfig lhCon, IAnzeige[] arrayIAnzeigen)
        {
            _arrayIAnzeigen = arrayIAnzeigen;
            // A file that cannot be read is logged and leaves the table empty, so adapt changes
            // nothing.
            try
            {
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "assets", lhCon.ID + "RegionTag.csv");
                if (File.Exists(path))
                {
                    foreach (var row in File.ReadAllLines(path, Encoding.Default).Select(line => line.Split(';')))
                    {
                        foreach (var zipCode in row.Skip(1))
                        {
                            _regionTagByZipCode[zipCode.Trim()] = row[0].Trim();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                IFLogger.logError("Fehler beim RegionTagToZipCodeAdapter: " + exc.Message, false);
            }
        }

        /// <summary>
        /// A notice whose zip codes (CityToZipCodeAdapter may give several, "90762,90763") match
        /// gets their region tags, comma-separated; a notice without a match keeps its booking area.
        /// </summary>
        public IAnzeige[] adapt()
        {
            if (_arrayIAnzeigen != null && _regionTagByZipCode.Count > 0)
            {
                foreach (BOTraueranzeige anzeige in _arrayIAnzeigen.OfType<BOTraueranzeige>())
                {
                    var regionTags = (anzeige._mMensch.DeathZip ?? "").Split(',')
                        .Where(zip => _regionTagByZipCode.ContainsKey(zip.Trim()))
                        .Select(zip => _regionTagByZipCode[zip.Trim()]).Distinct().ToArray();
                    if (regionTags.Length > 0)
                    {
                        anzeige.od_base_booking_area = string.Join(",", regionTags);
                    }
                }
            }
            return _arrayIAnzeigen;
        }
    }
}
