/*
 * Drives one import run of a Windows Forms app as a chain of event handlers. Start sets up TLS,
 * visual styles and startup checks, loads the licence-holder configs and runs a start form. That
 * form's start event stores the chosen config and data folder, points the web service clients at
 * that config's URLs, runs a licence-holder-specific converter over the folder, and starts a
 * conversion controller. Its completion event opens one preparation form chosen by the first ad's
 * type, and may start OCR-to-RTF conversion on a background thread. Prepared ads close the forms
 * and go to a portal import controller; _lhCon and _strDataFolder carry state between these steps.
 */
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;
using ImportApp.Properties;
using ImportApp.DRAROVIO.Anzeigen.Business.Controller;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse;
using ImportApp.DRAROVIO.Anzeigen.Views;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DRAROVIO.Anzeigen.Business.Globales;
using DRAROVIO.Anzeigen.Views;

namespace ImportApp.DRAROVIO.Anzeigen.Business.Controller
{
    class ImportToolController
    {
        #region Felder

        /// <summary>
        /// Only one of the four preparation forms is created per completion event; all four are
        /// kept as fields so the shared prepared-handler can close whichever ones exist.
        /// </summary>
        BADatenAufbereitungsForm _frmBa;
        GwDatenAufbereitungsForm _frmGw;
        HZDatenAufbereitungsForm _frmHz;
        TADatenAufbereitungForm _frmTa;
        /// <summary>
        /// Set from the start event and read by every later step; its ID can be rewritten (267 to
        /// 167, 982 to 182, 974 to 74) before it reaches converters and controllers.
        /// </summary>
        private LHConfig _lhCon;
        private string _strDataFolder;

        #endregion

        #region Public-Methoden

        /// <summary>
        /// Entry point; Application.Run blocks until the start form closes, and any exception,
        /// including a failed startup test, ends in Application.Exit.
        /// </summary>
        public void Start()
        {
            try
            {
                // Forces TLS 1.2 process-wide through ServicePointManager, which must happen
                // before the web service clients send anything.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Subscribed before Run so the exit handler is attached for the whole message
                // loop.
                Application.ApplicationExit += OnApplicationExit;

                // On failure the user is told first, then the throw jumps to the catch below,
                // which exits the application.
                if (!StartUpScript.runStartUpTests())
                {
                    MessageBox.Show("Die Anwendung wird aufgrund eines kritischen Fehlers beendet.");
                    throw new Exception("Fehler beim Initialisieren");
                }

                // Must run before the start form is built, because the form receives
                // LHManager.aryConfigs.
                LHManager.loadLH();

                StartUpForm frmStartUp = new StartUpForm(LHManager.aryConfigs);
                // Subscribed before Run, since Run blocks and the rest of the import is driven
                // from this event.
                frmStartUp.StartImportEvent += frmStartUp_StartImportEvent;
                Application.Run(frmStartUp);
            }
            catch (Exception)
            {
                Application.Exit();
            }
        }

        #endregion

        #region Private-Methoden

