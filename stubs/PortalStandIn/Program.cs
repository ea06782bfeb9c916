// PortalStandIn: a stand-in for the portal's SOAP web services, which cannot be had here.
// It serves, on 127.0.0.1 (port 8731 unless given), the operations the importer calls on
// /ULWebservice_Portal.asmx, /ULWebservice_Mem.asmx, /Translation/ULWebservice_Mem.asmx and the
// media server's /UploadObituary.asmx (PutFile), speaking SOAP 1.1 document/literal as the
// generated proxies do. Records (licence holders, templates, users, graves, tabs, tab modules,
// burials, relatives, payments, settings, translations, condolences, virtual gifts, ...) are XML
// elements kept in memory, seeded from an XML file; new records get new ids. Uploaded files are written to a folder and
// served under /MEDIASERVER/ (the importers take an upload path as valid only when it names the
// media server). Tests add records that the importer only reads by POSTing one record
// (e.g. <LicenceHolder xmlns="http://tempuri.org/"><id>9400</id>...</LicenceHolder>) to /store.
// Usage: mono PortalStandIn.exe seed.xml [port] [filesFolder]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

static class Program
{
    static readonly XNamespace T = "http://tempuri.org/";
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly List<XElement> Store = new List<XElement>();
    static string Prefix, FilesDir;

