using System;

namespace DRAROVIO.Anzeigen.Business
{
    #region Klasse BOVS1
    /// <summary>
    /// Ist ein Verstorbener aus der Anzeige oder durch Zusammenschluss mit einer oder mehreren identischen Anzeigen
    /// </summary>
    class BOVS1 : BOVerstorbener
    {
        #region Konstruktor
        /// <summary>
        /// Ist ein Verstorbener aus der Anzeige oder durch Zusammenschluss mit einer oder mehreren identischen Anzeigen
        /// </summary>
        /// <param name="strFirstName">Vorname des Verstorbenen</param>
        /// <param name="strLastname">Nachname des Verstorbenen</param>
        /// <param name="dtBirthday">Geburtstag</param>
        /// <param name="dtDeathday">Todestag</param>
        public BOVS1(string strFirstName, string strLastname, DateTime dtBirthday, DateTime dtDeathday, int iID)
        {
            // The dates are stored as given. HasValidDates still depends only on the attached
            // notices.
            this.Firstname = strFirstName;
            this.LastName = strLastname;
            this.DatumGeboren = dtBirthday;
            this.DatumGestorben = dtDeathday;
            this._iVerstorbenenID = iID;
        }

        public override int iTypeID => 1;
        #endregion
    }
    #endregion
}
