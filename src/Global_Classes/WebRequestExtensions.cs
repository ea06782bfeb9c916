using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace ImportApp.Global_Classes
{
    public enum HttpMethod { GET }

    /// <summary>
    /// Calls a portal's extern pages. The request goes to web live server number
    /// webLiveServerNumber of the setting WebLiveServers (comma-separated host:port, the first is
    /// number 1) and carries the portal's own host in the Host header, so the portal answers
    /// whichever live server takes it.
    /// </summary>
    public static class WebRequestExtensions
    {
        public static string SendWebRequest(string url, HttpMethod method, Dictionary<string, string> parameters, Dictionary<string, string> headers, bool useSsl, int webLiveServerNumber)
        {
            var uri = new Uri(url);
            string server = ImportApp.Properties.Settings.Default.WebLiveServers.Split(',')[webLiveServerNumber - 1];
            string query = string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value)));
            var request = (HttpWebRequest)WebRequest.Create((useSsl ? "https://" : "http://") + server + uri.AbsolutePath + "?" + query);
            request.Host = uri.Authority;
            request.Method = method.ToString();
            foreach (var header in headers)
            {
                request.Headers.Add(header.Key, header.Value);
            }
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The text between the first start and the next end after it.
        /// </summary>
        public static string GetEverythingBetween(this string text, string start, string end)
        {
            int from = text.IndexOf(start) + start.Length;
            return text.Substring(from, text.IndexOf(end, from) - from);
        }
    }
}
