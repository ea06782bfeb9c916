namespace DRAROVIO.Anzeigen.Business
{
    #region Klasse BOVS2
    /// <summary>
    /// Ist ein Verstorbener aus der Anzeige oder durch Zusammenschluss mit einer oder mehreren identischen Anzeigen
    /// </summary>
    class BOVS2 : BOVerstorbener
    {
        #region Konstruktor
        /// <summary>
        /// Ist ein Verstorbener aus der Anzeige oder durch Zusammenschluss mit einer oder mehreren identischen Anzeigen
        /// </summary>
        /// <param name="strFirstName">Vorname des Verstorbenen</param>
        /// <param name="strLastname">Nachname des Verstorbenen</param>
        public BOVS2(string strFirstName, string strLastname, int iID)
        {
            // Dates keep the MaxValue default until the sorter copies them in from a notice.
            this.Firstname = strFirstName;
            this.LastName = strLastname;
            this._iVerstorbenenID = iID;
        }

        public override int iTypeID => 2;
        #endregion
    }
    #endregion
}
