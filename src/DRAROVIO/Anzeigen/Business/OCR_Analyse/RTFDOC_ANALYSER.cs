/*
 * Turns an RTF obituary or notice file into a Human record holding name parts, birth name, birth
 * and death dates, cemetery with its date, and place of death. GET_CONTENT reads the file twice:
 * once as flattened Docs.Word paragraphs that keep font sizes, and once as the plain lines of a
 * WinForms RichTextBox. It cross-checks the two views throughout. It stops early on texts with
 * collective headings such as Totentafel. Otherwise it finds the texts holding dates, repairs and
 * parses them with _extract_Dates, and takes the name from the paragraph with the biggest font
 * that holds neither a date nor a birth name. The static STATUS flag and the static _region field
 * are shared by all calls, and the helpers write them as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ImportApp.Global_Classes;

namespace ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse
{
    /// <summary>
    /// Every analysis member is static except _get_Text and _get_paragraphs, which are instance
    /// methods that use no instance state, so the static fields below are shared by all callers and
    /// all documents.
    /// </summary>
    class RTFDOC_ANALYSER
    {
        /// <summary>
        /// Starts true and is only ever set to false inside this class, by _extract_Dates,
        /// _extract_Birthname and _extract_Firstname_Lastname whenever they find nothing; nothing
        /// here sets it back to true.
        /// </summary>
        public static bool STATUS = true;
        public static Stream FILE_STREAM = null;
        /// <summary>
        /// Maps lower-case month names to a two-digit month plus dot, so _extract_Dates can turn
        /// '12. märz 1950' into '12. 03. 1950' before parsing. Besides the German names it holds
        /// further spellings such as januari, maart, mei and augustus. Keys must stay lower case
        /// because the text is lower-cased before each replacement.
        /// </summary>
        private static Dictionary<string, string> _months = new Dictionary<string, string>() {
            { "januar", "01." }, { "februar", "02." }, { "märz", "03." }, { "april", "04." },{ "mai", "05." }, { "juni", "06." }, { "juli", "07." },
            { "august", "08." }, { "september", "09." }, { "oktober", "10." }, { "november", "11." }, { "dezember", "12." }, { "januari", "01." }, { "februari", "02." },
            { "moart", "03." }, { "maart", "03." }, { "mei", "05." }, { "augustus", "08." }, { "december", "12." }
        };
        /// <summary>
        /// Regex alternation tested against lower-cased text to spot collective headings; the short
        /// stems 'totent', 'bestatt' and 'toten' also catch inflected, hyphenated or cut-off forms,
        /// so any text containing 'toten' matches.
        /// </summary>
        private static string _key_words = "(totentafel|bestattungen|beerdigungen|totent|bestatt|toten)";
        /// <summary>
        /// Words marking a memorial or obituary notice; the truncated stems still match when
        /// leading or trailing letters were lost, e.g. 'emoria' inside a damaged 'Memoriam'.
        /// GET_CONTENT uses a hit to reread a lone date as a death date.
        /// </summary>
        private static string _ad_words = "(memoriam|nachruf|memori|emoria|achruf)";
        /// <summary>
        /// Preferred place name written by _check_if_real_region: the longest known region that
        /// contains the searched name and occurs in the checked text. When non-empty, GET_CONTENT
        /// stores it as deathcity instead of the region it matched, then clears it; being static,
        /// it carries over between calls until cleared.
        /// </summary>
        private static string _region = string.Empty;

        /// <summary>
        /// Fills the Human passed in and returns that same instance; fields the text does not yield
        /// keep the caller's values. The death-date fallback below only runs while deathdate is
        /// still DateTime.MinValue or MaxValue, so a Human reused from an earlier document must be
        /// reset first. Exceptions from reading the file propagate to the caller.
        /// </summary>
        public static Human GET_CONTENT(string file, Human _human)
        {
            bool adtyp_B = false;
            try
            {
                int paragraphsCount = 0;
                int comparableTextLinesCount = 0;
                //--- holt Paragraphen
                List<Docs.Word.Paragraph> _paragraphs = _get_paragraphsFromRTF(file);
                // The count is taken before empty paragraphs are removed, and this unfiltered
                // number is what gets compared with the RichTextBox line count below to choose
                // which text view to scan for dates.
                paragraphsCount = _paragraphs.Count;
                List<Docs.Word.Paragraph> _tmpParagraphs = new List<Docs.Word.Paragraph>();
                // Line-break runs split paragraphs and can leave some without text; dropping them
                // keeps indexes into _paragraphs pointing at real text.
                foreach (Docs.Word.Paragraph item in _paragraphs) { if (!string.IsNullOrEmpty(item.Text)) _tmpParagraphs.Add(item); }
                _paragraphs = _tmpParagraphs;
                //--- holt paralleler vergleichbaren Text (gleicher Text, wie bei iTextSharp)
                string[] _comparableText = _get_comparableText(file);
                comparableTextLinesCount = _comparableText.Length;
                //---

                int _parts = 3;
                // Only the head of the text is searched for headings: the first third of the
                // lines, or the first half when there are fewer than three. The loop bound is
                // inclusive, so with 10 lines indexes 0 to 3 are checked, with 1 line only index
                // 0.
                if (comparableTextLinesCount < 3) _parts = 2;

                if (_comparableText != null)
                    if (_comparableText.Length > 0)
                    {
                        for (int i = 0; i <= comparableTextLinesCount / _parts; i++)
                        {
                            // A heading marks the text as not being a single notice; firstname
                            // then carries a label for the heading instead of a person's name, and
                            // nothing else is extracted.
                            if (System.Text.RegularExpressions.Regex.IsMatch(_comparableText[i].ToLower(), _key_words))
                            {
                                //--- ist ein Bestattungsanzeigenformular
                                _human.isNotAd = true;
                                // Every regex alternative contains 'toten', 'bestatt' or
                                // 'beerdigungen', so one of the three labels is always set;
                                // 'toten' is checked first because it also sits inside
                                // 'totentafel' and 'totent'.
                                if (_comparableText[i].ToLower().IndexOf("totentafel") != -1 | _comparableText[i].ToLower().IndexOf("toten") != -1)
                                {
                                    _human.firstname = "Totentafel";
                                }
                                else if (_comparableText[i].ToLower().IndexOf("bestatt") != -1)
                                {
                                    _human.firstname = "Bestattungen";
                                }
                                else if (_comparableText[i].ToLower().IndexOf("beerdigungen") != -1) _human.firstname = "Beerdigungen";
                                // Returning here skips all date, name, cemetery and region
                                // extraction for heading pages.
                                return _human;
                            }
                        }
                    }
                // Same head-of-text check on the paragraphs. The bound is the unfiltered paragraph
                // count divided by _parts, capped at the last index of the filtered list: with 12
                // raw and 9 kept paragraphs it runs from 0 to 4; with no kept paragraphs the cap
                // is -1 and the loop does not run.
                for (int i = 0; i <= (paragraphsCount / _parts <= _paragraphs.Count - 1 ? paragraphsCount / _parts : _paragraphs.Count - 1); i++)
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(_paragraphs[i].Text.ToLower(), _key_words))
                    {
                        //--- ist ein Bestattungsanzeigenformular
                        _human.isNotAd = true;
                        if (_paragraphs[i].Text.ToLower().IndexOf("totentafel") != -1 | _paragraphs[i].Text.ToLower().IndexOf("toten") != -1)
                        {
                            _human.firstname = "Totentafel";
                        }
                        else if (_paragraphs[i].Text.ToLower().IndexOf("bestatt") != -1)
                        {
                            _human.firstname = "Bestattungen";
                        }
                        else if (_paragraphs[i].Text.ToLower().IndexOf("beerdigungen") != -1) _human.firstname = "Beerdigungen";
                        return _human;
                    }
                }
                // 1000 is the 'no date text found' marker tested below; _indexesOfDates collects
                // the positions of the texts holding a date.
                int indexOfDates = 1000;
                List<int> _indexesOfDates = new List<int>();
                // When both views have the same number of entries the plain lines are scanned,
                // otherwise the paragraphs; the extraction step below reads from the same view, so
                // the stored indexes refer to the list they were found in.
                if (paragraphsCount != comparableTextLinesCount)
                {
                    for (int i = 0; i < _paragraphs.Count; i++)
                    {
                        // Scanning stops at the first text holding two dates, whose index becomes
                        // indexOfDates and ends the list; single-date texts seen before it stay in
                        // the list in ascending order.
                        if (_check_double_Date_in_String(_paragraphs[i].Text))
                        {
                            indexOfDates = i;
                            _indexesOfDates.Add(i);
                            break;
                        }
                        else
                        {
                            if (_check_Date_in_String(_paragraphs[i].Text))
                            {
                                _indexesOfDates.Add(i);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _comparableText.Length; i++)
                    {
                        if (_check_double_Date_in_String(_comparableText[i]))
                        {
                            indexOfDates = i;
                            _indexesOfDates.Add(i);
                            break;
                        }
                        else
                        {
                            if (_check_Date_in_String(_comparableText[i]))
                            {
                                _indexesOfDates.Add(i);
                            }
                        }
                    }
                }
                // Without a two-date text the first single-date text is used; an empty list leaves
                // the marker at 1000, and extraction is skipped.
                if (indexOfDates == 1000)
                {
                    foreach (int i in _indexesOfDates)
                    {
                        indexOfDates = i;
                        break;
                    }
                }

                // Maps each extracted date to the index of the text it came from, so dates written
                // in the same line can be paired as birth and death later.
                Dictionary<DateTime, int> _dates = new Dictionary<DateTime, int>();
                if (indexOfDates < 1000 && paragraphsCount != comparableTextLinesCount)
                {
                    //--- extrahieren und analysiere gefundene Daten aus den Paragraphen
                    foreach (int item in _indexesOfDates)
                    {
                        DateTime[] _extracted_Dates = _extract_Dates(_paragraphs[item].Text);
                        for (int i = 0; i < _extracted_Dates.Length; i++)
                        {
                            var item2 = _extracted_Dates[i];
                            // Skips the MinValue/MaxValue placeholders returned by _extract_Dates,
                            // repeated dates (the first source index is kept) and any year up to
                            // 1885. Example: '* 12.03.1950 † 01.02.2020' in text 4 yields
                            // 1950-03-12→4 and 2020-02-01→4.
                            if (item2 != DateTime.MinValue & item2 != DateTime.MaxValue & !_dates.ContainsKey(item2) & item2.Year > 1885)_dates.Add(item2, item);
                        }
                    }
                }
                else if (indexOfDates < 1000)
                {
                    //--- extrahieren und analysiere gefundene Daten aus den comparableText
                    foreach (int item in _indexesOfDates)
                    {
                        DateTime[] _extracted_Dates = _extract_Dates(_comparableText[item]);
                        for (int i = 0; i < _extracted_Dates.Length; i++)
                        {
                            var item2 = _extracted_Dates[i];
                            if (item2 != DateTime.MinValue & item2 != DateTime.MaxValue & !_dates.ContainsKey(item2) & item2.Year > 1885) _dates.Add(item2, item);
                        }
                    }
                }
                //--- filtern der tatsächlichen Geburts- und Sterbedaten im Text
                if (_dates.Count > 0)
                {
                    Dictionary<DateTime, int> _tmpDates = new Dictionary<DateTime, int>();
                    // Rebuilds the dictionary in ascending date order; ElementAt below reads the
                    // entries in the order they were added, so entry 0 is the earliest date.
                    foreach (KeyValuePair<DateTime, int> item in _dates.OrderBy((i) => i.Key))
                    {
                        _tmpDates.Add(item.Key, item.Value);
                    }
                    _dates = _tmpDates;
                    //--- geburtsdatum findet das erste Datum im Text
                    KeyValuePair<DateTime, int> _dateItem = _dates.ElementAt(0);
                    _human.birthdate = _dateItem.Key;
                    //--- wenn es mehr als ein datum im Text gibt
                    if (_dates.Count > 1)
                    {
                        // The death date is the next later date that came from the same text as
                        // the birth date. Example: 1950-03-12→4, 1975-06-01→2, 2020-02-01→4 gives
                        // death 2020-02-01, passing over the 1975 date from text 2.
                        for (int i = 1; i < _dates.Count; i++)
                        {
                            var _dates_item = _dates.ElementAt(i);
                            //--- wenn der Index des aktuellen Datendurchlaufes übereinstimmt, dann ist dies das Sterbedatum
                            if (_dates_item.Value == _dateItem.Value)
                            {
                                _human.deathdate = _dates_item.Key;
                                break;
                            }
                        }
                        //--- wenn kein Sterbedatum gereiht werden konnte (wird ggf. beim Parsing der Datums per Regex falsch erkannt)
                        if (adtyp_B | _human.deathdate == DateTime.MinValue | _human.deathdate == DateTime.MaxValue)
                        {
                            _tmpDates = new Dictionary<DateTime, int>();
                            foreach (KeyValuePair<DateTime, int> item in _dates.OrderBy((i) => i.Value))
                            {
                                _tmpDates.Add(item.Key, item.Value);
                            }
                            for (int i = 0; i < _tmpDates.Count; i++)
                            {
                                if (_tmpDates.ElementAt(i).Key == _dateItem.Key && i + 1 < _tmpDates.Count)
                                {
                                    var _dates_item = _tmpDates.ElementAt(i + 1);
                                    if (Math.Abs(_dates_item.Value - _dateItem.Value) <= 2)
                                    {
                                        _human.deathdate = _dates_item.Key;
                                        break;
                                    }
                                    else if (i - 1 >= 0)
                                    {
                                        _dates_item = _tmpDates.ElementAt(i - 1);
                                        if (Math.Abs(_dates_item.Value - _dateItem.Value) <= 2)
                                        {
                                            _human.deathdate = _dates_item.Key;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //--- prüfen, ob es sich um einen Geburts oder Todestag handelt
                        foreach (string _line in _comparableText)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(_line.ToLower(), _ad_words))
                            {
                                if (_human.birthdate.Year > 1885 && _human.birthdate.Year <= DateTime.Now.Year)
                                {
                                    _human.deathdate = _human.birthdate;
                                    _human.birthdate = DateTime.MinValue;
                                }
                            }
                        }

                        foreach (Docs.Word.Paragraph _para in _paragraphs)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(_para.Text.ToLower(), _ad_words))
                            {
                                if (_human.birthdate.Year > 1885 && _human.birthdate.Year <= DateTime.Now.Year)
                                {
                                    _human.deathdate = _human.birthdate;
                                    _human.birthdate = DateTime.MinValue;
                                }
                            }
                        }
                        // A lone date from 2005 onward is likewise treated as a death date.
                        if (_human.birthdate.Year >= 2005)
                        {
                            _human.deathdate = _human.birthdate;
                            _human.birthdate = DateTime.MinValue;
                        }
                    }
                }
                int indexOfBirthname = 1000;
                string birthname = string.Empty;
                // The plain lines are tried first for the birth name; the first line with 'geb.'
                // or 'geborene' followed by a word decides.
                for (int i = 0; i < _comparableText.Length; i++)
                {
                    birthname = _extract_Birthname(_comparableText[i]);
                    if (!string.IsNullOrEmpty(birthname))
                    {
                        _human.birthname = birthname;
                        break;
                    }
                }
                string _tmpBirthnameParagraph = string.Empty;
                // The paragraphs are always scanned as well, because the index of the birth-name
                // paragraph is needed to exclude it from the name candidates; indexOfBirthname
                // stays 1000 when none is found.
                for (int i = 0; i < _paragraphs.Count; i++)
                {
                    _tmpBirthnameParagraph = _extract_Birthname(_paragraphs[i].Text);
                    if (!string.IsNullOrEmpty(_tmpBirthnameParagraph))
                    {
                        indexOfBirthname = i;
                        break;
                    }
                }
                // The paragraph's birth name is only used when the lines gave none.
                if (string.IsNullOrEmpty(birthname) & !string.IsNullOrEmpty(_tmpBirthnameParagraph))
                {
                    _human.birthname = _tmpBirthnameParagraph;
                }

                // Candidate name paragraphs are all paragraphs except the date and birth-name
                // ones, each reduced to its largest font size and the number of runs using it.
                Dictionary<Docs.Word.Paragraph, float[]> _possible_names = _check_FontSizes(_paragraphs, _indexesOfDates, indexOfBirthname);
                // Picks the paragraph with the biggest type that has two to five words and
                // contains neither a date nor a birth name; null if none qualifies.
                Docs.Word.Paragraph _person = _get_Paragraph_with_Names(_possible_names, _comparableText);
                //--- wenn man den Parakommperson nicht korreliert sondern vergleich zu den Zeilen vom RichTextBox sollte
                //--- wäre der Abgleich viel genauer
                int paragraphIndexOfPerson = _paragraphs.IndexOf(_person);
                string names = string.Empty;
                // When the filtered paragraph list and the line list differ in length, the chosen
                // paragraph's text is used; when they match, the line at the same index is used
                // instead. With no chosen paragraph names stays empty.
                if (_person != null && _paragraphs.Count != _comparableText.Length) names = _extract_Names(_person.Text);
                else if (paragraphIndexOfPerson > -1 && paragraphIndexOfPerson < _comparableText.Length) names = _extract_Names(_comparableText[paragraphIndexOfPerson]);

                // Names then run through a fixed chain: drop the SHAPE marker, swap them for the
                // best-matching plain line, clean that line again with _extract_Names, rejoin
                // fragments split by stray spaces, and split into first and last name. An empty
                // string passes every step unchanged and gives no split, so no name is set.
                names = names.Replace("SHAPE", "");
                names = _extract_Names(_get_names_from_plainText(names,_comparableText));
                names = _analyze_names(names);
                string[] analyzed_name = _extract_Firstname_Lastname(names);
                if (analyzed_name != null && analyzed_name.Length > 0)
                {
                    // Strips trailing non-letters such as commas or stars from the first name but
                    // stops at an initial: 'Muster,' becomes 'Muster', while 'K.' keeps its dot
                    // because the character before the dot is upper case. A single remaining
                    // character is never removed.
                    while (analyzed_name[0].Length > 1 && !Char.IsLetter(analyzed_name[0][analyzed_name[0].Length - 1]))
                    {
                        if (analyzed_name[0][analyzed_name[0].Length - 1] == '.' & Char.IsUpper(analyzed_name[0][analyzed_name[0].Length - 2]))
                        {
                            break;
                        }
                        else analyzed_name[0] = analyzed_name[0].Substring(0, analyzed_name[0].Length - 1);
                    }
                    _human.firstname = analyzed_name[0];
                    if (analyzed_name.Length > 1)
                    {
                        while (analyzed_name[1].Length > 1 && !Char.IsLetter(analyzed_name[1][analyzed_name[1].Length - 1]))
                        {
                            if (analyzed_name[1][analyzed_name[1].Length - 1] == '.' & Char.IsUpper(analyzed_name[1][analyzed_name[1].Length - 2]))
                            {
                                break;
                            }
                            else analyzed_name[1] = analyzed_name[1].Substring(0, analyzed_name[1].Length - 1);
                        }
                        _human.lastname = analyzed_name[1];
                    }
                }

                // Only the first paragraph mentioning 'friedhof' is used for the cemetery name and
                // date.
                Docs.Word.Paragraph _parWithCemetary = _get_Paragraph_with_Cemetary(_paragraphs);
                if (_parWithCemetary != null)
                {
                    // A date in the cemetery paragraph itself is stored directly;
                    // DateTime.MinValue means none was found there.
                    var cemetaryDate = _extract_CemetaryDate(_parWithCemetary);
                    _human.CemetaryDate = cemetaryDate;
                    if (cemetaryDate == DateTime.MinValue)
                    {
                        //--- kann ggf. darauf hindeuten, dass es sich bei diesem Text um eine Trauerfeier/Friedhoftberichtung handelt
                        //--- beim analysieren der Daten kann es auch nicht als Anzeige verifiziert werden
                        Docs.Word.Paragraph _parBeforeCemetary = _get_Paragraph_before_Cemetary(_paragraphs);
                        // Otherwise the date is taken from the paragraph just before the cemetery
                        // paragraph. When the cemetery paragraph is the first one, that paragraph
                        // is null and _extract_CemetaryDate returns DateTime.MinValue, so nothing
                        // changes.
                        DateTime _cemetaryDate = _extract_CemetaryDate(_parBeforeCemetary);
                        if (_cemetaryDate != DateTime.MinValue)
                        {
                            cemetaryDate = _cemetaryDate;
                            // The time of day comes from the cemetery paragraph. Hour and minute
                            // of the borrowed date are first zeroed, then set from the extracted
                            // time: a date of 14.05.2020 00:00 with hours 11 and minutes 30
                            // becomes 14.05.2020 11:30. A time whose hour is 0 is ignored, so the
                            // borrowed date keeps its own time.
                            if (_parWithCemetary.Text.ToLower().Contains("uhr"))
                            {
                                string _time = _parWithCemetary.Text.GetTimeFromString();
                                if (_time != string.Empty)
                                {
                                    if (_time.GetHoursFromTimeString() != 0)
                                    {
                                        if (cemetaryDate.Hour != 0)
                                        {
                                            cemetaryDate = cemetaryDate.AddHours(-cemetaryDate.Hour);
                                        }
                                        cemetaryDate = cemetaryDate.AddHours(_time.GetHoursFromTimeString());
                                        if (cemetaryDate.Minute != 0)
                                        {
                                            cemetaryDate = cemetaryDate.AddMinutes(-cemetaryDate.Minute);
                                        }
                                        cemetaryDate = cemetaryDate.AddMinutes(_time.GetMinutesFromTimeString());
                                    }
                                }
                            }
                            _human.CemetaryDate = cemetaryDate;
                        }
                    }
                    // _extract_CemetaryName can return null, which is stored as it is; only the
                    // bare lower-case word 'friedhof' is kept out.
                    string _cemetaryName = _extract_CemetaryName(_parWithCemetary);
                    if (_cemetaryName != "friedhof") _human.Cemetary = _cemetaryName;
                }
                // The place of death is the first known region that occurs, case-insensitively, in
                // a paragraph at or after the name paragraph; within one paragraph the first match
                // in XML_PARSER.REGIONS order wins.
                if (XML_PARSER.REGIONS_AVAILABLE)
                {
                    //--- sucht den Sterbeort anhand der Regionen aus der Xml Datei
                    int i_para = 0;
                    bool _isFound = false;
                    foreach (Docs.Word.Paragraph item in _paragraphs)
                    {
                        // Paragraphs before the name paragraph are skipped, so places named above
                        // the name are not taken; with paragraphIndexOfPerson at -1 every
                        // paragraph is searched.
                        if (i_para >= paragraphIndexOfPerson)
                        {
                            foreach (var region in XML_PARSER.REGIONS)
                            {
                                if (region != null)
                                {
                                    if (item.Text.ToLower().IndexOf(region.ToLower())!= -1)
                                    {
                                        _isFound = true;
                                        _human.deathcity = _region == string.Empty ? region : _region;
                                        break;
                                    }
                                }
                            }
                            if (_isFound) break;
                        }
                        i_para++;
                    }
                    // If no paragraph matched, every RichTextBox line is searched from the top,
                    // without the name-paragraph restriction.
                    if (!_isFound)
                    {
                        foreach (var line in _comparableText)
                        {
                            foreach (var region in XML_PARSER.REGIONS)
                            {
                                if (region != null)
                                {
                                    if (line.ToLower().IndexOf(region.ToLower()) != -1)
                                    {
                                        _isFound = true;
                                        _human.deathcity = _region == string.Empty ? region : _region;
                                        break;
                                    }
                                }
                            }
                            if (_isFound) break;
                        }
                    }
                    // Clears the shared _region so the next document does not inherit it; this
                    // only happens when regions are available.
                    _region = string.Empty;
                }
                return _human;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the date that GetStandardDate finds in the paragraph. Any exception, including a
        /// null paragraph or a missing value, is swallowed and reported as DateTime.MinValue, which
        /// callers treat as no date.
        /// </summary>
        private static DateTime _extract_CemetaryDate(Docs.Word.Paragraph withCemetary)
        {
            try
            {
                return withCemetary.Text.GetStandardDate().Value;
            }
            catch { }
            return DateTime.MinValue;
        }
        /// <summary>
        /// Extracts the cemetery name from a paragraph, first with a regex around the word
        /// 'friedhof', and failing that from the words after 'in' that follow a time with 'Uhr'.
        /// Returns null when neither works or anything throws.
        /// </summary>
        private static string _extract_CemetaryName(Docs.Word.Paragraph withCemetary)
        {
            try
            {
                // friedhof is only used below to test whether the extracted text ends in 'uhr';
                // the calendar-format variant is the fallback when the standard one is empty.
                string friedhof = withCemetary.Text.GetStandardStringText();
                if (friedhof == string.Empty) friedhof = withCemetary.Text.GetCalenderFormatStringText();
                string _name = "";
                // Hyphens are swapped for a letters-only placeholder because the regex's letter
                // classes exclude '-'. This keeps hyphenated names such as 'Wald-Friedhof' in one
                // piece, and the placeholder is turned back into '-' after matching.
                string _friedhof = withCemetary.Text.RemoveAllNewlines().ReplaceSpecialExceptDotAndComma();
                _friedhof = _friedhof.Replace("-", "textminustext");
                // Matches an optional 'Alter'/'alter', the word containing 'friedhof' or
                // 'Friedhof', an optional connector (' in ', ' auf dem ', ', ' or a space), one
                // more word, an optional dot and an optional space plus number. Only those two
                // spellings of the cemetery word match, the match can start with the space before
                // it, and only the first match in the text is used.
                _name = System.Text.RegularExpressions.Regex.Match(_friedhof, @"(Alter|alter)? ?[A-Za-zÄÖÜäöüß]*?(f|F)riedhof[A-Za-zÄÖÜäöüß]*( in | auf dem |\, | )?[A-Za-zÄÖÜäöüß]*(\.| \.)?( [0-9]*)?").Value;
                _name = _name.Replace("textminustext", "-");
                if (!string.IsNullOrEmpty(_name)) return _name;
                // Fallback for texts of the form '... Uhr in ...': the raw text is split at
                // 'uhr'/'Uhr', and the part after it is read only when exactly one such word
                // occurs.
                if (friedhof.EndsWith("uhr"))
                {
                    string[] _sp = withCemetary.Text.RemoveAllNewlines().Replace("uhr", "°").Replace("Uhr", "°").Split(new char[] { '°' });
                    if (_sp.Length == 2)
                    {
                        string nachUhrTeil = _sp[1].Trim();
                        // The first word after the leading 'in' is always taken; word j+1 is taken
                        // only when word j or word j+1 passes IsContinueWord, so collection ends
                        // right after the first word for which neither it nor its successor
                        // passes. The collected words keep a trailing space.
                        if (nachUhrTeil.StartsWith("in"))
                        {
                            string[] nachInTeil = nachUhrTeil.Split(new char[] { ' ' });
                            bool intoName = true;
                            bool sonderZeichenAusgeschlöossen = true;
                            for (int j = 1; j < nachInTeil.Length; j++)
                            {
                                if (!sonderZeichenAusgeschlöossen) break;

                                if (nachInTeil[j].IsContinueWord() | (j < nachInTeil.Length - 1 && nachInTeil[j + 1].IsContinueWord()))
                                {
                                    sonderZeichenAusgeschlöossen = true;
                                }
                                else sonderZeichenAusgeschlöossen = false;
                                _name += nachInTeil[j] + " ";
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(_name)) return _name;
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Returns the first paragraph whose text, after ReplaceSpecial and lower-casing, contains
        /// 'friedhof'; null when none does or an exception occurs.
        /// </summary>
        private static Docs.Word.Paragraph _get_Paragraph_with_Cemetary(List<Docs.Word.Paragraph> paragraphs)
        {
            try
            {
                foreach (Docs.Word.Paragraph item in paragraphs)
                {
                    if (item.Text != null)
                    {
                        if (item.Text.ReplaceSpecial().ToLower().Contains("friedhof")) return item;
                    }
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Returns the paragraph with text that directly precedes the first 'friedhof' paragraph;
        /// null when that paragraph comes first, when there is none, or on an exception. Paragraphs
        /// with null text are skipped and never become the predecessor.
        /// </summary>
        private static Docs.Word.Paragraph _get_Paragraph_before_Cemetary(List<Docs.Word.Paragraph> paragraphs)
        {
            try
            {
                Docs.Word.Paragraph _lastPar = null;
                foreach (Docs.Word.Paragraph item in paragraphs)
                {
                    if (item.Text != null)
                    {
                        if (item.Text.ReplaceSpecial().ToLower().Contains("friedhof")) return _lastPar;
                        _lastPar = item;
                    }
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Decides whether region occurs in strToCheck as a standalone word rather than inside a
        /// longer word, and updates _region on the way. Example: region 'Musterstadt' in 'in
        /// Musterstadt, am' sits after a space and before a comma, so true; in 'Musterstadtweg 3'
        /// the next character is 'w', so false.
        /// </summary>
        private static bool _check_if_real_region(string strToCheck, string region)
        {
            //--- Wenn es "Gasse" z. B. wäre,empfände man besser mehrere Regiondefinitionen parallel zu prüfen z. B. "wichtige gasse" etc.
            List<string> _probabilis = new List<string>();
            // Collects every distinct known region containing region, longest first, and the first
            // of them found in strToCheck becomes _region. For region 'Muster', a list with
            // 'Muster' and 'Musterstadt' checked against 'in Musterstadt' stores 'Musterstadt';
            // _region is left unchanged when none is found.
            foreach (string item in XML_PARSER.REGIONS)
            {
                if (item != null)
                    if (item.ToLower().IndexOf(region.ToLower()) != -1 && !_probabilis.Contains(item)) _probabilis.Add(item);
            }
            _probabilis.Sort((string s1, string s2) =>
            {
                if (s1.Length > s2.Length) return -1;
                else if (s1.Length < s2.Length) return 1;
                return 0;
            });
            foreach (string item in _probabilis)
            {
                if (strToCheck.ToLower().IndexOf(item.ToLower()) != -1)
                {
                    _region = item;
                    break;
                }
            }
            // Equal lengths are accepted at once, and texts of more than ten space-separated words
            // are rejected before any position check.
            if (strToCheck.Length == region.Length) return true;
            string[] _parts = strToCheck.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (_parts != null)
            {
                if (_parts.Length > 10) return false;
            }
            //---
            int index = strToCheck.ToLower().IndexOf(region.ToLower());
            if (index == 0)
            {
                //--- steht am Anfang
                string nextPart = strToCheck.Substring(region.Length);
                if (nextPart[0] == '.' | nextPart[0] == ',' | nextPart[0] == ' ') return true;
            }
            // Inside the text, the region needs punctuation or a space before it, and after it
            // punctuation, a space or the end of the text. Only the first occurrence is examined.
            if (index > 0)
            {
                //--- steht inmitten
                string beforePart = strToCheck.Substring(0, index);
                if (Char.IsPunctuation(beforePart[beforePart.Length - 1]) | beforePart[beforePart.Length - 1] == ' ')
                {
                    beforePart = strToCheck.Substring(index);
                    if (beforePart.StartsWith(region, StringComparison.OrdinalIgnoreCase) & beforePart.Length > region.Length)
                    {
                        if (Char.IsPunctuation(beforePart[region.Length]) | beforePart[region.Length] == ' ')
                        {
                            return true;
                        }
                    }
                    else if (beforePart.StartsWith(region, StringComparison.OrdinalIgnoreCase) & beforePart.Length == region.Length)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Replaces the extracted names by the RichTextBox line that best matches them. Returns
        /// names unchanged when there are no lines, when names is a single word, or when no line
        /// qualifies; returns an empty string when several lines qualify but none has a fitting
        /// word count.
        /// </summary>
        private static string _get_names_from_plainText(string names, string[] plainText)
        {
            //--- vergleicht die extrahierten Namen zu denen im comparabelText
            //--- Ursache, Wenn das Ergebnis "_extract_Names" zu falschen Namen tendiert, wird die ggf. falsch verändert
            //--- Zu beachten ist, dass im Paragraph "Schrfitart"-Informtionen enthalten sind, was im comparableText nicht der Fall ist
            if (plainText == null | plainText.Length < 1) return names;
            string suggestion = string.Empty;
            string[] _names = names.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (_names != null && _names.Length > 1)
            {
                List<int> _indexes = new List<int>();
                for (int i = 0; i < plainText.Length; i++)
                {
                    // A line that contains the whole name and is within four characters of its
                    // length is returned at once. Example: names 'Anna Maria Muster' (17
                    // characters) and the line 'Anna Maria Muster,' (18) match.
                    if (plainText[i].IndexOf(names) != -1 &
                        plainText[i].Length >= names.Length - 4 & plainText[i].Length <= names.Length + 4) return plainText[i];
                    // Otherwise lines of similar length that contain the first word, ignoring
                    // case, become candidates; a single candidate is returned directly.
                    if (plainText[i].ToLower().IndexOf(_names[0].ToLower()) != -1 & plainText[i].Length >= names.Length - 4 & plainText[i].Length <= names.Length + 4) _indexes.Add(i);
                }
                if (_indexes.Count == 1) return plainText[_indexes[0]];
                else if (_indexes.Count > 1)
                {
                    // With several candidates they are ordered by word count, and the first whose
                    // word count equals that of names or exceeds it by one is chosen; if none
                    // fits, suggestion stays empty.
                    Dictionary<int, int> _indexes_lenght = new Dictionary<int, int>();
                    foreach (int item in _indexes)
                    {
                        string[] tmp = plainText[item].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (tmp != null) _indexes_lenght.Add(item, tmp.Length); else _indexes_lenght.Add(item, 1);
                    }
                    _indexes_lenght = _indexes_lenght.OrderBy((i) => i.Value).ToDictionary(i => i.Key, i => i.Value);
                    for (int i = 0; i < _indexes_lenght.Count; i++)
                    {
                        KeyValuePair<int, int> item = _indexes_lenght.ElementAt(i);
                        if (Math.Abs(item.Value - _names.Length) < 2 & item.Value - _names.Length >= 0)
                        {
                            suggestion = plainText[item.Key];
                            break;
                        }
                    }
                }
                else suggestion = names;
            }
            else suggestion = names;
            return suggestion;
        }
        /// <summary>
        /// Removes spaces that split a word into fragments, keeping letters and all other non-space
        /// characters. A space survives when it follows a non-letter and precedes a letter, or when
        /// it follows a letter that is not upper case (or a space) and the word built so far has at
        /// least three characters and a vowel. 'Kl aus Muster' becomes 'Klaus Muster', 'K. Muster'
        /// keeps its space after the dot, and a space after an upper-case letter is always dropped.
        /// </summary>
        private static string _analyze_names(string names)
        {
            string _return = string.Empty;
            for (int i = 0; i < names.Length; i++)
            {
                if (char.IsLetter(names[i])) _return += names[i].ToString();
                else if (names[i] == ' ')
                {
                    if (i > 0)
                    {
                        if (!char.IsLetter(names[i - 1]) & names[i - 1] != ' ')
                        {
                            if (i < names.Length - 1 && char.IsLetter(names[i + 1]))
                            {
                                _return += " ";
                            }
                        }
                        else if (!char.IsUpper(names[i - 1]))
                        {
                            string[] _words = _return.Split(new char[] { ' ' });
                            if (_words != null && _words.Length > 0)
                            {
                                if (_check_silbe(_words[_words.Length - 1])) _return += " ";
                            }
                        }
                    }
                }
                else _return += names[i].ToString();
            }
            if (_return == string.Empty) return names; else return _return;
        }
        /// <summary>
        /// Finds up to two dates in one text. Trace: '* 12. März 1950 – 1. Februar 2020' is
        /// filtered to ' 12. März 1950  1. Februar 2020', month names give ' 12. 03. 1950  1. 02.
        /// 2020', leading characters are dropped up to '12.', digits and dots build '12.03.1950',
        /// and the rest builds '1.02.2020'. The result is [1950-03-12, 2020-02-01].
        /// </summary>
        private static DateTime[] _extract_Dates(string text)
        {
            string _tmpAll = string.Empty;
            foreach (char c in text)
            {
                // Commas, dashes and symbols such as '*' are dropped, while their neighbouring
                // spaces remain.
                if ((char.IsLetterOrDigit(c) | c == ' ') | c == '.') _tmpAll += c.ToString();
            }
            text = _tmpAll;
            // Each month name is replaced by its number after lower-casing, so every later step
            // sees lower-case text.
            foreach (KeyValuePair<string, string> item in _months)
            {
                text = text.ToLower().Replace(item.Key, item.Value);
            }
            // Repairs a 1 that came out as i, I, l or L in the month, e.g. '12.l0.1950' to
            // '12.10.1950'. The characters before the first such date are set aside, every i or l
            // from there to the end becomes 1, and the prefix is put back. In these patterns the
            // unescaped '.' stands for any single character.
            System.Text.RegularExpressions.Regex rgx_is_ok = new System.Text.RegularExpressions.Regex(@"([0-9]{1,2}\s*.\s*[0-9]*[iIlL]{1,2}[0-9]*\s*.\s*)");
            if (rgx_is_ok.IsMatch(text))
            {
                rgx_is_ok = new System.Text.RegularExpressions.Regex(@"^([0-9]{1,2}\s*.\s*[0-9]*[iIlL]{1,2}[0-9]*\s*.\s*)");
                string tmp_repair = string.Empty;
                while (!rgx_is_ok.IsMatch(text) & text.Length > 0)
                {
                    tmp_repair += text[0].ToString();
                    text = text.Substring(1);
                }
                text = text.Replace('I', '1').Replace('i', '1').Replace('L', '1').Replace('l', '1');
                text = tmp_repair + text;
            }
            // Same repair when the day starts with such a letter, e.g. 'l2.03.1950' to
            // '12.03.1950'.
            rgx_is_ok = new System.Text.RegularExpressions.Regex(@"([iIlL]{1,2}[0-9]*\s*.\s*[0-9]{1,2}\s*.\s*)");
            if (rgx_is_ok.IsMatch(text))
            {
                rgx_is_ok = new System.Text.RegularExpressions.Regex(@"^([iIlL]{1,2}[0-9]*\s*.\s*[0-9]{1,2}\s*.\s*)");
                string tmp_repair = string.Empty;
                while (!rgx_is_ok.IsMatch(text) & text.Length > 0)
                {
                    tmp_repair += text[0].ToString();
                    text = text.Substring(1);
                }
                text = text.Replace('I', '1').Replace('i', '1').Replace('L', '1').Replace('l', '1');
                text = tmp_repair + text;
            }
            // rgx_isShort finds two dates in direct succession and rgx_hasCorrection counts single
            // dates; hasShortFormat is set when the text has neither such a pair nor two separate
            // dates.
            System.Text.RegularExpressions.Regex rgx_isShort = new System.Text.RegularExpressions.Regex(@"([0-9]{1,2}\s*.\s*[0-9]{1,2}\s*.\s*[1-9]\d{3}){2}");
            System.Text.RegularExpressions.Regex rgx_isOk = new System.Text.RegularExpressions.Regex(@"^[0-9]{1,2}\s*.\s*[0-9]{1,2}\s*.\s*[1-9]\d{3}");
            System.Text.RegularExpressions.Regex rgx_hasCorrection = new System.Text.RegularExpressions.Regex(@"[0-9]{1,2}\s*.\s*[0-9]{1,2}\s*.\s*[1-9]\d{3}");
            // Accepted layouts for TryParseExact; 'ddMMyyyy' covers eight digits without
            // separators.
            string[] formats = new string[] { "dd.MM.yyyy", "d.M.yyyy", "d.MM.yyyy", "dd.M.yyyy", "ddMMyyyy" };
            bool has1OKFormat = false;
            bool has2OKFormat = false;
            bool hasShortFormat = false;
            bool isTodDay = false;
            if (!rgx_isShort.IsMatch(text))
            {
                MatchCollection matched = rgx_hasCorrection.Matches(text);
                if (matched == null || matched.Count < 2) hasShortFormat = true;
            }
            // Drops characters until the text starts with a full date. If the text holds at most
            // one date and a 't' is among the dropped characters (the text is lower case by now),
            // the lone date is parsed as the second date and returned in slot 1.
            while ((!rgx_isOk.IsMatch(text) & text.Length > 1))
            {
                if (hasShortFormat && text[0].ToString().ToLower() == "t" && !isTodDay) { isTodDay = true; }
                text = text.Substring(1);
            }
            string _tmp1 = string.Empty;
            DateTime _corrected_date_1 = DateTime.MaxValue;
            string _tmp2 = string.Empty;
            DateTime _corrected_date_2 = DateTime.MaxValue;
            int lengthOfOK = 0;
            // The first date is assembled from digits and single dots only, so the spaces in '12.
            // 03. 1950' vanish. Parsing is tried after each character and stops at the first valid
            // date after year 1000. lengthOfOK counts every character consumed, which marks where
            // the search for the second date starts.
            if (!isTodDay)
            {
                foreach (char c in text)
                {
                    lengthOfOK++;
                    if (char.IsDigit(c) | (c == '.' && _tmp1.Length >= 1 && _tmp1.Substring(_tmp1.Length - 1) != "."))
                        _tmp1 += c.ToString();
                    if (rgx_isOk.IsMatch(_tmp1))
                    {
                        if (DateTime.TryParseExact(_tmp1, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _corrected_date_1) && _corrected_date_1.Year > 1000)
                        {
                            has1OKFormat = true;
                            break;
                        }
                    }
                }
                // Both sentinels mean nothing parsed: MaxValue survives when TryParseExact never
                // ran, and a failed TryParseExact leaves MinValue.
                if (_corrected_date_1 == DateTime.MinValue | _corrected_date_1 == DateTime.MaxValue)
                {
                    double isNumber = 0f;
                    if (double.TryParse(_tmp1, out isNumber))
                    {
                        // Fallback for runs of bare digits, where the last four digits are the
                        // year. Eight digits such as 21031950 become 21.03.1950. With seven, the
                        // remaining three are split as day plus two-digit month when they end in 0
                        // or in a month 1–12 ('1121950' → 1.12.1950), else as two-digit day plus
                        // month ('1231950' → 12.3.1950). Six digits become d.M.yyyy ('131950' →
                        // 1.3.1950).
                        if (isNumber > 999999)
                        {
                            string _year = _tmp1.Substring(_tmp1.Length - 4);
                            _tmp1 = _tmp1.Replace(_year, "");
                            if (_tmp1.Length == 4)//--- wurde bereits vorher normiert (22.01.1997)
                                _tmp1 = _tmp1.Substring(0, 2) + "." + _tmp1.Substring(2) + "." + _year;
                            else
                            {
                                double isMonth = 0f;
                                double.TryParse(_tmp1.Substring(_tmp1.Length - 2), out isMonth);
                                if (_tmp1[_tmp1.Length - 1] == '0' | (isMonth > 0 & isMonth < 13))
                                    _tmp1 = _tmp1[0].ToString() + "." + _tmp1.Substring(_tmp1.Length - 2) + "." + _year;
                                else _tmp1 = _tmp1.Substring(0, 2) + "." + _tmp1.Substring(_tmp1.Length - 1) + "." + _year;
                            }
                        }
                        else if (isNumber > 99999) _tmp1 = _tmp1[0].ToString() + "." + _tmp1[1].ToString() + "." + _tmp1.Substring(2);
                        if (rgx_isOk.IsMatch(_tmp1))
                        {
                            if (DateTime.TryParseExact(_tmp1, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _corrected_date_1) && _corrected_date_1.Year > 1000)
                            {
                                has1OKFormat = true;
                            }
                        }
                    }
                }
            }
            // Whatever follows the first date is searched for a second date in the same way.
            if (text.Length > lengthOfOK)
            {
                string text2 = text.Substring(lengthOfOK);
                foreach (char c in text2)
                {
                    if (char.IsDigit(c) | (c == '.' && _tmp2.Length >= 1 && _tmp2.Substring(_tmp2.Length - 1) != "."))
                        _tmp2 += c.ToString();
                    if (_tmp2.Length > 0) while (_tmp2.Length > 0 && char.IsLetter(_tmp2[0])) _tmp2 = _tmp2.Substring(1);
                    // Each partial second date is normalised by _analyze_date_parts, which trims
                    // stray leading digits from day and month once two dots are present:
                    // '4512.03.' becomes '12.03.'.
                    _tmp2 = _analyze_date_parts(_tmp2);
                    if (rgx_isOk.IsMatch(_tmp2))
                    {
                        if (DateTime.TryParseExact(_tmp2, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _corrected_date_2) && _corrected_date_2.Year > 1000)
                        {
                            has2OKFormat = true;
                            break;
                        }
                    }
                }
                if (_corrected_date_2 == DateTime.MinValue | _corrected_date_2 == DateTime.MaxValue)
                {
                    // With fewer than two dots the dots are removed, so the digits can go through
                    // the same bare-number fallback as the first date.
                    if (System.Text.RegularExpressions.Regex.Matches(_tmp2, @"\.").Count < 2) _tmp2 = _tmp2.Replace(".", "");
                    double isNumber = 0f;
                    if (double.TryParse(_tmp2, out isNumber))
                    {
                        if (isNumber > 999999)
                        {
                            string _year = _tmp2.Substring(_tmp2.Length - 4);
                            _tmp2 = _tmp2.Replace(_year, "");
                            if (_tmp2.Length == 4)//--- wurde bereits vorher normiert (22.01.1997)
                                _tmp2 = _tmp2.Substring(0, 2) + "." + _tmp2.Substring(2) + "." + _year;
                            else
                            {
                                double isMonth = 0f;
                                double.TryParse(_tmp2.Substring(_tmp2.Length - 2), out isMonth);
                                if (_tmp2[_tmp2.Length - 1] == '0' | (isMonth > 0 & isMonth < 13))
                                    _tmp2 = _tmp2[0].ToString() + "." + _tmp2.Substring(_tmp2.Length - 2) + "." + _year;
                                else _tmp2 = _tmp2.Substring(0, 2) + "." + _tmp2.Substring(_tmp2.Length - 1) + "." + _year;
                            }
                        }
                        else if (isNumber > 99999) _tmp2 = _tmp2[0].ToString() + "." + _tmp2[1].ToString() + "." + _tmp2.Substring(2);
                        if (rgx_isOk.IsMatch(_tmp2))
                        {
                            if (DateTime.TryParseExact(_tmp2, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out _corrected_date_2) && _corrected_date_2.Year > 1000)
                            {
                                has2OKFormat = true;
                            }
                        }
                    }
                }
            }
            // Returns two dates oldest first, or one date with DateTime.MinValue in the other
            // slot, or a one-element array holding only DateTime.MinValue when nothing parsed;
            // GET_CONTENT filters those placeholders out.
            if (has1OKFormat & has2OKFormat)
            {
                if (DateTime.Compare(_corrected_date_1, _corrected_date_2) < 0)
                    return new DateTime[2] { _corrected_date_1, _corrected_date_2 };
                else return new DateTime[2] { _corrected_date_2, _corrected_date_1 };
            }
            else if (has1OKFormat)
                return new DateTime[2] { _corrected_date_1, DateTime.MinValue };
            else if (has2OKFormat)
                return new DateTime[2] { DateTime.MinValue, _corrected_date_2 };
            else
            {
                STATUS = false;
                return new DateTime[1] { DateTime.MinValue };
            }
        }
        /// <summary>
        /// Only acts on strings with exactly two dots, i.e. a day, month and year part. Day parts
        /// longer than two digits lose leading digits until the first two form 1–31, month parts
        /// until they form 1–12; the year part is left alone, and parts not starting with two
        /// digits stay unchanged.
        /// </summary>
        private static string _analyze_date_parts(string date2analyze)
        {
            string _return = date2analyze;
            if (System.Text.RegularExpressions.Regex.Matches(_return, @"\.").Count == 2)
            {
                string[] parts = _return.Split(new char[] { '.' });
                for (int i = 0; i < parts.Length; i++)
                {
                    int intFormat = 0;
                    //--- prüfen der Tage im Format (#)(#)(.)(.)(####)
                    if (i == 0 && parts[i].Length > 2)
                    {
                        // Example: day '4512' → 45 out of range → '512' → 51 → '12' → kept as
                        // '12'. The length-1 check ends the loop before Substring(0, 2) could run
                        // past the end.
                        while (int.TryParse(parts[i].Substring(0, 2), out intFormat))
                        {
                            if (intFormat > 0 & intFormat <= 31)
                            {
                                parts[i] = parts[i].Substring(0, 2);
                                break;
                            }
                            else if (parts[i].Length > 1)
                            {
                                parts[i] = parts[i].Substring(1);
                            }
                            if (parts[i].Length == 1)
                            {
                                break;
                            }
                        }
                    }
                    //--- prüfen der Monate im Format (##)(.)(#)(#)(.)(####)
                    //--- nach Korrektur keine Monate über 12
                    if (i == 1 && parts[i].Length > 2)
                    {
                        // Month example: '153' → 15 → '53' → 53 → '3', which ends the loop.
                        while (int.TryParse(parts[i].Substring(0, 2), out intFormat))
                        {
                            if (intFormat > 0 & intFormat <= 12)
                            {
                                parts[i] = parts[i].Substring(0, 2);
                                break;
                            }
                            else if (parts[i].Length > 1)
                            {
                                parts[i] = parts[i].Substring(1);
                            }
                            if (parts[i].Length == 1)
                            {
                                break;
                            }
                        }
                    }
                }
                _return = string.Empty;
                for (int i = 0; i < parts.Length; i++)
                {
                    _return += parts[i] + ".";
                }
                _return = _return.Substring(0, _return.Length - 1);
            }
            return _return;
        }
        /// <summary>
        /// Returns the word after 'geb.' or 'geborene' in any case: leading spaces and dots are
        /// skipped, letters are collected up to the next whitespace or dot, and other characters
        /// are dropped. 'Anna Muster geb. Beispiel, *1950' yields 'Beispiel'. Returns null and
        /// clears STATUS when the text has no space or no marker, and an empty string when no
        /// letter follows the marker.
        /// </summary>
        private static string _extract_Birthname(string text)
        {
            if (text.IndexOf(' ') == -1)
            {
                STATUS = false;
                return null;
            }
            if (text.IndexOf("geb.", StringComparison.OrdinalIgnoreCase) == -1 & text.IndexOf("geborene", StringComparison.OrdinalIgnoreCase) == -1)
            {
                STATUS = false;
                return null;
            }
            string _return = string.Empty;
            if (text.IndexOf("geb.", StringComparison.OrdinalIgnoreCase) != -1)
            {
                string contains_geb = text.Substring(text.IndexOf("geb.", StringComparison.OrdinalIgnoreCase) + 4);
                string two = contains_geb.TrimStart(new char[] { ' ', '.' });
                foreach (char c in two)
                {
                    if (Char.IsLetter(c)) _return += c.ToString();
                    if (Char.IsWhiteSpace(c) | c == '.')
                    {
                        break;
                    }
                }
                _return = _return.Trim().TrimEnd(new char[] { '.', ',', '-', '"' });
            }
            if (text.IndexOf("geborene", StringComparison.OrdinalIgnoreCase) != -1)
            {
                string contains_geb = text.Substring(text.IndexOf("geborene", StringComparison.OrdinalIgnoreCase) + "geborene".Length);
                string two = contains_geb.TrimStart(new char[] { ' ', '.' });
                foreach (char c in two)
                {
                    if (Char.IsLetter(c)) _return += c.ToString();
                    if (Char.IsWhiteSpace(c) | c == '.')
                    {
                        break;
                    }
                }
                _return = _return.Trim().TrimEnd(new char[] { '.', ',', '-', '"' });
            }
            return _return;
        }
        /// <summary>
        /// Splits a cleaned name string into first and last name. Exactly two space-separated words
        /// are returned as they are; no space gives null and clears STATUS. With more words,
        /// capitalised words after the first join the first name until the first lower-case word,
        /// which starts the last name and takes all later words; if none occurs, the final word
        /// alone becomes the last name. 'Anna Maria Muster' gives 'Anna Maria' / 'Muster'; 'Anna
        /// von Muster' gives 'Anna' / 'von Muster'.
        /// </summary>
        private static string[] _extract_Firstname_Lastname(string names)
        {
            if (names.IndexOf(' ') == -1)
            {
                STATUS = false;
                return null;
            }
            string[] _getted = names.Split(new char[] { ' ' });
            if (_getted.Length == 2) return _getted;//--- wir haben zwei teile, vorname und nachname
            if (_getted.Length < 2)
            {
                STATUS = false;
                return null; //--- wir haben einen Teil, somit können wir nix herauslesen
            }
            string[] result = new string[2];
            //--- wir sehen die Namen mehr als 4 ist, ist der Vorname mit Nachname zusammengeschrieben. somit vorname komplett laden, bei trennung VN = VN + ' ' + currWord; und weitermachen bis hin zum letzten Wort
            //--- ist das erste wort bei vorname schon großgeschrieben, gehört das mit zum Vornamen, sonst zum nachnamen, geschrieben mit einem punkt hängt das ganze ans Nachnamenwort, wird gesplittet im Nachnamen einfügen
            bool firstNameWithoutSplit = true;
            int lastWordOfGetted = 0;
            foreach (string item in _getted)
            {
                if (lastWordOfGetted == _getted.Length - 1)
                {
                    if (string.IsNullOrEmpty(result[1])) firstNameWithoutSplit = false;
                }
                if (firstNameWithoutSplit)
                {
                    if (string.IsNullOrEmpty(result[0])) result[0] = item;
                    else
                    {
                        if (char.IsUpper(item[0])) result[0] += " " + item;
                        else
                        {
                            result[1] = item; firstNameWithoutSplit = false;
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(result[1])) result[1] = item;
                    else result[1] += " " + item;
                }
                lastWordOfGetted++;
            }
            return result;
        }
        /// <summary>
        /// Only letters, spaces, hyphens and dots are kept. The text is trimmed of leading
        /// non-letters and of trailing non-letters, and titles are then removed.
        /// </summary>
        private static string _extract_Names(string text)
        {
            string _return = string.Empty;
            foreach (char c in text)
            {
                if (Char.IsLetter(c) | c == ' ' | c == '-' | c == '.') _return += c.ToString();
            }
            while (_return.Length >= 1 && !Char.IsLetter(_return[0])) _return = _return.Substring(1);
            while (_return.Length > 0 && !Char.IsLetter(_return[_return.Length - 1]))
                _return = _return.Substring(0, _return.Length - 1);

            _return = _remove_titles_from_names(_return);

            // Dots are kept only where the next piece starts with whitespace, i.e. after an
            // initial or abbreviation: 'Hans K. Muster' keeps its dot, while 'Mus.ter' becomes
            // 'Muster'.
            string[] _part = _return.Split(new string[] { "." }, StringSplitOptions.None);
            if (_part != null && _part.Length > 1)
            {
                //--- split for points
                string _with_points = string.Empty;
                for (int i = 0; i < _part.Length; i++)
                {
                    if (i + 1 < _part.Length && _part[i + 1].Length > 0 && char.IsWhiteSpace(_part[i + 1][0]))
                        _with_points += _part[i] + ".";
                    else _with_points += _part[i];
                }
                if (_with_points != string.Empty) _return = _with_points;
            }
            // Hyphens are kept only between two parts that each pass _check_silbe, so
            // 'Muster-Beispiel' stays a double name while 'Mü-ller' becomes 'Müller'.
            _part = _return.Split(new string[] { "-" }, StringSplitOptions.None);
            if (_part != null && _part.Length > 1)
            {
                //--- split for -
                string _with_double_name = string.Empty;
                for (int i = 0; i < _part.Length; i++)
                {
                    if (i + 1 < _part.Length && _part[i + 1].Length > 0 && _check_silbe(_part[i]) && _check_silbe(_part[i + 1]))
                        _with_double_name += _part[i] + "-";
                    else _with_double_name += _part[i];
                }
                if (_with_double_name != string.Empty) _return = _with_double_name;
            }
            return _return.Trim();
        }
        /// <summary>
        /// Removes titles and salutations by plain case-sensitive substring replacement in the
        /// listed spellings, drops the SHAPE marker, and turns 'vv' into 'w' anywhere in the text.
        /// 'Herrn' is replaced before 'Herr ' so no stray 'n' is left behind.
        /// </summary>
        private static string _remove_titles_from_names(string name)
        {
            name = name.Replace("Herrn", "");
            name = name.Replace("herrn", "");
            name = name.Replace("HERRN", "");
            name = name.Replace("Herr ", "");
            name = name.Replace("herr ", "");
            name = name.Replace("HERR ", "");
            name = name.Replace("Frau ", "");
            name = name.Replace("FRAU ", "");
            name = name.Replace("Prof.", "");
            name = name.Replace("PROF.", "");
            name = name.Replace("Dr.", "");
            name = name.Replace("DR.", "");
            name = name.Replace("Rer.", "");
            name = name.Replace("RER.", "");
            name = name.Replace("rer.", "");
            name = name.Replace("net.", "");
            name = name.Replace("NET.", "");
            name = name.Replace("Net.", "");
            name = name.Replace("HABIL.", "");
            name = name.Replace("Habil.", "");
            name = name.Replace("habil.", "");
            name = name.Replace("SHAPE", "");
            name = name.Replace("vv", "w");
            name = name.Replace("VV", "W");
            return name;
        }
        /// <summary>
        /// True when the text has at least three non-space characters and contains a vowel (a, e,
        /// i, o, u or an umlaut), checked case-insensitively. 'Mü' is too short, 'Str' has no
        /// vowel, and 'Ber' passes.
        /// </summary>
        private static bool _check_silbe(string text)
        {
            if (text.Replace(" ", "").Length < 3) return false;
            string tmp = text.ToLower();
            foreach (char c in tmp)
            {
                switch (c)
                {
                    case 'a': return true;
                    case 'e': return true;
                    case 'i': return true;
                    case 'o': return true;
                    case 'u': return true;
                    case 'ä': return true;
                    case 'ö': return true;
                    case 'ü': return true;
                    default: break;
                }
            }
            return false;
        }
        /// <summary>
        /// Chooses the name paragraph from the font-size map built by _check_FontSizes. A paragraph
        /// replaces the current best when its largest size is bigger, or equal with more runs at
        /// that size, and its title-stripped text has two to five space-separated words. On a tie
        /// in both values the earlier paragraph stays. Returns null when no paragraph qualifies.
        /// </summary>
        private static Docs.Word.Paragraph _get_Paragraph_with_Names(Dictionary<Docs.Word.Paragraph, float[]> sorted, string[] plainText)
        {
            //--- es wird nach dem Paragraph gesucht, der die höchste Textgröße hat
            int i_para = 0;
            float _anz_blau_size = 0f;
            float _anz_schwarz_size = 0f;
            Docs.Word.Paragraph _return = null;
            foreach (KeyValuePair<Docs.Word.Paragraph, float[]> item in sorted)
            {
                // Titles are stripped only for this word count; the returned paragraph keeps its
                // full text.
                string[] _checked_words = _remove_titles_from_names(item.Key.Text).Split(new char[] { ' ' });
                if ((item.Value[0] > _anz_blau_size && _checked_words != null && _checked_words.Length >= 2 && _checked_words.Length <= 5) |
                    (item.Value[0] == _anz_blau_size && item.Value[1] > _anz_schwarz_size && _checked_words != null && _checked_words.Length >= 2 && _checked_words.Length <= 5))
                {
                    //---
                    string from = item.Key.Text;
                    string _tmp = string.Empty;
                    for (int i = 0; i < from.Length; i++)
                    {
                        // Builds a cleaned copy for the date and birth-name test: letters and
                        // digits stay, a dot only before a space or digit, a hyphen only before a
                        // space or letter, and a space only before a non-space character.
                        if (Char.IsLetterOrDigit(from[i]) || (from[i] == '.' && i < from.Length - 1 && (from[i + 1] == ' ' | char.IsDigit(from[i + 1]))) || (from[i] == '-' && i < from.Length - 1 && (from[i + 1] == ' ' | char.IsLetter(from[i + 1]))) || from[i] == ' ' && i < from.Length - 1 && !Char.IsWhiteSpace(from[i + 1])) _tmp += from[i].ToString();
                    }
                    //---
                    if (!_check_Date_in_String(_tmp) && string.IsNullOrEmpty(_extract_Birthname(_tmp)))
                    {
                        // The best values only move when the candidate also has no date pattern
                        // (any four-digit number counts) and no birth-name marker;
                        // _extract_Birthname clears STATUS for each candidate without a marker.
                        _anz_blau_size = item.Value[0];
                        _anz_schwarz_size = item.Value[1];
                        _return = item.Key;
                    }
                }
                i_para++;
            }
            return _return;
        }
        /// <summary>
        /// For each paragraph not listed in indexOfDates and not at indexOfBirthname, counts the
        /// runs per font size and stores the largest size with its run count as {size, count}.
        /// Example: runs at 12, 12 and 24 pt give {24, 1}. Paragraphs without runs get no entry.
        /// </summary>
        private static Dictionary<Docs.Word.Paragraph, float[]> _check_FontSizes(List<Docs.Word.Paragraph> paragraphs, List<int> indexOfDates, int indexOfBirthname)
        {
            Dictionary<Docs.Word.Paragraph, float[]> _return = new Dictionary<Docs.Word.Paragraph, float[]>();
            //--- schließt die Indices aus der dates aus.
            //--- Falls oben was falsch gelaufen ist und z. B. um die SChriftgröße ungewollt zuhöchst sortieren kann
            for (int i = 0; i < paragraphs.Count; i++)
            {
                if (!indexOfDates.Contains(i) & i != indexOfBirthname)
                {
                    //--- schaut nach den gegebenen Schriftarten im Paragraph
                    Dictionary<float, int> _sizes = new Dictionary<float, int>();
                    foreach (Docs.Word.Textrun item in paragraphs[i].Textruns)
                    {
                        if (_sizes.ContainsKey(item.Style.FontSize)) _sizes[item.Style.FontSize] += 1; else _sizes.Add(item.Style.FontSize, 1);
                    }
                    //--- sortiert die gefundenen Schriftgrößen, erst die Größte und zweit die Anzahl an SChriftgröße
                    foreach (KeyValuePair<float, int> sorted in _sizes.OrderByDescending((it) => it.Key))
                    {
                        _return.Add(paragraphs[i], new float[2] { sorted.Key, sorted.Value });
                        break;
                    }
                }
            }
            return _return;
        }
        /// <summary>
        /// True when the text shows any sign of a date, tested in this order: a capitalised ASCII
        /// word of three to nine letters before a year ('Juni 1950'), a day.month.year group, a
        /// day.month. pair, or any four-digit number starting 1–9. The last test alone makes a
        /// plain year enough.
        /// </summary>
        private static bool _check_Date_in_String(string text)
        {
            bool _return = false;
            //--- SONSTIGE REGULÄRE AUSDRÜCKE
            //https://msdn.microsoft.com/library/az24scfc.aspx
            //https://stackoverflow.com/questions/22437628/regular-expression-to-match-german-date-format
            //--- ANALYSIEREN/TESTEN/BEOBACHTEN VON FALSCH/RICHTIG FORMATTIERTEN DATEN IM STRING
            //--- Einschränkungen: Die Methode kommt bei zeitlich nahen Datenpaaren an ihre Grenzen,
            // Falls sowohl Geburts- als auch Sterbedatum im Format 01.09.2016 genannt sind kann bei der Textanalyse max 81% Genauigkeit erreicht werden, durch das Tippen der User sind
            // allerdings schon fehler enthalten und ist der Aufwand größer, dies auszugleichen
            System.Text.RegularExpressions.Regex SHORT0 = new System.Text.RegularExpressions.Regex(@"[A-Z][a-z]{2,8}\s*[1-9]\d{3}");
            if (SHORT0.IsMatch(text)) return true;
            System.Text.RegularExpressions.Regex SHORT1 = new System.Text.RegularExpressions.Regex(@"[0-9]{1,2}\s*.\s*[0-9]{1,2}\s*.\s*[1-9]\d{3}");
            if (SHORT1.IsMatch(text)) return true;
            System.Text.RegularExpressions.Regex NUMERIC = new System.Text.RegularExpressions.Regex(@"[0-9]{1,2}\s*[.]\s*[0-9]{1,2}\s*[.]\s*");
            if (NUMERIC.IsMatch(text)) return true;
            System.Text.RegularExpressions.Regex LONG_YEAR = new System.Text.RegularExpressions.Regex(@"([1-9]\d{3})");
            if (LONG_YEAR.IsMatch(text)) return true;
            return _return;
        }
        /// <summary>
        /// True when one date group appears twice with nothing between the repetitions: two
        /// capitalised ASCII words each followed by a space and a year, two numeric dates where the
        /// second day directly follows the first year, or eight digits forming two years such as
        /// 19502020.
        /// </summary>
        private static bool _check_double_Date_in_String(string text)
        {
            bool _return = false;
            //--- SONSTIGE REGULÄRE AUSDRÜCKE
            //https://msdn.microsoft.com/library/az24scfc.aspx
            //https://stackoverflow.com/questions/22437628/regular-expression-to-match-german-date-format
            //--- ANALYSIEREN/TESTEN/BEOBACHTEN VON FALSCH/RICHTIG FORMATTIERTEN DATEN IM STRING
            //--- Einschränkungen: Die Methode kommt bei zeitlich nahen Datenpaaren an ihre Grenzen,
            // Falls sowohl Geburts- als auch Sterbedatum im Format 01.09.2016 genannt sind kann bei der Textanalyse max 81% Genauigkeit erreicht werden, durch das Tippen der User sind
            // allerdings schon fehler enthalten und ist der Aufwand größer, dies auszugleichen
            System.Text.RegularExpressions.Regex DOUBLE0 = new System.Text.RegularExpressions.Regex(@"([A-Z][a-z]{2,8} [1-9]\d{3}){2}");
            if (DOUBLE0.IsMatch(text)) return true;
            System.Text.RegularExpressions.Regex SP_DOUBLE = new System.Text.RegularExpressions.Regex(@"([0-9]{1,2}.\s*[0-9]{1,2}.\s*[1-9]\d{3}){2}");
            if (SP_DOUBLE.IsMatch(text)) return true;
            System.Text.RegularExpressions.Regex COUBLE_YEAR = new System.Text.RegularExpressions.Regex(@"([1-9]\d{3}){2}");
            if (COUBLE_YEAR.IsMatch(text)) return true;
            return _return;
        }
        /// <summary>
        /// Reads the RTF with Docs.Word and flattens it into one list of paragraphs: each
        /// line-break run ends a paragraph, tables go through _add_Nodes_from_Table, and paragraphs
        /// inside textbox fields are spliced in. Paragraphs closed at line breaks are added even
        /// when empty, so callers must filter them. Returns null when ReadRTF returns null;
        /// exceptions propagate.
        /// </summary>
        private static List<Docs.Word.Paragraph> _get_paragraphsFromRTF(string file)
        {
            Docs.Word.Document doc = null;
            List<Docs.Word.Paragraph> _paragraphs = null;
            try
            {
                doc = Docs.Word.Document.ReadRTF(file);
                if (doc != null)
                {
                    //--- alle Textaufzählungen und Bilder werden mit berücksichtigt und sind vorhanden
                    //--- Text, der via Coords positioniert wird, ist nur teilweise vorhanden (ist mangels fehlender Positionsbeachtung bei der Prüfung nicht weiter von Belang)
                    //--- Alle Abstände, Zeilenumbrüche, sind vorhanden. Diese Methode löscht viel von der Formatierungsbasis im RTF was aber so gewünscht wird, um den Texte maschinell auszuwerten
                    _paragraphs = new List<Docs.Word.Paragraph>();
                    foreach (Docs.Word.Section section in doc.Sections)
                    {
                        foreach (Docs.Word.Node node in section.Nodes)
                        {
                            Docs.Word.Paragraph _p = null;
                            Docs.Word.Paragraph newPara = new Docs.Word.Paragraph();
                            // The table helper returns a new list holding the old entries plus the
                            // table's paragraphs, so the result must be assigned back.
                            if (node.Type == Docs.Word.NodeType.Table)
                            {
                                _paragraphs = _add_Nodes_from_Table(node, _p, newPara, _paragraphs);
                            }
                            else
                            {
                                _p = (Docs.Word.Paragraph)node;
                                foreach (Docs.Word.Textrun item in _p.Textruns)
                                {
                                    if (newPara.Textruns == null) newPara.Textruns = new Docs.Word.TextrunList();
                                    if (item.Type == Docs.Word.TextrunType.LineBreak)
                                    {
                                        //--- wenn der Paragraph aus dem Textrun ein Umbruch ist, dann den alten Paragraph einfügen und neuen Paragraphen bilden
                                        _paragraphs.Add(newPara);
                                        newPara = new Docs.Word.Paragraph();
                                    }
                                    else if (item.Type == Docs.Word.TextrunType.Regular) newPara.Textruns.Add(item);
                                    //--- item extrahieren, hat zusätzliche section, TEXTBOX
                                    else if (item.Type == Docs.Word.TextrunType.Field)
                                    {
                                        // A field run carries a textbox whose paragraphs and
                                        // tables are added at once, each split at line breaks.
                                        // Text collected before the field in newPara is only added
                                        // after the textbox contents, so it ends up after them in
                                        // the list.
                                        Docs.Word.NodeList _nodeList = item.Fields.Textbox.Nodes;
                                        foreach (Docs.Word.Node itemNode in _nodeList)
                                        {
                                            Docs.Word.Paragraph _par = null;
                                            Docs.Word.Paragraph _newPar = new Docs.Word.Paragraph();
                                            if (itemNode.Type == Docs.Word.NodeType.Paragraph)
                                            {
                                                _par = (Docs.Word.Paragraph)itemNode;
                                                foreach (Docs.Word.Textrun _tr in _par.Textruns)
                                                {
                                                    if (_newPar.Textruns == null) _newPar.Textruns = new Docs.Word.TextrunList();
                                                    if (_tr.Type == Docs.Word.TextrunType.LineBreak)
                                                    {
                                                        //--- wenn der Paragraph aus dem Textrun ein Umbruch ist, dann den alten Paragraph einfügen und neuen Paragraphen bilden
                                                        _paragraphs.Add(_newPar);
                                                        _newPar = new Docs.Word.Paragraph();
                                                    }
                                                    else if (_tr.Type == Docs.Word.TextrunType.Regular) _newPar.Textruns.Add(_tr);
                                                }
                                                if (_newPar.Textruns != null && _newPar.Textruns.Count > 0) _paragraphs.Add(_newPar);
                                            }
                                            if (itemNode.Type == Docs.Word.NodeType.Table)
                                            {
                                                _paragraphs = _add_Nodes_from_Table(itemNode, _par, _newPar, _paragraphs);
                                            }
                                        }
                                        if (newPara.Textruns != null && newPara.Textruns.Count > 0) { _paragraphs.Add(newPara); newPara = new Docs.Word.Paragraph(); }
                                    }
                                    else if (!string.IsNullOrEmpty(item.Text))
                                    {
                                        // Runs of any other type are kept when they carry text.
                                        newPara.Textruns.Add(item);
                                    }
                                }
                                // The last piece of the node is added only when it holds runs.
                                if (newPara.Textruns != null && newPara.Textruns.Count > 0) _paragraphs.Add(newPara);
                            }
                        }
                    }
                }
                return _paragraphs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Copies _paras into a new list and appends each paragraph of every table cell, split at
        /// line-break runs and keeping only regular runs. The _tb_p and _tb_toList arguments are
        /// overwritten before use, so only _paras affects the result.
        /// </summary>
        private static List<Docs.Word.Paragraph> _add_Nodes_from_Table(Docs.Word.Node _tb_node, Docs.Word.Paragraph _tb_p, Docs.Word.Paragraph _tb_toList, List<Docs.Word.Paragraph> _paras)
        {
            List<Docs.Word.Paragraph> toReturn = new List<Docs.Word.Paragraph>();
            toReturn.AddRange(_paras);
            //--- Nodes in einer Tabelle
            Docs.Word.Table _t = null;
            _t = (Docs.Word.Table)_tb_node;
            foreach (Docs.Word.Row _r in _t.Rows)
            {
                foreach (Docs.Word.Cell _c in _r.Cells)
                {
                    Docs.Word.NodeList _nodesC = _c.Nodes;
                    foreach (Docs.Word.Node _nC in _nodesC)
                    {
                        if (_nC.Type == Docs.Word.NodeType.Paragraph)
                        {
                            // Each cell paragraph starts a fresh target paragraph, so runs from
                            // different cell paragraphs never mix.
                            _tb_toList = new Docs.Word.Paragraph();
                            _tb_p = (Docs.Word.Paragraph)_nC;
                            foreach (Docs.Word.Textrun _tr in _tb_p.Textruns)
                            {
                                if (_tb_toList.Textruns == null) _tb_toList.Textruns = new Docs.Word.TextrunList();
                                if (_tr.Type == Docs.Word.TextrunType.LineBreak)
                                {
                                    //--- wenn der Paragraph aus dem Textrun ein Umbruch ist, dann den alten Paragraph einfügen und neuen Paragraphen bilden
                                    toReturn.Add(_tb_toList);
                                    _tb_toList = new Docs.Word.Paragraph();
                                }
                                if (_tr.Type == Docs.Word.TextrunType.Regular) _tb_toList.Textruns.Add(_tr);
                            }
                            if (_tb_toList.Textruns != null && _tb_toList.Textruns.Count > 0)
                            {
                                toReturn.Add(_tb_toList);
                                _tb_toList = new Docs.Word.Paragraph();
                            }
                        }
                    }
                    if (_tb_toList.Textruns != null && _tb_toList.Textruns.Count > 0)
                        toReturn.Add(_tb_toList);
                }
            }
            return toReturn;
        }
        /// <summary>
        /// Returns the RichTextBox's plain-text lines for the file, empty lines included, which
        /// GET_CONTENT uses as the second view of the text next to the paragraphs.
        /// RichTextBox.LoadFile(string) reads the file as RTF and throws if it is not RTF.
        /// </summary>
        private static string[] _get_comparableText(string file)
        {
            System.Windows.Forms.RichTextBox _rtfbox = new System.Windows.Forms.RichTextBox();
            _rtfbox.LoadFile(file);
            return _rtfbox.Lines;
        }
        /// <summary>
        /// Same line view as _get_comparableText but without empty lines; an instance method that
        /// touches no instance state.
        /// </summary>
        public string[] _get_Text(string file)
        {
            System.Windows.Forms.RichTextBox _rtfbox = new System.Windows.Forms.RichTextBox();
            _rtfbox.LoadFile(file);
            int _text_length = 0;
            _text_length = _rtfbox.Lines.Length;
            List<string> lines = new List<string>();
            for (int i = 0; i < _text_length; i++)
            {
                if (!string.IsNullOrEmpty(_rtfbox.Lines[i]))
                {
                    lines.Add(_rtfbox.Lines[i]);
                }
            }
            return lines.ToArray();
        }
        /// <summary>
        /// Same flattening as _get_paragraphsFromRTF, after which paragraphs whose Text is null or
        /// empty are dropped, giving the list GET_CONTENT works with.
        /// </summary>
        public List<Docs.Word.Paragraph> _get_paragraphs(string file)
        {
            Docs.Word.Document doc = null;
            List<Docs.Word.Paragraph> _paragraphs = null;
            try
            {
                doc = Docs.Word.Document.ReadRTF(file);
                if (doc != null)
                {
                    //--- alle Textaufzählungen und Bilder werden mit berücksichtigt und sind vorhanden
                    //--- Text, der via Coords positioniert wird, ist nur teilweise vorhanden (ist mangels fehlender Positionsbeachtung bei der Prüfung nicht weiter von Belang)
                    //--- Alle Abstände, Zeilenumbrüche, sind vorhanden. Diese Methode löscht viel von der Formatierungsbasis im RTF was aber so gewünscht wird, um den Texte maschinell auszuwerten
                    _paragraphs = new List<Docs.Word.Paragraph>();
                    foreach (Docs.Word.Section section in doc.Sections)
                    {
                        foreach (Docs.Word.Node node in section.Nodes)
                        {
                            Docs.Word.Paragraph _p = null;
                            Docs.Word.Paragraph newPara = new Docs.Word.Paragraph();
                            if (node.Type == Docs.Word.NodeType.Table)
                            {
                                _paragraphs = _add_Nodes_from_Table(node, _p, newPara, _paragraphs);
                            }
                            else
                            {
                                _p = (Docs.Word.Paragraph)node;
                                foreach (Docs.Word.Textrun item in _p.Textruns)
                                {
                                    if (newPara.Textruns == null) newPara.Textruns = new Docs.Word.TextrunList();
                                    if (item.Type == Docs.Word.TextrunType.LineBreak)
                                    {
                                        //--- wenn der Paragraph aus dem Textrun ein Umbruch ist, dann den alten Paragraph einfügen und neuen Paragraphen bilden
                                        _paragraphs.Add(newPara);
                                        newPara = new Docs.Word.Paragraph();
                                    }
                                    else if (item.Type == Docs.Word.TextrunType.Regular) newPara.Textruns.Add(item);
                                    //--- item extrahieren, hat zusätzliche section, TEXTBOX
                                    else if (item.Type == Docs.Word.TextrunType.Field)
                                    {
                                        Docs.Word.NodeList _nodeList = item.Fields.Textbox.Nodes;
                                        foreach (Docs.Word.Node itemNode in _nodeList)
                                        {
                                            Docs.Word.Paragraph _par = null;
                                            Docs.Word.Paragraph _newPar = new Docs.Word.Paragraph();
                                            if (itemNode.Type == Docs.Word.NodeType.Paragraph)
                                            {
                                                _par = (Docs.Word.Paragraph)itemNode;
                                                foreach (Docs.Word.Textrun _tr in _par.Textruns)
                                                {
                                                    if (_newPar.Textruns == null) _newPar.Textruns = new Docs.Word.TextrunList();
                                                    if (_tr.Type == Docs.Word.TextrunType.LineBreak)
                                                    {
                                                        //--- wenn der Paragraph aus dem Textrun ein Umbruch ist, dann den alten Paragraph einfügen und neuen Paragraphen bilden
                                                        _paragraphs.Add(_newPar);
                                                        _newPar = new Docs.Word.Paragraph();
                                                    }
                                                    else if (_tr.Type == Docs.Word.TextrunType.Regular) _newPar.Textruns.Add(_tr);
                                                }
                                                if (_newPar.Textruns != null && _newPar.Textruns.Count > 0) _paragraphs.Add(_newPar);
                                            }
                                            if (itemNode.Type == Docs.Word.NodeType.Table)
                                            {
                                                _paragraphs = _add_Nodes_from_Table(itemNode, _par, _newPar, _paragraphs);
                                            }
                                        }
                                        if (newPara.Textruns != null && newPara.Textruns.Count > 0) { _paragraphs.Add(newPara); newPara = new Docs.Word.Paragraph(); }
                                    }
                                    else if (!string.IsNullOrEmpty(item.Text))
                                    {
                                        newPara.Textruns.Add(item);
                                    }
                                }
                                if (newPara.Textruns != null && newPara.Textruns.Count > 0) _paragraphs.Add(newPara);
                            }
                        }
                    }
                }
                int _text_length = 0;
                _text_length = _paragraphs.Count;
                List<Docs.Word.Paragraph> no_empties = new List<Docs.Word.Paragraph>();
                foreach (Docs.Word.Paragraph para in _paragraphs)
                {
                    if (!string.IsNullOrEmpty(para.Text))
                    {
                        no_empties.Add(para);
                    }
                }
                _paragraphs = no_empties;
                return _paragraphs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Result record filled by GET_CONTENT, which writes the name parts, birth name, birth and
        /// death dates, place of death, cemetery with its date, and isNotAd; the other properties
        /// are not set in this class. Unset DateTime properties hold DateTime.MinValue, which the
        /// analysis reads as no date.
        /// </summary>
        public class Human
        {
            /// <summary>
            /// Holds a heading label such as 'Totentafel' instead of a first name when isNotAd was
            /// set.
            /// </summary>
            public string firstname { get; set; }
            public string lastname { get; set; }
            public string birthname { get; set; }
            public DateTime birthdate { get; set; }
            public DateTime deathdate { get; set; }
            public string deathcity { get; set; }
            public string Cemetary { get; set; }
            public DateTime CemetaryDate { get; set; }
            //--- Prüfwerte, nur falls es sich um keine Anzeige handelt
            public bool isNotAd { get; set; }
            public bool isDone { get; set; }
            //--- Falls doch eine Anzeige ist
            public bool isAdvertise { get; set; }
            public DateTime etDay { get; set; }
            public string filename { get; set; }
            public string rubrik { get; set; }
            public string area { get; set; }
            public string source { get; set; }
            public string extid { get; set; }
            //--- Bilderblob oder Blob name string (im CSV File ist der dazugehörige Name enthalten bzw. file path group\ftpgroup\Stadt\Tageszeitung\jahr\monat\{guid}.jpg)
            public string image { get; set; }
            public DateTime burialDate { get; set; }
            public DateTime burialLocation { get; set; }
        }
    }
}
