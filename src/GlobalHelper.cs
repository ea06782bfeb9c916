/*
 * Static helpers shared by the importer. Web service clients, one licence holder, one portal
 * culture, translations and an SFTP session are created lazily and kept in static fields, so the
 * first call settles them for the rest of the process. Translation lookups start in
 * GetTranslation, which falls back to GetStandardTranslation; both share one Hashtable cache and
 * write into the mem service. FTPTransfer copies a delivered file under a new name, uploads it
 * over the shared session into a year_month folder and returns its media server URL, or mails
 * support and returns null. The other methods convert dates, XML text, paths, URLs, IDs, images
 * and PDFs without shared state.
 */
using ImportApp.Global_Classes;
using ImportApp.Webservice_GlobalGalleries;
using ImportApp.Webservice_NorveTia;
using ImportApp.Webservice_IF_Portal;
using ImportApp.Webservice_Translation;
using ImportApp.WSMediaserver;
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Globalization;
using System.Text.RegularExpressions;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business;
using WinSCP;
using Grave = ImportApp.Webservice_IF_Portal.Grave;
using LicenceHolder = ImportApp.Webservice_IF_Portal.LicenceHolder;

public class GlobalHelper
{
    /// <summary>
    /// Static, so one value is shared by every import in the process; it reads "unknown" until some
    /// caller assigns it.
    /// </summary>
    public static string strSourceZipName = "unknown";

    /// <summary>
    /// Site type ids. GetSiteTypeName switches on a licence holder's siteType.id in this 1 to 5
    /// range.
    /// </summary>
    public const int I_TYP_TRAUERANZEIGE = 1;
    public const int I_TYP_GEBURTSANZEIGE = 2;
    public const int I_TYP_HOCHZEITSANZEIGE = 3;
    public const int I_TYP_GLUECKWUNSCHANZEIGE = 4;
    public const int I_TYP_HAUSTIERANZEIGE = 5;

    /// <summary>
    /// German type names that pair with the ids above.
    /// </summary>
    public const string STR_TYP_TRAUERANZEIGE = "Traueranzeige";
    public const string STR_TYP_GEBURTSANZEIGE = "Geburtsanzeige";
    public const string STR_TYP_HOCHZEITSANZEIGE = "Hochzeitsanzeige";
    public const string STR_TYP_GLUECKWUNSCHANZEIGE = "Glueckwunschanzeige";
    public const string STR_TYP_HAUSTIERANZEIGE = "Haustieranzeige";

    public static string _strGhostScriptExe = "gswin32"; // Bindestrich und Exe-Endung nicht erforderlich

    /// <summary>
    /// Cache shared by GetTranslation and GetStandardTranslation, keyed
    /// "key##licenceHolderId##culture", with 0 as the id for standard entries (for example
    /// "Datum##26##de-DE" or "Datum##0##de-DE"). Values come from two different Translation types,
    /// so every read checks the type before casting.
    /// </summary>
    public static Hashtable _translation = null;

    /// <summary>
    /// Set on the first successful GetTranslation from whichever licence holder id is passed then;
    /// later calls with other ids reuse this culture.
    /// </summary>
    private static CultureInfo PortalCulture;

    /// <summary>
    /// Client created with its default constructor on first access and reused for the rest of the
    /// process; the same lazy pattern is used by the clients below.
    /// </summary>
    private static ULWebservice_Portal webservice = null;
    public static ULWebservice_Portal Webservice
    {
        get
        {
            if (webservice == null)
            {
                webservice = new ULWebservice_Portal();
            }
            return webservice;
        }
    }

    private static UploadObituary wsMediaServer = null;
    public static UploadObituary WSMediaServer
    {
        get
        {
            if (wsMediaServer == null)
            {
                wsMediaServer = new UploadObituary();
            }
            return wsMediaServer;
        }
    }

    /// <summary>
    /// This mem service type serves licence-holder translations in GetTranslation; the same-named
    /// type below, from the translation namespace, serves the standard translations in
    /// GetStandardTranslation.
    /// </summary>
    private static ImportApp.Webservice_NorveTia.ULWebservice_Mem memWebservice = null;
    public static ImportApp.Webservice_NorveTia.ULWebservice_Mem MemWebservice
    {
        get
        {
            if (memWebservice == null)
            {
                memWebservice = new ImportApp.Webservice_NorveTia.ULWebservice_Mem();
            }
            return memWebservice;
        }
    }

    private static ImportApp.Webservice_Translation.ULWebservice_Mem webserviceTranslation = null;
    public static ImportApp.Webservice_Translation.ULWebservice_Mem WebserviceTranslation
    {
        get
        {
            if (webserviceTranslation == null)
            {
                webserviceTranslation = new ImportApp.Webservice_Translation.ULWebservice_Mem();
            }
            return webserviceTranslation;
        }
    }

