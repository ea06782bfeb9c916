/*
 * Finds dates and names in the text lines of a PDF notice. The constructor stores extractContent's
 * result in status and runs setData only when strings is set and pdfContent is not the empty
 * string. setData first reads dates from lines marked * and †, then, while both dates are still
 * missing, retries on lines near the name line strname. It splits that name line into first and
 * last name and looks for a birth name after "geb." or "geborene". correctDate turns German month
 * names into month numbers, and results stay in the public string fields, where null means not
 * found.
 */
using System;
using System.Collections;

namespace ImportApp.Global_Classes
{
    class PDFExtractor
    {
        private ArrayList strings;
        private string strname;
        public string birthDay;
        public string dayOfDeath;
        public string firstname;
        public string lastname;
        public string birthname;
        public string pdfContent;
        private float fname = 0;
        string[] months ={"JANUAR", "FEBRUAR", "MÄRZ", "APRIL", "MAI", "JUNI", "JULI" , "AUGUST", "SEPTEMBER",
                            "OKTOBER", "NOVEMBER", "DEZEMBER"};
        public bool status = false;

        public PDFExtractor(string filename)
        {
            status = extractContent(filename);
            if (strings != null && pdfContent != string.Empty)
            {
                setData();
            }
        }

        private void setData()
        {
            // Scans all lines first; the offset retries below only run while both dates are still
            // null.
            birthAndDeathDates();

            int temp = -1;
            // Offsets -1 and -2 (lines above the name) are tried first, then 1 and 2 below. A
            // retry that finds either date ends the remaining ones, because the condition needs
            // both dates to be null.
            while (temp > -3)
            {
                if (birthDay == null && dayOfDeath == null)
                {
                    secondTryForDates(temp);
                }
                temp--;
            }
            temp = 1;
            while (temp < 3)
            {
                if (birthDay == null && dayOfDeath == null)
                {
                    secondTryForDates(temp);
                }
                temp++;
            }


            // The name line is split on single spaces: the first word becomes firstname and the
            // remaining words, rejoined with single spaces, become lastname; for example "W1 W2
            // W3" gives W1 and "W2 W3".
            if (strname != null && strname != string.Empty)
                if (strname.Split(' ').Length > 0)
                {
                    firstname = strname.Split(' ')[0];
                    if (strname.Split(' ').Length > 1)
                    {
                        int temp2 = 0;

                        // temp2 always ends up 1, so lastname starts at the second word.
                        if (temp2 == 0) temp2 = 1;
                        for (int i = temp2; i < strname.Split(' ').Length; i++)
                        {
                            if (i == temp2) lastname = strname.Split(' ')[i];
                            else
                                if (i != 0) lastname = lastname + " " + strname.Split(' ')[i];
                        }

                    }

                }

            //fine birthname and firstname
            int lastFNamePosition = 0;
            for (int i = 0; i < strings.Count; i++)
            {
                if ((string)strings[i] == strname)
                {
                    lastFNamePosition = i;
                }
                if ((((string)strings[i]).ToUpper().Contains("GEB.")
                    || ((string)strings[i]).ToUpper().Contains("GEBORENE"))
                    && (lastFNamePosition == i || i == lastFNamePosition + 1))
                {

                    if (((string)strings[i]).ToUpper().Contains("GEB."))
                    {
                        int index = ((string)strings[i]).IndexOf("geb.", 0, StringComparison.CurrentCultureIgnoreCase);
                        // Everything after the marker, with all spaces removed, becomes the birth
                        // name; for example "geb. X Y" gives "XY".
                        birthname = ((string)strings[i]).Substring(index + 4).Replace(" ", "");
                    }
                    else if (((string)strings[i]).ToUpper().Contains("GEBORENE"))
                    {
                        int index = ((string)strings[i]).IndexOf("geborene", 0, StringComparison.CurrentCultureIgnoreCase);
                        birthname = ((string)strings[i]).Substring(index + 8).Replace(" ", "");
                    }
                }
            }
        }

