/*
 * Groups imported BoGlueckwunschAnzeige ads into BOGlueckwunsch entries by the person's full name
 * and aligns their jubilee dates. sortiereAnzeigen resets three static fields and fills them. The
 * lookup methods and UngenaueAnzeigen read those fields afterwards, so they reflect only the
 * latest sort and cannot be used before the first one. A dated ad sets its group's date and
 * gathers ads with the same name and date. Undated ads take their group's date, or wait in the
 * unassigned list until a dated ad of that name arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business.Abstrakte.Klassen;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class GWAnzeigenSortierer
    {
        /// <summary>
        /// Groups built by the last sort. This is null until sortiereAnzeigen has run, so the
        /// lookups below throw NullReferenceException before then.
        /// </summary>
        static ArrayList _aryGlueckwuensche;
        /// <summary>
        /// Undated ads whose group has no date yet.
        /// </summary>
        static ArrayList _aryUnzugeordneteAnzeigen;
        /// <summary>
        /// The input array of the last sort, used by the matching search and the lookup by ID.
        /// </summary>
        static IAnzeige[] _aryAlleImportiertenAnzeigen;

        public static ArrayList sortiereAnzeigen(IAnzeige[] aryAlleImportierteTraueranzeigen, int licenceHolderID)
        {
            try
            {
                _aryGlueckwuensche = new ArrayList();
                _aryUnzugeordneteAnzeigen = new ArrayList();
                _aryAlleImportiertenAnzeigen = aryAlleImportierteTraueranzeigen;

                int iParty = 0;
                // Every element must be a BoGlueckwunschAnzeige. Any other IAnzeige makes the cast
                // throw, and the catch below then returns an empty list.
                foreach (BoGlueckwunschAnzeige anzeige1 in _aryAlleImportiertenAnzeigen)
                {
                    string strFullName1 = anzeige1._mMensch.gibVollenNamenDesLebewesens();

                    bool blnWirHabenDieHZBereits = GlueckwunschMitDiesemNamenBereitsVorhanden(strFullName1);
                    // For licence holder 98, an ad whose trimmed, lower-cased name is "raus"
                    // always opens a new group, so several groups can share that name.
                    if (licenceHolderID == 98)
                    {
                        if (strFullName1.Trim().ToLower() == "raus")
                            blnWirHabenDieHZBereits = false;
                    }


                    if (!blnWirHabenDieHZBereits)
                    {
                        BOGlueckwunsch neueHZ = new BOGlueckwunsch(anzeige1._mMensch.FirstName, anzeige1._mMensch.LastName);

                        // With valid dates, the group's ad list is replaced by a search over the
                        // whole input. That search picks up this ad and any later ads with the
                        // same name and jubilee date.
                        if (anzeige1._mMensch.hasValidDates())
                        {
                            neueHZ.DatumJubilaeum = anzeige1.OdBaseDateOfJubilee;
                            neueHZ.ZugeordneteAnzeigen = findeGleicheGlueckwuenscheInHZA(neueHZ);
                            int iCount = neueHZ.ZugeordneteAnzeigen.Count;
                        }
                        else
                        {
                            // Without dates, the group starts with this ad alone.
                            neueHZ.ZugeordneteAnzeigen.Add(anzeige1);
                        }

                        _aryGlueckwuensche.Add(neueHZ);

                        iParty++;

                    }
                    else //Hochzeit mit dem Namen ist bereits vorhanden
                    {
                        // The group is looked up by FirstName + " " + LastName, while the
                        // existence check used gibVollenNamenDesLebewesens. Both must give the
                        // same text, or hz is null and the next access throws into the catch.
                        BOGlueckwunsch hz = holeGlueckwunschMitData(anzeige1._mMensch.FirstName, anzeige1._mMensch.LastName);

                        if (anzeige1._mMensch.hasValidDates() )
                        {
                            bool blnUnregisterAdFromHZ = true;
                            // An ad already gathered by the matching search is recognised by its
                            // Extid.
                            foreach (BoGlueckwunschAnzeige anz in hz.ZugeordneteAnzeigen)
                            {
                                if (anz.Extid == anzeige1.Extid) blnUnregisterAdFromHZ = false;
                            }

                            // A dated ad gives an undated group its date and pulls in the waiting
                            // unassigned ads of the same name. Iterating a copy made by ToArray
                            // lets Remove run inside the loop.
                            if (!hz.HasValidDates)
                            {
                                hz.DatumJubilaeum = anzeige1.OdBaseDateOfJubilee;
                                foreach (BoGlueckwunschAnzeige unz in _aryUnzugeordneteAnzeigen.ToArray())
                                {
                                    if (unz._mMensch.gibVollenNamenDesLebewesens().Equals(hz.FullName))
                                    {
                                        hz.ZugeordneteAnzeigen.Add(unz);
                                        _aryUnzugeordneteAnzeigen.Remove(unz);
                                    }
                                }
                            }
                            // An ad that the matching search already assigned is not added again.
                            if (blnUnregisterAdFromHZ)
                                hz.ZugeordneteAnzeigen.Add(anzeige1);
                        }
                        else
                        {
                            if (hz.HasValidDates)
                            {
                                // The undated ad takes over the group's date before it is added.
                                anzeige1.OdBaseDateOfJubilee = hz.DatumJubilaeum;
                                hz.ZugeordneteAnzeigen.Add(anzeige1);

                            }
                            else
                            {
                                // Ads without dates whose group also lacks dates are kept apart in
                                // UngenaueAnzeigen until a later dated ad of the name attaches them.
                                _aryUnzugeordneteAnzeigen.Add(anzeige1);
                            }
                        }
                    }
                }

                /*
                 * Extrabehandlung für mehrere Gedenkanzeigen zu einem HZ. Unterschiedliche Jubiläumsdaten werden somit egalisiert.
                 * */
                foreach (BOGlueckwunsch hz in _aryGlueckwuensche)
                {
                    // Once all ads are placed, every undated ad in a dated group gets the group's
                    // date. Ads that carry their own valid date keep it.
                    if (hz.HasValidDates)
                    {
                        foreach (BoGlueckwunschAnzeige anz in hz.ZugeordneteAnzeigen)
                        {
                            if (!anz.hasValidDates())
                            {
                                anz.OdBaseDateOfJubilee = hz.DatumJubilaeum;
                            }
                        }
                    }
                }
                return _aryGlueckwuensche;
            }
            catch (Exception exSortAnzeigen)
            {
                // Any exception ends the sort with an empty list and the message is not passed on.
                // The static fields keep whatever state was built up to that point.
                string meldung = exSortAnzeigen.Message;
                return new ArrayList();
            }

        }

        private static List<IAnzeige> findeGleicheGlueckwuenscheInHZA(BOGlueckwunsch newGlueckwunsch)
        {
            try
            {
                List<IAnzeige> aryGleicheAnzeigen = new List<IAnzeige>();

                foreach (BoGlueckwunschAnzeige anzeige1 in _aryAlleImportiertenAnzeigen)
                {
                    string strFullName1 = anzeige1._mMensch.gibVollenNamenDesLebewesens();
                    // Both name and jubilee date must match, so ads of the same name with a
                    // different date stay out of the new group.
                    if (strFullName1.Equals(newGlueckwunsch.FullName) && anzeige1.OdBaseDateOfJubilee == newGlueckwunsch.DatumJubilaeum)
                    {
                        aryGleicheAnzeigen.Add(anzeige1);
                    }
                }
                return aryGleicheAnzeigen;
            }
            catch (Exception exFindeGleicheHz)
            {
                string message = exFindeGleicheHz.Message;
                // On an exception the new group ends up with no ads.
                return new List<IAnzeige>();
            }

        }

        private static bool GlueckwunschMitDiesemNamenBereitsVorhanden(string strFullName)
        {
            foreach (BOGlueckwunsch glw in _aryGlueckwuensche)
            {
                if (glw.FullName.Equals(strFullName)) return true;
            }
            return false;
        }

        private static BOGlueckwunsch holeGlueckwunschMitData(string firstName, string lastName)
        {
            try
            {
                foreach (BOGlueckwunsch glw in _aryGlueckwuensche)
                {
                    // Returns the first group with that name, or null. If an exception occurs, it
                    // shows a MessageBox and returns null.
                    if (glw.FullName.Equals(firstName + " " + lastName)) return glw;
                }
                return null;
            }
            catch (Exception hdfhu)
            {
                MessageBox.Show("holeGlueckwunschMitData - strFullName2: " + firstName + " und " + lastName + " |ex: " + hdfhu.Message);
                return null;
            }

        }

        private static bool LebeWesenMitDiesemNamenBereitsVorhanden(string strFullName)
        {
            foreach (ILebewesen stammanzeige in _aryGlueckwuensche)
            {
                if (stammanzeige.gibVollenNamenDesLebewesens().Equals(strFullName)) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the live list from the last sort rather than a copy, so changing it changes the
        /// sorter's state.
        /// </summary>
        public static ArrayList UngenaueAnzeigen
        {
            get
            {
                return _aryUnzugeordneteAnzeigen;
            }
        }

        /// <summary>
        /// Searches the input of the last sort rather than the groups, and returns the first ad
        /// with that Extid or null.
        /// </summary>
        public static BoGlueckwunschAnzeige GetGlueckwunschanzeigeByID(string strID)
        {
            foreach (BoGlueckwunschAnzeige anzeige in _aryAlleImportiertenAnzeigen)
            {
                if (anzeige.Extid.Equals(strID)) return anzeige;
            }
            return null;
        }

        /// <summary>
        /// Returns the BOGlueckwunsch groups with that full name, not ads. More than one is
        /// returned only when groups share a name, as with the licence holder 98 case.
        /// </summary>
        public static ArrayList GetTraueranzeigenByFullName(string strFullName)
        {
            ArrayList aryAnzeigen = new ArrayList();
            foreach (BOGlueckwunsch glw in _aryGlueckwuensche)
            {
                if (glw.FullName.Equals(strFullName))
                {
                    aryAnzeigen.Add(glw);
                }
            }
            return aryAnzeigen;
        }

        public static BOGlueckwunsch getGlueckwunschByFullName(string strFullName)
        {
            foreach (BOGlueckwunsch glw in _aryGlueckwuensche)
            {
                if (glw.FullName.Equals(strFullName))
                {
                    return glw;
                }
            }

            // Reached when no group matches; the exception message is the fixed text
            // KeinHochzeitMitDiesemNamenGefundenException.
            throw new Exception("KeinHochzeitMitDiesemNamenGefundenException");
            }
    }
}
