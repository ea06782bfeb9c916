/*
 * Groups imported birth ads into BOBaby entries by the baby's full name and fills in missing birth
 * dates. sortiereAnzeigen must run first: it resets the three static fields that every other
 * public member reads, so before that call they are null and those loops throw. Each ad joins the
 * group of its name, starts a new group, or waits in the unassigned list until a dated ad of that
 * name arrives. After grouping, each undated ad in a dated group gets the group's date written
 * onto its own baby.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Model;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BAAnzeigenSortierer
    {
        private static ArrayList _aryBaby;
        /// <summary>
        /// Undated ads reached while their name group had no dated ad yet; UngenaueAnzeigen exposes
        /// this list.
        /// </summary>
        private static ArrayList _aryUnzugeordneteAnzeigen;

        /// <summary>
        /// The same array object passed to the last sortiereAnzeigen call; findeGleicheBabysInHZA
        /// and GetBabyAnzeigeByID search it.
        /// </summary>
        private static IAnzeige[] _aryAlleImportiertenAnzeigen;

        /// <summary>
        /// Returns the groups as an ArrayList of BOBaby. Example: ads A and C for "Anna Muster"
        /// share one birth date, and B has no date; processed in order A, B, C. A starts a group
        /// whose list is [A, C] from findeGleicheBabysInHZA. B finds that group dated, takes its
        /// date and is appended. C is skipped because the group already holds it.
        /// </summary>
        public static ArrayList sortiereAnzeigen(IAnzeige[] aryAlleImportierteTraueranzeigen)
        {
            try
            {
                _aryBaby = new ArrayList();

                _aryUnzugeordneteAnzeigen = new ArrayList();
                _aryAlleImportiertenAnzeigen = aryAlleImportierteTraueranzeigen;

                // Each element is cast to BOBabyAnzeige; an IAnzeige of another type throws
                // InvalidCastException, and the catch below turns that into an empty result.
                foreach (BOBabyAnzeige traueranzeige in _aryAlleImportiertenAnzeigen)
                {
                    string strFullName = traueranzeige._mMensch_Baby.gibVollenNamenDesLebewesens();
                    bool isBaby = GlueckwunschMitDiesemNamenBereitsVorhanden(strFullName);

                    
                    if (!isBaby)
                    {// Baby mit diesem Namen gibt es noch nicht, also anlegen und zur Liste hinzufügen
                      
                        // The new group wraps this ad's own BOMensch objects, so its FullName and
                        // DatumGeboren come from this ad's baby.
                        BOBaby newBaby = new BOBaby(traueranzeige._mMensch_Baby, traueranzeige._mMensch_Mother, traueranzeige._mMensch_Father);
                        if (traueranzeige._mMensch_Baby.hasValidDates())
                        {
                            // Replaces the constructor's empty list with every imported ad that
                            // has the same full name and the same DayOfBirth, this ad included.
                            newBaby.ZugeordneteAnzeigen = findeGleicheBabysInHZA(newBaby);
                        }
                        else
                        {
                            newBaby.ZugeordneteAnzeigen.Add(traueranzeige);
                        }
                           

                        _aryBaby.Add(newBaby);
                    }
                    else
                    {
                        // Looks the group up again by first and last name joined with one space;
                        // returns null if none matches.
                        BOBaby Baby = holeBabyMitData(traueranzeige._mMensch_Baby.FirstName, traueranzeige._mMensch_Baby.LastName);
                      
                        if (traueranzeige._mMensch_Baby.hasValidDates())
                        {
                            // A group holding only undated ads takes this ad's birth date, and the
                            // setter writes it onto the baby of the ad that created the group.
                            // Unassigned ads of this name are then moved into the group.
                            if(!Baby.HasValidDates){
                                Baby.DatumGeboren = traueranzeige._mMensch_Baby.DayOfBirth;
                                // Iterates over a copy, because removing from the ArrayList inside
                                // its own foreach would throw InvalidOperationException.
                                foreach (BOBabyAnzeige unz in _aryUnzugeordneteAnzeigen.ToArray())
                                {
                                    if (unz._mMensch_Baby.gibVollenNamenDesLebewesens().Equals(Baby.FullName))
                                    {
                                        Baby.ZugeordneteAnzeigen.Add(unz);
                                        _aryUnzugeordneteAnzeigen.Remove(unz);
                                    }
                                }
                            }
                            // An ad of the group's birth date is in it already through
                            // findeGleicheBabysInHZA.
                            if (!Baby.ZugeordneteAnzeigen.Contains(traueranzeige))
                                Baby.ZugeordneteAnzeigen.Add(traueranzeige);
                        }
                        else 
                        {
                            // An undated ad that joins a dated group gets the group's birth date
                            // at once.
                            if (Baby.HasValidDates)
                            {
                                traueranzeige._mMensch_Baby.DayOfBirth = Baby.DatumGeboren;
                                Baby.ZugeordneteAnzeigen.Add(traueranzeige);
                            }
                            else
                            {
                                // These ads stay in UngenaueAnzeigen unless a later dated ad of
                                // the name attaches them to its group.
                                _aryUnzugeordneteAnzeigen.Add(traueranzeige);
                            }
                        }

                    }

                }
                //Anzeigen ohne gültiges Datum bekommen das Geburtsdatum des Babys
                foreach (BOBaby glueckwunsch in _aryBaby)
                {
                    // This also reaches undated ads that were put in the group before it became
                    // dated.
                    if (glueckwunsch.HasValidDates)
                    {
                        foreach (BOBabyAnzeige gl in glueckwunsch.ZugeordneteAnzeigen)
                        {
                            if (!gl.hasValidDates())
                            {
                                gl._mMensch_Baby.DayOfBirth = glueckwunsch.DatumGeboren;
                            }
                        }  
                    }
                }

                return _aryBaby;
            }
            catch (Exception)
            {
                // On any failure an empty list is returned, while the static fields keep whatever
                // the loop had built so far.
                return new ArrayList();
            }
        
        }

        /// <summary>
        /// Matches on both full name and exact DayOfBirth, so an ad with the same name but another
        /// date is left out. If the search throws, an empty list is returned.
        /// </summary>
        private static List<IAnzeige> findeGleicheBabysInHZA(BOBaby newBaby)
        {
            try
            {
                List<IAnzeige> listZugeordnet = new List<IAnzeige>();

                foreach (BOBabyAnzeige traueranzeige in _aryAlleImportiertenAnzeigen)
                {
                    if ((traueranzeige._mMensch_Baby).gibVollenNamenDesLebewesens().Equals(newBaby.FullName)
                        && traueranzeige._mMensch_Baby.DayOfBirth == (newBaby.DatumGeboren))
                    {
                        //neue Anzeige zu Liste hinzufügen
                        listZugeordnet.Add(traueranzeige);
                    }
                }

                return listZugeordnet;
            }
            catch (Exception)
            {
                return new List<IAnzeige>();
            }  
        
        }

        /// <summary>
        /// True as soon as any existing group's FullName equals the given name; false when there
        /// are no groups yet.
        /// </summary>
        private static bool GlueckwunschMitDiesemNamenBereitsVorhanden(String strFullName)
        {
              foreach (BOBaby hbo in _aryBaby)
            {

                if (hbo.FullName.Equals(strFullName))
                    return true;   
            }
            return false;
        }

        /// <summary>
        /// Returns the first group whose FullName equals firstName + " " + lastName, or null if
        /// none does. An exception is shown in a message box and also yields null.
        /// </summary>
        private static BOBaby holeBabyMitData(String firstName, String lastName)
        {
            try
            {
                foreach (BOBaby hbo in _aryBaby)
                {

                    if (hbo.FullName.Equals(firstName + " " + lastName))
                        return hbo;
                }
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("holeGlueckwunschMitData - strFullName2: "+firstName + " und " + lastName + " |ex: "+ex.Message);
                return null;
            }
             
        }

        private static bool LebeWesenMitDiesemNamenBereitsVorhanden(String strFullName)
        {
            foreach (ILebewesen lbw in _aryBaby)
            {

                if (lbw.gibVollenNamenDesLebewesens().Equals(strFullName))
                    return true;
            }
            return false;
        }
        
        public static ArrayList UngenaueAnzeigen
        {
            get { return _aryUnzugeordneteAnzeigen; }
        }

        /// <summary>
        /// Linear search of the last imported ads by extid; returns the first match, or null if
        /// none matches.
        /// </summary>
        public static BOBabyAnzeige GetBabyAnzeigeByID(String strID)
        {
            foreach (BOBabyAnzeige traueranzeige in _aryAlleImportiertenAnzeigen)
            {
                if (traueranzeige.extid.Equals(strID))
                    return traueranzeige;
            }

            return null;
        }

        public static ArrayList GetBabysByFullName(String strFullName)
        {
            ArrayList tod = new ArrayList();

            foreach (BOBaby lw in _aryBaby)
            {
                if (lw.FullName.Equals(strFullName))
                {
                    tod.Add(lw);
                }
            }
            return tod;

        }

        /// <summary>
        /// Returns only the first match, and throws an Exception with a fixed message when no group
        /// has the name.
        /// </summary>
        public static BOBaby getBabyByFullName(String strFullName)
        {
            foreach (BOBaby lw in _aryBaby)
            {
                if (lw.FullName.Equals(strFullName))
                {
                    return lw;
                }
            }

            throw new Exception("KeinHochzeitMitDiesemNamenGefundenException");
        }
    }
}
