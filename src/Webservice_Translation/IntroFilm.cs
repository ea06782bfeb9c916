/*
 * Wraps three web service replies for intro setup: the combined setup lists of films, citation
 * categories and music, a single film, and a film list.
 */
using System;

namespace ImportApp.Webservice_Translation
{
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class IntroSetupDataResponseObj : ResponseObj
    {
        public IntroFilm[] introFilms { get; set; }
        public CitationCategory[] categories { get; set; }
        public BGMusic[] bgMusic { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class IntroFilmResponseObj : ResponseObj
    {
        public IntroFilm introFilm { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class IntroFilmArrayResponseObj : ResponseObj
    {
        /// <summary>
        /// Unlike the other wrappers, this property is capitalized, so the XML element it reads and
        /// writes is Films.
        /// </summary>
        public IntroFilm[] Films { get; set; }
    }
}