    static void Main(string[] args)
    {
        Store.AddRange(XDocument.Load(args.Length > 0 ? args[0] : "seed.xml").Root.Elements());
        Prefix = "http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8731") + "/";
        FilesDir = Path.GetFullPath(args.Length > 2 ? args[2] : "files");
        var listener = new HttpListener();
        listener.Prefixes.Add(Prefix);
        listener.Start();
        Console.WriteLine("PortalStandIn listening on " + Prefix + ", files in " + FilesDir);
        while (true)
        {
            var ctx = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
        }
    }

    static void Serve(HttpListenerContext ctx)
    {
        var res = ctx.Response;
        try
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod == "GET")
            {
                string file = path.StartsWith("/MEDIASERVER/") ? Path.Combine(FilesDir, Uri.UnescapeDataString(path.Substring(13))) : null;
                if (path == "/") Write(res, 200, "text/plain", Encoding.UTF8.GetBytes("PortalStandIn"));
                else if (file != null && File.Exists(file)) Write(res, 200, "application/octet-stream", File.ReadAllBytes(file));
                else Write(res, 404, "text/plain", new byte[0]);
                return;
            }
            if (path == "/store")
            {
                // Tests add records the importer only reads (licence holders, templates, settings...).
                var record = XDocument.Load(ctx.Request.InputStream).Root;
                int id;
                lock (Store)
                {
                    Remove(record.Name.LocalName, Int(record, "id"));
                    id = Int(record, "id") > 0 ? Keep(record) : Add(record.Name.LocalName, record);
                }
                Write(res, 200, "text/plain", Encoding.UTF8.GetBytes(id.ToString()));
                return;
            }
            XElement op = XDocument.Load(ctx.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            XElement result;
            lock (Store) result = Handle(op);
            var body = new XElement(T + (op.Name.LocalName + "Response"),
                result == null ? null : new XElement(T + (op.Name.LocalName + "Result"), result.Nodes()));
            Reply(res, 200, body);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
            Reply(res, 500, new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message)));
        }
    }

    static void Reply(HttpListenerResponse res, int status, XElement content)
    {
        var env = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName), new XElement(Soap + "Body", content));
        Write(res, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(env.ToString(SaveOptions.DisableFormatting)));
    }

    static void Write(HttpListenerResponse res, int status, string type, byte[] data)
    {
        res.StatusCode = status;
        res.ContentType = type;
        res.ContentLength64 = data.Length;
        res.OutputStream.Write(data, 0, data.Length);
        res.Close();
    }

    /// <summary>Does the work of one operation; answers the content of its Result element, or null.</summary>
    static XElement Handle(XElement op)
    {
        Func<string, string> s = n => (string)op.Element(T + n) ?? "";
        Func<string, int> i = n => int.Parse(s(n));
        Func<string, XElement> p = n => op.Element(T + n);
        int lh = op.Element(T + "licenceHolderID") != null ? i("licenceHolderID") : 0;
        switch (op.Name.LocalName)
        {
            case "getLicenceHolderByID": return One("LicenceHolder", lh, "Lh");
            case "getAllLicenceHolders": return R(Arr("lhs", All("LicenceHolder")));
            case "getTemplateByID": return One("Template", i("templateID"), "template");
            case "getUserByID": return One("User", i("userID"), "user");
            case "getGraveByID": return One("Grave", i("graveID"), "grave");
            case "getSubSiteTypeByID": return One("SubSiteType", i("subSiteTypeID"), "SST");
            case "addImportedGrave":
                int graveID = Add("Grave", p("grave"));
                foreach (var pay in p("grave").Elements(T + "Payments").Elements())
                {
                    pay.SetElementValue(T + "graveID", graveID);
                    Add("Payment", pay);
                }
                return Id(graveID);
            case "updateGrave": return Bool(Replace("Grave", p("grave")));
            case "deleteGraveByID": return Bool(Remove("Grave", i("graveID")));
            case "mergeGraves":
                foreach (var e in Store.Where(e => Int(e, "graveID") == i("mergeGraveID")))
                    e.SetElementValue(T + "graveID", i("graveID"));
                return Bool(Remove("Grave", i("mergeGraveID")));
            case "detailSearch":
            case "detailSearchForCMS":
                var graves = All("Grave").Where(g => Int(g, "licenceHolderID") == lh && Has(g, "firstName", s("firstname"))
                    && Has(g, "lastName", s("lastName")) && Has(g, "cityOfDeath", s("city")) && Has(g, "zipCode", s("zipCode")));
                return R(Arr("graves", op.Element(T + "amount") != null ? graves.Take(i("amount")) : graves));
            case "reg_checkDomain":
                return R(new XElement(T + "isValue", !All("Grave").Any(g => Str(g, "domain").Equals(s("domain"), StringComparison.OrdinalIgnoreCase))));
            case "addTabItem": return Id(Add("Tab", new XElement(T + "Tab", new XElement(T + "id", 0), op.Elements())));
            case "getTabItemsByGraveID": return R(Arr("tabs", All("Tab").Where(t => Int(t, "graveID") == i("graveID")).OrderBy(t => Int(t, "orderID"))));
            case "updateTabItem": return Bool(Replace("Tab", p("tab")));
            case "getTabModulesByTabID": return R(Arr("modules", All("TabModule").Where(m => Int(m, "tabID") == i("tabID"))));
            case "addTextTabModule":
            case "addTabModule": return Id(Add("TabModule", p("module")));
            case "updateTabModule": return Bool(Replace("TabModule", p("module")));
            case "deleteTabModule": return Bool(Remove("TabModule", i("moduleID")));
            case "getAdByOrderNo": return R(As(Ads(s("orderNo"), lh).FirstOrDefault(), "module"));
            case "getAdsByOrderNo": return R(Arr("modules", Ads(s("orderNo"), lh)));
            case "getObituariesByGraveIDForCMS": return R(Arr("modules", All("TabModule").Where(m => Int(m, "graveID") == i("graveID"))));
            case "GetTabmodulesByGraveIdForCms":
                return R(Arr("modules", All("TabModule").Where(m => Int(m, "graveID") == i("graveID") && Int(m, "moduleTypeID") == i("moduleTypeID"))));
            case "GetSettingByKey":
                var setting = All("Setting").FirstOrDefault(e => Int(e, "licenceHolderID") == lh && Str(e, "key") == s("key"));
                return setting == null ? Error("no setting " + s("key")) : R(As(setting, "Setting"));
            case "GetObituaryTypesByLH": return R(Arr("obituaryTypes", OfLh("ObituaryType", lh)));
            case "GetBy":
                var item = OfLh("BusinessItem", lh).FirstOrDefault(b => Str(b, "partnerNo") == s("partnerNo"));
                return item == null ? Error("no business item " + s("partnerNo")) : R(As(item, "item"));
            case "GetBusinessItemsWithMatching":
                return R(Arr("items", OfLh("BusinessItem", lh).Where(b => Int(b, "businessItemTypeID") == i("categoryID") && Has(b, "title", s("matching")))
                    .Skip(i("start")).Take(i("amount"))));
            case "getAllCitysForImport": return R(new XElement(T + "strings", OfLh("City", lh).Select(c => new XElement(T + "string", Str(c, "name")))));
            case "getRegionsByLicenceHolderID": return R(Arr("regions", OfLh("Region", lh)));
            case "getBurialByOrderNo": return R(As(OfLh("Burial", lh).FirstOrDefault(b => Str(b, "description") == s("orderNo")), "burial"));
            case "addBurialAsObj": return Id(Add("Burial", p("burial")));
            case "updateBurial": return Bool(Replace("Burial", p("burial")));
            case "deleteBurial": return Bool(Remove("Burial", i("burialID")));
            case "getRelativeByOrderNo": return R(As(OfLh("Relative", lh).FirstOrDefault(b => Str(b, "description") == s("orderNo")), "relative"));
            case "addRelativeAsObj": return Id(Add("Relative", p("relative")));
            case "updateRelative": return Bool(Replace("Relative", p("relative")));
            case "deleteRelative": return Bool(Remove("Relative", i("relativeID")));
            case "getPaymentItemsByGraveID": return R(Arr("payments", All("Payment").Where(e => Int(e, "graveID") == i("graveID"))));
            case "updatePaymentItem": return Bool(Replace("Payment", p("payment")));
            case "sendSearchAgentForLicenceHolder": return Get("LicenceHolder", lh) == null ? Error("no licence holder " + lh) : Bool(true);
            // No culture given: the standard culture de-DE, as the importer itself takes then.
            case "getTranslation": return Translation(s("key"), lh, s("culture") == "" ? "de-DE" : s("culture"));
            case "addTranslation":
                Store.Remove(Translation(s("key"), lh, s("culture")));
                return Bool(Add("Translation", new XElement(T + "Translation", new XElement(T + "id", 0), op.Elements())) > 0);
            case "getAllInvisibleObjects": return R(Arr("condolences", Invisible("Condolence", lh)), Arr("virtualGifts", Invisible("VirtualGift", lh)));
            case "getCondolenceByID": return One("Condolence", i("condolenceID"), "condolence");
            case "updateCondolence": return Bool(Replace("Condolence", p("condolence")));
            case "getVirtualGiftByID": return One("VirtualGift", i("virtualGiftID"), "virtualGift");
            case "updateVirtualGift": return Bool(Replace("VirtualGift", p("virtualGift")));
            case "addTimeLineItem": return Id(Add("TimeLineItem", new XElement(T + "TimeLineItem", new XElement(T + "id", 0), op.Elements())));
            case "addTimeLineItemAsObj": return Id(Add("TimeLineItem", p("item")));
            case "PutFile":
                string rel = lh + "/" + s("graveID") + "/" + Path.GetFileName(s("fileName").Replace('\\', '/'));
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(FilesDir, rel)));
                File.WriteAllBytes(Path.Combine(FilesDir, rel), Convert.FromBase64String(s("f")));
                return new XElement(T + "r", Prefix + "MEDIASERVER/" + rel);
        }
        throw new NotSupportedException("operation " + op.Name.LocalName + " is not served by the stand-in");
    }

    static IEnumerable<XElement> All(string kind) { return Store.Where(e => e.Name.LocalName == kind).ToList(); }
    static IEnumerable<XElement> OfLh(string kind, int lh) { return All(kind).Where(e => Int(e, "licenceHolderID") == lh); }
    static XElement Get(string kind, int id) { return All(kind).FirstOrDefault(e => Int(e, "id") == id); }
    static string Str(XElement e, string name) { return (string)e?.Element(T + name) ?? ""; }
    static int Int(XElement e, string name) { int v; return int.TryParse(Str(e, name), out v) ? v : 0; }
    static bool Has(XElement e, string name, string part) { return Str(e, name).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0; }

    static XElement Translation(string key, int lh, string culture)
    {
        return All("Translation").FirstOrDefault(e => Str(e, "key") == key && Int(e, "licenceHolderID") == lh && Str(e, "culture") == culture);
    }

    /// <summary>The condolences or virtual gifts not yet released (visible false) on the licence holder's graves.</summary>
    static IEnumerable<XElement> Invisible(string kind, int lh)
    {
        return All(kind).Where(e => Str(e, "visible") == "false" && Int(Get("Grave", Int(e, "graveID")), "licenceHolderID") == lh);
    }

    /// <summary>The tab modules with an order number, of the licence holder directly or through their grave.</summary>
    static IEnumerable<XElement> Ads(string orderNo, int lh)
    {
        return All("TabModule").Where(m => Str(m, "description") == orderNo
            && (Int(m, "licenceHolderID") == lh || Int(Get("Grave", Int(m, "graveID")), "licenceHolderID") == lh));
    }

    static int Add(string kind, XElement record)
    {
        int id = All(kind).Select(e => Int(e, "id")).DefaultIfEmpty(0).Max() + 1;
        var e2 = As(record, kind);
        e2.SetElementValue(T + "id", id);
        Store.Add(e2);
        return id;
    }

    static int Keep(XElement record)
    {
        Store.Add(record);
        return Int(record, "id");
    }

    static bool Replace(string kind, XElement record)
    {
        int at = Store.IndexOf(Get(kind, Int(record, "id")));
        if (at >= 0) Store[at] = As(record, kind);
        return at >= 0;
    }

    static bool Remove(string kind, int id)
    {
        return Store.Remove(Get(kind, id));
    }

    static XElement As(XElement record, string name) { return record == null ? null : new XElement(T + name, record.Elements()); }
    static XElement One(string kind, int id, string name)
    {
        var record = Get(kind, id);
        return record == null ? Error("no " + kind + " " + id) : R(As(record, name));
    }

    static XElement Arr(string name, IEnumerable<XElement> records) { return new XElement(T + name, records.Select(r => As(r, r.Name.LocalName))); }
    static XElement R(params object[] content) { return new XElement(T + "r", content); }
    static XElement Id(int id) { return R(new XElement(T + "id", id)); }
    static XElement Bool(bool done) { return done ? R(new XElement(T + "isValue", true)) : Error("not found"); }
    static XElement Error(string message) { return R(new XElement(T + "isError", true), new XElement(T + "message", message)); }
}
