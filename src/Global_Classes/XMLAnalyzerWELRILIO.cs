/*
 * Extracts announcement fields from one classified element that the caller has already parsed with
 * LINQ to XML. All work happens in the constructor, and the properties only return the results.
 * The image and extid children are read directly. For each zgw and attribute child, the value of
 * its first attribute chooses which field to fill. The file path is used only to record the file
 * name.
 */
using System;
using System.Net.Mail;
using System.Xml;
using System.IO;
using System.Xml.Linq;

namespace ImportApp.Global_Classes
{
    class XMLAnalyzerWELRILIO
    {
        #region Defines
        private XmlDocument xDoc;
        private XDocument xmlDoc;
        private XmlTextReader xTr;
        /// <summary>
        /// Holds the raw od_base_date_published text until the constructor replaces it with the
        /// dd.MM.yyyy HH:mm:ss form.
        /// </summary>
        private string _strErscheinungstag;
        private string _strPersonFirstName;
        private string _strPersonLastName;
        private string _strPersonMaidenName;
        private string _strPersonBirthDay;
        private string _strPersonDayOfDeath;
        private string _strAnzeigenTyp;
        private string _strAdNumber;
        private string _strPartnerNumber;
        private string _strPdfTitle;
        private string xmlFile;
        private string _strLokalAusgabe;
        private string _strOrt;
        private string _strMandant;

        #endregion
        #region Getter/Setter
        public string XmlFile
        {
            get
            {
                return xmlFile;
            }
            set
            {
                xmlFile = value;
            }
        }
        public string PdfTitle
        {
            get
            {
                return _strPdfTitle;
            }
            set
            {
                _strPdfTitle = value;
            }
        }
        public string LokalAusgabe
        {
            get
            {
                return _strLokalAusgabe;
            }
            set
            {
                _strLokalAusgabe = value;
            }
        }
        public string PartnerNo
        {
            get
            {
                return _strPartnerNumber;
            }
            set
            {
                _strPartnerNumber = value;
            }
        }
        public string AdNumber
        {
            get
            {
                return _strAdNumber;
            }
            set
            {
                _strAdNumber = value;
            }
        }
        public string Type
        {
            get
            {
                return _strAnzeigenTyp;
            }
            set
            {
                _strAnzeigenTyp = value;
            }
        }
        public string Et_anfang
        {
            get
            {
                return _strErscheinungstag;
            }
            set
            {
                _strErscheinungstag = value;
            }
        }
        public string PersonFirstName
        {
            get
            {
                return _strPersonFirstName;
            }
            set
            {
                _strPersonFirstName = value;
            }
        }
        public string PersonLastName
        {
            get
            {
                return _strPersonLastName;
            }
            set
            {
                _strPersonLastName = value;
            }
        }
        public string PersonMaidenName
        {
            get
            {
                return _strPersonMaidenName;
            }
            set
            {
                _strPersonMaidenName = value;
            }
        }
        public string PersonBirthDay
        {
            get
            {
                return _strPersonBirthDay;
            }
            set
            {
                _strPersonBirthDay = value;
            }
        }
        public string PersonDayOfDeath
        {
            get
            {
                return _strPersonDayOfDeath;
            }
            set
            {
                _strPersonDayOfDeath = value;
            }
        }
        public string Mandant
        {
            get
            {
                return _strMandant;
            }
            set
            {
                _strMandant = value;
            }
        }
        public string Ort
        {
            get
            {
                return _strOrt;
            }
            set
            {
                _strOrt = value;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// classified must contain image and extid children: Element returns null when a child is
        /// missing, and reading Value then throws NullReferenceException.
        /// </summary>
        public XMLAnalyzerWELRILIO(System.Xml.Linq.XElement classified, string pathToXml)
        {
            _strPdfTitle = classified.Element("image").Value;
            var zgw = classified.Elements("zgw");
            foreach (var zgwTemp in zgw)
            {
                // Only the first attribute's value is compared, whatever that attribute is called,
                // and the comparison is case-sensitive. A zgw child without attributes makes
                // FirstAttribute null and throws. Repeated keys overwrite, so the last one wins.
                switch (zgwTemp.FirstAttribute.Value)
                {
                    case "mandant":
                        _strMandant = zgwTemp.Value;
                        break;
                    case "typ":
                        _strAnzeigenTyp = zgwTemp.Value;
                        break;
                    default:
                        break;
                }
            }

            _strAdNumber = classified.Element("extid").Value;

            var attributes = classified.Elements("attribute");
            foreach (var attributeTemp in attributes)
            {
                // Keys not listed below are ignored. As with zgw, a repeated key overwrites, so
                // the last matching attribute wins.
                switch (attributeTemp.FirstAttribute.Value)
                {
                    case "od_deceased_firstname":
                        _strPersonFirstName = attributeTemp.Value;
                        break;
                    case "od_deceased_lastname":
                        _strPersonLastName = attributeTemp.Value;
                        break;
                    case "od_deceased_maiden":
                        _strPersonMaidenName = attributeTemp.Value;
                        break;
                    case "od_deceased_dayofbirth":
                        _strPersonBirthDay = attributeTemp.Value;
                        break;
                    case "od_deceased_dayofdeath":
                        _strPersonDayOfDeath = attributeTemp.Value;
                        break;
                    case "od_edition":
                        _strLokalAusgabe = attributeTemp.Value;
                        break;
                    case "od_base_date_published":
                        _strErscheinungstag = attributeTemp.Value;
                        DateTime date = DateTime.MinValue;
                        // TryParse accepts any date form the current culture understands rather
                        // than one fixed pattern. If parsing fails, date is DateTime.MinValue and
                        // is formatted like a valid date. The time of day is always set to
                        // midnight.
                        DateTime.TryParse(_strErscheinungstag, out date);
                        date = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
                        _strErscheinungstag = date.ToString("dd.MM.yyyy HH:mm:ss");
                        break;

                }

            }

            // Only the last path segment is kept; for example, a path ending in "in\ad.xml" gives
            // "ad.xml".
            xmlFile = Path.GetFileName(pathToXml);
        }
        #endregion
    }
}
