/*
 * Groups two people into one wedding record, together with the ads assigned to it. The constructor
 * copies both partners' first and last names into its own fields, so later edits to those person
 * objects do not reach this record. The ad list starts empty. HasValidDates asks each assigned ad
 * in turn and reports whether at least one of them passes its own check.
 */
using System;
using System.Collections.Generic;
using ImportApp.DRAROVIO.Anzeigen.Business;
using org.pdfbox.pdmodel;
using org.pdfbox.util;
using System.Windows;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;


namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    class BOHochzeit
    {
        public int _iHochzeitID;
        private string _strFirstName1;
        private string _strLastName1;
        private string _strFirstName2;
        private string _strLastName2;
        /// <summary>
        /// MaxValue marks a wedding date that has not been set yet.
        /// </summary>
        private DateTime _weddingDay = System.DateTime.MaxValue;
        private System.Collections.Generic.List<IAnzeige> _listAnzeigen;

        /// <summary>
        /// Both partners must be non-null because their names are read at once. Only names are
        /// taken from them, not dates or other details.
        /// </summary>
        public BOHochzeit(BOMensch partner1, BOMensch partner2)
        {
            _strFirstName1 = partner1.FirstName;
            _strLastName1 = partner1.LastName;
            _strFirstName2 = partner2.FirstName;
            _strLastName2 = partner2.LastName;
            _listAnzeigen = new System.Collections.Generic.List<IAnzeige>();
        }

        public override string ToString()
        {
            return FullName;
        }

        /// <summary>
        /// Fixed type code 0, virtual so a derived class can report a different one.
        /// </summary>
        public virtual int iTypeID
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Joins only the first names and leaves out last names, e.g. Anna and Ben give "Anna und
        /// Ben". ToString returns the same text.
        /// </summary>
        public string FullName
        {
            get
            {
                return _strFirstName1 + " und " + _strFirstName2;
            }
        }
        public string Firstname1
        {
            get
            {
                return _strFirstName1;
            }
            set
            {
                _strFirstName1 = value;
            }
        }
        public string Firstname2
        {
            get
            {
                return _strFirstName2;
            }
            set
            {
                _strFirstName2 = value;
            }
        }
        public string LastName1
        {
            get
            {
                return _strLastName1;
            }
            set
            {
                _strLastName1 = value;
            }
        }
        public string LastName2
        {
            get
            {
                return _strLastName2;
            }
            set
            {
                _strLastName2 = value;
            }
        }
        public DateTime WeddingDate
        {
            get
            {
                return _weddingDay;
            }
            set
            {
                _weddingDay = value;
            }
        }
        public List<IAnzeige> ZugeordneteAnzeigen
        {
            get { return _listAnzeigen; }
            set { _listAnzeigen = value; }
        }

        /// <summary>
        /// True as soon as any one assigned ad reports valid dates. An empty list gives false, and
        /// a null list assigned through ZugeordneteAnzeigen throws here.
        /// </summary>
        public bool HasValidDates
        {
            get
            {
                bool bHas = false;
                foreach (IAnzeige anzeige in _listAnzeigen)
                {
                    if (anzeige.hasValidDates())
                        bHas = true;
                }
                return bHas;
            }
        }
    }
}
