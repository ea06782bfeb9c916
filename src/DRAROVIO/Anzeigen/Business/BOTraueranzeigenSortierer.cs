/*
 * Groups imported death notices into deceased persons, keyed by the person's full name.
 * sortiereTraueranzeigen walks the input once. It creates a BOVS1 (dated) or BOVS2 (undated) for
 * each name not yet seen, attaches later notices to the person already built, and parks undated
 * notices whose person has no dated notice yet. It then copies each dated person's dates onto that
 * person's undated notices. All state lives in static fields that every sort call resets, and the
 * lookup methods read the result of the most recent call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace DRAROVIO.Anzeigen.Business
{

    /// <summary>
    /// Holds no instance state; every member is static and works on the three fields below.
    /// </summary>
    internal class BOTraueranzeigenSortierer
    {
        /// <summary>
        /// Deceased persons built by the last sort, in creation order; each one's position equals
        /// the counter-based ID it was given (0, 1, 2 ...).
        /// </summary>
        private static ArrayList _aryVerstorbenen;
        /// <summary>
        /// Undated notices whose person had no dated notice when they were read; entries move out
        /// again when a later dated notice for the same name arrives.
        /// </summary>
        private static ArrayList _aryUnzugeordneteTraueranzeigen;
        /// <summary>
        /// The input array of the last sort, kept so findeGleicheVestorbeneInTA and
        /// GetTraueranzeigeByID can search all notices, including ones the loop has not reached
        /// yet.
        /// </summary>
        private static IAnzeige[] _aryAlleImportiertenAnzeigen;

        /// <summary>
        /// Every input element must be a BOTraueranzeige, because the loop casts to it. Notices are
        /// matched by exact full-name string, and dates are compared only when a new dated person
        /// is created. Trace: A (Anna Berg, no dates), B (Anna Berg, no dates), C (Anna Berg,
        /// dated). A creates a BOVS2 holding A. B is parked in UngenaueAnzeigen. C sets the
        /// person's dates, pulls B back and is itself added. The final pass then copies the dates
        /// onto A and B.
        /// </summary>
        public static ArrayList sortiereTraueranzeigen(IAnzeige[] aryAlleImportierteTraueranzeigen)
        {
            try
            {
                // Reset on every call so one import's results do not mix with the previous one's.
                _aryVerstorbenen = new ArrayList();
                _aryUnzugeordneteTraueranzeigen = new ArrayList();
                _aryAlleImportiertenAnzeigen = aryAlleImportierteTraueranzeigen;
                // ID for the next new person; it grows only when a person is created.
                int iCounter = 0;

                foreach (BOTraueranzeige mTA in _aryAlleImportiertenAnzeigen)
                {
                    string strFullName = mTA._mMensch.gibVollenNamenDesLebewesens();
                    bool bVerstMitDiesemNamenBereitVorhanden = VerstorbenerMitDiesemNamenBereitsVorhanden(strFullName);

                    if (!bVerstMitDiesemNamenBereitVorhanden)
                    {
                        BOVerstorbener mVs;
                        // A dated first notice becomes a BOVS1 that carries the notice's dates.
                        if (mTA._mMensch.hasValidDates())
                        {
                            mVs = new BOVS1(mTA._mMensch.FirstName, mTA._mMensch.LastName, mTA._mMensch.DayOfBirth, mTA._mMensch.DayOfDeath, iCounter);
                            // Collects every notice in the whole input with the same name and
                            // identical birth and death dates, including this one and ones later
                            // in the array. Those later ones reach the else branch and are skipped
                            // there by the extid check.
                            mVs.ZugeordneteTraueranzeigen = findeGleicheVestorbeneInTA(mVs);
                            int iZugeordnete = mVs.ZugeordneteTraueranzeigen.Count;
                        }
                        else
                        {
                            // An undated first notice becomes a BOVS2 whose dates stay at the
                            // MaxValue defaults; only this notice is attached.
                            mVs = new BOVS2(mTA._mMensch.FirstName, mTA._mMensch.LastName, iCounter);
                            mVs.ZugeordneteTraueranzeigen.Add(mTA);
                        }
                        _aryVerstorbenen.Add(mVs);
                        iCounter++;
                    }
                    else
                    {
                        // check if it has valid birth/death days wether to add the data or not and if first entry then just add
                        // first check if verst has valid dates and if not then ist zugeord comparison not possible
                        BOVerstorbener mVs = holeVerstMitData(mTA._mMensch.gibVollenNamenDesLebewesens());

                        // mVs is not null here, because the name check above found a person with
                        // this name. In this branch a dated notice joins that person by name
                        // alone, even if its dates differ from the person's.
                        if (mTA._mMensch.hasValidDates())
                        {
                            // The flag stays true while the notice is not yet attached and turns
                            // false when an attached notice has the same extid. An example is a
                            // notice already pulled in by findeGleicheVestorbeneInTA.
                            bool bHasAlreadyDeklaration = true;
                            //check if anzeige is not already add
                            foreach (BOTraueranzeige mAny in mVs.ZugeordneteTraueranzeigen)
                            {
                                if (mAny.extid == mTA.extid)
                                    bHasAlreadyDeklaration = false;
                            }

                            //if added before just overwrite dates, if first time then simply add
                            if (!mVs.HasValidDates)
                            {
                                // The person has no attached dated notice yet, so this notice's
                                // dates become the person's; parked undated notices with the same
                                // name are then moved over to the person.
                                mVs.DatumGeboren = mTA._mMensch.DayOfBirth;
                                mVs.DatumGestorben = mTA._mMensch.DayOfDeath;
                                // Iterating a ToArray copy allows removing entries from the parked
                                // list inside the loop.
                                foreach (BOTraueranzeige mUnz in _aryUnzugeordneteTraueranzeigen.ToArray())
                                {
                                    if (mUnz._mMensch.gibVollenNamenDesLebewesens().Equals(mVs.FullName))
                                    {
                                        mVs.ZugeordneteTraueranzeigen.Add(mUnz);
                                        _aryUnzugeordneteTraueranzeigen.Remove(mUnz);
                                    }
                                }
                            }

                            // Added only after the date block, so the HasValidDates test above saw
                            // the person's state before this notice.
                            if (bHasAlreadyDeklaration)
                                mVs.ZugeordneteTraueranzeigen.Add(mTA);
                        }
                        else
                        {
                            //if no dates, then check if verstorbene has dates
                            if (mVs.HasValidDates)
                            {
                                // An undated notice for a dated person gets the person's dates
                                // written onto the notice itself before it is attached.
                                mTA._mMensch.DayOfBirth = mVs.DatumGeboren;
                                mTA._mMensch.DayOfDeath = mVs.DatumGestorben;
                                mVs.ZugeordneteTraueranzeigen.Add(mTA);
                            }
                            else
                            {
                                // Notices with no dates whose person has no dated notice yet are
                                // set aside. They stay in UngenaueAnzeigen unless a later dated
                                // notice for the person attaches them.
                                _aryUnzugeordneteTraueranzeigen.Add(mTA);
                            }
                        }
                    }
                }

                // Runs after the whole input so that notices attached while their person was still
                // undated, such as a BOVS2's first notice, receive the dates found later.
                foreach (BOVerstorbener mVs in _aryVerstorbenen)
                {
                    if (mVs.HasValidDates)
                    {
                        foreach (BOTraueranzeige mTA in mVs.ZugeordneteTraueranzeigen)
                        {
                            if (!mTA._mMensch.hasValidDates())
                            {
                                mTA._mMensch.DayOfBirth = mVs.DatumGeboren;
                                mTA._mMensch.DayOfDeath = mVs.DatumGestorben;
                            }
                        }
                    }
                }
                return _aryVerstorbenen;
            }
            catch (Exception ex)
            {
                String strFehler = ex.Message;
                // Any exception during sorting yields an empty list; the static lists keep
                // whatever partial state they had reached.
                return new ArrayList();
            }
        }

        /// <summary>
        /// Linear scan comparing FullName with ordinal, case-sensitive string Equals.
        /// </summary>
        private static bool VerstorbenerMitDiesemNamenBereitsVorhanden(string strFullName)
        {
            foreach (BOVerstorbener mVS in _aryVerstorbenen)
            {
                if (mVS.FullName.Equals(strFullName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the first person whose FullName equals the string, or null when none does; a
        /// failure is shown in a message box and also yields null.
        /// </summary>
        private static BOVerstorbener holeVerstMitData(string strFullName2)
        {
            try
            {
                foreach (BOVerstorbener mVs in _aryVerstorbenen)
                {
                    if (mVs.FullName.Equals(strFullName2))
                        return mVs;
                }
                return null;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("holeVerstMitData - strFullName2: " + strFullName2 + " |ex: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds a new list of all imported notices matching the person's name and both dates
        /// exactly (DateTime.Equals compares ticks); an exception yields an empty list.
        /// </summary>
        private static List<IAnzeige> findeGleicheVestorbeneInTA(BOVerstorbener mVerst)
        {
            try
            {
                List<IAnzeige> mListGleicheTA = new List<IAnzeige>();
                foreach (BOTraueranzeige mTA in _aryAlleImportiertenAnzeigen)
                {
                    if (mTA._mMensch.gibVollenNamenDesLebewesens().Equals(mVerst.FullName) &&
                        mTA._mMensch.DayOfBirth.Equals(mVerst.DatumGeboren) &&
                        mTA._mMensch.DayOfDeath.Equals(mVerst.DatumGestorben))
                    {
                        mListGleicheTA.Add(mTA);
                    }
                }

                return mListGleicheTA;
            }
            catch (Exception ex)
            {
                String strFehler = ex.Message;
                return new List<IAnzeige>();
            }
        }

        private static bool LebeWesenMitDiesemNamenBereitsVorhanden(string strFullName)
        {
            foreach (ILebewesen mLeb in _aryVerstorbenen)
            {
                if (mLeb.gibVollenNamenDesLebewesens().Equals(strFullName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The parked undated notices of the last sort; null until sortiereTraueranzeigen has run
        /// once.
        /// </summary>
        public static ArrayList UngenaueAnzeigen
        {
            get { return _aryUnzugeordneteTraueranzeigen; }
        }

        /// <summary>
        /// Searches the last input array by extid and returns the first match, or null.
        /// </summary>
        public static BOTraueranzeige GetTraueranzeigeByID(String strID)
        {
            foreach (BOTraueranzeige mTa in _aryAlleImportiertenAnzeigen)
            {
                if (mTa.extid.Equals(strID))
                    return mTa;
            }
            return null;
        }

        /// <summary>
        /// The returned list holds BOVerstorbener objects, one for each person whose FullName
        /// matches, not the notices themselves.
        /// </summary>
        public static ArrayList GetTraueranzeigenByFullName(String strFullName)
        {
            ArrayList aryTraueranzeigen = new ArrayList();
            foreach (BOVerstorbener mVerst in _aryVerstorbenen)
            {
                if (mVerst.FullName.Equals(strFullName))
                    aryTraueranzeigen.Add(mVerst);
            }
            return aryTraueranzeigen;
        }

        /// <summary>
        /// Returns the first person with this FullName. Unlike holeVerstMitData, which returns
        /// null, it throws a plain Exception when none matches.
        /// </summary>
        public static BOVerstorbener getVerstorbenerByFullName(string strFullName)
        {
            foreach (BOVerstorbener mVerst in _aryVerstorbenen)
            {
                if (mVerst.FullName.Equals(strFullName))
                {
                    return mVerst;
                }
            }
            throw new Exception("KeinVerstorbenerMitDiesemNamenGefundenException");
        }
    }
}
