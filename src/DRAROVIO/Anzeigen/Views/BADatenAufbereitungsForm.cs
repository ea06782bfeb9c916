using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Events;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Global_Classes;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    public partial class BADatenAufbereitungsForm : Form
    {
        #region instance variables

        // EventHandler für die aufbereiteten Anzeigen
        public delegate void TAAufbereitetEventHandler(object sender, TAAufbereitetEventArgs a);
        public event TAAufbereitetEventHandler HZAufbereitetEvent;

        // überreichte importierte Anzeigen
        private IAnzeige[] _aryImportierteAnzeigen;
        // gegebene Anzeigen nach BOBaby beziehen
        private ArrayList _aryBabys;

        // Anzahl der Babys in der XML
        private int _iAnzahlBabyInXML;
        // Anzahl der Anzeigen in der XML
        private int _iAnzahlAnzeigenInXML;

        // LicenceHolderID für Matching Methoden
        private int _iLicenceHolderID;

        // Anzeige die momentan im Browser angezeigt wird
        private BOBabyAnzeige _mAngezeigteBabyanzeige;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public BADatenAufbereitungsForm(int lhID)
        {
            try
            {
                InitializeComponent();
                // This value scopes every web-service match lookup made from this form.
                _iLicenceHolderID = lhID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        // 2. Methoden

        /// <summary>
        /// übergibt die importierten Anzeigen
        /// </summary>
        public void SetAnzeigen(IAnzeige[] aryAnzeigen)
        {
            try
            {
                _aryImportierteAnzeigen = aryAnzeigen;

                // aryAnzeigen must be non-null and hold at least one ad. The first ad's type alone
                // sets the window title.
                this.Text = _aryImportierteAnzeigen[0].gibAnzeigenTyp() + " vervollständigen";

                //Leute in TreeView verpacken
                BabyanzeigenAuflisten();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// liest die babys aus den Anzeigen aus und listet sie auf
        /// </summary>
        private void BabyanzeigenAuflisten()
        {
            try
            {
                //Formular - erst mal alles leeren
                this.treeView1.Nodes.Clear();
                this.listBoxObis.Items.Clear();

                //Anzeigen sortieren
                _aryBabys = new ArrayList();
                _aryBabys = BAAnzeigenSortierer.sortiereAnzeigen(_aryImportierteAnzeigen);


                //Anzahl der Babys in XML speichern
                this._iAnzahlBabyInXML = _aryBabys.Count;

                //zur Kontrolle Anzahl der Anzeigen in der GUI
                this.groupBox2.Text = "Babys (" + this._iAnzahlBabyInXML + ")";

                //jedes Baby mit ihren zugehörigen Anzeigen hinzufügen
                foreach (BOBaby baby in _aryBabys)
                {
                    TreeNode node = new TreeNode();
                    node.Text = baby.ToString();
                    node.ToolTipText = baby.ToString() + baby.DatumGeboren.ToShortDateString();

                    //Farbe
                    bool FarbeGruen = false;

                    //und alle Anzeigen
                    foreach (BOBabyAnzeige curAnz in baby.ZugeordneteAnzeigen)
                    {
                        TreeNode nodeAnz = new TreeNode();
                        nodeAnz.Text = curAnz.extid;

                        // A baby node turns green as soon as one of its ads has valid dates. It is
                        // red only when none has.
                        if (curAnz.hasValidDates() == true)
                        {
                            nodeAnz.ForeColor = System.Drawing.Color.Green;
                            FarbeGruen = true;
                        }
                        else
                        {
                            nodeAnz.ForeColor = System.Drawing.Color.Red;
                        }

                        node.Nodes.Add(nodeAnz);
                    }

                    if (FarbeGruen == true)
                    {
                        node.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        node.ForeColor = System.Drawing.Color.Red;
                    }

                    this.treeView1.Nodes.Add(node);
                }

                //event hinzufügen
                treeView1.NodeMouseClick -= new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
                treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);


                //ungenauen TA anzeigen
                lbl_UnknownObi.Text = "Unzugeord. Babyanz. (" + BAAnzeigenSortierer.UngenaueAnzeigen.Count + ")";
                this.listBoxObis.Items.AddRange(BAAnzeigenSortierer.UngenaueAnzeigen.ToArray());
                this.listBoxObis.SelectedIndexChanged -= new EventHandler(listBoxObis_SelectedIndexChanged);
                this.listBoxObis.SelectedIndexChanged += new EventHandler(listBoxObis_SelectedIndexChanged);

                // das erste Baby mit roter Farbe im TreeView ist defaultmäßig ausgewählt

                int defIndexBaby = 0;
                // The colours set above are the only validity marker read here. If no baby is red,
                // index 0 stays selected.
                foreach (TreeNode curNode in treeView1.Nodes)
                {
                    if (curNode.ForeColor == Color.Red)
                    {
                        defIndexBaby = curNode.Index;
                        break;
                    }
                }

                // On an empty tree Nodes[0] throws. The catch at the end then shows the listing
                // error.
                treeView1.SelectedNode = treeView1.Nodes[defIndexBaby];

                if (treeView1.Nodes[defIndexBaby] != null)
                {
                    treeView1.Nodes[defIndexBaby].Expand();

                    // der erste rot gefärbte TreeView Node im selektierten Knoten wird automatisch angezeigt

                    foreach (TreeNode curAnzeigeNode in treeView1.Nodes[defIndexBaby].Nodes)
                    {
                        if (curAnzeigeNode.ForeColor == Color.Red)
                        {
                            //anzeigen laden, betraechter.extid == gesuchter ext_id
                            BOBabyAnzeige cur = BAAnzeigenSortierer.GetBabyAnzeigeByID(curAnzeigeNode.Text);

                            if (cur != null)
                                displayBabyDetails(cur);

                            break;
                        }
                    }
                }

                // Alle Babys validiert? => weiter

                if (AlleBabysValidiert() && listBoxObis.Items.Count==0)
                    {

                    this.resetForm();
                    
                    // The button stays enabled if the prompt is cancelled, so the same event can
                    // still be raised from btn_XML2Schreiben_Click.
                    btn_XML2Schreiben.Enabled = true;

                        // alle HZ validiert, XML2 Schreiben freigeben und Event auslösen

                        if (MessageBox.Show("Es sind alle HZ validiert. Nun kann die XML2-Datei geschrieben werden.", "Frage", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                           OnRaiseTAAufbereitetEvent(new TAAufbereitetEventArgs(_aryImportierteAnzeigen));
                        }

                    }


            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message!=null?ex.Message:"", false);
                MessageBox.Show("Fehler beim Auflisten der Babys.");
            }
        }

        /// <summary>
        /// prüft ob ein Baby nicht valide ist
        /// </summary>
        private bool AlleBabysValidiert()
        {
            try
            {
                foreach (BOBaby curBaby in _aryBabys)
                {
                    // BOBaby.HasValidDates decides release. The tree colours come from each ad's
                    // hasValidDates() instead.
                    if (curBaby.HasValidDates == false)
                        return false;
                }

                return true;

            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Validieren der Babys. ex.Message: " + ex.Message, false);
                MessageBox.Show("Fehler beim Validieren der Babys. ex.Message: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Event Handler für die Listbox mit den ungenuagenTA 
        /// setzt die Details in der GUI
        /// </summary>
        private void listBoxObis_SelectedIndexChanged(object sender, EventArgs e)
        {
            BOBabyAnzeige baY = (BOBabyAnzeige)listBoxObis.SelectedItem;
            if (baY != null)
                displayBabyDetails(baY);
        }

        /// <summary>
        /// Eventhandler für Mausclick auf Baby im TreeView
        /// setzt die Details in der GUI
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 1) //Level=1 => Anzeige
            {
                BOBabyAnzeige cur = BAAnzeigenSortierer.GetBabyAnzeigeByID(e.Node.Text);
                if (cur != null)
                    displayBabyDetails(cur);
            }
        }

        /// <summary>
        /// lädt die Details der ausgewählten Anzeige in die GUI
        /// Aufgabe: Namen, Plz, Ort, Datum anzeigen, .pdf im Browser
        /// </summary>
        private void displayBabyDetails(BOBabyAnzeige cur)
        {
            try
            {
                // Anzeige merken, die momentan im Browser angezeigt wird. Inhalt der Formularfelder kann so angepasst werden.
                _mAngezeigteBabyanzeige = cur;

                //alles auf null setzen, da es vorher schon mal einen eintrag geben konnte
                resetForm();

                // Namen anzeigen
                tbx_Vorname_Baby.Text = cur._mMensch_Baby.FirstName;
                tbx_Nachname_Baby.Text = cur._mMensch_Baby.LastName;

                tbx_firstName_Mother.Text = cur._mMensch_Mother.FirstName;
                tbx_lastName_Mother.Text = cur._mMensch_Mother.LastName;
                tbx_Mother_BirthName.Text = cur._mMensch_Mother.MaidenName;

                tbx_firstName_father.Text = cur._mMensch_Father.FirstName;
                tbx_lastName_father.Text = cur._mMensch_Father.LastName;
                tbx_birthName_father.Text = cur._mMensch_Father.MaidenName;

                //setzte das Geburtsdatum
                if (!cur._mMensch_Baby.DayOfBirth.Equals(DateTime.MaxValue) && !cur._mMensch_Baby.DayOfBirth.Equals(DateTime.MinValue))
                {
                    // valides Datum gefunden
                    tbx_BirthDay.Text = cur._mMensch_Baby.DayOfBirth.ToShortDateString();
                    // This must follow the Text assignment above. Setting Text fires TextChanged,
                    // which recolours the box from ParseExact, and only this line's green
                    // overrides that result.
                    tbx_BirthDay.BackColor = Color.Green;
                }
                else
                {
                    // kein valides Datum gefunden
                    tbx_BirthDay.BackColor = Color.Red;
                }

                //Postleitzahl sezten
                tbx_Plz.Text = cur.od_base_zip;

                //Ortsname setzten
                tbx_Ort.Text = cur.od_base_location;

                //Erscheinungsdatum setzen (String!)
                tbx_Erschienen.Text = cur.od_base_date_published;

                // The box colour is the flag for a usable date. Red means the date was MinValue,
                // MaxValue or the text failed to parse, and only then are names sent to the web
                // service.
                if (tbx_BirthDay.BackColor == Color.Red)
                {
                    //per datename was aehnliches finden
                    loadSimilarBabyFromDB(cur, false);
                }

                //pdf in browser laden
                String strPFDPath = cur.StrPDFFilePath;

                // This runs after the web-service lookup. If the lookup throws, or the path is
                // null or not a valid URI, the empty catch below swallows it: the fields stay
                // filled and the browser stays empty.
                webBrowser1.Url = new Uri(strPFDPath);

            }
            catch (Exception )
            {
            }
        }



        /// <summary>
        /// setzt alle Elemente in der GUI auf Ausgangswerte zurück
        /// </summary>
        private void resetForm()
        {
            try
            {

                webBrowser1.Url = new Uri("about:blank"); // .NET reads null as about:blank; Mono throws on null and would skip the rest of the reset

                // Namen leeren
                this.tbx_Vorname_Baby.Text = "";
                this.tbx_Nachname_Baby.Text = "";

                this.tbx_firstName_Mother.Text = "";
                this.tbx_lastName_Mother.Text = "";
                this.tbx_Mother_BirthName.Text = "";

                this.tbx_firstName_father.Text = "";
                this.tbx_lastName_father.Text = "";
                this.tbx_birthName_father.Text = "";

                this.tbx_BirthDay.Text = "";
                // This must follow clearing the text. The empty Text fires TextChanged, which
                // turns the box red, and this line puts the default colour back.
                this.tbx_BirthDay.BackColor = DefaultBackColor;

                this.tbx_Plz.Text = "";
                this.tbx_Ort.Text = "";
                this.tbx_Erschienen.Text = "";

                this.cbx_BirthDayFromPDF.Checked = false;
                this.cbx_Unvollständig.Checked = false;

                this.listBox_DBMems.Items.Clear();
                // The button is re-enabled only when a lookup returns at least one entry.
                this.btnDatenUebernehmen.Enabled = false;

            }
            catch (Exception ex)
            {
                IFLogger.logError("BaseForm.resetForm" + ex.Message, false);
            }
        }

        /// <summary>
        /// gleicht das angezeigte Baby mit der DB (WSP) ab
        /// </summary>
        private void loadSimilarBabyFromDB(BOBabyAnzeige gw, Boolean bSwitchNames)
        {
            // The search uses only the baby's first and last name, scoped to the licence holder
            // passed to the constructor.
            GraveArrayResponseObj myvar = GlobalHelper.Webservice.detailSearch(gw._mMensch_Baby.FirstName, gw._mMensch_Baby.LastName,
                                                      "", "", 0,
                                                      _iLicenceHolderID, 50);
            // A null or empty result leaves the list empty. The take-over button then stays
            // disabled, as resetForm left it.
            if (myvar.graves != null && myvar.graves.Length != 0)
            {
                // Grab Array durchlaufen, neue Liste mit bekannten Grabstellen füllen

                foreach (Grave i in myvar.graves)
                {

                    Global_Classes.DBMemorialListEntry tmp = new Global_Classes.DBMemorialListEntry(i);

                    this.listBox_DBMems.Items.Add(tmp);

                }
            }

            if (this.listBox_DBMems.Items.Count > 0)
                this.btnDatenUebernehmen.Enabled = true;

        }


        /// <summary>
        /// Gibt die Vervollständigten Daten in das aktuelle ausgewählte Objekt zurück und speichert sie
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (_mAngezeigteBabyanzeige == null)
                return;

            // A ticked "Unvollständig" box skips both the first-name check and the date check and
            // flags the baby instead. The entered values are still written back below.
            if (!cbx_Unvollständig.Checked)
            {
                if (tbx_Vorname_Baby.Text.Length == 0)
                {
                    MessageBox.Show("Bitte überprüfen Sie Vorname");
                    return;
                }

                if (tbx_BirthDay.BackColor == Color.Red)
                {
                    MessageBox.Show("Bitte überprüfen Sie Geburtsdatum");
                    return;
                }
            }
            else
            {
                // _mAngezeigteBabyanzeige is set only by displayBabyDetails. Saving before any ad
                // has been shown returns at the top of this handler.
                _mAngezeigteBabyanzeige._mMensch_Baby.setUnvollständig();
            }

            _mAngezeigteBabyanzeige._mMensch_Baby.FirstName = tbx_Vorname_Baby.Text;
            _mAngezeigteBabyanzeige._mMensch_Baby.LastName = tbx_Nachname_Baby.Text;

            _mAngezeigteBabyanzeige._mMensch_Mother.FirstName = tbx_firstName_Mother.Text;
            _mAngezeigteBabyanzeige._mMensch_Mother.LastName = tbx_lastName_Mother.Text;
            _mAngezeigteBabyanzeige._mMensch_Mother.MaidenName = tbx_Mother_BirthName.Text;

            _mAngezeigteBabyanzeige._mMensch_Father.FirstName = tbx_firstName_father.Text;
            _mAngezeigteBabyanzeige._mMensch_Father.LastName = tbx_lastName_father.Text;
            _mAngezeigteBabyanzeige._mMensch_Father.MaidenName = tbx_birthName_father.Text;



            //Datum erst setzen, wenn auch brauchbar
            try
            {
                // Unparseable text is stored as DateTime.MaxValue. displayBabyDetails reads that
                // as "no date", so the ad shows red again when reopened.
                _mAngezeigteBabyanzeige._mMensch_Baby.DayOfBirth = DateTime.ParseExact(tbx_BirthDay.Text, "dd.MM.yyyy", null);
            }
            catch (Exception)
            {
                _mAngezeigteBabyanzeige._mMensch_Baby.DayOfBirth = DateTime.MaxValue;
            }

            //templates_intern
            _mAngezeigteBabyanzeige.od_base_zip = this.tbx_Plz.Text;
            _mAngezeigteBabyanzeige.od_base_location = this.tbx_Ort.Text;
            _mAngezeigteBabyanzeige.od_base_date_published = this.tbx_Erschienen.Text;

            // Rebuilding reselects the first red baby. It can also open the release prompt once
            // every baby is valid.
            BabyanzeigenAuflisten();
        }

        /// <summary>
        /// Prüft das Geburtsdatum
        /// </summary>
        private void tbx_BirthDay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateDayOfBirth();
        }

        /// <summary>
        /// prüft ob das angegebene Datum im Format dd.MM.yyyy liegt und färbt ggfs das Feld
        /// </summary>
        private void validateDayOfBirth()
        {
            try
            {
                // The mask's "/" shows the culture's date separator, while ParseExact needs
                // literal dots. An empty or half-filled mask also fails here and turns the field
                // red.
                DateTime test = DateTime.ParseExact(tbx_BirthDay.Text, "dd.MM.yyyy", null);
                tbx_BirthDay.BackColor = Color.Green;
            }
            catch (Exception)
            {
                tbx_BirthDay.BackColor = Color.Red;

            }
        }

        /// <summary>
        /// Trigger für die Prüfung des Geburtsdatums
        /// </summary>
        private void tbx_BirthDay_TextChanged(object sender, EventArgs e)
        {
            validateDayOfBirth();
        }

        /// <summary>
        /// Senden des EventHandlers
        /// </summary>
        private void OnRaiseTAAufbereitetEvent(TAAufbereitetEventArgs evArgs)
        {
            // This is null when no one has subscribed. The event carries the whole imported array,
            // not just the babies.
            if (HZAufbereitetEvent != null)
            {
                HZAufbereitetEvent(this, evArgs);
            }
        }

        /// <summary>
        /// Leitet die vervollständigten Daten weiter an einen EventHandler
        /// </summary>
        private void btn_XML2Schreiben_Click(object sender, EventArgs e)
        {
            OnRaiseTAAufbereitetEvent(new TAAufbereitetEventArgs(_aryImportierteAnzeigen));
        }

        /// <summary>
        /// übernimmt das Geburtsdatum aus dem ausgewählten DB-Eintrag
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing is selected or the birthday has no value, this throws and is only
                // logged. ToLocalTime shifts the stored time before formatting. The resulting text
                // must parse as dd.MM.yyyy to turn the field green.
                tbx_BirthDay.Text = ((DBMemorialListEntry)(listBox_DBMems.SelectedItem))._mMemorial.birthday.Value.ToLocalTime().ToShortDateString();
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler in btnDatenUebernehmen_Click: " + ex.Message, false);
            }
        }

        /// <summary>
        /// entfernt die Kommas im Ortsnamen
        /// </summary>
        private void tbx_Ort_TextChanged(object sender, EventArgs e)
        {
            if (tbx_Ort.Text.Contains(","))
            {
                // Setting Text here raises TextChanged once more. That second call finds no comma
                // and stops.
                tbx_Ort.Text = tbx_Ort.Text.Replace(",", "");
            }
        }

        /// <summary>
        /// Nachfrage vor dem Schließen der Maske
        /// </summary>
        private void OnCloseForm(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, so a programmatic Close also asks first.
            if (MessageBox.Show("Maske wirklich schließen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true; // Close Event für dieses Formular wird abgebrochen
            }
        }
    }
}
