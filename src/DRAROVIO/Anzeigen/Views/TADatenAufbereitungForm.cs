/*
 * Steps through an array of imported obituary ads one at a time. Each ad's PDF is shown in an
 * embedded browser next to editable fields, and the edited values are written back into the ad
 * objects. Navigation runs on _currentIndex: DisplayNextAd and DisplayPreviousAd call
 * displayObituaryDetails, which can run OCR completion and a text blacklist check before it fills
 * the fields. SaveCurrentAd parses and checks the dates, copies the fields into the shown ad,
 * records its name in importedAds, fills same-named earlier ads through CheckOtherAds, then moves
 * on. After the last ad, or from the XML2 button, the form raises TAAufbereitetEvent with the
 * whole array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using ImportApp.Webservice_IF_Portal;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using ImportApp.DRAROVIO.Anzeigen.Business.OCR_Analyse;

namespace DRAROVIO.Anzeigen.Views
{
    /// <summary>
    /// Shared state: the ad array, _currentIndex and _mAngezeigteTraueranzeige.
    /// displayObituaryDetails sets _mAngezeigteTraueranzeige, and the save, delete and portrait
    /// handlers write into it.
    /// </summary>
    public class TADatenAufbereitungForm : System.Windows.Forms.Form
    {
        #region Public classes
        public class ComboboxItem
        {

            public string Text { get; set; }
            public string Value { get; set; }

            /// <summary>
            /// A ComboBox or ListBox shows an item through ToString, so Text is what appears and
            /// Value is kept aside.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }

        }
        #endregion

        #region Event
        /// <summary>
        /// Subscribers receive the whole ad array, including ads flagged NotImport and any
        /// duplicates inserted by duplicate_Click.
        /// </summary>
        public delegate void TAAufbereitetEventHandler(object sender, TAAufbereitetEventArgs a);
        public event TAAufbereitetEventHandler TAAufbereitetEvent;
        #endregion

        #region Private Fields

        /// <summary>
        /// Starts at -1 so that the constructor's first DisplayNextAd lands on index 0.
        /// </summary>
        int _currentIndex = -1;
        /// <summary>
        /// Key is first name and last name joined without a separator, and the value is the index
        /// at which that ad was saved. "Anna"+"Berg" and "Ann"+"aBerg" both give "AnnaBerg".
        /// UpdateSameUserList reads this map to offer copying data from the earlier ad.
        /// </summary>
        Hashtable importedAds = new System.Collections.Hashtable();
        /// <summary>
        /// duplicate_Click replaces this reference with a new, longer array, so indexes after the
        /// insert point shift by one.
        /// </summary>
        private IAnzeige[] _aryImportierteAnzeigen;
        private int _iLicenceHolderID;
        /// <summary>
        /// The ad currently displayed. SaveCurrentAd, DeleteAd and deletePortrait_Click write into
        /// this object directly.
        /// </summary>
        private BOTraueranzeige _mAngezeigteTraueranzeige;
        private LHConfig _lhCon;
        private string _strDataFolder;
        /// <summary>
        /// Stays null unless LoadBlacklistText fills it. A null value disables the blacklist check
        /// in displayObituaryDetails.
        /// </summary>
        private string[] blacklist = null;
        private Dictionary<string, string> occcasion_dic = new Dictionary<string, string>();
        /// <summary>
        /// Set only by CaptureBitmap and cleared on every display. SaveCurrentAd writes a JPEG only
        /// when it is true, so an image loaded from ImagePath is not saved again.
        /// </summary>
        bool isPortraitCaptured = false;
        #endregion

        #region Constructor
        /// <summary>
        /// aryAnzeigen must hold at least one element, because element 0 is read for the title.
        /// InitializeComponent runs first so the controls exist. The fields are assigned before
        /// LoadBlacklistText and DisplayNextAd because both read _lhCon, and the display step also
        /// reads _strDataFolder.
        /// </summary>
        public TADatenAufbereitungForm(IAnzeige[] aryAnzeigen, int lhID, LHConfig lhCon, string dataFolder)
        {
            try
            {
                this.InitializeComponent();


                this._iLicenceHolderID = lhID;
                this._lhCon = lhCon;
                this._strDataFolder = dataFolder;

                this._aryImportierteAnzeigen = aryAnzeigen;

                // Temporary title. SetLHInfos replaces it with the licence holder's name unless
                // that call throws before assigning.
                this.Text = _aryImportierteAnzeigen[0].gibAnzeigenTyp() + " vervollständigen";

                // Must run before DisplayNextAd, because the first ad's blacklist check reads the
                // loaded phrases.
                LoadBlacklistText();
                SetVisibilityForPortraitButton(lhCon.UsePortraitFuntion);

                // Moves _currentIndex from -1 to 0 and shows the first ad, including any OCR step
                // and same-name lookup for it.
                DisplayNextAd();
                SetLHInfos();

                // These lines run after the first ad is shown, so they override any colour
                // displayObituaryDetails set on the burial date and time for that ad.
                this.BurialTime.TabIndex = 61;
                this.BurialTime.BackColor = Color.White;
                this.txt_BurialDate.BackColor = Color.White;
            }
            catch (Exception a)
            {
                throw a;
            }
        }


        /// <summary>
        /// Failures are logged instead of thrown, so missing or undecodable instructions leave the
        /// form usable with an empty instructions panel.
        /// </summary>
        private void SetLHInfos()
        {
            try
            {
                this.Text = string.Format("{0} | {1}", _lhCon.Name, _lhCon.ShortName);
                this.rtb_Instructions.Rtf = _lhCon.Instructions.DecodeRtfInstructions();
            }
            catch (Exception ex)
            {
                IFLogger.logError("TADatenAufbereitungForm.SetLHInfos" + ex.Message);
            }
        }

        /// <summary>
        /// Only turns the buttons on. With false, both stay hidden as the designer left them.
        /// </summary>
        private void SetVisibilityForPortraitButton(bool visible)
        {
            if (visible)
            {
                this.portraitBtn.Visible = true;
                this.portraitDeleteBtn.Visible = true;
            }
        }

        private void LoadBlacklistText()
        {
            // The text filter must be enabled, and then only the configuration with ID 161 gets a
            // blacklist; for any other ID, blacklist stays null. The RTF file is looked up
            // relative to the directory of the executing assembly.
            if (_lhCon.UseTextFilter)
            {

                switch (_lhCon.ID)
                {
                    case 161:
                        RTFDOC_ANALYSER rtfher = new RTFDOC_ANALYSER();
                        string rtfPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"data\161\BlacklistGedicht.rtf");
                        // Each returned string is later used as one phrase to search for inside
                        // the ad's own RTF text.
                        blacklist = rtfher._get_Text(rtfPath);
                        break;
                }

            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// At index 0, the decrement gives -1 and the else branch puts it back to 0 without
        /// redisplaying, so the first ad simply stays on screen.
        /// </summary>
        private void DisplayPreviousAd()
        {
            _currentIndex--;

            if (_currentIndex >= 0)
            {
                this.displayObituaryDetails(_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
                SetStatistics();
            }
            else
            {
                _currentIndex = 0;
            }

        }
        /// <summary>
        /// Advancing past the last ad triggers the end-of-list prompts. If both prompts are
        /// cancelled, _currentIndex returns to the last ad, and every further call lands here again.
        /// </summary>
        private void DisplayNextAd()
        {
            // On the first call the index goes from -1 to 0. The branch below for a negative index
            // is reached only if the index was below -1 before the increment.
            _currentIndex++;

            if (_aryImportierteAnzeigen.Length > _currentIndex && _currentIndex >= 0)
            {
                this.displayObituaryDetails(_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
                SetStatistics();
            }
            else if (_currentIndex < 0)
            {
                _currentIndex = 0;
            }
            else
            {
                this.CompareAds();

                // OK hands the array to subscribers. The index stays one past the last ad, so a
                // later call comes back to these prompts.
                if (MessageBox.Show("Es sind alle TA validiert. Nun kann die XML2-Datei geschrieben werden.", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.OnRaiseTAAufbereitetEvent(new TAAufbereitetEventArgs(_aryImportierteAnzeigen));
                }
                else
                {
                    if (MessageBox.Show("Startet die Auflistung jetzt wieder von vorne?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Restarts at the first ad. SetStatistics is not called here, so the
                        // labels keep their previous values.
                        this._currentIndex = 0;
                        this.displayObituaryDetails(_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
                    }
                    else
                    {
                        this._currentIndex = _aryImportierteAnzeigen.Length - 1;
                    }
                }
            }
        }

        private void CompareAds()
        {
        }

        /// <summary>
        /// The "bearbeitet" label shows the zero-based index of the shown ad. With 10 ads and the
        /// third one shown, it reads "Anzeigen bearbeitet: 2".
        /// </summary>
        private void SetStatistics()
        {
            labelAdCount.Text = "Anzeigen Gesamt: " + _aryImportierteAnzeigen.Length;
            labelAdsCompleted.Text = "Anzeigen bearbeitet: " + _currentIndex;
        }
        /// <summary>
        /// OCR and blacklist handling run only when the configuration enables OCR and an .rtf file
        /// sits next to the PDF. Every exception is logged and swallowed, so a failure mid-way
        /// leaves the remaining fields of this ad unfilled.
        /// </summary>
        private void displayObituaryDetails(BOTraueranzeige curTA)
        {
            try
            {
                if (_lhCon.OCRProcessing)
                {
                    var ocr = new OCRHandler();

                    // Replace is case-sensitive and acts on every ".pdf" in the path. A file named
                    // "A.PDF" therefore finds no .rtf and skips OCR.
                    if (System.IO.File.Exists(curTA.StrPDFFilePath.Replace(".pdf", ".rtf")))
                    {
                        // Copies made by duplicate_Click carry IsClone and skip ocr.completeAd,
                        // which can return a different object that then becomes curTA.
                        if (!curTA.IsClone)
                            curTA = ocr.completeAd(curTA, _strDataFolder, _lhCon.ID);

                        if (blacklist != null)
                        {
                            RTFDOC_ANALYSER rtfher = new RTFDOC_ANALYSER();
                            string[] anzeigetest = rtfher._get_Text(curTA.StrPDFFilePath.Replace(".pdf", ".rtf"));
                            bool found = false;
                            foreach (string anzeigeText in anzeigetest)
                            {
                                // Case-insensitive substring test of every blacklist phrase
                                // against one text entry. The first hit flags the ad NotImport and
                                // HasTextBlacklist, shows a message and stops. The message appears
                                // again each time this ad is displayed.
                                found = blacklist.Any(x => anzeigeText.IndexOf(x, StringComparison.OrdinalIgnoreCase) >= 0);

                                if (found)
                                {
                                    IFLogger.logError("Die Anzeige : " + curTA.extid + " enthählt nicht erlaubte Gedichte!");
                                    MessageBox.Show("Die Anzeige : " + curTA.extid + " enthählt nicht erlaubte Gedichte!");
                                    curTA.NotImport = true;
                                    curTA.HasTextBlacklist = true;
                                    break;
                                }
                            }
                        }
                    }

                }


                // resetForm clears the burial date but not the cemetery name or time, so those two
                // are cleared here. Without this, the previous ad's values would stay.
                ClearBurialTextboxes();
                // Assigned before the fields are filled, so Save, Delete and the portrait delete
                // act on this ad from now on.
                _mAngezeigteTraueranzeige = curTA;
                this.resetForm();

                this.tbx_Vorname.Text = curTA._mMensch.FirstName;
                this.tbx_Nachname.Text = curTA._mMensch.LastName;
                // A null MaidenName throws inside FilterGebText. The catch below logs it, and the
                // fields after this line stay empty.
                this.tbx_Geborene.Text = this.FilterGebText(curTA._mMensch.MaidenName);
                // Removes each marker anywhere in the text, case-sensitively and in this order,
                // without trimming. "TRAUER Anna/Maria" becomes " AnnaMaria", with the space kept.
                // "Ds" is also removed when it appears inside a longer word.
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("Trauer", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("TRAUER", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("TA ", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("TRAUER", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("Danksagung", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("DANKSAGUNG", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("Ds", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("DS", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace("/", "");
                tbx_Vorname.Text = tbx_Vorname.Text.Replace(@"\", "");

                // Same marker list as for the first name, applied to the last name.
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("Trauer", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("TRAUER", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("TA ", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("TRAUER", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("Danksagung", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("DANKSAGUNG", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("Ds", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("DS", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace("/", "");
                tbx_Nachname.Text = tbx_Nachname.Text.Replace(@"\", "");
                
                // Both MinValue and MaxValue mean "no date". Assigning Text fires
                // tbx_BirthDay_TextChanged, which revalidates and recolours the box before the
                // explicit green below.
                if (!curTA._mMensch.DayOfBirth.Equals(DateTime.MaxValue) && !curTA._mMensch.DayOfBirth.Equals(DateTime.MinValue))
                {
                    this.tbx_BirthDay.Text = curTA._mMensch.DayOfBirth.ToString("dd.MM.yyyy");
                    this.tbx_BirthDay.BackColor = Color.Green;
                }
                else
                {
                    this.tbx_BirthDay.BackColor = Color.Red;
                }
                if (!curTA._mMensch.DayOfDeath.Equals(DateTime.MaxValue) && !curTA._mMensch.DayOfDeath.Equals(DateTime.MinValue))
                {
                    this.tbx_DayOfDeath.Text = curTA._mMensch.DayOfDeath.ToString("dd.MM.yyyy");
                    this.tbx_DayOfDeath.BackColor = Color.Green;
                }
                else
                {
                    this.tbx_DayOfDeath.BackColor = Color.Red;
                }

                // Date and time come from the one CemetaryDate value. A time of exactly "00:00" is
                // taken as "no time" and left uncoloured.
                if (!curTA._mMensch.CemetaryDate.Equals(DateTime.MaxValue) && !curTA._mMensch.CemetaryDate.Equals(DateTime.MinValue))
                {
                    this.txt_BurialDate.Text = curTA._mMensch.CemetaryDate.ToString("dd.MM.yyyy");
                    this.BurialTime.Text = curTA._mMensch.CemetaryDate.ToString("HH:mm");
                    if (this.BurialTime.Text != "00:00") this.BurialTime.BackColor = Color.Green;
                    this.txt_BurialDate.BackColor = Color.Green;
                }
                // Setting the cemetery name fires textBoxCemetaryName_TextChanged. That reruns
                // validateBurialDate and can overwrite the burial colours set just above.
                if (!string.IsNullOrEmpty(curTA._mMensch.Cemetary))
                {
                    this.textBoxCemetaryName.Text = curTA._mMensch.Cemetary;
                }

                if (curTA.extid != null)
                    this.labelCurrentAdNo.Text = "Aktuelle Anzeige: " + curTA.extid.Replace("\n", "");

                this.tbx_Ort.Text = curTA._mMensch.DeathCity;
                this.tbx_Erschienen.Text = curTA.od_base_date_published;
                string strPath = curTA.StrPDFFilePath;

                // new Uri throws on a relative or empty path. The catch then logs it and skips the
                // same-name lookup and the portrait.
                this.webBrowser1.Url = new Uri(strPath);
                // May ask to copy data from an earlier saved ad, or query the web service, each
                // time an ad is displayed.
                UpdateSameUserList();

                //Fotos der Verstorbenen einlesen, wenn verfügbar
                pictureBox1.Image = null;
                this.isPortraitCaptured = false;
                if (!string.IsNullOrEmpty(curTA._mMensch.ImagePath))
                {
                    // GDI+ keeps the file open while the Image loaded by Image.FromFile is alive.
                    var bmp = (Bitmap)Image.FromFile(curTA._mMensch.ImagePath, true);
                    pictureBox1.Image = (Image)bmp;
                }

            }
            catch (Exception e)
            {
                IFLogger.logError("BaseForm.displayObituaryDetails" + e.Message);
            }

        }

        /// <summary>
        /// Any exception here is swallowed without logging.
        /// </summary>
        private void ClearBurialTextboxes()
        {
            try
            {
                this.textBoxCemetaryName.Text = String.Empty;
                this.txt_BurialDate.Text = String.Empty;
                this.BurialTime.Text = String.Empty;
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// The lowercase copy makes the prefix test case-insensitive, and Substring(5) drops
        /// exactly "geb. ", so "Geb. Müller" gives "Müller". "geb.Müller" has no space after the
        /// period and comes back unchanged. A null argument throws.
        /// </summary>
        private string FilterGebText(string birthname)
        {
            if (birthname.ToLower().StartsWith("geb. "))
            {
                birthname = birthname.Substring(5);
            }



            return birthname;
        }
        private void resetForm()
        {
            try
            {
                webBrowser1.Url = new Uri("about:blank"); // .NET reads null as about:blank; Mono throws on null and would skip the rest of the reset
                // Clearing these boxes fires their TextChanged validators, which colour the date
                // boxes red. The colour resets below must therefore come after the clears.
                this.tbx_Vorname.Text = "";
                this.tbx_Nachname.Text = "";
                this.tbx_Geborene.Text = "";
                this.tbx_BirthDay.Text = "";
                this.tbx_DayOfDeath.Text = "";
                this.tbx_BirthDay.BackColor = Control.DefaultBackColor;
                this.tbx_DayOfDeath.BackColor = Control.DefaultBackColor;
                // Fires tbx_BurialDate_TextChanged. Because ClearBurialTextboxes has already
                // emptied the cemetery name, that handler only sets both burial boxes to white.
                this.txt_BurialDate.Text = "";
                this.tbx_Ort.Text = "";
                this.tbx_Erschienen.Text = "";
                this.cbx_Unvollständig.Checked = false;
                this.listBox_DBMems.Items.Clear();
                //reset picture
                pictureBox1.Image = null;
                //reset reference number label
                ReferenceLabel.Visible = false;

                this.BurialTime.BackColor = Color.White;
                this.txt_BurialDate.BackColor = Color.White;
            }
            catch (Exception e)
            {
                IFLogger.logError("BaseForm.resetForm" + e.Message);
            }
        }
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            SaveCurrentAd();
        }
        private void tbx_BirthDay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateDayOfBirth();
        }
        private void validateDayOfBirth()
        {
            try
            {
                // The masks use "/", which MaskedTextBox shows as the current culture's date
                // separator. The literal "." in this format only matches where that separator is a
                // period. A null provider means the current culture is used. Unfilled mask
                // positions make the parse fail, and the box turns red.
                DateTime dt = DateTime.ParseExact(this.tbx_BirthDay.Text, "dd.MM.yyyy", null);
                // "01.01.0001" parses to DateTime.MinValue and is coloured red, like an empty
                // date.
                if (!dt.Equals(DateTime.MaxValue) && !dt.Equals(DateTime.MinValue))
                {
                    this.tbx_BirthDay.BackColor = Color.Green;
                }
                else
                {
                    this.tbx_BirthDay.BackColor = Color.Red;
                }
            }
            catch (Exception exc)
            {
                this.tbx_BirthDay.BackColor = Color.Red;
            }
        }
        private void tbx_DayOfDeath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateDayOfDeath();
        }

        private void validateDayOfDeath()
        {
            try
            {
                // Unlike validateDayOfBirth, any parsable date turns green here, including
                // 01.01.0001.
                DateTime dt = DateTime.ParseExact(this.tbx_DayOfDeath.Text, "dd.MM.yyyy", null);
                this.tbx_DayOfDeath.BackColor = Color.Green;
            }
            catch (Exception exd)
            {
                this.tbx_DayOfDeath.BackColor = Color.Red;
            }
        }

        private void tbx_DayOfDeath_TextChanged(object sender, EventArgs e)
        {
            validateDayOfDeath();
        }

        private void tbx_BurialDate_TextChanged(object sender, EventArgs e)
        {
            // The burial date and time are only validated while a cemetery name is entered.
            // Without a name, both boxes are shown white whatever they contain.
            if (this.textBoxCemetaryName.Text != "")
            {
                validateBurialDate();
            }
            else
            {
                this.txt_BurialDate.BackColor = Color.White;
                this.BurialTime.BackColor = Color.White;
            }

        }
        
        private void tbx_BurialTime_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxCemetaryName.Text != "")
            {
                validateBurialDate();
            }
            else
            {
                this.txt_BurialDate.BackColor = Color.White;
                this.BurialTime.BackColor = Color.White;
            }
        }

        private void textBoxCemetaryName_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxCemetaryName.Text != "")
            {
                validateBurialDate();
            }
            else
            {
                this.txt_BurialDate.BackColor = Color.White;
                this.BurialTime.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Two passes, where the second overrides the date colour. For "12.03.2021" and "14:30",
        /// both end green. For the same date with an empty time, the first pass paints both red;
        /// the second paints the date green, and the time green as well, because an empty "00:00"
        /// mask trims to ":". A time of "00:00" always ends red.
        /// </summary>
        private void validateBurialDate()
        {
            try
            {
                string dateTimeStr = this.txt_BurialDate.Text + " " + this.BurialTime.Text;
                DateTime dt = DateTime.ParseExact(dateTimeStr, "dd.MM.yyyy HH:mm", null);
                this.txt_BurialDate.BackColor = Color.Green;
                this.BurialTime.BackColor = Color.Green;
                
            }
            catch (Exception ext)
            {
                this.txt_BurialDate.BackColor = Color.Red;
                this.BurialTime.BackColor = Color.Red;
            }
            try
            {
                string date = this.txt_BurialDate.Text;
                DateTime dt = DateTime.ParseExact(date, "dd.MM.yyyy", null);
                this.txt_BurialDate.BackColor = Color.Green;
                if (this.BurialTime.Text.Trim() == ":")
                {
                    this.BurialTime.BackColor = Color.Green;
                }
            }
            catch (Exception ext)
            {

                this.txt_BurialDate.BackColor = Color.Red;
                this.BurialTime.BackColor = Color.Red;
            }
            if(this.BurialTime.Text == "00:00")
                this.BurialTime.BackColor = Color.Red;

        }

        private void validateBurialTime()
        {
            try
            {
                DateTime dt = DateTime.ParseExact((this.txt_BurialDate.Text + " " + this.BurialTime.Text), "dd.MM.yyyy HH:mm", null);
                this.txt_BurialDate.BackColor = Color.Green;
                this.BurialTime.BackColor = Color.Green;
            }
            catch (Exception exd)
            {

                this.tbx_DayOfDeath.BackColor = Color.Red;
                this.BurialTime.BackColor = Color.Red;
            }
        }

        private void tbx_DayOfDeath_Leave(object sender, EventArgs e)
        {
            UpdateSameUserList();
            UpdateSameUserList();
        }

        private void tbx_BirthDay_TextChanged(object sender, EventArgs e)
        {
            validateDayOfBirth();
        }

        private void tbx_BirthDay_Leave(object sender, EventArgs e)
        {
            UpdateSameUserList();
        }

        /// <summary>
        /// Detaching OnCloseForm lets the subscriber close this form without the confirmation
        /// prompt. From then on, closing by any path no longer asks. Removal through a new delegate
        /// works because delegates compare equal by target and method.
        /// </summary>
        private void OnRaiseTAAufbereitetEvent(TAAufbereitetEventArgs evArgs)
        {
            this.FormClosing -= new FormClosingEventHandler(this.OnCloseForm);

            // With no subscribers nothing else happens, but the close prompt has already been
            // removed.
            if (TAAufbereitetEvent != null)
            {
                TAAufbereitetEvent(this, evArgs);
            }
        }

        private void btn_XML2Schreiben_Click(object sender, EventArgs e)
        {
            OnRaiseTAAufbereitetEvent(new TAAufbereitetEventArgs(_aryImportierteAnzeigen));
        }

        /// <summary>
        /// Copies data from the grave selected in the list that UpdateSameUserList filled. Dates
        /// are taken only if they are in the past and less than 1000 years ago, and are converted
        /// to local time. Empty birth names and cities are skipped.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.listBox_DBMems.SelectedIndex != -1)
                {
                    var selectedMemory = (DBMemorialListEntry)listBox_DBMems.SelectedItem;

                    if (selectedMemory._mMemorial.birthday != null && selectedMemory._mMemorial.birthday < DateTime.Now && selectedMemory._mMemorial.birthday > DateTime.Now.AddYears(-1000))
                        tbx_BirthDay.Text = selectedMemory._mMemorial.birthday.Value.ToLocalTime().ToString("dd.MM.yyyy");

                    if (selectedMemory._mMemorial.dayOfDeath != null && selectedMemory._mMemorial.dayOfDeath < DateTime.Now && selectedMemory._mMemorial.dayOfDeath > DateTime.Now.AddYears(-1000))
                        tbx_DayOfDeath.Text = selectedMemory._mMemorial.dayOfDeath.Value.ToLocalTime().ToString("dd.MM.yyyy");

                    if (selectedMemory._mMemorial.birthName != "")
                        this.tbx_Geborene.Text = this.FilterGebText(selectedMemory._mMemorial.birthName);

                    if (selectedMemory._mMemorial.cityOfDeath != "")
                        this.tbx_Ort.Text = selectedMemory._mMemorial.cityOfDeath;

                }
                else
                {
                    MessageBox.Show("Bitte Item wählen!");
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler in btnDatenUebernehmen_Click: " + ex.Message);
            }
        }
        /// <summary>
        /// Removes every run of characters outside the allowed set: digits, ASCII letters, umlauts
        /// and ß, the listed accented letters, space, period, slash, hyphen, apostrophes and accent
        /// marks. "Köln!?" becomes "Köln".
        /// </summary>
        private string ValidateTextfield(string text)
        {
            string strValidateText = Regex.Replace(text, @"[^0-9a-zA-ZäöüÄÖÜßàÀáÁâÂÇçèÈéÉêÊëËïÏòÒóÓôÔùÙúÚûÛÿŸ .‘’'´`/-]+", "");
            strValidateText = strValidateText.ReplaceIfEndsWith(".");
            return strValidateText;
        }

        /// <summary>
        /// Wired to the Leave event of the last name box.
        /// </summary>
        private void NameChanged(object sender, System.EventArgs e)
        {
            UpdateSameUserList();
        }

        /// <summary>
        /// Two independent steps. First, if an earlier saved ad has the same name key, it offers to
        /// copy that ad's data. Second, while either date box is red, it searches the web service
        /// by name and lists the matching graves. Copying valid dates fires the date validators and
        /// turns the boxes green, so a successful copy suppresses the search.
        /// </summary>
        private void UpdateSameUserList()
        {


            try
            {
                BOTraueranzeige anzeige = null;

                if (importedAds.ContainsKey(tbx_Vorname.Text + tbx_Nachname.Text))
                {
                    // The stored index is boxed as an int and read back through ToString and
                    // int.Parse.
                    anzeige = _aryImportierteAnzeigen[int.Parse(importedAds[tbx_Vorname.Text + tbx_Nachname.Text].ToString())] as BOTraueranzeige;
                }
                if (anzeige != null)
                {
                    if (anzeige._mMensch.FirstName != null && anzeige._mMensch.LastName != null && MessageBox.Show("Anzeigendaten übernehmen von " + anzeige._mMensch.FirstName + " " + anzeige._mMensch.LastName, "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        var bd = anzeige._mMensch.DayOfBirth;
                        // Only dates in the past and less than 1000 years ago are copied. Default
                        // (year 1) dates are skipped by the lower bound.
                        if (anzeige._mMensch.DayOfBirth < DateTime.Now && anzeige._mMensch.DayOfBirth > DateTime.Now.AddYears(-1000))
                            tbx_BirthDay.Text = anzeige._mMensch.DayOfBirth.ToLocalTime().ToString("dd.MM.yyyy");

                        var dd = anzeige._mMensch.DayOfDeath;
                        if (anzeige._mMensch.DayOfDeath < DateTime.Now && anzeige._mMensch.DayOfDeath > DateTime.Now.AddYears(-1000))
                            tbx_DayOfDeath.Text = anzeige._mMensch.DayOfDeath.ToLocalTime().ToString("dd.MM.yyyy");

                        if (anzeige._mMensch.MaidenName != "")
                            this.tbx_Geborene.Text = this.FilterGebText(anzeige._mMensch.MaidenName);

                        if (anzeige._mMensch.DeathCity != "")
                            this.tbx_Ort.Text = anzeige._mMensch.DeathCity;
                        if (anzeige._mMensch.FirstName != "")
                            this.tbx_Vorname.Text = anzeige._mMensch.FirstName;
                        if (anzeige._mMensch.LastName != "")
                            this.tbx_Nachname.Text = anzeige._mMensch.LastName;
                    }

                }

                // A red date box serves here as the flag that a date is missing or invalid.
                if (tbx_BirthDay.BackColor == Color.Red || tbx_DayOfDeath.BackColor == Color.Red)
                {
                    if (tbx_Vorname.Text != null && tbx_Vorname.Text != string.Empty && tbx_Nachname.Text != null && tbx_Nachname.Text != string.Empty)
                    {
                        listBox_DBMems.Items.Clear();
                        // Searches by first and last name for this licence holder. Each returned
                        // grave becomes a DBMemorialListEntry that button1_Click can copy from,
                        // and the first one is preselected.
                        GraveArrayResponseObj DBMems = GlobalHelper.Webservice.detailSearchForCMS(tbx_Vorname.Text, tbx_Nachname.Text, this._iLicenceHolderID);



                        if (DBMems.graves != null && DBMems.graves.Length > 0)
                        {
                            foreach (Grave DBMem in DBMems.graves)
                            {
                                var dbMem = new DBMemorialListEntry(DBMem);
                                this.listBox_DBMems.Items.Add(dbMem);
                            }
                            if (listBox_DBMems.Items.Count > 0)
                                listBox_DBMems.SelectedItem = listBox_DBMems.Items[0];
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler in Generierung ähnliche Trauerfälle: " + ex.Message);
            }
        }

        /// <summary>
        /// Splits the first-name box on single spaces. Two parts become first and last name. With
        /// three parts, "Anna Maria Berg" becomes "Anna Maria" and "Berg". Any other count,
        /// including one produced by a double space, leaves both boxes unchanged.
        /// </summary>
        private void SplitNameClicked(object sender, EventArgs e)
        {
            string[] prename = this.tbx_Vorname.Text.Split(' ');
            if (prename.Length == 2)
            {
                tbx_Vorname.Text = prename[0];
                tbx_Nachname.Text = prename[1];
            }
            if (prename.Length == 3)
            {
                tbx_Vorname.Text = prename[0];
                tbx_Vorname.Text += " " + prename[1];
                tbx_Nachname.Text = prename[2];
            }
            UpdateSameUserList();
        }
        private void ChengeNamesClicked(object sender, EventArgs e)
        {
            var vorname = tbx_Vorname.Text;
            var nachname = tbx_Nachname.Text;
            tbx_Vorname.Text = nachname;
            tbx_Nachname.Text = vorname;

            UpdateSameUserList();
        }

        private void tbx_Ort_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Returns true when the text contains no lowercase ASCII letter and no ß. Lowercase
        /// umlauts are not in the class, so "MÜLLER" and even "öä" return true. Digits-only text
        /// also returns true. Null makes IsMatch throw, and the catch returns false.
        /// </summary>
        public bool IsUppercase(string str)
        {
            bool result;
            string regExpStr = "[a-zß]";

            try
            {
                Regex regExp = new Regex(regExpStr);
                if (regExp.IsMatch(str))
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// The ad is only flagged NotImport. It stays in the array and is still handed over with
        /// TAAufbereitetEvent.
        /// </summary>
        private void DeleteAd(object sender, EventArgs e)
        {
            if (MessageBox.Show("Anzeige wirklich löschen.", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this._mAngezeigteTraueranzeige.NotImport = true;
                this.DisplayNextAd();
            }

        }

        private void NextAdWithoutSave(object sender, EventArgs e)
        {
            this.DisplayNextAd();
        }

        private void BackWithoutSave(object sender, EventArgs e)
        {
            this.DisplayPreviousAd();
        }

        /// <summary>
        /// Checks run in order, and each failed check returns without advancing. The three names
        /// are copied into the ad before the date checks, so a later rejection leaves the names
        /// saved but not the dates. displayNext false keeps the current ad shown.
        /// </summary>
        private void SaveCurrentAd(bool displayNext = true)
        {
            
            
        
                // Only an empty first name is refused. Whitespace-only text passes this check.
                if (tbx_Vorname.Text.Length == 0)
            {
                MessageBox.Show("Bitte überprüfen Sie den Vornamen, der darf nicht leer sein.");
                return;
            }

            if (IsUppercase(tbx_Vorname.Text))
            {
                if (MessageBox.Show("Vorname enthält nur Großschreibung. Möchten Sie das trotzdem speichen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            this._mAngezeigteTraueranzeige._mMensch.FirstName = TADatenAufbereitungForm.GetValidNameString(tbx_Vorname.Text);
            this._mAngezeigteTraueranzeige._mMensch.LastName = TADatenAufbereitungForm.GetValidNameString(tbx_Nachname.Text);
            this._mAngezeigteTraueranzeige._mMensch.MaidenName = TADatenAufbereitungForm.GetValidNameString(tbx_Geborene.Text);

            DateTime birthday;

            try
            {
                // An unparsable or empty date becomes default(DateTime), and Year == 1 serves
                // below as "no date".
                birthday = DateTime.ParseExact(tbx_BirthDay.Text, "dd.MM.yyyy", null);
            }
            catch (Exception exc)
            {
                birthday = new DateTime();
            }

            DateTime dateOfDeath;

            try
            {
                dateOfDeath = DateTime.ParseExact(tbx_DayOfDeath.Text, "dd.MM.yyyy", null);
            }
            catch (Exception exd)
            {
                dateOfDeath = new DateTime();
            }

            DateTime burialDate;
            try
            {
                // Falls back to the date alone at midnight, then to default(DateTime), when the
                // time or the date does not parse.
                burialDate = DateTime.ParseExact(this.txt_BurialDate.Text + " " + this.BurialTime.Text, "dd.MM.yyyy HH:mm", null);
            }
            catch (Exception exd)
            {
                try
                {
                    burialDate = DateTime.ParseExact(this.txt_BurialDate.Text, "dd.MM.yyyy", null);
                }
                catch (Exception exDatFalse)
                {
                    burialDate = new DateTime();
                }
            }

            if (birthday.Year != 1 && dateOfDeath.Year != 1 && birthday.CompareTo(dateOfDeath) == 0)
            {
                if (MessageBox.Show("Geburts- und Sterbedatum sind gleich. Möchten Sie das trotzdem speichen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Skipped when the death date is missing. A missing birthday (year 1) is always
            // earlier than a real death date, so it passes.
            if (dateOfDeath.Year != 1 && (birthday).CompareTo(dateOfDeath) > 0)
            {
                MessageBox.Show("Bitte überprüfen Sie Geburts- und Sterbedatum. Sterbedatum vor Geburtsdatum.");
                return;
            }

            int ageLimit = 120;

            // Compares calendar years only. Born 31.12.1900 and died 01.01.2021 gives 121 and is
            // refused, although the span is just over 120 years.
            if (birthday.Year != 1 && dateOfDeath.Year != 1 && (dateOfDeath.Year - birthday.Year > ageLimit))
            {
                MessageBox.Show("Bitte überprüfen Sie Geburts- und Sterbedatum. Mehr als " + ageLimit + " Jahre unterschied.");
                return;
            }

            // A missing death date (year 1) is never in the future, so it passes this check.
            if (DateTime.Now.CompareTo(dateOfDeath) < 0)
            {
                MessageBox.Show("Bitte überprüfen Sie das Sterbedatum. Es liegt in der Zukunft.");
                return;
            }

            _mAngezeigteTraueranzeige._mMensch.DayOfBirth = birthday;
            _mAngezeigteTraueranzeige._mMensch.DayOfDeath = dateOfDeath;
            var unirange = true;
            _mAngezeigteTraueranzeige._mMensch.CemetaryDate = burialDate;
            _mAngezeigteTraueranzeige._mMensch.Cemetary = this.textBoxCemetaryName.Text;
            // The same place text is stored both as DeathCity and as LocationInCemetary.
            this._mAngezeigteTraueranzeige._mMensch.LocationInCemetary = _mAngezeigteTraueranzeige._mMensch.DeathCity = tbx_Ort.Text;
            _mAngezeigteTraueranzeige.od_base_date_published = tbx_Erschienen.Text;

            //Portraitfoto in Ordner kopieren
            if (pictureBox1.Image != null && isPortraitCaptured == true)
            {
                // _strDataFolder is joined without a separator, so it must end with one for the
                // file to land inside that folder. The timestamp keeps repeated saves of the same
                // name apart.
                string bildPfad = _strDataFolder + _mAngezeigteTraueranzeige._mMensch.FirstName + "_" + _mAngezeigteTraueranzeige._mMensch.LastName + "_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".jpg";
                try
                {
                    pictureBox1.Image.Save(bildPfad, ImageFormat.Jpeg);
                    _mAngezeigteTraueranzeige._mMensch.ImagePath = bildPfad;
                }
                catch (Exception ex)
                {
                    IFLogger.logError("Portraitfoto können nicht gespeichert werden : " + ex.Message);
                }

            }

            // Only the first save under a name key is recorded, and only when the person does not
            // report itself incomplete. The value is the current index.
            if (!importedAds.ContainsKey(_mAngezeigteTraueranzeige._mMensch.FirstName + _mAngezeigteTraueranzeige._mMensch.LastName) && !_mAngezeigteTraueranzeige._mMensch.getUnvollständig())
            {
                importedAds.Add(_mAngezeigteTraueranzeige._mMensch.FirstName + _mAngezeigteTraueranzeige._mMensch.LastName, _currentIndex);
            }

            // Runs after this ad's fields are written, so earlier ads with the same name can take
            // over its values.
            CheckOtherAds();

            // duplicate_Click passes false so the original stays current while its copy is
            // inserted after it.
            if (displayNext)
            {
                this.DisplayNextAd();
            }
            
        }

        public static string GetValidNameString(string value)
        {
            return value;
        }

        /// <summary>
        /// Walks only the ads before the current index that have exactly the same first and last
        /// name. DateTime is a value type, so the null tests always pass and the default-date tests
        /// decide. With both dates missing, both are copied. With only the birth date missing and
        /// equal death dates, the birth date is copied. With only the death date missing and equal
        /// birth dates, the death date is copied. Each case also copies city and maiden name.
        /// </summary>
        private void CheckOtherAds()
        {

            //Check other TAs to refill data of current TA
            try
            {
                for (int i = 0; i < _currentIndex; i++)
                {
                    var loopAnzeige = _aryImportierteAnzeigen[i] as BOTraueranzeige;
                    if (loopAnzeige._mMensch.FirstName == _mAngezeigteTraueranzeige._mMensch.FirstName && loopAnzeige._mMensch.LastName == _mAngezeigteTraueranzeige._mMensch.LastName)
                    {
                        if (loopAnzeige._mMensch.DayOfBirth != null && loopAnzeige._mMensch.DayOfBirth.Equals(default(DateTime)) && loopAnzeige._mMensch.DayOfDeath != null && loopAnzeige._mMensch.DayOfDeath.Equals(default(DateTime)))
                        {
                            loopAnzeige._mMensch.DayOfBirth = _mAngezeigteTraueranzeige._mMensch.DayOfBirth;
                            loopAnzeige._mMensch.DayOfDeath = _mAngezeigteTraueranzeige._mMensch.DayOfDeath;
                            loopAnzeige._mMensch.DeathCity = _mAngezeigteTraueranzeige._mMensch.DeathCity;
                            loopAnzeige._mMensch.MaidenName = _mAngezeigteTraueranzeige._mMensch.MaidenName;
                        }
                        else if (loopAnzeige._mMensch.DayOfBirth != null && loopAnzeige._mMensch.DayOfBirth.Equals(default(DateTime)) && loopAnzeige._mMensch.DayOfDeath != null && loopAnzeige._mMensch.DayOfDeath.CompareTo(_mAngezeigteTraueranzeige._mMensch.DayOfDeath) == 0)
                        {
                            loopAnzeige._mMensch.DayOfBirth = _mAngezeigteTraueranzeige._mMensch.DayOfBirth;
                            loopAnzeige._mMensch.DeathCity = _mAngezeigteTraueranzeige._mMensch.DeathCity;
                            loopAnzeige._mMensch.MaidenName = _mAngezeigteTraueranzeige._mMensch.MaidenName;
                        }
                        else if (loopAnzeige._mMensch.DayOfDeath != null && loopAnzeige._mMensch.DayOfDeath.Equals(default(DateTime)) && loopAnzeige._mMensch.DayOfDeath != null && loopAnzeige._mMensch.DayOfBirth.CompareTo(_mAngezeigteTraueranzeige._mMensch.DayOfBirth) == 0)
                        {
                            loopAnzeige._mMensch.DayOfDeath = _mAngezeigteTraueranzeige._mMensch.DayOfDeath;
                            loopAnzeige._mMensch.DeathCity = _mAngezeigteTraueranzeige._mMensch.DeathCity;
                            loopAnzeige._mMensch.MaidenName = _mAngezeigteTraueranzeige._mMensch.MaidenName;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                IFLogger.logError("Fehler beim Abgleich der vorhandenen Anzeigen: " + e.Message);
            }
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Wired to the form and to most input controls, so F10 saves from wherever one of them
            // has focus.
            if (e.KeyCode == Keys.F10)
            {
                this.SaveCurrentAd();
            }
        }

        /// <summary>
        /// Cancelling the message box cancels the close. OnRaiseTAAufbereitetEvent detaches this
        /// handler.
        /// </summary>
        private void OnCloseForm(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Maske wirklich schließen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves the current ad without advancing, then inserts a clone right after it and shows
        /// that clone. The clone gets its own cloned person with no image and no reference number,
        /// and IsClone set so that OCR completion is skipped for it.
        /// </summary>
        private void duplicate_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Möchten Sie diese Anzeige duplizieren?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.SaveCurrentAd(false);

                    BOTraueranzeige cTA = (_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
                    BOTraueranzeige dupCTA = new BOTraueranzeige();

                    //Create copy
                    dupCTA = cTA.Clone() as BOTraueranzeige;

                    dupCTA.IsClone = true;

                    dupCTA._mMensch = new BOMensch();
                    dupCTA._mMensch = cTA._mMensch.Clone() as BOMensch;
                    dupCTA._mMensch.ImagePath = "";
                    dupCTA.referenceNumber = "";

                    //fill into new list, after the current ads
                    List<IAnzeige> _listImportierteAnzeigen = _aryImportierteAnzeigen.ToList();
                    _listImportierteAnzeigen.Insert(_currentIndex + 1, dupCTA);

                    //new Array for ads
                    _aryImportierteAnzeigen = _listImportierteAnzeigen.ToArray();

                    //Check if copy or copy of an copy
                    BOTraueranzeige newCTA = (_aryImportierteAnzeigen[_currentIndex + 1] as BOTraueranzeige);
                    // A copy of a copy replaces its old suffix rather than adding another.
                    // "A12-D-<guid1>" becomes "A12-D-<guid2>", while "A12" becomes "A12-D-<guid>".
                    if (newCTA.extid.Contains("-D-"))
                    {
                        string[] tmp = newCTA.extid.Split(new string[] { "-D-" }, StringSplitOptions.None);
                        newCTA.extid = tmp[0] + "-D-" + Guid.NewGuid();
                    }
                    else
                    {
                        newCTA.extid = newCTA.extid + "-D-" + Guid.NewGuid();
                    }

                    //Saves that values havent been set
                    newCTA._mMensch.FirstName = "Duplizierte Anzeige";
                    newCTA._mMensch.LastName = "Duplizierte Anzeige";
                    newCTA._mMensch.MaidenName = "Duplizierte Anzeige";
                    DisplayNextAd();
                }
            }
            catch (Exception exc)
            {
                IFLogger.logError("Fehler beim Duplizieren der Anzeige: " + exc.Message);
            }
        }

        private void occasionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Turns the current ad into a collective entry. The first name becomes a fixed word, the
        /// last name becomes "vom " plus the publication date as dd.MM.yyyy, and the other person
        /// fields are cleared. If the date cannot be read, the last name is just "vom ".
        /// </summary>
        private void SterbetafelBtn_Click(object sender, EventArgs e)
        {

            BOTraueranzeige ta = (_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
            tbx_Vorname.Text = "Sterbetafel";
            tbx_Nachname.Text = "vom " + getDateInFormat(ta.od_base_date_published, "yyyyMMdd", "dd.MM.yyyy");
            tbx_Geborene.Text = "";
            tbx_BirthDay.Text = "";
            tbx_DayOfDeath.Text = "";
            tbx_Ort.Text = "";


        }

        private void BestattungenBtn_Click(object sender, EventArgs e)
        {

            // Same pattern as SterbetafelBtn_Click, with "Bestattungen" as the first name.
            BOTraueranzeige ta = (_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
            tbx_Vorname.Text = "Bestattungen";
            tbx_Nachname.Text = "vom " + getDateInFormat(ta.od_base_date_published, "yyyyMMdd", "dd.MM.yyyy");
            tbx_Geborene.Text = "";
            tbx_BirthDay.Text = "";
            tbx_DayOfDeath.Text = "";
            tbx_Ort.Text = "";

        }

        private void TotentafelBtn_Click(object sender, EventArgs e)
        {

            // Same pattern as SterbetafelBtn_Click, with "Totentafel" as the first name.
            BOTraueranzeige ta = (_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
            tbx_Vorname.Text = "Totentafel";
            tbx_Nachname.Text = "vom " + getDateInFormat(ta.od_base_date_published, "yyyyMMdd", "dd.MM.yyyy");
            tbx_Geborene.Text = "";
            tbx_BirthDay.Text = "";
            tbx_DayOfDeath.Text = "";
            tbx_Ort.Text = "";
        }

        private void BeerdigungenBtn_Click(object sender, EventArgs e)
        {
            // Same pattern as SterbetafelBtn_Click, with "Beerdigungen" as the first name.
            BOTraueranzeige ta = (_aryImportierteAnzeigen[_currentIndex] as BOTraueranzeige);
            tbx_Vorname.Text = "Beerdigungen";
            tbx_Nachname.Text = "vom " + getDateInFormat(ta.od_base_date_published, "yyyyMMdd", "dd.MM.yyyy");
            tbx_Geborene.Text = "";
            tbx_BirthDay.Text = "";
            tbx_DayOfDeath.Text = "";
            tbx_Ort.Text = "";

        }

        /// <summary>
        /// The first, culture-dependent parse rewrites any date it can read into inputFormat. The
        /// exact parse then reads that text with the invariant culture. With yyyyMMdd and
        /// dd.MM.yyyy, a value read as 12 March 2021 becomes "20210312" and then "12.03.2021". Text
        /// that neither parse accepts returns an empty string.
        /// </summary>
        public string getDateInFormat(string sDate, string inputFormat, string outputFormat)
        {
            DateTime dt;
            if (DateTime.TryParse(sDate, out dt))
            {
                sDate = dt.ToString(inputFormat);
            }

            DateTime dateValue;
            if (DateTime.TryParseExact(sDate, inputFormat, CultureInfo.InvariantCulture,
           DateTimeStyles.None, out dateValue))
            {
                return dateValue.ToString(outputFormat);
            }
            else
                return "";

        }

        /// <summary>
        /// Wired only to the place box. When filtering changes the length, the text is replaced and
        /// the caret is put at the end, or at 0 when the text is empty. If nothing was removed, the
        /// text is left untouched.
        /// </summary>
        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;

            //Entfernt unzulässige Zeichen
            string strValidateText = this.ValidateTextfield(tb.Text);

            //Setzt den Textcursor wieder auf seine ursprüngliche Position
            if (tb.Text.Length != strValidateText.Length)
            {
                tb.Text = strValidateText;

                if (tb.Text.Length != 0)
                {
                    tb.SelectionStart = tb.Text.Length;
                }
                else
                {
                    tb.SelectionStart = 0;
                }


            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void portraitBtn_Click(object sender, EventArgs e)
        {
            ShowRubberBandForm();
        }

        /// <summary>
        /// Guards against opening a second selection overlay while one is already shown.
        /// </summary>
        bool rbfIsBeingShown = false;
        Bitmap bitmap;

        /// <summary>
        /// The previous capture is detached from the picture box before it is disposed, because a
        /// PictureBox cannot draw a disposed image. A zero width or height means nothing was
        /// selected, so the picture then stays empty. base.Show brings this form back after the
        /// modal overlay.
        /// </summary>
        private void ShowRubberBandForm()
        {
            if (this.rbfIsBeingShown) return;

            this.rbfIsBeingShown = true;

            if (this.bitmap != null)
            {
                this.pictureBox1.Image = null;
                this.bitmap.Dispose();
            }

            using (btnet.RubberBandForm rubberBandForm = new btnet.RubberBandForm(this))
            {
                rubberBandForm.ShowDialog();

                Size size = rubberBandForm.lastSize;

                if (size.Width > 0 && size.Height > 0)
                {
                    Rectangle r = new Rectangle();

                    r.Location = rubberBandForm.lastLoc;
                    r.Size = size;

                    this.CaptureBitmap(r);
                }
            }
            base.Show();

            this.rbfIsBeingShown = false;
        }

        int numberOfBytes;

        /// <summary>
        /// The rectangle is in screen coordinates, and CopyFromScreen copies that area into the
        /// top-left of the new bitmap. new Bitmap(w, h) uses 32 bits per pixel, so a 100 by 120
        /// capture has a stride of 400 and numberOfBytes becomes 48000.
        /// </summary>
        private void CaptureBitmap(Rectangle r)
        {

            this.bitmap = new Bitmap(r.Width, r.Height);

            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CopyFromScreen(r.Location, new Point(0, 0), r.Size);
            }
            this.pictureBox1.Image = bitmap;
            this.isPortraitCaptured = true;
            BitmapData bitmapData =
                bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                ImageLockMode.ReadOnly, bitmap.PixelFormat);

            this.numberOfBytes = Math.Abs(bitmapData.Stride) * bitmap.Height;

            bitmap.UnlockBits(bitmapData);
        }

        private void deletePortrait_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("Möchten Sie das Portraitfoto löschen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // With the image set to null, SaveCurrentAd writes no portrait file even if
                // isPortraitCaptured is still true. ImagePath is cleared on the ad at once,
                // without saving.
                this.pictureBox1.Image = null;
                this._mAngezeigteTraueranzeige._mMensch.ImagePath = null;
            }

        }

        private void ClearBtn_Click(object sender, EventArgs e)
        {
            // Clearing the date boxes fires their validators, so both date boxes turn red
            // afterwards.
            this.tbx_Vorname.Text = string.Empty;
            this.tbx_Nachname.Text = string.Empty;
            this.tbx_Geborene.Text = string.Empty;
            this.tbx_Ort.Text = string.Empty;
            this.tbx_BirthDay.Text = string.Empty;
            this.tbx_DayOfDeath.Text = string.Empty;
            
        }

        private void ClearBurialBtn_Click(object sender, EventArgs e)
        {
            this.BurialTime.Text = String.Empty;
            this.BurialTime.BackColor = Color.White;
            this.txt_BurialDate.Text = String.Empty;
            this.txt_BurialDate.BackColor = Color.White;
            // Cleared last, so its TextChanged handler finds an empty name and leaves both burial
            // boxes white.
            this.textBoxCemetaryName.Text = String.Empty;
        }


        #region Windows-Designer-Generated-Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button btnSwitchName;
        private System.Windows.Forms.ListBox listBox_DBMems;
        private System.Windows.Forms.CheckBox cbx_Unvollständig;

        private System.Windows.Forms.Button button2;

        private System.Windows.Forms.Button button3;


        /// <summary>
        /// Both date boxes use the mask 00/00/0000. Their Text is what validateDayOfBirth,
        /// validateDayOfDeath and SaveCurrentAd parse with dd.MM.yyyy.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbx_DayOfDeath;
        private System.Windows.Forms.MaskedTextBox tbx_BirthDay;
        private System.Windows.Forms.TextBox tbx_Erschienen;
        private System.Windows.Forms.Label lbl_Erschienen;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.TextBox tbx_Ort;
        private System.Windows.Forms.Label lbl_Ort;
        private System.Windows.Forms.Label lbl_VerstorbenAm;
        private System.Windows.Forms.Label lbl_GeborenAm;
        private System.Windows.Forms.TextBox tbx_Geborene;
        private System.Windows.Forms.Label lbl_Geborene;
        private System.Windows.Forms.TextBox tbx_Nachname;
        private System.Windows.Forms.Label lbl_Nachname;
        private System.Windows.Forms.TextBox tbx_Vorname;
        private System.Windows.Forms.Label lbl_Vorname;
        private System.Windows.Forms.Button btn_XML2Schreiben;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelAdsCompleted;
        private System.Windows.Forms.Label labelAdCount;
        private Button buttonNextWithoutSave;
        private Button buttonBackWithoutSave;
        private Label labelCurrentAdNo;
        private Button duplicateButton;
        private Button BeerdigungenBtn;
        private Button TotentafelBtn;
        private Button BestattungenBtn;
        private Button SterbetafelBtn;
        private Button portraitBtn;
        private PictureBox pictureBox1;
        private Button portraitDeleteBtn;
        private Label ReferenceLabel;
        private GroupBox groupBox1;
        private RichTextBox rtb_Instructions;
        private Button ClearBtn;
        private Label FreidhofLabel;
        private MaskedTextBox txt_BurialDate;
        private Label burialLabel;
        private Label BurialTimeLabel;
        /// <summary>
        /// Mask 00:00. An empty field trims to ":", which validateBurialDate accepts as "no time".
        /// </summary>
        private MaskedTextBox BurialTime;
        private TextBox textBoxCemetaryName;
        private Button button4;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.textBoxCemetaryName = new System.Windows.Forms.TextBox();
            this.burialLabel = new System.Windows.Forms.Label();
            this.BurialTime = new System.Windows.Forms.MaskedTextBox();
            this.BurialTimeLabel = new System.Windows.Forms.Label();
            this.FreidhofLabel = new System.Windows.Forms.Label();
            this.txt_BurialDate = new System.Windows.Forms.MaskedTextBox();
            this.ClearBtn = new System.Windows.Forms.Button();
            this.ReferenceLabel = new System.Windows.Forms.Label();
            this.portraitDeleteBtn = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.portraitBtn = new System.Windows.Forms.Button();
            this.BeerdigungenBtn = new System.Windows.Forms.Button();
            this.TotentafelBtn = new System.Windows.Forms.Button();
            this.BestattungenBtn = new System.Windows.Forms.Button();
            this.SterbetafelBtn = new System.Windows.Forms.Button();
            this.duplicateButton = new System.Windows.Forms.Button();
            this.labelCurrentAdNo = new System.Windows.Forms.Label();
            this.buttonNextWithoutSave = new System.Windows.Forms.Button();
            this.buttonBackWithoutSave = new System.Windows.Forms.Button();
            this.labelAdsCompleted = new System.Windows.Forms.Label();
            this.labelAdCount = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSwitchName = new System.Windows.Forms.Button();
            this.listBox_DBMems = new System.Windows.Forms.ListBox();
            this.cbx_Unvollständig = new System.Windows.Forms.CheckBox();
            this.tbx_DayOfDeath = new System.Windows.Forms.MaskedTextBox();
            this.tbx_BirthDay = new System.Windows.Forms.MaskedTextBox();
            this.tbx_Erschienen = new System.Windows.Forms.TextBox();
            this.lbl_Erschienen = new System.Windows.Forms.Label();
            this.btn_Save = new System.Windows.Forms.Button();
            this.tbx_Ort = new System.Windows.Forms.TextBox();
            this.lbl_Ort = new System.Windows.Forms.Label();
            this.lbl_VerstorbenAm = new System.Windows.Forms.Label();
            this.lbl_GeborenAm = new System.Windows.Forms.Label();
            this.tbx_Geborene = new System.Windows.Forms.TextBox();
            this.lbl_Geborene = new System.Windows.Forms.Label();
            this.tbx_Nachname = new System.Windows.Forms.TextBox();
            this.lbl_Nachname = new System.Windows.Forms.Label();
            this.tbx_Vorname = new System.Windows.Forms.TextBox();
            this.lbl_Vorname = new System.Windows.Forms.Label();
            this.btn_XML2Schreiben = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rtb_Instructions = new System.Windows.Forms.RichTextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.splitContainer1);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(980, 685);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Details";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.webBrowser1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button4);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxCemetaryName);
            this.splitContainer1.Panel2.Controls.Add(this.burialLabel);
            this.splitContainer1.Panel2.Controls.Add(this.BurialTime);
            this.splitContainer1.Panel2.Controls.Add(this.BurialTimeLabel);
            this.splitContainer1.Panel2.Controls.Add(this.FreidhofLabel);
            this.splitContainer1.Panel2.Controls.Add(this.txt_BurialDate);
            this.splitContainer1.Panel2.Controls.Add(this.ClearBtn);
            this.splitContainer1.Panel2.Controls.Add(this.ReferenceLabel);
            this.splitContainer1.Panel2.Controls.Add(this.portraitDeleteBtn);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.portraitBtn);
            this.splitContainer1.Panel2.Controls.Add(this.BeerdigungenBtn);
            this.splitContainer1.Panel2.Controls.Add(this.TotentafelBtn);
            this.splitContainer1.Panel2.Controls.Add(this.BestattungenBtn);
            this.splitContainer1.Panel2.Controls.Add(this.SterbetafelBtn);
            this.splitContainer1.Panel2.Controls.Add(this.duplicateButton);
            this.splitContainer1.Panel2.Controls.Add(this.labelCurrentAdNo);
            this.splitContainer1.Panel2.Controls.Add(this.buttonNextWithoutSave);
            this.splitContainer1.Panel2.Controls.Add(this.buttonBackWithoutSave);
            this.splitContainer1.Panel2.Controls.Add(this.labelAdsCompleted);
            this.splitContainer1.Panel2.Controls.Add(this.labelAdCount);
            this.splitContainer1.Panel2.Controls.Add(this.button3);
            this.splitContainer1.Panel2.Controls.Add(this.button2);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.btnSwitchName);
            this.splitContainer1.Panel2.Controls.Add(this.listBox_DBMems);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_Unvollständig);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_DayOfDeath);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_BirthDay);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Save);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_VerstorbenAm);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_GeborenAm);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Geborene);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Geborene);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Nachname);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Nachname);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Vorname);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Vorname);
            this.splitContainer1.Size = new System.Drawing.Size(974, 666);
            this.splitContainer1.SplitterDistance = 481;
            this.splitContainer1.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(481, 666);
            this.webBrowser1.TabIndex = 0;
            // 
            // textBoxCemetaryName
            // 
            this.textBoxCemetaryName.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCemetaryName.Location = new System.Drawing.Point(94, 575);
            this.textBoxCemetaryName.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCemetaryName.Name = "textBoxCemetaryName";
            this.textBoxCemetaryName.Size = new System.Drawing.Size(270, 31);
            this.textBoxCemetaryName.TabIndex = 65;
            this.textBoxCemetaryName.TextChanged += new System.EventHandler(this.textBoxCemetaryName_TextChanged);
            // 
            // burialLabel
            // 
            this.burialLabel.AutoSize = true;
            this.burialLabel.Location = new System.Drawing.Point(32, 547);
            this.burialLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.burialLabel.Name = "burialLabel";
            this.burialLabel.Size = new System.Drawing.Size(38, 13);
            this.burialLabel.TabIndex = 60;
            this.burialLabel.Text = "Datum";
            this.burialLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BurialTime
            // 
            this.BurialTime.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BurialTime.Location = new System.Drawing.Point(281, 538);
            this.BurialTime.Margin = new System.Windows.Forms.Padding(4);
            this.BurialTime.Name = "BurialTime";
            this.BurialTime.Mask = "00:00";
            this.BurialTime.Size = new System.Drawing.Size(83, 31);
            this.BurialTime.TabIndex = 64;
            this.BurialTime.TextChanged += new System.EventHandler(this.tbx_BurialTime_TextChanged);
            // 
            // BurialTimeLabel
            // 
            this.BurialTimeLabel.AutoSize = true;
            this.BurialTimeLabel.Cursor = System.Windows.Forms.Cursors.PanNorth;
            this.BurialTimeLabel.Location = new System.Drawing.Point(241, 549);
            this.BurialTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.BurialTimeLabel.Name = "BurialTimeLabel";
            this.BurialTimeLabel.Size = new System.Drawing.Size(24, 13);
            this.BurialTimeLabel.TabIndex = 63;
            this.BurialTimeLabel.Text = "Uhr";
            this.BurialTimeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FreidhofLabel
            // 
            this.FreidhofLabel.AutoSize = true;
            this.FreidhofLabel.Location = new System.Drawing.Point(26, 585);
            this.FreidhofLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.FreidhofLabel.Name = "FreidhofLabel";
            this.FreidhofLabel.Size = new System.Drawing.Size(45, 13);
            this.FreidhofLabel.TabIndex = 61;
            this.FreidhofLabel.Text = "Friedhof";
            this.FreidhofLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_BurialDate
            // 
            this.txt_BurialDate.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BurialDate.Location = new System.Drawing.Point(94, 537);
            this.txt_BurialDate.Margin = new System.Windows.Forms.Padding(4);
            this.txt_BurialDate.Mask = "00/00/0000";
            this.txt_BurialDate.Name = "txt_BurialDate";
            this.txt_BurialDate.Size = new System.Drawing.Size(134, 31);
            this.txt_BurialDate.TabIndex = 59;
            this.txt_BurialDate.ValidatingType = typeof(System.DateTime);
            this.txt_BurialDate.TextChanged += new System.EventHandler(this.tbx_BurialDate_TextChanged);
            // 
            // ClearBtn
            // 
            this.ClearBtn.Location = new System.Drawing.Point(248, 206);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Size = new System.Drawing.Size(80, 46);
            this.ClearBtn.TabIndex = 58;
            this.ClearBtn.Text = "Felder leeren (Clear)";
            this.ClearBtn.UseVisualStyleBackColor = true;
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
            // 
            // ReferenceLabel
            // 
            this.ReferenceLabel.AutoSize = true;
            this.ReferenceLabel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ReferenceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReferenceLabel.Location = new System.Drawing.Point(24, 416);
            this.ReferenceLabel.Name = "ReferenceLabel";
            this.ReferenceLabel.Padding = new System.Windows.Forms.Padding(3);
            this.ReferenceLabel.Size = new System.Drawing.Size(329, 19);
            this.ReferenceLabel.TabIndex = 57;
            this.ReferenceLabel.Text = "Diese Anzeige hat eine Referenznummer : ##nummer##";
            this.ReferenceLabel.Visible = false;
            // 
            // portraitDeleteBtn
            // 
            this.portraitDeleteBtn.Location = new System.Drawing.Point(354, 303);
            this.portraitDeleteBtn.Name = "portraitDeleteBtn";
            this.portraitDeleteBtn.Size = new System.Drawing.Size(110, 21);
            this.portraitDeleteBtn.TabIndex = 56;
            this.portraitDeleteBtn.Text = "Portrait löschen";
            this.portraitDeleteBtn.UseVisualStyleBackColor = true;
            this.portraitDeleteBtn.Visible = false;
            this.portraitDeleteBtn.Click += new System.EventHandler(this.deletePortrait_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(354, 133);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 137);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            // 
            // portraitBtn
            // 
            this.portraitBtn.Location = new System.Drawing.Point(354, 276);
            this.portraitBtn.Name = "portraitBtn";
            this.portraitBtn.Size = new System.Drawing.Size(110, 21);
            this.portraitBtn.TabIndex = 54;
            this.portraitBtn.Text = "Portrait aufnehmen";
            this.portraitBtn.UseVisualStyleBackColor = true;
            this.portraitBtn.Visible = false;
            this.portraitBtn.Click += new System.EventHandler(this.portraitBtn_Click);
            // 
            // BeerdigungenBtn
            // 
            this.BeerdigungenBtn.Location = new System.Drawing.Point(381, 504);
            this.BeerdigungenBtn.Name = "BeerdigungenBtn";
            this.BeerdigungenBtn.Size = new System.Drawing.Size(82, 23);
            this.BeerdigungenBtn.TabIndex = 53;
            this.BeerdigungenBtn.Text = "Beerdigungen";
            this.BeerdigungenBtn.UseVisualStyleBackColor = true;
            this.BeerdigungenBtn.Click += new System.EventHandler(this.BeerdigungenBtn_Click);
            // 
            // TotentafelBtn
            // 
            this.TotentafelBtn.Location = new System.Drawing.Point(381, 474);
            this.TotentafelBtn.Name = "TotentafelBtn";
            this.TotentafelBtn.Size = new System.Drawing.Size(82, 23);
            this.TotentafelBtn.TabIndex = 52;
            this.TotentafelBtn.Text = "Totentafel";
            this.TotentafelBtn.UseVisualStyleBackColor = true;
            this.TotentafelBtn.Click += new System.EventHandler(this.TotentafelBtn_Click);
            // 
            // BestattungenBtn
            // 
            this.BestattungenBtn.Location = new System.Drawing.Point(381, 444);
            this.BestattungenBtn.Name = "BestattungenBtn";
            this.BestattungenBtn.Size = new System.Drawing.Size(82, 23);
            this.BestattungenBtn.TabIndex = 51;
            this.BestattungenBtn.Text = "Bestattungen";
            this.BestattungenBtn.UseVisualStyleBackColor = true;
            this.BestattungenBtn.Click += new System.EventHandler(this.BestattungenBtn_Click);
            // 
            // SterbetafelBtn
            // 
            this.SterbetafelBtn.Location = new System.Drawing.Point(381, 416);
            this.SterbetafelBtn.Name = "SterbetafelBtn";
            this.SterbetafelBtn.Size = new System.Drawing.Size(82, 23);
            this.SterbetafelBtn.TabIndex = 50;
            this.SterbetafelBtn.Text = "Sterbetafel";
            this.SterbetafelBtn.UseVisualStyleBackColor = true;
            this.SterbetafelBtn.Click += new System.EventHandler(this.SterbetafelBtn_Click);
            // 
            // duplicateButton
            // 
            this.duplicateButton.Location = new System.Drawing.Point(186, 457);
            this.duplicateButton.Name = "duplicateButton";
            this.duplicateButton.Size = new System.Drawing.Size(162, 48);
            this.duplicateButton.TabIndex = 49;
            this.duplicateButton.Text = "Speichern und Duplizieren";
            this.duplicateButton.UseVisualStyleBackColor = true;
            this.duplicateButton.Click += new System.EventHandler(this.duplicate_Click);
            // 
            // labelCurrentAdNo
            // 
            this.labelCurrentAdNo.AutoSize = true;
            this.labelCurrentAdNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentAdNo.Location = new System.Drawing.Point(7, 47);
            this.labelCurrentAdNo.Name = "labelCurrentAdNo";
            this.labelCurrentAdNo.Size = new System.Drawing.Size(110, 16);
            this.labelCurrentAdNo.TabIndex = 48;
            this.labelCurrentAdNo.Text = "Aktuelle Anzeige:";
            // 
            // buttonNextWithoutSave
            // 
            this.buttonNextWithoutSave.Location = new System.Drawing.Point(352, 632);
            this.buttonNextWithoutSave.Name = "buttonNextWithoutSave";
            this.buttonNextWithoutSave.Size = new System.Drawing.Size(111, 23);
            this.buttonNextWithoutSave.TabIndex = 47;
            this.buttonNextWithoutSave.Text = "Nächste Anzeige";
            this.buttonNextWithoutSave.UseVisualStyleBackColor = true;
            this.buttonNextWithoutSave.Click += new System.EventHandler(this.NextAdWithoutSave);
            this.buttonNextWithoutSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // buttonBackWithoutSave
            // 
            this.buttonBackWithoutSave.Location = new System.Drawing.Point(16, 632);
            this.buttonBackWithoutSave.Name = "buttonBackWithoutSave";
            this.buttonBackWithoutSave.Size = new System.Drawing.Size(112, 23);
            this.buttonBackWithoutSave.TabIndex = 46;
            this.buttonBackWithoutSave.Text = "Vorherige Anzeige";
            this.buttonBackWithoutSave.UseVisualStyleBackColor = true;
            this.buttonBackWithoutSave.Click += new System.EventHandler(this.BackWithoutSave);
            this.buttonBackWithoutSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // labelAdsCompleted
            // 
            this.labelAdsCompleted.AutoSize = true;
            this.labelAdsCompleted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdsCompleted.Location = new System.Drawing.Point(7, 28);
            this.labelAdsCompleted.Name = "labelAdsCompleted";
            this.labelAdsCompleted.Size = new System.Drawing.Size(136, 16);
            this.labelAdsCompleted.TabIndex = 45;
            this.labelAdsCompleted.Text = "Bearbeitete Anzeigen";
            // 
            // labelAdCount
            // 
            this.labelAdCount.AutoSize = true;
            this.labelAdCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAdCount.Location = new System.Drawing.Point(7, 9);
            this.labelAdCount.Name = "labelAdCount";
            this.labelAdCount.Size = new System.Drawing.Size(106, 16);
            this.labelAdCount.TabIndex = 44;
            this.labelAdCount.Text = "Anzahl Anzeigen";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(334, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(147, 37);
            this.button3.TabIndex = 43;
            this.button3.Text = "Anzeige entfernen";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.DeleteAd);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(406, 81);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 46);
            this.button2.TabIndex = 42;
            this.button2.Text = "Name trennen";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.SplitNameClicked);
            
            this.button2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(349, 386);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "übernehme Daten";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // btnSwitchName
            // 
            this.btnSwitchName.Location = new System.Drawing.Point(334, 81);
            this.btnSwitchName.Name = "btnSwitchName";
            this.btnSwitchName.Size = new System.Drawing.Size(68, 46);
            this.btnSwitchName.TabIndex = 41;
            this.btnSwitchName.Text = "Tauschen";
            this.btnSwitchName.UseVisualStyleBackColor = true;
            this.btnSwitchName.Click += new System.EventHandler(this.ChengeNamesClicked);
            this.btnSwitchName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // listBox_DBMems
            // 
            this.listBox_DBMems.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_DBMems.FormattingEnabled = true;
            this.listBox_DBMems.ItemHeight = 14;
            this.listBox_DBMems.Location = new System.Drawing.Point(26, 331);
            this.listBox_DBMems.Name = "listBox_DBMems";
            this.listBox_DBMems.Size = new System.Drawing.Size(438, 32);
            this.listBox_DBMems.TabIndex = 39;
            this.listBox_DBMems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // cbx_Unvollständig
            // 
            this.cbx_Unvollständig.AutoSize = true;
            this.cbx_Unvollständig.Location = new System.Drawing.Point(24, 383);
            this.cbx_Unvollständig.Name = "cbx_Unvollständig";
            this.cbx_Unvollständig.Size = new System.Drawing.Size(90, 17);
            this.cbx_Unvollständig.TabIndex = 14;
            this.cbx_Unvollständig.Text = "Unvollständig";
            this.cbx_Unvollständig.UseVisualStyleBackColor = true;
            this.cbx_Unvollständig.Visible = false;
            // 
            // tbx_DayOfDeath
            // 
            this.tbx_DayOfDeath.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_DayOfDeath.Location = new System.Drawing.Point(92, 221);
            this.tbx_DayOfDeath.Mask = "00/00/0000";
            this.tbx_DayOfDeath.Name = "tbx_DayOfDeath";
            this.tbx_DayOfDeath.Size = new System.Drawing.Size(136, 31);
            this.tbx_DayOfDeath.TabIndex = 10;
            this.tbx_DayOfDeath.ValidatingType = typeof(System.DateTime);
            this.tbx_DayOfDeath.TextChanged += new System.EventHandler(this.tbx_DayOfDeath_TextChanged);
            this.tbx_DayOfDeath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.tbx_DayOfDeath.Validating += new System.ComponentModel.CancelEventHandler(this.tbx_DayOfDeath_Validating);
            // 
            // tbx_BirthDay
            // 
            this.tbx_BirthDay.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_BirthDay.Location = new System.Drawing.Point(92, 186);
            this.tbx_BirthDay.Mask = "00/00/0000";
            this.tbx_BirthDay.Name = "tbx_BirthDay";
            this.tbx_BirthDay.Size = new System.Drawing.Size(136, 31);
            this.tbx_BirthDay.TabIndex = 9;
            this.tbx_BirthDay.ValidatingType = typeof(System.DateTime);
            this.tbx_BirthDay.TextChanged += new System.EventHandler(this.tbx_BirthDay_TextChanged);
            this.tbx_BirthDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.tbx_BirthDay.Validating += new System.ComponentModel.CancelEventHandler(this.tbx_BirthDay_Validating);
            // 
            // tbx_Erschienen
            // 
            this.tbx_Erschienen.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_Erschienen.Location = new System.Drawing.Point(92, 291);
            this.tbx_Erschienen.Multiline = true;
            this.tbx_Erschienen.Name = "tbx_Erschienen";
            this.tbx_Erschienen.Size = new System.Drawing.Size(236, 31);
            this.tbx_Erschienen.TabIndex = 13;
            this.tbx_Erschienen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // lbl_Erschienen
            // 
            this.lbl_Erschienen.AutoSize = true;
            this.lbl_Erschienen.Location = new System.Drawing.Point(21, 293);
            this.lbl_Erschienen.Name = "lbl_Erschienen";
            this.lbl_Erschienen.Size = new System.Drawing.Size(60, 13);
            this.lbl_Erschienen.TabIndex = 31;
            this.lbl_Erschienen.Text = "Erschienen";
            this.lbl_Erschienen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.Location = new System.Drawing.Point(16, 457);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(164, 48);
            this.btn_Save.TabIndex = 15;
            this.btn_Save.Text = "Speichern (F10)";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // tbx_Ort
            // 
            this.tbx_Ort.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_Ort.Location = new System.Drawing.Point(92, 256);
            this.tbx_Ort.Name = "tbx_Ort";
            this.tbx_Ort.Size = new System.Drawing.Size(236, 31);
            this.tbx_Ort.TabIndex = 12;
            this.tbx_Ort.TextChanged += new System.EventHandler(this.tbx_Ort_TextChanged);
            this.tbx_Ort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.tbx_Ort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyUp);
            // 
            // lbl_Ort
            // 
            this.lbl_Ort.AutoSize = true;
            this.lbl_Ort.Location = new System.Drawing.Point(61, 262);
            this.lbl_Ort.Name = "lbl_Ort";
            this.lbl_Ort.Size = new System.Drawing.Size(21, 13);
            this.lbl_Ort.TabIndex = 24;
            this.lbl_Ort.Text = "Ort";
            this.lbl_Ort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_VerstorbenAm
            // 
            this.lbl_VerstorbenAm.AutoSize = true;
            this.lbl_VerstorbenAm.Location = new System.Drawing.Point(7, 227);
            this.lbl_VerstorbenAm.Name = "lbl_VerstorbenAm";
            this.lbl_VerstorbenAm.Size = new System.Drawing.Size(75, 13);
            this.lbl_VerstorbenAm.TabIndex = 20;
            this.lbl_VerstorbenAm.Text = "Verstorben am";
            this.lbl_VerstorbenAm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_GeborenAm
            // 
            this.lbl_GeborenAm.AutoSize = true;
            this.lbl_GeborenAm.Location = new System.Drawing.Point(17, 192);
            this.lbl_GeborenAm.Name = "lbl_GeborenAm";
            this.lbl_GeborenAm.Size = new System.Drawing.Size(65, 13);
            this.lbl_GeborenAm.TabIndex = 18;
            this.lbl_GeborenAm.Text = "Geboren am";
            this.lbl_GeborenAm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Geborene
            // 
            this.tbx_Geborene.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_Geborene.Location = new System.Drawing.Point(92, 151);
            this.tbx_Geborene.Name = "tbx_Geborene";
            this.tbx_Geborene.Size = new System.Drawing.Size(236, 31);
            this.tbx_Geborene.TabIndex = 8;
            this.tbx_Geborene.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // lbl_Geborene
            // 
            this.lbl_Geborene.AutoSize = true;
            this.lbl_Geborene.Location = new System.Drawing.Point(28, 156);
            this.lbl_Geborene.Name = "lbl_Geborene";
            this.lbl_Geborene.Size = new System.Drawing.Size(54, 13);
            this.lbl_Geborene.TabIndex = 16;
            this.lbl_Geborene.Text = "Geborene";
            this.lbl_Geborene.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Nachname
            // 
            this.tbx_Nachname.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_Nachname.Location = new System.Drawing.Point(92, 116);
            this.tbx_Nachname.Name = "tbx_Nachname";
            this.tbx_Nachname.Size = new System.Drawing.Size(236, 31);
            this.tbx_Nachname.TabIndex = 3;
            this.tbx_Nachname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.tbx_Nachname.Leave += new System.EventHandler(this.NameChanged);
            // 
            // lbl_Nachname
            // 
            this.lbl_Nachname.AutoSize = true;
            this.lbl_Nachname.Location = new System.Drawing.Point(23, 120);
            this.lbl_Nachname.Name = "lbl_Nachname";
            this.lbl_Nachname.Size = new System.Drawing.Size(59, 13);
            this.lbl_Nachname.TabIndex = 2;
            this.lbl_Nachname.Text = "Nachname";
            this.lbl_Nachname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Vorname
            // 
            this.tbx_Vorname.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbx_Vorname.Location = new System.Drawing.Point(92, 81);
            this.tbx_Vorname.Name = "tbx_Vorname";
            this.tbx_Vorname.Size = new System.Drawing.Size(236, 31);
            this.tbx_Vorname.TabIndex = 2;
            this.tbx_Vorname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // lbl_Vorname
            // 
            this.lbl_Vorname.AutoSize = true;
            this.lbl_Vorname.Location = new System.Drawing.Point(33, 85);
            this.lbl_Vorname.Name = "lbl_Vorname";
            this.lbl_Vorname.Size = new System.Drawing.Size(49, 13);
            this.lbl_Vorname.TabIndex = 0;
            this.lbl_Vorname.Text = "Vorname";
            this.lbl_Vorname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_XML2Schreiben
            // 
            this.btn_XML2Schreiben.Location = new System.Drawing.Point(193, 704);
            this.btn_XML2Schreiben.Name = "btn_XML2Schreiben";
            this.btn_XML2Schreiben.Size = new System.Drawing.Size(215, 24);
            this.btn_XML2Schreiben.TabIndex = 3;
            this.btn_XML2Schreiben.Text = "XML2 schreiben";
            this.btn_XML2Schreiben.UseVisualStyleBackColor = true;
            this.btn_XML2Schreiben.Click += new System.EventHandler(this.btn_XML2Schreiben_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rtb_Instructions);
            this.groupBox1.Location = new System.Drawing.Point(998, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 619);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Besonderheiten";
            // 
            // rtb_Instructions
            // 
            this.rtb_Instructions.BackColor = System.Drawing.SystemColors.Control;
            this.rtb_Instructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_Instructions.Location = new System.Drawing.Point(6, 16);
            this.rtb_Instructions.Name = "rtb_Instructions";
            this.rtb_Instructions.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtb_Instructions.Size = new System.Drawing.Size(181, 663);
            this.rtb_Instructions.TabIndex = 0;
            this.rtb_Instructions.Text = "";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(381, 538);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 46);
            this.button4.TabIndex = 66;
            this.button4.Text = "Felder leeren (Clear)";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.ClearBurialBtn_Click);
            // 
            // TADatenAufbereitungForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 752);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_XML2Schreiben);
            this.Controls.Add(this.groupBox3);
            this.Name = "TADatenAufbereitungForm";
            this.Text = "DatenAufbereitungForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnCloseForm);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.groupBox3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
