/*
 * Verstorbener with type ID 1 whose constructor sets names, both dates and the ID, so
 * HasValidDates depends on the dates passed in.
 */
using System;

namespace ImportApp.Global_Classes
{
    class VS1 : Verstorbener
    {

        public VS1(String strFirstName, String strLastname, DateTime dtBirthday, DateTime dtDeathday, int iID){
            this.Firstname = strFirstName;
            this.LastName = strLastname;
            DatumGeboren = dtBirthday;
            DatumGestorben = dtDeathday;
            _iVerstorbenenID = iID;
        }

        #region Public Properties

        public override int iTypeID
        {
            get { return 1; }
        }

        #endregion Public Properties

    }

}
