/*
 * Maps region text from imported ads to internal area codes or names. Each method is a
 * self-contained string lookup with no shared state. The lookups take a single region name, a
 * comma list of numeric codes, or the first entry of a code list. A separate rewrite turns newer
 * eight-character codes into the older codes that the place-name lookup switches on.
 */
using System;
using ImportApp.DRAROVIO.Anzeigen.Business;
using System.Linq;
using ImportApp.DRAROVIO.Anzeigen.Business.Globales;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Globales
{
    public static class RegionHandler
    {

        /// <summary>
        /// Matches on the trimmed, lower-cased text with &amp;amp; turned into &amp;, so an
        /// XML-escaped name still matches. Only the exact spellings below match; any other name
        /// comes back trimmed, in its original case and with any &amp;amp; left in. Examples: '
        /// Graz ' gives ST_GRAZ, 'Klagenfurt &amp;amp; Land' gives KAE_KLA, and 'Linz' stays Linz.
        /// A null region throws NullReferenceException.
        /// </summary>
        public static string KLEINE_ZEITUNG_TRAUER(string region)
        {
            string Check = region.ToLower().Trim();
            // The replace can run after lower-casing because &amp; is already lower case; labels
            // such as süd & südwest depend on it.
            Check = Check.Replace("&amp;", "&");

            string bereich = string.Empty;

            switch (Check.ToLower())
            {
                case "kleine zeitung steiermark":
                    bereich = "ST";
                    break;
                // Hyphens count: graz-umgebung matches, while graz umgebung falls to the default
                // and comes back unchanged.
                case "graz-umgebung":
                case "graz":
                    bereich = "ST_GRAZ";
                    break;
                case "kleine zeitung kärnten":
                    bereich = "KAE";
                    break;
                case "weiz" :
                    bereich = "ST_WEIZ";
                    break;
                case "klagenfurt":
                // Both spellings are listed, one with a double space before land, because inner
                // whitespace is not normalised.
                case "klagenfurt &  land":
                case "klagenfurt & land":
                case "klagenfurt land":
                // Several names share one code, so a new name is added as another case label in
                // the group of its target code.
                case "lavantal":
                case "wolfsberg":
                    bereich = "KAE_KLA";
                    break;
                case "südoststeiermark":
                case "südoststeier":
                    bereich = "ST_SUEDO";
                    break;
                // kae_stv matches input that is already this code, in any case, and returns
                // KAE_SV.
                case "kae_stv":
                case "st. veit":
                case "st. veit an der glan":
                    bereich = "KAE_SV";
                    break;
                case "bruck-mürzzuschlag":
                case "mürztal":
                    bereich = "ST_MUER";
                    break;
                case "murau":
                case "murtal":
                    bereich = "ST_MURT";
                    break;
                case "weststeier":
                case "voitsberg":
                    bereich = "ST_WEST";
                    break;
                case "feldkirchen":
                    bereich = "KAE_FELD";
                    break;
                case "süd & südwest":
                case "deutschlandsberg":
                case "leibnitz":
                    bereich = "ST_SUEDS";
                    break;
                case "oststeier":
                case "hartberg-fürstenfeld":
                    bereich = "ST_OSTS";
                    break;
                case "oberkärnten":
                case "osttirol":
                case "hermagor":
                case "spittal an der drau":
                    bereich = "KAE_OBER";
                    break;
                case "leoben":
                    bereich = "ST_LEOB";
                    break;
                case "völkermarkt":
                    bereich = "KAE_VOE";
                    break;
                case "villach":
                case "villach land":
                case "villach & land":
                    bereich = "KAE_VILL";
                    break;
                case "ennstal":
                case "gröbming":
                case "liezen":
                    bereich = "ST_ENNS";
                    break;
                default:
                    // Uses region rather than Check, so the result keeps the caller's casing and
                    // any &amp;. An input such as ST also falls here and comes back as ST, so a
                    // code-like result does not prove a match.
                    bereich = region.Trim();
                    break;
            }

            return bereich;
        }

        /// <summary>
        /// Each comma-separated numeric code, trimmed, appends its short codes with a trailing
        /// comma. The pieces are joined in input order and the last comma is removed. Unknown codes
        /// add nothing and duplicates are kept: '15340, 15770' gives DUI, then DUI,MOER, so the
        /// result is DUI,DUI,MOER. Empty input, or input with only unknown codes, gives an empty
        /// string.
        /// </summary>
        public static string RHEINISCHE_POST_TRAUER(string region)
        {
            try
            {
                string temp = string.Empty;
                // Splits on commas only, so a semicolon-separated list stays one token and matches
                // no case.
                string[] towns = region.Trim().Split(',');

                foreach (string town in towns)
                {
                    switch (town.Trim().ToLower())
                    {
                        // These four codes give RHE_ALL, the same value the method returns when it
                        // throws.
                        case "15009":
                        case "15008":
                        case "15001":
                        case "15013":
                            temp = temp + "RHE_ALL,";
                            break;
                        case "15340":
                            temp = temp + "DUI,";
                            break;
                        case "15770":
                            temp = temp + "DUI,MOER,";
                            break;
                        case "10870":
                            temp = temp + "DUI,MOER,WES,";
                            break;
                        case "10913":
                        // Some codes expand to several short codes at once; the order inside each
                        // expansion is fixed here and carried into the output.
                        case "15913":
                            temp = temp + "DUI,GEL,KLE,MOER,WES,";
                            break;
                        case "15099":
                        case "15101":
                        case "15863":
                        case "15109":
                        case "15113":
                        case "15120":
                        case "15130":
                        case "15140":
                            temp = temp + "DUE,";
                            break;
                        case "15911":
                            temp = temp + "DUE,NEU,";
                            break;
                        case "15300":
                            temp = temp + "GEL,";
                            break;
                        case "15310":
                            temp = temp + "KLE,";
                            break;
                        case "15871":
                        case "15872":
                            temp = temp + "KLE,WES,";
                            break;
                        case "15260":
                            temp = temp + "KRE,";
                            break;
                        case "15912":
                            temp = temp + "KRE,MOEN,VIE,";
                            break;
                        case "15360":
                            temp = temp + "MOER,";
                            break;
                        case "15250":
                        case "15209":
                        case "15202":
                            temp = temp + "MOEN,";
                            break;
                        case "15600":
                        case "15603":
                        case "15604":
                            temp = temp + "NEU,";
                            break;
                        case "15430":
                            temp = temp + "BER_MOR,";
                            break;
                        case "15160":
                            temp = temp + "RHE_WUP,";
                            break;
                        case "15914":
                            temp = temp + "RHE_WUP,SOL,REM,BER_MOR,";
                            break;
                        case "15410":
                            temp = temp + "SOL,REM,";
                            break;
                        case "15210":
                            temp = temp + "VIE,";
                            break;
                        case "15350":
                            temp = temp + "WES,";
                            break;
                    }
                }

                // Every appended piece starts with a letter, so in practice only TrimEnd changes
                // the text, dropping the final comma.
                return temp.TrimStart(',').TrimEnd(',');
            }
            catch (Exception ex)
            {
                // Reached for example with a null region, where Trim throws.
                return "RHE_ALL";
            }

        }

        /// <summary>
        /// Only the part before the first comma is looked up, so 'T05,T12' gives Erfurt and T12 is
        /// ignored. The match ignores case after trimming. Unlisted codes, an empty string and a
        /// leading comma all give the default Thüringer Allgemeine; a null region throws.
        /// </summary>
        public static string THUERINGEN_TRAUER(string region)
        {

            // IndexOf with Ordinal finds the first comma; Substring keeps the text before it,
            // which is lower-cased and trimmed to match the labels.
            string Check = region.Contains(",") ? region.Substring(0, region.IndexOf(",", StringComparison.Ordinal)).ToLower().Trim() : region.ToLower().Trim();

            string bereich = string.Empty;

            switch (Check.ToLower())
            {
                // All labels are lower case to match Check, so a new label written with capitals
                // would never match.
                case "t01":
                    bereich = "Apolda";
                    break;
                case "t41":
                    bereich = "Artern";
                    break;
                case "t14":
                    bereich = "Bad Langensalza";
                    break;
                case "t15":
                    bereich = "Bad Lobenstein";
                    break;
                case "t91":
                    bereich = "Bad Salzungen";
                    break;
                case "t03":
                    bereich = "Eisenach";
                    break;
                case "t04":
                    bereich = "Eisenberg";
                    break;
                case "t05":
                    bereich = "Erfurt";
                    break;
                case "t07":
                    bereich = "Gera";
                    break;
                case "t09":
                    bereich = "Gotha";
                    break;
                case "t10":
                    bereich = "Greiz";
                    break;
                case "t11":
                    bereich = "Heiligenstadt";
                    break;
                case "t95":
                    bereich = "Hildburghausen";
                    break;
                case "t12":
                    bereich = "Jena";
                    break;
                case "t16":
                    bereich = "Mühlhausen";
                    break;
                case "t96":
                    bereich = "Neuhausen";
                    break;
                case "t17":
                    bereich = "Nordhausen";
                    break;
                case "t18":
                    bereich = "Pößneck";
                    break;
                case "t19":
                    bereich = "Rudolstadt";
                    break;
                case "t20":
                    bereich = "Saalfeld";
                    break;
                case "t21":
                    bereich = "Schleiz";
                    break;
                case "t92":
                    bereich = "Schmalkalden";
                    break;
                case "t45":
                    bereich = "Schmölln";
                    break;
                case "t22":
                    bereich = "Sömmerda";
                    break;
                case "t23":
                    bereich = "Sondershausen";
                    break;
                case "t94":
                    bereich = "Sonneberg";
                    break;
                case "t24":
                    bereich = "Stadtroda";
                    break;
                case "t93":
                    bereich = "Suhl";
                    break;
                case "t26":
                    bereich = "Weimar";
                    break;
                case "t87":
                    bereich = "Werra-Rundschau";
                    break;
                case "t27":
                    bereich = "Worbis";
                    break;
                case "t28":
                    bereich = "Zeulenroda";
                    break;
                case "k49":
                    bereich = "Bergbahnregion/Saalferder";
                    break;
                case "k11":
                    bereich = "Eichsfeld";
                    break;
                case "k09":
                    bereich = "Saale-Holzlandkreis";
                    break;
                case "k01":
                    bereich = "Ilmkreis";
                    break;
                case "k45":
                    bereich = "Gera und Schmölln";
                    break;
                case "k06":
                    bereich = "Kreis Greiz";
                    break;
                case "k13":
                    bereich = "Kyffhäuserkreis";
                    break;
                case "k04":
                    bereich = "Saale-Orla-Kreis";
                    break;
                case "k02":
                    bereich = "Kreis Saalfeld-Rudolstadt";
                    break;
                case "k12":
                    bereich = "Unstrut-Hainich-Kreis";
                    break;
                case "k10":
                    bereich = "Kreis Weimar Land";
                    break;
                case "w10":
                    bereich = "Bundesland Thüringen";
                    break;
                case "w30":
                    bereich = "Thüringen Ost";
                    break;
                case "w20":
                    bereich = "Thüringen West";
                    break;
                default:
                    // Newer 01TA codes also land here unless
                    // THUERINGEN_TRAUER_MapNewRegionToOldRegion has rewritten them first.
                    bereich = "Thüringer Allgemeine";
                    break;
            }

            return bereich;
        }

        /// <summary>
        /// Replaces every occurrence of each newer code anywhere in the text, so a whole comma list
        /// is converted at once and the separators stay; unmatched text passes through unchanged.
        /// The output uses upper-case old codes, which THUERINGEN_TRAUER lower-cases:
        /// '01TA2005,01TA2012' becomes 'T05,T12', which then gives Erfurt.
        /// </summary>
        public static string THUERINGEN_TRAUER_MapNewRegionToOldRegion(string region)
        {
            // The pairs follow no digit pattern: 01TA2027 becomes T26 and 01TA2018 becomes T16, so
            // each pair has to be read from this chain.
            return region.Replace("01TA2028", "T01").Replace("01TA2041", "T41").Replace("01TA2016", "T14").Replace("01TA2915", "T15").Replace("01TA2003", "T03").Replace("01TA2904", "T04").Replace("01TA2005", "T05").Replace("01TA2007", "T07").Replace("01TA2009", "T09").Replace("01TA2910", "T10").Replace("01TA2012", "T12").Replace("01TA2018", "T16").Replace("01TA2017", "T17").Replace("01TA2918", "T18").Replace("01TA2919", "T19").Replace("01TA2920", "T20").Replace("01TA2921", "T21").Replace("01TA2945", "T45").Replace("01TA2022", "T22").Replace("01TA2023", "T23").Replace("01TA2924", "T24").Replace("01TA2027", "T26").Replace("01TA2928", "T28").Replace("01TA2011", "K11").Replace("01TA2004", "K09").Replace("01TA2046", "K01").Replace("01TA2045", "K45").Replace("01TA2010", "K06").Replace("01TA2013", "K13").Replace("01TA2015", "K04").Replace("01TA2019", "K02").Replace("01TA2014", "K12").Replace("01TA2026", "K10").Replace("01TA2000", "W10").Replace("01TA2002", "W30").Replace("01TA2001", "W20");
        }


    }
}
