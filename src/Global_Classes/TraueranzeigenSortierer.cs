/*
 * Keeps static lists of Verstorbener entries and imported notices and looks entries up by full
 * name, extid and dates. The two sort methods return new empty lists. Lookups use String.Equals,
 * which is ordinal and case-sensitive. They read the static fields directly, so a list that is
 * null makes its foreach throw NullReferenceException.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.Global_Classes
{
    class TraueranzeigenSortierer
    {
        static ArrayList _aryVerstorbenen;
        static ArrayList _aryAlleImportiertenTraueranzeigen;
        static ArrayList _aryUnzugeordneteTraueranzeigen;
        static IAnzeige[] _aryAlleImportiertenAnzeigen;
       
        #region sortiereTraueranzeigen

        /// <summary>
        /// The argument is ignored. _aryVerstorbenen is replaced by a new empty list and that same
        /// instance is returned, so items the caller adds to it become visible to the lookups.
        /// </summary>
        public static ArrayList sortiereTraueranzeigen(ArrayList aryAlleImportierteTraueranzeigen)
        {
            _aryVerstorbenen = new ArrayList();

            return _aryVerstorbenen;
        }

        public static ArrayList sortiereAnzeigen(IAnzeige[] aryAlleImportiertenAnzeigen)
        {
            return new ArrayList();
        }
        
        /// <summary>
        /// Holt das Verstorbenenobjekt aus der Verstorbenen Arraylist mi fullname
        /// </summary>
        private static Verstorbener holeVerstMitData(String strFullName2)
        {
            // A missing name gives null, and an exception such as a null list is shown in a
            // message box and also gives null.
            try
            {
                foreach (Verstorbener v in _aryVerstorbenen)
                {
                    if (v.FullName.Equals(strFullName2))
                        return v;
                }
                return null;
            }
            catch (Exception e2)
            {
                MessageBox.Show("holeVerstMitData - strFullName2: " + strFullName2 + " |ex: " + e2.Message);
                return null;
            }
        }
              


        /// <summary>
        /// Sucht alle Traueranzeigen mit gleichem Namen, Geburts- und Sterbedatum wie der Verstorbene.
        /// </summary>
        private static ArrayList findeGleicheVestorbeneInTA(Verstorbener mVerst)
        {
            ArrayList arylistGleicheTA = new ArrayList();
            foreach (Traueranzeige t in _aryAlleImportiertenTraueranzeigen)
            {
                // DateTime equality includes the time of day, and two default dates are equal, so
                // entries without dates match on the name alone.
                if (t.FullName.Equals(mVerst.FullName) && t.DatumGeboren.Equals(mVerst.DatumGeboren) && t.DatumGestorben.Equals(mVerst.DatumGestorben))//strFullName ist identisch und sowie Geburts und Sterbedat
                {
                    arylistGleicheTA.Add(t);
                }
            }
            return arylistGleicheTA;
        }

        private static Boolean LebeWesenMitDiesemNamenBereitsVorhanden(String strFullName)
        {
            // The foreach casts each entry to ILebewesen; an entry that does not implement it
            // throws InvalidCastException.
            foreach (ILebewesen v in _aryVerstorbenen)
            {
                if (v.gibVollenNamenDesLebewesens().Equals(strFullName))//strFullName ist identisch
                    return true;
            }
            return false;
        }
        #endregion sortiereTraueranzeigen
    
        #region Public Properties

        public static ArrayList UngenaueAnzeigen
        {
            get { return _aryUnzugeordneteTraueranzeigen; }
        }

        #endregion Public Properties

        #region INF related stuff

        public static Traueranzeige GetTraueranzeigeByID(String strID)
        {
            foreach (Traueranzeige ta in _aryAlleImportiertenTraueranzeigen)
            {
                // The first notice with that extid wins.
                if (ta.extid.Equals(strID))
                    return ta;
            }

            return null;
        }

        public static ArrayList GetTraueranzeigenByFullName(String strFullName)
        {
            ArrayList aryResult = new ArrayList(); 

            foreach (Traueranzeige ta in _aryAlleImportiertenTraueranzeigen)
            {
                // "Anna Maria" + "Schmidt" and "Anna" + "Maria Schmidt" both match "Anna Maria
                // Schmidt".
                if (ta.FullName.Equals(strFullName))
                {
                    aryResult.Add(ta);              
                }
            }

            return aryResult;
        }

        public static Verstorbener getVerstorbenerByFullName(string strFullName)
        {
            foreach (Verstorbener v in _aryVerstorbenen)
            {
                if (v.FullName.Equals(strFullName))
                {
                    return v;
                }
            }

            // A missing name throws a plain Exception carrying this text, unlike holeVerstMitData,
            // which returns null.
            throw new Exception("KeinVerstorbenerMitDiesemNamenGefundenException");
        }

        #endregion
    }
}