        /// <summary>
        /// Handles the start form's request; publishDate is passed only to the converters that take
        /// one.
        /// </summary>
        private void frmStartUp_StartImportEvent(object sender, StartImportEventArgs a, string publishDate)
        {
            this._lhCon = a.LicenceHolderConfig;
            this._strDataFolder = a.DataFolder;
            // Runs before any converter; if saving the settings fails it rethrows, so no
            // conversion happens.
            this.SetWebservices();

            LicenceHolder lh = GlobalHelper.GetLicenceHolder(this._lhCon.ID);

            // Abholen der Daten

            if (this._lhCon.HasXML1)
            {
                // The switch runs only when HasXML1 is set; IDs without a case hit default and get
                // no conversion here, while the checks for 982, 212 and 974 below run regardless
                // of HasXML1.
                switch (this._lhCon.ID)
                {
                    case 15:
                        // Splits the folder path on backslashes and measures the second-to-last
                        // segment.
                        string[] splitFolder = this._strDataFolder.Split('\\');
                        // Example: for "C:\Import\Lokal\" the split ends with an empty segment, so
                        // the second-to-last is "Lokal" (5 chars, under 10) and the
                        // Anzeigenblätter converter runs; for "C:\Import\Tageszeitung01\ads" it is
                        // "Tageszeitung01" (14 chars) and the Tageszeitung converter runs.
                        if (splitFolder[splitFolder.Length - 2].Length < 10)
                        {
                            // LH 15 Anzeigenblätter
                        DataConverterKoelnAnzBlaetter dc = new DataConverterKoelnAnzBlaetter();
                            dc.convert(this._lhCon, this._strDataFolder);
                        }
                        else
                        {
                            // LH 15 Tageszeitung
                            DataConverterKoeln dc = new DataConverterKoeln();
                            dc.convert(this._lhCon, this._strDataFolder);
                        }
                    break;
                    case 27:
                        //LH 27
                        DataConverterWELRILIO wh = new DataConverterWELRILIO();
                        wh.convert(this._lhCon, this._strDataFolder);
                break;
                    // IDs 31 and 224 share one converter that also receives publishDate.
                    case 31: case 224:
                        // LH 31 + 224
                        DataConverterDalnono dsz = new DataConverterDalnono();
                        dsz.convert(this._lhCon, this._strDataFolder, publishDate);
                        break;
                    case 36:
                        // LH36
                        DataConverterStuttgart dcfs = new DataConverterStuttgart();
                        // DataConverterStuttgart serves IDs 36, 56, 131, 132 and 138; only the
                        // VerlagsHaus value passed differs between them.
                        dcfs.convert(this._lhCon, _strDataFolder, publishDate, DataConverterStuttgart.VerlagsHaus.Stuttgart);
                    break;
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 189:
                    case 29:
                        // LHs 29, 50-53, 189
                        DataConverterNuernbergDaily nd = new DataConverterNuernbergDaily();
                        nd.convert(this._lhCon, this._strDataFolder);
                    break;
                    case 37:
                        // LH37
                        DataConverterCALTANIA caltania = new DataConverterCALTANIA();
                        caltania.convert(this._lhCon, this._strDataFolder, publishDate);
                    break;
                    case 55:
                        // LH55
                        DataConverter55 lh55 = new DataConverter55();
                        lh55.convert(this._lhCon, this._strDataFolder, publishDate);
                    break;
                    case 56:
                        // LH56
                        DataConverterStuttgart dcfs2 = new DataConverterStuttgart();
                        dcfs2.convert(this._lhCon, _strDataFolder, publishDate, DataConverterStuttgart.VerlagsHaus.Esslingen);
                        break;
                    case 62:
                        // LH62
                        DataConverter62 dc62 = new DataConverter62();
                        dc62.convert(this._lhCon, _strDataFolder, publishDate);
                       break;
                    case 63:
                        // LH63
                        DataConverterBelrator dcw = new DataConverterBelrator();
                        dcw.convert(this._lhCon, this._strDataFolder);
                        break;
                    case 66:
                        // LH66
                        DataConverter66 dc66 = new DataConverter66();
                        dc66.convert(this._lhCon, _strDataFolder);
                        break;
                    // These IDs use the EPS path without BAT and without any ID-specific
                    // converter.
                    case 69: case 70: case 71: case 72: case 73: case 74: case 75: case 76: case 77: case 78: case 79: case 100:case 179:
                        // EPS ohne BAT - ohne OCR
                        DataConverterEPS eps1 = new DataConverterEPS();
                        // Only IDs 71 and 78 get validateEPS on the folder before the conversion.
                        if (this._lhCon.ID == 71 || this._lhCon.ID == 78)
                        {
                            eps1.validateEPS(this._strDataFolder);
                        }
                        eps1.convertEPSwithoutBAT(this._strDataFolder);
                        break;
                    case 80: case 220:
                        // LH80, LH220
                        DataConverterLh80Lh96Lh220 dc80 = new DataConverterLh80Lh96Lh220();
                        dc80.convert(this._lhCon, this._strDataFolder, publishDate);
                    break;
                    case 87:
                        // LH87
                        DataConverterEPS eps87 = new DataConverterEPS();
                        // EPS conversion runs on the folder before the ID-specific converter; ID
                        // 98 uses the same pair of steps.
                        eps87.convertEPS(this._strDataFolder);

                        DataConverter87 dc87 = new DataConverter87();
                        dc87.convert(this._lhCon, this._strDataFolder);
                    break;
                    case 88:
                        // LH88
                        DataConverter88 dc88 = new DataConverter88();
                        dc88.convert(this._lhCon, this._strDataFolder);
                    break;
                    case 96:
                        // LH96
                        DataConverterEPS eps96 = new DataConverterEPS();
                        // Same EPS-first order as 87, followed by the converter shared with IDs 80
                        // and 220.
                        eps96.convertEPS(this._strDataFolder);

                        DataConverterLh80Lh96Lh220 dc96 = new DataConverterLh80Lh96Lh220();
                        dc96.convert(this._lhCon, this._strDataFolder, publishDate);
                    break;
                    case 98:
                        // LH98
                        DataConverterEPS eps = new DataConverterEPS();
                        eps.convertEPS(this._strDataFolder);

                        DataConverter87 dc98 = new DataConverter87();
                        dc98.convert(this._lhCon, this._strDataFolder);
                    break;
                    case 124:
                        // LH124
                        DataConverter124SOS dc124 = new DataConverter124SOS();
                        // Unlike the other converters, this one gets the XML file from the event
                        // args and not the config.
                        dc124.convert(this._strDataFolder, a.XmlFile);
                    break;
                    case 125:
                        // LH125
                        DataConverterELROVEL125 dc125 = new DataConverterELROVEL125();
                        dc125.Convert(_strDataFolder, publishDate);
                    break;
                    case 131:
                        // LH131
                        DataConverterStuttgart dcfs131 = new DataConverterStuttgart();
                        dcfs131.convert(this._lhCon, _strDataFolder, publishDate, DataConverterStuttgart.VerlagsHaus.Marbach);
                    break;
                    case 132:
                        // LH 132
                        DataConverterStuttgart dcfs132 = new DataConverterStuttgart();
                        dcfs132.convert(this._lhCon, _strDataFolder, publishDate, DataConverterStuttgart.VerlagsHaus.Leonberg);
                    break;
                    case 138:
                        // LH 138
                        DataConverterStuttgart dcfs138 = new DataConverterStuttgart();
                        dcfs138.convert(this._lhCon, this._strDataFolder, publishDate, DataConverterStuttgart.VerlagsHaus.Boeblingen);
                        break;
                    case 158:
                    case 159:
                        // LHs 158, 159
                        DataConverterGlockeLH158 dc158 = new DataConverterGlockeLH158();
                        dc158.convert(this._lhCon, this._strDataFolder);
                    break;
                    case 161: case 162: case 83: 
                        // LHs 83, 161, 162
                        DataConverterLh83Lh161Lh162Lh224 dc161 = new DataConverterLh83Lh161Lh162Lh224();
                        dc161.convert(this._lhCon, _strDataFolder);
                    break;
                    case 267:
                        // The ID is rewritten to 167 before conversion and stays so for the
                        // conversion, preparation and portal import steps.
                        this._lhCon.ID = 167;
                        DataConverter267 luh = new DataConverter267();
                        // Passes a fixed date literal instead of publishDate.
                        luh.convert(this._lhCon, _strDataFolder, "2015-06-08");
                    break;
                    case 182:
                        // LH 182
                        DataConverterLH182 dc182 = new DataConverterLH182();
                        dc182.convert(this._lhCon, this._strDataFolder);
                    break;
                    case 184:
                        // LH 184
                        DataConverterLH184 dc184 = new DataConverterLH184();
                        dc184.convert(this._lhCon, this._strDataFolder);
                        break;
                    case 185: case 229:
                        // LH 185+ 229
                        DataConverterEPS epsInput185 = new DataConverterEPS();
                        // IDs 185 and 229 run the EPS conversion without BAT before their own
                        // converter.
                        epsInput185.convertEPSwithoutBAT(this._strDataFolder);

                        DataConverterLH185 dc185 = new DataConverterLH185();
                        dc185.convert(this._lhCon, this._strDataFolder);
                        break;
                    case 188: case 134:
                        // LH 188, 134
                        DataConverterLh188Lh134 dc188 = new DataConverterLh188Lh134();
                        dc188.convert(this._lhCon, this._strDataFolder);
                    break;
                    case 205: case 211:
                        // LH 211, LH 205
                        DataConverterLh205Lh211 dc205 = new DataConverterLh205Lh211();
                        dc205.convert(this._lhCon, this._strDataFolder);
                        break;
                    case 218:
                        DataConverter218 dc218 = new DataConverter218();
                        dc218.Convert(this._lhCon, this._strDataFolder);
                        break;
                    case 225:
                        // LH 225
                        DataConverter225 dc225 = new DataConverter225();
                        dc225.Convert(this._lhCon, this._strDataFolder);
                        break;
                    case 227:
                        // LH 227
                        DataConverterLh227 dc227 = new DataConverterLh227();
                        dc227.Convert(this._lhCon, this._strDataFolder);
                        break;
                    case 222: case 223:
                        // LHs 222, 223
                        DataConverter_LH222_LH223 dc222 = new DataConverter_LH222_LH223();
                        dc222.Convert(this._lhCon, this._strDataFolder);
                        break;
                    case 230:
                        // LH230
                        DataConverterLh230 dc230 = new DataConverterLh230();
                        dc230.Convert(this._lhCon, this._strDataFolder);
                        break;
                    case 232:
                        DataConverterLh232 dc232 = new DataConverterLh232();
                        dc232.Convert(this._lhCon, this._strDataFolder);
                        break;
                    case 235:
                        DataConverter235 dc235 = new DataConverter235();
                        dc235.Convert(this._lhCon, this._strDataFolder);
                        break;
                    default:
                        break;
                }
            }

            // LH982 mapped to LH182
            if (this._lhCon.ID == 982)
            {
                // Done after the switch, so ID 982 gets no converter here; from here on every step
                // sees 182.
                this._lhCon.ID = 182;
            }

            // LH 212
            if (this._lhCon.ID == 212)
            {
                // ID 212 is handled outside the switch, so it is converted whether or not HasXML1
                // is set: EPS without BAT first, then its own converter.
                DataConverterEPS epsInput212 = new DataConverterEPS();
                epsInput212.convertEPSwithoutBAT(this._strDataFolder);

                DataConverterLH212 dc212 = new DataConverterLH212();
                dc212.convert(this._lhCon, this._strDataFolder);
            }

            //LH 974
            if (this._lhCon.ID == 974)
            {
                // Rewritten to 74 before the converter gets the config; because this comes after
                // the switch, the EPS case for 74 does not run for it.
                this._lhCon.ID = 74;
                DataConverterLH974 dc = new DataConverterLH974();
                dc.convert(this._lhCon, this._strDataFolder);
            }

            // Receives the config after any ID rewrite above, so its later steps work with the
            // rewritten ID.
            AnzeigenKonvertierController anzConvController = new AnzeigenKonvertierController(this._lhCon, this._strDataFolder);
            anzConvController.KonvertierungFertigEvent += anzConvController_KonvertierungFertigEvent;
            anzConvController.Start();
        }

