using System.Collections.Generic;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.Global_Classes
{
    /// <summary>
    /// The portal hosts of all licence holders, as the portal web service lists them, for the
    /// theme sync in GlobalSyncForm.
    /// </summary>
    public class LicenceholderHosts
    {
        public class LicenceHolderHost
        {
            public int Key { get; set; }
            public string Value { get; set; }
            public bool IsReponsive { get; set; }
        }

        public List<LicenceHolderHost> hosts = new List<LicenceHolderHost>();

        public static LicenceholderHosts LoadAllLicenceHolderHosts()
        {
            var licenceHolderHosts = new LicenceholderHosts();
            foreach (LicenceHolder lh in GlobalHelper.Webservice.getAllLicenceHolders().lhs)
            {
                licenceHolderHosts.hosts.Add(new LicenceHolderHost { Key = lh.id, Value = lh.portalHost, IsReponsive = lh.isResponsivePortal });
            }
            return licenceHolderHosts;
        }
    }
}
