/*
 * Verstorbener with type ID 2 built from names and ID only; its dates stay default, so
 * HasValidDates is false and Alter is 0.
 */
using System;
using System.Windows.Forms;

namespace ImportApp.Global_Classes
{
    class VS2 : Verstorbener
    {

        public VS2(String strFirstName, String strLastname, int iID)
        {
            this.Firstname = strFirstName;
            this.LastName = strLastname;
            this._iVerstorbenenID = iID;
        }


        #region Public Properties

        public override int iTypeID
        {
            get { return 2; }
        }

        #endregion Public Properties
    }
}
