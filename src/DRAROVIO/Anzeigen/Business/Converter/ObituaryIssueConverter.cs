/*
 * Turns an obituary's source code or region tag into a readable issue title, picking the mapping
 * from the numeric ID of the LhConfig given to the constructor. ConvertBySource tests source codes
 * first and then falls back to ID-specific branches, while ConvertByRegionTag dispatches straight
 * on the ID to per-ID helpers. Several helpers split a comma-separated tag list and map each tag
 * through a switch, through a CSV file next to the entry assembly, or through a regions list
 * fetched via GlobalHelper.Webservice, then join the distinct names. The only state is the
 * LhConfig reference; helpers that catch exceptions log them through IFLogger and return whatever
 * they had built so far.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Converter
{
    /// <summary>
    /// Stateless apart from the LhConfig reference, so one instance can serve every conversion for
    /// that configuration; LhConfig.ID is read fresh on each call rather than cached.
    /// </summary>
    class ObituaryIssueConverter
    {
        /// <summary>
        /// Only its ID is read, and only to choose which mapping applies; the same source or tag
        /// can give different titles under different IDs.
        /// </summary>
        private LHConfig LhConfig { get; set; }
        /// <summary>
        /// Stores the reference without checks; a null LhConfig only fails later, on the first
        /// branch that reads LhConfig.ID.
        /// </summary>
        public ObituaryIssueConverter(LHConfig LhConfig)
        {
            this.LhConfig = LhConfig;
        }
        /// <summary>
        /// Checks run top to bottom and the first hit wins, so source-code branches beat ID-only
        /// branches: with ID 146 and source "BM", the "BM" branch returns before the ID 146 branch
        /// is tested. Some codes compare exactly and case-sensitively (Equals), others after
        /// ToLower, so "bm" misses its branch while "ZVW" still matches. A null source skips every
        /// source test and reaches the ID branches; if no ID matches either, the input comes back
        /// unchanged, null included.
        /// </summary>
        public string ConvertBySource(string source)
        {
            // This is the only source branch that also depends on the configuration: "NWZ" maps
            // only when LicenceholderExtensions.IsNordwestZeitung accepts LhConfig.ID, and
            // otherwise falls through to the later checks.
            if (source != null && source.Equals("NWZ") && LicenceholderExtensions.IsNordwestZeitung(LhConfig.ID))
            {
                return "Nordwest-Zeitung";
            }
            else if (source != null && source.Equals("BM"))
            {
                return "WZ/JW/AH";
            }
            else if (source != null && source.Equals("EZ"))
            {
                return "Emder Zeitung";
            }
            else if (source != null && source.Equals("OK"))
            {
                return "Ostfriesischer Kurier";
            }
            else if (source != null && source.Equals("FRT"))
            {
                return "Frankfurter Rundschau";
            }
            else if (source != null && source.Equals("neue westfaelische"))
            {
                return "Neue Westfälische";
            }
            else if (source != null && source.Equals("Koeln"))
            {
                return "Kölner Stadt-Anzeiger / Kölnische Rundschau / Express";
            }
            else if (source != null && source.Equals("lippische landes-zeitung"))
            {
                return "Lippische Landes-Zeitung";
            }
            else if (source != null && source.Equals("MT"))
            {
                return "Mindener Tageblatt";
            }
            else if (source != null && source.Equals("RZ"))
            {
                return "Rhein-Zeitung";
            }
            else if (source != null && source.Equals("RHZ"))
            {
                // "RZ" and "RHZ" are two spellings that give the same title.
                return "Rhein-Zeitung";
            }
            else if (source != null && source.ToLower().Equals("zvw"))
            {
                // From here on the comparisons are case-insensitive, so "ZVW", "Zvw" and "zvw" all
                // match.
                return "Kreiszeitung Belrator";
            }
            else if (source != null && source.ToLower().Equals("moz"))
            {
                return "Märkische Oderzeitung";
            }
            else if (LhConfig.ID == 146)
            {
                // Under ID 146 every source not caught above gets this fixed title, so the "sv"
                // test below only ever matches under other IDs.
                return "Reutlinger General-Anzeiger";
            }
            else if (source != null && source.ToLower().Equals("sv"))
            {
                return "Schwäbische Zeitung";
            }
            else if (LhConfig.ID == 154)
            {
                // Under ID 154 the source value is treated as a numeric edition code and looked up
                // in GetIssueForLH154, which never returns the raw input.
                return GetIssueForLH154(source);
            }
            else if (LhConfig.ID == 80 || LhConfig.ID == 220)
            {
                // IDs 80 and 220 share one table; a code missing from it comes back as an empty
                // string, not as the source.
                return GetIssueForLh80Lh220(source);
            }
            else if (LhConfig.ID == 181 && source != null && source.ToLower().Equals("oon"))
            {
                // Requires both ID 181 and a case-insensitive "oon"; any other source under ID 181
                // falls through and is returned unchanged.
                return "OÖNachrichten";
            }
            else if (LhConfig.ID == 186)
            {
                // Exact, case-sensitive match: only "HZ" gives the first title, and every other
                // value, null included, gives the second.
                switch (source)
                {
                    case "HZ":
                        return "Hellerthaler Zeitung";
                    default:
                        return "Siegener Zeitung";
                }
            }
            else if (LhConfig.ID == 104)
            {
                return "Hannover.portal.example";
            }
            else if (LhConfig.ID == 89)
            {
                return "Nordbayerischer Kurier";
            }
            else if (LhConfig.ID == 213)
            {
                return "Hildesheimer Allgemeine Zeitung";
            }
            else if(LhConfig.ID == 224)
            {
                return "Frankfurter Allgemeine Zeitung";
            }
            else return source;
        }
        /// <summary>
        /// Unlike ConvertBySource, the ID alone decides which helper runs. optionSource is read
        /// only for ID 156. A tag list is passed on as given; each helper decides how to split it,
        /// and IDs without a branch get regionTag back unchanged.
        /// </summary>
        public string ConvertByRegionTag(string regionTag, string optionSource = "")
        {
            if (LhConfig.ID == 155)
            {
                // Looks every comma-separated tag up in the 155.csv asset and returns an empty
                // string if the file cannot be read or nothing matches.
                var result = GetIssueForLH155(regionTag);
                // The Contains test only avoids a needless Replace; the effect is that one city
                // name in the result is respelled with "ss" in place of the sharp s.
                if(result.Contains("Gießen"))
                {
                    result = result.Replace("Gießen", "Giessen");
                }
                return result;
            }
            else if (LhConfig.ID == 156)
            {
                // With optionSource null, control leaves this block, matches none of the ID tests
                // below and returns regionTag; the default "" instead returns an empty string.
                if (optionSource != null)
                {
                    return optionSource.Replace("_", " ") // "Zürcher_Oberländer"
                                       .Replace("BaslerZeitung", "Basler Zeitung") // BaslerZeitung --> Basler Zeitung
                                       .Replace("BernerZeitung", "Berner Zeitung"); // BernerZeitung --> Berner Zeitung
                }
            }
            // A plain if rather than else-if, so an ID 156 call with a null optionSource keeps
            // falling through this chain.
            if (LhConfig.ID == 192)
            {
                return GetIssueForLH192(regionTag);
            }
            else if (LhConfig.ID == 26)
            {
                return GetIssueForLH26(regionTag);
            }
            else if (LhConfig.ID == 166)
            {
                return GetIssueForLH166(regionTag);
            }
            else if (LhConfig.ID == 233)
            {
                return GetIssueForLH233(regionTag);
            }
            else if (LhConfig.ID == 234)
            {
                return GetIssueForLH234(regionTag);
            }
            else if (LhConfig.ID == 236)
            {
                return GetIssueForLH236(regionTag);
            }
            else if (LhConfig.ID == 237)
            {
                // Fixed title for ID 237, whatever the tag.
                return "Harz Kurier";
            }
            else if (LhConfig.ID == 238)
            {
                // GetIssueForLH238 can map two different tags to the same title and does not
                // remove duplicates, so "41TA0010,41TA0030" yields that title twice.
                return GetIssueForLH238(regionTag);
            }
            else return regionTag;
        }
        /// <summary>
        /// Builds a ", "-joined list of one title per known tag, keeping input order and skipping
        /// unknown tags. Tags are matched exactly and not trimmed, so "21TA5000, 21TA5010" matches
        /// only the first (the second is " 21TA5010"). Repeated tags repeat their title.
        /// </summary>
        private string GetIssueForLH234(string regionTag)
        {
            // Result accumulator; stays empty when no tag matches or when regionTag is null, since
            // Split then throws and is caught below.
            string S = string.Empty;
            try
            {
                string[] RegionTags = regionTag.Split(new char[] { ',' });
                foreach (string s in RegionTags)
                {
                    // Unknown tags have no case and add nothing.
                    switch (s)
                    {
                        case "21TA5000":
                            S = S + "Hamburger Abendblatt, ";
                            break;
                        case "21TA5010":
                            S = S + "HA Regio Pinneberg, ";
                            break;
                        case "21TA5011":
                            S = S + "HA Regio Norderstedt, ";
                            break;
                        case "21TA5012":
                            S = S + "HA Regio Stormarn, ";
                            break;
                        case "21TA5013":
                            S = S + "HA Regio Harburg, ";
                            break;
                        case "23TA5800":
                            S = S + "Bergedorfer Zeitung, ";
                            break;
                        case "23AA5812":
                            S = S + "Bille Wochenblatt, ";
                            break;
                        case "23AA5814":
                            S = S + "Echo Wochenblatt, ";
                            break;
                        case "22AA5610":
                            S = S + "Barmbek Bramfeld, ";
                            break;
                        case "22AA5620":
                            S = S + "Wandsbek/Rahlstedt/Jenfeld/Farmsen, ";
                            break;
                        case "22AA5630":
                            S = S + "Billstedt/Horn, ";
                            break;
                        case "22AA5640":
                            S = S + "Eppendorf/Winterhude, ";
                            break;
                        case "22AA5680":
                            S = S + "Langenhorn, ";
                            break;
                        case "22AA5655":
                            S = S + "Glinder Zeitung, ";
                            break;
                        case "22AA5500":
                            S = S + "Niendorfer Wochenblatt, ";
                            break;
                    }
                }
                // Each match appends ", ". Trim drops the final space and TrimEnd the final comma:
                // "A, B, " becomes "A, B". With no match, "" stays "".
                S = S.Trim().TrimEnd(new char[] { ',' });
            }
            catch (Exception ex)
            {
                // A null regionTag lands here; the error is logged and the empty result is
                // returned, not rethrown.
                IFLogger.logError("CE2PortalImporter.GetIssueForLH234()" + ex.Message, false);
            }
            return S;
        }
        /// <summary>
        /// Same accumulate, trim and log scheme as GetIssueForLH234, including exact untrimmed
        /// matching and no duplicate removal.
        /// </summary>
        private string GetIssueForLH238(string regionTag)
        {
            string S = string.Empty;
            try
            {
                string[] RegionTags = regionTag.Split(new char[] { ',' });
                foreach (string s in RegionTags)
                {
                    switch (s)
                    {
                        // Stacked case labels give several tags one shared title.
                        case "41TA0010":
                        case "41TA0030":
                            S = S + "Braunschweiger Zeitung und Harz Kurier, ";
                            break;
                        case "41TA0040":
                        case "41TA0050":
                        case "41TA0020":
                            S = S + "Braunschweiger Zeitung, ";
                            break;
                        case "41TA0060":
                            S = S + "Salzgitter-Zeitung, ";
                            break;
                        case "41TA0070":
                            S = S + "Wolfsburger Nachrichten, ";
                            break;
                        case "41TA0080":
                            S = S + "Helmstedter Nachrichten, ";
                            break;
                        case "41TA0090":
                            S = S + "Peiner Nachrichten, ";
                            break;
                        case "41TA0100":
                            S = S + "Wolfenbütteler Zeitung, ";
                            break;
                        case "42AA0020":
                            S = S + "Neue Braunschweiger am Samstag, ";
                            break;
                        case "42AA0030":
                            S = S + "Neue Helmstedter am Samstag, ";
                            break;
                    }
                }
                // Removes the trailing ", " left by the last append.
                S = S.Trim().TrimEnd(new char[] { ',' });
            }
            catch (Exception ex)
            {
                IFLogger.logError("CE2PortalImporter.GetIssueForLH238()" + ex.Message, false);
            }
            return S;
        }
        /// <summary>
        /// Same scheme as GetIssueForLH234 for three known tags; "31TA5700,31CA5478" appends the
        /// same title twice because nothing removes duplicates.
        /// </summary>
        private string GetIssueForLH233(string regionTag)
        {
            string S = string.Empty;
            try
            {
                string[] RegionTags = regionTag.Split(new char[] { ',' });
                foreach (string s in RegionTags)
                {
                    switch (s)
                    {
                        case "BW":
                            S = S + "Berliner Woche / Spandauer Volksblatt, ";
                            break;
                        case "31TA5700":
                        case "31CA5478":
                            S = S + "Berliner Morgenpost, ";
                            break;
                    }
                }
                S = S.Trim().TrimEnd(new char[] { ',' });
            }
            catch (Exception ex)
            {
                IFLogger.logError("CE2PortalImporter.GetIssueForLH233()" + ex.Message, false);
            }
            return S;
        }
        /// <summary>
        /// Same CSV lookup as GetIssueForLH155 but reads the fourth semicolon field instead of the
        /// second. For each tag, every CSV line whose first field equals the tag contributes that
        /// field, and values are joined with ", " with duplicates skipped.
        /// </summary>
        public string GetRegionForLH155(string strRegionTag)
        {
            string result = string.Empty;
            try
            {
                string[] RegionTags = strRegionTag.Split(new char[] { ',' });
                foreach (string s in RegionTags)
                {
                    // Resolved relative to the directory of the entry assembly; the file is
                    // reopened and read in full for each tag, so cost grows with tags times lines.
                    string path = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\assets\\155.csv";
                    List<string> list = new List<string>();
                    // Encoding.Default is the platform's default code page, so umlauts come out
                    // right only if the file was saved in that encoding.
                    using (var reader = new StreamReader(path, Encoding.Default))
                    {
                        string str;
                        while ((str = reader.ReadLine()) != null)
                        {
                            // A line with fewer than four fields throws at split[3]; the catch
                            // then ends the whole lookup and returns what was gathered up to that
                            // line.
                            string[] split = str.Split(new char[] { ';' });
                            string first = split[0];
                            string last = split[3];
                            // Exact match against the tag as split, so a tag after ", " carries a
                            // leading space and matches nothing.
                            if (s == first)
                            {
                                if (result.Length == 0)
                                {
                                    result = result + last;
                                }
                                else
                                {
                                    // A substring test, not an exact one: a value already
                                    // contained in an earlier one is skipped, e.g. after "Nord,
                                    // Nordost", "Nord" is not added again.
                                    if (!result.Contains(last))
                                    {
                                        result = result + ", " + last;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs and returns the partial result; a null strRegionTag also ends up here with
                // "".
                IFLogger.logError("CE2PortalImporter.getRegionForLH155()" + ex.Message, false);
            }
            return result;
        }
        /// <summary>
        /// Returns on the first tag that belongs to any group, so "X1,T07,T01" returns T07's title
        /// and never looks at T01; tags outside every case are skipped. A null regionTag throws,
        /// because nothing here catches.
        /// </summary>
        private string GetIssueForLH166(string regionTag)
        {
            // No trimming, so " T01" after a comma-space matches no case.
            var tagList = regionTag.Split(',');
            foreach (var tag in tagList)
            {
                switch (tag)
                {
                    case "T01":
                    case "T41":
                    case "T14":
                    case "T17":
                    case "T22":
                    case "T23":
                    case "K11":
                    case "K01":
                    case "K13":
                        return "Thüringer Allgemeine";
                    case "T15":
                    case "T04":
                    case "T10":
                    case "T18":
                    case "T19":
                    case "T20":
                    case "T21":
                    case "T45":
                    case "T24":
                    case "T28":
                    case "K09":
                    case "K45":
                    case "K06":
                    case "K04":
                    case "K02":
                        return "Ostthüringer Zeitung";
                    case "T03":
                    case "T05":
                    case "T09":
                    case "T16":
                    case "T26":
                    case "K12":
                    case "K10":
                    case "W20":
                        return "Thüringer Allgemeine, Thüringische Landeszeitung";
                    case "T07":
                    case "T12":
                    case "W30":
                        return "Ostthüringer Zeitung, Thüringische Landeszeitung";
                    case "W10":
                        return "Thüringer Allgemeine, Thüringische Landeszeitung, Ostthüringer Zeitung";
                }
            }
            // Reached when no tag matched, including for an empty string, whose only split element
            // is "".
            return "Thüringer Allgemeine";
        }
        /// <summary>
        /// Builds a ", "-joined list of distinct titles, one per tag group, in first-seen order.
        /// Matching is case-insensitive but untrimmed. A null regionTag throws here, because
        /// nothing catches it.
        /// </summary>
        private string GetIssueForLH26(string regionTag)
        {
            var issues = string.Empty;
            string[] tags = regionTag.Split(new char[] { ',' });
            foreach (string tag in tags)
            {
                // Example "A,l,zz": "a" adds the first title, "l" adds its own, and "zz" falls to
                // the default, whose title is already present, so the result is two names.
                switch (tag.ToLower())
                {
                    case "a":
                    case "b1":
                    case "b0":
                    case "h":
                    case "k":
                    case "d":

                        // Each group checks Contains before appending so a title appears once
                        // however many tags map to it.
                        if(!issues.Contains("Rhein-Zeitung"))
                        {
                            issues += "Rhein-Zeitung, ";
                        }
                        break;
                    case "l":
                        if (!issues.Contains("Nahe-Zeitung"))
                        {
                            issues += "Nahe-Zeitung, ";
                        }
                        break;
                    case "e":
                        if (!issues.Contains("Oeffentlicher Anzeiger"))
                        {
                            issues += "Oeffentlicher Anzeiger, ";
                        }
                        break;
                    case "j":
                        if (!issues.Contains("Rhein-Hunsrück-Zeitung"))
                        {
                            issues += "Rhein-Hunsrück-Zeitung, ";
                        }
                        break;
                    case "b2":
                        if (!issues.Contains("Rhein-Lahn-Zeitung"))
                        {
                            issues += "Rhein-Lahn-Zeitung, ";
                        }
                        break;
                    case "f":
                        if (!issues.Contains("Westerwälder Zeitung"))
                        {
                            issues += "Westerwälder Zeitung, ";
                        }
                        break;
                    // The default adds the same title as the first group, so any unknown or empty
                    // tag still yields that title; an empty regionTag returns it on its own.
                    default:
                        if (!issues.Contains("Rhein-Zeitung"))
                        {
                            issues += "Rhein-Zeitung, ";
                        }
                        break;
                }
            }
            // Trim then TrimEnd strip the trailing ", " left by the last append.
            return issues.Trim().TrimEnd(new char[] { ',' });
        }
        /// <summary>
        /// For each trimmed tag, takes the title of the first ID 66 region whose shortTag contains
        /// the tag (case-insensitive), joins distinct titles with " / ", and prefixes a name chosen
        /// by optionSource. A null optionSource throws at the switch.
        /// </summary>
        private string GetIssueWithRegionFor66(string regionTag, string optionSource)
        {
            // Fetched anew on each call; the result's regions list supplies shortTag and title.
            var licenceholderRegions = GlobalHelper.Webservice.getRegionsByLicenceHolderID(66);
            var resultRegion = String.Empty;
            var tagList = regionTag.Split(',');
            foreach (var tag in tagList)
            {
                // Containment, not equality: tag "ab" matches shortTag "xAbc"; an empty tag, as
                // from "a,,b", is contained in every shortTag and picks the first region.
                var region = licenceholderRegions.regions.Where(x => x.shortTag.ToLower().Contains(tag.ToLower().Trim())).Select(x => x.title).FirstOrDefault();
                // Skips tags with no region and titles already present (by substring test).
                if (region != null && !resultRegion.Contains(region))
                {
                    // No separator before the first title; later ones get " / ", e.g. "A" then "B"
                    // gives "A / B".
                    resultRegion = string.IsNullOrEmpty(resultRegion) ? resultRegion + region : resultRegion + " / " + region;
                }
            }
            // Case- and space-insensitive choice of prefix; when no region matched, resultRegion
            // is empty and the result ends with a trailing space.
            switch (optionSource.ToLower().Trim())
            {
                case "suso":
                    return "Super Sonntag " + resultRegion;
                case "wos":
                    return "Wochenspiegel " + resultRegion;
                default:
                    return "Mitteldeutsche Zeitung " + resultRegion;
            }
        }
        /// <summary>
        /// Substring tests on the whole tag string, checked in order, so a list containing both
        /// codes gets the first title; anything else, including an empty string, gets the last. A
        /// null regionTag throws.
        /// </summary>
        private string GetIssueForLH236(string regionTag)
        {
            if (regionTag.Contains("12CA4600")) // WVW Anzeigenblätter
                return "WVW Anzeigenblätter";
            else if (regionTag.Contains("11CA0060")) // Tageszeitung
                return "Tageszeitung";
            else // Trauer in NRW
                return "Trauer in NRW";
        }
        /// <summary>
        /// Matches the whole string exactly, so a comma-separated list such as "BA,MM" is not split
        /// and comes back unchanged through the default.
        /// </summary>
        private string GetIssueForLH192(string regionTag)
        {
            // Letter codes and two-digit numbers are paired aliases for the same title, e.g. "MM"
            // and "02".
            switch (regionTag)
            {
                case "BA":
                case "01":
                    return "Bergsträßer Anzeiger";
                case "MM":
                case "02":
                    return "Mannheimer Morgen";
                case "SM":
                case "03":
                    return "Südhessen Morgen";
                case "SZ":
                case "04":
                    return "Schwetzinger Zeitung";
                case "FN":
                case "05":
                    return "Fränkische Nachrichten";
                case "1472":
                    return "Fränkische Nachrichten";
                case "9921":
                    return "Mannheimer Morgen / Schwetzinger Zeitung";
                case "1494":
                    return "Bergsträßer Anzeiger";
                // Unknown codes pass through unchanged; a null regionTag gives null.
                default:
                    return regionTag;
            }
        }
        /// <summary>
        /// Same lookup as GetRegionForLH155 but returns the second CSV field; ConvertByRegionTag
        /// uses this one for ID 155. Values are joined with ", " and de-duplicated by substring
        /// test.
        /// </summary>
        private string GetIssueForLH155(string strRegionTag)
        {
            string result = string.Empty;
            try
            {
                string[] RegionTags = strRegionTag.Split(new char[] { ',' });
                foreach (string s in RegionTags)
                {
                    // The CSV is reopened for each tag; tags are compared untrimmed against the
                    // first field.
                    string path = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\assets\\155.csv";
                    List<string> list = new List<string>();
                    using (var reader = new StreamReader(path, Encoding.Default))
                    {
                        string str;
                        while ((str = reader.ReadLine()) != null)
                        {
                            string[] split = str.Split(new char[] { ';' });
                            string first = split[0];
                            // A line with only one field throws here; the catch returns what was
                            // collected from earlier lines and tags.
                            string last = split[1];
                            if (s == first)
                            {
                                if (result.Length == 0)
                                {
                                    result = result + last;
                                }
                                else
                                {
                                    // Substring check, so a value contained in an earlier one is
                                    // never appended.
                                    if (!result.Contains(last))
                                    {
                                        result = result + ", " + last;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs and returns the partial result rather than rethrowing; a null strRegionTag
                // also lands here.
                IFLogger.logError("CE2PortalImporter.getIssueForLH155()" + ex.Message, false);
            }
            return result;
        }
        /// <summary>
        /// Reduces the tag to a short L-code, then returns the fixed name followed by the title of
        /// the first ID 66 region whose shortTag contains that code. Example "RAM,S1": two tags
        /// with the second starting "S", so "RAM" is kept, mapped to "LHAL", and the matching
        /// region's title is appended.
        /// </summary>
        private string GetIssueForLH66(string regionTag) //MZ
        {
            string Result = "";
            string[] RegionTags = regionTag.Split(',');
            // Only exactly two tags with a second tag starting with "S" or "T" are reduced to the
            // first; "RAM,X1" or a three-tag list stays whole and reaches the default.
            if ((RegionTags.Length == 2) && (RegionTags[1].StartsWith("S")) || (RegionTags.Length == 2 && RegionTags[1].StartsWith("T")))
                regionTag = RegionTags[0];
            // Exact, case-sensitive match on the possibly reduced tag.
            switch (regionTag)
            {
                case "GEN":
                    Result = "LALN";
                    break;
                case "GES":
                    Result = "LALN";
                    break;
                case "HAG":
                    Result = "LBEB";
                    break;
                case "RAM":
                    Result = "LHAL";
                    break;
                case "RAN":
                    Result = "LBEB";
                    break;
                case "RAO":
                    Result = "LBIT";
                    break;
                case "RAS":
                    Result = "LNTB";
                    break;
                case "RASW":
                    Result = "LELN";
                    break;
                case "RAW":
                    Result = "LALN";
                    break;
                // These two codes return a fixed title at once and skip the region lookup.
                case "LMLA":
                    return "Mitteldeutsche Zeitung Mansfelder Land";
                case "LELN":
                    return "Mitteldeutsche Zeitung Mansfelder Land";
                // Codes already in L-form pass through unchanged to the lookup below.
                case "LALN":
                case "LBEB":
                case "LBIT":
                case "LDES":
                case "LHAL":
                case "LJES":
                case "LKTN":
                case "LMER":
                case "LNTB":
                case "LQBG":
                case "LSAN":
                case "LWBG":
                case "LWFS":
                case "LZEI":
                    Result = regionTag;
                    break;
                // Result becomes the fixed name itself, which the lookup then searches for inside
                // shortTag values.
                default:
                    Result = "Mitteldeutsche Zeitung";
                    break;
            }
            // Fetched anew on each call, after the switch, so the early returns above skip the
            // service call.
            var licenceholderRegions = GlobalHelper.Webservice.getRegionsByLicenceHolderID(66);
            foreach (var item in licenceholderRegions.regions)
            {
                // Case-sensitive containment; the first region in list order wins.
                if (item.shortTag.Contains(Result))
                {
                    return "Mitteldeutsche Zeitung " + item.title;
                }
            }
            // Reached when no shortTag contains Result.
            return "Mitteldeutsche Zeitung";
        }
        /// <summary>
        /// Maps four-digit edition codes to titles by exact string match; any unknown code, null or
        /// padded value gets the shared fallback title, so this method never returns its input.
        /// </summary>
        private string GetIssueForLH154(string source)
        {
            try
            {
                // Odd and even neighbours often share a title (e.g. "6030" and "6031"), so a new
                // code needs its own case even when its neighbour is listed.
                switch (source)
                {
                    case "6000":
                        return "Gesamtausgabe WVW/ORA2";
                    case "6001":
                        return "Gesamtausgabe WVW/ORA";
                    case "6002":
                        return "Gesamtausgabe WVW";
                    case "6003":
                        return "Gesamtausgabe WVW";
                    case "6010":
                        return "Kombi WA Arnsberg + Sundern";
                    case "6012":
                        return "Wochen-Anzeiger Arnsberg";
                    case "6014":
                        return "Wochen-Anzeiger Sundern";
                    case "6011":
                        return "Kombi WA Arnsberg + Sundern";
                    case "6013":
                        return "Wochen-Anzeiger Arnsberg";
                    case "6015":
                        return "Wochen-Anzeiger Sundern";
                    case "6020":
                        return "Niederrhein-Anz. Dinsl./Voerde/Hünxe";
                    case "6022":
                        return "Niederrhein-Anzeiger Dinslaken";
                    case "6024":
                        return "Niederrhein-Anzeiger Voerde / Hünxe";
                    case "6030":
                        return "Wochen-Anzeiger Duisburg";
                    case "6032":
                        return "Wochen-Anzeiger Duisburg";
                    case "6034":
                        return "Wochen-Anzeiger Duisburg";
                    case "6036":
                        return "Wochen-Anzeiger Duisburg";
                    case "6038":
                        return "Wochen-Anzeiger Duisburg";
                    case "6040":
                        return "Wochen-Anzeiger Duisburg";
                    case "6042":
                        return "Wochen-Anzeiger Duisburg";
                    case "6044":
                        return "Wochen-Anzeiger Duisburg";
                    case "6046":
                        return "Wochen-Anzeiger Duisburg";
                    case "6048":
                        return "Wochen-Anzeiger Duisburg";
                    case "6050":
                        return "Wochen-Anzeiger Duisburg";
                    case "6052":
                        return "Wochen-Anzeiger Duisburg";
                    case "6031":
                        return "Wochen-Anzeiger Duisburg";
                    case "6033":
                        return "Wochen-Anzeiger Duisburg";
                    case "6035":
                        return "Wochen-Anzeiger Duisburg";
                    case "6037":
                        return "Wochen-Anzeiger Duisburg";
                    case "6039":
                        return "Wochen-Anzeiger Duisburg";
                    case "6041":
                        return "Wochen-Anzeiger Duisburg";
                    case "6043":
                        return "Wochen-Anzeiger Duisburg";
                    case "6045":
                        return "Wochen-Anzeiger Duisburg";
                    case "6047":
                        return "Wochen-Anzeiger Duisburg";
                    case "6049":
                        return "Wochen-Anzeiger Duisburg";
                    case "6051":
                        return "Wochen-Anzeiger Duisburg";
                    case "6053":
                        return "Wochen-Anzeiger Duisburg";
                    case "6070":
                        return "Rheinbote Düsseldorf";
                    case "6072":
                        return "Rheinbote Düsseldorf";
                    case "6074":
                        return "Rheinbote Düsseldorf";
                    case "6076":
                        return "Rheinbote Düsseldorf";
                    case "6078":
                        return "Rheinbote Düsseldorf";
                    case "6080":
                        return "Rheinbote Düsseldorf";
                    case "6082":
                        return "Rheinbote Düsseldorf";
                    case "6084":
                        return "Rheinbote Düsseldorf";
                    case "6086":
                        return "Rheinbote Düsseldorf";
                    case "6088":
                        return "Rheinbote Düsseldorf";
                    case "6100":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg";
                    case "6101":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg";
                    case "6102":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg + Klever Wochenblatt";
                    case "6103":
                        return "Stadtanzeiger Emmerich/Rees/Isselburg + Klever Wochenblatt";
                    case "6110":
                        return "Stadtspiegel Essen";
                    case "6112":
                        return "Nord Anzeiger Essen";
                    case "6114":
                        return "Nord Anzeiger Essen";
                    case "6116":
                        return "Nord Anzeiger Essen";
                    case "6118":
                        return "Süd Anzeiger Essen";
                    case "6120":
                        return "Süd Anzeiger Essen";
                    case "6122":
                        return "Süd Anzeiger Essen";
                    case "6124":
                        return "West Anzeiger Essen";
                    case "6126":
                        return "Borbeck Kurier";
                    case "6128":
                        return "Werden/Kettwig Kurier";
                    case "6130":
                        return "Kettwig Kurier";
                    case "6132":
                        return "Werden Kurier";
                    case "6134":
                        return "Steeler Kurier";
                    case "6136":
                        return "Ruhr Kurier";
                    case "6138":
                        return "Ruhr Kurier";
                    case "6140":
                        return "Ruhr Kurier";
                    case "6142":
                        return "Steeler Kurier / Ruhr Kurier";
                    case "6144":
                        return "Ruhr Kurier / Süd-Anzeiger Essen";
                    case "6111":
                        return "Stadtspiegel Essen";
                    case "6113":
                        return "Nord Anzeiger Essen";
                    case "6115":
                        return "Nord Anzeiger Essen";
                    case "6117":
                        return "Nord Anzeiger Essen";
                    case "6119":
                        return "Süd Anzeiger Essen";
                    case "6121":
                        return "Süd Anzeiger Essen";
                    case "6123":
                        return "Süd Anzeiger Essen";
                    case "6125":
                        return "West Anzeiger Essen";
                    case "6127":
                        return "Borbeck Kurier";
                    case "6129":
                        return "Werden/Kettwig Kurier";
                    case "6131":
                        return "Kettwig Kurier";
                    case "6133":
                        return "Werden Kurier";
                    case "6135":
                        return "Steeler Kurier";
                    case "6137":
                        return "Ruhr Kurier";
                    case "6139":
                        return "Ruhr Kurier";
                    case "6141":
                        return "Ruhr Kurier";
                    case "6143":
                        return "Steeler Kurier / Ruhr Kurier";
                    case "6145":
                        return "Ruhr Kurier / Süd-Anzeiger Essen";
                    case "6160":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6161":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6162":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6163":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6164":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6165":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6166":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6167":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6168":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6169":
                        return "Stadtspiegel Gelsenkirchen";
                    case "6180":
                        return "Gocher Wochenblatt";
                    case "6181":
                        return "Gocher Wochenblatt";
                    case "6190":
                        return "Kombi Stadtanzeiger Hagen + Herdecke/Wetter/Vorhalle";
                    case "6192":
                        return "Stadtanzeiger Herdecke/Wetter";
                    case "6194":
                        return "Stadtanzeiger Hagen";
                    case "6196":
                        return "Stadtanzeiger Hagen";
                    case "6198":
                        return "Stadtanzeiger Hagen";
                    case "6200":
                        return "Stadtanzeiger Hagen";
                    case "6202":
                        return "Stadtanzeiger Hagen";
                    case "6191":
                        return "Stadtanzeiger Hagen + Herdecke/Wetter/Vorhalle";
                    case "6193":
                        return "Stadtanzeiger Herdecke/Wetter";
                    case "6195":
                        return "Stadtanzeiger Hagen";
                    case "6197":
                        return "Stadtanzeiger Hagen";
                    case "6199":
                        return "Stadtanzeiger Hagen";
                    case "6201":
                        return "Stadtanzeiger Hagen";
                    case "6203":
                        return "Stadtanzeiger Hagen";
                    case "6210":
                        return "Stadtspiegel Hattingen/Niedersprockhövel";
                    case "6211":
                        return "Stadtspiegel Hattingen/Niedersprockhövel";
                    case "6220":
                        return "Wochenblatt Herne/Wanne-Eickel";
                    case "6222":
                        return "Wochenblatt Herne/Wanne-Eickel";
                    case "6224":
                        return "Wochenblatt Herne/Wanne-Eickel";
                    case "6221":
                        return "Wochenblatt Herne/Wanne-Eickel";
                    case "6223":
                        return "Wochenblatt Herne/Wanne-Eickel";
                    case "6225":
                        return "Wochenblatt Herne/Wanne-Eickel";
                    case "6230":
                        return "Stadtspiegel Iserlohn + Hemer";
                    case "6232":
                        return "Stadtspiegel Iserlohn";
                    case "6234":
                        return "Stadtspiegel Hemer";
                    case "6231":
                        return "Stadtspiegel Iserlohn + Hemer";
                    case "6233":
                        return "Stadtspiegel Iserlohn";
                    case "6235":
                        return "Stadtspiegel Hemer";
                    case "6240":
                        return "Stadtspiegel Kamen + Unna";
                    case "6242":
                        return "Stadtspiegel Kamen";
                    case "6244":
                        return "Stadtspiegel Unna";
                    case "6250":
                        return "Klever Wochenblatt";
                    case "6251":
                        return "Klever Wochenblatt";
                    case "6260":
                        return "Wochen-Anzeiger Langenfeld/Monheim/Hilden";
                    case "6262":
                        return "Wochen-Anzeiger Langenfeld/Monheim";
                    case "6264":
                        return "Wochen-Anzeiger Monheim";
                    case "6266":
                        return "Wochen-Anzeiger Hilden";
                    case "6268":
                        return "Wochen-Anzeiger Langenfeld";
                    case "6261":
                        return "Wochen-Anzeiger Langenfeld/Monheim/Hilden";
                    case "6263":
                        return "Wochen-Anzeiger Langenfeld/Monheim";
                    case "6265":
                        return "Wochen-Anzeiger Monheim";
                    case "6267":
                        return "Wochen-Anzeiger Hilden";
                    case "6269":
                        return "Wochen-Anzeiger Langenfeld";
                    case "6290":
                        return "Stadtspiegel Menden + Froendenberg";
                    case "6292":
                        return "Stadtspiegel Menden/Lendringsen/Balve";
                    case "6294":
                        return "Stadtspiegel Fröndenberg/Wickede";
                    case "6291":
                        return "Stadtspiegel Menden + Froendenberg";
                    case "6293":
                        return "Stadtspiegel Menden/Lendringsen/Balve";
                    case "6295":
                        return "Stadtspiegel Fröndenberg/Wickede";
                    case "6300":
                        return "Wochen-Magazin Moers + Kamp-L. + Neuk-Vluyn";
                    case "6302":
                        return "Wochen-Magazin Moers + Kamp-Lintfort";
                    case "6304":
                        return "Wochen-Magazin Moers";
                    case "6306":
                        return "Wochen-Magazin Kamp-Lintfort, Rheinberg";
                    case "6308":
                        return "Wochen-Magazin Neukirchen-Vluyn";
                    case "6320":
                        return "Mülheimer Woche";
                    case "6322":
                        return "Mülheimer Woche";
                    case "6324":
                        return "Mülheimer Woche";
                    case "6326":
                        return "Mülheimer Woche";
                    case "6328":
                        return "Mülheimer Woche";
                    case "6321":
                        return "Mülheimer Woche";
                    case "6323":
                        return "Mülheimer Woche";
                    case "6325":
                        return "Mülheimer Woche";
                    case "6327":
                        return "Mülheimer Woche";
                    case "6329":
                        return "Mülheimer Woche";
                    case "6340":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6342":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6344":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6346":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6348":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6341":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6343":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6345":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6347":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6349":
                        return "Wochen-Anzeiger Oberhausen";
                    case "6360":
                        return "Stadtspiegel Re+Marl+Dat+Herten";
                    case "6362":
                        return "Stadtspiegel Recklinghausen";
                    case "6364":
                        return "Stadtspiegel Recklinghausen";
                    case "6366":
                        return "Stadtspiegel Recklinghausen";
                    case "6368":
                        return "Stadtspiegel Datteln/Waltrop";
                    case "6370":
                        return "Stadtspiegel Marl";
                    case "6372":
                        return "Stadtspiegel Herten";
                    case "6380":
                        return "wap Schwelm/Gevelsberg/Ennepetal";
                    case "6382":
                        return "wap Schwelm";
                    case "6384":
                        return "wap Gevelsberg";
                    case "6386":
                        return "wap Ennepetal";
                    case "6381":
                        return "wap Schwelm/Gevelsberg/Ennepetal";
                    case "6383":
                        return "wap Schwelm";
                    case "6385":
                        return "wap Gevelsberg";
                    case "6387":
                        return "wap Ennepetal";
                    case "6400":
                        return "Stadtanzeiger Velbert + Heiligenhaus";
                    case "6402":
                        return "Stadtanzeiger Velbert-Birth";
                    case "6404":
                        return "Stadtanzeiger Heiligenhaus";
                    case "6406":
                        return "Stadtanzeiger Neviges / Langenberg";
                    case "6401":
                        return "Stadtanzeiger Velbert + Heiligenhaus";
                    case "6403":
                        return "Stadtanzeiger Velbert-Birth";
                    case "6405":
                        return "Stadtanzeiger Heiligenhaus";
                    case "6407":
                        return "Stadtanzeiger Neviges / Langenberg";
                    case "6420":
                        return "Der Weseler + Der Xantener";
                    case "6422":
                        return "Der Weseler";
                    case "6424":
                        return "Der Xantener";
                    case "6500":
                        return "Stadtspiegel Menden+Fröndenberg+Iserlohn/Hemer";
                    case "6501":
                        return "Stadtspiegel Menden+Fröndenberg+Iserlohn/Hemer";
                    case "6502":
                        return "Klever + Gocher Wochenblatt";
                    case "6503":
                        return "Klever + Gocher Wochenblatt";
                    case "6504":
                        return "Klever + Gocher Wochenblatt + Stadtanzeiger Emmerich";
                    case "6505":
                        return "Klever + Gocher Wochenblatt + Stadtanzeiger Emmerich";
                    case "6506":
                        return "Rheinbote DüsselDorf + Wochenanzeiger Langenfeld/Hilden/Monheim";
                    case "6508":
                        return "Wochen-Magazin Moers+Kamp-L+Neuk.Vlyn + Wochenanzeiger Duisburg";
                    case "6510":
                        return "Niederrheinanzeiger Dinslaken + Wochenanzeiger Duisburg";
                    case "6512":
                        return "Stadtspiegel Menden+Fröndenberg + Wochenanzeiger Arnsb.+Sundern";
                    case "6513":
                        return "Stadtspiegel Menden+Fröndenberg + Wochenanzeiger Arnsb.+Sundern";
                    case "6514":
                        return "Wochenblatt Herne/Wanne + Stadtanzeiger Castrop-Rauxel";
                    case "6515":
                        return "Wochenblatt Herne/Wanne + Stadtanzeiger Castrop-Rauxel";
                    case "6516":
                        return "Stadtspiegel Hattingen + Bochum";
                    case "6517":
                        return "Stadtspiegel Hattingen + Bochum";
                    case "6519":
                        return "Stadtanzeiger Velbert/Heiligenhaus+ Der Werdener + Südanzeiger Essen";
                    case "6630":
                        return "Stadtanzeiger Velbert/Heiligenhaus + Der Werdener";
                    case "6636":
                        return "wap Schwelm / Gevelsberg / Ennepetal";
                    case "6640":
                        return "wap Schwelm";
                    case "6642":
                        return "Stadtanzeiger Velbert/Heiligenhaus";
                    case "6702":
                        return "Gesamtausgabe ORA";
                    case "6703":
                        return "Gesamtausgabe ORA";
                    case "6710":
                        return "Stadtspiegel Bochum + Wattenscheid";
                    case "6712":
                        return "Stadtspiegel Bochum";
                    case "6714":
                        return "Stadtspiegel Bochum";
                    case "6716":
                        return "Stadtspiegel Bochum";
                    case "6718":
                        return "Stadtspiegel Bochum";
                    case "6720":
                        return "Stadtspiegel Bochum";
                    case "6722":
                        return "Stadtspiegel Wattenscheid";
                    case "6711":
                        return "Stadtspiegel Bochum + Wattenscheid";
                    case "6713":
                        return "Stadtspiegel Bochum";
                    case "6715":
                        return "Stadtspiegel Bochum";
                    case "6717":
                        return "Stadtspiegel Bochum";
                    case "6719":
                        return "Stadtspiegel Bochum";
                    case "6721":
                        return "Stadtspiegel Bochum";
                    case "6723":
                        return "Stadtspiegel Wattenscheid";
                    case "6730":
                        return "Stadtspiegel Bottrop";
                    case "6731":
                        return "Stadtspiegel Bottrop";
                    case "6740":
                        return "Stadtanz.Castrop-Rauxel";
                    case "6741":
                        return "Stadtanz.Castrop-Rauxel";
                    case "6750":
                        return "Stadtspiegel Dorsten";
                    case "6760":
                        return "Stadtanzeiger Dortmund";
                    case "6761":
                        return "Stadtanzeiger Dortmund";
                    case "6762":
                        return "City-Anzeiger Dortmund";
                    case "6763":
                        return "City-Anzeiger Dortmund";
                    case "6764":
                        return "Nord-Anzeiger Dortmund";
                    case "6765":
                        return "Nord-Anzeiger Dortmund";
                    case "6766":
                        return "Ost-Anzeiger Dortmund";
                    case "6767":
                        return "Ost-Anzeiger Dortmund";
                    case "6768":
                        return "Süd-Anzeiger Dortmund";
                    case "6769":
                        return "Süd-Anzeiger Dortmund";
                    case "6770":
                        return "Süd-Anzeiger Dortmund";
                    case "6771":
                        return "Süd-Anzeiger Dortmund";
                    case "6772":
                        return "Süd-Anzeiger Dortmund";
                    case "6773":
                        return "Süd-Anzeiger Dortmund";
                    case "6774":
                        return "Süd-Anzeiger Dortmund";
                    case "6775":
                        return "Süd-Anzeiger Dortmund";
                    case "6776":
                        return "West-Anzeiger Dortmund";
                    case "6777":
                        return "West-Anzeiger Dortmund";
                    case "6778":
                        return "West-Anzeiger Dortmund";
                    case "6779":
                        return "West-Anzeiger Dortmund";
                    case "6780":
                        return "West-Anzeiger Dortmund";
                    case "6781":
                        return "West-Anzeiger Dortmund";
                    case "6782":
                        return "West-Anzeiger Dortmund";
                    case "6783":
                        return "West-Anzeiger Dortmund";
                    case "6790":
                        return "Stadtspiegel Gladbeck";
                    case "6791":
                        return "Stadtspiegel Gladbeck";
                    case "6810":
                        return "Stadtspiegel Haltern";
                    case "6820":
                        return "Lüner Anzeiger";
                    case "6822":
                        return "Lüner Anzeiger";
                    case "6824":
                        return "Lüner Anzeiger";
                    case "6821":
                        return "Lüner Anzeiger";
                    case "6823":
                        return "Lüner Anzeiger";
                    case "6825":
                        return "Lüner Anzeiger";
                    case "6830":
                        return "Ruhr-Anzeiger Schwerte";
                    case "6840":
                        return "Witten aktuell";
                    case "6841":
                        return "Witten aktuell";
                    case "6850":
                        return "Stadtspiegel Haltern + Dorsten";
                    case "6852":
                        return "Süd-Anzeiger Dortmund + Ruhr-Anzeiger Schwerte";
                    case "6854":
                        return "Stadtspiegel Bochum + Witten aktuell";
                    case "6855":
                        return "Stadtspiegel Bochum + Witten aktuell";
                    // Catch-all title for codes not listed.
                    default:
                        return "WVW/ORA";
                }
            }
            catch
            {
                // Any exception also yields the catch-all title, so callers always get a non-null
                // string.
                return "WVW/ORA";
            }
        }
        /// <summary>
        /// Serves both ID 80 and ID 220 with one table and exact, case-sensitive matching; a code
        /// with a "T" suffix works only where that suffixed form is listed, as for "5533T".
        /// </summary>
        private string GetIssueForLh80Lh220(string regionTag)
        {
            // A null regionTag is allowed and goes to the default branch.
            switch (regionTag)
            {
                case "4040":
                case "4080":
                case "31FamDo":
                case "3200":
                case "4380":
                case "4520":
                    return "Ruhr Nachrichten";
                case "5533":
                case "5533T":
                    return "Münstersche Zeitung";
                case "4200":
                    return "Ruhr Nachrichten und Dorstener Zeitung";
                case "4320":
                    return "Ruhr Nachrichten und Halterner Zeitung";
                case "2400":
                    return "Münstersche Zeitung, Emsdettener Volkszeitung, Grevener Zeitung und Münsterland Zeitung";
                case "5523":
                case "5523T":
                    return "Münstersche Zeitung und Emsdettener Volkszeitung";
                case "3301":
                    return "Münstersche Zeitung und Grevener Zeitung";
                case "4010":
                    return "Münstersche Zeitung und Münsterland Zeitung";
                case "9100":
                case "9110":
                case "9401":
                    return "Hellweger Anzeiger";
                case "9200":
                    return "Medienhaus Bauer";
                // Unknown codes give an empty string rather than the input, so callers see no
                // title instead of the raw code.
                default:
                    return "";
            }
        }
    }
}
