using System;
using System.Net;
using System.Text;

namespace ImportApp.Tests
{
    /// <summary>
    /// Arranges records in the PortalStandIn that scripts/services.sh starts: the records the
    /// importer only reads (licence holders, templates, settings, regions...).
    /// </summary>
    internal static class TestPortal
    {
        /// <summary>
        /// Stores one record, written as the proxies serialize it, e.g.
        /// &lt;LicenceHolder xmlns="http://tempuri.org/"&gt;&lt;id&gt;9400&lt;/id&gt;...; answers its id.
        /// </summary>
        public static int Store(string recordXml)
        {
            var url = new Uri(new Uri(ImportApp.Properties.Settings.Default.ImportApp_Webservice_IF_Portal_ULWebservice_Portal), "/store");
            return int.Parse(new WebClient { Encoding = Encoding.UTF8 }.UploadString(url, recordXml));
        }
    }
}
