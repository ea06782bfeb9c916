/*
 * Groups ads under a first name, a last name and a jubilee date, keeping the names as its own
 * strings rather than in a person object. The jubilee date starts at DateTime.MaxValue, the value
 * BOBabyAnzeige.hasValidDates treats as no birth date. The group counts as dated when any assigned
 * ad is.
 */
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using System;
using System.Collections.Generic;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BOGlueckwunsch
    {
        private String _strFirstName;
        private String _strLastName;
      
        private List<IAnzeige> _listAnzeigen;
        private System.DateTime _dtOfJubilee = System.DateTime.MaxValue;

        public BOGlueckwunsch(String firstName, String lastName)
        {
            _strFirstName = firstName;
            _strLastName = lastName;
        
                _listAnzeigen = new List<IAnzeige>();
        }

        public override string ToString()
        {
            return this.FullName;
        }

        public virtual int iTypeID
        {
            get { return 0; }
        }

        /// <summary>
        /// Puts one space between the names, the same form BOBaby.FullName uses.
        /// </summary>
        public string FullName
        {
            get { return _strFirstName +" "+ _strLastName; }
        }

        public string Firstname
        {
            get { return _strFirstName; }
            set { _strFirstName = value; }
        }
        public string LastName
        {
            get { return _strLastName; }
            set { _strLastName = value; }
        }


        public DateTime DatumJubilaeum
        {
            get { return _dtOfJubilee; }
            set { _dtOfJubilee = value; }
        }

        public List<IAnzeige> ZugeordneteAnzeigen
        {
            get { return _listAnzeigen; }
            set { _listAnzeigen = value; }
        }

        /// <summary>
        /// False when no ad is assigned; DatumJubilaeum plays no part in the result.
        /// </summary>
        public bool HasValidDates
        {
            get
            {
                bool hasValideDate = false;

                foreach (IAnzeige ta in this._listAnzeigen)
                {
                    if (ta.hasValidDates()) hasValideDate = true;

                } 

                return hasValideDate;
            }
        }




    }
}