        /// <summary>
        /// Runs when conversion finishes; opens the preparation form, and for OCR-enabled configs
        /// also starts the RTF conversion.
        /// </summary>
        private void anzConvController_KonvertierungFertigEvent(object sender, KonvertierungFertigEventArgs a)
        {
            IAnzeige[] aryAnzeigen = a.Anzeigen;

            // Convert ads to rtf files in background

            if(this._lhCon.OCRProcessing)
            {
                // Called on the calling thread with the config ID, so it completes before the
                // background thread is started.
                ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse.XML_PARSER.GET_REGIONS(this._lhCon.ID);
                // A background thread does not keep the process alive on exit; it gets the same ad
                // array that the preparation form receives below.
                Thread t = new Thread(() => ConvertAdsToRTF(aryAnzeigen, _strDataFolder)) {IsBackground = true};
                t.Start();
            }

            // Aufbereitung öffnen

            aryAnzeigen = a.Anzeigen;

            // The form is picked from the first ad's type only; an empty array or an unlisted type
            // opens no form, so the chain stops and no portal import happens.
            if (aryAnzeigen.Length >= 1 && aryAnzeigen[0].gibAnzeigenTyp() == "Traueranzeige")
            {
                // The mourning form takes the ads in its constructor, while the other three are
                // built with the ID only, shown, and then given the ads through SetAnzeigen.
                this._frmTa = new TADatenAufbereitungForm(aryAnzeigen, this._lhCon.ID, this._lhCon, this._strDataFolder);
                this._frmTa.TAAufbereitetEvent += this.frmTA_TAAufbereitetEvent;
                this._frmTa.Show();
            }
            else if (aryAnzeigen.Length >= 1 && aryAnzeigen[0].gibAnzeigenTyp() == "Hochzeitsanzeige")
            {
                this._frmHz = new HZDatenAufbereitungsForm(this._lhCon.ID);
                // All four forms route their prepared event to the same handler, which receives
                // TAAufbereitetEventArgs.
                this._frmHz.HZAufbereitetEvent += this.frmTA_TAAufbereitetEvent;
                this._frmHz.Show();
                this._frmHz.SetAnzeigen(aryAnzeigen);
            }
            else if (aryAnzeigen.Length >= 1 && aryAnzeigen[0].gibAnzeigenTyp() == "Glueckwunschanzeige")
            {
                this._frmGw = new GwDatenAufbereitungsForm(this._lhCon.ID);
                this._frmGw.HzAufbereitetEvent += this.frmTA_TAAufbereitetEvent;
                this._frmGw.Show();
                this._frmGw.SetAnzeigen(aryAnzeigen);
            }

            else if (aryAnzeigen.Length >= 1 && aryAnzeigen[0].gibAnzeigenTyp() == "Geburtsanzeige")
            {
                this._frmBa = new BADatenAufbereitungsForm(this._lhCon.ID);
                this._frmBa.HZAufbereitetEvent += this.frmTA_TAAufbereitetEvent;
                this._frmBa.Show();
                this._frmBa.SetAnzeigen(aryAnzeigen);
            }
        }

