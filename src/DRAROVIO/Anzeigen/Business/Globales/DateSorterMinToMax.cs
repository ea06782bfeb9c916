/*
 * Comparer that orders objects ascending by a date parsed from their full text with the current
 * culture; pairs where either side fails to parse compare as equal.
 */
using System;
using System.Collections;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Globales
{
    class DateSorterMinToMax : IComparer
    {
        //-------------- Methoden
        public int Compare(object a, object b)
        {
            //sortiert aufsteigend nach DateTime

            DateTime astart;
            DateTime bstart;

            // A null a or b throws NullReferenceException on ToString, unlike DateSorter.
            if ((DateTime.TryParse(a.ToString(), out astart) && DateTime.TryParse(b.ToString(), out bstart)))
                return DateTime.Compare(astart, bstart);
            else
                return 0;
        }
    }
}
