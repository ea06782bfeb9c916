/*
 * Lets a user check and complete imported wedding announcements against their PDFs before the XML2
 * output is written. The caller builds the form with a licence holder ID, passes the ads to
 * SetAnzeigen, and listens for HZAufbereitetEvent. HZAnzeigenSortierer groups the ads into
 * weddings, and the form shows them in a tree, with ads it could not assign listed below. Picking
 * an ad copies its fields into the editor and opens its PDF. Saving writes the fields back into
 * that ad and rebuilds the whole list. Once every wedding validates and no unassigned ads remain,
 * the user is asked to raise the event with the full ad array.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ImportApp.DRAROVIO.Anzeigen.Business;
using ImportApp.DRAROVIO.Anzeigen.Business.Interfaces;
using ImportApp.Global_Classes;
using ImportApp.DRAROVIO.Anzeigen.Business.Extensions;
using ImportApp.Webservice_IF_Portal;

namespace ImportApp.DRAROVIO.Anzeigen.Views
{
    public class HZDatenAufbereitungsForm : Form
    {
        /// <summary>
        /// Handler type for HZAufbereitetEvent; the event args carry the complete imported ad
        /// array, including edits made in this form.
        /// </summary>
        public delegate void TAAufbereitetEventHandler(object sender, DRAROVIO.Anzeigen.Business.Events.TAAufbereitetEventArgs a);
        public event TAAufbereitetEventHandler HZAufbereitetEvent;
        IAnzeige[] _aryImportierteAnzeigen;
        /// <summary>
        /// BOHochzeit groups returned by HZAnzeigenSortierer.sortiereAnzeigen, rebuilt on every
        /// call to HochzeitanzeigenAuflisten.
        /// </summary>
        ArrayList _aryHochzeiten;
        int _iAnzahlHochzeitenInXML;
        int _iAnzahlAnzeigenInXML;

        private int _iLicenceHolderID;
        /// <summary>
        /// The ad currently shown in the editor; btn_Save_Click writes back into this object and
        /// does nothing while it is null.
        /// </summary>
        BOHochzeitsanzeige _mAngezeigteHochzeitsanzeige;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_XML2Schreiben;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button buttonSwitschNames2;
        private System.Windows.Forms.TextBox tbx_Nachname2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_Vorname2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSwitchName;
        private System.Windows.Forms.Button btnDatenUebernehmen;
        private System.Windows.Forms.ListBox listBox_DBMems;
        private System.Windows.Forms.CheckBox cbx_Unvollständig;
        private System.Windows.Forms.MaskedTextBox tbx_BirthDay;
        private System.Windows.Forms.CheckBox cbx_BirthDayFromPDF;
        private System.Windows.Forms.TextBox tbx_Erschienen;
        private System.Windows.Forms.Label lbl_Erschienen;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.CheckBox cbx_Danksagung;
        private System.Windows.Forms.TextBox tbx_Ort;
        private System.Windows.Forms.Label lbl_Ort;
        private System.Windows.Forms.TextBox tbx_Plz;
        private System.Windows.Forms.Label lbl_Plz;
        private System.Windows.Forms.Label lbl_GeborenAm;
        private System.Windows.Forms.TextBox tbx_Geborene1;
        private System.Windows.Forms.Label lbl_Geborene1;
        private System.Windows.Forms.TextBox tbx_Nachname1;
        private System.Windows.Forms.Label lbl_Nachname;
        private System.Windows.Forms.TextBox tbx_Vorname1;
        private System.Windows.Forms.Label lbl_Vorname;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbl_UnknownObi;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListBox listBoxObis;
        private System.Windows.Forms.TextBox tbx_Geborene2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rtb_Instructions;

        /// <summary>
        /// The licence holder ID picks the instruction config in SetLHInfos and is sent as the
        /// domain ID in the web search.
        /// </summary>
        public HZDatenAufbereitungsForm(int lhID)
        {
            try
            {
                InitializeComponent();
                _iLicenceHolderID = lhID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Entry point after construction: SetLHInfos reads element 0 for the title, then the list
        /// is built, so the array should not be empty.
        /// </summary>
        public void SetAnzeigen(IAnzeige[] aryAnzeigen)
        {
            try
            {
                _aryImportierteAnzeigen = aryAnzeigen;
                SetLHInfos();
                HochzeitanzeigenAuflisten();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the window title from the first ad's type and loads the licence holder's
        /// instructions; any failure is only logged, so listing still runs.
        /// </summary>
        private void SetLHInfos()
        {
            try
            {
                this.Text = String.Format("{0} vervollständigen", _aryImportierteAnzeigen[0].gibAnzeigenTyp());
                LHConfig mConf = global::DRAROVIO.Anzeigen.Business.Globales.LHManager
                    .aryConfigs.Cast<LHConfig>().Where(conf => conf.ID == _iLicenceHolderID).FirstOrDefault();
                // No config for this licence holder leaves the instructions box empty.
                if (mConf == null) return;
                rtb_Instructions.Rtf = mConf.Instructions.DecodeRtfInstructions();
            }
            catch (Exception ex)
            {
                IFLogger.logError("HzDatenAufbereitungsForm.SetLHInfos" + ex.Message, false);
            }
        }

        /// <summary>
        /// Diese Methode sortiert die importierten Hochzeitsanzeigen und zeigt sie nach Hochzeiten gruppiert im TreeView an.
        /// </summary>
        private void HochzeitanzeigenAuflisten()
        {

            try
            {
                // Both lists are cleared first because this method runs again after every save.
                treeView1.Nodes.Clear();
                listBoxObis.Items.Clear();

                _aryHochzeiten = new ArrayList();
                _aryHochzeiten = HZAnzeigenSortierer.sortiereAnzeigen(_aryImportierteAnzeigen);

                _iAnzahlHochzeitenInXML = _aryHochzeiten.Count;
                groupBox2.Text = "Hochzeiten (" + _iAnzahlHochzeitenInXML.ToString() + ")";

                // Each wedding becomes a top-level node and each of its ads becomes a child node
                // labelled with the ad's extid, which is later used to look the ad up again.
                foreach (BOHochzeit curHZ in _aryHochzeiten)
                {
                    // create treenode for the wedding
                    TreeNode HZNode = new TreeNode();
                    HZNode.Text = curHZ.FullName;
                    HZNode.ToolTipText = (curHZ.FullName + curHZ.WeddingDate.ToShortDateString());
                    bool alleAnzeigenValid = false;
     
                    foreach (BOHochzeitsanzeige mHZ in curHZ.ZugeordneteAnzeigen)
                    {
                        // create treenode for each assigned ad
                        TreeNode curAnzeigeNode = new TreeNode();

                        curAnzeigeNode.Text = mHZ.extid;
                        if (mHZ.hasValidDates())
                        {
                            curAnzeigeNode.ForeColor = Color.Green;
                            // The wedding node turns green as soon as at least one of its ads has
                            // valid dates; it stays red only if none does.
                            alleAnzeigenValid = true;
                        }
                        else
                        {
                            curAnzeigeNode.ForeColor = Color.Red;
                        }
                        HZNode.Nodes.Add(curAnzeigeNode);                        
                    }
                    if (alleAnzeigenValid)
                        HZNode.ForeColor = Color.Green;
                    else
                        HZNode.ForeColor = Color.Red;

                    treeView1.Nodes.Add(HZNode);
                }
                // Add Eventhandler
                treeView1.NodeMouseClick -= new TreeNodeMouseClickEventHandler
                                            (treeView1_NodeMouseClick);
                treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler
                                            (treeView1_NodeMouseClick);

                // fill ListBox with unassigned ads
                lbl_UnknownObi.Text = "Unzugeordnete Hochzeitsanzeigen (" + HZAnzeigenSortierer.UngenaueAnzeigen.Count.ToString() + ")";
                listBoxObis.Items.AddRange(HZAnzeigenSortierer.UngenaueAnzeigen.ToArray());
                listBoxObis.SelectedIndexChanged -= new EventHandler
                                            (listBoxObis_SelectedIndexChanged);
                listBoxObis.SelectedIndexChanged += new EventHandler
                                            (listBoxObis_SelectedIndexChanged);
                // Selection falls back to index 0 when no top-level node is red; with an empty
                // tree, indexing Nodes[0] throws and the catch at the end logs it and shows the
                // error box.
                int iSelectedNodeIndex = 0;
                // Make first node with red forecolor selected
                foreach (TreeNode curNode in treeView1.Nodes)
                {
                    if (curNode.ForeColor == Color.Red)
                    {
                        iSelectedNodeIndex = curNode.Index;
                        break;
                    }
                }
                treeView1.SelectedNode = treeView1.Nodes[iSelectedNodeIndex];
                if (treeView1.Nodes[iSelectedNodeIndex] != null)
                {
                    treeView1.Nodes[iSelectedNodeIndex].Expand();
                    // Only the first red ad under the chosen wedding is displayed; if all its ads
                    // are green, the editor keeps its previous content.
                    foreach (TreeNode curChildNode in treeView1.Nodes[iSelectedNodeIndex].Nodes)
                    {
                        if (curChildNode.ForeColor == Color.Red)
                        {
                            BOHochzeitsanzeige curHZ = HZAnzeigenSortierer.GetHochzeitsanzeigeByID(curChildNode.Text);
                            if (curHZ != null)
                                displayHochzeitsDetails(curHZ);
                            break;
                        }
                    }
                }
                // check if all weddings could be verified
                if (AlleHochzeitenValidiert() && listBoxObis.Items.Count == 0)
                {
                    resetForm();
                    btn_XML2Schreiben.Enabled = true;
                    if (MessageBox.Show("Es sind alle HZ validiert. Nun kann die XML2-Datei geschrieben werden.", "Frage",
                            MessageBoxButtons.OKCancel) == DialogResult.OK)
                        OnRaiseTAAufbereitetEvent(new ImportApp.DRAROVIO.Anzeigen.Business.Events.TAAufbereitetEventArgs(_aryImportierteAnzeigen));
                }
            }
            catch (Exception ex)
            {
                IFLogger.logError(ex.Message ?? "", false);
                MessageBox.Show("Fehler beim Auflisten der Verstorbenen.");
            }
        }

        /// <summary>
        /// Returns false for the first wedding without valid dates. An error is logged and shown,
        /// and also counts as not validated.
        /// </summary>
        private Boolean AlleHochzeitenValidiert()
        {
            try
            {
                foreach (BOHochzeit curHZ in _aryHochzeiten)
                {
                    if (!curHZ.HasValidDates) return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler beim Validieren der Verstorbenen. ex.Message: " + ex.Message, false);
                MessageBox.Show("Fehler beim Validieren der Verstorbenen." + "ex.Message: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Unassigned ads are stored in the list box as BOHochzeitsanzeige objects, so the selected
        /// item can be displayed directly.
        /// </summary>
        private void listBoxObis_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BOHochzeitsanzeige curTA = (BOHochzeitsanzeige)listBoxObis.SelectedItem;
            if (curTA != null)
                displayHochzeitsDetails(curTA);
        }

        /// <summary>
        /// Level 0 nodes are weddings and are ignored; only level 1 ad nodes are resolved by their
        /// extid text.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Node with ad was clicked
            if (e.Node.Level == 1)
            {
                // get ad by id
                BOHochzeitsanzeige curTA = HZAnzeigenSortierer
                                           .GetHochzeitsanzeigeByID(e.Node.Text);

                // Display details
                if (curTA != null)
                    displayHochzeitsDetails(curTA);
            }
        }

        /// <summary>
        /// Clears the editor, then fills it from the ad. It colours the date box, searches for
        /// similar entries when no date is known, and finally opens the PDF. Exceptions are
        /// swallowed, so a failing search or an invalid PDF path leaves the fields that were
        /// already set in place.
        /// </summary>
        private void displayHochzeitsDetails(BOHochzeitsanzeige curTA)
        {

            try
            {
                _mAngezeigteHochzeitsanzeige = curTA;
                resetForm();
                // clear form, set form values
                tbx_Vorname1.Text = curTA._mMenschPartner1.FirstName;
                tbx_Nachname1.Text = curTA._mMenschPartner1.LastName;
                tbx_Geborene1.Text = curTA._mMenschPartner1.MaidenName;
                tbx_Vorname2.Text = curTA._mMenschPartner2.FirstName;
                tbx_Geborene2.Text = curTA._mMenschPartner2.MaidenName;
                tbx_Nachname2.Text = curTA._mMenschPartner2.LastName;


                // DateTime.MaxValue marks a missing wedding day; btn_Save_Click writes the same
                // marker when the date text cannot be parsed.
                if (!curTA.WeddingDay.Equals(DateTime.MaxValue))
                {
                    // Setting Text fires tbx_BirthDay_TextChanged, which recolours the box from
                    // its own parse; the next line then forces green.
                    tbx_BirthDay.Text = curTA.WeddingDay.ToShortDateString();
                    tbx_BirthDay.BackColor = Color.Green;
                }
                else
                {
                        tbx_BirthDay.BackColor = Color.Red;                        
                }

                tbx_Plz.Text = curTA.od_base_zip;
                tbx_Ort.Text = curTA.od_base_location;

                tbx_Erschienen.Text = curTA.od_base_date_published;
 
        
                // no wedding day found --> try to load possible matches
                if (tbx_BirthDay.BackColor == Color.Red)
                {
                    loadSimilarHochzeitenFromDB(curTA, false);
                }

                string filename = curTA.StrPDFFilePath;
                webBrowser1.Url = new Uri(filename);

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Clears every editor field and disables the takeover button. It logs rather than throws,
        /// because callers go on to fill the form afterwards.
        /// </summary>
        private void resetForm()
        {
            try
            {
                webBrowser1.Url = new Uri("about:blank"); // .NET reads null as about:blank; Mono throws on null and would skip the rest of the reset
                tbx_Vorname1.Text = "";
                tbx_Nachname1.Text = "";
                tbx_Geborene1.Text = "";
                tbx_Vorname2.Text = "";
                tbx_Geborene2.Text = "";
                tbx_Nachname2.Text = "";
                tbx_BirthDay.Text = "";
                // This must follow the Text reset: clearing the text fires validation, which turns
                // the box red, and this line restores the neutral colour.
                tbx_BirthDay.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                tbx_Plz.Text = "";
                tbx_Ort.Text = "";
                tbx_Erschienen.Text = "";
                cbx_Danksagung.Checked = false;
                cbx_BirthDayFromPDF.Checked = false;
                cbx_Unvollständig.Checked = false;
                listBox_DBMems.Items.Clear();
                btnDatenUebernehmen.Enabled = false;
            }
            catch (Exception ex)
            {
                IFLogger.logError("BaseForm.resetForm" + ex.Message, false);
            }
        }

        /// <summary>
        /// This method queries the webservice for similar graves and lists them
        /// </summary>
        /// <param name="hz"></param>
        private void loadSimilarHochzeitenFromDB(BOHochzeitsanzeige hz, Boolean bSwitchNames)
        {

            // Queries the web service for up to 50 entries matching both partners' first names
            // within this licence holder's domain, and lists each result as a DBMemorialListEntry.
            GraveArrayResponseObj objResult;

            int orderStrategy = 0;
            int iDomainId = _iLicenceHolderID;
            int iResultLength = 50;

            objResult = GlobalHelper.Webservice.detailSearch(hz._mMenschPartner1.FirstName, hz._mMenschPartner2.FirstName, "", "",
                                                                orderStrategy, iDomainId, iResultLength);
     
            if (objResult.graves != null && objResult.graves.Length > 0)
            {
                foreach (Grave curGrave in objResult.graves)
                {
                    DBMemorialListEntry entry = new DBMemorialListEntry(curGrave);
                    this.listBox_DBMems.Items.Add(entry);
                }
            }

            // The takeover button is enabled only when at least one match was listed.
            if (listBox_DBMems.Items.Count > 0)
                this.btnDatenUebernehmen.Enabled = true;
        }

        /// <summary>
        /// Without "Unvollständig", a save needs a first name for partner 1 and a date box that is
        /// not red; the neutral colour left by resetForm passes this check. With it checked, both
        /// partners are marked incomplete and the checks are skipped.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (_mAngezeigteHochzeitsanzeige == null)
                return;
            // did we check 'unvollständig'?
            if (!cbx_Unvollständig.Checked)
            {
                // check if firstname was entered
                if (this.tbx_Vorname1.Text.Length == 0)
                {
                    MessageBox.Show("Bitte überprüfen Sie Vor- und Nachname");
                    return;
                }
                // check if wedding day was entered
                else if (tbx_BirthDay.BackColor == Color.Red)
                {
                    MessageBox.Show("Bitte überprüfen Sie Geburts- und Sterbedatum");
                    return;
                }
            }
            // incomplete treatment
            else
            {
                _mAngezeigteHochzeitsanzeige._mMenschPartner1.setUnvollständig();
                _mAngezeigteHochzeitsanzeige._mMenschPartner2.setUnvollständig();
            }


            // All editor fields are copied back even in the incomplete case, overwriting the ad's
            // earlier values.
            _mAngezeigteHochzeitsanzeige._mMenschPartner1.FirstName = tbx_Vorname1.Text;
            _mAngezeigteHochzeitsanzeige._mMenschPartner1.LastName = tbx_Nachname1.Text;
            _mAngezeigteHochzeitsanzeige._mMenschPartner1.MaidenName = tbx_Geborene1.Text;
            _mAngezeigteHochzeitsanzeige._mMenschPartner2.FirstName = tbx_Vorname2.Text;
            _mAngezeigteHochzeitsanzeige._mMenschPartner2.LastName = tbx_Nachname2.Text;
            _mAngezeigteHochzeitsanzeige._mMenschPartner2.MaidenName = tbx_Geborene2.Text;

            try
            {
                // For example "24.12.2019" becomes that date; any text that does not parse as
                // dd.MM.yyyy stores DateTime.MaxValue, the missing-date marker.
                _mAngezeigteHochzeitsanzeige.WeddingDay = DateTime.ParseExact(tbx_BirthDay.Text, "dd.MM.yyyy", null);
            }
            catch (Exception)
            {
                _mAngezeigteHochzeitsanzeige.WeddingDay = DateTime.MaxValue;
            }           

            _mAngezeigteHochzeitsanzeige.od_base_zip = tbx_Plz.Text;
            _mAngezeigteHochzeitsanzeige.od_base_location = tbx_Ort.Text;

            _mAngezeigteHochzeitsanzeige.od_base_date_published = tbx_Erschienen.Text;


            // reorder treeview
            HochzeitanzeigenAuflisten();
        }

        private void tbx_BirthDay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validateDayOfBirth();
        }

        /// <summary>
        /// Colours the date box green when its text parses as dd.MM.yyyy and red otherwise. A
        /// partly typed or empty mask fails the parse, so the box is red while the user types.
        /// </summary>
        private void validateDayOfBirth()
        {
            try
            {
                DateTime dt_BirthStartDate = DateTime.ParseExact(tbx_BirthDay.Text, "dd.MM.yyyy", null);
                tbx_BirthDay.BackColor = Color.Green;
            }
            catch (Exception)
            {
                tbx_BirthDay.BackColor = Color.Red;
            }
        }

        private void tbx_BirthDay_TextChanged(object sender, System.EventArgs e)
        {
            validateDayOfBirth();
        }

        /// <summary>
        /// The null check skips raising when nobody has subscribed.
        /// </summary>
        private void OnRaiseTAAufbereitetEvent(DRAROVIO.Anzeigen.Business.Events.TAAufbereitetEventArgs evArgs)
        {
            // if the object is not null then raise the evevnt
            if (HZAufbereitetEvent != null)
            {
                HZAufbereitetEvent(this, evArgs);
            }
        }

        private void btn_XML2Schreiben_Click(object sender, EventArgs e)
        {
            OnRaiseTAAufbereitetEvent(new ImportApp.DRAROVIO.Anzeigen.Business.Events.TAAufbereitetEventArgs(_aryImportierteAnzeigen));
        }

        /// <summary>
        /// Copies the selected search result's birthday, converted to local time, into the date
        /// box; the TextChanged handler then revalidates it. No selection or a missing birthday
        /// throws, and the error is only logged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                DBMemorialListEntry mEntry = (DBMemorialListEntry)this.listBox_DBMems.SelectedItem;
                this.tbx_BirthDay.Text = mEntry._mMemorial.birthday.Value.ToLocalTime().ToShortDateString();
            }
            catch (Exception ex)
            {
                IFLogger.logError("Fehler in btnDatenUebernehmen_Click: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Strips commas from the place, for example "Berlin, Mitte" becomes "Berlin Mitte".
        /// Assigning Text fires this handler again, but the second pass finds no comma and stops.
        /// </summary>
        private void tbx_Ort_TextChanged(object sender, EventArgs e)
        {
            if (tbx_Ort.Text.Contains(","))
            {
                tbx_Ort.Text = tbx_Ort.Text.Replace(",", "");
            }
        }

        /// <summary>
        /// Asks before every close; Cancel keeps the form open by cancelling the FormClosing event.
        /// </summary>
        private void OnCloseForm(Object sender, FormClosingEventArgs e)
        {
            if(MessageBox.Show("Maske wirklich schließen?", "Frage", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires Click, TextChanged and FormClosing handlers.
        /// The tree and unassigned-list handlers are attached in HochzeitanzeigenAuflisten instead.
        /// The date box uses mask 00/00/0000, where the slash is the culture's date separator, and
        /// its text is parsed as dd.MM.yyyy.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_XML2Schreiben = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tbx_Geborene2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonSwitschNames2 = new System.Windows.Forms.Button();
            this.tbx_Nachname2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_Vorname2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSwitchName = new System.Windows.Forms.Button();
            this.btnDatenUebernehmen = new System.Windows.Forms.Button();
            this.listBox_DBMems = new System.Windows.Forms.ListBox();
            this.cbx_Unvollständig = new System.Windows.Forms.CheckBox();
            this.tbx_BirthDay = new System.Windows.Forms.MaskedTextBox();
            this.cbx_BirthDayFromPDF = new System.Windows.Forms.CheckBox();
            this.tbx_Erschienen = new System.Windows.Forms.TextBox();
            this.lbl_Erschienen = new System.Windows.Forms.Label();
            this.btn_Save = new System.Windows.Forms.Button();
            this.cbx_Danksagung = new System.Windows.Forms.CheckBox();
            this.tbx_Ort = new System.Windows.Forms.TextBox();
            this.lbl_Ort = new System.Windows.Forms.Label();
            this.tbx_Plz = new System.Windows.Forms.TextBox();
            this.lbl_Plz = new System.Windows.Forms.Label();
            this.lbl_GeborenAm = new System.Windows.Forms.Label();
            this.tbx_Geborene1 = new System.Windows.Forms.TextBox();
            this.lbl_Geborene1 = new System.Windows.Forms.Label();
            this.tbx_Nachname1 = new System.Windows.Forms.TextBox();
            this.lbl_Nachname = new System.Windows.Forms.Label();
            this.tbx_Vorname1 = new System.Windows.Forms.TextBox();
            this.lbl_Vorname = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_UnknownObi = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.listBoxObis = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rtb_Instructions = new System.Windows.Forms.RichTextBox();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_XML2Schreiben
            // 
            this.btn_XML2Schreiben.Location = new System.Drawing.Point(191, 570);
            this.btn_XML2Schreiben.Name = "btn_XML2Schreiben";
            this.btn_XML2Schreiben.Size = new System.Drawing.Size(215, 24);
            this.btn_XML2Schreiben.TabIndex = 6;
            this.btn_XML2Schreiben.Text = "XML2 schreiben";
            this.btn_XML2Schreiben.UseVisualStyleBackColor = true;
            this.btn_XML2Schreiben.Click += new System.EventHandler(this.btn_XML2Schreiben_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.splitContainer1);
            this.groupBox3.Location = new System.Drawing.Point(188, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(969, 558);
            this.groupBox3.TabIndex = 5;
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
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Geborene2);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSwitschNames2);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Nachname2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Vorname2);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.btnSwitchName);
            this.splitContainer1.Panel2.Controls.Add(this.btnDatenUebernehmen);
            this.splitContainer1.Panel2.Controls.Add(this.listBox_DBMems);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_Unvollständig);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_BirthDay);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_BirthDayFromPDF);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Erschienen);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Save);
            this.splitContainer1.Panel2.Controls.Add(this.cbx_Danksagung);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Ort);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Plz);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Plz);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_GeborenAm);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Geborene1);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Geborene1);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Nachname1);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Nachname);
            this.splitContainer1.Panel2.Controls.Add(this.tbx_Vorname1);
            this.splitContainer1.Panel2.Controls.Add(this.lbl_Vorname);
            this.splitContainer1.Size = new System.Drawing.Size(963, 539);
            this.splitContainer1.SplitterDistance = 479;
            this.splitContainer1.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(479, 539);
            this.webBrowser1.TabIndex = 0;
            // 
            // tbx_Geborene2
            // 
            this.tbx_Geborene2.Location = new System.Drawing.Point(91, 200);
            this.tbx_Geborene2.Name = "tbx_Geborene2";
            this.tbx_Geborene2.Size = new System.Drawing.Size(236, 20);
            this.tbx_Geborene2.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Geborene 2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonSwitschNames2
            // 
            this.buttonSwitschNames2.Location = new System.Drawing.Point(333, 148);
            this.buttonSwitschNames2.Name = "buttonSwitschNames2";
            this.buttonSwitschNames2.Size = new System.Drawing.Size(68, 46);
            this.buttonSwitschNames2.TabIndex = 46;
            this.buttonSwitschNames2.Text = "Tauschen";
            this.buttonSwitschNames2.UseVisualStyleBackColor = true;
            // 
            // tbx_Nachname2
            // 
            this.tbx_Nachname2.Location = new System.Drawing.Point(91, 174);
            this.tbx_Nachname2.Name = "tbx_Nachname2";
            this.tbx_Nachname2.Size = new System.Drawing.Size(236, 20);
            this.tbx_Nachname2.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Nachname 2";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Vorname2
            // 
            this.tbx_Vorname2.Location = new System.Drawing.Point(91, 148);
            this.tbx_Vorname2.Name = "tbx_Vorname2";
            this.tbx_Vorname2.Size = new System.Drawing.Size(236, 20);
            this.tbx_Vorname2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Vorname 2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(393, 417);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "übernehmen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSwitchName
            // 
            this.btnSwitchName.Location = new System.Drawing.Point(333, 64);
            this.btnSwitchName.Name = "btnSwitchName";
            this.btnSwitchName.Size = new System.Drawing.Size(68, 46);
            this.btnSwitchName.TabIndex = 41;
            this.btnSwitchName.Text = "Tauschen";
            this.btnSwitchName.UseVisualStyleBackColor = true;
            // 
            // btnDatenUebernehmen
            // 
            this.btnDatenUebernehmen.Location = new System.Drawing.Point(307, 479);
            this.btnDatenUebernehmen.Name = "btnDatenUebernehmen";
            this.btnDatenUebernehmen.Size = new System.Drawing.Size(112, 23);
            this.btnDatenUebernehmen.TabIndex = 40;
            this.btnDatenUebernehmen.Text = "Daten übernehmen";
            this.btnDatenUebernehmen.UseVisualStyleBackColor = true;
            // 
            // listBox_DBMems
            // 
            this.listBox_DBMems.FormattingEnabled = true;
            this.listBox_DBMems.Location = new System.Drawing.Point(17, 417);
            this.listBox_DBMems.Name = "listBox_DBMems";
            this.listBox_DBMems.Size = new System.Drawing.Size(370, 56);
            this.listBox_DBMems.TabIndex = 39;
            // 
            // cbx_Unvollständig
            // 
            this.cbx_Unvollständig.AutoSize = true;
            this.cbx_Unvollständig.Location = new System.Drawing.Point(91, 393);
            this.cbx_Unvollständig.Name = "cbx_Unvollständig";
            this.cbx_Unvollständig.Size = new System.Drawing.Size(90, 17);
            this.cbx_Unvollständig.TabIndex = 11;
            this.cbx_Unvollständig.Text = "Unvollständig";
            this.cbx_Unvollständig.UseVisualStyleBackColor = true;
            // 
            // tbx_BirthDay
            // 
            this.tbx_BirthDay.Location = new System.Drawing.Point(91, 251);
            this.tbx_BirthDay.Mask = "00/00/0000";
            this.tbx_BirthDay.Name = "tbx_BirthDay";
            this.tbx_BirthDay.Size = new System.Drawing.Size(100, 20);
            this.tbx_BirthDay.TabIndex = 8;
            this.tbx_BirthDay.ValidatingType = typeof(System.DateTime);
            this.tbx_BirthDay.TextChanged += new System.EventHandler(this.tbx_BirthDay_TextChanged);
            // 
            // cbx_BirthDayFromPDF
            // 
            this.cbx_BirthDayFromPDF.AutoSize = true;
            this.cbx_BirthDayFromPDF.Enabled = false;
            this.cbx_BirthDayFromPDF.Location = new System.Drawing.Point(207, 251);
            this.cbx_BirthDayFromPDF.Name = "cbx_BirthDayFromPDF";
            this.cbx_BirthDayFromPDF.Size = new System.Drawing.Size(67, 17);
            this.cbx_BirthDayFromPDF.TabIndex = 33;
            this.cbx_BirthDayFromPDF.Text = "aus PDF";
            this.cbx_BirthDayFromPDF.UseVisualStyleBackColor = true;
            // 
            // tbx_Erschienen
            // 
            this.tbx_Erschienen.Location = new System.Drawing.Point(91, 350);
            this.tbx_Erschienen.Name = "tbx_Erschienen";
            this.tbx_Erschienen.Size = new System.Drawing.Size(236, 20);
            this.tbx_Erschienen.TabIndex = 13;
            // 
            // lbl_Erschienen
            // 
            this.lbl_Erschienen.AutoSize = true;
            this.lbl_Erschienen.Location = new System.Drawing.Point(23, 352);
            this.lbl_Erschienen.Name = "lbl_Erschienen";
            this.lbl_Erschienen.Size = new System.Drawing.Size(60, 13);
            this.lbl_Erschienen.TabIndex = 31;
            this.lbl_Erschienen.Text = "Erschienen";
            this.lbl_Erschienen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(252, 388);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 12;
            this.btn_Save.Text = "Speichern";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // cbx_Danksagung
            // 
            this.cbx_Danksagung.AutoSize = true;
            this.cbx_Danksagung.Enabled = false;
            this.cbx_Danksagung.Location = new System.Drawing.Point(91, 41);
            this.cbx_Danksagung.Name = "cbx_Danksagung";
            this.cbx_Danksagung.Size = new System.Drawing.Size(74, 17);
            this.cbx_Danksagung.TabIndex = 1;
            this.cbx_Danksagung.Text = "Verlobung";
            this.cbx_Danksagung.UseVisualStyleBackColor = true;
            // 
            // tbx_Ort
            // 
            this.tbx_Ort.Location = new System.Drawing.Point(91, 324);
            this.tbx_Ort.Name = "tbx_Ort";
            this.tbx_Ort.Size = new System.Drawing.Size(236, 20);
            this.tbx_Ort.TabIndex = 10;
            this.tbx_Ort.TextChanged += new System.EventHandler(this.tbx_Ort_TextChanged);
            // 
            // lbl_Ort
            // 
            this.lbl_Ort.AutoSize = true;
            this.lbl_Ort.Location = new System.Drawing.Point(63, 327);
            this.lbl_Ort.Name = "lbl_Ort";
            this.lbl_Ort.Size = new System.Drawing.Size(21, 13);
            this.lbl_Ort.TabIndex = 24;
            this.lbl_Ort.Text = "Ort";
            this.lbl_Ort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Plz
            // 
            this.tbx_Plz.Location = new System.Drawing.Point(91, 298);
            this.tbx_Plz.Name = "tbx_Plz";
            this.tbx_Plz.Size = new System.Drawing.Size(236, 20);
            this.tbx_Plz.TabIndex = 9;
            // 
            // lbl_Plz
            // 
            this.lbl_Plz.AutoSize = true;
            this.lbl_Plz.Location = new System.Drawing.Point(24, 301);
            this.lbl_Plz.Name = "lbl_Plz";
            this.lbl_Plz.Size = new System.Drawing.Size(60, 13);
            this.lbl_Plz.TabIndex = 22;
            this.lbl_Plz.Text = "Postleitzahl";
            this.lbl_Plz.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_GeborenAm
            // 
            this.lbl_GeborenAm.AutoSize = true;
            this.lbl_GeborenAm.Location = new System.Drawing.Point(19, 249);
            this.lbl_GeborenAm.Name = "lbl_GeborenAm";
            this.lbl_GeborenAm.Size = new System.Drawing.Size(69, 13);
            this.lbl_GeborenAm.TabIndex = 18;
            this.lbl_GeborenAm.Text = "Hochzeitstag";
            this.lbl_GeborenAm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Geborene1
            // 
            this.tbx_Geborene1.Location = new System.Drawing.Point(91, 116);
            this.tbx_Geborene1.Name = "tbx_Geborene1";
            this.tbx_Geborene1.Size = new System.Drawing.Size(236, 20);
            this.tbx_Geborene1.TabIndex = 4;
            // 
            // lbl_Geborene1
            // 
            this.lbl_Geborene1.AutoSize = true;
            this.lbl_Geborene1.Location = new System.Drawing.Point(30, 119);
            this.lbl_Geborene1.Name = "lbl_Geborene1";
            this.lbl_Geborene1.Size = new System.Drawing.Size(63, 13);
            this.lbl_Geborene1.TabIndex = 16;
            this.lbl_Geborene1.Text = "Geborene 1";
            this.lbl_Geborene1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Nachname1
            // 
            this.tbx_Nachname1.Location = new System.Drawing.Point(91, 90);
            this.tbx_Nachname1.Name = "tbx_Nachname1";
            this.tbx_Nachname1.Size = new System.Drawing.Size(236, 20);
            this.tbx_Nachname1.TabIndex = 3;
            // 
            // lbl_Nachname
            // 
            this.lbl_Nachname.AutoSize = true;
            this.lbl_Nachname.Location = new System.Drawing.Point(25, 90);
            this.lbl_Nachname.Name = "lbl_Nachname";
            this.lbl_Nachname.Size = new System.Drawing.Size(68, 13);
            this.lbl_Nachname.TabIndex = 2;
            this.lbl_Nachname.Text = "Nachname 1";
            this.lbl_Nachname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbx_Vorname1
            // 
            this.tbx_Vorname1.Location = new System.Drawing.Point(91, 64);
            this.tbx_Vorname1.Name = "tbx_Vorname1";
            this.tbx_Vorname1.Size = new System.Drawing.Size(236, 20);
            this.tbx_Vorname1.TabIndex = 2;
            // 
            // lbl_Vorname
            // 
            this.lbl_Vorname.AutoSize = true;
            this.lbl_Vorname.Location = new System.Drawing.Point(35, 64);
            this.lbl_Vorname.Name = "lbl_Vorname";
            this.lbl_Vorname.Size = new System.Drawing.Size(58, 13);
            this.lbl_Vorname.TabIndex = 0;
            this.lbl_Vorname.Text = "Vorname 1";
            this.lbl_Vorname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_UnknownObi);
            this.groupBox2.Controls.Add(this.treeView1);
            this.groupBox2.Controls.Add(this.listBoxObis);
            this.groupBox2.Location = new System.Drawing.Point(12, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 597);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Verstorbene";
            // 
            // lbl_UnknownObi
            // 
            this.lbl_UnknownObi.AutoSize = true;
            this.lbl_UnknownObi.Location = new System.Drawing.Point(7, 380);
            this.lbl_UnknownObi.Name = "lbl_UnknownObi";
            this.lbl_UnknownObi.Size = new System.Drawing.Size(97, 13);
            this.lbl_UnknownObi.TabIndex = 2;
            this.lbl_UnknownObi.Text = "Unzugeordnete TA";
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(6, 22);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(158, 351);
            this.treeView1.TabIndex = 1;
            // 
            // listBoxObis
            // 
            this.listBoxObis.FormattingEnabled = true;
            this.listBoxObis.Location = new System.Drawing.Point(6, 405);
            this.listBoxObis.Name = "listBoxObis";
            this.listBoxObis.ScrollAlwaysVisible = true;
            this.listBoxObis.Size = new System.Drawing.Size(158, 186);
            this.listBoxObis.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rtb_Instructions);
            this.groupBox1.Location = new System.Drawing.Point(1164, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(225, 558);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Besonderheiten";
            // 
            // rtb_Instructions
            // 
            this.rtb_Instructions.BackColor = System.Drawing.SystemColors.Control;
            this.rtb_Instructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_Instructions.Location = new System.Drawing.Point(6, 19);
            this.rtb_Instructions.Name = "rtb_Instructions";
            this.rtb_Instructions.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtb_Instructions.Size = new System.Drawing.Size(213, 533);
            this.rtb_Instructions.TabIndex = 0;
            this.rtb_Instructions.Text = "";
            // 
            // HZDatenAufbereitungsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1397, 614);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_XML2Schreiben);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "HZDatenAufbereitungsForm";
            this.Text = "HZDatenAufbereitungsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnCloseForm);
            this.groupBox3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
