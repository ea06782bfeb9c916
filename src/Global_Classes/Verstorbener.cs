/*
 * Holds a person's name, birth and death dates, ID and a list of linked notices. Subclasses fill
 * these in their constructors and override iTypeID, which is 0 here.
 */
using System;
using System.Collections;

namespace ImportApp.Global_Classes
{
     class Verstorbener
    {
        public int _iVerstorbenenID;
        private String _strFirstName;
        private String _strLastName;
        private DateTime _dtBirthDay;
        private DateTime _dtDeathDay;
        /// <summary>
        /// Starts as an empty list rather than null; the setter replaces it entirely.
        /// </summary>
        private ArrayList _aryTraueranzeigen = new ArrayList();

        public override string ToString()
        {
            return this.FullName;
        }


        #region Public Properties


        public virtual int iTypeID
        {
            get { return 0; }
        }

        public String FullName
        {
            get { return _strFirstName + " " + _strLastName; }
        }

        public String Firstname
        {
            get { return _strFirstName; }
            set { _strFirstName = value; }
        }
        public String LastName
        {
            get { return _strLastName; }
            set { _strLastName = value; }
        }
        public DateTime DatumGeboren
        {
            set { _dtBirthDay = value; }
            get { return _dtBirthDay; }
        }
        public DateTime DatumGestorben
        {
            set { _dtDeathDay = value; }
            get { return _dtDeathDay; }
        }
        /// <summary>
        /// Completed years: one less than the difference of the years when the death comes before
        /// the birthday in that year.
        /// </summary>
        public int Alter
        {
            get
            {
                // Born 12 March 1940, died 1 March 2020: 2020 - 1940 = 80, but 1 March 2020 is
                // before 12 March 2020, so the result is 79.
                int iAlter = DatumGestorben.Year - DatumGeboren.Year;
                return DatumGestorben < DatumGeboren.AddYears(iAlter) ? iAlter - 1 : iAlter;
            }
        }

        public ArrayList ArrayListTraueranzeigen
        {
            set { _aryTraueranzeigen = value; }
            get { return _aryTraueranzeigen; }
        }

        public Boolean HasValidDates
        {
            get
            {
                // There is no override flag here, unlike Traueranzeige.HasValidDates; both dates
                // must differ from the default value.
                if (!(_dtBirthDay.Equals(new DateTime())) && !(_dtDeathDay.Equals(new DateTime())))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        #endregion Public Properties





    }
}
