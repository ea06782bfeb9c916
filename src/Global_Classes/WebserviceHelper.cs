using System;
using System.Net;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// Points the portal proxies at a licence holder's service URLs. The new server environment
    /// is reached by host name over SSL; the old one by IP address, as configured.
    /// </summary>
    public static class WebserviceHelper
    {
        /// <summary>
        /// http://host/... becomes https://host/...; an address given by IP stays as it is.
        /// </summary>
        public static string ConvertToSsl(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeHttp
                || uri.HostNameType == UriHostNameType.IPv4 || uri.HostNameType == UriHostNameType.IPv6)
            {
                return url;
            }
            return Uri.UriSchemeHttps + url.Substring(Uri.UriSchemeHttp.Length);
        }

        /// <summary>
        /// The credentials of the user the importer runs as.
        /// </summary>
        public static NetworkCredential GetCredentials()
        {
            return CredentialCache.DefaultNetworkCredentials;
        }
    }
}
