using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse
{
    /// <summary>
    /// String helpers RTFDOC_ANALYSER uses on a notice's text: the burial date and time
    /// ("10.01.2020, 14.30 Uhr" or "10. Januar 2020 um 14 Uhr") and the cemetery words.
    /// </summary>
    static class OCRStringExtensions
    {
        private static readonly string[] _monthNames = { "januar", "februar", "märz", "april", "mai", "juni", "juli", "august", "september", "oktober", "november", "dezember" };
        private const string _time = @"(?<!\d)(?<h>[0-2]?\d)([.:](?<mi>[0-5]\d))?\s*uhr";
        private static readonly Regex _timeRegex = new Regex(_time, RegexOptions.IgnoreCase);
        private static readonly Regex _standard = new Regex(@"(?<!\d)(?<d>\d{1,2})\.\s?(?<mo>\d{1,2})\.\s?(?<y>\d{4}|\d{2})(?!\d)(\D{0,12}?" + _time + ")?", RegexOptions.IgnoreCase);
        private static readonly Regex _calendar = new Regex(@"(?<!\d)(?<d>\d{1,2})\.\s?(?<mo>" + string.Join("|", _monthNames) + @")\s?(?<y>\d{4})(\D{0,12}?" + _time + ")?", RegexOptions.IgnoreCase);
        private static readonly string[] _continueWords = { "der", "die", "das", "dem", "den", "des", "am", "an", "auf", "im", "in", "zu", "zum", "zur", "bei", "beim", "vom", "von", "und" };

        /// <summary>The first time of day before "Uhr" as "h:mm" ("14.30 Uhr" gives "14:30", "9 Uhr" "9:00"), else empty.</summary>
        public static string GetTimeFromString(this string text)
        {
            Match m = _timeRegex.Match(text);
            if (!m.Success) return string.Empty;
            return m.Groups["h"].Value + ":" + (m.Groups["mi"].Success ? m.Groups["mi"].Value : "00");
        }

        public static int GetHoursFromTimeString(this string time)
        {
            int hours;
            int.TryParse(time.Split(':')[0], out hours);
            return hours;
        }

        public static int GetMinutesFromTimeString(this string time)
        {
            int minutes = 0;
            string[] parts = time.Split(':');
            if (parts.Length > 1) int.TryParse(parts[1], out minutes);
            return minutes;
        }

        /// <summary>True for an article or preposition that joins the words of a place ("in der Kapelle des Friedhofs").</summary>
        public static bool IsContinueWord(this string word)
        {
            return _continueWords.Contains(word.Trim().ToLower());
        }

        /// <summary>Line breaks become spaces, so the words on both sides stay apart.</summary>
        public static string RemoveAllNewlines(this string text)
        {
            return text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ').Replace('\v', ' ');
        }

        /// <summary>Drops every character that is not a letter, digit, white space or hyphen (OCR noise, quotes, soft hyphens).</summary>
        public static string ReplaceSpecial(this string text)
        {
            return new string(text.Where(c => char.IsLetterOrDigit(c) || char.IsWhiteSpace(c) || c == '-').ToArray());
        }

        public static string ReplaceSpecialExceptDotAndComma(this string text)
        {
            return new string(text.Where(c => char.IsLetterOrDigit(c) || char.IsWhiteSpace(c) || c == '-' || c == '.' || c == ',').ToArray());
        }

        /// <summary>The first numeric date ("10.01.2020"), with the time that follows it, lower-cased; else empty.</summary>
        public static string GetStandardStringText(this string text)
        {
            return _standard.Match(text).Value.ToLower();
        }

        /// <summary>The first date with a month name ("10. Januar 2020"), with the time that follows it, lower-cased; else empty.</summary>
        public static string GetCalenderFormatStringText(this string text)
        {
            return _calendar.Match(text).Value.ToLower();
        }

        /// <summary>The first date in either form, with its time of day when one follows; null when there is none.</summary>
        public static DateTime? GetStandardDate(this string text)
        {
            Match m = _standard.Match(text);
            if (!m.Success) m = _calendar.Match(text);
            if (!m.Success) return null;
            int month = Array.IndexOf(_monthNames, m.Groups["mo"].Value.ToLower()) + 1;
            if (month == 0) month = int.Parse(m.Groups["mo"].Value);
            int year = int.Parse(m.Groups["y"].Value);
            if (year < 100) year += 2000;
            int day = int.Parse(m.Groups["d"].Value);
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month)) return null;
            DateTime date = new DateTime(year, month, day);
            if (m.Groups["h"].Success) date = date.AddHours(int.Parse(m.Groups["h"].Value)).AddMinutes(m.Groups["mi"].Success ? int.Parse(m.Groups["mi"].Value) : 0);
            return date;
        }
    }
}