    private static UlWebservice_GlobalGalleries webserviceGlobalGalleries = null;
    public static UlWebservice_GlobalGalleries WebserviceGlobalGalleries
    {
        get
        {
            if (webserviceGlobalGalleries == null)
            {
                // Unlike the other clients, this one gets an explicit endpoint and credentials
                // taken from application settings.
                webserviceGlobalGalleries = new UlWebservice_GlobalGalleries()
                { Url = "http://galleries.portal.example/UlWebservice_globalgalleries.asmx", Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.GalleriesUser, ImportApp.Properties.Settings.Default.GalleriesPassword) };
            }
            return webserviceGlobalGalleries;
        }
    }
    public static ClientInformation GetClientInformation(string ipaddress, string message, int userID)
    {
        // Location is fixed text rather than a lookup from the IP address, and creationDate is
        // local time.
        ClientInformation clientInformationObj = new ClientInformation();
        clientInformationObj.ipadress = ipaddress;
        clientInformationObj.location = "User-Stadt, User-Land";
        clientInformationObj.message = message;
        clientInformationObj.creationDate = DateTime.Now;
        clientInformationObj.userID = userID;
        return clientInformationObj;
    }

    /// <summary>
    /// Setter-Method for the importer
    /// </summary>
    /// <param name="lh"></param>
    public static void SetLicenceHolder(LicenceHolder lh)
    {
        // Replaces the cache unconditionally; after this, GetLicenceHolder returns this holder
        // whatever id it is given.
        _mLicenceHolder = lh;
    }

    private static LicenceHolder _mLicenceHolder = null;
    /// <summary>
    /// main Method for licenceholder instance
    /// </summary>
    /// <param name="licenceHolderId"></param>
    /// <returns></returns>
    public static LicenceHolder GetLicenceHolder(int licenceHolderId = 0)
    {
        // Fetches only when nothing is cached and the id is non-zero. Once a holder is cached, the
        // id argument is ignored, so a later call with another id still returns the first holder.
        // Service errors are swallowed and the current value, possibly null, is returned.
        try
        {
            if (_mLicenceHolder == null && licenceHolderId != 0)
            {
                // If the response carries no Lh, the cache stays null and the next non-zero call
                // asks the service again.
                _mLicenceHolder = Webservice.getLicenceHolderByID(licenceHolderId).Lh;
            }
        }
        catch (Exception ex)
        {
        }
        return _mLicenceHolder;
    }

    internal static string GetImageFormat()
    {
        try
        {
            // With no cached holder, GetLicenceHolder(0) returns null, the id access throws, and
            // the empty catch falls through to ".jpg"; only holder id 152 gets ".png".
            if (GetLicenceHolder(0).id == 152)
            {
                return ".png";
            }
        }
        catch { }

        return ".jpg";
    }
    public static bool IsNachlieferung(DateTime? publishDate)
    {
        try
        {
            // A null date is never late. Examples, comparing calendar days only: yesterday is true
            // at any hour; today from 17:00 is true for every holder except 186; today at 15:xx is
            // true only for holder 26; a future day is false.
            if (publishDate.HasValue)
            {
                // The time of day is dropped from both values so that the comparisons below work
                // on whole days.
                DateTime publishDateTime = new DateTime(publishDate.Value.Year, publishDate.Value.Month, publishDate.Value.Day);
                DateTime nowDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                if (DateTime.Compare(publishDateTime, nowDateTime) < 0)
                {
                    return true;
                }
                // Hour > 16 means from 17:00 on. _mLicenceHolder is read only when the earlier
                // conditions hold; if no holder is set at that point, the exception ends in the
                // catch and the result is false.
                if (DateTime.Compare(publishDateTime, nowDateTime) == 0 && DateTime.Now.Hour > 16 && _mLicenceHolder.id != 186)
                {
                    return true;
                }
                // Holder 26 gets a cutoff two hours earlier, from 15:00, checked after the general
                // 17:00 rule.
                if (DateTime.Compare(publishDateTime, nowDateTime) == 0 && DateTime.Now.Hour > 14 && _mLicenceHolder.id == 26)
                {
                    return true;
                }
            }
            return false;
        }
        catch
        {
            return false;
        }
    }

    public static ImportApp.Webservice_NorveTia.Translation GetTranslation(string key, int licenseholderID)
    {
        try
        {
            // The culture is resolved once per process. If the lookup fails, PortalCulture stays
            // null, the Name access below throws, and the catch returns plain "nicht übersetzt".
            if (PortalCulture == null)
            {
                LicenceHolderResponseObj lhResp = Webservice.getLicenceHolderByID(licenseholderID);
                if (lhResp != null && !lhResp.isError && lhResp.Lh != null)
                {
                    PortalCulture = GetCulture(lhResp.Lh.standardCultureKey);
                }
            }

            string cultureKey = PortalCulture.Name;
            ImportApp.Webservice_NorveTia.Translation translation = null;
            //try get from hashtable
            if (_translation != null && _translation.ContainsKey(key + "##" + licenseholderID.ToString() + "##" + cultureKey) && _translation[key + "##" + licenseholderID.ToString() + "##" + cultureKey] != null && _translation[key + "##" + licenseholderID.ToString() + "##" + cultureKey] is ImportApp.Webservice_NorveTia.Translation)
            {
                translation = _translation[key + "##" + licenseholderID.ToString() + "##" + cultureKey] as ImportApp.Webservice_NorveTia.Translation;
            }
            else
            {
                translation = MemWebservice.getTranslation(key, licenseholderID, cultureKey);

                //add to hashtable
                if (_translation == null)
                {
                    _translation = new Hashtable();
                }
                // Texts equal to "nicht übersetzt", ignoring case and surrounding spaces, are not
                // cached, so they are asked for again on the next call.
                if (translation != null && translation.text != null && !translation.text.ToLower().Trim().Equals("nicht übersetzt"))
                {
                    _translation.Add(key + "##" + licenseholderID.ToString() + "##" + cultureKey, translation);
                }
            }

            //erst jetzt wo es eine TA für den LH also auch bei portalen die bestimmte wichtige Labels nicht übersetzbar sind soll zuerst die Standart TA gesucht werden 
            if (translation == null)
            {//noch ein mal su­chen weil es keine LH TA gibt 
                // CultureInfo.Name is empty for the invariant culture, so de-DE is used for the
                // standard lookup.
                if (string.IsNullOrEmpty(cultureKey)) cultureKey = "de-DE";
                translation = GetStandardTranslation(key, licenseholderID, cultureKey);
                //nur dann nicht übersetzte Taste zurück geben wenn auch keine Standard TA gibt
                if (translation == null)
                {
                    translation = new ImportApp.Webservice_NorveTia.Translation();
                    translation.text = "nicht übersetzt: " + key;
                }
            }

            //damit nicht übersetzt übersetzte Labels überschrieben werden.
            if (translation.text == ("nicht übersetzt"))
            {
                translation.text = "nicht übersetzt: " + key;
            }
            return translation;
        }
        catch (Exception ex)
        {
            // Any failure returns the bare marker without the key, and nothing is cached for it.
            ImportApp.Webservice_NorveTia.Translation translation = new ImportApp.Webservice_NorveTia.Translation();
            translation.text = "nicht übersetzt";

            return translation;
        }
    }


    public static ImportApp.Webservice_NorveTia.Translation GetStandardTranslation(string key, int licenseholderID, string culture)
    {
        try
        {
            // An empty key or a failed licence holder lookup yields null. The lookup result only
            // gates the rest of the method.
            if (!string.IsNullOrEmpty(key))
            {
                if (string.IsNullOrEmpty(culture)) culture = "de-DE";

                LicenceHolderResponseObj lhResp = Webservice.getLicenceHolderByID(licenseholderID);
                if (lhResp == null || lhResp.isError)
                {
                    return null;
                }

                //get ta from vba
                ImportApp.Webservice_Translation.Translation translation = null;
                // Standard entries are cached under licence holder id 0, so they are shared across
                // holders for the same culture.
                if (_translation != null && _translation.ContainsKey(key + "##0##" + culture) && _translation[key + "##0##" + culture] != null && _translation[key + "##0##" + culture] is ImportApp.Webservice_Translation.Translation)
                {
                    translation = _translation[key + "##0##" + culture] as ImportApp.Webservice_Translation.Translation;
                }
                else
                {
                    translation = WebserviceTranslation.getTranslation(key, 0, culture);

                    //add to hashtable
                    if (_translation == null)
                    {
                        _translation = new Hashtable();
                    }
                    // As in GetTranslation, placeholder texts are kept out of the cache, so a
                    // placeholder is fetched from the service each time.
                    if (translation != null && translation.text != null && !translation.text.ToLower().Trim().Equals("nicht übersetzt"))
                    {
                        _translation.Add(key + "##0##" + culture, translation);
                    }
                }

                //prüfen ob es vorhanden ist
                if (translation != null)
                {
                    //füge in die mem db dich standard Übersetzung;
                    ImportApp.Webservice_NorveTia.Translation newTranslation = new ImportApp.Webservice_NorveTia.Translation();
                    newTranslation.culture = translation.culture;
                    newTranslation.key = translation.key;
                    newTranslation.text = translation.text;

                    ImportApp.Webservice_NorveTia.BooleanResponseObj bRes = MemWebservice.addTranslation(newTranslation.key, licenseholderID, newTranslation.text, newTranslation.culture);
                    if (bRes == null || bRes.isError)
                    {
                    }

                    //da die daten bestimmt eingefügt waren werde die daten zurück gemeldet.
                    return newTranslation;
                }
                else
                {
                    //schreibe die daten in die webservice Datenbank
                    ImportApp.Webservice_Translation.BooleanResponseObj booleanResponseObj = WebserviceTranslation.addTranslation(key, 0, "nicht übersetzt", culture);
                    if (booleanResponseObj == null || booleanResponseObj.isError)
                    {
                        return null;
                    }
                    //teste die eingefügte daten richtich sind, dürfen die Daten zurück gegeben werden
                    return GetStandardTranslation(key, licenseholderID, culture);
                }
            }
            return null;
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    public static CultureInfo GetCulture(string name)
    {
        // A null, empty or unknown name gives a new de-DE culture. A known name returns the
        // read-only cached instance from GetCultureInfo.
        if (string.IsNullOrEmpty(name ) || !CultureExists(name))
            return new CultureInfo("de-DE");
        else
            return CultureInfo.GetCultureInfo(name);
    }
    public static bool CultureExists(string name)
    {
        // Enumerates all cultures on every call and compares names ordinally and case-sensitively,
        // so "de-de" is not found and GetCulture falls back to de-DE.
        CultureInfo[] cults = CultureInfo.GetCultures(CultureTypes.AllCultures);
        foreach (CultureInfo ci in cults)
        {
            if (ci.Name.Equals(name))
                return true;
        }
        return false;
    }

    public static Grave CheckValidDateForGrave(Grave grave)
    {
        try
        {
            // Each date outside now ± 1000 years is cleared to null, e.g. a birthday 1200 years
            // back. The same object is changed and returned.
            DateTime now = DateTime.Now;
            DateTime min = now.AddYears(-1000);
            DateTime max = now.AddYears(1000);

            if (grave.birthday.HasValue && (grave.birthday < min || grave.birthday > max))
            {
                grave.birthday = null;
            }

            if (grave.birthday2nd.HasValue && (grave.birthday2nd < min || grave.birthday2nd > max))
            {
                grave.birthday2nd = null;
            }

            if (grave.dayOfDeath.HasValue && (grave.dayOfDeath < min || grave.dayOfDeath > max))
            {
                grave.dayOfDeath = null;
            }

            if (grave.weddingDay.HasValue && (grave.weddingDay < min || grave.weddingDay > max))
            {
                grave.weddingDay = null;
            }

            if (grave.anniversaryDay.HasValue && (grave.anniversaryDay < min || grave.anniversaryDay > max))
            {
                grave.anniversaryDay = null;
            }

            if (grave.burial.HasValue && (grave.burial < min || grave.burial > max))
            {
                grave.burial = null;
            }
            return grave;
        }
        catch (Exception ex)
        {
            // A null grave throws on the first property access and is returned as null.
            return grave;
        }
    }
    internal static string FTPTransfer(string strFileName, Grave grave, LicenceHolder lh, string strXMLBasePath, LHConfig lhCon, string strCurrentImportUser, string obiNo)
    {
        string strFilePath = String.Empty;
        // With no base path, strFileName is taken as a full path and the base becomes its folder.
        // Otherwise the name is joined to the base with exactly one backslash, e.g. "C:\in" and
        // "a.jpg" give "C:\in\a.jpg".
        if (String.IsNullOrEmpty(strXMLBasePath))
        {
            strFilePath = strFileName;
            strXMLBasePath = Path.GetDirectoryName(strFilePath) + "\\";
        }
        else if (strXMLBasePath.EndsWith("\\"))
        {
            strFilePath = strXMLBasePath + strFileName;
        }
        else
        {
            strFilePath = strXMLBasePath + "\\" + strFileName;
        }
        string strExtension = Path.GetExtension(strFilePath);

        /* Jpeg-File kopieren und Namen verändern */
        if (File.Exists(strFilePath))
        {
            try
            {
                // The GUID keeps each copied name unique, so the File.Copy below does not hit an
                // existing file.
                string newFileName = Guid.NewGuid().ToString().ToLower() + strExtension.ToLower();
                if (!String.IsNullOrEmpty(grave.firstName))
                {
                    // With a first name the result looks like
                    // "firstName-lastName-Traueranzeige-guid.jpg" before spaces are removed and
                    // CleanPath lowercases it and replaces special characters.
                    newFileName = grave.firstName + "-" + grave.lastName + "-" + GetSiteTypeName(lh.siteType.id) + "-" + newFileName;
                    newFileName = newFileName.Replace(" ", "");
                    newFileName = CleanPath(newFileName);
                }
                string sourcePath = Path.Combine(strXMLBasePath, newFileName);
                string strSaveFilePath = "";
                // The renamed copy is written beside the source and stays there after upload.
                File.Copy(strFilePath, sourcePath);

                // connect FTP Session
                Session session = GetSession(lhCon);
                // Upload
                TransferOptions transferOptions = new TransferOptions();
                transferOptions.TransferMode = TransferMode.Binary;
                // Uploaded files get 777 permissions on the server.
                transferOptions.FilePermissions = new FilePermissions { Octal = "777" };

                // March 2016 Wegen Performance Problemen werden die Dateien nun in chronologischen Ordner abgelegt
                string dateFolder = DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString(); // Format 2016_3
                string path = lhCon.SftpUploadFolder + "/obi_new/";
                // FileExists is also used to test for remote folders; a missing obi_new folder is
                // created first, because the date folder goes inside it.
                if (!session.FileExists(path))
                {
                    session.CreateDirectory(path);
                }
                path = lhCon.SftpUploadFolder + "/obi_new/" + dateFolder + "/";
                if (!session.FileExists(path))
                {
                    // The helper uploads an empty local folder so that the remote folder gets 777.
                    // If it returns false, the folder is created plainly without those
                    // permissions.
                    if (!CreateDateFolderWithPermissions(dateFolder, lhCon.SftpUploadFolder + "/obi_new/", session))
                    {
                        session.CreateDirectory(path);
                    }
                }
                 
                // The false argument keeps the local copy. Check() throws on a failed transfer
                // after the URL is built, so a failed upload ends in the catch with null.
                TransferOperationResult transferResult = session.PutFiles(sourcePath, path, false, transferOptions);
                // The URL is built from the holder's media server, the LH config id, the same date
                // folder and the new file name.
                strSaveFilePath = lh.mediaServerUrl + "/content/LH" + lhCon.ID + @"/obi_new/" + dateFolder + "/" + newFileName;

                transferResult.Check();

                return strSaveFilePath;
            }
            catch (Exception ex)
            {
                // Any failure after the source file was found, in copying, connecting, creating
                // folders or uploading, is logged, mailed and returned as null. A failure while
                // sending the mail is not caught here.
                IFLogger.logError("Fehler beim Hochladen einer Datei durch SFTP.", false);

                /* Fehlermeldung per NET */
                SmtpClient SmtpServer = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
                SmtpServer.Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.SmtpUser, ImportApp.Properties.Settings.Default.SmtpPassword);
                MailMessage errorMail = new MailMessage("support@obituaries.example", "team@company.example", "LH" + lhCon.ID + ": Fehler beim Hochladen einer Datei. Datei: " + strFilePath + " konnte nicht gefunden werden. ", "");
                errorMail.CC.Add("support@company-intl.example");
                SmtpServer.Send(errorMail);
                IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strFilePath + " konnte nicht gefunden werden.", false);
                IFLogger.logError("Message : " + ex);
                return null;
            }
        }
        else
        {
            // When the source file is missing, the mail also names the notice number and the
            // import user, and null is returned.
            SmtpClient SmtpServer = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
            SmtpServer.Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.SmtpUser, ImportApp.Properties.Settings.Default.SmtpPassword);
            MailMessage errorMail = new MailMessage("support@obituaries.example", "team@company.example", "LH" + lh.id + ": Fehler beim Hochladen einer Datei. Datei: " + strFilePath + " konnte nicht gefunden werden. Anzeigennr.: " + obiNo, @"Nutzer: " + strCurrentImportUser);
            errorMail.CC.Add("support@company.example");
            SmtpServer.Send(errorMail);

            IFLogger.logError("Fehler beim Hochladen einer Datei. Datei: " + strFilePath + " konnte nicht gefunden werden.", false);

            return null;
        }
    }

    /// <summary>
    /// True for the XML files an earlier run leaves beside a delivery: the feed organizedAds.xml,
    /// an XML2 file and a notice's XML kept with its PDF of the same name.
    /// </summary>
    public static bool IsNoticeOrFeedFile(string xmlFile)
    {
        // The organizedAds.xml feed and files ending in "_xml2.xml" match by name. Any other XML
        // matches when a file with the same base name and a non-XML extension sits beside it, e.g.
        // "123.xml" next to "123.pdf".
        string name = System.IO.Path.GetFileName(xmlFile);
        if (name.Equals("organizedAds.xml", StringComparison.OrdinalIgnoreCase) || name.EndsWith("_xml2.xml", StringComparison.OrdinalIgnoreCase)) return true;
        return System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(xmlFile), System.IO.Path.GetFileNameWithoutExtension(xmlFile) + ".*")
            .Any(x => !x.EndsWith(".xml", StringComparison.OrdinalIgnoreCase));
    }

    public static string CheckXml(string xml)
    {
        try
        {
            // An ampersand is only replaced when the text has no "&amp;" anywhere, so mixed input
            // keeps its raw ampersands. Ampersands that start an entity are kept.
            if (xml.Contains('&') && !xml.Contains("&amp;"))
            {
                // Bare ampersands become "und" with no added spaces, so "A & B" becomes "A und B"
                // while "&lt;" and "&#38;" stay. A null input throws and comes back as null from
                // the catch.
                xml = Regex.Replace(xml, "&(?!(amp|lt|gt|quot|apos|#[0-9]+|#x[0-9a-fA-F]+);)", "und");
            }
            return xml;
        }
        catch
        {
            return xml;
        }
    }
    /// <summary>
    /// Clean path names
    /// </summary>
    /// <param name="toCleanPath"></param>
    /// <param name="replaceWith"></param>
    /// <returns></returns>
    public static string CleanPath(string toCleanPath, string replaceWith = "-")
    {
        // First each invalid path character becomes replaceWith, then the text is lowercased and
        // ?, / and & are replaced, and the umlauts are spelled out. Lowercasing first lets Ü
        // become "ue". Example: "Müller & Söhne?" gives "mueller ss soehne-". Spaces are kept.
        toCleanPath = Path.GetInvalidPathChars().Aggregate(toCleanPath, (current, badChar) => current.Replace(badChar.ToString(), replaceWith));
        return toCleanPath.ToLower().Replace("?", "-").Replace("/", "-").Replace("&", "ss").Replace("ü", "ue").Replace("ö", "oe").Replace("ä", "ae");
    }

    /// <summary>
    /// Nachschlagewerk für Upload-Foldername
    /// </summary>
    /// <param name="siteTypeId"></param>
    /// <returns></returns>
    private static string GetSiteTypeName(int siteTypeId)
    {
        // The result becomes part of the uploaded file name in FTPTransfer; any unlisted id,
        // including 0, gives "Anzeige".
        switch (siteTypeId)
        {
            case I_TYP_TRAUERANZEIGE:
                return STR_TYP_TRAUERANZEIGE;
            case 2:
                return "Hochzeitanzeige";
            case 3:
                return "Babyanzeige";
            case I_TYP_GLUECKWUNSCHANZEIGE:
                return STR_TYP_GLUECKWUNSCHANZEIGE;
            case 5:
                return "Tiereanzeige";
            default:
                return "Anzeige";
        }
    }

    public static string GetSource(string originalSoure, int licenceHolderId)
    {
        // Licence holder 213 always gets this fixed source name, whatever the input; every other
        // holder keeps the source it passed in.
        if (licenceHolderId == 213)
        {
            return "Beispiel Tagesblatt";
        }
        return originalSoure;
    }
    /// <summary>
    /// Create new dats folder in uo folder path with special permissions
    /// </summary>
    /// <param name="dateFolder"></param>
    /// <param name="folderPath"></param>
    /// <param name="session"></param>
    /// <returns></returns>
    private static bool CreateDateFolderWithPermissions(string dateFolder, string folderPath, Session session)
    {
        // first create a local folder then transfer this on the xerver
        string dateFolderTemp = Path.Combine(Path.GetTempPath(), dateFolder);
        // An existing temp folder of that name makes the method return false without touching that
        // folder, and the caller then creates the remote folder itself.
        if (Directory.Exists(dateFolderTemp))
        {
            return false;
        }

        // Uploading this empty local folder into folderPath creates a remote folder named
        // dateFolder with 777 permissions.
        Directory.CreateDirectory(dateFolderTemp);
        try
        {
            TransferOptions putOptions = new TransferOptions { FilePermissions = new FilePermissions { Octal = "777" } };
            try
            {
                var transfers = session.PutFiles(dateFolderTemp, folderPath, false, putOptions);
                // Only an InvalidOperationException becomes false. Other exceptions reach the
                // caller after the finally block has removed the temp folder.
                transfers.Check();
            }
            catch (InvalidOperationException ex)
            {
                return false;
            }
        }
        finally
        {
            // A non-recursive delete is enough because the temp folder stays empty.
            Directory.Delete(dateFolderTemp);
        }
        return true;
    }

    public static string strTempZipFolder;
    public static string strCurrentDataFolder;
    /// <summary>
    /// returns Session of connection
    /// </summary>
    /// <param name="lhCon"></param>
    /// <returns></returns>
    private static WinSCP.Session _FTPSession = null;
    private static Session GetSession(LHConfig lhCon)
    {
        // One session serves all uploads and is reused while it is open, even if a later call
        // passes a different LHConfig.
        if (_FTPSession != null && _FTPSession.Opened)
        {
            return _FTPSession;
        }
        _FTPSession = new Session();
        string fopaIp = lhCon.SftpServerIP;
        string fopaUser = "appserver";
        string fopaPassword = ImportApp.Properties.Settings.Default.SftpPassword;
        // Fixed user name and port, with the password from settings; the configured host key
        // fingerprint pins the server, and Open throws on a key mismatch or a failed login.
        SessionOptions sessionOptions = new SessionOptions
        {
            Protocol = Protocol.Sftp,
            HostName = fopaIp,
            UserName = fopaUser,
            Password = fopaPassword,
            PortNumber = 2255,

            SshHostKeyFingerprint = lhCon.SftpServerFingerPrint
        };

        // Connect
        _FTPSession.Open(sessionOptions);

        return _FTPSession;
    }

    public static string GetLastPositionString(string source, int tail_length)
    {
        // "ABCDEFG" with 3 gives "EFG"; a tail at or above the length returns the whole string,
        // and a negative tail throws in Substring.
        if (tail_length >= source.Length)
            return source;
        return source.Substring(source.Length - tail_length);
    }

    public static string ConvertUmlautByURL(string url)
    {
        try
        {
            if (!string.IsNullOrEmpty(url))
            {
                int length = 0;
                if (url.StartsWith("http"))
                {
                    length = (url.StartsWith("https")) ? url.IndexOf("/", 9) : url.IndexOf("/", 8);
                    if (length < 0)
                    {
                        length = url.Length;
                    }
                }
                else
                {
                    // Without a scheme the domain ends at the first slash. If there is none,
                    // IndexOf gives -1, Substring throws, and the catch returns the URL unchanged.
                    length = url.IndexOf("/", 0);
                }

                string domain = url.Substring(0, length);
                string endofUrl = url.Substring(length);

                // Only ä, ö and ü trigger conversion; other non-ASCII letters, ß included, leave
                // the URL as it is.
                if (domain.ToLower().Contains('ü') || domain.ToLower().Contains('ö') || domain.ToLower().Contains('ä'))
                {
                    System.Globalization.IdnMapping idn = new System.Globalization.IdnMapping();
                    string idnDomain = string.Empty;

                    // B. für sehr lange url => > 50 Zeichen

                    if (domain.Length > 50)
                    {
                        bool bLoop = true;
                        int posiotion = 0;
                        do
                        {
                            string selectedPart = string.Empty;
                            if (posiotion + 50 > domain.Length)
                            {
                                selectedPart = domain.Substring(posiotion);
                                bLoop = false;

                            }
                            else
                            {
                                selectedPart = domain.Substring(posiotion, 50);
                            }

                            idnDomain += idn.GetAscii(selectedPart);
                            posiotion += 50;
                        }
                        while (bLoop);

                        return idnDomain + endofUrl;
                    }

                    return idn.GetAscii(domain) + endofUrl;
                }
                else
                {
                    return url;
                }
            }
            // A null or empty URL returns an empty string, not null.
            return string.Empty;
        }
        catch (Exception ex)
        {
            // Any exception, such as a domain part that IdnMapping rejects, is written to the
            // console, and the input comes back unchanged.
            Console.WriteLine("Fehler bei : GlobalHelper.ConvertUmlautByURL: " + ex.Message);
            return url;
        }
    }

    internal static string GetTransformedExtIDTo10Digits(string extId)
    {
        //Wichtig die External ID darf kürzer als 10 oder länger als 10 Zeichen haben.
        // Falls Zeichen ergänze für or fopa  und wenn die Zeichen länger als 10 lasse sie in ruhe
        return extId.Length < 10 ? extId.PadLeft(10, '0') : extId;
    }

    /// <summary>
    /// zimmt evenetuelle Spezial Zeichen aus einer Xml-Textstürke
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    public static string ReplaceXmlSpacialCharacter(string text)
    {
        if (!string.IsNullOrEmpty(text))
        {
            // & is replaced first so that the entities added below are not escaped again. Text
            // that is already escaped is escaped twice, e.g. "&amp;" becomes "&amp;amp;". Example:
            // "a<b & 'c'" gives "a&lt;b &amp; &apos;c&apos;".
            text = text.Replace("&", "&amp;");
            text = text.Replace("<", "&lt;");
            text = text.Replace(">", "&gt;");
            text = text.Replace("'", "&apos;");
            text = text.Replace("\"", "&quot;");
            return text;
        }
        return text;
    }
    public static void ReportError(string subject, string message)
    {
        // Sends synchronously over the SMTP server and credentials from settings, to fixed
        // recipients; send failures reach the caller.
        SmtpClient SmtpServer = new SmtpClient(ImportApp.Properties.Settings.Default.SmtpHost, ImportApp.Properties.Settings.Default.SmtpPort);
        SmtpServer.Credentials = new NetworkCredential(ImportApp.Properties.Settings.Default.SmtpUser, ImportApp.Properties.Settings.Default.SmtpPassword);
        String senderAddress = "support@obituaries.example";
        String receiverAddress = "team@company.example";
        MailMessage errorMail = new MailMessage(senderAddress, receiverAddress, subject, message);
        errorMail.CC.Add("support@company.example");
        SmtpServer.Send(errorMail);
    }
    public static System.DateTime GetDateTime(string dateStr)
    {
        try
        {
            // DateTime.MaxValue is the "no date" result for null, "NULL", a wrong length and any
            // parse error. Eight characters are read as yyyyMMdd and ten as dd.MM.yyyy; a value
            // such as month 13 throws, is logged and gives MaxValue.
            if (dateStr == null || dateStr == "NULL")
            {
                return System.DateTime.MaxValue;
            }
            if (dateStr.Length == 8)
            {
                int year = int.Parse(dateStr.Substring(0, 4));
                int month = int.Parse(dateStr.Substring(4, 2));
                int day = int.Parse(dateStr.Substring(6, 2));

                return new System.DateTime(year, month, day);
            }
            else if (dateStr.Length == 10)
            {
                return System.DateTime.ParseExact(dateStr, "dd.MM.yyyy", null);
            }
            else
            {
                return System.DateTime.MaxValue;
            }
        }
        catch (Exception ex)
        {
            IFLogger.logError("GlobalHelper.GetDateTime()" + ex.Message);
            return System.DateTime.MaxValue;
        }
    }
    public static string ConvertJpgsToPdf(string jpg, string strDataFolder)
    {
        try
        {
            string path = System.IO.Path.Combine(strDataFolder, jpg);
            if (System.IO.File.Exists(path))
            {
                iTextSharp.text.Rectangle rect = null;
                // The bitmap is opened only to read its pixel size and is disposed before iText
                // reads the file. The page gets that size with zero margins, so the image fills
                // the page.
                using (Bitmap b = new Bitmap(path)) //NOSONAR
                {
                    rect = new iTextSharp.text.Rectangle(0, 0, b.Width, b.Height);
                }

                using (MemoryStream ms = new MemoryStream()) //NOSONAR
                {
                    Document document = new Document(rect, 0, 0, 0, 0);
                    PdfWriter.GetInstance(document, ms)//NOSONAR
                        .SetFullCompression(); // Komprimierung aktivieren, Änderung vom Juli 2014, so dass man erkennt, dass wir dies so hinbekommen.
                    document.Open();
                    iTextSharp.text.Image pic = iTextSharp.text.Image.GetInstance(path);
                    document.Add(pic);
                    document.Close();

                    // Speichern auf der Platte
                    string pathSave = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), System.IO.Path.GetFileNameWithoutExtension(path) + "_converted.pdf");
                    System.IO.File.WriteAllBytes(pathSave, ms.ToArray());

                    return System.IO.Path.GetFileName(pathSave);
                }
            }
            return "";
        }
        catch (Exception ex)
        {
            IFLogger.logError(ex.Message);
            return "";
        }
    }
    public static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
    {
        // The smaller ratio keeps the aspect ratio, and smaller images are enlarged too. Example:
        // 4000×3000 into 800×800 gives ratios 0.2 and 0.267, so 800×600. The int casts truncate.
        double ratioX = (double)maxWidth / image.Width;
        double ratioY = (double)maxHeight / image.Height;
        double ratio = Math.Min(ratioX, ratioY);

        int newWidth = (int)(image.Width * ratio);
        int newHeight = (int)(image.Height * ratio);
        /// start defining the image
        Bitmap b = new Bitmap(newWidth, newHeight);
        using (Graphics g = Graphics.FromImage(b)) //NOSONAR
        {
            g.DrawImage(image, 0, 0, newWidth, newHeight);
        }
        // The new Bitmap belongs to the caller, who must dispose it; the source image is left
        // open.
        return b;
    }
}
