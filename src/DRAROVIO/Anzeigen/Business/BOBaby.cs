/*
 * Wraps a baby, a mother and a father person together with the list of ads assigned to that baby.
 * Name and birth date are read from and written to the baby person itself. The group counts as
 * dated when any of its assigned ads is.
 */
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using System;
using System.Collections.Generic;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BOBaby
    {
        private BOMensch baby;
        private BOMensch mother;
        private BOMensch father;
      
        private List<IAnzeige> _listAnzeigen;

        public BOBaby(BOMensch baby, BOMensch mother, BOMensch father)
        {
            this.baby = baby;
            this.mother = mother;
            this.father = father;
        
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
        /// Joins first and last name with one space; BAAnzeigenSortierer compares names in this
        /// form.
        /// </summary>
        public string FullName
        {
            get { return baby.FirstName +" "+ baby.LastName; }
        }

        public string Firstname_Baby
        {
            get { return baby.FirstName; }
            set { baby.FirstName = value; }
        }
        public string LastName_Baby
        {
            get { return baby.LastName; }
            set { baby.LastName = value; }
        }

        /// <summary>
        /// Writes through to the wrapped person, so the ad that supplied that person sees the new
        /// date too.
        /// </summary>
        public DateTime DatumGeboren
        {
            get { return baby.DayOfBirth; }
            set { baby.DayOfBirth = value; }
        }

        public List<IAnzeige> ZugeordneteAnzeigen
        {
            get { return _listAnzeigen; }
            set { _listAnzeigen = value; }
        }

        /// <summary>
        /// False for an empty list; one dated ad is enough, though the loop still visits every ad.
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
