/*
 * Fills in the death ZIP code of each ad from a CSV lookup table that is chosen by license holder.
 * The constructor reads the file into a hashtable of city key to ZIP text. adapt then sets each
 * ad's DeathZip from that table, using the first key found inside the death city. Only license
 * holder 74 has a file. For every other holder the table stays empty and adapt returns the ads
 * untouched.
 */
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class CityToZipCodeAdapter
    {
        /// <summary>
        /// The same array is handed back by adapt, so the ads are changed in place.
        /// </summary>
        private readonly IAnzeige[] _arrayIAnzeigen;
        private LHConfig _licenseHolderConfig;
        /// <summary>
        /// Maps a city key from column 0 to one or more ZIP codes joined with commas, e.g. "a;1;2"
        /// gives key "a" with value "1,2".
        /// </summary>
        private Hashtable _zipCodeMatching;

        public CityToZipCodeAdapter(LHConfig lhCon, IAnzeige[] arrayIAnzeigen)
        {
            // Any failure, such as a missing config or an unreadable file, is logged and shown in
            // a dialog, but the object is still built. It then keeps whatever rows were read
            // before the error, possibly none.
            try
            {
                _zipCodeMatching = new Hashtable();
                _licenseHolderConfig = lhCon;
                _arrayIAnzeigen = arrayIAnzeigen;
                initZipCodeMatching();
            }
            catch (Exception exc)
            {
                IFLogger.logError("Fehler beim ZipCodeAdapter: " + exc.Message, false);
                MessageBox.Show("Es ist ein Fehler beim ZipCodeAdapter aufgetreten.");
            }
        }

        private void initZipCodeMatching()
        {
            // Throwing here lands in the constructor's catch, so the adapter ends up with an empty
            // table.
            if (_licenseHolderConfig == null)
            {
                throw new Exception("LicenseHolder Konfiguration ist nicht angegeben.");
            }

            var path = getMatchingFilePath(_licenseHolderConfig.ID);
            // An empty path means there is no lookup file for this license holder, and the table
            // stays empty.
            if (!string.IsNullOrEmpty(path))
            {
                setDataIntoHashtable(path);
            }
        }

        public IAnzeige[] adapt()
        {
            // With an empty table nothing is changed, so existing DeathZip values survive. With a
            // non-empty table, every ad's DeathZip is overwritten, and it becomes "" when no key
            // matches.
            if (_arrayIAnzeigen != null && _zipCodeMatching.Count > 0)
            {
                // The foreach casts every element to BOTraueranzeige, so the array must contain
                // only that type.
                foreach (BOTraueranzeige anzeige in _arrayIAnzeigen)
                {
                    anzeige._mMensch.DeathZip = findZipCode(anzeige._mMensch.DeathCity);
                }
            }
            return _arrayIAnzeigen;
        }

        private string findZipCode(string city)
        {
            var resultingZipCode = "";
            if (!String.IsNullOrEmpty(city))
            {
                // The match is a case-insensitive substring test of the key inside the city, so
                // key "berg" also matches a city named "Bergheim". When several keys match,
                // Hashtable enumeration order decides which one wins.
                foreach (DictionaryEntry ZipCodeEntry in _zipCodeMatching)
                {
                    if (city.ToLower().Contains(((string)ZipCodeEntry.Key).ToLower()))
                    {
                        resultingZipCode = (string)ZipCodeEntry.Value;
                        break;
                    }
                }
            }
            return resultingZipCode;
        }

        private void setDataIntoHashtable(string filePath)
        {
            try
            {
                // Encoding.Default is the system's ANSI code page on .NET Framework, so the CSV
                // must be saved in that encoding for umlauts to match.
                using (StreamReader sr = new StreamReader(filePath, Encoding.Default))
                {
                    string lineString;
                    while ((lineString = sr.ReadLine()) != null)
                    {
                        var lineRows = lineString.Split(';');
                        // Lines with no semicolon are skipped, and a line "a;" stores an empty ZIP
                        // for key "a".
                        if (lineRows.Length >= 2)
                        {
                            for (int i = 1; i < lineRows.Length; i++)
                            {
                                if (i == 1)
                                {
                                    // The first value column replaces any earlier entry, so a
                                    // repeated key in a later line drops the earlier line's ZIPs.
                                    _zipCodeMatching[lineRows[0]] = lineRows[i];
                                }
                                else
                                {
                                    // Each further column is appended with a leading comma.
                                    _zipCodeMatching[lineRows[0]] = _zipCodeMatching[lineRows[0]]?.ToString() + ("," + lineRows[i]);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Es ist ein Problem beim Setzen Daten in Hashtable aufgetreten. :" + e);
            }
        }

        private string getMatchingFilePath(int licenseHolderId)
        {
            // The id comes from the config field, not from the argument.
            if (_licenseHolderConfig.ID == 74)
            {
                // The file is looked up in the assets folder next to the running executable.
                return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\assets\\74Plz.csv";
            }

            return "";
        }
    }
}
