/*
 * Groups imported BOHochzeitsanzeige ads into BOHochzeit entries keyed by the partners' first
 * names joined with " und ", and aligns their wedding days. sortiereAnzeigen resets three static
 * fields and fills them. The lookups and UngenaueAnzeigen read those fields later, so they reflect
 * only the last sort and fail before the first one. When the first ad of a key has valid dates for
 * both partners, its new group collects every imported ad with that key. Later undated ads take
 * the group's wedding date, or wait in the unassigned list until a dated ad arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business.Abstrakte.Klassen;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class HZAnzeigenSortierer
    {
        /// <summary>
        /// Groups built by the last sort; null until sortiereAnzeigen has run.
        /// </summary>
        static ArrayList _aryHochzeiten;
        /// <summary>
        /// Undated ads whose group has no date yet.
        /// </summary>
        static ArrayList _aryUnzugeordneteAnzeigen;
        /// <summary>
        /// The input array of the last sort, used by the matching search and the lookup by ID.
        /// </summary>
        static IAnzeige[] _aryAlleImportiertenAnzeigen;

        public static ArrayList sortiereAnzeigen(IAnzeige[] aryAlleImportierteTraueranzeigen)
        {
            try
            {
                _aryHochzeiten = new ArrayList();
                _aryUnzugeordneteAnzeigen = new ArrayList();
                _aryAlleImportiertenAnzeigen = aryAlleImportierteTraueranzeigen;

                int iParty = 0;
                // Every element must be a BOHochzeitsanzeige. Any other IAnzeige makes the cast
                // throw, and the catch returns an empty list.
                foreach (BOHochzeitsanzeige anzeige1 in _aryAlleImportiertenAnzeigen)
                {
                    // The key uses first names only and keeps partner order. For example, Anna and
                    // Ben give "Anna und Ben", which differs from "Ben und Anna", and two couples
                    // with the same first names share one group.
                    string strFullName1 = anzeige1._mMenschPartner1.FirstName + " und " + anzeige1._mMenschPartner2.FirstName;
                    
                    bool blnWirHabenDieHZBereits = HochzeitMitDiesemNamenBereitsVorhanden(strFullName1);
                    if (!blnWirHabenDieHZBereits)
                    {
                        BOHochzeit neueHZ = new BOHochzeit(anzeige1._mMenschPartner1, anzeige1._mMenschPartner2);

                        // Both partners need valid dates. The list is then replaced by all input
                        // ads with the same key, whatever their dates.
                        if (anzeige1._mMenschPartner1.hasValidDates() && anzeige1._mMenschPartner2.hasValidDates())
                        {
                            neueHZ.ZugeordneteAnzeigen = findeGleicheHochzeitenInHZA(neueHZ);
                            int iCount = neueHZ.ZugeordneteAnzeigen.Count;
                        }
                        else
                        {
                            neueHZ.ZugeordneteAnzeigen.Add(anzeige1);
                        }

                        _aryHochzeiten.Add(neueHZ);

                        iParty++;
                    }
                    else
                    {
                        // Builds the same key as the existence check, so this finds the group that
                        // check saw.
                        BOHochzeit hz = holeHochzeitMitData(anzeige1._mMenschPartner1, anzeige1._mMenschPartner2);
                        
                        if (anzeige1._mMenschPartner1.hasValidDates() && anzeige1._mMenschPartner2.hasValidDates())
                        {
                            bool blnUnregisterAdFromHZ = true;
                            foreach (BOHochzeitsanzeige anz in hz.ZugeordneteAnzeigen)
                            {
                                if (anz.extid == anzeige1.extid) blnUnregisterAdFromHZ = false;
                            }

                            // An undated group takes this ad's wedding day and absorbs the waiting
                            // unassigned ads of the same key. Iterating a copy lets Remove run
                            // inside the loop.
                            if (!hz.HasValidDates)
                            {
                                hz.WeddingDate = anzeige1.WeddingDay;
                                foreach (BOHochzeitsanzeige unz in _aryUnzugeordneteAnzeigen.ToArray())
                                {
                                    if ((unz._mMenschPartner1.FirstName + " und " + unz._mMenschPartner2.FirstName).Equals(hz.FullName))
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
                                // The undated ad takes over the group's wedding date.
                                anzeige1.WeddingDay = hz.WeddingDate;
                                // The matching search takes undated ads of the names as well.
                                if (!hz.ZugeordneteAnzeigen.Contains(anzeige1))
                                    hz.ZugeordneteAnzeigen.Add(anzeige1);
                            }
                            else
                            {
                                // When both the ad and its group lack dates, the ad waits here
                                // until a dated ad of the same key arrives.
                                _aryUnzugeordneteAnzeigen.Add(anzeige1);
                            }
                        }
                    }
                }

                /*
                 * Extrabehandlung für mehrere Gedenkanzeigen zu einem HZ. Unterschiedliche Jubiläumsdaten werden somit egalisiert.
                 * */
                foreach (BOHochzeit hz in _aryHochzeiten)
                {
                    // After all ads are placed, every undated ad in a dated group gets the group's
                    // wedding date. Ads with their own valid dates keep them.
                    if (hz.HasValidDates)
                    {
                        foreach (BOHochzeitsanzeige anz in hz.ZugeordneteAnzeigen)
                        {
                            if (!anz.hasValidDates())
                            {
                                anz.WeddingDay = hz.WeddingDate;
                            }
                        }
                    }
                }
                return _aryHochzeiten;
            }
            catch (Exception exSortAnzeigen)
            {
                // Any exception ends the sort with an empty list. The static fields keep the state
                // built so far.
                string meldung = exSortAnzeigen.Message;
                return new ArrayList();
            }

        }

        private static List<IAnzeige> findeGleicheHochzeitenInHZA(BOHochzeit newHochzeit)
        {
            try
            {
                List<IAnzeige> aryGleicheAnzeigen = new List<IAnzeige>();

                foreach (BOHochzeitsanzeige anzeige1 in _aryAlleImportiertenAnzeigen)
                {
                    string strFullName2 = anzeige1._mMenschPartner1.FirstName + " und " + anzeige1._mMenschPartner2.FirstName;
                    // Matches on the key only and does not compare dates, unlike the search in
                    // GWAnzeigenSortierer.
                    if (strFullName2 == newHochzeit.FullName)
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

        private static bool HochzeitMitDiesemNamenBereitsVorhanden(string strFullName)
        {
            foreach (BOHochzeit hzn in _aryHochzeiten)
            {
                if ( hzn.FullName.Equals(strFullName) ) return true;
            }
            return false;
        }

        private static BOHochzeit holeHochzeitMitData(BOMensch partner1, BOMensch partner2)
        {
            try
            {
                foreach (BOHochzeit hzn in _aryHochzeiten)
                { 
                    // Returns the first group with the key, or null. If an exception occurs, it
                    // shows a MessageBox and returns null.
                    if (hzn.FullName.Equals(partner1.FirstName + " und " + partner2.FirstName)) return hzn; 
                }
                return null;
            }
            catch(Exception hdfhu)
            {
                MessageBox.Show("holeHochzeitMitData - strFullName2: " + partner1.FirstName + " und " + partner2.FirstName + " |ex: " + hdfhu.Message); 
                return null;
            }
            
        }

        private static bool LebeWesenMitDiesemNamenBereitsVorhanden(string strFullName)
        {
            foreach (ILebewesen stammanzeige in _aryHochzeiten)
            {
                if (stammanzeige.gibVollenNamenDesLebewesens().Equals(strFullName)) return true;
            }
            return false;
        }

        public static ArrayList UngenaueAnzeigen
        {
            get
            {
                // Returns the live list from the last sort rather than a copy.
                return _aryUnzugeordneteAnzeigen;
            }
        }

        /// <summary>
        /// Searches the input of the last sort rather than the groups, and returns the first ad
        /// with that extid or null.
        /// </summary>
        public static BOHochzeitsanzeige GetHochzeitsanzeigeByID(string strID)
        {
            foreach (BOHochzeitsanzeige anzeige in _aryAlleImportiertenAnzeigen)
            {
                if (anzeige.extid.Equals(strID)) return anzeige;
            }
            return null;
        }

        /// <summary>
        /// Returns the BOHochzeit groups whose FullName equals the given text, not ads.
        /// </summary>
        public static ArrayList GetTraueranzeigenByFullName(string strFullName)
        {
            ArrayList aryAnzeigen = new ArrayList();
            foreach (BOHochzeit stammAnzeige in _aryHochzeiten)
            {
                if (stammAnzeige.FullName.Equals(strFullName))
                {
                    aryAnzeigen.Add(stammAnzeige);
                }
            }
            return aryAnzeigen;
        }

        /// <summary>
        /// Returns the first matching group and throws an Exception with the fixed message
        /// KeinHochzeitMitDiesemNamenGefundenException when none matches.
        /// </summary>
        public static BOHochzeit getVerstorbenerByFullName(string strFullName)
        {
            foreach (BOHochzeit stammAnzeige in _aryHochzeiten)
            {
                if (stammAnzeige.FullName.Equals(strFullName))
                {
                    return stammAnzeige;
                }
            }

            throw new Exception("KeinHochzeitMitDiesemNamenGefundenException");
        }
    }
}
