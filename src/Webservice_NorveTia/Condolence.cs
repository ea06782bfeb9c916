using System;

namespace ImportApp.Webservice_NorveTia
{
    /// <summary>
    /// A condolence on a grave, as the member service sends it; the generated code for it is
    /// missing. Only the members MappingExtension and FreigabeTool use.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Condolence : Model
    {
        public int id { get; set; }
        public int graveID { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string message { get; set; }
        public string email { get; set; }
        public bool containsBlackWord { get; set; }
        public bool visible { get; set; }
    }

    /// <summary>
    /// A virtual gift left on a grave, shown with its animation. Only the members MappingExtension
    /// and FreigabeTool use.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class VirtualGift : Model
    {
        public int id { get; set; }
        public int graveID { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string text { get; set; }
        public Animation animation { get; set; }
        public bool containsBlackWord { get; set; }
        public bool visible { get; set; }
    }
}
