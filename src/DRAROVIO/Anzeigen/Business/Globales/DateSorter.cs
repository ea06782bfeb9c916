/*
 * Non-generic comparer that orders objects ascending by a date. The date is read from the first 18
 * characters of the trimmed text using en-US rules, and pairs it cannot judge compare as equal.
 */
using System;
using System.Collections;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Globales
{
    class DateSorter : IComparer
    {

        public int Compare(object a, object b)
        {

            // If either value is null the pair counts as equal instead of throwing; the single |
            // evaluates both tests.
            if ((a == null | b == null)) {	
                return 0;
            }
            else
            {
                string ax = a.ToString();
                string bx = b.ToString();
                // Text shorter than 18 characters after trimming makes Substring throw
                // ArgumentOutOfRangeException, which propagates out of Compare.
                ax = ax.Trim().Substring(0, 18).Trim();
                bx = bx.Trim().Substring(0, 18).Trim();

                DateTime outDateA = DateTime.MinValue;
                DateTime outDateB = DateTime.MinValue;

                // If either side fails to parse, the result is 0, so unparsable entries get no
                // defined position.
                if ((DateTime.TryParse(ax, new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out outDateA) && DateTime.TryParse(bx, new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out outDateB)))
                    return DateTime.Compare(outDateA, outDateB);
                else
                    return 0;
            }
        }
    }
}
