/*
 * String helpers: one pair swaps backslashes for the marker [#BS#] and back, and one strips a
 * given suffix once.
 */
using System;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Extensions
{
    static class StringExtensions
    {
        /// <summary>
        /// Encode also doubles single quotes, and Decode leaves them doubled, so a round trip turns
        /// it's into it''s while a\b comes back unchanged.
        /// </summary>
        public static string EncodeRtfInstructions(this string instructions)
        {
            instructions = instructions.Replace("\\", "[#BS#]");
            instructions = instructions.Replace("'", "''");
            return instructions;
        }

        public static string DecodeRtfInstructions(this string instructions)
        {
            instructions = instructions.Replace("[#BS#]", "\\");
            return instructions;
        }

        /// <summary>
        /// Removes only one trailing occurrence: ReplaceIfEndsWith("x.pdf.pdf", ".pdf") gives
        /// x.pdf. EndsWith here uses the current culture.
        /// </summary>
        public static string ReplaceIfEndsWith(this string text, string endString)
        {
            return (text.EndsWith(endString)) ? text.Substring(0, text.Length - endString.Length) : text;
        }
    }
}
