/*
 * Represents one deceased person assembled from one or more death notices. It holds the name,
 * birth and death dates, an age derived from them, and the list of notices assigned to the person.
 * Subclasses fill the fields in their constructors and report their kind through iTypeID.
 */
using System;
using System.Collections.Generic;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace DRAROVIO.Anzeigen.Business
{
    internal class BOVerstorbener
    {
        /// <summary>
        /// Set by subclasses to the sorter's running counter.
        /// </summary>
        public int _iVerstorbenenID;

        private string _strFirstName;
        private string _strLastName;

        /// <summary>
        /// Both dates default to DateTime.MaxValue until a date is assigned.
        /// </summary>
        private DateTime _dtBirthDay = DateTime.MaxValue;
        private DateTime _dtDeathDay = DateTime.MaxValue;

        private List<IAnzeige> _listTraueranzeigen;
        
        public BOVerstorbener()
        {
            // The list starts empty, so HasValidDates and callers can add to it or loop over it
            // without a null check.
            _listTraueranzeigen = new List<IAnzeige>();
        }

        public override string ToString()
        {
            return this.FullName;
        }

        #region Properties

        /// <summary>
        /// Returns 0 here; BOVS1 returns 1 and BOVS2 returns 2.
        /// </summary>
        public virtual int iTypeID => 0;

        /// <summary>
        /// First and last name joined by one space, so "Anna" and "Berg" give "Anna Berg"; the
        /// sorter matches persons on this string.
        /// </summary>
        public String FullName
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors", Justification = "<Pending>")]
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
            get { return _dtBirthDay; }
            set { _dtBirthDay = value; }
        }

        public DateTime DatumGestorben
        {
            get { return _dtDeathDay; }
            set { _dtDeathDay = value; }
        }

        /// <summary>
        /// Completed years. For example, born December 1950 and died January 2020 gives 69. With
        /// both dates at the MaxValue default it gives 0.
        /// </summary>
        public int Alter
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors", Justification = "<Pending>")]
            get
            {
                int iAlter = this.DatumGestorben.Year - this.DatumGeboren.Year;
                // Example: born 10 March 1950 and died 10 March 2020 gives 70, because the death
                // date is not earlier than the 70th birthday.
                return this.DatumGestorben < this.DatumGeboren.AddYears(iAlter) ? iAlter - 1 : iAlter;
            }
        }

        public List<IAnzeige> ZugeordneteTraueranzeigen
        {
            get { return _listTraueranzeigen; }
            // Replaces the whole list; the sorter uses this to install the matched notices.
            set { _listTraueranzeigen = value; }
        }

        /// <summary>
        /// Derived from the assigned notices rather than from DatumGeboren and DatumGestorben. It
        /// is true when at least one notice reports valid dates, and false for an empty list.
        /// </summary>
        public bool HasValidDates
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2214:Do not call overridable methods in constructors", Justification = "<Pending>")]
            get
            {
                bool bReturn = false;
                foreach (IAnzeige a in _listTraueranzeigen)
                {
                    if (a.hasValidDates())
                        bReturn = true;
                }
                return bReturn;
            }
        }
        #endregion
    }
}
