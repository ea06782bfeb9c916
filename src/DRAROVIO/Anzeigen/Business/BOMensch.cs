/*
 * Describes one person named in an ad, with names, dates, burial and location details, plus two
 * flags that feed hasValidDates. The date setters raise the valid-dates flag. setUnvollständig
 * marks the person as incomplete, which makes hasValidDates return true whatever the dates are.
 * The ad classes read getUnvollständig and the name properties to decide their own validity.
 */
using System;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;

namespace ImportApp.DRAROVIO.Anzeigen.Business
{
    internal class BOMensch : ILebewesen, ICloneable
    {
        /// <summary>
        /// Both dates start at MaxValue, not at default(DateTime), which decides how the check in
        /// the date setters behaves.
        /// </summary>
        DateTime _dtBirthDay = System.DateTime.MaxValue;
        DateTime _dtDayOfDeath = System.DateTime.MaxValue;

        String _strFirstName = "";
        string _strCemetary = "";
        string _locationInCemetary = "";
        DateTime _dtCemetaryDate = System.DateTime.MaxValue;
        String _strSecondName = "";
        String _strThirdName = "";
        String _strLastName = "";
        String _strMaidenName = "";
        String _strOfficialTitle = "";
        string _strProfession = "";
        bool _bIsPromi = false;
        string _strBirthCity = "";
        string _strDeathCity = "";
        string _strZip = "";
        Boolean _bHasValidDates;
        Boolean _bIsUnvollständig;
        string _strImagePath = "";

        public BOMensch()
        {

        }

        public int gibLebewesenTyp()
        {
            return Globales.GlobalDefs.I_LEBEWESENTYPE_MENSCH;
        }

        /// <summary>
        /// Shallow copy. All fields are value types or immutable strings, so the clone shares no
        /// mutable state with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// First and last name joined by one space; when both are empty the result is a single
        /// space.
        /// </summary>
        public string gibVollenNamenDesLebewesens()
        {
            return (_strFirstName + " " + _strLastName);
        }

        public DateTime DayOfBirth
        {
            get
            {
                return _dtBirthDay;
            }
            // The flag is raised when neither date equals default(DateTime). Because the other
            // date starts at MaxValue, setting only the birth day on a new instance, e.g. 1
            // January 1950, already makes the flag true. No setter ever clears the flag, even if a
            // date is later set to default.
            set
            {
                _dtBirthDay = value;
                if (!_dtBirthDay.Equals(new DateTime()) && !_dtDayOfDeath.Equals(new DateTime()))
                {
                    _bHasValidDates = true;
                }
            }
        }

        public DateTime DayOfDeath
        {

            get
            {
                return _dtDayOfDeath;
            }
            // Same rule as DayOfBirth: either setter can raise the flag, and neither lowers it.
            set
            {
                _dtDayOfDeath = value;
                if (!_dtBirthDay.Equals(new DateTime()) && !_dtDayOfDeath.Equals(new DateTime()))
                {
                    _bHasValidDates = true;
                }
            }
        }

        public String FirstName
        {
            get
            {
                return _strFirstName;
            }
            set
            {
                _strFirstName = value;
            }

        }

        public string Cemetary
        {
            get { return _strCemetary; }
            set { _strCemetary = value; }
        }

        public string LocationInCemetary
        {
            get { return _locationInCemetary; }
            set { _locationInCemetary = value; }
        }

        public DateTime CemetaryDate
        {
            get { return _dtCemetaryDate; }
            set { _dtCemetaryDate = value; }
        }

        public String SecondName
        {
            get
            {
                return _strSecondName;
            }
            set
            {
                _strSecondName = value;
            }
        }

        public String ThirdName
        {
            get
            {
                return _strThirdName;
            }
            set
            {
                _strThirdName = value;
            }
        }

        public String LastName
        {
            get
            {
                return _strLastName;
            }
            set
            {
                _strLastName = value;
            }
        }

        public String MaidenName
        {
            get
            {
                return _strMaidenName;
            }

            set
            {
                _strMaidenName = value;
            }

        }

        public String OfficialTitle
        {
            get
            {
                return _strOfficialTitle;
            }
            set
            {
                _strOfficialTitle = value;
            }
        }

        public bool IsPromi
        {
            get { return _bIsPromi; }
            set { _bIsPromi = value; }
        }
        public string BirthCity
        {
            get { return _strBirthCity; }
            set { _strBirthCity = value; }
        }
        public string DeathCity
        {
            get { return _strDeathCity; }
            set { _strDeathCity = value; }
        }
        /// <summary>
        /// Reads and writes the single zip field of this class.
        /// </summary>
        public string DeathZip
        {
            get { return _strZip; }
            set { _strZip = value; }
        }
        public string Profession
        {
            get { return _strProfession; }
            set { _strProfession = value; }
        }
        public string ImagePath
        {
            get { return _strImagePath; }
            set { _strImagePath = value; }
        }
        /// <summary>
        /// An incomplete person always counts as valid. Otherwise the flag raised by the date
        /// setters decides, and a person whose dates were never assigned returns false.
        /// </summary>
        public bool hasValidDates()
        {
            if (_bIsUnvollständig)
            {
                return true;
            }
            else
            {
                return _bHasValidDates;
            }
        }

        /// <summary>
        /// One-way: no member resets this flag once it is set.
        /// </summary>
        public void setUnvollständig()
        {
            _bIsUnvollständig = true;
        }

        public bool getUnvollständig()
        {
            return _bIsUnvollständig;
        }
    }
}