        /// <summary>
        /// Any exception from the OCR conversion is caught so a failure on the background thread
        /// does not take down the process.
        /// </summary>
        private void ConvertAdsToRTF(IAnzeige[] aryAnzeigen, string strDataFolder)
        {
            try
            {
                OCRHandler ocr = new OCRHandler();
                ocr.ConvertToRTF(aryAnzeigen, strDataFolder);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Closes each preparation form that has been created, then hands the prepared ads to the
        /// portal import.
        /// </summary>
        private void frmTA_TAAufbereitetEvent(object sender, TAAufbereitetEventArgs a)
        {
            PortalImportController piCon;
            // Make sure forms are closed

            if(this._frmHz != null)
            {
                this._frmHz.Close();
            }
            if (this._frmTa != null)
            {
                this._frmTa.Close();
            }

            if (this._frmGw != null)
            {
                this._frmGw.Close();
            }

            if (this._frmBa != null)
            {
                this._frmBa.Close();
            }

            // Portalimport

            IAnzeige[] aryAnzeigen = a.AufbereiteteAnzeigen;
            // Uses the same config and data folder as the conversion, with the ads returned by the
            // form and not the ones originally converted.
            piCon = new PortalImportController(this._lhCon, this._strDataFolder, aryAnzeigen);
            piCon.AnzeigenImportiertEvent += piCon_AnzeigenImportiertEvent;
            // Completion is reported through AnzeigenImportiertEvent, handled below.
            piCon.Start();
        }

        private void piCon_AnzeigenImportiertEvent(object sender, AnzeigenImportiertEventArgs a)
        {
            // The last step of the chain; it only informs the user.
            MessageBox.Show("Importvorgang abgeschlossen!");
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
            if (GlobalHelper.strTempZipFolder != null && Directory.Exists(GlobalHelper.strTempZipFolder))
            {
            }
        }

        #endregion

        /// <summary>
        /// Copies the config's three URLs into the settings and sets up the three global web
        /// service clients.
        /// </summary>
        private void SetWebservices()
        {
            Settings.Default.IFTraueranzeigenImporter_Webservice_NorveTia_ULWebservice_Mem = this._lhCon.WSMemUrl;
            Settings.Default.IFTraueranzeigenImporter_Webservice_IF_Portal_ULWebservice_Portal = this._lhCon.WSPortalUrl;
            Settings.Default.ImportApp_WSMediaserver_UploadObituary = this._lhCon.WSObituaryUrl;

            // Portal and Mem URLs are passed through ConvertToSsl and given credentials; the media
            // server client below gets its URL as configured and no credentials here.
            GlobalHelper.Webservice.Url = WebserviceHelper.ConvertToSsl(this._lhCon.WSPortalUrl);
            GlobalHelper.Webservice.Credentials = WebserviceHelper.GetCredentials();

            GlobalHelper.MemWebservice.Url = WebserviceHelper.ConvertToSsl(this._lhCon.WSMemUrl);
            GlobalHelper.MemWebservice.Credentials = WebserviceHelper.GetCredentials();

            GlobalHelper.WSMediaServer.Url = this._lhCon.WSObituaryUrl;
            
            try
            {
                // A failed save shows an error and rethrows, which stops the start handler before
                // any converter runs.
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                MessageBox.Show("Fehler beim Initialisieren der Webservices: " + e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }
    }
}