        /// <summary>
        /// Method to fine the Dates in another line
        /// </summary>
        /// <param name="LineoffSet"></param>
        private void secondTryForDates(int LineoffSet)
        {
            //BirthDay
            int temp_offset = -1;
            // Uses the first line equal to strname, shifted by LineoffSet. Lines outside the list
            // are skipped, which leaves the date empty and then null.
            if (birthDay == null && strname != null)
            {
                birthDay = "";

                int Line = -1;
                for (int i = 0; i < strings.Count; i++)
                {
                    if ((string)strings[i] == strname)
                    {
                        Line = i + LineoffSet;
                        break;
                    }
                }
                if (Line >= 0 && !(Line > strings.Count - 1))
                {
                    // correctDate replaces only one month name per call, so it is applied twice to
                    // handle a line naming both months. The corrected line is written back into
                    // strings.
                    strings[Line] = correctDate((string)strings[Line]);
                    strings[Line] = correctDate((string)strings[Line]);

                    for (int i = 0; i < ((string)strings[Line]).Length; i++)
                    {
                        if (Char.IsDigit(((string)strings[Line])[i]) || ((string)strings[Line])[i] == '.')
                        {
                            birthDay += ((string)strings[Line])[i].ToString();
                            // Collection stops once at least six characters are gathered and the
                            // part after the last dot has four digits. Example: "12. MÄRZ 1945 -
                            // 3. MAI 2024" becomes "12. 03. 1945 - 3. 05. 2024", giving birthDay
                            // "12.03.1945". temp_offset then marks where the death-date scan
                            // resumes, which yields "3.05.2024".
                            if (birthDay.Length >= 6 && birthDay.Split('.')[birthDay.Split('.').Length - 1].Length == 4)
                            {
                                temp_offset = i + 1;
                                break;
                            }
                        }
                    }
                }
            }

            if (dayOfDeath == null && strname != null)
            {
                dayOfDeath = "";
                int Line = -1;

                for (int i = 0; i < strings.Count; i++)
                {
                    if ((string)strings[i] == strname)
                    {
                        Line = i + LineoffSet;
                        break;
                    }
                }
                if (Line >= 0 && !(Line > strings.Count - 1))
                {
                    strings[Line] = correctDate((string)strings[Line]);
                    strings[Line] = correctDate((string)strings[Line]);
                    if (temp_offset == -1) temp_offset = 0;
                    for (int i = temp_offset; i < ((string)strings[Line]).Length; i++)
                    {
                        if (Char.IsDigit(((string)strings[Line])[i]) || ((string)strings[Line])[i] == '.')
                        {
                            dayOfDeath += ((string)strings[Line])[i].ToString();
                            if (dayOfDeath.Length >= 6 && dayOfDeath.Split('.')[dayOfDeath.Split('.').Length - 1].Length == 4)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            // Empty results go back to null so that setData's both-null test can still retry other
            // offsets.
            if (birthDay == string.Empty) birthDay = null;
            if (dayOfDeath == string.Empty) dayOfDeath = null;
            //fix to identify the death date first. its like 3 months up to the today date or the months days. if you alredy creates a tradueranzeige with birth day and not with birthday
            if (birthDay != null)
            {
                DateTime bday;
                bool suc;
                // Parsed with the current culture, so "dd.MM.yyyy" strings only parse where that
                // culture accepts them.
                suc = DateTime.TryParse(birthDay, out bday);
                if (suc)
                {
                    bday = DateTime.Parse(bday.ToString("dd.MM.yyyy"));
                    // A found birthday in the current calendar year, in this month or up to two
                    // months earlier, is moved to dayOfDeath. Example: in May 2024, "03.03.2024"
                    // becomes the death date and birthDay becomes null.
                    if (DateTime.Now.Year == bday.Year)
                    {
                        if (DateTime.Now.Month == bday.Month || DateTime.Now.Month == bday.Month + 1 || DateTime.Now.Month == bday.Month + 2)
                        {
                            dayOfDeath = birthDay;
                            birthDay = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Default method to fin the dates
        /// </summary>
        private void birthAndDeathDates()
        {
            // Every line containing * or † is used, and later lines overwrite earlier results.
            // Example: "* 3. MAI 1950 † 2. JUNI 2024" gives "3.05.1950" and "2.06.2024". Unlike
            // secondTryForDates, characters other than digits and dots are kept.
            foreach (string s in strings)
            {
                if (s.Contains("*"))
                {
                    if (s.Contains("†"))
                        birthDay = correctDate(s.Split('†')[0].Replace("*", "").Replace(" ", ""));
                    else birthDay = correctDate(s.Replace("*", "").Replace(" ", ""));
                }
                if (s.Contains("†"))
                {
                    if (s.Contains("*"))
                        dayOfDeath = correctDate(s.Split('†')[1].Replace("†", "").Replace(" ", ""));
                    else dayOfDeath = correctDate(s.Replace("†", "").Replace(" ", ""));
                }
            }
        }

        /// <summary>
        /// Extracts the pdf content
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private bool extractContent(string filename)
        {
            return false;
        }

        private string correctDate(string date)
        {
            // Upper-cases the input and replaces only the first month name found in
            // January-to-December order; for example "3. März" becomes "3. 03.". Text with no
            // month name is returned unchanged and not upper-cased.
            if (date.ToUpper().Contains("JANUAR"))
            {
                return date.ToUpper().Replace("JANUAR", "01.");
            }
            else if (date.ToUpper().Contains("FEBRUAR"))
            {
                return date.ToUpper().Replace("FEBRUAR", "02.");
            }
            else if (date.ToUpper().Contains("MÄRZ"))
            {
                return date.ToUpper().Replace("MÄRZ", "03.");
            }
            else if (date.ToUpper().Contains("APRIL"))
            {
                return date.ToUpper().Replace("APRIL", "04.");
            }
            else if (date.ToUpper().Contains("MAI"))
            {
                return date.ToUpper().Replace("MAI", "05.");
            }
            else if (date.ToUpper().Contains("JUNI"))
            {
                return date.ToUpper().Replace("JUNI", "06.");
            }
            else if (date.ToUpper().Contains("JULI"))
            {
                return date.ToUpper().Replace("JULI", "07.");
            }
            else if (date.ToUpper().Contains("AUGUST"))
            {
                return date.ToUpper().Replace("AUGUST", "08.");
            }
            else if (date.ToUpper().Contains("SEPTEMBER"))
            {
                return date.ToUpper().Replace("SEPTEMBER", "09.");
            }
            else if (date.ToUpper().Contains("OKTOBER"))
            {
                return date.ToUpper().Replace("OKTOBER", "10.");
            }
            else if (date.ToUpper().Contains("NOVEMBER"))
            {
                return date.ToUpper().Replace("NOVEMBER", "11.");
            }
            else if (date.ToUpper().Contains("DEZEMBER"))
            {
                return date.ToUpper().Replace("DEZEMBER", "12.");
            }
            else return date;
        }
    }
}
